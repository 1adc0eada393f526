namespace IceCreamCalculator
{
    partial class IngredientDatabaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngredientDatabaseForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonModify = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelBottomButtons = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.buttonOpenRecipes = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonPrvew = new System.Windows.Forms.Button();
            this.buttonExportDatabase = new System.Windows.Forms.Button();
            this.buttonClaim = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonAddCat2 = new System.Windows.Forms.Button();
            this.buttonAddIngredient = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCategory = new System.Windows.Forms.Button();
            this.buttonAllergies = new System.Windows.Forms.Button();
            this.groupBoxByType = new System.Windows.Forms.GroupBox();
            this.btnUSDA = new System.Windows.Forms.Button();
            this.buttonAddNutrients = new System.Windows.Forms.Button();
            this.buttonClearNegative = new System.Windows.Forms.Button();
            this.textBoxNegative = new System.Windows.Forms.TextBox();
            this.labelSearch = new System.Windows.Forms.Label();
            this.buttonClearCategory = new System.Windows.Forms.Button();
            this.textBoxCategory = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelCount = new System.Windows.Forms.Label();
            this.checkBoxDefaultCategory = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkboxOnlyShowSignedByMe = new System.Windows.Forms.CheckBox();
            this.checkboxIncludeCommonIngredients = new System.Windows.Forms.CheckBox();
            this.checkboxIncludeMyCustomIngredients = new System.Windows.Forms.CheckBox();
            this.buttonNameClear = new System.Windows.Forms.Button();
            this.textBoxIngredient = new System.Windows.Forms.TextBox();
            this.labelVerified = new System.Windows.Forms.Label();
            this.buttonAddCategory = new System.Windows.Forms.Button();
            this.buttonDeleteCategory = new System.Windows.Forms.Button();
            this.labelCategory = new System.Windows.Forms.Label();
            this.comboboxCategory = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.buttonCompare = new System.Windows.Forms.Button();
            this.panelBottomButtons.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxByType.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonModify
            // 
            resources.ApplyResources(this.buttonModify, "buttonModify");
            this.buttonModify.FlatAppearance.BorderSize = 0;
            this.buttonModify.Name = "buttonModify";
            this.toolTip.SetToolTip(this.buttonModify, resources.GetString("buttonModify.ToolTip"));
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.FlatAppearance.BorderSize = 0;
            this.buttonDelete.Name = "buttonDelete";
            this.toolTip.SetToolTip(this.buttonDelete, resources.GetString("buttonDelete.ToolTip"));
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.FlatAppearance.BorderSize = 0;
            this.buttonNew.Name = "buttonNew";
            this.toolTip.SetToolTip(this.buttonNew, resources.GetString("buttonNew.ToolTip"));
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOpen_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // panelBottomButtons
            // 
            this.panelBottomButtons.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelBottomButtons.Controls.Add(this.buttonOK);
            this.panelBottomButtons.Controls.Add(this.buttonCancel);
            resources.ApplyResources(this.panelBottomButtons, "panelBottomButtons");
            this.panelBottomButtons.Name = "panelBottomButtons";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.buttonCompare);
            this.panelMain.Controls.Add(this.buttonOpenRecipes);
            this.panelMain.Controls.Add(this.buttonImport);
            this.panelMain.Controls.Add(this.buttonPrvew);
            this.panelMain.Controls.Add(this.buttonExportDatabase);
            this.panelMain.Controls.Add(this.buttonClaim);
            this.panelMain.Controls.Add(this.buttonUpdate);
            this.panelMain.Controls.Add(this.buttonAddCat2);
            this.panelMain.Controls.Add(this.buttonModify);
            this.panelMain.Controls.Add(this.buttonDelete);
            this.panelMain.Controls.Add(this.buttonNew);
            this.panelMain.Controls.Add(this.buttonAddIngredient);
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            // 
            // buttonOpenRecipes
            // 
            resources.ApplyResources(this.buttonOpenRecipes, "buttonOpenRecipes");
            this.buttonOpenRecipes.FlatAppearance.BorderSize = 0;
            this.buttonOpenRecipes.Name = "buttonOpenRecipes";
            this.toolTip.SetToolTip(this.buttonOpenRecipes, resources.GetString("buttonOpenRecipes.ToolTip"));
            this.buttonOpenRecipes.UseVisualStyleBackColor = true;
            this.buttonOpenRecipes.Click += new System.EventHandler(this.ButtonOpenRecipes_Click);
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.FlatAppearance.BorderSize = 0;
            this.buttonImport.Name = "buttonImport";
            this.toolTip.SetToolTip(this.buttonImport, resources.GetString("buttonImport.ToolTip"));
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.ButtonImport_Click);
            // 
            // buttonPrvew
            // 
            resources.ApplyResources(this.buttonPrvew, "buttonPrvew");
            this.buttonPrvew.FlatAppearance.BorderSize = 0;
            this.buttonPrvew.Name = "buttonPrvew";
            this.toolTip.SetToolTip(this.buttonPrvew, resources.GetString("buttonPrvew.ToolTip"));
            this.buttonPrvew.UseVisualStyleBackColor = true;
            this.buttonPrvew.Click += new System.EventHandler(this.ButtonPrvew_Click);
            // 
            // buttonExportDatabase
            // 
            resources.ApplyResources(this.buttonExportDatabase, "buttonExportDatabase");
            this.buttonExportDatabase.FlatAppearance.BorderSize = 0;
            this.buttonExportDatabase.Name = "buttonExportDatabase";
            this.toolTip.SetToolTip(this.buttonExportDatabase, resources.GetString("buttonExportDatabase.ToolTip"));
            this.buttonExportDatabase.UseVisualStyleBackColor = true;
            this.buttonExportDatabase.Click += new System.EventHandler(this.ButtonExportDatabase_Click);
            // 
            // buttonClaim
            // 
            resources.ApplyResources(this.buttonClaim, "buttonClaim");
            this.buttonClaim.FlatAppearance.BorderSize = 0;
            this.buttonClaim.Name = "buttonClaim";
            this.toolTip.SetToolTip(this.buttonClaim, resources.GetString("buttonClaim.ToolTip"));
            this.buttonClaim.UseVisualStyleBackColor = true;
            this.buttonClaim.Click += new System.EventHandler(this.ButtonClaim_Click);
            // 
            // buttonUpdate
            // 
            resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
            this.buttonUpdate.FlatAppearance.BorderSize = 0;
            this.buttonUpdate.Name = "buttonUpdate";
            this.toolTip.SetToolTip(this.buttonUpdate, resources.GetString("buttonUpdate.ToolTip"));
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // buttonAddCat2
            // 
            resources.ApplyResources(this.buttonAddCat2, "buttonAddCat2");
            this.buttonAddCat2.FlatAppearance.BorderSize = 0;
            this.buttonAddCat2.Name = "buttonAddCat2";
            this.toolTip.SetToolTip(this.buttonAddCat2, resources.GetString("buttonAddCat2.ToolTip"));
            this.buttonAddCat2.UseVisualStyleBackColor = true;
            this.buttonAddCat2.Click += new System.EventHandler(this.ButtonAddCat2_Click);
            // 
            // buttonAddIngredient
            // 
            resources.ApplyResources(this.buttonAddIngredient, "buttonAddIngredient");
            this.buttonAddIngredient.FlatAppearance.BorderSize = 0;
            this.buttonAddIngredient.Name = "buttonAddIngredient";
            this.toolTip.SetToolTip(this.buttonAddIngredient, resources.GetString("buttonAddIngredient.ToolTip"));
            this.buttonAddIngredient.UseVisualStyleBackColor = true;
            this.buttonAddIngredient.Click += new System.EventHandler(this.AddIngredient_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonCategory);
            this.panel1.Controls.Add(this.buttonAllergies);
            this.panel1.Controls.Add(this.groupBoxByType);
            this.panel1.Controls.Add(this.buttonClearNegative);
            this.panel1.Controls.Add(this.textBoxNegative);
            this.panel1.Controls.Add(this.labelSearch);
            this.panel1.Controls.Add(this.buttonClearCategory);
            this.panel1.Controls.Add(this.textBoxCategory);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.checkBoxDefaultCategory);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.buttonNameClear);
            this.panel1.Controls.Add(this.textBoxIngredient);
            this.panel1.Controls.Add(this.labelVerified);
            this.panel1.Controls.Add(this.buttonAddCategory);
            this.panel1.Controls.Add(this.buttonDeleteCategory);
            this.panel1.Controls.Add(this.labelCategory);
            this.panel1.Controls.Add(this.comboboxCategory);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonCategory
            // 
            resources.ApplyResources(this.buttonCategory, "buttonCategory");
            this.buttonCategory.Name = "buttonCategory";
            this.buttonCategory.UseVisualStyleBackColor = true;
            this.buttonCategory.Click += new System.EventHandler(this.ButtonCategory_Click);
            // 
            // buttonAllergies
            // 
            resources.ApplyResources(this.buttonAllergies, "buttonAllergies");
            this.buttonAllergies.Name = "buttonAllergies";
            this.buttonAllergies.UseVisualStyleBackColor = true;
            this.buttonAllergies.Click += new System.EventHandler(this.ButtonAllergies_Click);
            // 
            // groupBoxByType
            // 
            this.groupBoxByType.Controls.Add(this.btnUSDA);
            this.groupBoxByType.Controls.Add(this.buttonAddNutrients);
            resources.ApplyResources(this.groupBoxByType, "groupBoxByType");
            this.groupBoxByType.Name = "groupBoxByType";
            this.groupBoxByType.TabStop = false;
            // 
            // btnUSDA
            // 
            resources.ApplyResources(this.btnUSDA, "btnUSDA");
            this.btnUSDA.Name = "btnUSDA";
            this.btnUSDA.UseVisualStyleBackColor = true;
            this.btnUSDA.Click += new System.EventHandler(this.BtnUSDA_Click);
            // 
            // buttonAddNutrients
            // 
            resources.ApplyResources(this.buttonAddNutrients, "buttonAddNutrients");
            this.buttonAddNutrients.Name = "buttonAddNutrients";
            this.buttonAddNutrients.UseVisualStyleBackColor = true;
            this.buttonAddNutrients.Click += new System.EventHandler(this.ButtonAddNutrients_Click);
            // 
            // buttonClearNegative
            // 
            this.buttonClearNegative.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonClearNegative, "buttonClearNegative");
            this.buttonClearNegative.Name = "buttonClearNegative";
            this.toolTip.SetToolTip(this.buttonClearNegative, resources.GetString("buttonClearNegative.ToolTip"));
            this.buttonClearNegative.UseVisualStyleBackColor = true;
            this.buttonClearNegative.Click += new System.EventHandler(this.buttonClearNegative_Click);
            // 
            // textBoxNegative
            // 
            resources.ApplyResources(this.textBoxNegative, "textBoxNegative");
            this.textBoxNegative.Name = "textBoxNegative";
            this.textBoxNegative.TextChanged += new System.EventHandler(this.textBoxNegative_TextChanged);
            // 
            // labelSearch
            // 
            resources.ApplyResources(this.labelSearch, "labelSearch");
            this.labelSearch.Name = "labelSearch";
            // 
            // buttonClearCategory
            // 
            this.buttonClearCategory.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonClearCategory, "buttonClearCategory");
            this.buttonClearCategory.Name = "buttonClearCategory";
            this.toolTip.SetToolTip(this.buttonClearCategory, resources.GetString("buttonClearCategory.ToolTip"));
            this.buttonClearCategory.UseVisualStyleBackColor = true;
            this.buttonClearCategory.Click += new System.EventHandler(this.buttonClearCategory_Click);
            // 
            // textBoxCategory
            // 
            resources.ApplyResources(this.textBoxCategory, "textBoxCategory");
            this.textBoxCategory.Name = "textBoxCategory";
            this.textBoxCategory.TextChanged += new System.EventHandler(this.textBoxCategory_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Controls.Add(this.labelCount);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // labelCount
            // 
            resources.ApplyResources(this.labelCount, "labelCount");
            this.labelCount.ForeColor = System.Drawing.Color.DimGray;
            this.labelCount.Name = "labelCount";
            // 
            // checkBoxDefaultCategory
            // 
            resources.ApplyResources(this.checkBoxDefaultCategory, "checkBoxDefaultCategory");
            this.checkBoxDefaultCategory.Name = "checkBoxDefaultCategory";
            this.toolTip.SetToolTip(this.checkBoxDefaultCategory, resources.GetString("checkBoxDefaultCategory.ToolTip"));
            this.checkBoxDefaultCategory.UseVisualStyleBackColor = true;
            this.checkBoxDefaultCategory.CheckedChanged += new System.EventHandler(this.checkBoxDefaultCategory_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkboxOnlyShowSignedByMe);
            this.groupBox1.Controls.Add(this.checkboxIncludeCommonIngredients);
            this.groupBox1.Controls.Add(this.checkboxIncludeMyCustomIngredients);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkboxOnlyShowSignedByMe
            // 
            resources.ApplyResources(this.checkboxOnlyShowSignedByMe, "checkboxOnlyShowSignedByMe");
            this.checkboxOnlyShowSignedByMe.Checked = true;
            this.checkboxOnlyShowSignedByMe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxOnlyShowSignedByMe.Name = "checkboxOnlyShowSignedByMe";
            this.checkboxOnlyShowSignedByMe.UseVisualStyleBackColor = true;
            this.checkboxOnlyShowSignedByMe.CheckedChanged += new System.EventHandler(this.checkboxIncludeMyCustomIngredients_CheckedChanged);
            // 
            // checkboxIncludeCommonIngredients
            // 
            resources.ApplyResources(this.checkboxIncludeCommonIngredients, "checkboxIncludeCommonIngredients");
            this.checkboxIncludeCommonIngredients.Checked = true;
            this.checkboxIncludeCommonIngredients.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxIncludeCommonIngredients.Name = "checkboxIncludeCommonIngredients";
            this.checkboxIncludeCommonIngredients.UseVisualStyleBackColor = true;
            this.checkboxIncludeCommonIngredients.CheckedChanged += new System.EventHandler(this.checkboxIncludeMyCustomIngredients_CheckedChanged);
            // 
            // checkboxIncludeMyCustomIngredients
            // 
            resources.ApplyResources(this.checkboxIncludeMyCustomIngredients, "checkboxIncludeMyCustomIngredients");
            this.checkboxIncludeMyCustomIngredients.Checked = true;
            this.checkboxIncludeMyCustomIngredients.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxIncludeMyCustomIngredients.Name = "checkboxIncludeMyCustomIngredients";
            this.checkboxIncludeMyCustomIngredients.UseVisualStyleBackColor = true;
            this.checkboxIncludeMyCustomIngredients.CheckedChanged += new System.EventHandler(this.checkboxIncludeMyCustomIngredients_CheckedChanged);
            // 
            // buttonNameClear
            // 
            this.buttonNameClear.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonNameClear, "buttonNameClear");
            this.buttonNameClear.Name = "buttonNameClear";
            this.toolTip.SetToolTip(this.buttonNameClear, resources.GetString("buttonNameClear.ToolTip"));
            this.buttonNameClear.UseVisualStyleBackColor = true;
            this.buttonNameClear.Click += new System.EventHandler(this.buttonClearName_Click);
            // 
            // textBoxIngredient
            // 
            resources.ApplyResources(this.textBoxIngredient, "textBoxIngredient");
            this.textBoxIngredient.Name = "textBoxIngredient";
            this.textBoxIngredient.TextChanged += new System.EventHandler(this.textBoxIngredient_TextChanged);
            // 
            // labelVerified
            // 
            resources.ApplyResources(this.labelVerified, "labelVerified");
            this.labelVerified.Name = "labelVerified";
            // 
            // buttonAddCategory
            // 
            this.buttonAddCategory.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonAddCategory, "buttonAddCategory");
            this.buttonAddCategory.Name = "buttonAddCategory";
            this.toolTip.SetToolTip(this.buttonAddCategory, resources.GetString("buttonAddCategory.ToolTip"));
            this.buttonAddCategory.UseVisualStyleBackColor = true;
            this.buttonAddCategory.Click += new System.EventHandler(this.ButtonAddCategory_Click);
            // 
            // buttonDeleteCategory
            // 
            this.buttonDeleteCategory.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonDeleteCategory, "buttonDeleteCategory");
            this.buttonDeleteCategory.Name = "buttonDeleteCategory";
            this.toolTip.SetToolTip(this.buttonDeleteCategory, resources.GetString("buttonDeleteCategory.ToolTip"));
            this.buttonDeleteCategory.UseVisualStyleBackColor = true;
            this.buttonDeleteCategory.Click += new System.EventHandler(this.buttonDeleteCategory_Click);
            // 
            // labelCategory
            // 
            resources.ApplyResources(this.labelCategory, "labelCategory");
            this.labelCategory.Name = "labelCategory";
            // 
            // comboboxCategory
            // 
            this.comboboxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxCategory.FormattingEnabled = true;
            resources.ApplyResources(this.comboboxCategory, "comboboxCategory");
            this.comboboxCategory.Name = "comboboxCategory";
            this.comboboxCategory.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // toolTip
            // 
            this.toolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.ButtonCategory_Popup);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToOrderColumns = true;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20});
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView.EnableHeadersVisualStyles = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.ShowEditingIcon = false;
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellDoubleClick);
            this.dataGridView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.DataGridView1_SortCompare);
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            resources.ApplyResources(this.Column11, "Column11");
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            resources.ApplyResources(this.Column12, "Column12");
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            resources.ApplyResources(this.Column13, "Column13");
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Column14
            // 
            resources.ApplyResources(this.Column14, "Column14");
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // Column15
            // 
            resources.ApplyResources(this.Column15, "Column15");
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            // 
            // Column16
            // 
            resources.ApplyResources(this.Column16, "Column16");
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            // 
            // Column17
            // 
            resources.ApplyResources(this.Column17, "Column17");
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // Column18
            // 
            resources.ApplyResources(this.Column18, "Column18");
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            // 
            // Column19
            // 
            resources.ApplyResources(this.Column19, "Column19");
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            // 
            // Column20
            // 
            this.Column20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column20, "Column20");
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
            // 
            // printPreviewDialog
            // 
            resources.ApplyResources(this.printPreviewDialog, "printPreviewDialog");
            this.printPreviewDialog.Name = "printPreviewDialog";
            // 
            // buttonCompare
            // 
            resources.ApplyResources(this.buttonCompare, "buttonCompare");
            this.buttonCompare.FlatAppearance.BorderSize = 0;
            this.buttonCompare.Name = "buttonCompare";
            this.toolTip.SetToolTip(this.buttonCompare, resources.GetString("buttonCompare.ToolTip"));
            this.buttonCompare.UseVisualStyleBackColor = true;
            this.buttonCompare.Click += new System.EventHandler(this.buttonCompare_Click);
            // 
            // IngredientDatabaseForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelBottomButtons);
            this.MinimizeBox = false;
            this.Name = "IngredientDatabaseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IngredientDatabaseForm_FormClosing);
            this.Load += new System.EventHandler(this.IngForm_Load);
            this.Shown += new System.EventHandler(this.IngredientDatabaseForm_Shown);
            this.panelBottomButtons.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxByType.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelBottomButtons;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Button buttonAddCat2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonNameClear;
        private System.Windows.Forms.TextBox textBoxIngredient;
        private System.Windows.Forms.Label labelVerified;
        private System.Windows.Forms.Button buttonAddCategory;
        private System.Windows.Forms.Button buttonDeleteCategory;
        private System.Windows.Forms.Label labelCategory;
        private System.Windows.Forms.ComboBox comboboxCategory;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Button btnUSDA;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkboxIncludeCommonIngredients;
        private System.Windows.Forms.CheckBox checkboxIncludeMyCustomIngredients;
        private System.Windows.Forms.CheckBox checkBoxDefaultCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Button buttonClearNegative;
        private System.Windows.Forms.TextBox textBoxNegative;
        private System.Windows.Forms.Label labelSearch;
        private System.Windows.Forms.Button buttonClearCategory;
        private System.Windows.Forms.TextBox textBoxCategory;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonAddIngredient;
        private System.Windows.Forms.GroupBox groupBoxByType;
        private System.Windows.Forms.Button buttonAddNutrients;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonCategory;
        private System.Windows.Forms.Button buttonAllergies;
        private System.Windows.Forms.Button buttonClaim;
        private System.Windows.Forms.CheckBox checkboxOnlyShowSignedByMe;
        private System.Windows.Forms.Button buttonExportDatabase;
        private System.Windows.Forms.Button buttonPrvew;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonOpenRecipes;
        private System.Windows.Forms.Button buttonCompare;
    }
}
