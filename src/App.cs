/*
 * Builds the app's only screen: a silver page with three images stacked vertically without gaps,
 * each using a different aspect mode and horizontal alignment.
 */
using Xamarin.Forms;

namespace App_Image
{
    public class App : Application
    {
        /// <summary>
        /// MainPage is set here in the constructor, so the page tree exists before the platform
        /// first displays the app.
        /// </summary>
        public App()
        {
            // The root page of your application
            MainPage = new ContentPage
            {
                BackgroundColor = Color.Silver,
                Content = new StackLayout
                {
                    Spacing = 0,
                    VerticalOptions = LayoutOptions.Center,
                    Orientation = StackOrientation.Vertical,
                    Children = {
                        new Image{
							// A plain file name string converts implicitly to an ImageSource,
							// matching the explicit ImageSource.FromFile call used for the second
							// image.
							Source = "maco1b.jpg",
							Aspect = Aspect.AspectFit,
							HorizontalOptions = LayoutOptions.End,
							VerticalOptions = LayoutOptions.Fill,
						},

						new Image{
							Aspect = Aspect.Fill,
							HorizontalOptions = LayoutOptions.Center,
							VerticalOptions = LayoutOptions.Fill,
							Source = ImageSource.FromFile("monkey.jpg"),
						},

						new Image{
							Source = "xamarin.jpg",
							Aspect = Aspect.AspectFill,
							HorizontalOptions = LayoutOptions.Start,
							VerticalOptions = LayoutOptions.Fill,
						},
                    }
                }
            };
        }

        /// <summary>
        /// The start, sleep and resume hooks are empty, so these lifecycle events add no
        /// app-specific behaviour.
        /// </summary>
        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
