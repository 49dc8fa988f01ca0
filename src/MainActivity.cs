/*
 * Launcher activity that opens locked to portrait and, on devices whose is_tablet resource is
 * false, switches to full-sensor rotation before the inherited web activity setup runs.
 */
using Android.App;
using Android.Content.PM;
using DCSInstaller.Mobile.Core.Droid.WebActivity;
using Android.OS;

#pragma warning disable CS0649

namespace SpareParts.Droid
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.Splash", MainLauncher = true, NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, HardwareAccelerated = true)]
    public class MainActivity : MainWebActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            if (!Resources.GetBoolean(Resource.Boolean.is_tablet))
            {
                RequestedOrientation = ScreenOrientation.FullSensor;
            }
            // The orientation is chosen first, so the inherited setup starts with it already
            // applied.
            base.OnCreate(savedInstanceState);
        }
    }
}
