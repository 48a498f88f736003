/*
 * Stand-in for Microsoft.WindowsCE.Forms, the .NET Compact Framework's device assembly, which only
 * the Windows Mobile device has. It holds just the members the program calls: the soft input panel
 * (a plain on/off flag here, as there is no on-screen keyboard) and the screen orientation, which
 * answers Angle0 (portrait, the device's default) so that the forms scale from 240x268.
 */
namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel
    {
        public bool Enabled { get; set; }
    }

    public enum ScreenOrientation
    {
        Angle0 = 0
    }

    public static class SystemSettings
    {
        public static ScreenOrientation ScreenOrientation
        {
            get { return ScreenOrientation.Angle0; }
        }
    }
}
