/*
 * Draws one Production as a small tile showing its name and weight. The tile is coloured by
 * whether the production's date is before, on or after today, and shaded a little darker while the
 * mouse is over it. MouseEnter and MouseLeave flip the shared mouseover flag and call Refresh, so
 * OnPaint reads the flag straight away. InitializeComponent wires Paint, the mouse events and the
 * tooltip's Popup handler, so it must run before the constructor touches toolTime.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public class ProdPanel : UserControl
    {
        /// <summary>
        /// Starts as a new object so that OnPaint has something to read even when the parameterless
        /// constructor is used.
        /// </summary>
        Production prod = new Production();
        /// <summary>
        /// Assigning a new value does not repaint the tile. The tooltip picks up the new value on
        /// its next Popup.
        /// </summary>
        public Production Prod { get => prod; set => prod = value; }

        ToolTip toolTime;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every channel of these three colours is at least 220, so the hover shading in OnPaint
        /// (minus 8 per channel) can never go below 0.
        /// </summary>
        Color production_past = Color.FromArgb(255, 220, 220);
        Color production_today = Color.FromArgb(220, 255, 220);
        Color production_future = Color.FromArgb(220, 220, 255);
        Color defaultColor = Color.FromArgb(240, 240, 245);
        bool mouseover = false;

        public ProdPanel()
        {
            InitializeComponent();
            // Painting only in WM_PAINT into an off-screen buffer keeps the tile from flickering
            // when MouseEnter and MouseLeave force a Refresh.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ProdPanel(Production prod)
        {
            InitializeComponent();
            this.prod = prod;
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Only this constructor sets tooltip text, so a panel built with the parameterless
            // constructor shows no tooltip.
            toolTime.SetToolTip(this, prod.ToDisplayString(true));
        }

        private void OnPaint(object sender, PaintEventArgs e)
        {
            // Both values are cut down to midnight, so the comparison is by calendar day. For
            // example, a production at 15:00 today and a clock reading 09:00 today compare equal
            // and get the "today" colour.
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DateTime production = new DateTime(Prod.date.Year, Prod.date.Month, Prod.date.Day);

            Color backColor;
            if (production < now)
            {
                backColor = production_past;
            }
            else if (production == now)
            {
                backColor = production_today;
            }
            else
            {
                backColor = production_future;
            }

            if (mouseover)
            {
                // Example: a past tile (255, 220, 220) becomes (247, 212, 212) while hovered.
                backColor = Color.FromArgb(backColor.R - 8, backColor.G - 8, backColor.B - 8);
            }

            e.Graphics.FillRectangle(new SolidBrush(backColor), ClientRectangle);
            StringFormat sf = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            // The weight is formatted with InvariantCulture, so its decimal separator does not
            // change with the user's regional settings.
            string kgamount = prod.weight.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture) + StringTable.Mw();
            e.Graphics.DrawString(prod.Name + StringTable.GetText176() + kgamount, Font, Brushes.Black, ClientRectangle, sf);
            // The size is reduced by 1 because DrawRectangle's outline reaches one pixel past the
            // given width and height. Without it, the right and bottom edges would fall outside
            // the client area.
            e.Graphics.DrawRectangle(Pens.LightGray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }

        private void ToolTime_Popup(object sender, PopupEventArgs e)
        {
            // The handler is detached while the text is replaced, so that changing the tip from
            // inside its own Popup cannot re-enter this method. The text is rebuilt from the
            // current prod each time.
            toolTime.Popup -= new PopupEventHandler(ToolTime_Popup);
            toolTime.SetToolTip(e.AssociatedControl, Translator.GetString(prod.ToDisplayString(true)));
            toolTime.Popup += new PopupEventHandler(ToolTime_Popup);
        }

        private void ProdPanel_MouseEnter(object sender, EventArgs e)
        {
            mouseover = true;
            Refresh();
        }

        private void ProdPanel_MouseLeave(object sender, EventArgs e)
        {
            mouseover = false;
            Refresh();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, which InitializeComponent created with this container,
            // so disposing components disposes the tooltip too.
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
            this.components = new System.ComponentModel.Container();
            this.toolTime = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            this.toolTime.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTime_Popup);
            //
            // ProdPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringTable.sJ();
            this.Size = new System.Drawing.Size(119, 50);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
            this.MouseEnter += new System.EventHandler(this.ProdPanel_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ProdPanel_MouseLeave);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
