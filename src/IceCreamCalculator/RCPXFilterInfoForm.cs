/*
 * Shows a modal two-column list in one of two ways. The first way takes recipe collections and
 * loads each collection's filter items from SQLite. Each filter item becomes a row of collection
 * name and filter name. The second way takes arbitrary key/value pairs with a caption and column
 * titles supplied by the caller. Both constructors build the controls, translate them and hook up
 * the header painting, in that order. The caller's caption and titles are set after translation
 * runs, so they are the text the form ends up showing. Each static Apply overload creates the
 * form, shows it modally and disposes it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Data;

namespace IceCreamCalculator
{
    public class RCPXFilterInfoForm : Form
    {
        IContainer components = null;
        private Button closebutton;
        private ListView rcpxlistview;
        private ColumnHeader columnheader1;
        private ColumnHeader columnheader2;
        private Panel panel1;
        //this is for the filter report
        public RCPXFilterInfoForm(List<RecipeCollection> rcpx)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            colorListViewHeader(ref rcpxlistview, System.Drawing.Color.LightSteelBlue, System.Drawing.Color.Black);

            // A collection with no filter items adds no row, and one with three adds three rows
            // that each repeat the collection name; an empty list leaves the view empty.
            foreach (RecipeCollection r in rcpx)
            {
                foreach (RCPXFilterItem rf in SqliteDatabase.LoadFilterItemsForRecipe(r.SQLITEID))
                {
                    // Items.Add returns the new row, and adding a sub-item to it fills the second
                    // column.
                    rcpxlistview.Items.Add(r.Name).SubItems.Add(rf.FilterName);
                }
            }
        }

        public RCPXFilterInfoForm(List<KeyValuePair<string, string>> data, string caption, string col1, string col2)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            colorListViewHeader(ref rcpxlistview, System.Drawing.Color.LightSteelBlue, System.Drawing.Color.Black);
            this.Text = caption;
            rcpxlistview.Columns[0].Text = col1;
            rcpxlistview.Columns[1].Text = col2;
            foreach (KeyValuePair<string, string> d in data)
            {
                rcpxlistview.Items.Add(d.Key).SubItems.Add(d.Value);
            }
        }

        public static void Apply(List<KeyValuePair<string, string>> data, string caption, string col1, string col2)
        {
            // The using block disposes the form once ShowDialog returns, whichever way the dialog
            // was closed.
            using (RCPXFilterInfoForm f = new RCPXFilterInfoForm(data, caption, col1, col2))
            {
                f.ShowDialog();
            }
        }

        public static void Apply(List<RecipeCollection> rcpx)
        {
            using (RCPXFilterInfoForm f = new RCPXFilterInfoForm(rcpx))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Turning OwnerDraw on makes the ListView raise its draw events. The header handler fills
        /// each header with backColor and draws its text centered in foreColor. The item handler
        /// sets DrawDefault so rows are still painted by the control; without it, owner-drawn rows
        /// would stay blank.
        /// </summary>
        public static void colorListViewHeader(ref ListView list, System.Drawing.Color backColor, System.Drawing.Color foreColor)
        {
            // Set OwnerDraw property to true (required).
            list.OwnerDraw = true;
            // Set up the event that does the coloring.
            list.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler
                 (delegate (object sender, DrawListViewColumnHeaderEventArgs e)
            {
                using (System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(backColor))
                {
                    e.Graphics.FillRectangle(backBrush, e.Bounds);
                }
                using (System.Drawing.SolidBrush foreBrush = new System.Drawing.SolidBrush(foreColor))
                {
                    System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
                    sf.Alignment = System.Drawing.StringAlignment.Center;
                    sf.LineAlignment = System.Drawing.StringAlignment.Center;
                    e.Graphics.DrawString(e.Header.Text, e.Font, foreBrush, e.Bounds, sf);
                }
            }
                 );
            list.DrawItem += new DrawListViewItemEventHandler
                 (delegate (object sender, DrawListViewItemEventArgs e)
                 {
                     e.DrawDefault = true;
                 }
                 );
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RCPXFilterInfoForm));
            this.closebutton = new System.Windows.Forms.Button();
            this.rcpxlistview = new System.Windows.Forms.ListView();
            this.columnheader1 = new System.Windows.Forms.ColumnHeader();
            this.columnheader2 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // closebutton
            // 
            this.closebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.closebutton, "closebutton");
            this.closebutton.Name = "closebutton";
            this.closebutton.UseVisualStyleBackColor = true;
            // 
            // rcpxlistview
            // 
            this.rcpxlistview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheader1,
            this.columnheader2});
            resources.ApplyResources(this.rcpxlistview, "rcpxlistview");
            this.rcpxlistview.FullRowSelect = true;
            this.rcpxlistview.GridLines = true;
            this.rcpxlistview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.rcpxlistview.HideSelection = false;
            this.rcpxlistview.MultiSelect = false;
            this.rcpxlistview.Name = "rcpxlistview";
            this.rcpxlistview.UseCompatibleStateImageBehavior = false;
            this.rcpxlistview.View = System.Windows.Forms.View.Details;
            // 
            // columnheader1
            // 
            resources.ApplyResources(this.columnheader1, "columnheader1");
            // 
            // columnheader2
            // 
            resources.ApplyResources(this.columnheader2, "columnheader2");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.closebutton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // RCPXFilterInfoForm
            // 
            this.AcceptButton = this.closebutton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closebutton;
            this.Controls.Add(this.rcpxlistview);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RCPXFilterInfoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
