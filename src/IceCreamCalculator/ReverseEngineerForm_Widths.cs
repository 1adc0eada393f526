/*
 * Copies the comparison recipe's values into the ranges, and converts a bound through the
 * serving-size dialog on double-click. Also nudges an ingredient's weight by 2 % with the plus and
 * minus buttons, and removes the selected value row. Each range edit updates m_index2range and the
 * two bound cells, then restyles the current values.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		void button1_Click(object sender, EventArgs e)
		{
			// The constructor enables this button only when m_compare is set.
			var list = m_compare.GetData(false);
			for (int i = 0; i < dataGridValues.Rows.Count; i++)
			{
				var index = (int)dataGridValues.Rows[i].Tag;
				RecipeData ri = list[index];
				m_index2range[index] = new KeyValuePair<double, double>(ri.V, ri.V);
				dataGridValues.Rows[i].Cells[1].Value = ri.V.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridValues.Rows[i].Cells[2].Value = ri.V.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
				updateOutOfRangeCells();
			}
		}

		void dataGridValues_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if ((e.ColumnIndex == 1 || e.ColumnIndex == 2) && e.RowIndex >= 0)
			{
				double doubleValue = ICEAPI.GetWeight(dataGridValues.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
				double converted;
				// The converted value replaces the clicked bound only when the dialog returns
				// true.
				if (ServingSizeConverter.Apply(ref m_servingsize, doubleValue, out converted))
				{
					doubleValue = converted;

					var index = (int)dataGridValues.Rows[e.RowIndex].Tag;
					double low = m_index2range[index].Key;
					double high = m_index2range[index].Value;

					if (e.ColumnIndex == 1)
						low = doubleValue;
					else
						high = doubleValue;

					// Swapping keeps low at most high, as in manual editing.
					if (low > high)
					{
						double t = low;
						low = high;
						high = t;
					}

					m_index2range[index] = new KeyValuePair<double, double>(low, high);

					dataGridValues.Rows[e.RowIndex].Cells[1].Value = low.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
					dataGridValues.Rows[e.RowIndex].Cells[2].Value = high.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);

					updateOutOfRangeCells();
				}
			}
		}

		void dataGridRecipe_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == dataGridRecipe.Columns["Plus"].Index && e.RowIndex >= 0)
			{
				// Plus multiplies by 1.02 and minus divides by it, so 200 goes to 204 and back to
				// 200. bumpWeight then rebalances the other unlocked ingredients.
				bumpWeightUpForRow(e.RowIndex, 1.02);
				return;
			}
			if (e.ColumnIndex == dataGridRecipe.Columns["Minus"].Index && e.RowIndex >= 0)
			{
				bumpWeightUpForRow(e.RowIndex, 1 / 1.02);
				return;
			}
		}

		void bumpWeightUpForRow(int index, double multBy)
		{
			double oldWeight = m_recipe2.ingredients[index].Weight;
			oldWeight *= multBy;
			bumpWeight(index, oldWeight);
		}

		void m_rembtn_Click(object sender, EventArgs e)
		{
			if (dataGridValues.SelectedCells.Count <= 0)
				return;

			var row = dataGridValues.SelectedCells[0].RowIndex;
			if (row < 0)
				return;
			var index = (int)dataGridValues.Rows[row].Tag;

			// The range and its grid row are both removed so that the grid and m_index2range stay
			// in step.
			m_index2range.Remove(index);
			dataGridValues.Rows.RemoveAt(row);

			// After the last row is removed, selection moves back to the new last row; when no
			// rows remain, nothing is selected.
			if (row >= dataGridValues.Rows.Count)
				row--;
			if (row >= 0)
			{
				dataGridValues.ClearSelection();
				dataGridValues.Rows[row].Cells[0].Selected = true;
			}
		}
    }
}
