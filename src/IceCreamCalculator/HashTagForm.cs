/*
 * Edits a newline-separated tag string through a checked list. Load checks the tags parsed from
 * the input, then adds the shared Form1.RTAGS names and the caller's suggestions unchecked. OK
 * rebuilds Form1.RTAGS from every listed item and joins only the checked ones into tags. Apply
 * hands that string back only when the dialog ends with OK.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace IceCreamCalculator
{
    public class HashTagForm : Form
    {
        /// <summary>
        /// This is set only by OnOK, so it stays empty when the dialog is cancelled.
        /// </summary>
        public string tags = string.Empty;

        /// <summary>
        /// These are the caller's suggestions; Reset checks them, and the Reset button is shown
        /// only when there are any.
        /// </summary>
        private List<string> rtags = new List<string>();
        private List<string> ttags = new List<string>();

        private IContainer components = null;
        private Button xbtCancel;
        private Button xbtOK;
        private CheckedListBox xclbTags;
        private Button xbtDel;
        private Button xbtAdd;
        private Button xbtReset;

        public HashTagForm(string tags, List<string> rtags)
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            if(rtags != null)
                this.rtags = rtags;

            // For example, " a\r\n\nb " trims to "a\r\n\nb" and splits into "a\r", "" and "b";
            // trimming each and dropping empties gives a and b.
            foreach(var t in tags.Trim().Split('\n'))
            {
                var tag = t.Trim();

                if(tag != string.Empty)
                    ttags.Add(tag);
            }
        }

        public static bool Apply(ref string tags, List<string> rtags = null)
        {
            using(HashTagForm f = new HashTagForm(tags, rtags))
            {
                if(f.ShowDialog() == DialogResult.OK)
                {
                    tags = f.tags;
                    return true;
                }
            }

            return false;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            foreach(var t in ttags)
            {
                this.xclbTags.Items.Add(t, true);
            }

            // Only names already among the input tags are skipped here.
            foreach(var t in Form1.RTAGS)
            {
                if(!ttags.Contains(t))
                    this.xclbTags.Items.Add(t, false);
            }

            foreach(var t in rtags)
            {
                if(!ttags.Contains(t))
                    this.xclbTags.Items.Add(t, false);
            }

            this.xbtReset.Visible = rtags.Count > 0;
        }

        private void OnOK(object sender, EventArgs e)
        {
            var sb = new StringBuilder();

            // RTAGS becomes every listed item, checked or not, so added names persist and deleted
            // ones drop out.
            Form1.RTAGS.Clear();

            for(int i = 0; i < this.xclbTags.Items.Count; i++)
            {
                Form1.RTAGS.Add(this.xclbTags.Items[i].ToString());
                if(this.xclbTags.GetItemChecked(i))
                    sb.AppendLine(this.xclbTags.Items[i].ToString());
            }

            this.tags = sb.ToString();

            // AppendLine writes Environment.NewLine, so line breaks are normalized to "\n" and the
            // trailing break is trimmed. For example, checked a and b give "a\r\nb\r\n", which
            // becomes "a\nb".
            this.tags = this.tags.Replace("\r\n", "\n");
            this.tags = this.tags.Trim();
        }

        private void OnAdd(object sender, EventArgs e)
        {
            var name = string.Empty;

            if(InputStringForm.Apply(LocalizedLabels.Name, ref name, false))
            {
                name = name.Trim();

                // New names are added already checked.
                if(name != string.Empty)
                    this.xclbTags.Items.Add(name, true);
            }
        }

        private void OnDel(object sender, EventArgs e)
        {
            var idx = this.xclbTags.SelectedIndex;

            if(idx < 0)
                return;

            this.xclbTags.Items.RemoveAt(idx);
        }

        private void OnReset(object sender, EventArgs e)
        {
            this.xbtOK.Focus();

            // This only checks suggested items; tags the user has checked are left as they are.
            for(int i = 0; i < this.xclbTags.Items.Count; i++)
            {
                var tag = this.xclbTags.Items[i].ToString();

                if(this.rtags.Contains(tag))
                    this.xclbTags.SetItemChecked(i, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HashTagForm));
            this.xclbTags = new CheckedListBox();
            this.xbtOK = new Button();
            this.xbtCancel = new Button();
            this.xbtDel = new Button();
            this.xbtAdd = new Button();
            this.xbtReset = new Button();
            this.SuspendLayout();

            resources.ApplyResources(this.xclbTags, "xclbTags");
            this.xclbTags.CheckOnClick = true;
            this.xclbTags.FormattingEnabled = true;
            this.xclbTags.Name = "xclbTags";

            resources.ApplyResources(this.xbtOK, "xbtOK");
            this.xbtOK.DialogResult = DialogResult.OK;
            this.xbtOK.Name = "xbtOK";
            this.xbtOK.UseVisualStyleBackColor = true;
            this.xbtOK.Click += new EventHandler(this.OnOK);

            resources.ApplyResources(this.xbtCancel, "xbtCancel");
            this.xbtCancel.DialogResult = DialogResult.Cancel;
            this.xbtCancel.Name = "xbtCancel";
            this.xbtCancel.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.xbtDel, "xbtDel");
            this.xbtDel.FlatAppearance.BorderColor = Color.Silver;
            this.xbtDel.Name = "xbtDel";
            this.xbtDel.UseVisualStyleBackColor = true;
            this.xbtDel.Click += new EventHandler(this.OnDel);

            resources.ApplyResources(this.xbtAdd, "xbtAdd");
            this.xbtAdd.FlatAppearance.BorderColor = Color.Silver;
            this.xbtAdd.Name = "xbtAdd";
            this.xbtAdd.UseVisualStyleBackColor = true;
            this.xbtAdd.Click += new EventHandler(this.OnAdd);

            resources.ApplyResources(this.xbtReset, "xbtReset");
            this.xbtReset.Name = "xbtReset";
            this.xbtReset.UseVisualStyleBackColor = true;
            this.xbtReset.Click += new EventHandler(this.OnReset);

            this.AcceptButton = this.xbtOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.xbtCancel;
            this.Controls.Add(this.xbtReset);
            this.Controls.Add(this.xbtCancel);
            this.Controls.Add(this.xbtDel);
            this.Controls.Add(this.xbtOK);
            this.Controls.Add(this.xclbTags);
            this.Controls.Add(this.xbtAdd);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HashTagForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
        }
    }
}
