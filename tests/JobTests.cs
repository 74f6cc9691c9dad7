/*
 * Tests the trial notice dialogs and helpers by opening real windows and driving each one from a
 * Windows Forms timer. Drive records each newly shown window in a list and hands it to the next
 * step, and the asserts check the captured text, visibility, thread and exceptions. Modal dialogs
 * block the calling thread, so every step runs from the message loop through BeginInvoke. The last
 * tests check button greying and the status message text without opening any window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using X.CommLib.LightYear.BitAnswers;
using X.CommLib.LightYear.Ctrl;
using Timer = System.Windows.Forms.Timer;

public class JobTests
{
    /// <summary>
    /// The tests expect this text appended to every shown notice message.
    /// </summary>
    const string Hint = "如需取消限制，请申请使用正式版。";

    // Runs show while a timer hands each newly shown window, in turn, to the next step. A step runs through
    // BeginInvoke, so the timer still ticks while it waits on a dialog; a failing step closes its window.
    static void Drive(Action show, params Action<Form>[] steps)
    {
        var seen = new List<Form>();
        Exception failure = null;
        using var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // OpenForms lists forms in the order they opened, so the most recent unseen visible
            // form is taken; hidden forms and ones already handled are skipped.
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !seen.Contains(x));
            // When every step has a window, any further window is ignored; when windows are too
            // few, the count assert below fails.
            if (f == null || seen.Count == steps.Length) return;
            Action<Form> step = steps[seen.Count];
            seen.Add(f);
            // BeginInvoke returns at once, so this tick ends and the timer keeps ticking while the
            // step blocks inside a nested dialog.
            f.BeginInvoke((Action)(() =>
            {
                // Closing the window ends its modal loop, so show returns and the recorded failure
                // is asserted.
                try { step(f); }
                catch (Exception ex) { failure = ex; f.Close(); }
            }));
        };
        timer.Start();
        // Blocks in a modal loop; the timer ticks inside it because it belongs to this thread.
        show();
        Assert.Null(failure);
        Assert.Equal(steps.Length, seen.Count);
    }

    static string Text(Form f, string name) => f.Controls[name].Text;

    static void Click(Form f, string name) => ((Button)f.Controls[name]).PerformClick();

    [Fact]
    public void ShowDialogShowsMessageWithHintAndBuyButtonOpensOfficialUrlForNullLink()
    {
        string title = null, text = null, caption = null, url = null;
        Drive(() => TrialAlarmForm.ShowDialog(null, "查询失败。"),
            f =>
            {
                (title, text) = (f.Text, Text(f, "messageLabelX"));
                // Runs before OK, so the url message box opens modally inside this step and
                // becomes the next step's window; OK is clicked only after it closes.
                Click(f, "linkButtonX");
                Click(f, "okButtonX");
            },
            box =>
            {
                // With no browser, Mono throws and OpenUrl shows the url in a message box instead.
                FieldInfo shown = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                (caption, url) = (box.Text, (string)shown.GetValue(box));
                box.Close();
            });
        Assert.Equal(("试用提示", "查询失败。" + Hint), (title, text));
        // With a null link, the buy button is expected to show the official url from resources.
        Assert.Equal(("商品购买链接", "https://example.com/"), (caption, url));
    }

    [Fact]
    public void BlankMessageKeepsDefaultTextAndBlankLinkHidesBuyButton()
    {
        string text = null;
        bool buy = true;
        // Whitespace-only message and link count as blank.
        Drive(() => TrialAlarmForm.ShowDialog(null, " ", " "), f =>
        {
            (text, buy) = (Text(f, "messageLabelX"), f.Controls["linkButtonX"].Visible);
            Click(f, "okButtonX");
        });
        Assert.Equal(("您正在使用免费版本，部分功能受到限制。" + Hint, false), (text, buy));
    }

    [Fact]
    public void SafeShowDialogFromWorkerOpensOnUiThread()
    {
        // The notice step runs on the UI thread through BeginInvoke, so a matching id shows
        // SafeShowDialog opened the notice there, though it was called from a worker.
        int ui = Thread.CurrentThread.ManagedThreadId, shownOn = 0;
        using var host = new Form();
        Drive(() => host.ShowDialog(),
            h => Task.Run(() =>
            {
                TrialAlarmForm.SafeShowDialog(h, "m");
                // Closing from the worker would be a cross-thread call, so the close is sent to
                // the host's thread.
                h.BeginInvoke((Action)h.Close);
            }),
            notice =>
            {
                shownOn = Thread.CurrentThread.ManagedThreadId;
                Click(notice, "okButtonX");
            });
        Assert.Equal(ui, shownOn);
    }

    [Fact]
    public void StopIfOverMaxNumberPassesTheLimitAndStopsAboveIt()
    {
        // A null owner fails as soon as a notice is shown, so a count equal to the limit shows none.
        TrialAlarmForm.StopIfOverMaxNumber(null, 50);

        using var host = new Form();
        // Creates the handle without showing host, so Drive never picks host as a window.
        _ = host.Handle;
        string shown = null;
        OperationCanceledException stop = null;
        // 51 is one above the limit of 50: a notice is expected first, then the exception.
        Drive(() => stop = Assert.Throws<OperationCanceledException>(() => TrialAlarmForm.StopIfOverMaxNumber(host, 51)),
            f => { shown = Text(f, "messageLabelX"); Click(f, "okButtonX"); });
        Assert.Equal("免费版本中每次可输入关键词数量不能超过 50个。请减少此次查询的关键词数量。", stop.Message);
        Assert.Equal(stop.Message + Hint, shown);
    }

    [Fact]
    public void SetToTrialModelUiGreysOnlyAnEnabledTrialButton()
    {
        var trial = new ButtonX();
        // Black must survive the call made with false, and a null button must not throw.
        var kept = new ButtonX { TextColor = Color.Black };
        TrialAlarmForm.SetToTrialModelUi(trial);
        TrialAlarmForm.SetToTrialModelUi(kept, false);
        TrialAlarmForm.SetToTrialModelUi(null);
        Assert.Equal((Color.DimGray, Color.Black), (trial.TextColor, kept.TextColor));
    }

    /// <summary>
    /// Status 3 has text in ErrorMessage, so the message is that text after the status in brackets;
    /// status 5 has none and gives "ErrorCode: 5".
    /// </summary>
    [Theory]
    [InlineData(3, "（3）授权已过期")]
    [InlineData(5, "ErrorCode: 5")]
    public void BitAnswerExceptionMessageReadsTheStatus(int status, string message)
    {
        Assert.Equal(message, new BitAnswerException(status).Message);
    }
}
