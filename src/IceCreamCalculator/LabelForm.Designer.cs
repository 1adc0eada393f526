using StringTable = Localization.StringTable;

namespace IceCreamCalculator
{
    partial class LabelForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView recipeGrid;
        private System.Windows.Forms.Button addRecipeButton;
        private System.Windows.Forms.Button removeRecipeButton;
        private System.Windows.Forms.Button editRecipeButton;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox qtyTotalTextBox;
        private System.Windows.Forms.TextBox weightTotalTextBox;
        private System.Windows.Forms.TextBox costTotalTextBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel separatorPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtyColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn costColumn;
        private System.Windows.Forms.RadioButton recipeRadioButton;
        private System.Windows.Forms.RadioButton filterRadioButton;
        private System.Windows.Forms.Button openRecipesButton;
        private System.Windows.Forms.Button verifyButton;
        private System.Windows.Forms.TextBox recipeCostTextBox;
        private System.Windows.Forms.TextBox recipeWeightTextBox;
        private System.Windows.Forms.Label recipeLabel1;
        private System.Windows.Forms.Label recipeLabel2;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.Panel recipePanel;
        private System.Windows.Forms.Button ingredientInfoButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.ListBox templateList;
        private System.Windows.Forms.Label templatesLabel;
        private System.Windows.Forms.Button addTemplateButton;
        private System.Windows.Forms.Button deleteTemplateButton;
        private System.Windows.Forms.Button openTemplateButton;
        private System.Windows.Forms.Button applyTemplateButton;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.Button tagsButton;
        private System.Windows.Forms.ComboBox filterCombo;
        private System.Windows.Forms.Button addFilterButton;
        private System.Windows.Forms.Button deleteFilterButton;
        private System.Windows.Forms.Button clearQuantitiesButton;
        private System.Windows.Forms.Button verifyRecipeButton;
        private System.Windows.Forms.Panel filterPanel;
        private System.Windows.Forms.Button databaseButton;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelForm));
            this.recipeGrid = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addRecipeButton = new System.Windows.Forms.Button();
            this.removeRecipeButton = new System.Windows.Forms.Button();
            this.editRecipeButton = new System.Windows.Forms.Button();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.separatorPanel = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.ingredientInfoButton = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.qtyTotalTextBox = new System.Windows.Forms.TextBox();
            this.weightTotalTextBox = new System.Windows.Forms.TextBox();
            this.costTotalTextBox = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.openRecipesButton = new System.Windows.Forms.Button();
            this.verifyButton = new System.Windows.Forms.Button();
            this.recipeCostTextBox = new System.Windows.Forms.TextBox();
            this.recipeWeightTextBox = new System.Windows.Forms.TextBox();
            this.addTemplateButton = new System.Windows.Forms.Button();
            this.deleteTemplateButton = new System.Windows.Forms.Button();
            this.openTemplateButton = new System.Windows.Forms.Button();
            this.applyTemplateButton = new System.Windows.Forms.Button();
            this.addFilterButton = new System.Windows.Forms.Button();
            this.deleteFilterButton = new System.Windows.Forms.Button();
            this.clearQuantitiesButton = new System.Windows.Forms.Button();
            this.verifyRecipeButton = new System.Windows.Forms.Button();
            this.recipeRadioButton = new System.Windows.Forms.RadioButton();
            this.filterRadioButton = new System.Windows.Forms.RadioButton();
            this.recipeLabel1 = new System.Windows.Forms.Label();
            this.recipeLabel2 = new System.Windows.Forms.Label();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.recipePanel = new System.Windows.Forms.Panel();
            this.templateList = new System.Windows.Forms.ListBox();
            this.templatesLabel = new System.Windows.Forms.Label();
            this.settingsButton = new System.Windows.Forms.Button();
            this.tagsButton = new System.Windows.Forms.Button();
            this.filterCombo = new System.Windows.Forms.ComboBox();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.databaseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.recipeGrid)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.recipePanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // recipeGrid
            // 
            this.recipeGrid.AllowUserToAddRows = false;
            this.recipeGrid.AllowUserToDeleteRows = false;
            this.recipeGrid.AllowUserToResizeColumns = false;
            this.recipeGrid.AllowUserToResizeRows = false;
            resources.ApplyResources(this.recipeGrid, StringTable.GetText10());
            this.recipeGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.recipeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.qtyColumn,
            this.weightColumn,
            this.costColumn});
            this.recipeGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.recipeGrid.MultiSelect = false;
            this.recipeGrid.Name = StringTable.GetText10();
            this.recipeGrid.RowHeadersVisible = false;
            this.recipeGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.recipeGrid.ShowEditingIcon = false;
            this.recipeGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.recipeGrid_CellDoubleClick);
            this.recipeGrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.recipeGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.recipeGrid.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView1_SortCompare);
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.nameColumn, StringTable.GetText52());
            this.nameColumn.Name = StringTable.GetText52();
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // qtyColumn
            // 
            this.qtyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.qtyColumn, StringTable.GetText53());
            this.qtyColumn.Name = StringTable.GetText53();
            // 
            // weightColumn
            // 
            this.weightColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.weightColumn, StringTable.GetText16());
            this.weightColumn.Name = StringTable.GetText16();
            // 
            // costColumn
            // 
            this.costColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            resources.ApplyResources(this.costColumn, StringTable.GetText17());
            this.costColumn.Name = StringTable.GetText17();
            this.costColumn.ReadOnly = true;
            // 
            // addRecipeButton
            // 
            resources.ApplyResources(this.addRecipeButton, StringTable.GetText13());
            this.addRecipeButton.Name = StringTable.GetText13();
            this.toolTip.SetToolTip(this.addRecipeButton, resources.GetString(StringTable.GetText960()));
            this.addRecipeButton.UseVisualStyleBackColor = true;
            this.addRecipeButton.Click += new System.EventHandler(this.addRecipeButton_Click);
            // 
            // removeRecipeButton
            // 
            resources.ApplyResources(this.removeRecipeButton, StringTable.GetText12());
            this.removeRecipeButton.Name = StringTable.GetText12();
            this.toolTip.SetToolTip(this.removeRecipeButton, resources.GetString(StringTable.GetText500()));
            this.removeRecipeButton.UseVisualStyleBackColor = true;
            this.removeRecipeButton.Click += new System.EventHandler(this.removeRecipeButton_Click);
            // 
            // editRecipeButton
            // 
            resources.ApplyResources(this.editRecipeButton, StringTable.GetText1592());
            this.editRecipeButton.Name = StringTable.GetText1592();
            this.toolTip.SetToolTip(this.editRecipeButton, resources.GetString(StringTable.GetText1593()));
            this.editRecipeButton.UseVisualStyleBackColor = true;
            this.editRecipeButton.Click += new System.EventHandler(this.cbEdit_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPanel.Controls.Add(this.separatorPanel);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Controls.Add(this.printButton);
            resources.ApplyResources(this.buttonPanel, StringTable.GetText11());
            this.buttonPanel.Name = StringTable.GetText11();
            // 
            // separatorPanel
            // 
            this.separatorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.separatorPanel, StringTable.GetText218());
            this.separatorPanel.Name = StringTable.GetText218();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, StringTable.GetText130());
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = StringTable.GetText130();
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, StringTable.GetText142());
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = StringTable.GetText142();
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, StringTable.GetText113());
            this.printButton.Name = StringTable.GetText113();
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // ingredientInfoButton
            // 
            resources.ApplyResources(this.ingredientInfoButton, StringTable.GetText128());
            this.ingredientInfoButton.Name = StringTable.GetText128();
            this.ingredientInfoButton.UseVisualStyleBackColor = true;
            this.ingredientInfoButton.Click += new System.EventHandler(this.ingredientInfoButton_Click);
            // 
            // qtyTotalTextBox
            // 
            resources.ApplyResources(this.qtyTotalTextBox, StringTable.GetText1594());
            this.qtyTotalTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.qtyTotalTextBox.Name = StringTable.GetText1594();
            this.qtyTotalTextBox.ReadOnly = true;
            this.toolTip.SetToolTip(this.qtyTotalTextBox, resources.GetString(StringTable.GetText1595()));
            // 
            // weightTotalTextBox
            // 
            resources.ApplyResources(this.weightTotalTextBox, StringTable.GetText1596());
            this.weightTotalTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.weightTotalTextBox.Name = StringTable.GetText1596();
            this.weightTotalTextBox.ReadOnly = true;
            this.toolTip.SetToolTip(this.weightTotalTextBox, resources.GetString(StringTable.GetText1597()));
            // 
            // costTotalTextBox
            // 
            resources.ApplyResources(this.costTotalTextBox, StringTable.GetText1413());
            this.costTotalTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.costTotalTextBox.Name = StringTable.GetText1413();
            this.costTotalTextBox.ReadOnly = true;
            this.toolTip.SetToolTip(this.costTotalTextBox, resources.GetString(StringTable.GetText1598()));
            // 
            // toolTip
            // 
            this.toolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // openRecipesButton
            // 
            resources.ApplyResources(this.openRecipesButton, StringTable.GetText958());
            this.openRecipesButton.Name = StringTable.GetText958();
            this.toolTip.SetToolTip(this.openRecipesButton, resources.GetString(StringTable.GetText959()));
            this.openRecipesButton.UseVisualStyleBackColor = true;
            this.openRecipesButton.Click += new System.EventHandler(this.openRecipesButton_Click);
            // 
            // verifyButton
            // 
            resources.ApplyResources(this.verifyButton, StringTable.GetText1599());
            this.verifyButton.Name = StringTable.GetText1599();
            this.toolTip.SetToolTip(this.verifyButton, resources.GetString(StringTable.GetText1600()));
            this.verifyButton.UseVisualStyleBackColor = true;
            this.verifyButton.Click += new System.EventHandler(this.verifyButton_Click);
            // 
            // recipeCostTextBox
            // 
            this.recipeCostTextBox.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.recipeCostTextBox, StringTable.GetText1601());
            this.recipeCostTextBox.Name = StringTable.GetText1601();
            this.recipeCostTextBox.ReadOnly = true;
            this.toolTip.SetToolTip(this.recipeCostTextBox, resources.GetString(StringTable.GetText1602()));
            // 
            // recipeWeightTextBox
            // 
            this.recipeWeightTextBox.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.recipeWeightTextBox, StringTable.GetText1603());
            this.recipeWeightTextBox.Name = StringTable.GetText1603();
            this.recipeWeightTextBox.ReadOnly = true;
            this.toolTip.SetToolTip(this.recipeWeightTextBox, resources.GetString(StringTable.GetText1604()));
            // 
            // addTemplateButton
            // 
            resources.ApplyResources(this.addTemplateButton, StringTable.GetText140());
            this.addTemplateButton.Name = StringTable.GetText140();
            this.toolTip.SetToolTip(this.addTemplateButton, resources.GetString(StringTable.GetText141()));
            this.addTemplateButton.UseVisualStyleBackColor = true;
            this.addTemplateButton.Click += new System.EventHandler(this.addTemplateButton_Click);
            // 
            // deleteTemplateButton
            // 
            resources.ApplyResources(this.deleteTemplateButton, StringTable.GetText997());
            this.deleteTemplateButton.Name = StringTable.GetText997();
            this.toolTip.SetToolTip(this.deleteTemplateButton, resources.GetString(StringTable.GetText998()));
            this.deleteTemplateButton.UseVisualStyleBackColor = true;
            this.deleteTemplateButton.Click += new System.EventHandler(this.deleteTemplateButton_Click);
            // 
            // openTemplateButton
            // 
            resources.ApplyResources(this.openTemplateButton, StringTable.GetText963());
            this.openTemplateButton.Name = StringTable.GetText963();
            this.toolTip.SetToolTip(this.openTemplateButton, resources.GetString(StringTable.GetText964()));
            this.openTemplateButton.UseVisualStyleBackColor = true;
            this.openTemplateButton.Click += new System.EventHandler(this.openTemplateButton_Click);
            // 
            // applyTemplateButton
            // 
            resources.ApplyResources(this.applyTemplateButton, StringTable.GetText1044());
            this.applyTemplateButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.applyTemplateButton.Name = StringTable.GetText1044();
            this.toolTip.SetToolTip(this.applyTemplateButton, resources.GetString(StringTable.GetText1045()));
            this.applyTemplateButton.UseVisualStyleBackColor = false;
            this.applyTemplateButton.Click += new System.EventHandler(this.applyTemplateButton_Click);
            // 
            // addFilterButton
            // 
            resources.ApplyResources(this.addFilterButton, StringTable.GetText15());
            this.addFilterButton.Name = StringTable.GetText15();
            this.toolTip.SetToolTip(this.addFilterButton, resources.GetString(StringTable.GetText111()));
            this.addFilterButton.UseVisualStyleBackColor = true;
            this.addFilterButton.Click += new System.EventHandler(this.addFilterButton_Click);
            // 
            // deleteFilterButton
            // 
            resources.ApplyResources(this.deleteFilterButton, StringTable.GetText14());
            this.deleteFilterButton.Name = StringTable.GetText14();
            this.toolTip.SetToolTip(this.deleteFilterButton, resources.GetString(StringTable.GetText112()));
            this.deleteFilterButton.UseVisualStyleBackColor = true;
            this.deleteFilterButton.Click += new System.EventHandler(this.deleteFilterButton_Click);
            // 
            // clearQuantitiesButton
            // 
            resources.ApplyResources(this.clearQuantitiesButton, StringTable.GetText967());
            this.clearQuantitiesButton.Name = StringTable.GetText967();
            this.toolTip.SetToolTip(this.clearQuantitiesButton, resources.GetString(StringTable.GetText968()));
            this.clearQuantitiesButton.UseVisualStyleBackColor = true;
            this.clearQuantitiesButton.Click += new System.EventHandler(this.clearQuantitiesButton_Click);
            // 
            // verifyRecipeButton
            // 
            resources.ApplyResources(this.verifyRecipeButton, StringTable.GetText575());
            this.verifyRecipeButton.Name = StringTable.GetText575();
            this.toolTip.SetToolTip(this.verifyRecipeButton, resources.GetString(StringTable.GetText1004()));
            this.verifyRecipeButton.UseVisualStyleBackColor = true;
            this.verifyRecipeButton.Click += new System.EventHandler(this.verifyButton_Click);
            // 
            // recipeRadioButton
            // 
            resources.ApplyResources(this.recipeRadioButton, StringTable.GetText23());
            this.recipeRadioButton.Checked = true;
            this.recipeRadioButton.Name = StringTable.GetText23();
            this.recipeRadioButton.TabStop = true;
            this.recipeRadioButton.UseVisualStyleBackColor = true;
            this.recipeRadioButton.CheckedChanged += new System.EventHandler(this.radioButtonRecipe_CheckedChanged);
            // 
            // filterRadioButton
            // 
            resources.ApplyResources(this.filterRadioButton, StringTable.GetText24());
            this.filterRadioButton.Name = StringTable.GetText24();
            this.filterRadioButton.UseVisualStyleBackColor = true;
            this.filterRadioButton.CheckedChanged += new System.EventHandler(this.radioButtonRecipe_CheckedChanged);
            // 
            // recipeLabel1
            // 
            resources.ApplyResources(this.recipeLabel1, StringTable.GetText105());
            this.recipeLabel1.Name = StringTable.GetText105();
            // 
            // recipeLabel2
            // 
            resources.ApplyResources(this.recipeLabel2, StringTable.GetText106());
            this.recipeLabel2.Name = StringTable.GetText106();
            // 
            // printPreviewDialog
            // 
            resources.ApplyResources(this.printPreviewDialog, StringTable.GetText1054());
            this.printPreviewDialog.Name = StringTable.GetText1054();
            // 
            // recipePanel
            // 
            this.recipePanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.recipePanel.Controls.Add(this.verifyRecipeButton);
            this.recipePanel.Controls.Add(this.recipeLabel1);
            this.recipePanel.Controls.Add(this.recipeWeightTextBox);
            this.recipePanel.Controls.Add(this.recipeLabel2);
            this.recipePanel.Controls.Add(this.recipeCostTextBox);
            resources.ApplyResources(this.recipePanel, StringTable.GetText508());
            this.recipePanel.Name = StringTable.GetText508();
            // 
            // templateList
            // 
            resources.ApplyResources(this.templateList, StringTable.GetText418());
            this.templateList.FormattingEnabled = true;
            this.templateList.Name = StringTable.GetText418();
            this.templateList.DoubleClick += new System.EventHandler(this.templateList_DoubleClick);
            // 
            // templatesLabel
            // 
            resources.ApplyResources(this.templatesLabel, StringTable.GetText122());
            this.templatesLabel.Name = StringTable.GetText122();
            // 
            // settingsButton
            // 
            resources.ApplyResources(this.settingsButton, StringTable.GetText969());
            this.settingsButton.Name = StringTable.GetText969();
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // tagsButton
            // 
            resources.ApplyResources(this.tagsButton, StringTable.GetText993());
            this.tagsButton.Name = StringTable.GetText993();
            this.tagsButton.UseVisualStyleBackColor = true;
            this.tagsButton.Click += new System.EventHandler(this.tagsButton_Click);
            // 
            // filterCombo
            // 
            this.filterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterCombo.FormattingEnabled = true;
            resources.ApplyResources(this.filterCombo, StringTable.GetText1605());
            this.filterCombo.Name = StringTable.GetText1605();
            this.filterCombo.SelectedIndexChanged += new System.EventHandler(this.filterCombo_SelectedIndexChanged);
            // 
            // filterPanel
            // 
            resources.ApplyResources(this.filterPanel, StringTable.GetText578());
            this.filterPanel.Controls.Add(this.databaseButton);
            this.filterPanel.Controls.Add(this.filterCombo);
            this.filterPanel.Controls.Add(this.clearQuantitiesButton);
            this.filterPanel.Controls.Add(this.recipeGrid);
            this.filterPanel.Controls.Add(this.addFilterButton);
            this.filterPanel.Controls.Add(this.editRecipeButton);
            this.filterPanel.Controls.Add(this.deleteFilterButton);
            this.filterPanel.Controls.Add(this.removeRecipeButton);
            this.filterPanel.Controls.Add(this.addRecipeButton);
            this.filterPanel.Controls.Add(this.qtyTotalTextBox);
            this.filterPanel.Controls.Add(this.weightTotalTextBox);
            this.filterPanel.Controls.Add(this.costTotalTextBox);
            this.filterPanel.Controls.Add(this.openRecipesButton);
            this.filterPanel.Controls.Add(this.verifyButton);
            this.filterPanel.Name = StringTable.GetText578();
            // 
            // databaseButton
            // 
            resources.ApplyResources(this.databaseButton, StringTable.GetText1016());
            this.databaseButton.Image = global::Data.LocalizedResources.LoadBitmap08();
            this.databaseButton.Name = StringTable.GetText1016();
            this.toolTip.SetToolTip(this.databaseButton, resources.GetString(StringTable.GetText1017()));
            this.databaseButton.UseVisualStyleBackColor = true;
            this.databaseButton.Click += new System.EventHandler(this.databaseButton_Click);
            // 
            // LabelForm
            // 
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.tagsButton);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.applyTemplateButton);
            this.Controls.Add(this.addTemplateButton);
            this.Controls.Add(this.deleteTemplateButton);
            this.Controls.Add(this.openTemplateButton);
            this.Controls.Add(this.templatesLabel);
            this.Controls.Add(this.templateList);
            this.Controls.Add(this.ingredientInfoButton);
            this.Controls.Add(this.recipePanel);
            this.Controls.Add(this.filterRadioButton);
            this.Controls.Add(this.recipeRadioButton);
            this.Controls.Add(this.buttonPanel);
            this.MinimizeBox = false;
            this.Name = StringTable.GetText1606();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LabelForm_FormClosing);
            this.Load += new System.EventHandler(this.LabelForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.recipeGrid)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.recipePanel.ResumeLayout(false);
            this.recipePanel.PerformLayout();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
