/*
 * Button handlers that collapse each value range to its midpoint and copy the current ranges into
 * the selected preset, plus a tooltip handler that swaps a tooltip's stored text for its
 * translation when the tooltip pops up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		void MinMaxButton_Click(object sender, EventArgs e)
		{
			for (int j = 0; j < dataGridValues.Rows.Count; j++)
			{
				var index = (int)dataGridValues.Rows[j].Tag;
				// For example, a range of 14..18 becomes 16..16 and is written back to both bound
				// cells.
				double mid = (m_index2range[index].Key + m_index2range[index].Value) * 0.5;
				m_index2range[index] = new KeyValuePair<double, double>(mid, mid);
				dataGridValues.Rows[j].Cells[1].Value = mid.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridValues.Rows[j].Cells[2].Value = mid.ToString(StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture);
				// This re-reads every row's cells, so rows updated earlier in the loop are
				// restyled from their new bounds.
				updateOutOfRangeCells();
			}
		}

		/// <summary>
		/// store the current value ranges into the selected preset
		/// </summary>
		void m_midvaluebtn_Click(object sender, EventArgs e)
		{
			if (cboxProfile.SelectedIndex < 0)
				return;

			// The copy means that later edits to m_index2range do not change the stored preset.
			var range = new Dictionary<int, KeyValuePair<double, double>>();
			foreach (var kvp in m_index2range)
			{
				range[kvp.Key] = kvp.Value;
			}
			// This changes the preset only in memory; saveUserPresetFile writes it to disk when
			// the form closes.
			m_presets[cboxProfile.SelectedIndex] = new KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>(cboxProfile.Text, range);
		}

		void m_okbtn_Click(object sender, EventArgs e)
		{
		}

		void toolTip_Popup(object sender, PopupEventArgs e)
		{
			// The handler is detached around SetToolTip and then attached again, so the
			// replacement text is set without this handler running while it is detached.
			toolTip.Popup -= new PopupEventHandler(toolTip_Popup);
			toolTip.SetToolTip(e.AssociatedControl, Translator.GetString(toolTip.GetToolTip(e.AssociatedControl)));
			toolTip.Popup += new PopupEventHandler(toolTip_Popup);
		}
    }
}
