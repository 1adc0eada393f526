/*
 * Shows two recipes side by side in a read-only grid. It lists each ingredient's share of its
 * recipe's mix weight, then the computed recipe data rows from both recipes, and colors the larger
 * of two differing numbers red. Apply creates the form, shows it modally and disposes it. The
 * constructor only stores the recipes, and the grid is filled in OnFormLoad when the Load event
 * fires. Every row passes through Add, which reads the first word of each value cell to decide the
 * coloring.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
	/// <summary>
	/// Summary description for CompareForm.
	/// </summary>
	public class CompareForm : System.Windows.Forms.Form
	{
        private Recipe2 group1;
        private Recipe2 group2;
		
		private System.ComponentModel.IContainer components;
		private DataGridView gridData;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn current;
        private DataGridViewTextBoxColumn comparison;

		public CompareForm(Recipe2 r1, Recipe2 r2)
		{
			
			InitializeComponent();
			Translator.TranslateControl(this);
            group1 = r1;
            group2 = r2;
		}

        public static void Apply(Recipe2 r1, Recipe2 r2)
        {
            using (CompareForm cf  = new CompareForm(r1, r2))
            {
                cf.ShowDialog();
            }

        }
		

		private void OnFormLoad(object sender, System.EventArgs e)
		{
            // Both recipes are calculated with the same arguments so that their data lists can be
            // paired row by row further down.
            RecipeInfo2 curInfo = group1.Calc(true, 4);
            RecipeInfo2 compInfo = group2.Calc(true, 4);
            List<RecipeData> curRData = curInfo.GetData(true);
            List<RecipeData> compRData = compInfo.GetData(true);

            // Column headers are hidden, so this first row serves as the heading.
            Add(LocalizedLabels.Name, LocalizedLabels.Current, group2.Name);
            double curWeight = curInfo.Mix.Weight;
            double compWeight = compInfo.Mix.Weight;
            
            // Ingredients are matched by guid, not by name, and each row shows percent of that
            // recipe's own mix weight.
            foreach (Ingredient2 ingredient in group1.ingredients)
            {
                Ingredient2 i = Find(group2, ingredient.guid);
                if (i == null)
                {
                    // The comparison cell holds a placeholder text when the second recipe lacks
                    // this ingredient; the placeholder does not parse, so no color is set.
                    Add(Translator.GetString(ingredient.Name), Percentage(ingredient.Weight, curWeight), StringTable.GetText358());
                }
                else
                {
                    Add(Translator.GetString(ingredient.Name), Percentage(ingredient.Weight, curWeight), Percentage(i.Weight, compWeight));
                }
            }

            // This second pass adds only ingredients missing from the first recipe, so shared
            // ingredients appear once.
            foreach (Ingredient2 ingredient2 in group2.ingredients)
            {
                Ingredient2 i = Find(group1, ingredient2.guid);
                if (i == null)   // not found in the first recipe, but in the second
                {
                    Add(Translator.GetString(ingredient2.Name), StringTable.GetText358(), Percentage(ingredient2.Weight, compWeight));
                }
            }

            // Separator row, with the same text in all three cells.
            Add(StringTable.GetText3(), StringTable.GetText3(), StringTable.GetText3());

            // Rows are paired by index, so compRData must have at least as many rows as curRData,
            // in the same order.
            for (int r = 0; r < curRData.Count; r++)
            {
                Add(Translator.GetString(curRData[r].Name), curRData[r].Value1, compRData[r].Value1);
            }
		}

        /// <summary>
        /// Linear scan that returns the first ingredient with a matching guid, or null.
        /// </summary>
        private Ingredient2 Find(Recipe2 r, string guid)
        {
            foreach (Ingredient2 i in r.ingredients)
            {
                if (i.guid == guid)
                {
                    return i;
                }
            }
            return null;
        }

        /// <summary>
        /// For example, 250 of 1000 gives 25, formatted with invariant culture; a zero d2 yields
        /// infinity or NaN in double math rather than an exception.
        /// </summary>
        private string Percentage(double d1, double d2)
        {
            return (100.0 * d1 / d2).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
        }
        private void Add(string name, string str1, string str2)
        {
            int r = gridData.Rows.Add(new object[] { name, str1, str2 });

            double d1, d2;
            // Coloring applies only when both cells parse, for example 12.5 against 10, which
            // turns the current cell red because it holds the larger value.
            if (Parse(str1, out d1) && Parse(str2, out d2))
            {
                // Differences under 0.01 count as equal and leave both cells uncolored.
                if (Math.Abs(d1 - d2) < 0.01)
                {
                    // identical
                }
                else if (d1 < d2)
                {
                    gridData.Rows[r].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    gridData.Rows[r].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                }
            }
        }
        private bool Parse(string str, out double d1)
        {
            // Keeps only the text before the first space, so a trailing unit does not stop the
            // number from parsing.
            str = str.Split(' ')[0];
            d1 = 0.0;
            if (double.TryParse(str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d1))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooking Load here makes OnFormLoad run when the dialog is shown, which is after the
        /// constructor has stored group1 and group2.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridData = new System.Windows.Forms.DataGridView();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.current = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comparison = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.SuspendLayout();
            this.gridData.AllowUserToAddRows = false;
            this.gridData.AllowUserToDeleteRows = false;
            this.gridData.AllowUserToResizeColumns = false;
            this.gridData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gridData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.gridData, StringTable.GetText359());
            this.gridData.ColumnHeadersVisible = false;
            this.gridData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.name,
                this.current,
                this.comparison});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridData.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridData.EnableHeadersVisualStyles = false;
            this.gridData.MultiSelect = false;
            this.gridData.Name = StringTable.GetText359();
            this.gridData.RowHeadersVisible = false;
            this.gridData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.gridData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridData.ShowEditingIcon = false;
            this.name.Frozen = true;
            resources.ApplyResources(this.name, StringTable.GetText52());
            this.name.Name = StringTable.GetText52();
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.current.Frozen = true;
            resources.ApplyResources(this.current, StringTable.GetText360());
            this.current.Name = StringTable.GetText360();
            this.current.ReadOnly = true;
            this.current.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comparison.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.comparison, StringTable.GetText294());
            this.comparison.Name = StringTable.GetText294();
            this.comparison.ReadOnly = true;
            this.comparison.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridData);
            this.MinimizeBox = false;
            this.Name = StringTable.GetText361();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
