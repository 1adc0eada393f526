/*
 * A slider drawn as a shaded range from SelectedMin to SelectedMax inside Min..Max, with a red
 * marker line. The selection and Value setters clamp to Min..Max and call each other: setting
 * Value widens the selection to reach it, and moving a selection bound past Value drags Value
 * along. With AutoValue on, Value is pinned to the selection midpoint and the marker shows
 * InfoValue instead. A mouse press picks the handle nearest the pointer, and left-button moves
 * drag it; in auto mode the drag shifts the whole selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace IceCreamCalculator
{
    /// <summary>
    /// Very basic slider control with selection range.
    /// </summary>
    [Description("Very basic slider control with selection range.")]
    public class RangeControl : UserControl
    {
        #region Properties
        /// <summary>
        /// Minimum value of the slider.
        /// </summary>
        [Description("Minimum value of the slider.")]
        public int Min
        {
            get { return min; }
            // Only repaints; the selection and Value are not clamped again to the new bound.
            set
            {
                min = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Maximum value of the slider.
        /// </summary>
        [Description("Maximum value of the slider.")]
        public int Max
        {
            get { return max; }
            set
            {
                max = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Auto center value.
        /// </summary>
        [Description("Auto center value.")]
        public bool AutoValue
        {
            get { return autoValue; }
            // Raises SelectionChanged even though the bounds do not change. Turning auto mode on
            // recenters Value on the selection.
            set
            {
                autoValue = value;
                fixValue();
                if (SelectionChanged != null) SelectionChanged(this, null);
                Invalidate();
            }
        }

        /// <summary>
        /// Integer division rounds down, so a selection of 21 to 40 centers on 30. The assignment
        /// goes through the Value setter, which clamps, checks the selection and raises
        /// ValueChanged.
        /// </summary>
        private void fixValue()
        {
            //Running as autopicker
            if (autoValue)
            {
                Value = (SelectedMin + SelectedMax) / 2;
            }
        }

        /// <summary>
        /// The lower bound goes into the field without clamping or events. The upper bound then
        /// goes through SelectedMax, which clamps it, recenters an auto Value and raises
        /// SelectionChanged once.
        /// </summary>
        public void Set(int rmin, int rmax)
        {
            selectedMin = rmin;
            SelectedMax = rmax;
        }

        /// <summary>
        /// All four fields are written without clamping. AutoValue = true then centers Value on the
        /// new selection, raises the events and repaints.
        /// </summary>
        public void Set(int min, int max, int rmin, int rmax)
        {
            this.min = min;
            this.max = max;
            this.selectedMin = rmin;
            this.selectedMax = rmax;
            AutoValue = true;
        }

        /// <summary>
        /// Auto mode is switched off before Value is assigned, so val is used as given, clamped to
        /// min..max, and the selection widens if val lies outside it.
        /// </summary>
        public void Set(int min, int max, int rmin, int rmax, int val)
        {
            this.min = min;
            this.max = max;
            this.selectedMin = rmin;
            this.selectedMax = rmax;
            this.autoValue = false;
            Value = val;
        }

        /// <summary>
        /// Minimum value of the selection range.
        /// </summary>
        [Description("Minimum value of the selection range.")]
        public int SelectedMin
        {
            get { return selectedMin; }
            set
            {
                selectedMin = value;
                if (selectedMin < Min) selectedMin = Min;
                if (selectedMin > Max) selectedMin = Max;
                fixValue();
                // Worked case, not auto, range 0..100, selection 20..40, Value 30: setting
                // SelectedMin to 60 moves Value to 60, whose setter then raises SelectedMax to 60,
                // leaving a selection of 60..60. SelectedMin is never compared with SelectedMax
                // directly; the upper bound is lifted only through Value.
                if (selectedMin > Value)
                    Value = selectedMin;
                if (SelectionChanged != null) SelectionChanged(this, null);
                Invalidate();
            }
        }

        /// <summary>
        /// Maximum value of the selection range.
        /// </summary>
        [Description("Maximum value of the selection range.")]
        public int SelectedMax
        {
            get { return selectedMax; }
            set
            {
                selectedMax = value;
                if (selectedMax < Min) selectedMax = Min;
                if (selectedMax > Max) selectedMax = Max;
                fixValue();
                // Mirror of SelectedMin: a bound below Value pulls Value down, which can lower
                // SelectedMin through fixValueExtended.
                if (selectedMax < Value)
                    Value = selectedMax;
                if (SelectionChanged != null) SelectionChanged(this, null);
                Invalidate();
            }
        }

        /// <summary>
        /// Current value.
        /// </summary>
        [Description("Current value.")]
        public int Value
        {
            get { return val; }
            set
            {
                val = value;
                // In auto mode the assigned value is ignored and the selection midpoint is used
                // instead.
                if (autoValue)
                    val = (SelectedMin + SelectedMax) / 2;
                if (val < Min) val = Min;
                if (val > Max) val = Max;
                // A clamped value outside the selection widens it, which re-enters the SelectedMin
                // or SelectedMax setter; their checks against Value stop the recursion after one
                // round.
                fixValueExtended();
                if (ValueChanged != null) ValueChanged(this, null);
                Invalidate();
            }
        }

        /// <summary>
        /// Info value.
        /// </summary>
        [Description("Info value.")]
        public int InfoValue
        {
            get { return iVal; }
            set
            {
                // Not clamped, and drawn only in auto mode; setting it raises ValueChanged rather
                // than an event of its own.
                iVal = value;
                if (ValueChanged != null) ValueChanged(this, null);
                Invalidate();
            }
        }

        /// <summary>
        /// Each change goes through the bound's setter, so the new bound is clamped and
        /// SelectionChanged is raised.
        /// </summary>
        private void fixValueExtended()
        {
            if (Value < SelectedMin)
                SelectedMin = Value;
            if (Value > SelectedMax)
                SelectedMax = Value;
        }
        #endregion

        #region Events
        /// <summary>
        /// Fired when SelectedMin or SelectedMax changes.
        /// </summary>
        [Description("Fired when SelectedMin or SelectedMax changes.")]
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Fired when Value changes.
        /// </summary>
        [Description("Fired when Value changes.")]
        public event EventHandler ValueChanged;
        #endregion

        #region Member variables
        /// <summary>
        /// The defaults give a 0..100 slider with the whole range selected and both Value and
        /// InfoValue at 50.
        /// </summary>
        private int min = 0;
        private int max = 100;
        private bool autoValue;
        private int selectedMin = 0;
        private int selectedMax = 100;
        private int val = 50;
        private int iVal = 50;
        #endregion

        #region Constructors
        /// <summary>
        /// Paint and mouse handling are attached as event subscriptions. Double buffering, with all
        /// painting done in WM_PAINT, avoids flicker while dragging.
        /// </summary>
        public RangeControl()
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            Paint += new PaintEventHandler(OnPaint);
            MouseDown += new MouseEventHandler(OnMouseDown);
            MouseMove += new MouseEventHandler(OnMouseMove);
        }
        #endregion

        #region Painting and input processing
        private void OnPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.White, ClientRectangle);

            // Values map to pixels as (v - Min) * Width / (Max - Min) in integer arithmetic, so
            // Max must differ from Min. With Min 0, Max 100 and Width 432, a selection of 20..60
            // starts at x 86 and is 172 pixels wide.
            Rectangle selectionRect = new Rectangle((selectedMin - Min) * Width / (Max - Min), 0,
                (selectedMax - selectedMin) * Width / (Max - Min), Height);

            SolidBrush regionBrush = new SolidBrush(Color.FromArgb(192, 255, 192));
            e.Graphics.FillRectangle(regionBrush, selectionRect);

            // Manual mode draws a thin line at Value, and auto mode draws a 3-pixel line at
            // InfoValue.
            if (!autoValue)
            {
                Pen sliderPen = new Pen(Color.Red, 1.0F);
                e.Graphics.DrawLine(sliderPen, (Value - Min) * Width / (Max - Min), 0,
                    (Value - Min) * Width / (Max - Min), Height);
            }
            else
            {
                Pen sliderPen = new Pen(Color.Red, 3.0F);
                e.Graphics.DrawLine(sliderPen, (InfoValue - Min) * Width / (Max - Min), 0,
                    (InfoValue - Min) * Width / (Max - Min), Height);

            }

            e.Graphics.DrawRectangle(Pens.Black, selectionRect);
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);

            // SelectedMin is printed at the left edge and SelectedMax at the right, both centered
            // vertically, using the number format from Lang.Data.
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(SelectedMin.ToString(Lang.Data.WholeNumberFormat()), Font, Brushes.Black, ClientRectangle, format);

            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(SelectedMax.ToString(Lang.Data.WholeNumberFormat()), Font, Brushes.Black, ClientRectangle, format);

        }

        /// <summary>
        /// Remembers which handle the press chose, so later moves keep dragging it even when
        /// another handle becomes nearer.
        /// </summary>
        private enum DragTarget { Current, Lower, Upper }
        private DragTarget updateWhat = DragTarget.Current;

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // Converts a pixel to a value with the inverse of the paint mapping, rounded toward
            // zero: x 216 on a 432-wide 0..100 control gives 50.
            int val = Min + e.X * (Max - Min) / Width;

            //Compute the distances to the sliders
            int distVal = Math.Abs(val - Value);
            int distMin = Math.Abs(val - SelectedMin);
            int distMax = Math.Abs(val - SelectedMax);
            // Ties go to Value first, then to SelectedMin: with Value 50 and SelectedMin 40, a
            // press at 45 is 5 from both and drags Value.
            int minDist = Math.Min(distVal, Math.Min(distMin, distMax));

            //Identify the closest slider
            if (minDist == distVal)
                updateWhat = DragTarget.Current;
            else if (minDist == distMin)
                updateWhat = DragTarget.Lower;
            else
                updateWhat = DragTarget.Upper;

            //Update the nearest slider
            OnMouseMove(sender, e);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // Only left-button drags act. A press with another button still picks the target in
            // OnMouseDown but moves nothing.
            if (e.Button != MouseButtons.Left)
                return;

            //Mouse button is pressed
            int val = Min + e.X * (Max - Min) / Width;

            //Update desired value
            if (updateWhat == DragTarget.Current)
            {
                if (autoValue)
                {
                    // In auto mode the whole selection shifts by the pointer offset, limited so it
                    // stays inside Min..Max. For example, selection 20..60 with Value 40 dragged
                    // to 10 gives diff 30, cut to 20, so the selection becomes 0..40 and Value
                    // becomes 20.
                    int diff = Value - val;

                    if (selectedMin - diff < Min)
                        diff = selectedMin - Min;
                    if (selectedMax - diff > Max)
                        diff = selectedMax - Max;

                    // The bounds are written as fields, so this drag raises ValueChanged through
                    // the Value setter but not SelectionChanged.
                    selectedMin -= diff;
                    selectedMax -= diff;
                    Value = (selectedMin + SelectedMax) / 2;
                }
                else
                {
                    // Pointer values outside Min..Max are clamped by the setter, and the selection
                    // widens to follow Value.
                    Value = val;
                }
            }
            else if (updateWhat == DragTarget.Lower)
            {
                SelectedMin = val;
            }
            else if (updateWhat == DragTarget.Upper)
            {
                SelectedMax = val;
            }
        }
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, not when called with
            // disposing false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RangeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RangeControl";
            this.Size = new System.Drawing.Size(432, 49);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
