using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Asks for the name of a new label template and its kind: simple (filled by the label writer)
    /// or rich text (edited in the template editor).
    /// </summary>
    public class AddTemplateForm : Form
    {
        TextBox nameBox = new TextBox { Dock = DockStyle.Top };
        RadioButton simpleButton = new RadioButton { Dock = DockStyle.Top, Text = "Simple template" };
        RadioButton richButton = new RadioButton { Dock = DockStyle.Top, Text = "Rich text template" };

        public AddTemplateForm(string name, bool simple)
        {
            Text = "Add template";
            ClientSize = new System.Drawing.Size(280, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            simpleButton.Checked = simple;
            richButton.Checked = !simple;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { richButton, simpleButton, nameBox, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            Translator.TranslateControl(this);
            nameBox.Text = name;
        }

        /// <summary>
        /// On OK with a non-empty name, gives back the trimmed name and the chosen kind.
        /// </summary>
        public static bool Apply(ref string name, ref bool simple)
        {
            using (AddTemplateForm form = new AddTemplateForm(name, simple))
            {
                if (form.ShowDialog() != DialogResult.OK || form.nameBox.Text.Trim() == "")
                {
                    return false;
                }
                name = form.nameBox.Text.Trim();
                simple = form.simpleButton.Checked;
                return true;
            }
        }
    }
}
