// Stands in for the RichTextBoxEx editor control, which is not available: a UserControl around a
// RichTextBox (rtb) that fills it, with the settings the label template editor gives it.
using System.Windows.Forms;

namespace RichTextBoxEx
{
    public class RichTextBoxEx : UserControl
    {
        public RichTextBox rtb = new RichTextBox { Dock = DockStyle.Fill };

        public RichTextBoxEx()
        {
            Controls.Add(rtb);
        }

        public bool AllowDefaultInsertText { get; set; }
        public bool AllowDefaultSmartText { get; set; }
        public bool AllowHyphenation { get; set; }
        public bool AllowPictures { get; set; }
        public bool AllowSpellCheck { get; set; }
        public bool SetColorWithFont { get; set; }
        public bool ShowToolStrip { get; set; }
        public string FilePath { get; set; }

        public string Rtf
        {
            get => rtb.Rtf;
            set => rtb.Rtf = value;
        }
    }
}
