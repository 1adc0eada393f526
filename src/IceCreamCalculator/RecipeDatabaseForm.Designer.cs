namespace IceCreamCalculator
{
    partial class RecipeDatabaseForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecipeDatabaseForm));
            this.dataGridViewBase1 = new System.Windows.Forms.DataGridView();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonUserFiltersCLU = new System.Windows.Forms.Button();
            this.buttonTagsCLU = new System.Windows.Forms.Button();
            this.buttonNotesCLU = new System.Windows.Forms.Button();
            this.buttonDuplicate = new System.Windows.Forms.Button();
            this.buttonRenameCLU = new System.Windows.Forms.Button();
            this.buttonDeleteRecipeCLU = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonEditRecipeCLU = new System.Windows.Forms.Button();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.textBoxSearchFilter = new System.Windows.Forms.TextBox();
            this.labelSearchFilter = new System.Windows.Forms.Label();
            this.labelRecipesCount = new System.Windows.Forms.Label();
            this.textBoxFilterTag = new System.Windows.Forms.TextBox();
            this.labelFilterTag = new System.Windows.Forms.Label();
            this.buttonClearFilters = new System.Windows.Forms.Button();
            this.textBoxFilterName = new System.Windows.Forms.TextBox();
            this.labelFilterName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBase1)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewBase1
            // 
            this.dataGridViewBase1.AllowUserToAddRows = false;
            this.dataGridViewBase1.AllowUserToDeleteRows = false;
            this.dataGridViewBase1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewBase1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewBase1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridViewBase1, "dataGridViewBase1");
            this.dataGridViewBase1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewBase1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnName,
            this.columnWeight,
            this.columnDate,
            this.columnNotes,
            this.columnTags});
            this.dataGridViewBase1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewBase1.EnableHeadersVisualStyles = false;
            this.dataGridViewBase1.Name = "dataGridViewBase1";
            this.dataGridViewBase1.ReadOnly = true;
            this.dataGridViewBase1.RowHeadersVisible = false;
            this.dataGridViewBase1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dataGridViewBase1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBase1.ShowEditingIcon = false;
            this.dataGridViewBase1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewBase1_CellMouseDoubleClick);
            this.dataGridViewBase1.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridViewBase1_SortCompare);
            this.dataGridViewBase1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewBase1_KeyDown);
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.Name = "columnName";
            this.columnName.ReadOnly = true;
            // 
            // columnWeight
            // 
            this.columnWeight.FillWeight = 20F;
            resources.ApplyResources(this.columnWeight, "columnWeight");
            this.columnWeight.Name = "columnWeight";
            this.columnWeight.ReadOnly = true;
            // 
            // columnDate
            // 
            this.columnDate.FillWeight = 20F;
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.Name = "columnDate";
            this.columnDate.ReadOnly = true;
            // 
            // columnNotes
            // 
            this.columnNotes.FillWeight = 20F;
            resources.ApplyResources(this.columnNotes, "columnNotes");
            this.columnNotes.Name = "columnNotes";
            this.columnNotes.ReadOnly = true;
            // 
            // columnTags
            // 
            this.columnTags.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.columnTags, "columnTags");
            this.columnTags.Name = "columnTags";
            this.columnTags.ReadOnly = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Controls.Add(this.buttonSelect);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonSelect
            // 
            resources.ApplyResources(this.buttonSelect, "buttonSelect");
            this.buttonSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.ButtonSelect_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonUserFiltersCLU);
            this.panelButtons.Controls.Add(this.buttonTagsCLU);
            this.panelButtons.Controls.Add(this.buttonNotesCLU);
            this.panelButtons.Controls.Add(this.buttonDuplicate);
            this.panelButtons.Controls.Add(this.buttonRenameCLU);
            this.panelButtons.Controls.Add(this.buttonDeleteRecipeCLU);
            this.panelButtons.Controls.Add(this.buttonNew);
            this.panelButtons.Controls.Add(this.buttonEditRecipeCLU);
            resources.ApplyResources(this.panelButtons, "panelButtons");
            this.panelButtons.Name = "panelButtons";
            // 
            // buttonUserFiltersCLU
            // 
            resources.ApplyResources(this.buttonUserFiltersCLU, "buttonUserFiltersCLU");
            this.buttonUserFiltersCLU.FlatAppearance.BorderSize = 0;
            this.buttonUserFiltersCLU.Name = "buttonUserFiltersCLU";
            this.toolTip1.SetToolTip(this.buttonUserFiltersCLU, resources.GetString("buttonUserFiltersCLU.ToolTip"));
            this.buttonUserFiltersCLU.UseVisualStyleBackColor = true;
            this.buttonUserFiltersCLU.Click += new System.EventHandler(this.buttonUserFiltersCLU_Click);
            // 
            // buttonTagsCLU
            // 
            resources.ApplyResources(this.buttonTagsCLU, "buttonTagsCLU");
            this.buttonTagsCLU.FlatAppearance.BorderSize = 0;
            this.buttonTagsCLU.Name = "buttonTagsCLU";
            this.toolTip1.SetToolTip(this.buttonTagsCLU, resources.GetString("buttonTagsCLU.ToolTip"));
            this.buttonTagsCLU.UseVisualStyleBackColor = true;
            this.buttonTagsCLU.Click += new System.EventHandler(this.buttonTagsCLU_Click);
            // 
            // buttonNotesCLU
            // 
            resources.ApplyResources(this.buttonNotesCLU, "buttonNotesCLU");
            this.buttonNotesCLU.FlatAppearance.BorderSize = 0;
            this.buttonNotesCLU.Name = "buttonNotesCLU";
            this.toolTip1.SetToolTip(this.buttonNotesCLU, resources.GetString("buttonNotesCLU.ToolTip"));
            this.buttonNotesCLU.UseVisualStyleBackColor = true;
            this.buttonNotesCLU.Click += new System.EventHandler(this.buttonNotesCLU_Click);
            // 
            // buttonDuplicate
            // 
            resources.ApplyResources(this.buttonDuplicate, "buttonDuplicate");
            this.buttonDuplicate.FlatAppearance.BorderSize = 0;
            this.buttonDuplicate.Name = "buttonDuplicate";
            this.toolTip1.SetToolTip(this.buttonDuplicate, resources.GetString("buttonDuplicate.ToolTip"));
            this.buttonDuplicate.UseVisualStyleBackColor = true;
            this.buttonDuplicate.Click += new System.EventHandler(this.ButtonDuplicate_Click);
            // 
            // buttonRenameCLU
            // 
            resources.ApplyResources(this.buttonRenameCLU, "buttonRenameCLU");
            this.buttonRenameCLU.FlatAppearance.BorderSize = 0;
            this.buttonRenameCLU.Name = "buttonRenameCLU";
            this.toolTip1.SetToolTip(this.buttonRenameCLU, resources.GetString("buttonRenameCLU.ToolTip"));
            this.buttonRenameCLU.UseVisualStyleBackColor = true;
            this.buttonRenameCLU.Click += new System.EventHandler(this.buttonRenameCLU_Click);
            // 
            // buttonDeleteRecipeCLU
            // 
            resources.ApplyResources(this.buttonDeleteRecipeCLU, "buttonDeleteRecipeCLU");
            this.buttonDeleteRecipeCLU.FlatAppearance.BorderSize = 0;
            this.buttonDeleteRecipeCLU.Name = "buttonDeleteRecipeCLU";
            this.toolTip1.SetToolTip(this.buttonDeleteRecipeCLU, resources.GetString("buttonDeleteRecipeCLU.ToolTip"));
            this.buttonDeleteRecipeCLU.UseVisualStyleBackColor = true;
            this.buttonDeleteRecipeCLU.Click += new System.EventHandler(this.buttonDeleteRecipeCLU_Click);
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.FlatAppearance.BorderSize = 0;
            this.buttonNew.Name = "buttonNew";
            this.toolTip1.SetToolTip(this.buttonNew, resources.GetString("buttonNew.ToolTip"));
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonEditRecipeCLU
            // 
            resources.ApplyResources(this.buttonEditRecipeCLU, "buttonEditRecipeCLU");
            this.buttonEditRecipeCLU.FlatAppearance.BorderSize = 0;
            this.buttonEditRecipeCLU.Name = "buttonEditRecipeCLU";
            this.toolTip1.SetToolTip(this.buttonEditRecipeCLU, resources.GetString("buttonEditRecipeCLU.ToolTip"));
            this.buttonEditRecipeCLU.UseVisualStyleBackColor = true;
            this.buttonEditRecipeCLU.Click += new System.EventHandler(this.buttonEditRecipeCLU_Click);
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.panelButtons);
            this.panelFilters.Controls.Add(this.textBoxSearchFilter);
            this.panelFilters.Controls.Add(this.labelSearchFilter);
            this.panelFilters.Controls.Add(this.labelRecipesCount);
            this.panelFilters.Controls.Add(this.textBoxFilterTag);
            this.panelFilters.Controls.Add(this.labelFilterTag);
            this.panelFilters.Controls.Add(this.buttonClearFilters);
            this.panelFilters.Controls.Add(this.textBoxFilterName);
            this.panelFilters.Controls.Add(this.labelFilterName);
            resources.ApplyResources(this.panelFilters, "panelFilters");
            this.panelFilters.Name = "panelFilters";
            // 
            // textBoxSearchFilter
            // 
            resources.ApplyResources(this.textBoxSearchFilter, "textBoxSearchFilter");
            this.textBoxSearchFilter.Name = "textBoxSearchFilter";
            this.textBoxSearchFilter.TextChanged += new System.EventHandler(this.textBoxSearchFilter_TextChanged);
            // 
            // labelSearchFilter
            // 
            resources.ApplyResources(this.labelSearchFilter, "labelSearchFilter");
            this.labelSearchFilter.Name = "labelSearchFilter";
            // 
            // labelRecipesCount
            // 
            resources.ApplyResources(this.labelRecipesCount, "labelRecipesCount");
            this.labelRecipesCount.Name = "labelRecipesCount";
            // 
            // textBoxFilterTag
            // 
            resources.ApplyResources(this.textBoxFilterTag, "textBoxFilterTag");
            this.textBoxFilterTag.Name = "textBoxFilterTag";
            this.textBoxFilterTag.TextChanged += new System.EventHandler(this.textBoxFilterTag_TextChanged);
            // 
            // labelFilterTag
            // 
            resources.ApplyResources(this.labelFilterTag, "labelFilterTag");
            this.labelFilterTag.Name = "labelFilterTag";
            // 
            // buttonClearFilters
            // 
            this.buttonClearFilters.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonClearFilters, "buttonClearFilters");
            this.buttonClearFilters.Name = "buttonClearFilters";
            this.toolTip1.SetToolTip(this.buttonClearFilters, resources.GetString("buttonClearFilters.ToolTip"));
            this.buttonClearFilters.UseVisualStyleBackColor = true;
            this.buttonClearFilters.Click += new System.EventHandler(this.ButtonClearFilters_Click);
            // 
            // textBoxFilterName
            // 
            resources.ApplyResources(this.textBoxFilterName, "textBoxFilterName");
            this.textBoxFilterName.Name = "textBoxFilterName";
            this.textBoxFilterName.TextChanged += new System.EventHandler(this.ButtonRefreshList_Click);
            // 
            // labelFilterName
            // 
            resources.ApplyResources(this.labelFilterName, "labelFilterName");
            this.labelFilterName.Name = "labelFilterName";
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // RecipeDatabaseForm
            // 
            this.AcceptButton = this.buttonSelect;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.dataGridViewBase1);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelFilters);
            this.Name = "RecipeDatabaseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.RecipeDatabaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBase1)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewBase1;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonDeleteRecipeCLU;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Panel panelFilters;
        private System.Windows.Forms.Button buttonClearFilters;
        private System.Windows.Forms.TextBox textBoxFilterName;
        private System.Windows.Forms.Label labelFilterName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBoxFilterTag;
        private System.Windows.Forms.Label labelFilterTag;
        private System.Windows.Forms.Button buttonRenameCLU;
        private System.Windows.Forms.Button buttonTagsCLU;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonNotesCLU;
        private System.Windows.Forms.Label labelRecipesCount;
        private System.Windows.Forms.TextBox textBoxSearchFilter;
        private System.Windows.Forms.Label labelSearchFilter;
        private System.Windows.Forms.Button buttonDuplicate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTags;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonEditRecipeCLU;
        private System.Windows.Forms.Button buttonUserFiltersCLU;
    }
}
