// Stand-in for X.CommLib.Ctrl.Forms, the maker's shared control library, which is not to be had:
// only the extension that TrialAlarmForm calls.
using System.Windows.Forms;

namespace X.CommLib.Ctrl.Forms
{
    public static class FormExtensions
    {
        public static void TopWindow(this Form form)
        {
            form.TopMost = true;
            form.BringToFront();
        }
    }
}
