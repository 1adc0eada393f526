/*
 * Modal dialog for a recipe's name, notes and private flag. Apply opens it, and on OK the ok
 * handler checks the input and builds a new Recipe2 with the edited fields, Form1.UserName as
 * author and the current time; Apply returns that, or null for any other result.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Compression;
using System.Data.SQLite;

namespace IceCreamCalculator {
    public partial class RegisterRecipe : Form {
        public RegisterRecipe(Recipe2 r, bool update) {
            InitializeComponent();
            Translator.TranslateControl(this);
            this.r = r;
            tb_name.Text = r.Name;
            tb_info.Text = r.Info;
            cb_private.Checked = r.IsPrivate;

            // Only the OK caption changes in update mode; saving works the same way.
            if (update) {
                b_ok.Text = LocalizedLabels.Update;
            }
        }

        public static Recipe2 Apply(Recipe2 r, bool update) {
            using (RegisterRecipe f = new RegisterRecipe(r, update)) {
                if (f.ShowDialog() == DialogResult.OK) {
                    return f.tosave;
                }
            }

            return null;
        }

        private void ok(object sender, EventArgs e) {
            // Whitespace-only names fail too; setting DialogResult to None overrides the OK that
            // b_ok would set, so the dialog stays open.
            if (tb_name.Text.Trim() == "") {
                MessageBox.Show(LocalizedLabels.YouMustENterARecipeName);
                DialogResult = DialogResult.None;
                return;
            }

            if (Form1.UserName.Trim() == "") {
                MessageBox.Show(LocalizedLabels.PleaseEnterAuthorName);
                DialogResult = DialogResult.None;
                return;
            }

            // The edits go on clone rather than on r, so a cancelled dialog leaves r's fields as
            // they were.
            Recipe2 clone = new Recipe2(r);
            clone.Name = tb_name.Text;
            clone.Info = tb_info.Text;
            clone.IsPrivate = cb_private.Checked;
            clone.Author = Form1.UserName;
            clone.Date = DateTime.Now;

            tosave = clone;
        }

        private void popupTip(object sender, PopupEventArgs e) {
            // Detached while the text is swapped so SetToolTip cannot re-enter this handler; after
            // the first popup, the stored text passed to Translator.GetString is already the
            // translated one.
            tip.Popup -= popupTip;
            tip.SetToolTip(e.AssociatedControl, Translator.GetString(tip.GetToolTip(e.AssociatedControl)));
            tip.Popup += popupTip;
        }
    }
}
