// Stand-in for Microsoft.WindowsCE.Forms.SystemSettings, the Compact Framework's access to the
// device's display settings. Only ScreenOrientation is here, and it only holds the value: there is
// no device screen to rotate. jForm sets it when a form is shown.
namespace Microsoft.WindowsCE.Forms
{
    public static class SystemSettings
    {
        public static ScreenOrientation ScreenOrientation { get; set; }
    }
}
