//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx, in the form the resource
// designer writes it.
//------------------------------------------------------------------------------

namespace Common.Tools.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() { }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Common.Tools.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static System.Drawing.Bitmap AlVer => (System.Drawing.Bitmap)ResourceManager.GetObject("AlVer", Culture);

        internal static System.Drawing.Bitmap findfolder => (System.Drawing.Bitmap)ResourceManager.GetObject("findfolder", Culture);

        internal static System.Drawing.Bitmap officon2 => (System.Drawing.Bitmap)ResourceManager.GetObject("officon2", Culture);

        internal static System.Drawing.Bitmap playwhite => (System.Drawing.Bitmap)ResourceManager.GetObject("playwhite", Culture);

        internal static System.Drawing.Icon filemgmt_236 => (System.Drawing.Icon)ResourceManager.GetObject("filemgmt_236", Culture);

        internal static byte[] FrTrLng => (byte[])ResourceManager.GetObject("FrTrLng", Culture);
    }
}
