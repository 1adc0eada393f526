namespace IceCreamCalculator
{
    partial class CalcGrampermlForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalcGrampermlForm));
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.cmb3 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmb4 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText221()),
            resources.GetString(Localization.StringTable.GetText222()),
            resources.GetString(Localization.StringTable.GetText223()),
            resources.GetString(Localization.StringTable.GetText224()),
            resources.GetString(Localization.StringTable.GetText225()),
            resources.GetString(Localization.StringTable.GetText226()),
            resources.GetString(Localization.StringTable.GetText227()),
            resources.GetString(Localization.StringTable.GetText228()),
            resources.GetString(Localization.StringTable.GetText229()),
            resources.GetString(Localization.StringTable.GetText230()),
            resources.GetString(Localization.StringTable.GetText231()),
            resources.GetString(Localization.StringTable.GetText232()),
            resources.GetString(Localization.StringTable.GetText233()),
            resources.GetString(Localization.StringTable.GetText234()),
            resources.GetString(Localization.StringTable.GetText235()),
            resources.GetString(Localization.StringTable.GetText236()),
            resources.GetString(Localization.StringTable.GetText237()),
            resources.GetString(Localization.StringTable.GetText238()),
            resources.GetString(Localization.StringTable.GetText239()),
            resources.GetString(Localization.StringTable.GetText240()),
            resources.GetString(Localization.StringTable.GetText241())});
            resources.ApplyResources(this.cmb1, Localization.StringTable.GetText242());
            this.cmb1.Name = Localization.StringTable.GetText242();
            this.cmb1.SelectedIndexChanged += new System.EventHandler(this.valueChanged);
            // 
            // cmb3
            // 
            this.cmb3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb3.FormattingEnabled = true;
            this.cmb3.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText243()),
            resources.GetString(Localization.StringTable.GetText244()),
            resources.GetString(Localization.StringTable.GetText245()),
            resources.GetString(Localization.StringTable.GetText246()),
            resources.GetString(Localization.StringTable.GetText247()),
            resources.GetString(Localization.StringTable.GetText248()),
            resources.GetString(Localization.StringTable.GetText249())});
            resources.ApplyResources(this.cmb3, Localization.StringTable.GetText250());
            this.cmb3.Name = Localization.StringTable.GetText250();
            this.cmb3.SelectedIndexChanged += new System.EventHandler(this.valueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, Localization.StringTable.GetText22());
            this.label1.Name = Localization.StringTable.GetText22();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, Localization.StringTable.GetText29());
            this.label2.Name = Localization.StringTable.GetText29();
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText251()),
            resources.GetString(Localization.StringTable.GetText252()),
            resources.GetString(Localization.StringTable.GetText253()),
            resources.GetString(Localization.StringTable.GetText254()),
            resources.GetString(Localization.StringTable.GetText255()),
            resources.GetString(Localization.StringTable.GetText256()),
            resources.GetString(Localization.StringTable.GetText257())});
            resources.ApplyResources(this.cmb2, Localization.StringTable.GetText258());
            this.cmb2.Name = Localization.StringTable.GetText258();
            this.cmb2.SelectedIndexChanged += new System.EventHandler(this.valueChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, Localization.StringTable.GetText15());
            this.btnOK.Name = Localization.StringTable.GetText15();
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, Localization.StringTable.GetText14());
            this.btnCancel.Name = Localization.StringTable.GetText14();
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cmb4
            // 
            this.cmb4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4.FormattingEnabled = true;
            this.cmb4.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText259()),
            resources.GetString(Localization.StringTable.GetText260()),
            resources.GetString(Localization.StringTable.GetText261()),
            resources.GetString(Localization.StringTable.GetText262())});
            resources.ApplyResources(this.cmb4, Localization.StringTable.GetText263());
            this.cmb4.Name = Localization.StringTable.GetText263();
            this.cmb4.SelectedIndexChanged += new System.EventHandler(this.valueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, Localization.StringTable.GetText31());
            this.label3.Name = Localization.StringTable.GetText31();
            // 
            // lbl6
            // 
            resources.ApplyResources(this.lbl6, Localization.StringTable.GetText33());
            this.lbl6.Name = Localization.StringTable.GetText33();
            // 
            // txt1
            // 
            resources.ApplyResources(this.txt1, Localization.StringTable.GetText30());
            this.txt1.Name = Localization.StringTable.GetText30();
            this.txt1.Validating += new System.ComponentModel.CancelEventHandler(this.txt1_Validating);
            this.txt1.Validated += new System.EventHandler(this.txt1_Validated);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, Localization.StringTable.GetText126());
            this.label4.Name = Localization.StringTable.GetText126();
            // 
            // CalcGrampermlForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, Localization.StringTable.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmb1);
            this.Controls.Add(this.cmb3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Localization.StringTable.GetText264();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CalcGrampermlForm_Load);
            this.Shown += new System.EventHandler(this.txt1_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmb1;
        private System.Windows.Forms.ComboBox cmb3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmb4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Label label4;
    }
}
