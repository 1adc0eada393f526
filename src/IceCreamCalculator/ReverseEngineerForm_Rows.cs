/*
 * More range buttons: widening each range to ±2 % around its midpoint, setting ranges to the
 * target recipe's own values, saving the current ranges as a new named preset, and deleting a user
 * preset. When the form closes, the selected preset name is remembered and user presets are
 * written to disk.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Localization;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		void m_rangebtn_Click(object sender, EventArgs e)
		{
			for (int j = 0; j < dataGridValues.Rows.Count; j++)
			{
				var index = (int)dataGridValues.Rows[j].Tag;

				var avgValue = (m_index2range[index].Key + m_index2range[index].Value) / 2.0;
				// For example, a midpoint of 16 gives 15.68..16.32; Abs keeps low below high when
				// the midpoint is negative.
				double deltatop = Math.Abs(avgValue * 0.02);
				double low = avgValue - deltatop;
				double high = avgValue + deltatop;

				m_index2range[index] = new KeyValuePair<double, double>(low, high);
				dataGridValues.Rows[j].Cells[1].Value = low.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridValues.Rows[j].Cells[2].Value = high.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
				updateOutOfRangeCells();
			}
		}

		void m_addvaluebtn_Click(object sender, EventArgs e)
		{
			// The values come from the unmodified target recipe, not from the working copy.
			var recipe2 = m_targetrecipe2.Calc(true, 4);
			var list = recipe2.GetData(false);

			for (int i = 0; i < dataGridValues.Rows.Count; i++)
			{
				var index = (int)dataGridValues.Rows[i].Tag;
				RecipeData ri = list[index];

				m_index2range[index] = new KeyValuePair<double, double>(ri.V, ri.V);

				dataGridValues.Rows[i].Cells[1].Value = ri.V.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridValues.Rows[i].Cells[2].Value = ri.V.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
			}

			updateOutOfRangeCells();
		}

		void m_selectvaluesbtn_Click(object sender, EventArgs e)
		{
			string name = StringTable.GetText3();
			if (!InputStringForm.Apply(LocalizedLabels.Name, ref name, false))
				return;
			name = name.Trim();
			// A cancelled dialog, or a name left at the default text, adds nothing.
			if (name == StringTable.GetText3())
				return;

			var range = new Dictionary<int, KeyValuePair<double, double>>();
			foreach (var kvp in m_index2range)
			{
				range[kvp.Key] = kvp.Value;
			}

			m_presets.Add(new KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>(name, range));

			var index2 = cboxProfile.Items.Add(name);
			// Selecting the new item reloads m_index2range from the stored copy through
			// SelectedIndexChanged.
			cboxProfile.SelectedIndex = index2;
		}

		void m_delvaluebtn_Click(object sender, EventArgs e)
		{
			var index = cboxProfile.SelectedIndex;
			// Built-in presets, at indices up to m_lastpredefinedindex, cannot be deleted.
			if (index < (1+m_lastpredefinedindex))
				return;

			cboxProfile.Items.RemoveAt(index);
			m_presets.RemoveAt(index);
			// When the last item is removed, the previous one is selected. Built-ins always
			// remain, so the index stays valid, and the selection reloads the ranges.
			if (index >= cboxProfile.Items.Count)
				index--;
			cboxProfile.SelectedIndex = index;
		}

		void MassBalance_FormClosing(object sender, FormClosingEventArgs e)
		{
			// MassBalance_Load uses this name to reselect the preset the next time the form opens.
			Form1.BalanceName = cboxProfile.Text;
			saveUserPresetFile();
		}
	}
}
