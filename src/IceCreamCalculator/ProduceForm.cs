/*
 * Shows a modal dialog with a read-only grid of four fixed production rows, plus a strip of three
 * large labels. Apply creates the form, shows it and disposes it. The constructor builds the
 * controls and then translates them, and the Load event fills the grid. All three labels share one
 * MouseDown handler, which toggles the strip's background between white and green.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public class ProduceForm : Form
    {
        public ProduceForm()
        {
            InitializeComponent();
            // Translation has to follow InitializeComponent because the controls it walks do not
            // exist before that call.
            Translator.TranslateControl(this);
        }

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

        public static void Apply()
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it once the dialog returns.
            using (ProduceForm pf = new ProduceForm())
            {
                pf.ShowDialog();
            }
        }

        private void ProduceForm_Load(object sender, EventArgs e)
        {
            // Each array follows the grid's column order: checkbox (false means unchecked), name,
            // weight, and the fourth column. The grid is ReadOnly, so the user cannot tick the
            // box.
            dgvProduction.Rows.Add(new object[] { false, StringTable.lP(), StringTable.sj(), StringTable.GetText358() });
            dgvProduction.Rows.Add(new object[] { false, StringTable.lb(), StringTable.sj(), StringTable.GetText358() });
            dgvProduction.Rows.Add(new object[] { false, StringTable.GetText275(), StringTable.sK(), StringTable.GetText358() });
            dgvProduction.Rows.Add(new object[] { false, StringTable.lx(), StringTable.sk(), StringTable.sL() });
        }

        private void CProd_Click(object sender, MouseEventArgs e)
        {
            // The strip starts White, as set by the designer, so the first press turns it green.
            // Any colour other than White goes back to white.
            if (panel7.BackColor == Color.White)
            {
                panel7.BackColor = Color.Green;
                return;
            }
            panel7.BackColor = Color.White;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.pTop = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgvProduction = new System.Windows.Forms.DataGridView();
            this.chosen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightKg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gramPerSec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cLoad = new System.Windows.Forms.Label();
            this.cClear = new System.Windows.Forms.Label();
            this.cCancel = new System.Windows.Forms.Label();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduction)).BeginInit();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            //
            // pTop
            //
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = StringTable.GetText11();
            this.pTop.Size = new System.Drawing.Size(735, 100);
            this.pTop.TabIndex = 0;
            //
            // panel6
            //
            this.panel6.Controls.Add(this.dgvProduction);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 446);
            this.panel6.Name = StringTable.GetText218();
            this.panel6.Size = new System.Drawing.Size(735, 100);
            this.panel6.TabIndex = 1;
            //
            // dgvProduction
            //
            this.dgvProduction.AllowUserToAddRows = false;
            this.dgvProduction.AllowUserToDeleteRows = false;
            this.dgvProduction.AllowUserToResizeColumns = false;
            this.dgvProduction.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProduction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProduction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProduction.ColumnHeadersHeight = 30;
            this.dgvProduction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProduction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chosen,
            this.name,
            this.weightKg,
            this.gramPerSec});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.GetText9(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduction.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProduction.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProduction.EnableHeadersVisualStyles = false;
            this.dgvProduction.Location = new System.Drawing.Point(269, 18);
            this.dgvProduction.MultiSelect = false;
            this.dgvProduction.Name = StringTable.GetText10();
            this.dgvProduction.ReadOnly = true;
            this.dgvProduction.RowHeadersVisible = false;
            this.dgvProduction.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgvProduction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduction.ShowEditingIcon = false;
            this.dgvProduction.Size = new System.Drawing.Size(306, 60);
            this.dgvProduction.TabIndex = 210;
            //
            // chosen
            //
            this.chosen.HeaderText = StringTable.sl();
            this.chosen.Name = StringTable.GetText53();
            this.chosen.ReadOnly = true;
            this.chosen.Width = 50;
            //
            // name
            //
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = StringTable.GetText178();
            this.name.Name = StringTable.GetText16();
            this.name.ReadOnly = true;
            //
            // weightKg
            //
            this.weightKg.HeaderText = StringTable.GetText30();
            this.weightKg.Name = StringTable.GetText17();
            this.weightKg.ReadOnly = true;
            //
            // gramPerSec
            //
            this.gramPerSec.HeaderText = StringTable.PY();
            this.gramPerSec.Name = StringTable.GetText18();
            this.gramPerSec.ReadOnly = true;
            //
            // panel7
            //
            this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.cLoad);
            this.panel7.Controls.Add(this.cClear);
            this.panel7.Controls.Add(this.cCancel);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 100);
            this.panel7.Name = StringTable.fD();
            this.panel7.Size = new System.Drawing.Size(735, 43);
            this.panel7.TabIndex = 2;
            //
            // cLoad
            //
            this.cLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cLoad.Font = new System.Drawing.Font(StringTable.GetText9(), 24F);
            this.cLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cLoad.Location = new System.Drawing.Point(625, 0);
            this.cLoad.Name = StringTable.GetText31();
            this.cLoad.Size = new System.Drawing.Size(110, 43);
            this.cLoad.TabIndex = 2;
            this.cLoad.Text = StringTable.GetText31();
            this.cLoad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cLoad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CProd_Click);
            //
            // cClear
            //
            this.cClear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cClear.Font = new System.Drawing.Font(StringTable.GetText9(), 24F);
            this.cClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cClear.Location = new System.Drawing.Point(506, 0);
            this.cClear.Name = StringTable.GetText29();
            this.cClear.Size = new System.Drawing.Size(119, 43);
            this.cClear.TabIndex = 1;
            this.cClear.Text = StringTable.GetText29();
            this.cClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cClear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CProd_Click);
            //
            // cCancel
            //
            this.cCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cCancel.Font = new System.Drawing.Font(StringTable.GetText9(), 24F);
            this.cCancel.Location = new System.Drawing.Point(0, 0);
            this.cCancel.Name = StringTable.GetText22();
            this.cCancel.Size = new System.Drawing.Size(506, 43);
            this.cCancel.TabIndex = 0;
            this.cCancel.Text = StringTable.GetText22();
            this.cCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CProd_Click);
            //
            // ProduceForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 546);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pTop);
            this.MinimizeBox = false;
            this.Name = StringTable.sM();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.sm();
            this.Load += new System.EventHandler(this.ProduceForm_Load);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduction)).EndInit();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        Panel pTop;
        Panel panel6;
        DataGridView dgvProduction;
        private DataGridViewCheckBoxColumn chosen;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn weightKg;
        private DataGridViewTextBoxColumn gramPerSec;
        Panel panel7;
        private Label cLoad;
        private Label cClear;
        private Label cCancel;
    }
}
