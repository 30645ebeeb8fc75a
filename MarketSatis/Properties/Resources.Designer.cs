//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx, in the form the resource
// designer writes it.
//------------------------------------------------------------------------------

namespace MarketSatis.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("MarketSatis.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static System.Drawing.Bitmap AlVer => (System.Drawing.Bitmap)ResourceManager.GetObject("AlVer", Culture);

        internal static System.Drawing.Bitmap Sil_32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Sil_32", Culture);

        internal static System.Drawing.Bitmap arti => (System.Drawing.Bitmap)ResourceManager.GetObject("arti", Culture);

        internal static System.Drawing.Bitmap clean => (System.Drawing.Bitmap)ResourceManager.GetObject("clean", Culture);

        internal static System.Drawing.Bitmap cleaning => (System.Drawing.Bitmap)ResourceManager.GetObject("cleaning", Culture);

        internal static System.Drawing.Bitmap confirmdelivery48 => (System.Drawing.Bitmap)ResourceManager.GetObject("confirmdelivery48", Culture);

        internal static System.Drawing.Bitmap data_grid_40px => (System.Drawing.Bitmap)ResourceManager.GetObject("data_grid_40px", Culture);

        internal static System.Drawing.Bitmap down32 => (System.Drawing.Bitmap)ResourceManager.GetObject("down32", Culture);

        internal static System.Drawing.Bitmap edit32 => (System.Drawing.Bitmap)ResourceManager.GetObject("edit32", Culture);

        internal static System.Drawing.Bitmap eksi => (System.Drawing.Bitmap)ResourceManager.GetObject("eksi", Culture);

        internal static System.Drawing.Bitmap exit_48 => (System.Drawing.Bitmap)ResourceManager.GetObject("exit_48", Culture);

        internal static System.Drawing.Bitmap expenses_40px => (System.Drawing.Bitmap)ResourceManager.GetObject("expenses_40px", Culture);

        internal static System.Drawing.Bitmap maximize_window_48px => (System.Drawing.Bitmap)ResourceManager.GetObject("maximize_window_48px", Culture);

        internal static System.Drawing.Bitmap numpad => (System.Drawing.Bitmap)ResourceManager.GetObject("numpad", Culture);

        internal static System.Drawing.Bitmap overview_40px => (System.Drawing.Bitmap)ResourceManager.GetObject("overview_40px", Culture);

        internal static System.Drawing.Bitmap print => (System.Drawing.Bitmap)ResourceManager.GetObject("print", Culture);

        internal static System.Drawing.Bitmap retrologowhite => (System.Drawing.Bitmap)ResourceManager.GetObject("retrologowhite", Culture);

        internal static System.Drawing.Bitmap save3 => (System.Drawing.Bitmap)ResourceManager.GetObject("save3", Culture);

        internal static System.Drawing.Bitmap sell_40px => (System.Drawing.Bitmap)ResourceManager.GetObject("sell_40px", Culture);

        internal static System.Drawing.Bitmap sepet_icon => (System.Drawing.Bitmap)ResourceManager.GetObject("sepet_icon", Culture);

        internal static System.Drawing.Bitmap settings_48px => (System.Drawing.Bitmap)ResourceManager.GetObject("settings_48px", Culture);

        internal static System.Drawing.Bitmap shopping_cart_40px => (System.Drawing.Bitmap)ResourceManager.GetObject("shopping_cart_40px", Culture);

        internal static System.Drawing.Bitmap stock => (System.Drawing.Bitmap)ResourceManager.GetObject("stock", Culture);

        internal static System.Drawing.Bitmap user_manual_80px => (System.Drawing.Bitmap)ResourceManager.GetObject("user_manual_80px", Culture);

        internal static System.Drawing.Bitmap yeni => (System.Drawing.Bitmap)ResourceManager.GetObject("yeni", Culture);
    }
}
