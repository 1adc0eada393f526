/*
 * Manages the value ranges: adding data picked in a selection dialog, loading a preset, editing
 * bounds in the grid, and highlighting values outside their range. m_index2range holds the ranges.
 * Each grid row carries its data index in Tag and shows the name, low, high and current value,
 * formatted by GetText220. InRange compares values to the nearest thousandth.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		void m_optionsbtn_Click(object sender, EventArgs e)
		{
			foreach (var name in SelectDataForm.Apply(false))
			{
				// A name already in the ranges keeps its range; a new one starts as a zero-width
				// range at its current value.
				if (m_index2range.ContainsKey(m_datamap[name]))
					continue;

				m_index2range[m_datamap[name]] = new KeyValuePair<double, double>(m_datalist[m_datamap[name]].V, m_datalist[m_datamap[name]].V);
			}

			buildValueRows();
		}

		void buildValueRows()
		{
			// Every row is rebuilt, so row order follows the dictionary's enumeration.
			dataGridValues.Rows.Clear();
			foreach (var kvp in m_index2range)
			{
				RecipeData ri = m_datalist[kvp.Key];
				var low = kvp.Value.Key;
				var high = kvp.Value.Value;
				var val = ri.V;
				int index = dataGridValues.Rows.Add(new Object[] { Translator.GetString(ri.Name), low.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture), high.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture), val.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture) });
				dataGridValues.Rows[index].Cells[3].Style = InRange(val, low, high) ? m_cellstyle_default : m_cellstyle_bold;
				dataGridValues.Rows[index].Tag = kvp.Key;
			}
		}

		void cboxProfile_SelectedIndexChanged(object sender, EventArgs e)
		{
			dataGridValues.Rows.Clear();
			// The preset's entries are copied, so editing bounds does not change the preset until
			// the store button saves it.
			m_index2range.Clear();
			foreach (var kvp in m_presets[cboxProfile.SelectedIndex].Value)
			{
				m_index2range[kvp.Key] = kvp.Value;
			}

			buildValueRows();

			// Only user presets, which come after the built-ins, can be deleted or overwritten.
			m_delvaluebtn.Enabled = (cboxProfile.SelectedIndex > m_lastpredefinedindex);
			m_midvaluebtn.Enabled = (cboxProfile.SelectedIndex > m_lastpredefinedindex);
		}

		/// <summary>
		/// user editing a value range
		/// </summary>
		void dataGridValues_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (e.ColumnIndex < 1)
				return;

			if (e.ColumnIndex > 2)
				return;

			// Only the low and high columns are checked; unparsable text keeps the cell in edit
			// mode.
			e.Cancel = !ICEAPI.GetWeight(e.FormattedValue.ToString(), out double doubleValue);
		}

		/// <summary>
		/// after editing a value range
		/// </summary>
		void dataGridValues_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 1)
				return;

			if (e.ColumnIndex > 2)
				return;

			ICEAPI.GetWeight(dataGridValues.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out double doubleValue);

			var index = (int)dataGridValues.Rows[e.RowIndex].Tag;
			var pair = m_index2range[index];
			double low = pair.Key;
			double high = pair.Value;

			if (e.ColumnIndex == 1)
				low = doubleValue;
			else
				high = doubleValue;

			// Swapping keeps low at most high: changing low to 20 when high is 18 stores 18..20.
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

		void updateOutOfRangeCells()
		{
			foreach (DataGridViewRow row in dataGridValues.Rows)
			{
				// The bounds are read back from the formatted cell text, so the comparison uses
				// the displayed precision.
				double low = ICEAPI.GetWeight(row.Cells[1].Value.ToString());
				double high = ICEAPI.GetWeight(row.Cells[2].Value.ToString());
				double val = ICEAPI.GetWeight(row.Cells[3].Value.ToString());

				row.Cells[3].Style = InRange(val, low, high) ? m_cellstyle_default : m_cellstyle_bold;
			}
		}

		bool InRange(double val, double low, double high)
		{
			// Scaling by 1000 and rounding compares to 0.001: a value of 17.9996 and a high of 18
			// both become 18000, so the value counts as in range.
			int ival = (int)Math.Round(val * 1000.0);
			int ilow = (int)Math.Round(low * 1000.0);
			int ihigh = (int)Math.Round(high * 1000.0);
			return (ival >= ilow && ival <= ihigh);
		}
	}
}
