// Stand-in for DevComponents.DotNetBar, a commercial control library that no registry serves:
// only what TrialAlarmForm uses, each member done on the plain Windows Forms control beneath it.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { Office2007WithBackground }

    public enum eDotNetBarStyle { Metro }

    public enum eCornerType { Square }

    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FontBold
        {
            get => Font.Bold;
            set => Font = new Font(Font, value ? Font.Style | FontStyle.Bold : Font.Style & ~FontStyle.Bold);
        }
        // ContentAlignment keeps three bits a row (top, middle, bottom) with the column inside them.
        public StringAlignment TextLineAlignment
        {
            get => (int)TextAlign > 0xFF ? StringAlignment.Far : (int)TextAlign > 0xF ? StringAlignment.Center : StringAlignment.Near;
            set
            {
                int a = (int)TextAlign;
                TextAlign = (ContentAlignment)(((a | a >> 4 | a >> 8) & 7) << 4 * (int)value);
            }
        }
        public bool WordWrap { get => !AutoSize; set => AutoSize = !value; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public class MetroForm : Form
    {
        public Font CaptionFont { get; set; }
        public string TitleText { get => Text; set => Text = value; }
    }
}
