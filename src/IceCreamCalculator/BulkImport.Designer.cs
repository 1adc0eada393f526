using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    partial class BulkImport
    {
        private System.ComponentModel.IContainer components = null;

        private Panel topPanel;
        private Panel bottomPanel;
        private Button pasteBtn;
        private DataGridView gridColumns;
        private Button cancelBtn;
        private Button okBtn;
        private Button SetupListBtn;
        private TextBox infoTextBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkImport));
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            this.topPanel = new Panel();
            this.infoTextBox = new TextBox();
            this.pasteBtn = new Button();
            this.bottomPanel = new Panel();
            this.SetupListBtn = new Button();
            this.cancelBtn = new Button();
            this.okBtn = new Button();
            this.gridColumns = new DataGridView();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridColumns).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.infoTextBox);
            this.topPanel.Controls.Add(this.pasteBtn);
            resources.ApplyResources(this.topPanel, StringTable.GetText11());
            this.topPanel.Name = StringTable.GetText11();
            // 
            // infoTextBox
            // 
            resources.ApplyResources(this.infoTextBox, StringTable.GetText21());
            this.infoTextBox.Name = StringTable.GetText21();
            this.infoTextBox.ReadOnly = true;
            // 
            // pasteBtn
            // 
            resources.ApplyResources(this.pasteBtn, StringTable.GetText15());
            this.pasteBtn.Name = StringTable.GetText15();
            this.pasteBtn.UseVisualStyleBackColor = true;
            this.pasteBtn.Click += new System.EventHandler(this.pastebtn_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.SetupListBtn);
            this.bottomPanel.Controls.Add(this.cancelBtn);
            this.bottomPanel.Controls.Add(this.okBtn);
            resources.ApplyResources(this.bottomPanel, StringTable.GetText218());
            this.bottomPanel.Name = StringTable.GetText218();
            // 
            // SetupListBtn
            // 
            this.SetupListBtn.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.SetupListBtn, StringTable.GetText140());
            this.SetupListBtn.Name = StringTable.GetText140();
            this.SetupListBtn.UseVisualStyleBackColor = false;
            this.SetupListBtn.Click += new System.EventHandler(this.ApplyFormatingToGrid);
            // 
            // cancelBtn
            // 
            resources.ApplyResources(this.cancelBtn, StringTable.GetText113());
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Name = StringTable.GetText113();
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // okBtn
            // 
            resources.ApplyResources(this.okBtn, StringTable.GetText14());
            this.okBtn.DialogResult = DialogResult.OK;
            this.okBtn.Name = StringTable.GetText14();
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.Button2_Click);
            // 
            // gridColumns
            // 
            this.gridColumns.AllowUserToAddRows = false;
            this.gridColumns.AllowUserToDeleteRows = false;
            this.gridColumns.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridColumns.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.Azure;
            columnHeadersStyle.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.gridColumns.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            resources.ApplyResources(this.gridColumns, StringTable.GetText10());
            this.gridColumns.EditMode = DataGridViewEditMode.EditOnEnter;
            this.gridColumns.EnableHeadersVisualStyles = false;
            this.gridColumns.Name = StringTable.GetText10();
            this.gridColumns.ReadOnly = true;
            this.gridColumns.RowHeadersVisible = false;
            this.gridColumns.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.gridColumns.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridColumns.ShowEditingIcon = false;
            this.gridColumns.CellClick += new DataGridViewCellEventHandler(this.ColumnHeader_Click);
            this.gridColumns.CellDoubleClick += new DataGridViewCellEventHandler(this.MapImportColumns);
            // 
            // BulkImport
            // 
            this.AcceptButton = this.okBtn;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.Controls.Add(this.gridColumns);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.MinimizeBox = false;
            this.Name = StringTable.GetText219();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Maximized;
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridColumns).EndInit();
            this.ResumeLayout(false);
        }
    }
}
