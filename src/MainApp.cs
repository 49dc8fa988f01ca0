/*
 * Application class that builds one shared configuration from string resources when the process
 * starts. It hands that configuration to the Android host, then to the core App together with the
 * spare-parts and basket module assemblies.
 */
using Android.App;
using Android.Runtime;
using System;
using System.Reflection;
using DCSInstaller.Mobile.Core;
using DCSInstaller.Mobile.Core.Droid;
#pragma warning disable CS1591

namespace SpareParts.Droid
{
    [Application(Debuggable = false, UsesCleartextTraffic = false)]
    public class MainApp : Application
    {
        /// <summary>
        /// Assigned in the constructor, which Android runs before OnCreate, so static code can
        /// reach the running application instance.
        /// </summary>
        public static MainApp Current;
        protected MainApp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Current = this;
        }

        public override void OnCreate()
        {
            base.OnCreate();
            var config = new AppConfig
            {
                AppScope = "spare-parts",
                AppProviders = DCSInstallerMobileApp.SpareParts.SparePartsModule.Providers,
                DcsInstallerWebAppBaseUrl = GetString(Resource.String.DcsInstallerWebAppBaseUrl),
                DcsInstallerApiHost = GetString(Resource.String.DcsInstallerApiHost),
                DcsInstallerInstabugToken = GetString(Resource.String.DcsInstallerInstabugToken)
            };
            // The host is initialised and the debug hook assigned before App.Initialize, so output
            // written during that call can reach DebugOutput.
            AndroidHost.Initialize(this, config);
            App.OnDebugOutput = DebugOutput;

            App.Initialize<AndroidHost>(
                config,
                moduleAssemblies: new[]
                {
                    typeof(DCSInstallerMobileApp.SpareParts.SparePartsModule).Assembly,
                    typeof(DCSInstallerMobileApp.Basket.BasketModule).Assembly,
                });
        }

        /// <summary>
        /// Writes the debug output to the console, the device log on Android.
        /// </summary>
        public static void DebugOutput(Func<object> action)
        {
            // The delegate is invoked only here, when the line is written.
            Console.WriteLine(action());
        }
    }
}
