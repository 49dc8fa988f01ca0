// Stands in for the Android API and for a phone that starts the app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using SpareParts.Droid;

namespace Android.App
{
    public class ApplicationAttribute : Attribute
    {
        public bool Debuggable, UsesCleartextTraffic;
    }

    public class ActivityAttribute : Attribute
    {
        public string Label, Theme;
        public bool MainLauncher, NoHistory, HardwareAccelerated;
        public Content.PM.ScreenOrientation ScreenOrientation;
        public Content.PM.ConfigChanges ConfigurationChanges;
    }

    public class Context
    {
    }

    public class Resources
    {
        public static readonly Dictionary<int, string> Values = new();

        /// <summary>
        /// A missing id throws KeyNotFoundException here, whereas Android throws
        /// Resources.NotFoundException.
        /// </summary>
        public bool GetBoolean(int id) => bool.Parse(Values[id]);
    }

    public class Application : Context
    {
        public Application(IntPtr javaReference, Runtime.JniHandleOwnership transfer)
        {
        }

        public virtual void OnCreate()
        {
        }

        public string GetString(int id) => Resources.Values[id];
    }

    public class Activity : Context
    {
        public Resources Resources = new();
        public Content.PM.ScreenOrientation RequestedOrientation;

        protected virtual void OnCreate(OS.Bundle savedInstanceState)
        {
        }

        public void PerformCreate(OS.Bundle savedInstanceState) => OnCreate(savedInstanceState);

        /// <summary>
        /// Empty here, whereas Android replaces the activity's content with the given view.
        /// </summary>
        public void SetContentView(object view)
        {
        }
    }

    public static class Phone
    {
        public static void Main()
        {
            var ids = typeof(Resource).GetNestedTypes().SelectMany(t => t.GetFields()).ToDictionary(f => f.Name, f => (int)f.GetValue(null));
            foreach (var element in Directory.GetFiles(AppContext.BaseDirectory + "Resources/values", "*.xml").SelectMany(file => XDocument.Load(file).Root.Elements()))
            {
                Resources.Values[ids[(string)element.Attribute("name")]] = element.Value;
            }
            typeof(MainApp).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance)[0].Invoke(new object[] { IntPtr.Zero, default(Runtime.JniHandleOwnership) });
            MainApp.Current.OnCreate();
            var activity = new MainActivity();
            activity.PerformCreate(null);
            Console.WriteLine("MainActivity: " + activity.RequestedOrientation);
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait, FullSensor
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 1, ScreenSize = 2
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
    }
}

namespace Android.Webkit
{
    public class WebView
    {
        public WebView(App.Context context)
        {
        }

        /// <summary>
        /// Only prints the URL, whereas Android's WebView loads and renders the page.
        /// </summary>
        public void LoadUrl(string url) => Console.WriteLine("WebView: " + url);
    }
}
