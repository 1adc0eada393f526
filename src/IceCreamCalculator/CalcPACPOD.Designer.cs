namespace IceCreamCalculator
{
    partial class CalcPACPOD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalcPACPOD));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtISOGICE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnREcalc = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSkimMilkPowder = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDextrose = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDextroseMonohydrate = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGlycerol = new System.Windows.Forms.TextBox();
            this.txtSucrose = new System.Windows.Forms.TextBox();
            this.txtEthanol = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnREcalc2 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtWater = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblPAC = new System.Windows.Forms.Label();
            this.lblPOD = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, Localization.StringTable.GetText15());
            this.btnOK.Name = Localization.StringTable.GetText15();
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, Localization.StringTable.GetText14());
            this.btnCancel.Name = Localization.StringTable.GetText14();
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtISOGICE);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnREcalc);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSkimMilkPowder);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtDextrose);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtDextroseMonohydrate);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtGlycerol);
            this.groupBox1.Controls.Add(this.txtSucrose);
            this.groupBox1.Controls.Add(this.txtEthanol);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            resources.ApplyResources(this.groupBox1, Localization.StringTable.GetText266());
            this.groupBox1.Name = Localization.StringTable.GetText266();
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, Localization.StringTable.GetText22());
            this.label1.Name = Localization.StringTable.GetText22();
            // 
            // txtISOGICE
            // 
            resources.ApplyResources(this.txtISOGICE, Localization.StringTable.GetText193());
            this.txtISOGICE.Name = Localization.StringTable.GetText193();
            this.txtISOGICE.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, Localization.StringTable.GetText29());
            this.label2.Name = Localization.StringTable.GetText29();
            // 
            // btnREcalc
            // 
            resources.ApplyResources(this.btnREcalc, Localization.StringTable.GetText113());
            this.btnREcalc.Name = Localization.StringTable.GetText113();
            this.btnREcalc.UseVisualStyleBackColor = true;
            this.btnREcalc.Click += new System.EventHandler(this.btnREcalc_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, Localization.StringTable.GetText267());
            this.label3.Name = Localization.StringTable.GetText267();
            // 
            // txtSkimMilkPowder
            // 
            resources.ApplyResources(this.txtSkimMilkPowder, Localization.StringTable.GetText268());
            this.txtSkimMilkPowder.Name = Localization.StringTable.GetText268();
            this.txtSkimMilkPowder.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, Localization.StringTable.GetText269());
            this.label4.Name = Localization.StringTable.GetText269();
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, Localization.StringTable.GetText270());
            this.label5.Name = Localization.StringTable.GetText270();
            // 
            // txtDextrose
            // 
            resources.ApplyResources(this.txtDextrose, Localization.StringTable.GetText271());
            this.txtDextrose.Name = Localization.StringTable.GetText271();
            this.txtDextrose.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, Localization.StringTable.GetText272());
            this.label6.Name = Localization.StringTable.GetText272();
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, Localization.StringTable.GetText170());
            this.label7.Name = Localization.StringTable.GetText170();
            // 
            // txtDextroseMonohydrate
            // 
            resources.ApplyResources(this.txtDextroseMonohydrate, Localization.StringTable.GetText165());
            this.txtDextroseMonohydrate.Name = Localization.StringTable.GetText165();
            this.txtDextroseMonohydrate.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, Localization.StringTable.GetText273());
            this.label8.Name = Localization.StringTable.GetText273();
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, Localization.StringTable.GetText162());
            this.label9.Name = Localization.StringTable.GetText162();
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, Localization.StringTable.GetText147());
            this.label10.Name = Localization.StringTable.GetText147();
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, Localization.StringTable.GetText139());
            this.label11.Name = Localization.StringTable.GetText139();
            // 
            // txtGlycerol
            // 
            resources.ApplyResources(this.txtGlycerol, Localization.StringTable.GetText274());
            this.txtGlycerol.Name = Localization.StringTable.GetText274();
            this.txtGlycerol.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // txtSucrose
            // 
            resources.ApplyResources(this.txtSucrose, Localization.StringTable.GetText275());
            this.txtSucrose.Name = Localization.StringTable.GetText275();
            this.txtSucrose.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // txtEthanol
            // 
            resources.ApplyResources(this.txtEthanol, Localization.StringTable.GetText276());
            this.txtEthanol.Name = Localization.StringTable.GetText276();
            this.txtEthanol.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, Localization.StringTable.GetText277());
            this.label12.Name = Localization.StringTable.GetText277();
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, Localization.StringTable.GetText144());
            this.label13.Name = Localization.StringTable.GetText144();
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, Localization.StringTable.GetText126());
            this.label14.Name = Localization.StringTable.GetText126();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnREcalc2);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtWater);
            this.groupBox2.Controls.Add(this.label16);
            resources.ApplyResources(this.groupBox2, Localization.StringTable.GetText278());
            this.groupBox2.Name = Localization.StringTable.GetText278();
            this.groupBox2.TabStop = false;
            // 
            // btnREcalc2
            // 
            resources.ApplyResources(this.btnREcalc2, Localization.StringTable.GetText140());
            this.btnREcalc2.Name = Localization.StringTable.GetText140();
            this.btnREcalc2.UseVisualStyleBackColor = true;
            this.btnREcalc2.Click += new System.EventHandler(this.btnREcalc2_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, Localization.StringTable.GetText106());
            this.label15.Name = Localization.StringTable.GetText106();
            // 
            // txtWater
            // 
            resources.ApplyResources(this.txtWater, Localization.StringTable.GetText279());
            this.txtWater.Name = Localization.StringTable.GetText279();
            this.txtWater.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, Localization.StringTable.GetText122());
            this.label16.Name = Localization.StringTable.GetText122();
            // 
            // lblPAC
            // 
            resources.ApplyResources(this.lblPAC, Localization.StringTable.GetText34());
            this.lblPAC.Name = Localization.StringTable.GetText34();
            // 
            // lblPOD
            // 
            resources.ApplyResources(this.lblPOD, Localization.StringTable.GetText35());
            this.lblPOD.Name = Localization.StringTable.GetText35();
            // 
            // CalcPACPOD
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, Localization.StringTable.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblPOD);
            this.Controls.Add(this.lblPAC);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Localization.StringTable.GetText280();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnREcalc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSkimMilkPowder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDextrose;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDextroseMonohydrate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtGlycerol;
        private System.Windows.Forms.TextBox txtSucrose;
        private System.Windows.Forms.TextBox txtEthanol;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnREcalc2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtWater;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblPAC;
        private System.Windows.Forms.Label lblPOD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtISOGICE;
        private System.Windows.Forms.Label label2;
    }
}
