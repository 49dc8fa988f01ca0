/*
 * Holds app configuration in static state and shows the web app in a web view. App.Initialize
 * keeps only the configured provider types found in the given assemblies and reports them through
 * an optional debug callback. AndroidHost.Initialize stores the config. MainWebActivity later
 * reads that stored config, so AndroidHost.Initialize must run before the activity is created, or
 * Config is null when the activity reads it.
 */
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Webkit;

namespace DCSInstaller.Mobile.Core
{
    public class AppConfig
    {
        public string AppScope, DcsInstallerWebAppBaseUrl, DcsInstallerApiHost, DcsInstallerInstabugToken;
        public Type[] AppProviders;
    }

    public static class App
    {
        public static Action<Func<object>> OnDebugOutput;
        public static Type[] Modules;

        public static void Initialize<THost>(AppConfig config, Assembly[] moduleAssemblies)
        {
            // Keeps provider types in their configured order and drops any whose assembly is not
            // in moduleAssemblies; a null AppProviders or moduleAssemblies throws here.
            Modules = config.AppProviders.Where(t => moduleAssemblies.Contains(t.Assembly)).ToArray();
            // The message is wrapped in a lambda, so the string is built only if a listener
            // invokes it; with no listener set, nothing is built.
            OnDebugOutput?.Invoke(() => typeof(THost).Name + " loaded " + string.Join(", ", Modules.Select(t => t.Name)));
        }
    }
}

namespace DCSInstaller.Mobile.Core.Droid
{
    public class AndroidHost
    {
        public static AppConfig Config;

        public static void Initialize(Application application, AppConfig config) => Config = config;
    }
}

namespace DCSInstaller.Mobile.Core.Droid.WebActivity
{
    public class MainWebActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var webView = new WebView(this);
            SetContentView(webView);
            // Scope is appended directly with no separator, so base "a/" and scope "b" give "a/b".
            webView.LoadUrl(AndroidHost.Config.DcsInstallerWebAppBaseUrl + AndroidHost.Config.AppScope);
        }
    }
}
