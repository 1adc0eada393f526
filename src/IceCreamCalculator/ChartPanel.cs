/*
 * A user control that shows a list of ChartPanelData as a doughnut chart, together with the data
 * class itself. Refresh_Data rebuilds the chart's single series from data, and it is called by the
 * parameterised constructor, SetData and Refresh. PanelSize picks one of three fixed sizes. The
 * chart is kept 6 pixels wider and taller than the panel, so that, placed at -3,-3, its edges are
 * clipped. Handlers passed to the Bind methods are attached to both the chart and the panel,
 * because the chart covers the panel's surface.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace IceCreamCalculator
{
    public partial class ChartPanel : UserControl
    {
        int ipos;
        int _panelsize = -1;

        /// <summary>
        /// SetData and the constructor keep the caller's list itself, so later changes to that list
        /// appear only after Refresh or SetData.
        /// </summary>
        public List<ChartPanelData> data = new List<ChartPanelData>();

        public ChartPanel()
        {
            InitializeComponent();

            // Only the parameterless constructor sets these styles and the -1 position.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            Left = -1;
            Top = -1;
        }

        public ChartPanel(List<ChartPanelData> data, int pos, int psize = 0)
        {
            InitializeComponent();
            Pos = pos;
            this.data = data;
            PanelSize = psize;
            Refresh_Data();
        }

        public override void Refresh()
        {
            base.Refresh();
            Refresh_Data();
        }

        internal void SetData(List<ChartPanelData> d)
        {
            data = d;
            Refresh_Data();
        }

        private void Refresh_Data()
        {
            chart1.Series[0].Points.Clear();
            foreach (ChartPanelData d in data)
                chart1.Series[0].Points.AddXY(d.Caption + Localization.StringTable.GetText281() + d.DataVal, d.Val);
        }

        [System.ComponentModel.Description("Pos")]
        public int Pos { get => ipos; set => ipos = value; }

        [System.ComponentModel.Description("PanelSize")]
        public int PanelSize
        {
            get => _panelsize;
            set
            {
                _panelsize = value;
                // Values other than 0, 1 and 2 are stored but leave both sizes unchanged.
                if (_panelsize == 0)
                {
                    Size = new Size(100, 100);
                    chart1.Size = new Size(106, 106);
                }
                else
                if (_panelsize == 1)
                {
                    Size = new Size(175, 175);
                    chart1.Size = new Size(181,181);
                }
                else
                if (_panelsize == 2)
                {
                    Size = new Size(250, 250);
                    chart1.Size = new Size(256, 256);
                }
            }
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            (sender as ChartPanel).DoDragDrop((sender as ChartPanel).Name, DragDropEffects.Move);
        }

        internal void BindMouseDown(MouseEventHandler mouseEventHandler)
        {
            chart1.MouseDown += mouseEventHandler;
            MouseDown += mouseEventHandler;
        }

        internal void BindDoubleClick(EventHandler doubleClick)
        {
            chart1.DoubleClick += doubleClick;
            DoubleClick += doubleClick;
        }

        internal void BindGotFocus(EventHandler gotFocus)
        {
            // Both controls are taken out of the tab order before the handler is attached to each.
            chart1.TabStop = false;
            TabStop = false;

            chart1.GotFocus += gotFocus;
            GotFocus += gotFocus;
        }

        private void ChartPanel_Resize(object sender, EventArgs e)
        {
            // Keeps the 6-pixel overlap when the panel is resized; for example, a width of 175
            // gives 181.
            chart1.Size = new Size(Size.Width + 6, Size.Height + 6);
        }
    }

    public class ChartPanelData
    {
        public double Val;
        public string Caption = Localization.StringTable.GetText3();
        public string DataName = Localization.StringTable.GetText3();
        public string DataVal = Localization.StringTable.GetText3();

        public ChartPanelData()
        {

        }
        /// <summary>
        /// Copies all four fields, so the copy can be changed without affecting the original.
        /// </summary>
        public ChartPanelData(ChartPanelData d)
        {
            Caption = d.Caption;
            DataName = d.DataName;
            DataVal = d.DataVal;
            Val = d.Val;
        }

        public ChartPanelData(string caption, string dataname, string dataval, double val)
        {
            Caption = caption;
            DataName = dataname;
            DataVal = dataval;
            Val = val;
        }
    }
}
