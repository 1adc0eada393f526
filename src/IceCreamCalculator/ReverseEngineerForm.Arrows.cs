/*
 * Resets the working recipe to a fresh copy of the target, and draws red arrows in the
 * current-value column of the values grid to show which way each value moved. m_weightchanges
 * holds the column's values before a weight bump and m_weightchanges2 the values after it;
 * bumpWeight fills both, and reset clears them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		void m_resetbtn_Click(object sender, EventArgs e)
		{
			// Copying the target again discards every optimizer and manual weight change.
			m_recipe2 = new Recipe2(m_targetrecipe2);

			// With both snapshots empty, the painting handler draws no arrows until the next bump.
			m_weightchanges.Clear();
			m_weightchanges2.Clear();

			calc();
		}

		void dataGridValues_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.PaintBackground(e.ClipBounds, true);
			e.PaintContent(e.ClipBounds);
			// The default background and text are painted first, so the arrow is drawn on top of
			// the value.
			e.Handled = true;

			if (e.RowIndex < 0)
				return;
			if (e.ColumnIndex != 3)
				return;

			// No arrow is drawn until bumpWeight has taken a before-snapshot, or for rows past the
			// end of the after-snapshot.
			if (m_weightchanges.Count <= 0 || m_weightchanges2.Count <= e.RowIndex)
				return;

			using (Pen arrowpen = new Pen(Color.Red, 1))
			{
				double val1 = m_weightchanges[e.RowIndex];
				double val2 = m_weightchanges2[e.RowIndex];
				if (val1 == val2)
					return;

				arrowpen.StartCap = LineCap.NoAnchor;
				arrowpen.CustomEndCap = new AdjustableArrowCap(3, 3, true);
				
				var rect = new Rectangle(
					e.CellBounds.X + 1,
					e.CellBounds.Y + 1,
					e.CellBounds.Width - 4,
					e.CellBounds.Height - 4);

				int x = rect.Right - 10;
				int y = rect.Top + 4;

				// val1 is the value before the bump and val2 the value after it; the end cap is
				// the arrowhead, so a drop from 16.0 to 15.2 draws from y down to y+12, which
				// gives a down arrow.
				if (val1 > val2)
					e.Graphics.DrawLine(arrowpen, x, y, x, y + 12);
				else
					e.Graphics.DrawLine(arrowpen, x, y + 12, x, y);
			}
		}
    }
}
