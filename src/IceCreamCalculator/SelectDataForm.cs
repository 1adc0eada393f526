/*
 * Dialog that lists recipe data names in a checked list and hands back the names the user ticked.
 * Load and OK each rebuild the same filtered name list from a new RecipeInfo2, so checked
 * positions map back to untranslated names even though the list shows translations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Localization;
namespace IceCreamCalculator {
	public class SelectDataForm : Form {
		private bool includeScriptData;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckedListBox dataListBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Panel buttonPanel;
		public List<string> SelectedData = new List<string>();
		public SelectDataForm(bool script) {
			InitializeComponent();
			Translator.TranslateControl(this);
			includeScriptData = script;
		}
		/// <summary>
		/// Returns the ticked names on OK and an empty list on any other result.
		/// </summary>
		public static List<string> Apply(bool script = false) {
			using (SelectDataForm form = new SelectDataForm(script)) {
				if (form.ShowDialog() == DialogResult.OK) {
					return form.SelectedData;
				}
			}
			return new List<string>();
		}
		void SelectDataForm_Load(object sender, EventArgs e) {
			RecipeInfo2 RecipeInfo = new RecipeInfo2();
			List<string> names = this.GetSelectableNames(RecipeInfo.GetData(includeScriptData));
			foreach (string name in names) {
				dataListBox.Items.Add(Translator.GetString(name));
			}
		}
		/// <summary>
		/// Without script data, five named rows are left out; with it, every row is kept.
		/// </summary>
		List<string> GetSelectableNames(List<RecipeData> data) {
			List<string> names = new List<string>();
			foreach (RecipeData item in data) {
				if (includeScriptData || item.Name != StringTable.GetText1419() && item.Name != StringTable.GetText448() && item.Name != StringTable.GetText30() && item.Name != StringTable.GetText947() && item.Name != StringTable.GetText1414()) {
					names.Add(item.Name);
				}
			}
			return names;
		}
		/// <summary>
		/// Relies on GetData returning rows in the same order as at Load, since checked indices are
		/// matched by position.
		/// </summary>
		void OkButton_Click(object sender, EventArgs e) {
			RecipeInfo2 RecipeInfo = new RecipeInfo2();
			List<string> names = this.GetSelectableNames(RecipeInfo.GetData(includeScriptData));
			foreach (int index in dataListBox.CheckedIndices) {
				SelectedData.Add(names[index]);
			}
		}
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IceCreamCalculator.SelectDataForm));
			this.dataListBox = new System.Windows.Forms.CheckedListBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.buttonPanel = new System.Windows.Forms.Panel();
			this.buttonPanel.SuspendLayout();
			this.SuspendLayout();
			this.dataListBox.CheckOnClick = true;
			resources.ApplyResources(this.dataListBox, StringTable.GetText1123());
			this.dataListBox.FormattingEnabled = true;
			this.dataListBox.Name = StringTable.GetText1123();
			resources.ApplyResources(this.okButton, StringTable.GetText15());
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Name = StringTable.GetText15();
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OkButton_Click);
			resources.ApplyResources(this.cancelButton, StringTable.GetText14());
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Name = StringTable.GetText14();
			this.cancelButton.UseVisualStyleBackColor = true;
			this.buttonPanel.Controls.Add(this.okButton);
			this.buttonPanel.Controls.Add(this.cancelButton);
			resources.ApplyResources(this.buttonPanel, StringTable.GetText11());
			this.buttonPanel.Name = StringTable.GetText11();
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, StringTable.GetText19());
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.dataListBox);
			this.Controls.Add(this.buttonPanel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.GetText2151();
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.SelectDataForm_Load);
			this.buttonPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
