using Localization;

namespace IceCreamCalculator
{
    partial class SettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxTemperature = new System.Windows.Forms.GroupBox();
            this.radioFahrenheit = new System.Windows.Forms.RadioButton();
            this.radioCelsius = new System.Windows.Forms.RadioButton();
            this.checkBoxHideStandardDatabase = new System.Windows.Forms.CheckBox();
            this.buttonSaveFileToDatabase = new System.Windows.Forms.Button();
            this.buttonAutoUpdate = new System.Windows.Forms.Button();
            this.buttonOpenDataFolder = new System.Windows.Forms.Button();
            this.labelServingTempIceCream = new System.Windows.Forms.Label();
            this.textBoxServingTempIceCream = new System.Windows.Forms.TextBox();
            this.checkBoxLoadLast = new System.Windows.Forms.CheckBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.comboBoxVolume = new System.Windows.Forms.ComboBox();
            this.textBoxOverrun = new System.Windows.Forms.TextBox();
            this.labelOverrun = new System.Windows.Forms.Label();
            this.labelOverrunUnit = new System.Windows.Forms.Label();
            this.checkBoxShowFreezeCurve = new System.Windows.Forms.CheckBox();
            this.checkBoxShowAllergy = new System.Windows.Forms.CheckBox();
            this.buttonMessages = new System.Windows.Forms.Button();
            this.textBoxMaxRows = new System.Windows.Forms.TextBox();
            this.labelMaxRows = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.buttonTranslate = new System.Windows.Forms.Button();
            this.checkBoxTranslateIngredients = new System.Windows.Forms.CheckBox();
            this.labelTranslationCount = new System.Windows.Forms.Label();
            this.checkBoxEnableScripts = new System.Windows.Forms.CheckBox();
            this.buttonEditScript = new System.Windows.Forms.Button();
            this.buttonRunScript = new System.Windows.Forms.Button();
            this.groupBoxFreezeCurve = new System.Windows.Forms.GroupBox();
            this.labelServingTempGelato = new System.Windows.Forms.Label();
            this.textBoxServingTempGelato = new System.Windows.Forms.TextBox();
            this.radioFreezeCurveCustom = new System.Windows.Forms.RadioButton();
            this.radioFreezeCurveStandard = new System.Windows.Forms.RadioButton();
            this.checkBoxShowNutrients = new System.Windows.Forms.CheckBox();
            this.buttonDefaultTemperatures = new System.Windows.Forms.Button();
            this.groupBoxTemperature.SuspendLayout();
            this.groupBoxFreezeCurve.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, StringTable.GetText15());
            this.buttonOK.Name = StringTable.GetText15();
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, StringTable.GetText14());
            this.buttonCancel.Name = StringTable.GetText14();
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxTemperature
            // 
            this.groupBoxTemperature.Controls.Add(this.radioFahrenheit);
            this.groupBoxTemperature.Controls.Add(this.radioCelsius);
            resources.ApplyResources(this.groupBoxTemperature, StringTable.GetText266());
            this.groupBoxTemperature.Name = StringTable.GetText266();
            this.groupBoxTemperature.TabStop = false;
            // 
            // radioFahrenheit
            // 
            resources.ApplyResources(this.radioFahrenheit, StringTable.GetText24());
            this.radioFahrenheit.Name = StringTable.GetText24();
            this.radioFahrenheit.UseVisualStyleBackColor = true;
            // 
            // radioCelsius
            // 
            resources.ApplyResources(this.radioCelsius, StringTable.GetText23());
            this.radioCelsius.Checked = true;
            this.radioCelsius.Name = StringTable.GetText23();
            this.radioCelsius.TabStop = true;
            this.radioCelsius.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideStandardDatabase
            // 
            resources.ApplyResources(this.checkBoxHideStandardDatabase, StringTable.GetText782());
            this.checkBoxHideStandardDatabase.Name = StringTable.GetText782();
            this.checkBoxHideStandardDatabase.UseVisualStyleBackColor = true;
            // 
            // buttonSaveFileToDatabase
            // 
            resources.ApplyResources(this.buttonSaveFileToDatabase, StringTable.GetText113());
            this.buttonSaveFileToDatabase.Name = StringTable.GetText113();
            this.buttonSaveFileToDatabase.UseVisualStyleBackColor = true;
            this.buttonSaveFileToDatabase.Click += new System.EventHandler(this.buttonSaveFileToDatabase_Click);
            // 
            // buttonAutoUpdate
            // 
            resources.ApplyResources(this.buttonAutoUpdate, StringTable.GetText140());
            this.buttonAutoUpdate.Name = StringTable.GetText140();
            this.buttonAutoUpdate.UseVisualStyleBackColor = true;
            this.buttonAutoUpdate.Click += new System.EventHandler(this.buttonAutoUpdate_Click);
            // 
            // buttonOpenDataFolder
            // 
            resources.ApplyResources(this.buttonOpenDataFolder, StringTable.GetText128());
            this.buttonOpenDataFolder.Name = StringTable.GetText128();
            this.buttonOpenDataFolder.UseVisualStyleBackColor = true;
            this.buttonOpenDataFolder.Click += new System.EventHandler(this.buttonOpenDataFolder_Click);
            // 
            // labelServingTempIceCream
            // 
            resources.ApplyResources(this.labelServingTempIceCream, StringTable.GetText22());
            this.labelServingTempIceCream.Name = StringTable.GetText22();
            // 
            // textBoxServingTempIceCream
            // 
            resources.ApplyResources(this.textBoxServingTempIceCream, StringTable.GetText194());
            this.textBoxServingTempIceCream.Name = StringTable.GetText194();
            this.textBoxServingTempIceCream.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxServingTempIceCream_Validating);
            // 
            // checkBoxLoadLast
            // 
            resources.ApplyResources(this.checkBoxLoadLast, StringTable.GetText793());
            this.checkBoxLoadLast.Name = StringTable.GetText793();
            this.checkBoxLoadLast.UseVisualStyleBackColor = true;
            // 
            // labelVolume
            // 
            resources.ApplyResources(this.labelVolume, StringTable.GetText29());
            this.labelVolume.Name = StringTable.GetText29();
            // 
            // comboBoxVolume
            // 
            this.comboBoxVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVolume.FormattingEnabled = true;
            this.comboBoxVolume.Items.AddRange(new object[] {
            resources.GetString(StringTable.GetText2162()),
            resources.GetString(StringTable.GetText2163()),
            resources.GetString(StringTable.GetText2164()),
            resources.GetString(StringTable.GetText2165()),
            resources.GetString(StringTable.GetText2166()),
            resources.GetString(StringTable.GetText2167()),
            resources.GetString(StringTable.GetText2168()),
            resources.GetString(StringTable.GetText2169())});
            resources.ApplyResources(this.comboBoxVolume, StringTable.GetText2170());
            this.comboBoxVolume.Name = StringTable.GetText2170();
            // 
            // textBoxOverrun
            // 
            resources.ApplyResources(this.textBoxOverrun, StringTable.GetText448());
            this.textBoxOverrun.Name = StringTable.GetText448();
            this.textBoxOverrun.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOverrun_Validating);
            // 
            // labelOverrun
            // 
            resources.ApplyResources(this.labelOverrun, StringTable.GetText31());
            this.labelOverrun.Name = StringTable.GetText31();
            // 
            // labelOverrunUnit
            // 
            resources.ApplyResources(this.labelOverrunUnit, StringTable.GetText33());
            this.labelOverrunUnit.Name = StringTable.GetText33();
            // 
            // checkBoxShowFreezeCurve
            // 
            resources.ApplyResources(this.checkBoxShowFreezeCurve, StringTable.GetText2171());
            this.checkBoxShowFreezeCurve.Name = StringTable.GetText2171();
            this.checkBoxShowFreezeCurve.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowAllergy
            // 
            resources.ApplyResources(this.checkBoxShowAllergy, StringTable.GetText797());
            this.checkBoxShowAllergy.Name = StringTable.GetText797();
            this.checkBoxShowAllergy.UseVisualStyleBackColor = true;
            // 
            // buttonMessages
            // 
            resources.ApplyResources(this.buttonMessages, StringTable.GetText130());
            this.buttonMessages.Name = StringTable.GetText130();
            this.buttonMessages.UseVisualStyleBackColor = true;
            this.buttonMessages.Click += new System.EventHandler(this.buttonMessages_Click);
            // 
            // textBoxMaxRows
            // 
            resources.ApplyResources(this.textBoxMaxRows, StringTable.GetText801());
            this.textBoxMaxRows.Name = StringTable.GetText801();
            this.textBoxMaxRows.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMaxRows_Validating);
            // 
            // labelMaxRows
            // 
            resources.ApplyResources(this.labelMaxRows, StringTable.GetText126());
            this.labelMaxRows.Name = StringTable.GetText126();
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxLanguage, StringTable.GetText406());
            this.comboBoxLanguage.Name = StringTable.GetText406();
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // labelLanguage
            // 
            resources.ApplyResources(this.labelLanguage, StringTable.GetText139());
            this.labelLanguage.Name = StringTable.GetText139();
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonTranslate, StringTable.GetText967());
            this.buttonTranslate.Name = StringTable.GetText967();
            this.buttonTranslate.UseVisualStyleBackColor = true;
            this.buttonTranslate.Click += new System.EventHandler(this.buttonTranslate_Click);
            // 
            // checkBoxTranslateIngredients
            // 
            resources.ApplyResources(this.checkBoxTranslateIngredients, StringTable.GetText788());
            this.checkBoxTranslateIngredients.Name = StringTable.GetText788();
            this.checkBoxTranslateIngredients.UseVisualStyleBackColor = true;
            // 
            // labelTranslationCount
            // 
            resources.ApplyResources(this.labelTranslationCount, StringTable.GetText144());
            this.labelTranslationCount.Name = StringTable.GetText144();
            this.labelTranslationCount.Click += new System.EventHandler(this.labelTranslationCount_Click);
            // 
            // checkBoxEnableScripts
            // 
            resources.ApplyResources(this.checkBoxEnableScripts, StringTable.GetText799());
            this.checkBoxEnableScripts.Name = StringTable.GetText799();
            this.checkBoxEnableScripts.UseVisualStyleBackColor = true;
            // 
            // buttonEditScript
            // 
            this.buttonEditScript.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonEditScript, StringTable.GetText142());
            this.buttonEditScript.Name = StringTable.GetText142();
            this.buttonEditScript.UseVisualStyleBackColor = true;
            this.buttonEditScript.Click += new System.EventHandler(this.buttonEditScript_Click);
            // 
            // buttonRunScript
            // 
            this.buttonRunScript.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonRunScript, StringTable.GetText575());
            this.buttonRunScript.Name = StringTable.GetText575();
            this.buttonRunScript.UseVisualStyleBackColor = true;
            this.buttonRunScript.Click += new System.EventHandler(this.buttonRunScript_Click);
            // 
            // groupBoxFreezeCurve
            // 
            this.groupBoxFreezeCurve.Controls.Add(this.buttonDefaultTemperatures);
            this.groupBoxFreezeCurve.Controls.Add(this.labelServingTempGelato);
            this.groupBoxFreezeCurve.Controls.Add(this.textBoxServingTempGelato);
            this.groupBoxFreezeCurve.Controls.Add(this.radioFreezeCurveCustom);
            this.groupBoxFreezeCurve.Controls.Add(this.radioFreezeCurveStandard);
            this.groupBoxFreezeCurve.Controls.Add(this.checkBoxShowFreezeCurve);
            this.groupBoxFreezeCurve.Controls.Add(this.labelServingTempIceCream);
            this.groupBoxFreezeCurve.Controls.Add(this.textBoxServingTempIceCream);
            resources.ApplyResources(this.groupBoxFreezeCurve, StringTable.GetText278());
            this.groupBoxFreezeCurve.Name = StringTable.GetText278();
            this.groupBoxFreezeCurve.TabStop = false;
            // 
            // labelServingTempGelato
            // 
            resources.ApplyResources(this.labelServingTempGelato, StringTable.GetText156());
            this.labelServingTempGelato.Name = StringTable.GetText156();
            // 
            // textBoxServingTempGelato
            // 
            resources.ApplyResources(this.textBoxServingTempGelato, StringTable.GetText802());
            this.textBoxServingTempGelato.Name = StringTable.GetText802();
            this.textBoxServingTempGelato.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxServingTempGelato_Validating);
            // 
            // radioFreezeCurveCustom
            // 
            resources.ApplyResources(this.radioFreezeCurveCustom, StringTable.GetText2172());
            this.radioFreezeCurveCustom.Name = StringTable.GetText2172();
            this.radioFreezeCurveCustom.UseVisualStyleBackColor = true;
            // 
            // radioFreezeCurveStandard
            // 
            resources.ApplyResources(this.radioFreezeCurveStandard, StringTable.GetText789());
            this.radioFreezeCurveStandard.Checked = true;
            this.radioFreezeCurveStandard.Name = StringTable.GetText789();
            this.radioFreezeCurveStandard.TabStop = true;
            this.radioFreezeCurveStandard.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowNutrients
            // 
            resources.ApplyResources(this.checkBoxShowNutrients, StringTable.GetText798());
            this.checkBoxShowNutrients.Name = StringTable.GetText798();
            this.checkBoxShowNutrients.UseVisualStyleBackColor = true;
            // 
            // buttonDefaultTemperatures
            // 
            resources.ApplyResources(this.buttonDefaultTemperatures, StringTable.GetText997());
            this.buttonDefaultTemperatures.Name = StringTable.GetText997();
            this.buttonDefaultTemperatures.UseVisualStyleBackColor = true;
            this.buttonDefaultTemperatures.Click += new System.EventHandler(this.buttonDefaultTemperatures_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.checkBoxShowNutrients);
            this.Controls.Add(this.groupBoxFreezeCurve);
            this.Controls.Add(this.buttonRunScript);
            this.Controls.Add(this.buttonEditScript);
            this.Controls.Add(this.checkBoxEnableScripts);
            this.Controls.Add(this.labelTranslationCount);
            this.Controls.Add(this.checkBoxTranslateIngredients);
            this.Controls.Add(this.buttonTranslate);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.textBoxMaxRows);
            this.Controls.Add(this.labelMaxRows);
            this.Controls.Add(this.buttonMessages);
            this.Controls.Add(this.checkBoxShowAllergy);
            this.Controls.Add(this.labelOverrunUnit);
            this.Controls.Add(this.textBoxOverrun);
            this.Controls.Add(this.labelOverrun);
            this.Controls.Add(this.comboBoxVolume);
            this.Controls.Add(this.labelVolume);
            this.Controls.Add(this.checkBoxLoadLast);
            this.Controls.Add(this.buttonOpenDataFolder);
            this.Controls.Add(this.buttonAutoUpdate);
            this.Controls.Add(this.buttonSaveFileToDatabase);
            this.Controls.Add(this.checkBoxHideStandardDatabase);
            this.Controls.Add(this.groupBoxTemperature);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText2173();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.groupBoxTemperature.ResumeLayout(false);
            this.groupBoxTemperature.PerformLayout();
            this.groupBoxFreezeCurve.ResumeLayout(false);
            this.groupBoxFreezeCurve.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxTemperature;
        private System.Windows.Forms.RadioButton radioFahrenheit;
        private System.Windows.Forms.RadioButton radioCelsius;
        private System.Windows.Forms.CheckBox checkBoxHideStandardDatabase;
        private System.Windows.Forms.Button buttonSaveFileToDatabase;
        private System.Windows.Forms.Button buttonAutoUpdate;
        private System.Windows.Forms.Button buttonOpenDataFolder;
        private System.Windows.Forms.Label labelServingTempIceCream;
        private System.Windows.Forms.TextBox textBoxServingTempIceCream;
        private System.Windows.Forms.CheckBox checkBoxLoadLast;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.ComboBox comboBoxVolume;
        private System.Windows.Forms.TextBox textBoxOverrun;
        private System.Windows.Forms.Label labelOverrun;
        private System.Windows.Forms.Label labelOverrunUnit;
        private System.Windows.Forms.CheckBox checkBoxShowFreezeCurve;
        private System.Windows.Forms.CheckBox checkBoxShowAllergy;
        private System.Windows.Forms.Button buttonMessages;
        private System.Windows.Forms.TextBox textBoxMaxRows;
        private System.Windows.Forms.Label labelMaxRows;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Button buttonTranslate;
        private System.Windows.Forms.CheckBox checkBoxTranslateIngredients;
        private System.Windows.Forms.Label labelTranslationCount;
        private System.Windows.Forms.CheckBox checkBoxEnableScripts;
        private System.Windows.Forms.Button buttonEditScript;
        private System.Windows.Forms.Button buttonRunScript;
        private System.Windows.Forms.GroupBox groupBoxFreezeCurve;
        private System.Windows.Forms.RadioButton radioFreezeCurveCustom;
        private System.Windows.Forms.RadioButton radioFreezeCurveStandard;
        private System.Windows.Forms.Label labelServingTempGelato;
        private System.Windows.Forms.TextBox textBoxServingTempGelato;
        private System.Windows.Forms.CheckBox checkBoxShowNutrients;
        private System.Windows.Forms.Button buttonDefaultTemperatures;
    }
}
