/*
 * A modal dialog for editing a list of file paths in place. Apply builds the form around the
 * caller's list, and the constructor copies its entries into the list box. Add and Remove change
 * only the list box. The caller's list is rewritten from the list box only when OK is clicked.
 * Cancel or closing the window leaves the list untouched, and Apply then returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public class EditFilesForm : Form
    {
        private IContainer components;
        private ListBox lbFiles;
        private Button btnOK;
        private Button btnCancel;
        private Button btnAdd;
        private Button btnRemove;

        private List<string> files = new List<string>();

        public EditFilesForm(List<string> files)
        {
            InitializeComponent();
            Translator.TranslateControl(this);

            // Keeps a reference to the caller's list rather than a copy, so btnOK_Click writes the
            // edits straight back into it.
            this.files = files;
            foreach (string f in files)
            {
                this.lbFiles.Items.Add(f);
            }
        }

        public static bool Apply(List<string> files)
        {
            using (EditFilesForm frm = new EditFilesForm(files))
            {
                // btnOK has DialogResult set to OK, so clicking it both runs btnOK_Click and
                // closes the dialog with this result.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Save files
            files.Clear();
            foreach (object obj in this.lbFiles.Items)
            {
                files.Add(obj.ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    lbFiles.Items.Add(ofd.FileName);
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lbFiles.SelectedItem != null)
            {
                lbFiles.Items.Remove(lbFiles.SelectedItem);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditFilesForm));
            this.lbFiles = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.SuspendLayout();
            // 
            // lbFiles
            // 
            this.lbFiles.FormattingEnabled = true;
            resources.ApplyResources(this.lbFiles, StringTable.EB());
            this.lbFiles.Name = StringTable.EB();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btnOK, StringTable.GetText15());
            this.btnOK.Name = StringTable.GetText15();
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, StringTable.GetText14());
            this.btnCancel.Name = StringTable.GetText14();
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, StringTable.GetText113());
            this.btnAdd.Name = StringTable.GetText113();
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, StringTable.GetText140());
            this.btnRemove.Name = StringTable.GetText140();
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // EditFilesForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbFiles);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.fF();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
