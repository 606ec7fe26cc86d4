/*
 * Exposes two bitmaps from the WinPosApp.Properties.Resources resource set. Each property read
 * asks the one shared ResourceManager again and casts the result; a missing name gives null.
 */
using System.Drawing;
using System.Resources;

namespace WinPosApp.Properties
{
    /// <summary>
    /// The program's shared images, kept in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        static readonly ResourceManager resourceManager = new ResourceManager("WinPosApp.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap emptyImage => (Bitmap)resourceManager.GetObject("emptyImage");

        internal static Bitmap printpreview_16x16 => (Bitmap)resourceManager.GetObject("printpreview_16x16");
    }
}
