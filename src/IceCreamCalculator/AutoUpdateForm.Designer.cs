using System.ComponentModel;
using System.Windows.Forms;

namespace IceCreamCalculator
{
	partial class AutoUpdateForm
	{
		private IContainer components = null;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Label label5;
		private Label remoteVersion;
		private Button btOK;
		private Button btCancel;
		private LinkLabel label1_DrEd;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoUpdateForm));
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.serverVersion = new System.Windows.Forms.Label();
			this.remoteVersion = new System.Windows.Forms.Label();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.label1_DrEd = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// serverVersion
			// 
			this.serverVersion.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.serverVersion, "serverVersion");
			this.serverVersion.Name = "serverVersion";
			// 
			// remoteVersion
			// 
			this.remoteVersion.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.remoteVersion, "remoteVersion");
			this.remoteVersion.Name = "remoteVersion";
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btOK, "btCancel");
			this.btOK.Name = "btCancel";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btCancel, "btOK");
			this.btCancel.Name = "btOK";
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// label1_DrEd
			// 
			this.label1_DrEd.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.label1_DrEd, "label1_DrEd");
			this.label1_DrEd.Name = "label1_DrEd";
			this.label1_DrEd.TabStop = true;
			this.label1_DrEd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label4_Click);
			// 
			// AutoUpdateForm
			// 
			this.AcceptButton = this.btOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancel;
			this.Controls.Add(this.label1_DrEd);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.serverVersion);
			this.Controls.Add(this.remoteVersion);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AutoUpdateForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
        private Label serverVersion;
    }
}
