namespace IceCreamCalculator
{
    partial class RecipeDBForm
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecipeDBForm));
            this.recipesDGV = new System.Windows.Forms.DataGridView();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModificationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InfoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatingColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonPanel1 = new System.Windows.Forms.Panel();
            this.showModifiedButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.buttonPanel2 = new System.Windows.Forms.Panel();
            this.removeButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.exportToLocalButton = new System.Windows.Forms.Button();
            this.addLocalButton = new System.Windows.Forms.Button();
            this.findInRCPXButton = new System.Windows.Forms.Button();
            this.addTagButton = new System.Windows.Forms.Button();
            this.editRatingButton = new System.Windows.Forms.Button();
            this.editInfoButton = new System.Windows.Forms.Button();
            this.duplicateButton = new System.Windows.Forms.Button();
            this.renameButton = new System.Windows.Forms.Button();
            this.menuPanel1 = new System.Windows.Forms.Panel();
            this.ingredientsFilterTB = new System.Windows.Forms.TextBox();
            this.ingredientsLabel = new System.Windows.Forms.Label();
            this.recipeCountLabel = new System.Windows.Forms.Label();
            this.tagFilterTB = new System.Windows.Forms.TextBox();
            this.tagLabel = new System.Windows.Forms.Label();
            this.clearButton = new System.Windows.Forms.Button();
            this.nameFilterTB = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.recipesDGV)).BeginInit();
            this.buttonPanel1.SuspendLayout();
            this.buttonPanel2.SuspendLayout();
            this.menuPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // recipesDGV
            // 
            this.recipesDGV.AllowUserToAddRows = false;
            this.recipesDGV.AllowUserToDeleteRows = false;
            this.recipesDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.recipesDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recipesDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.recipesDGV, "recipesDGV");
            this.recipesDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.recipesDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameColumn,
            this.WeightColumn,
            this.CreationColumn,
            this.ModificationColumn,
            this.InfoColumn,
            this.TagColumn,
            this.RatingColumn,
            this.IDColumn});
            this.recipesDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.recipesDGV.EnableHeadersVisualStyles = false;
            this.recipesDGV.Name = "recipesDGV";
            this.recipesDGV.ReadOnly = true;
            this.recipesDGV.RowHeadersVisible = false;
            this.recipesDGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.recipesDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.recipesDGV.ShowEditingIcon = false;
            this.recipesDGV.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.recipesDGV_CellMouseDoubleClick);
            this.recipesDGV.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.recipesDGV_SortCompare);
            this.recipesDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecipeDBForm_KeyDown);
            // 
            // NameColumn
            // 
            resources.ApplyResources(this.NameColumn, "NameColumn");
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.ReadOnly = true;
            // 
            // WeightColumn
            // 
            this.WeightColumn.FillWeight = 20F;
            resources.ApplyResources(this.WeightColumn, "WeightColumn");
            this.WeightColumn.Name = "WeightColumn";
            this.WeightColumn.ReadOnly = true;
            // 
            // CreationColumn
            // 
            this.CreationColumn.FillWeight = 20F;
            resources.ApplyResources(this.CreationColumn, "CreationColumn");
            this.CreationColumn.Name = "CreationColumn";
            this.CreationColumn.ReadOnly = true;
            // 
            // ModificationColumn
            // 
            this.ModificationColumn.FillWeight = 50F;
            resources.ApplyResources(this.ModificationColumn, "ModificationColumn");
            this.ModificationColumn.Name = "ModificationColumn";
            this.ModificationColumn.ReadOnly = true;
            // 
            // InfoColumn
            // 
            resources.ApplyResources(this.InfoColumn, "InfoColumn");
            this.InfoColumn.Name = "InfoColumn";
            this.InfoColumn.ReadOnly = true;
            // 
            // TagColumn
            // 
            resources.ApplyResources(this.TagColumn, "TagColumn");
            this.TagColumn.Name = "TagColumn";
            this.TagColumn.ReadOnly = true;
            // 
            // RatingColumn
            // 
            this.RatingColumn.FillWeight = 10F;
            resources.ApplyResources(this.RatingColumn, "RatingColumn");
            this.RatingColumn.Name = "RatingColumn";
            this.RatingColumn.ReadOnly = true;
            // 
            // IDColumn
            // 
            this.IDColumn.FillWeight = 10F;
            resources.ApplyResources(this.IDColumn, "IDColumn");
            this.IDColumn.Name = "IDColumn";
            this.IDColumn.ReadOnly = true;
            // 
            // buttonPanel1
            // 
            this.buttonPanel1.Controls.Add(this.showModifiedButton);
            this.buttonPanel1.Controls.Add(this.exportToLocalButton);
            this.buttonPanel1.Controls.Add(this.cancelButton);
            this.buttonPanel1.Controls.Add(this.openButton);
            resources.ApplyResources(this.buttonPanel1, "buttonPanel1");
            this.buttonPanel1.Name = "buttonPanel1";
            // 
            // showModifiedButton
            // 
            this.showModifiedButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.showModifiedButton, "showModifiedButton");
            this.showModifiedButton.Name = "showModifiedButton";
            this.toolTip1.SetToolTip(this.showModifiedButton, resources.GetString("showModifiedButton.ToolTip"));
            this.showModifiedButton.UseVisualStyleBackColor = true;
            this.showModifiedButton.Click += new System.EventHandler(this.showModifiedButton_Click);
            // 
            // openButton
            // 
            resources.ApplyResources(this.openButton, "openButton");
            this.openButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.openButton.Name = "openButton";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // buttonPanel2
            // 
            this.buttonPanel2.Controls.Add(this.findInRCPXButton);
            this.buttonPanel2.Controls.Add(this.exportButton);
            this.buttonPanel2.Controls.Add(this.addLocalButton);
            this.buttonPanel2.Controls.Add(this.importButton);
            this.buttonPanel2.Controls.Add(this.editRatingButton);
            this.buttonPanel2.Controls.Add(this.addTagButton);
            this.buttonPanel2.Controls.Add(this.editInfoButton);
            this.buttonPanel2.Controls.Add(this.duplicateButton);
            this.buttonPanel2.Controls.Add(this.renameButton);
            this.buttonPanel2.Controls.Add(this.removeButton);
            resources.ApplyResources(this.buttonPanel2, "buttonPanel2");
            this.buttonPanel2.Name = "buttonPanel2";
            // 
            // removeButton
            // 
            this.removeButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.removeButton, "removeButton");
            this.removeButton.Name = "removeButton";
            this.toolTip1.SetToolTip(this.removeButton, resources.GetString("removeButton.ToolTip"));
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.exportButton, "exportButton");
            this.exportButton.Name = "exportButton";
            this.toolTip1.SetToolTip(this.exportButton, resources.GetString("exportButton.ToolTip"));
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // importButton
            // 
            this.importButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.importButton, "importButton");
            this.importButton.Name = "importButton";
            this.toolTip1.SetToolTip(this.importButton, resources.GetString("importButton.ToolTip"));
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // exportToLocalButton
            // 
            this.exportToLocalButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.exportToLocalButton, "exportToLocalButton");
            this.exportToLocalButton.Name = "exportToLocalButton";
            this.toolTip1.SetToolTip(this.exportToLocalButton, resources.GetString("exportToLocalButton.ToolTip"));
            this.exportToLocalButton.UseVisualStyleBackColor = true;
            this.exportToLocalButton.Click += new System.EventHandler(this.exportToLocalButton_Click);
            // 
            // addLocalButton
            // 
            this.addLocalButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.addLocalButton, "addLocalButton");
            this.addLocalButton.Name = "addLocalButton";
            this.toolTip1.SetToolTip(this.addLocalButton, resources.GetString("addLocalButton.ToolTip"));
            this.addLocalButton.UseVisualStyleBackColor = true;
            this.addLocalButton.Click += new System.EventHandler(this.addLocalButton_Click);
            // 
            // findInRCPXButton
            // 
            this.findInRCPXButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.findInRCPXButton, "findInRCPXButton");
            this.findInRCPXButton.Name = "findInRCPXButton";
            this.toolTip1.SetToolTip(this.findInRCPXButton, resources.GetString("findInRCPXButton.ToolTip"));
            this.findInRCPXButton.UseVisualStyleBackColor = true;
            this.findInRCPXButton.Click += new System.EventHandler(this.findInRCPXButton_Click);
            // 
            // addTagButton
            // 
            this.addTagButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.addTagButton, "addTagButton");
            this.addTagButton.Name = "addTagButton";
            this.toolTip1.SetToolTip(this.addTagButton, resources.GetString("addTagButton.ToolTip"));
            this.addTagButton.UseVisualStyleBackColor = true;
            this.addTagButton.Click += new System.EventHandler(this.addTagButton_Click);
            // 
            // editRatingButton
            // 
            this.editRatingButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.editRatingButton, "editRatingButton");
            this.editRatingButton.Name = "editRatingButton";
            this.toolTip1.SetToolTip(this.editRatingButton, resources.GetString("editRatingButton.ToolTip"));
            this.editRatingButton.UseVisualStyleBackColor = true;
            this.editRatingButton.Click += new System.EventHandler(this.editRatingButton_Click);
            // 
            // editInfoButton
            // 
            this.editInfoButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.editInfoButton, "editInfoButton");
            this.editInfoButton.Name = "editInfoButton";
            this.toolTip1.SetToolTip(this.editInfoButton, resources.GetString("editInfoButton.ToolTip"));
            this.editInfoButton.UseVisualStyleBackColor = true;
            this.editInfoButton.Click += new System.EventHandler(this.editInfoButton_Click);
            // 
            // duplicateButton
            // 
            this.duplicateButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.duplicateButton, "duplicateButton");
            this.duplicateButton.Name = "duplicateButton";
            this.toolTip1.SetToolTip(this.duplicateButton, resources.GetString("duplicateButton.ToolTip"));
            this.duplicateButton.UseVisualStyleBackColor = true;
            this.duplicateButton.Click += new System.EventHandler(this.duplicateButton_Click);
            // 
            // renameButton
            // 
            this.renameButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.renameButton, "renameButton");
            this.renameButton.Name = "renameButton";
            this.toolTip1.SetToolTip(this.renameButton, resources.GetString("renameButton.ToolTip"));
            this.renameButton.UseVisualStyleBackColor = true;
            this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
            // 
            // menuPanel1
            // 
            this.menuPanel1.Controls.Add(this.buttonPanel2);
            this.menuPanel1.Controls.Add(this.ingredientsFilterTB);
            this.menuPanel1.Controls.Add(this.ingredientsLabel);
            this.menuPanel1.Controls.Add(this.recipeCountLabel);
            this.menuPanel1.Controls.Add(this.tagFilterTB);
            this.menuPanel1.Controls.Add(this.tagLabel);
            this.menuPanel1.Controls.Add(this.clearButton);
            this.menuPanel1.Controls.Add(this.nameFilterTB);
            this.menuPanel1.Controls.Add(this.nameLabel);
            resources.ApplyResources(this.menuPanel1, "menuPanel1");
            this.menuPanel1.Name = "menuPanel1";
            // 
            // ingredientsFilterTB
            // 
            resources.ApplyResources(this.ingredientsFilterTB, "ingredientsFilterTB");
            this.ingredientsFilterTB.Name = "ingredientsFilterTB";
            this.ingredientsFilterTB.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
            // 
            // ingredientsLabel
            // 
            resources.ApplyResources(this.ingredientsLabel, "ingredientsLabel");
            this.ingredientsLabel.Name = "ingredientsLabel";
            // 
            // recipeCountLabel
            // 
            resources.ApplyResources(this.recipeCountLabel, "recipeCountLabel");
            this.recipeCountLabel.Name = "recipeCountLabel";
            // 
            // tagFilterTB
            // 
            resources.ApplyResources(this.tagFilterTB, "tagFilterTB");
            this.tagFilterTB.Name = "tagFilterTB";
            this.tagFilterTB.TextChanged += new System.EventHandler(this.tagFilterTB_TextChanged);
            // 
            // tagLabel
            // 
            resources.ApplyResources(this.tagLabel, "tagLabel");
            this.tagLabel.Name = "tagLabel";
            // 
            // clearButton
            // 
            this.clearButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.clearButton, "clearButton");
            this.clearButton.Name = "clearButton";
            this.toolTip1.SetToolTip(this.clearButton, resources.GetString("clearButton.ToolTip"));
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // nameFilterTB
            // 
            resources.ApplyResources(this.nameFilterTB, "nameFilterTB");
            this.nameFilterTB.Name = "nameFilterTB";
            this.nameFilterTB.TextChanged += new System.EventHandler(this.NameTB_TextChanged);
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // RecipeDBForm
            // 
            this.AcceptButton = this.openButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.recipesDGV);
            this.Controls.Add(this.buttonPanel1);
            this.Controls.Add(this.menuPanel1);
            this.Name = "RecipeDBForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.RecipeDBForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.recipesDGV)).EndInit();
            this.buttonPanel1.ResumeLayout(false);
            this.buttonPanel2.ResumeLayout(false);
            this.menuPanel1.ResumeLayout(false);
            this.menuPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView recipesDGV;
        private System.Windows.Forms.Panel buttonPanel1;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel buttonPanel2;
        private System.Windows.Forms.Button duplicateButton;
        private System.Windows.Forms.Button editInfoButton;
        private System.Windows.Forms.Button editRatingButton;
        private System.Windows.Forms.Button addTagButton;
        private System.Windows.Forms.Button findInRCPXButton;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Panel menuPanel1;
        private System.Windows.Forms.TextBox nameFilterTB;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button addLocalButton;
        private System.Windows.Forms.Label recipeCountLabel;
        private System.Windows.Forms.Label tagLabel;
        private System.Windows.Forms.TextBox tagFilterTB;
        private System.Windows.Forms.Button exportToLocalButton;
        private System.Windows.Forms.TextBox ingredientsFilterTB;
        private System.Windows.Forms.Label ingredientsLabel;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button showModifiedButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WeightColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModificationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn InfoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatingColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDColumn;
        private System.Windows.Forms.Button renameButton;
    }
}
