/*
 * Dialog that turns a value given per serving into a value per 100 of the same unit, and can also
 * change the serving size. Each validated edit of either box reparses both boxes and recomputes
 * the result. Apply reads the last computed numbers once the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Localization;
namespace IceCreamCalculator {
	public class ServingSizeConverter : Form {
		private double convertedValue;
		private double servingSize;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label servingLabel;
		private System.Windows.Forms.TextBox servingTextBox;
		private System.Windows.Forms.TextBox valueTextBox;
		private System.Windows.Forms.Label valueLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label resultCaptionLabel;
		private System.Windows.Forms.Label resultLabel;
		private System.Windows.Forms.Label servingUnitLabel;
		private System.Windows.Forms.Label valueUnitLabel;
		public ServingSizeConverter(double serving, double val) {
			InitializeComponent();
			Translator.TranslateControl(this);
			servingTextBox.Text = serving.ToString(StringTable.GetText220(), CultureInfo.InvariantCulture);
			valueTextBox.Text = val.ToString(StringTable.GetText220(), CultureInfo.InvariantCulture);
			this.UpdateResult();
		}
		/// <summary>
		/// The converted value is value / serving × 100, so a value of 30 in a serving of 150 gives
		/// 20. A serving of 0 yields infinity or NaN rather than an exception, since this is double
		/// division.
		/// </summary>
		void UpdateResult() {
			double serving = ICEAPI.GetWeight(servingTextBox.Text);
			ServingSize = serving;
			double value = ICEAPI.GetWeight(valueTextBox.Text);
			ConvertedValue = value / serving * 100.0;
			resultLabel.Text = ConvertedValue.ToString(StringTable.GetText220(), CultureInfo.InvariantCulture);
		}
		public double ConvertedValue {
			get {
				return convertedValue;
			}
			private set {
				convertedValue = value;
			}
		}
		public double ServingSize {
			get {
				return servingSize;
			}
			private set {
				servingSize = value;
			}
		}
		/// <summary>
		/// On OK, serving is replaced with the edited size and res holds the result; on cancel,
		/// serving is unchanged, res is 0 and false is returned.
		/// </summary>
		public static bool Apply(ref double serving, double val, out double res) {
			res = 0.0;
			using (ServingSizeConverter dialog = new ServingSizeConverter(serving, val)) {
				if (dialog.ShowDialog() == DialogResult.OK) {
					serving = dialog.ServingSize;
					res = dialog.ConvertedValue;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Both text boxes share this check, and the result only updates after it passes.
		/// </summary>
		void WeightTextBox_Validating(object sender, CancelEventArgs e) {
			ICEAPI.ValidateWeightInput(sender, e);
		}
		void WeightTextBox_Validated(object sender, EventArgs e) {
			this.UpdateResult();
		}
		/// <summary>
		/// Puts focus in the value box with its text selected, ready to be overwritten.
		/// </summary>
		void ServingSizeConverter_Shown(object sender, EventArgs e) {
			valueTextBox.SelectAll();
			valueTextBox.Focus();
		}
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IceCreamCalculator.ServingSizeConverter));
			this.servingLabel = new System.Windows.Forms.Label();
			this.servingTextBox = new System.Windows.Forms.TextBox();
			this.valueTextBox = new System.Windows.Forms.TextBox();
			this.valueLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.resultLabel = new System.Windows.Forms.Label();
			this.resultCaptionLabel = new System.Windows.Forms.Label();
			this.servingUnitLabel = new System.Windows.Forms.Label();
			this.valueUnitLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			resources.ApplyResources(this.servingLabel, StringTable.GetText22());
			this.servingLabel.Name = StringTable.GetText22();
			resources.ApplyResources(this.servingTextBox, StringTable.GetText21());
			this.servingTextBox.Name = StringTable.GetText21();
			this.servingTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.WeightTextBox_Validating);
			this.servingTextBox.Validated += new System.EventHandler(this.WeightTextBox_Validated);
			resources.ApplyResources(this.valueTextBox, StringTable.GetText666());
			this.valueTextBox.Name = StringTable.GetText666();
			this.valueTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.WeightTextBox_Validating);
			this.valueTextBox.Validated += new System.EventHandler(this.WeightTextBox_Validated);
			resources.ApplyResources(this.valueLabel, StringTable.GetText29());
			this.valueLabel.Name = StringTable.GetText29();
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.okButton, StringTable.GetText15());
			this.okButton.Name = StringTable.GetText15();
			this.okButton.UseVisualStyleBackColor = true;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cancelButton, StringTable.GetText14());
			this.cancelButton.Name = StringTable.GetText14();
			this.cancelButton.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.resultLabel, StringTable.GetText31());
			this.resultLabel.Name = StringTable.GetText31();
			resources.ApplyResources(this.resultCaptionLabel, StringTable.GetText33());
			this.resultCaptionLabel.Name = StringTable.GetText33();
			resources.ApplyResources(this.servingUnitLabel, StringTable.GetText126());
			this.servingUnitLabel.Name = StringTable.GetText126();
			resources.ApplyResources(this.valueUnitLabel, StringTable.GetText139());
			this.valueUnitLabel.Name = StringTable.GetText139();
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, StringTable.GetText19());
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.valueUnitLabel);
			this.Controls.Add(this.servingUnitLabel);
			this.Controls.Add(this.resultCaptionLabel);
			this.Controls.Add(this.resultLabel);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.valueTextBox);
			this.Controls.Add(this.valueLabel);
			this.Controls.Add(this.servingTextBox);
			this.Controls.Add(this.servingLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.GetText2152();
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Shown += new System.EventHandler(this.ServingSizeConverter_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
