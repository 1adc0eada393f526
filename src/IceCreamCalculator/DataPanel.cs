/*
 * Shows one named recipe value as a small tile with a caption label above a value label, and fills
 * its background according to whether the numeric Val lies within optional min/max bounds. The
 * displayed text (DataValue) and the number used for coloring (Val) are kept separately, so
 * callers must set both. Setting DataValue back to the GetText3 text also zeroes Val.
 * TryEvaluateFormula computes a value by putting recipe item values into Formula and handing the
 * result to ExpressionSolver. A mouse press starts a drag that carries the control's Name, and the
 * Add*Handler methods let a host hear clicks that land on the labels as well as on the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Localization;

namespace IceCreamCalculator
{
	public class DataPanel : UserControl
	{
		private bool		_useFormula     = false;
		private string		_dataName       = StringTable.GetText3();
		private string		_formula        = StringTable.GetText3();
		/// <summary>
		/// Number used only for range coloring; it is never parsed from _dataValue.
		/// </summary>
		private double		_val			= 0;
		private bool		_isTemp			= false;
		/// <summary>
		/// The bounds apply only while the matching _enableMin or _enableMax flag is set.
		/// </summary>
		private double		_minValue       = 0;
		private double		_maxValue       = 100;
		private bool		_enableMin      = false;
		private bool		_enableMax      = false;
		private string		_dataValue		= StringTable.GetText3();
		private int			_pos			= 0;
		private string		_caption		= StringTable.GetText3();

		private IContainer	components		= null;
		private Label		labelTitle;
		private Label		labelData;
		
		//------------------------------
		public DataPanel()
		{
			// This must run first, because it creates the labels that TranslateControl and the
			// DataValue and Caption setters below write to.
			InitializeComponent();
			Translator.TranslateControl( this );
			// Double buffering with AllPaintingInWmPaint prevents flicker, since Paint repaints
			// the whole client area every time.
			this.SetStyle( ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true );
			DataValue = StringTable.GetText3();
			Caption   = StringTable.GetText3();
			this.Left = -1;
			this.Top = -1;
		}
		/// <summary>
		/// Chaining to this() ensures the labels exist before the Caption setter writes
		/// labelTitle.Text.
		/// </summary>
		public DataPanel( string name, string caption, int pos ) : this()
		{
			DataName		= name;
			Caption			= caption;
			Pos				= pos;
			this.Left = -1;
			this.Top = -1;
		}
		public void SetTooltip( ToolTip t, string s )
		{
			// The tip is attached to both labels, because they cover the whole panel (title docked
			// at the top, data filling the rest) and receive the mouse hover.
			t.SetToolTip( this.labelTitle, s );
			t.SetToolTip( this.labelData, s );
		}
		//------------------------------
		[Description( "Data Name" )]
		public string DataName
		{
			get { return _dataName; }
			set { _dataName = value; }
		}
		//------------------------------
		[Description( "Use formula" )]
		public bool UseFormula
		{
			get { return _useFormula; }
			set { _useFormula = value; }
		}
		//------------------------------
		[Description( "Formula" )]
		public string Formula
		{
			get { return _formula; }
			set { _formula = value; }
		}
		//------------------------------
		[Description( "Data Value" )]
		public string DataValue
		{
			get { return _dataValue; }
			set
			{
				_dataValue = value;
				this.labelData.Text = value;
				// Only this text resets Val, so a cleared tile loses its old number and its old
				// coloring. Any other text leaves Val untouched.
				if ( value == StringTable.GetText3() )
				{
					Val = 0;
				}
			}
		}
		//------------------------------
		[Description( "Caption" )]
		public string Caption
		{
			get { return _caption; }
			set
			{
				_caption = value;
				this.labelTitle.Text = value;
			}
		}
		//------------------------------
		[Description( "Pos" )]
		public int Pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		//------------------------------
		public int CalcWidth
		{
			get
			{
				Size size1 = TextRenderer.MeasureText( labelTitle.Text, labelTitle.Font );
				Size size2 = TextRenderer.MeasureText( labelData.Text, labelData.Font );
				// The wider of the two texts gets 10px of padding, is rounded up to a multiple of
				// 10, and is never less than 150. For example, 83px → 93 → 100 → 150, and 173px →
				// 183 → 190.
				int w = Math.Max( size1.Width+10, size2.Width+10 );
				w = (int)(Math.Ceiling( (double)w / 10 ) * 10);
				return Math.Max( 150, w );
			}
		}
		//------------------------------
		public double Val
		{
			get { return _val; }
			set { _val = value; }
		}
		//------------------------------
		public bool IsTemp
		{
			get { return _isTemp; }
			set { _isTemp = value; }
		}
		//------------------------------
		private bool IsInRange
		{
			get
			{
				// 有効な値だけ判定する
				if ( EnableMin && Val < MinValue )
				{
					return false;
				}
				if ( EnableMax && Val > MaxValue )
				{
					return false;
				}
				return true;
			}
		}
		//------------------------------
		public double MinValue
		{
			get { return _minValue; }
			set { _minValue = value; }
		}
		//------------------------------
		public double MaxValue
		{
			get { return _maxValue; }
			set { _maxValue = value; }
		}
		//------------------------------
		public bool EnableMin
		{
			get { return _enableMin; }
			set { _enableMin = value; }
		}
		//------------------------------
		public bool EnableMax
		{
			get { return _enableMax; }
			set { _enableMax = value; }
		}
		//------------------------------
		void DataPanel_Paint(object sender, PaintEventArgs e)
		{
			System.Drawing.Drawing2D.LinearGradientBrush brush1 = new System.Drawing.Drawing2D.LinearGradientBrush( this.ClientRectangle, Color.FromArgb( 250, 255, 250 ), Color.FromArgb( 175, 255, 175 ), 90 );
			System.Drawing.Drawing2D.LinearGradientBrush brush2 = new System.Drawing.Drawing2D.LinearGradientBrush( this.ClientRectangle, Color.FromArgb( 255, 250, 250 ), Color.FromArgb( 255, 175, 175 ), 90 );
			System.Drawing.Drawing2D.LinearGradientBrush brush3 = new System.Drawing.Drawing2D.LinearGradientBrush( this.ClientRectangle, Color.FromArgb( 255, 255, 255 ), SystemColors.Info, 90 );
			Graphics g      = e.Graphics;
			// Out of range gets a red gradient, in range with at least one bound enabled gets a
			// green one, and no bounds gets white to Info. The angle of 90 makes each gradient run
			// top to bottom.
			if ( IsInRange )
			{
				if ( EnableMin || EnableMax )
				{
					// 範囲内
					g.FillRectangle( brush1, this.ClientRectangle );
				}
				else
				{
					// 範囲指定なし
					g.FillRectangle( brush3, this.ClientRectangle );
				}
			}
			else
			{
				// 範囲外
				g.FillRectangle( brush2, this.ClientRectangle );
			}
			// Using Width-1 and Height-1 keeps the right and bottom border lines inside the client
			// area.
			g.DrawRectangle( Pens.LightGray, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1 );
		}
		//------------------------------
		void Data_MouseDown(object sender, MouseEventArgs e)
		{
			(sender as DataPanel).DoDragDrop( (sender as DataPanel).Name, DragDropEffects.Move );
		}
		//------------------------------
		internal void AddMouseDownHandler( MouseEventHandler h )
		{
			// The labels cover the panel, so a handler subscribed only on the panel would rarely
			// fire.
			labelTitle.MouseDown += h;
			labelData.MouseDown += h;
			this.MouseDown += h;
		}
		//------------------------------
		internal void AddDoubleClickHandler( EventHandler h )
		{
			labelTitle.DoubleClick += h;
			labelData.DoubleClick += h;
			this.DoubleClick += h;
		}
		//-------------------------
		internal bool TryEvaluateFormula( List<RecipeData> lst, out double d )
		{
			string frm = Formula;
			foreach ( RecipeData item in lst )
			{
				// Each item's translated name in the formula is replaced by its V, formatted in
				// the invariant culture so the decimal separator is always a dot.
				frm = frm.Replace( Translator.GetString( item.Name ), item.V.ToString( StringTable.GetText100(), System.Globalization.CultureInfo.InvariantCulture ) );
			}
			// d is assigned before the try so the out parameter has a value on every path, and any
			// failure reports 0.
			d = 0;
			try
			{
				d = ExpressionSolver.Solve( ref frm );
				// Solve takes the text by ref. Any unconsumed text left after trimming means the
				// formula did not parse fully, so the result is rejected.
				if ( frm.Trim() != StringTable.GetText3() )
				{
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
		//------------------------------
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		//------------------------------
		private void InitializeComponent()
		{
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelData = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelTitle.Font = new System.Drawing.Font( StringTable.GetText9(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.labelTitle.ForeColor = System.Drawing.Color.Blue;
			this.labelTitle.Location = new System.Drawing.Point( 0, 0 );
			this.labelTitle.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
			this.labelTitle.Name = StringTable.GetText22();
			this.labelTitle.Size = new System.Drawing.Size( 176, 28 );
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = StringTable.GetText430();
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelData
			// 
			this.labelData.BackColor = System.Drawing.Color.Transparent;
			this.labelData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelData.Font = new System.Drawing.Font( StringTable.GetText9(), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.labelData.Location = new System.Drawing.Point( 0, 28 );
			this.labelData.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
			this.labelData.Name = StringTable.GetText29();
			this.labelData.Size = new System.Drawing.Size( 176, 32 );
			this.labelData.TabIndex = 1;
			this.labelData.Text = StringTable.GetText431();
			this.labelData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// DataPanel
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Info;
			this.Controls.Add( this.labelData );
			this.Controls.Add( this.labelTitle );
			this.Font = new System.Drawing.Font( StringTable.GetText9(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.Margin = new System.Windows.Forms.Padding( 4 );
			this.Name = StringTable.GetText432();
			this.Size = new System.Drawing.Size( 176, 60 );
			this.Paint += new System.Windows.Forms.PaintEventHandler( this.DataPanel_Paint );
			this.MouseDown += new System.Windows.Forms.MouseEventHandler( this.Data_MouseDown );
			this.ResumeLayout( false );
		}

	}
}
