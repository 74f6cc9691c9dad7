/*
 * Builds a window with one query button whose click checks, on a worker task, the keyword count
 * from the first argument against the free-version limit, then prints "passed" or the cancellation
 * message.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using X.CommLib.LightYear.Ctrl;

namespace Example
{
    // A free-version query window: 查询 runs StopIfOverMaxNumber for the keyword count given as the first argument.
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // Throws before any window opens if no argument is given or it is not a whole number.
            long count = long.Parse(args[0]);
            var window = new Form { Text = "关键词查询" };
            var query = new ButtonX { Text = "查询", Left = 20, Top = 20 };
            TrialAlarmForm.SetToTrialModelUi(query);
            // Task.Run lets the click handler return at once, so the check runs off the UI thread
            // with the window passed as owner.
            query.Click += (sender, e) => Task.Run(() =>
            {
                try
                {
                    TrialAlarmForm.StopIfOverMaxNumber(window, count);
                    Console.WriteLine("passed");
                }
                catch (OperationCanceledException ex)
                {
                    // Only OperationCanceledException is caught; any other exception stays on the
                    // task, which nothing awaits.
                    Console.WriteLine(ex.Message);
                }
            });
            window.Controls.Add(query);
            Application.Run(window);
        }
    }
}
