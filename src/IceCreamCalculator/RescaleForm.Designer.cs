using Localization;

namespace IceCreamCalculator {
    public partial class RescaleForm : System.Windows.Forms.Form {
        public Recipe2 ScaledRecipe;
        public Recipe2 WorkingRecipe;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.Button b_cancel;
        private System.Windows.Forms.Button b_ok;
        private System.Windows.Forms.Label lbl_weight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_weight;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_freeze;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ingredient;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_current;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_new;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RescaleForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grd = new System.Windows.Forms.DataGridView();
            this.col_freeze = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_ingredient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_current = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_new = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl = new System.Windows.Forms.Panel();
            this.lbl_weight = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_weight = new System.Windows.Forms.TextBox();
            this.b_cancel = new System.Windows.Forms.Button();
            this.b_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.AllowUserToResizeColumns = false;
            this.grd.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.grd, StringTable.GetText10());
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_freeze,
            this.col_ingredient,
            this.col_current,
            this.col_new});
            this.grd.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grd.EnableHeadersVisualStyles = false;
            this.grd.MultiSelect = false;
            this.grd.Name = StringTable.GetText10();
            this.grd.RowHeadersVisible = false;
            this.grd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grd.ShowEditingIcon = false;
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            this.grd.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.cellvalidated);
            this.grd.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.newente_Validating);
            this.grd.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.cellvalueChanged);
            this.grd.CurrentCellChanged += new System.EventHandler(this.freeze_CheckedChanged);
            this.grd.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid_DirtyStateChanged);
            // 
            // col_freeze
            // 
            resources.ApplyResources(this.col_freeze, StringTable.GetText17());
            this.col_freeze.Name = StringTable.GetText17();
            // 
            // col_ingredient
            // 
            resources.ApplyResources(this.col_ingredient, StringTable.GetText16());
            this.col_ingredient.Name = StringTable.GetText16();
            this.col_ingredient.ReadOnly = true;
            this.col_ingredient.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_current
            // 
            resources.ApplyResources(this.col_current, StringTable.GetText109());
            this.col_current.Name = StringTable.GetText109();
            this.col_current.ReadOnly = true;
            this.col_current.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_new
            // 
            this.col_new.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.col_new.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.col_new, StringTable.GetText110());
            this.col_new.Name = StringTable.GetText110();
            this.col_new.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.lbl_weight);
            this.pnl.Controls.Add(this.label1);
            this.pnl.Controls.Add(this.tb_weight);
            this.pnl.Controls.Add(this.b_cancel);
            this.pnl.Controls.Add(this.b_ok);
            resources.ApplyResources(this.pnl, StringTable.GetText11());
            this.pnl.Name = StringTable.GetText11();
            // 
            // lbl_weight
            // 
            resources.ApplyResources(this.lbl_weight, "label2");
            this.lbl_weight.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, StringTable.GetWeightCaptionName());
            this.label1.Name = StringTable.GetWeightCaptionName();
            // 
            // tb_weight
            // 
            resources.ApplyResources(this.tb_weight, StringTable.GetWeightBoxName());
            this.tb_weight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_weight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_weight.Name = StringTable.GetWeightBoxName();
            this.tb_weight.Validating += new System.ComponentModel.CancelEventHandler(this.validate);
            this.tb_weight.Validated += new System.EventHandler(this.tb_weight_Validated);
            // 
            // b_cancel
            // 
            resources.ApplyResources(this.b_cancel, "b_cancel");
            this.b_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.UseVisualStyleBackColor = true;
            // 
            // b_ok
            // 
            resources.ApplyResources(this.b_ok, "b_ok");
            this.b_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_ok.Name = "b_ok";
            this.b_ok.UseVisualStyleBackColor = true;
            this.b_ok.Click += new System.EventHandler(this.b_ok_Click);
            // 
            // RescaleForm
            // 
            this.AcceptButton = this.b_ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_cancel;
            this.Controls.Add(this.grd);
            this.Controls.Add(this.pnl);
            this.MinimizeBox = false;
            this.Name = StringTable.GetRescaleFormName();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.load);
            this.Shown += new System.EventHandler(this.selectAllText);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
