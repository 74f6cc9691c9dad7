/*
 * Shows a modal trial-limit notice with an optional purchase-link button, and stops work once a
 * count exceeds the free limit. StopIfOverMaxNumber shows the dialog through SafeShowDialog on the
 * owner, then throws OperationCanceledException so the caller's operation ends. The Load handler
 * appends a fixed upgrade sentence when AttachBuyMessage is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using X.CommLib.Ctrl.Forms;
using X.CommLib.LightYear.Bases;
using X.CommLib.LightYear.Properties;

namespace X.CommLib.LightYear.Ctrl
{
    public partial class TrialAlarmForm : MetroForm
    {
        public bool AttachBuyMessage { get; set; } = true;
        
        public TrialAlarmForm()
        {
            InitializeComponent();
        }

        public static void SafeShowDialog(Control owner, string message = null, string link = null)
        {
            owner.Invoke(() => ShowDialog(owner, message, link));
        }

        public static void ShowDialog(IWin32Window owner, string message, string link = null)
        {
            // Only a null link falls back to the resource URL; an explicit empty or whitespace
            // link leaves the button hidden.
            link = link ?? Resources.GnOfficialUrl;

            TrialAlarmForm frm = new TrialAlarmForm();

            if (!string.IsNullOrWhiteSpace(message))
            {
                frm.messageLabelX.Text = message;
            }

            if (!string.IsNullOrWhiteSpace(link))
            {
                frm.linkButtonX.Visible = true;
                frm.linkButtonX.Click += (sender,args) => {
                    Utilities.OpenUrl(frm, link, "商品购买链接");
                }; 
            }
           frm.ShowDialog(owner); 
        }

        public static void StopIfOverMaxNumber(Control owner, long count, long maxNumber = 50 ,string message = null)
        {
            // Equal counts pass: with the default 50, a count of 50 returns silently and 51 shows
            // the dialog and throws.
            if (count <= maxNumber)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(message))
            {
                message = $"免费版本中每次可输入关键词数量不能超过 {maxNumber}个。请减少此次查询的关键词数量。";
            }

            SafeShowDialog(owner, message);

            throw new OperationCanceledException(message);
        }

        internal static void TestShowMessage()
        {
            TrialAlarmForm.ShowDialog(null, "免费版用户一次只能查询 {maxTrialNumber}个词。");
        }

        private void TrialAlarmFormLoad(object sender, EventArgs e)
        {
            this.TopWindow();
            // Load runs after ShowDialog has set any caller text, so the suffix is appended to
            // that text.
            if (!this.AttachBuyMessage)
            {
                return;
            }

            messageLabelX.Text = $"{messageLabelX.Text}如需取消限制，请申请使用正式版。";
            
        }

        public static void SetToTrialModelUi(ButtonX button, bool enableTrial = true)
        {
            // Only recolors the text; the button stays enabled, and nothing happens for a null
            // button or when enableTrial is false.
            if (null != button && enableTrial)
            {
                button.TextColor = Color.DimGray;
            }
        }
    }
}
