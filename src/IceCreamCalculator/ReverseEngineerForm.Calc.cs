/*
 * Recalculates the working recipe and refreshes both grids, validates edits to the recipe grid,
 * and applies a manual weight change. calc rebuilds the value rows from m_index2range using fresh
 * figures, writes the new percentages and weights into the recipe grid, scores the weights with
 * updateWithoutCalc, and ends with calcRecipe, which refreshes the chart. bumpWeight sets one
 * ingredient's weight and rebalances the others to the target weight, keeping locked rows fixed.
 * It takes snapshots of the current-value column before and after the change, and the arrow
 * painter uses them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Balancing;
using Data;
using Localization;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		/// <summary>
		/// evaluate the current weights against the value ranges
		/// </summary>
		void updateWithoutCalc()
		{
			// The min and max cells hold percentages of this weight. For a recipe of 1000 with min
			// 10 and max 30, an ingredient may range over 100..300.
			double weight = m_recipe2.Weight();
			var reverse_composit = new WeightOptimizer();
			for (int row = 0; row < m_recipe2.ingredients.Count; row++)
			{
				double val;
				double low;
				double high;

				Ingredient2 i = m_recipe2.ingredients[row];

				ICEAPI.GetWeight(dataGridRecipe.Rows[row].Cells[2].Value.ToString(), out val);
				ICEAPI.GetWeight(dataGridRecipe.Rows[row].Cells[3].Value.ToString(), out low);
				ICEAPI.GetWeight(dataGridRecipe.Rows[row].Cells[4].Value.ToString(), out high);

				// A ticked lock checkbox in column 0 pins the ingredient by making its min and max
				// equal to its current weight.
				if (dataGridRecipe.Rows[row].Cells[0].Value != null && (bool)dataGridRecipe.Rows[row].Cells[0].Value)
				{
					reverse_composit.AddIngredient(i.Name, i.Weight, i.Weight, i.Weight);
				}
				else
				{
					// Converts percentages to fractions, so 30 becomes 0.3.
					low *= 0.01;
					high *= 0.01;

					reverse_composit.AddIngredient(i.Name, i.Weight, weight * low, weight * high);
				}
			}
			// compareStuff scores the weights against m_index2range, and it also writes the knob
			// weights into m_recipe2.
			reverse_composit.Evaluate(new Func<List<BoundedWeight>, bool, double>(compareStuff));
		}

		/// <summary>
		/// calc ice cream and refresh values and weights
		/// </summary>
		void calc()
		{
			// The same Calc(true, 4) arguments are used throughout the form, so these figures
			// match the ones that compareStuff scores.
			RecipeInfo2 recipe2 = m_recipe2.Calc(true, 4);
			var list = recipe2.GetData(false);

			m_totalwgt.Text = recipe2.Mix.FinalWeightStr;

			dataGridValues.Rows.Clear();
			foreach (var kvp in m_index2range)
			{
				// The keys of m_index2range are positions in the GetData list, as recorded in
				// m_datamap.
				RecipeData rd = list[kvp.Key];
				double low = kvp.Value.Key;
				double high = kvp.Value.Value;
				double val = rd.V;

				int index = dataGridValues.Rows.Add(new object[] {
					Translator.GetString(rd.Name),
					low.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture),
					high.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture),
					val.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture)
				});

				// The bold red style marks a current value that InRange places outside low..high.
				dataGridValues.Rows[index].Cells[3].Style = InRange(val, low, high) ? m_cellstyle_default : m_cellstyle_bold;
				// The Tag holds the data index, so the other handlers can find a row's range
				// whatever the row order.
				dataGridValues.Rows[index].Tag = kvp.Key;
			}
			dataGridValues.Refresh();

			// This is the mix weight from the previous calcRecipe call; this method refreshes
			// m_recipeinfo2 only at its end.
			double totalWeight = m_recipeinfo2.Mix.Weight;
			for (int row = 0; row < m_recipe2.ingredients.Count; row++)
			{
				Ingredient2 ing = m_recipe2.ingredients[row];
				// For example, 150 out of 1000 gives 15.
				var per = ing.Weight / totalWeight * 100.0;
				// Column 5 gets the percentage and column 7 the weight, which is the editable cell
				// that bumpWeight acts on.
				dataGridRecipe.Rows[row].Cells[5].Value = per.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridRecipe.Rows[row].Cells[7].Value = ing.Weight.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
			}

			// updateWithoutCalc reads the grid cells written above, and calcRecipe then refreshes
			// m_recipeinfo2, m_datalist, m_datamap and the chart.
			updateWithoutCalc();
			calcRecipe();
		}

		void dataGridRecipe_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Only columns 2 to 7 are numeric; column 0 is the lock checkbox, column 1 the name,
			// and columns 8 and 9 the buttons.
			if (e.ColumnIndex > 1)
			{
				if (e.ColumnIndex < 8)
				{
					double doubleValue;
					e.Cancel = !ICEAPI.GetWeight(e.FormattedValue.ToString(), out doubleValue);
					if ((!e.Cancel) && (doubleValue < 0))
					{
						e.Cancel = true;
					}
					// A new weight must stay below the whole target weight: with a target of 1000,
					// the value 1000 is rejected and 999 is accepted.
					if ((e.ColumnIndex == 7)
						&& (!e.Cancel)
						&& (doubleValue >= m_targetrecipe2.Weight()))
					{
						e.Cancel = true;
					}
				}
			}
		}

		void dataGridRecipe_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if ((e.ColumnIndex > 1) && (e.ColumnIndex < 8))
			{
				double weight;
				// Rewrites the accepted text in the GetText26 number format, so the cells show one
				// consistent style.
				ICEAPI.GetWeight(dataGridRecipe.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out weight);
				dataGridRecipe.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = weight.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);

				if (e.ColumnIndex == 7)
				{
					bumpWeight(e.RowIndex, weight);
				}
			}
		}

		/// <summary>
		/// set new weight, balance the other unlocked ingredients and calc ice cream
		/// </summary>
		/// <param name="index"></param>
		/// <param name="weight"></param>
		void bumpWeight(int index, double weight)
		{
			// The before-snapshot is taken only when the list is empty, so repeated bumps all
			// compare against the values before the first bump since the last reset or
			// optimization.
			if (m_weightchanges.Count == 0)
			{
				for (int combo = 0; combo < dataGridValues.Rows.Count; combo++)
				{
					m_weightchanges.Add(ICEAPI.GetWeight(dataGridValues.Rows[combo].Cells[3].Value.ToString()));
				}
			}

			m_recipe2.ingredients[index].Weight = weight;

			var lockThese = new List<int>();
			// The edited row is always locked, so balancing moves only the other unlocked rows.
			lockThese.Add(index);
			for (int i = 0; i < dataGridRecipe.Rows.Count; i++)
			{
				if (i == index)
					continue;
				if (dataGridRecipe.Rows[i].Cells[0].Value != null
					&& (bool)dataGridRecipe.Rows[i].Cells[0].Value)
				{
					lockThese.Add(i);
				}
			}
			// Scales the unlocked ingredients so that the recipe returns to the target weight.
			m_recipe2.BalanceWeight(m_targetrecipe2.Weight(), lockThese);

			calc();

			// The after-snapshot is rebuilt on every bump.
			m_weightchanges2.Clear();
			for (int combo = 0; combo < dataGridValues.Rows.Count; combo++)
			{
				m_weightchanges2.Add(ICEAPI.GetWeight(dataGridValues.Rows[combo].Cells[3].Value.ToString()));
			}

			// The repaint draws the arrows from the two snapshots.
			dataGridValues.Refresh();
		}
	}
}
