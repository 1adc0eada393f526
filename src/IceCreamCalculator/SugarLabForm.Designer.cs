using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class SugarLabForm
    {
        Recipe cRecipe;

        System.ComponentModel.IContainer components;
        System.Windows.Forms.DataGridView dataGridView2;
        System.Windows.Forms.DataGridViewTextBoxColumn col_no;
        System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        System.Windows.Forms.Label lbl_84;
        System.Windows.Forms.Label label30;
        System.Windows.Forms.Button btnAdd_Lactose;
       System.Windows.Forms.Button btnMinus_Lactose;
        System.Windows.Forms.Button btnAdd_MSNF;
        System.Windows.Forms.Button btnDel_MSNF;
        System.Windows.Forms.Button btnOK;
        System.Windows.Forms.Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
          DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridView2 = new DataGridView();
            col_no = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            lbl_84 = new Label();
            label30 = new Label();
            btnAdd_Lactose = new Button();
            btnMinus_Lactose = new Button();
            btnAdd_MSNF = new Button();
            btnDel_MSNF = new Button();
            btnOK = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).BeginInit();
            SuspendLayout();
            // 
            // dataGridView2
            // 
            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridView2.AllowUserToResizeColumns = false;
            dataGridView2.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Azure;
            dataGridViewCellStyle2.Font = new Font("SimSun", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView2.ColumnHeadersHeight = 24;
            dataGridView2.Columns.AddRange(new DataGridViewColumn[] { col_no, Column10, Column11, Column12 });
            dataGridView2.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridView2.EnableHeadersVisualStyles = false;
            dataGridView2.Location = new Point(12, 12);
            dataGridView2.MultiSelect = false;
            dataGridView2.Name = "dataGridView2";
            dataGridView2.RowHeadersVisible = false;
            dataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridView2.ScrollBars = ScrollBars.Vertical;
            dataGridView2.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridView2.ShowEditingIcon = false;
            dataGridView2.Size = new Size(476, 124);
            dataGridView2.TabIndex = 61;
            // 
            // col_no
            // 
            col_no.HeaderText = "Name";
            col_no.Name = "col_no";
            col_no.ReadOnly = true;
            col_no.SortMode = DataGridViewColumnSortMode.NotSortable;
            col_no.Width = 200;
            // 
            // Column10
            // 
            Column10.HeaderText = "Weight(g)";
            Column10.Name = "Column10";
            Column10.ReadOnly = true;
            Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column10.Width = 75;
            // 
            // Column11
            // 
            Column11.HeaderText = "PAC";
            Column11.Name = "Column11";
            // 
            // Column12
            // 
            Column12.HeaderText = "POD";
            Column12.Name = "Column12";
            // 
            // lbl_84
            // 
            lbl_84.AutoSize = true;
            lbl_84.Location = new Point(12, 147);
            lbl_84.Name = "lbl_84";
            lbl_84.Size = new Size(97, 13);
            lbl_84.TabIndex = 66;
            lbl_84.Text = "Add Lactose(g):0";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(19, 176);
            label30.Name = "label30";
            label30.Size = new Size(90, 13);
            label30.TabIndex = 67;
            label30.Text = "Add MSNF(g):0";
            // 
            // btnAdd_Lactose
            // 
            btnAdd_Lactose.FlatStyle = FlatStyle.Flat;
            btnAdd_Lactose.Location = new Point(140, 142);
            btnAdd_Lactose.Name = "btnAdd_Lactose";
            btnAdd_Lactose.Size = new Size(23, 23);
            btnAdd_Lactose.TabIndex = 147;
            btnAdd_Lactose.Text = "+";
            btnAdd_Lactose.UseVisualStyleBackColor = true;
            // 
            // btnMinus_Lactose
            // 
            btnMinus_Lactose.FlatStyle = FlatStyle.Flat;
            btnMinus_Lactose.Location = new Point(115, 142);
            btnMinus_Lactose.Name = "btnMinus_Lactose";
            btnMinus_Lactose.Size = new Size(23, 23);
            btnMinus_Lactose.TabIndex = 146;
            btnMinus_Lactose.Text = "-";
            btnMinus_Lactose.UseVisualStyleBackColor = true;
            // 
            // btnAdd_MSNF
            // 
            btnAdd_MSNF.FlatStyle = FlatStyle.Flat;
            btnAdd_MSNF.Location = new Point(140, 171);
            btnAdd_MSNF.Name = "btnAdd_MSNF";
            btnAdd_MSNF.Size = new Size(23, 23);
            btnAdd_MSNF.TabIndex = 149;
            btnAdd_MSNF.Text = "+";
            btnAdd_MSNF.UseVisualStyleBackColor = true;
            // 
            // btnDel_MSNF
            // 
            btnDel_MSNF.DialogResult = DialogResult.Cancel;
            btnDel_MSNF.FlatStyle = FlatStyle.Flat;
            btnDel_MSNF.Location = new Point(115, 171);
            btnDel_MSNF.Name = "btnDel_MSNF";
            btnDel_MSNF.Size = new Size(23, 23);
            btnDel_MSNF.TabIndex = 148;
            btnDel_MSNF.Text = "-";
            btnDel_MSNF.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(332, 176);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 150;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(413, 176);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 151;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // SugarLabForm
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(500, 204);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(btnAdd_MSNF);
            Controls.Add(btnDel_MSNF);
            Controls.Add(btnAdd_Lactose);
            Controls.Add(btnMinus_Lactose);
            Controls.Add(label30);
            Controls.Add(lbl_84);
            Controls.Add(dataGridView2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SugarLabForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sugar Lab";
            Load +=  SugarLabForm_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
