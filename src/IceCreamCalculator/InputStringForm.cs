/*
 * Shows a modal single-line text prompt with OK and Cancel buttons, optionally masking the input
 * as a password. Apply builds the form, shows it and returns the edited text through its ref
 * argument only when the user confirms. The GetDouble helpers wrap Apply in a loop that shows the
 * prompt again until the text parses as an invariant-culture number or the user cancels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using static Localization.StringTable;

namespace IceCreamCalculator
{
    public class InputStringForm : Form
    {
        public InputStringForm(string Caption, string str, bool password = false)
        {
            InitializeComponent();
            // Translation runs before the caption is set, so the title shown is always the Caption
            // argument.
            Translator.TranslateControl(this);
            if (password)
            {
                textBox1.UseSystemPasswordChar = true;
            }
            this.Text = Caption;
            textBox1.Text = str;
        }

        /// <summary>
        /// Filled only by the OK button's click handler; Apply reads it after ShowDialog returns
        /// OK.
        /// </summary>
        public string str;

        private IContainer components;
        private TextBox textBox1;
        private Button button1;
        private Button button2;

        public static bool GetDouble(string Caption, ref double val, double min, double max)
        {
            string str = val.ToString(CultureInfo.InvariantCulture);
            // Cancel returns false and leaves val unchanged, and unparsable text reopens the
            // prompt with the same text.
            while (true)
            {
                double d;
                if (!Apply(Caption, ref str))
                {
                    break;
                }
                if (double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    // An out-of-range value reopens the prompt with the nearer bound formatted by
                    // GetText26(). With min 0 and max 10, entering 12 shows the formatted 10 for
                    // the user to confirm.
                    if (d < min)
                    {
                        str = min.ToString(GetText26(), CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        if (!(d > max))
                        {
                            val = d;
                            return true;
                        }
                        str = max.ToString(GetText26(), CultureInfo.InvariantCulture);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same loop as above without a range check: any text that parses is accepted.
        /// </summary>
        public static bool GetDouble(string Caption, ref double val)
        {
            string str = val.ToString(CultureInfo.InvariantCulture);
            while (Apply(Caption, ref str))
            {
                double d;
                if (!double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    continue;
                }
                val = d;
                return true;
            }
            return false;
        }

        public static bool Apply(string Caption, ref string str, bool password = false)
        {
            // The using block disposes the form when it ends, after str has already been copied
            // out.
            using (InputStringForm inputStringForm = new InputStringForm(Caption, str, password))
            {
                // Enter clicks button1 through AcceptButton and Escape clicks button2 through
                // CancelButton; only OK copies the text back.
                if (inputStringForm.ShowDialog() == DialogResult.OK)
                {
                    str = inputStringForm.str;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Because button1's DialogResult is OK, the dialog closes after this handler stores the
        /// text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            str = textBox1.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and texts come from the form's resources, and ControlBox is off, so the two
        /// buttons are the visible way to close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InputStringForm));
            textBox1 = new TextBox();
            button1 = new Button();
            button2 = new Button();
            SuspendLayout();
            resources.ApplyResources(textBox1, GetText21());
            textBox1.Name = GetText21();
            button1.DialogResult = DialogResult.OK;
            resources.ApplyResources(button1, GetText15());
            button1.Name = GetText15();
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            button2.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(button2, GetText14());
            button2.Name = GetText14();
            button2.UseVisualStyleBackColor = true;
            AcceptButton = button1;
            resources.ApplyResources(this, GetText19());
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = button2;
            ControlBox = false;
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(textBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = Od();
            ShowIcon = false;
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
