using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace X.CommLib.LightYear.Bases
{
    public static class Utilities
    {
        /// <summary>
        /// Opens url in the default browser; where none opens it, shows the url so the user still has it.
        /// </summary>
        public static void OpenUrl(IWin32Window owner, string url, string title)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
                MessageBox.Show(owner, url, title);
            }
        }
    }
}
