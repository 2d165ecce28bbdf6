// A plain stand-in for the phone's Xamarin.Forms platform, which does not run here: it does the
// host's part for App and answers only the platform members that are called.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace App_Image
{
    /// <summary>
    /// Answers platform calls by member name through DispatchProxy; Main starts the app, lays its
    /// page out at 360 by 640 and prints the image bounds.
    /// </summary>
    public class Phone : DispatchProxy
    {
        public static void Main()
        {
            Device.PlatformServices = Create<IPlatformServices, Phone>();
            DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, Phone>());
            var app = new App();
            app.SendStart();
            foreach (var element in app.Descendants().OfType<VisualElement>())
            {
                element.IsPlatformEnabled = true;
            }
            var page = (ContentPage)app.MainPage;
            page.Layout(new Rectangle(0, 0, 360, 640));
            app.SendSleep();
            app.SendResume();
            var stack = (StackLayout)page.Content;
            Console.WriteLine(stack.Bounds);
            foreach (Image image in stack.Children)
            {
                Console.WriteLine(image.Source + " " + image.Bounds);
            }
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case "GetNativeSize":
                    var file = ((FileImageSource)((Image)args[0]).Source).File;
                    var info = SixLabors.ImageSharp.Image.Identify(Path.Combine(AppContext.BaseDirectory, file));
                    return new SizeRequest(new Size(info.Width, info.Height));
                case "GetSystemResources":
                    return new ResourceDictionary();
                case "GetAssemblies":
                    return AppDomain.CurrentDomain.GetAssemblies();
                // Runs the action at once on the calling thread, unlike Xamarin.Forms, which
                // queues it for the main thread.
                case "BeginInvokeOnMainThread":
                    ((Action)args[0])();
                    return null;
                case "get_IsInvokeRequired":
                    return false;
                case "get_RequestedTheme":
                    return OSAppTheme.Unspecified;
                default:
                    throw new NotImplementedException(method.Name);
            }
        }
    }
}
