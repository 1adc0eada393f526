using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public partial class EditTPL
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button buttonLower;
        private System.Windows.Forms.Button buttonUpper;
        private RichTextBoxEx.RichTextBoxEx rtfl_external;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(EditTPL));
            this.buttonLower = new System.Windows.Forms.Button();
            this.buttonUpper = new System.Windows.Forms.Button();
            this.rtfl_external = new RichTextBoxEx.RichTextBoxEx();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonLower
            // 
            resources.ApplyResources(this.buttonLower, StringTable.GetText113());
            this.buttonLower.Name = StringTable.GetText113();
            this.buttonLower.UseVisualStyleBackColor = true;
            this.buttonLower.Click += new System.EventHandler(this.buttonLower_Click);
            // 
            // buttonUpper
            // 
            resources.ApplyResources(this.buttonUpper, StringTable.GetText14());
            this.buttonUpper.Name = StringTable.GetText14();
            this.buttonUpper.UseVisualStyleBackColor = true;
            this.buttonUpper.Click += new System.EventHandler(this.buttonUpper_Click);
            // 
            // rtfl_external
            // 
            this.rtfl_external.AllowDefaultInsertText = true;
            this.rtfl_external.AllowDefaultSmartText = true;
            this.rtfl_external.AllowDrop = true;
            this.rtfl_external.AllowHyphenation = true;
            this.rtfl_external.AllowPictures = true;
            this.rtfl_external.AllowSpellCheck = false;
            this.rtfl_external.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rtfl_external, StringTable.GetText671());
            this.rtfl_external.FilePath = StringTable.GetText3();
            this.rtfl_external.Name = StringTable.GetText671();
            this.rtfl_external.Rtf = StringTable.GetText672();
            this.rtfl_external.SetColorWithFont = true;
            this.rtfl_external.ShowToolStrip = true;
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, StringTable.GetText673());
            this.buttonPrint.Name = StringTable.GetText673();
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, StringTable.GetText15());
            this.buttonCopy.Name = StringTable.GetText15();
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
                resources.GetString(StringTable.GetText674()),
                resources.GetString(StringTable.GetText675()),
                resources.GetString(StringTable.GetText676()),
                resources.GetString(StringTable.GetText677()),
                resources.GetString(StringTable.GetText678()),
                resources.GetString(StringTable.GetText679()),
                resources.GetString(StringTable.GetText680()),
                resources.GetString(StringTable.GetText681()),
                resources.GetString(StringTable.GetText682()),
                resources.GetString(StringTable.GetText683()),
                resources.GetString(StringTable.GetText684()),
                resources.GetString(StringTable.GetText685()),
                resources.GetString(StringTable.GetText686()),
                resources.GetString(StringTable.GetText687()),
                resources.GetString(StringTable.GetText688()),
                resources.GetString(StringTable.GetText689()),
                resources.GetString(StringTable.GetText690()),
                resources.GetString(StringTable.GetText691()),
                resources.GetString(StringTable.GetText692()),
                resources.GetString(StringTable.GetText693()),
                resources.GetString(StringTable.GetText694()),
                resources.GetString(StringTable.GetText695()),
                resources.GetString(StringTable.GetText696()),
                resources.GetString(StringTable.GetText697()),
                resources.GetString(StringTable.GetText698()),
                resources.GetString(StringTable.GetText699()),
                resources.GetString(StringTable.GetText700()),
                resources.GetString(StringTable.GetText701()),
                resources.GetString(StringTable.GetText702()),
                resources.GetString(StringTable.GetText703()),
                resources.GetString(StringTable.GetText704()),
                resources.GetString(StringTable.GetText705()),
                resources.GetString(StringTable.GetText706()),
                resources.GetString(StringTable.GetText707()),
                resources.GetString(StringTable.GetText708()),
                resources.GetString(StringTable.GetText709()),
                resources.GetString(StringTable.GetText710()),
                resources.GetString(StringTable.GetText711()),
                resources.GetString(StringTable.GetText712()),
                resources.GetString(StringTable.GetText713()),
                resources.GetString(StringTable.GetText714()),
                resources.GetString(StringTable.GetText715()),
                resources.GetString(StringTable.GetText716()),
                resources.GetString(StringTable.GetText717()),
                resources.GetString(StringTable.GetText718()),
                resources.GetString(StringTable.GetText719()),
                resources.GetString(StringTable.GetText720()),
                resources.GetString(StringTable.GetText721()),
                resources.GetString(StringTable.GetText722()),
                resources.GetString(StringTable.GetText723()),
                resources.GetString(StringTable.GetText724()),
                resources.GetString(StringTable.GetText725()),
                resources.GetString(StringTable.GetText726()),
                resources.GetString(StringTable.GetText727()),
                resources.GetString(StringTable.GetText728()),
                resources.GetString(StringTable.GetText729()),
                resources.GetString(StringTable.GetText730()),
                resources.GetString(StringTable.GetText731()),
                resources.GetString(StringTable.GetText732()),
                resources.GetString(StringTable.GetText733()),
                resources.GetString(StringTable.GetText734()),
                resources.GetString(StringTable.GetText735()),
                resources.GetString(StringTable.GetText736()),
                resources.GetString(StringTable.GetText737())});
            resources.ApplyResources(this.comboBox2, StringTable.GetText573());
            this.comboBox2.Name = StringTable.GetText573();
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonOk);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.buttonLower);
            this.panel1.Controls.Add(this.buttonUpper);
            this.panel1.Controls.Add(this.buttonCopy);
            this.panel1.Controls.Add(this.buttonPrint);
            resources.ApplyResources(this.panel1, StringTable.GetText11());
            this.panel1.Name = StringTable.GetText11();
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.EditTPL_Paint);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, StringTable.GetText128());
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = StringTable.GetText128();
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, StringTable.GetText140());
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = StringTable.GetText140();
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // EditTPL
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.rtfl_external);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = StringTable.GetText738();
            this.Load += new System.EventHandler(this.EditTPL_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
