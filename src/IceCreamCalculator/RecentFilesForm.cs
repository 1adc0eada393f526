/*
 * Lists recipes loaded from SQLite by id and lets the user pick one. Ids for which LoadRecipe
 * returns null are skipped, and the first listed recipe starts out selected. Either the OK button
 * or a double-click sets SelectedRecipe. Apply returns it only when the dialog ends with OK and
 * returns null otherwise.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Data;

namespace IceCreamCalculator
{
    public class RecentFilesForm : Form
    {
        public Recipe2 SelectedRecipe;
        IContainer components = null;
        private Panel panel1;
        private ListBox listBox1;
        private Button button1;
        private Button button2;

        public RecentFilesForm(List<int> ids)
        {
            InitializeComponent();
            Translator.TranslateControl(this);

            foreach (int i in ids)
            {
                Recipe2 r = SqliteDatabase.LoadRecipe(i);
                if (r == null)
                    continue;
                listBox1.Items.Add(r);
            }
            // With no loadable ids the list stays empty and nothing is selected.
            if (listBox1.Items.Count > 0)
                listBox1.SelectedIndex = 0;
        }

        public static Recipe2 Apply(List<int> ids)
        {
            using (RecentFilesForm f = new RecentFilesForm(ids))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return f.SelectedRecipe;
                }
            }
            return null;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog. A double-click with nothing selected
        /// leaves the dialog open.
        /// </summary>
        private void DoubleClicked(object sender, MouseEventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                SelectedRecipe = listBox1.SelectedItem as Recipe2;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// button2 has DialogResult OK, so the dialog closes after this handler. If nothing was
        /// selected, SelectedRecipe stays null and Apply returns null.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                SelectedRecipe = listBox1.SelectedItem as Recipe2;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecentFilesForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            this.listBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DoubleClicked);
            // 
            // RecentFilesForm
            // 
            this.AcceptButton = this.button2;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "RecentFilesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
