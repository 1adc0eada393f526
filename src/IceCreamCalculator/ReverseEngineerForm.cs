/*
 * Dialog that changes the ingredient weights of a copy of a recipe so that chosen computed values
 * land inside set ranges. Apply shows the form modally and returns the adjusted copy on OK, or
 * null otherwise. m_reversebtn_Click builds weight bounds for each ingredient and runs a
 * WeightOptimizer with compareStuff as its objective. compareStuff writes each trial's weights
 * into m_recipe2, recalculates, and returns an error score. The recipe passed in is not edited;
 * resets and optimizations start from new copies of it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using Balancing;
using Data;
using Localization;

namespace IceCreamCalculator
{
	public partial class ReverseEngineerForm : Form
	{
		/// <summary>
		/// The working copy, which the buttons and the optimizer edit and which Apply returns.
		/// </summary>
		Recipe2 m_recipe2;
		/// <summary>
		/// The recipe passed in, which serves as the baseline for resets, target weight and
		/// percentages.
		/// </summary>
		Recipe2 m_targetrecipe2;
		RecipeInfo2 m_recipeinfo2;
		List<RecipeData> m_datalist;
		/// <summary>
		/// Recipe figures to compare against; this may be null.
		/// </summary>
		RecipeInfo2 m_compare;
		DataGridViewCellStyle m_cellstyle_default;
		DataGridViewCellStyle m_cellstyle_bold;
		int m_lastpredefinedindex;
		/// <summary>
		/// Maps a data index to its (low, high) range; this is the source of truth behind the
		/// values grid.
		/// </summary>
		Dictionary<int, KeyValuePair<double, double>> m_index2range = new Dictionary<int, KeyValuePair<double, double>>();
		Dictionary<string, int> m_datamap = new Dictionary<string, int>();
		/// <summary>
		/// Each entry pairs a preset name with its ranges, at the same index as its combo box item.
		/// </summary>
		List<KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>> m_presets = new List<KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>>();
		List<double> m_weightchanges = new List<double>();
		List<double> m_weightchanges2 = new List<double>();
		/// <summary>
		/// Passed by ref to the serving-size dialog, so the last size entered is kept between
		/// double-clicks.
		/// </summary>
		double m_servingsize = 100;

		public ReverseEngineerForm(Recipe2 r, RecipeInfo2 compare)
		{
			InitializeComponent();
			Translator.TranslateControl(this);
			m_compare = compare;
			m_targetrecipe2 = r;
			m_recipe2 = new Recipe2(r);

			PropertyInfo property = dataGridRecipe.GetType().GetProperty(StringTable.GetText8(), BindingFlags.Instance | BindingFlags.NonPublic);
			property.SetValue(dataGridRecipe, true, null);
			property.SetValue(dataGridValues, true, null);

			labelWeight.Text = StringTable.GetText3();
			// Copying values from the comparison recipe needs one to exist.
			button1.Enabled = compare != null;

			m_cellstyle_default = new DataGridViewCellStyle();
			m_cellstyle_default.Font = new Font(StringTable.GetText756(), 8.25f, FontStyle.Regular);
			m_cellstyle_default.ForeColor = Color.Black;
			m_cellstyle_bold = new DataGridViewCellStyle();
			m_cellstyle_bold.Font = new Font(StringTable.GetText756(), 8.25f, FontStyle.Bold);
			m_cellstyle_bold.ForeColor = Color.Red;

			(dataGridRecipe.Columns[8] as DataGridViewButtonColumn).Text = "-";
			(dataGridRecipe.Columns[9] as DataGridViewButtonColumn).Text = "+";
		}

		public static Recipe2 Apply(Recipe2 r, RecipeInfo2 compare)
		{
			using (var form = new ReverseEngineerForm(r, compare))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					// The form is disposed after the using block, but the returned recipe object
					// stays usable.
					return form.m_recipe2;
				}
			}
			return null;
		}

		void m_reversebtn_Click(object sender, EventArgs e)
		{
			// There is nothing to optimize without ingredients or without any value ranges.
			if (m_recipe2.ingredients.Count <= 0)
				return;
			if (m_index2range.Count <= 0)
				return;

			m_weightchanges.Clear();
			m_weightchanges2.Clear();

			// Starting from the target again keeps earlier bumps from shifting the bounds or the
			// start point.
			m_recipe2 = new Recipe2(m_targetrecipe2);
			var startWeight = m_recipe2.Weight();
			var bestmult = new WeightOptimizer();
			for (int row = 0; row < m_recipe2.ingredients.Count; row++)
			{
				Ingredient2 i = m_recipe2.ingredients[row];
				ICEAPI.GetWeight(dataGridRecipe.Rows[row].Cells[2].Value.ToString(), out _);
				ICEAPI.GetWeight(dataGridRecipe.Rows[row].Cells[3].Value.ToString(), out double valMin);
				ICEAPI.GetWeight(dataGridRecipe.Rows[row].Cells[4].Value.ToString(), out double valMax);

				if (dataGridRecipe.Rows[row].Cells[0].Value != null && (bool)dataGridRecipe.Rows[row].Cells[0].Value)
				{
					bestmult.AddIngredient(i.Name, i.Weight, i.Weight, i.Weight);
				}
				else
				{
					valMin *= 0.01;
					valMax *= 0.01;

					// For example, a start weight of 1000 with min 10 and max 30 gives bounds of
					// 100..300.
					bestmult.AddIngredient(i.Name, i.Weight, startWeight * valMin, startWeight * valMax);
				}
			}

			var f = ICEAPI.ShowInfoMessage(LocalizedLabels.Working + StringTable.GetText41(), 4);
			// When this returns, m_recipe2 holds the weights from the last compareStuff call, and
			// calc then displays them.
			bestmult.Optimize(new WeightOptimizer.ObjectiveFunction(compareStuff));
			f.Dispose();
			calc();
		}

		double compareStuff(List<BoundedWeight> knobs, bool exact)
		{
			// The score adds 1 for each knob outside its bounds, plus a squared relative deviation
			// for each value range.
			double e = 0;

			foreach (var k in knobs)
			{
				if (k.Weight < k.MinWeight || k.Weight > k.MaxWeight)
				{
					e += 1;
				}
			}

			foreach (var k in knobs)
			{
				// This side effect leaves the trial weights in m_recipe2 for the recalculation
				// below.
				m_recipe2.ingredients[k.Index].Weight = k.Weight;
			}

			var list = m_recipe2.Calc(true, 4).GetData(false);

			foreach (var kvp in m_index2range)
			{
				double val = list[kvp.Key].V;
				var low = kvp.Value.Key;
				var high = kvp.Value.Value;

				// In exact mode the target is the midpoint: with a range of 40..44 and a value of
				// 45, d is 3/42, about 0.071, which adds about 0.0051.
				double value = (low + high) * 0.5;

				if (val != value)
				{
					if (exact)
					{
						double d = Math.Abs(value - val);
						// A zero target divides by the value instead; when both are zero the outer
						// check already skips the entry.
						if (value == 0)
							d = d / val;
						else
							d = d / value;
						if (double.IsNaN(d))
							continue;
						e += d * d;
					}
					else
					{
						// Otherwise the target is the nearer bound: with a range of 40..44 and a
						// value of 45, d is 1/44, which adds about 0.00052, and any value inside
						// the range scores 0.
						if (val < value)
							value = low;
						else
							value = high;

						double d = Math.Abs(value - val);
						if (val >= low && val <= high)
							d = 0;
						if (value == 0)
							d = d / val;
						else
							d = d / value;
						// For example, with a range of 0..2 and a value of 0, the target becomes
						// low = 0 and d is 0/0, so the NaN is skipped.
						if (double.IsNaN(d))
							continue;
						e += d * d;
					}
				}
			}
			return e;
		}
	}
}
