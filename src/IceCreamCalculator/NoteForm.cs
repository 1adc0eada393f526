using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Edits the recipe's notes as rich text. The recipe is changed only on OK and only when the
    /// text differs.
    /// </summary>
    public class NoteForm : Form
    {
        private RichTextBox rtb = new RichTextBox();

        public NoteForm()
        {
            InitializeComponent();
            Translator.TranslateControl(this);
        }

        public static bool Apply(Recipe2 r)
        {
            using (NoteForm f = new NoteForm())
            {
                f.rtb.Rtf = r.Rtf;
                // Compared with the box's own RTF, so loading alone never counts as a change.
                string before = f.rtb.Rtf;
                if (f.ShowDialog() == DialogResult.OK && f.rtb.Rtf != before)
                {
                    r.Rtf = f.rtb.Rtf;
                    return true;
                }
            }
            return false;
        }

        private void InitializeComponent()
        {
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonOK.SetBounds(336, 326, 75, 23);
            buttonCancel.SetBounds(417, 326, 75, 23);
            rtb.SetBounds(12, 12, 480, 306);
            rtb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(504, 361);
            Controls.AddRange(new Control[] { rtb, buttonOK, buttonCancel });
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Notes";
        }
    }
}
