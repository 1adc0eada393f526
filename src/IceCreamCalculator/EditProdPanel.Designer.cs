using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public partial class EditProdPanel
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button Ok_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.TextBox proinfo;
        private System.Windows.Forms.TextBox proweight;
        private System.Windows.Forms.Label proname;
        private System.Windows.Forms.Button pBsome2;
        private System.Windows.Forms.Button pBrevert;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker prodate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox proweightperc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button pBpickrec;
        private System.Windows.Forms.Button pBprint;
        private System.Windows.Forms.PrintDialog PrintDialog1;
        private System.Windows.Forms.Button button1;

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
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(EditProdPanel));
            this.Ok_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.proinfo = new System.Windows.Forms.TextBox();
            this.proweight = new System.Windows.Forms.TextBox();
            this.proname = new System.Windows.Forms.Label();
            this.pBsome2 = new System.Windows.Forms.Button();
            this.pBrevert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.prodate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.proweightperc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pBpickrec = new System.Windows.Forms.Button();
            this.pBprint = new System.Windows.Forms.Button();
            this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Ok_Button
            // 
            this.Ok_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.Ok_Button, StringTable.GetText15());
            this.Ok_Button.Name = StringTable.GetText15();
            this.Ok_Button.UseVisualStyleBackColor = true;
            this.Ok_Button.Click += new System.EventHandler(this.Ok_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Cancel_Button, StringTable.GetText14());
            this.Cancel_Button.Name = StringTable.GetText14();
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // proinfo
            // 
            this.proinfo.BackColor = System.Drawing.SystemColors.Info;
            this.proinfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.proinfo, StringTable.GetText21());
            this.proinfo.Name = StringTable.GetText21();
            // 
            // proweight
            // 
            resources.ApplyResources(this.proweight, StringTable.GetText666());
            this.proweight.Name = StringTable.GetText666();
            this.proweight.Validating += new System.ComponentModel.CancelEventHandler(this.proweight_Validating);
            this.proweight.Validated += new System.EventHandler(this.proweight_Validated);
            // 
            // label2
            // 
            resources.ApplyResources(this.proname, StringTable.GetText22());
            this.proname.Name = StringTable.GetText22();
            // 
            // pBsome2
            // 
            this.pBsome2.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.pBsome2, StringTable.GetText113());
            this.pBsome2.Name = StringTable.GetText113();
            this.pBsome2.UseVisualStyleBackColor = true;
            this.pBsome2.Click += new System.EventHandler(this.pBsome2_Click);
            // 
            // pBrevert
            // 
            this.pBrevert.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pBrevert.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.pBrevert, StringTable.GetText140());
            this.pBrevert.Name = StringTable.GetText140();
            this.pBrevert.UseVisualStyleBackColor = true;
            this.pBrevert.Click += new System.EventHandler(this.pBrevert_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, StringTable.GetText29());
            this.label1.Name = StringTable.GetText29();
            // 
            // prodate
            // 
            this.prodate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.prodate, StringTable.GetText667());
            this.prodate.Name = StringTable.GetText667();
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, StringTable.GetText31());
            this.label3.Name = StringTable.GetText31();
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, StringTable.GetText33());
            this.label4.Name = StringTable.GetText33();
            // 
            // proweightperc
            // 
            resources.ApplyResources(this.proweightperc, StringTable.GetText668());
            this.proweightperc.Name = StringTable.GetText668();
            this.proweightperc.Validating += new System.ComponentModel.CancelEventHandler(this.proweightperc_Validating);
            this.proweightperc.Validated += new System.EventHandler(this.proweightperc_Validated);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, StringTable.GetText126());
            this.label5.Name = StringTable.GetText126();
            // 
            // pBpickrec
            // 
            this.pBpickrec.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.pBpickrec, StringTable.GetText128());
            this.pBpickrec.Name = StringTable.GetText128();
            this.pBpickrec.UseVisualStyleBackColor = true;
            this.pBpickrec.Click += new System.EventHandler(this.pBpickrec_Click);
            // 
            // pBprint
            // 
            this.pBprint.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.pBprint, StringTable.GetText130());
            this.pBprint.Name = StringTable.GetText130();
            this.pBprint.UseVisualStyleBackColor = true;
            this.pBprint.Click += new System.EventHandler(this.pBprint_Click);
            // 
            // PrintDialog1
            // 
            this.PrintDialog1.UseEXDialog = true;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button1, StringTable.GetText142());
            this.button1.Name = StringTable.GetText142();
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form3
            // 
            this.AcceptButton = this.Ok_Button;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pBprint);
            this.Controls.Add(this.pBpickrec);
            this.Controls.Add(this.proweightperc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.proname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ok_Button);
            this.Controls.Add(this.pBsome2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pBrevert);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.proweight);
            this.Controls.Add(this.prodate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.proinfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = StringTable.GetText669();
            this.Load += new System.EventHandler(this.EditProdPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
