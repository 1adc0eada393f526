using System.ComponentModel;
using System.Windows.Forms;

namespace IceCreamCalculator
{
	partial class AlcoholForm
	{
		private IContainer components = null;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tWeight;
		private System.Windows.Forms.TextBox tAdjust;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lPOD;
		private System.Windows.Forms.Label label4;

        private Label lPAC;
        private TextBox tABV;
        private Label label2;
        private Button btOK;
        private Button btCancel;
        private PictureBox pictureBox1;
        private CheckBox updateNutritionCheckbox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlcoholForm));
            this.tWeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tABV = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tAdjust = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lPAC = new System.Windows.Forms.Label();
            this.lPOD = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.updateNutritionCheckbox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tWeight
            // 
            resources.ApplyResources(this.tWeight, "tWeight");
            this.tWeight.Name = "tWeight";
            this.tWeight.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating);
            this.tWeight.Validated += new System.EventHandler(this.textBox1_Validated);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tABV
            // 
            resources.ApplyResources(this.tABV, "tABV");
            this.tABV.Name = "tABV";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tAdjust
            // 
            resources.ApplyResources(this.tAdjust, "tAdjust");
            this.tAdjust.Name = "tAdjust";
            this.tAdjust.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating);
            this.tAdjust.Validated += new System.EventHandler(this.textBox1_Validated);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lPAC
            // 
            resources.ApplyResources(this.lPAC, "lPAC");
            this.lPAC.Name = "lPAC";
            // 
            // lPOD
            // 
            resources.ApplyResources(this.lPOD, "lPOD");
            this.lPOD.Name = "lPOD";
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // updateNutritionCheckbox
            // 
            resources.ApplyResources(this.updateNutritionCheckbox, "updateNutritionCheckbox");
            this.updateNutritionCheckbox.Checked = true;
            this.updateNutritionCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.updateNutritionCheckbox.Name = "updateNutritionCheckbox";
            this.updateNutritionCheckbox.UseVisualStyleBackColor = true;
            // 
            // AlcoholForm
            // 
            this.AcceptButton = this.btOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.Controls.Add(this.updateNutritionCheckbox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lPOD);
            this.Controls.Add(this.lPAC);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tAdjust);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tABV);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tWeight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlcoholForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AlcoholForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
