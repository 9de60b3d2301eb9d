// Stand-in for Microsoft.WindowsCE.Forms.ScreenOrientation, the rotation of the device's display
// in 90 degree steps.
namespace Microsoft.WindowsCE.Forms
{
    public enum ScreenOrientation
    {
        Angle0,
        Angle90,
        Angle180,
        Angle270
    }
}
