/*
 * Builds a fixed-size product dialog with text boxes, labels, a unit drop-down, a photo button, a
 * stock button whose image comes from the form's resources, and save and clear buttons. The
 * shelf-life box is read-only, and the form shows no icon and no taskbar entry.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public class ProductForm : Form
    {
        public ProductForm()
        {
            InitializeComponent();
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductForm));
            this.tbProductName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMinInStock = new System.Windows.Forms.TextBox();
            this.tbPackageSize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbShelfLife = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSetPhoto = new System.Windows.Forms.Button();
            this.cbUnits = new System.Windows.Forms.ComboBox();
            this.btnSaveProduct = new System.Windows.Forms.Button();
            this.btnClearForm = new System.Windows.Forms.Button();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnStockIn = new System.Windows.Forms.Button();
            this.lEmail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // tbProductName
            //
            this.tbProductName.BackColor = System.Drawing.Color.White;
            this.tbProductName.Font = new System.Drawing.Font(StringTable.GetText9(), 12F, System.Drawing.FontStyle.Bold);
            this.tbProductName.Location = new System.Drawing.Point(12, 12);
            this.tbProductName.Name = StringTable.fo();
            this.tbProductName.Size = new System.Drawing.Size(287, 26);
            this.tbProductName.TabIndex = 470;
            this.tbProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 97);
            this.label1.Name = StringTable.GetText22();
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 471;
            this.label1.Text = StringTable.sN();
            //
            // tbMinInStock
            //
            this.tbMinInStock.Location = new System.Drawing.Point(12, 114);
            this.tbMinInStock.Name = StringTable.GetText21();
            this.tbMinInStock.Size = new System.Drawing.Size(100, 20);
            this.tbMinInStock.TabIndex = 472;
            //
            // tbPackageSize
            //
            this.tbPackageSize.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPackageSize.Location = new System.Drawing.Point(12, 158);
            this.tbPackageSize.Multiline = true;
            this.tbPackageSize.Name = StringTable.GV();
            this.tbPackageSize.Size = new System.Drawing.Size(100, 20);
            this.tbPackageSize.TabIndex = 474;
            this.tbPackageSize.Text = StringTable.GetText63();
            this.tbPackageSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 142);
            this.label2.Name = StringTable.GetText29();
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 473;
            this.label2.Text = StringTable.sn();
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // tbShelfLife
            //
            this.tbShelfLife.Location = new System.Drawing.Point(12, 65);
            this.tbShelfLife.Name = StringTable.GW();
            this.tbShelfLife.ReadOnly = true;
            this.tbShelfLife.Size = new System.Drawing.Size(206, 20);
            this.tbShelfLife.TabIndex = 476;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 48);
            this.label3.Name = StringTable.GetText31();
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 475;
            this.label3.Text = StringTable.ho();
            //
            // btnSetPhoto
            //
            this.btnSetPhoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetPhoto.Location = new System.Drawing.Point(224, 63);
            this.btnSetPhoto.Name = StringTable.GetText15();
            this.btnSetPhoto.Size = new System.Drawing.Size(75, 23);
            this.btnSetPhoto.TabIndex = 477;
            this.btnSetPhoto.Text = StringTable.sO();
            this.btnSetPhoto.UseVisualStyleBackColor = true;
            //
            // cbUnits
            //
            this.cbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnits.FormattingEnabled = true;
            this.cbUnits.Items.AddRange(new object[] {
            StringTable.so(),
            StringTable.Mw(),
            StringTable.sP()});
            this.cbUnits.Location = new System.Drawing.Point(118, 113);
            this.cbUnits.Name = StringTable.GetText137();
            this.cbUnits.Size = new System.Drawing.Size(50, 21);
            this.cbUnits.TabIndex = 480;
            //
            // btnSaveProduct
            //
            this.btnSaveProduct.Location = new System.Drawing.Point(76, 223);
            this.btnSaveProduct.Name = StringTable.GetText14();
            this.btnSaveProduct.Size = new System.Drawing.Size(75, 23);
            this.btnSaveProduct.TabIndex = 481;
            this.btnSaveProduct.Text = StringTable.GetText289();
            this.btnSaveProduct.UseVisualStyleBackColor = true;
            //
            // btnClearForm
            //
            this.btnClearForm.Location = new System.Drawing.Point(158, 223);
            this.btnClearForm.Name = StringTable.GetText113();
            this.btnClearForm.Size = new System.Drawing.Size(75, 23);
            this.btnClearForm.TabIndex = 482;
            this.btnClearForm.Text = StringTable.GetText288();
            this.btnClearForm.UseVisualStyleBackColor = true;
            //
            // tbComment
            //
            this.tbComment.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbComment.Location = new System.Drawing.Point(12, 197);
            this.tbComment.Multiline = true;
            this.tbComment.Name = StringTable.Sa();
            this.tbComment.Size = new System.Drawing.Size(100, 20);
            this.tbComment.TabIndex = 484;
            this.tbComment.Text = StringTable.GetText63();
            this.tbComment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 181);
            this.label4.Name = StringTable.GetText33();
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 483;
            this.label4.Text = StringTable.GetText30();
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // btnStockIn
            //
            this.btnStockIn.FlatAppearance.BorderSize = 0;
            this.btnStockIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStockIn.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.fU())));
            this.btnStockIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStockIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStockIn.Location = new System.Drawing.Point(118, 155);
            this.btnStockIn.Name = StringTable.GetText140();
            this.btnStockIn.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.btnStockIn.Size = new System.Drawing.Size(70, 23);
            this.btnStockIn.TabIndex = 485;
            this.btnStockIn.Text = StringTable.sp();
            this.btnStockIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStockIn.UseVisualStyleBackColor = true;
            //
            // lEmail
            //
            this.lEmail.AutoSize = true;
            this.lEmail.Location = new System.Drawing.Point(118, 204);
            this.lEmail.Name = StringTable.GetText126();
            this.lEmail.Size = new System.Drawing.Size(13, 13);
            this.lEmail.TabIndex = 486;
            this.lEmail.Text = StringTable.Mw();
            //
            // ProductForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 253);
            this.Controls.Add(this.lEmail);
            this.Controls.Add(this.btnStockIn);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnClearForm);
            this.Controls.Add(this.btnSaveProduct);
            this.Controls.Add(this.cbUnits);
            this.Controls.Add(this.btnSetPhoto);
            this.Controls.Add(this.tbShelfLife);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPackageSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbMinInStock);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.sQ();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.sq();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private TextBox tbProductName;
        private Label label1;
        private TextBox tbMinInStock;
        private TextBox tbPackageSize;
        private Label label2;
        private TextBox tbShelfLife;
        private Label label3;
        private Button btnSetPhoto;
        /// <summary>
        /// Set to DropDownList with three items, so the user can only pick one of them. Nothing is
        /// selected until code sets a selection.
        /// </summary>
        private ComboBox cbUnits;
        private Button btnSaveProduct;
        private Button btnClearForm;
        private TextBox tbComment;
        private Label label4;
        private Button btnStockIn;
        private Label lEmail;
    }
}
