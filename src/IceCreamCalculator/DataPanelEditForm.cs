/*
 * Modal dialog that edits a DataPanel's caption, its data source name and its min/max bounds.
 * Apply creates the dialog, shows it, and returns true only when it closes with OK. By then
 * button1_Click has already written the edited values back to the panel. Load fills the combo with
 * the translated names of the recipe's distinct data names and keeps the untranslated names in
 * _dataNames at the same indexes. Cancel writes nothing back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Localization;

namespace IceCreamCalculator
{
	public class DataPanelEditForm : Form
	{
		private DataPanel		_dataPanel;
		private RecipeInfo2		_recipe;
		/// <summary>
		/// Parallel to comboBoxData.Items. Index i holds the untranslated name of combo item i, and
		/// button1_Click maps the selection back through it.
		/// </summary>
		private List<string>	_dataNames = new List<string>();
		/// <summary>
		/// Set while Load fills the controls, so that setting SelectedIndex does not overwrite the
		/// caption loaded from the panel.
		/// </summary>
		private bool			_internalChange = false;

		private IContainer		components = null;
		private Button			button1;
		private Button			button2;
		private ComboBox		comboBoxData;
		private TextBox			textBoxCaption;
		private Label			label1;
		private Label			label2;
		private TextBox			textBoxMin;
		private CheckBox		checkBoxMin;
		private CheckBox		checkBoxMax;
		private TextBox			textBoxMax;
		private Label			label3;
		private Label			label4;
		
		//-----------------------
		public DataPanelEditForm( DataPanel p, RecipeInfo2 r )
		{
			InitializeComponent();
			Translator.TranslateControl( this );

			_dataPanel	= p;
			_recipe		= r;
		}
		//-----------------------
		public static bool Apply( DataPanel p, RecipeInfo2 r )
		{
			// The using block disposes the form once the dialog returns. button1 carries
			// DialogResult.OK, so OK closes the dialog only after its Click handler has run.
			using ( DataPanelEditForm f = new DataPanelEditForm( p, r ) )
			{
				if ( f.ShowDialog() == DialogResult.OK )
				{
					return true;
				}
			}
			return false;
		}
		//-----------------------
		void DataPanelEditForm_Load(object sender, EventArgs e)
		{
			_internalChange = true;
			List<RecipeData>			allData		= _recipe.GetData( true );
			// Keyed by name so duplicate data names appear only once. Only the keys are used
			// afterwards.
			Dictionary<string,string>	table		= new Dictionary<string,string>();
			foreach ( RecipeData data in allData )
			{
				table[ data.Name ] = data.Value1;
			}
			foreach ( KeyValuePair<string,string> data in table )
			{
				this.comboBoxData.Items.Add( Translator.GetString( data.Key ) );
				this._dataNames.Add( data.Key );
			}
			this.textBoxCaption.Text = _dataPanel.Caption;
			int index = _dataNames.IndexOf( _dataPanel.DataName );
			// If the panel's DataName is not among the recipe's names, the first item is selected
			// and the caption becomes the first data entry's name.
			if ( index < 0 )
			{
				index = 0;
				this.textBoxCaption.Text = allData[ 0 ].Name;
			}
			this.comboBoxData.SelectedIndex = index;
			// The bounds are shown in the GetText26 format with the invariant culture. Both boxes
			// are filled even when their check boxes are cleared.
			this.textBoxMin.Text = _dataPanel.MinValue.ToString( StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture );
			this.textBoxMax.Text = _dataPanel.MaxValue.ToString( StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture );
			this.checkBoxMin.Checked = _dataPanel.EnableMin;
			this.checkBoxMax.Checked = _dataPanel.EnableMax;
			// Each box is editable only while its check box is checked. The CheckedChanged
			// handlers keep this in step after loading.
			this.textBoxMin.Enabled = this.checkBoxMin.Checked;
			this.textBoxMax.Enabled = this.checkBoxMax.Checked;
			_internalChange = false;
			
			AutoCompleteStringCollection val = new AutoCompleteStringCollection();
			List<string> t = new List<string>();
			foreach ( RecipeData data in allData )
			{
				val.Add( Translator.GetString( data.Name ) );
				t.Add( Translator.GetString( data.Name ) );
			}
		}
		//-----------------------
		void TextBox_Validating(object sender, CancelEventArgs e)
		{
			TextBox txt = sender as TextBox;
			double d;
			// Rejects text that ICEAPI.GetWeight cannot read, which keeps focus in the box.
			if ( txt != null  &&  !ICEAPI.GetWeight( txt.Text, out d ) )
			{
				e.Cancel = true;
			}
		}
		//-----------------------
		void button1_Click(object sender, System.EventArgs e)
		{
			_dataPanel.Caption			= this.textBoxCaption.Text;
			_dataPanel.DataName			= this._dataNames[ this.comboBoxData.SelectedIndex ];
			// Resetting DataValue also zeroes the panel's Val, so the tile shows no value until it
			// is recomputed for the new data name.
			_dataPanel.DataValue		= StringTable.GetText3();
			// The bounds are stored even when disabled. IsInRange ignores them until the matching
			// Enable flag is set.
			_dataPanel.MinValue			= ICEAPI.GetWeight( this.textBoxMin.Text );
			_dataPanel.MaxValue			= ICEAPI.GetWeight( this.textBoxMax.Text );
			_dataPanel.EnableMin		= this.checkBoxMin.Checked;
			_dataPanel.EnableMax		= this.checkBoxMax.Checked;
		}
		//-----------------------
		void comboBoxData_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( _internalChange )
			{
				return;
			}
			// When the user picks an item, the caption is replaced by the item's translated text.
			this.textBoxCaption.Text = this.comboBoxData.Text;
		}
		//-----------------------
		void checkBoxMin_CheckedChanged(object sender, System.EventArgs e)
		{
			this.textBoxMin.Enabled = this.checkBoxMin.Checked;
		}
		//-----------------------
		void checkBoxMax_CheckedChanged(object sender, System.EventArgs e)
		{
			this.textBoxMax.Enabled = this.checkBoxMax.Checked;
		}
		//-----------------------
		void TextBoxWeight_Validating(object sender, CancelEventArgs e)
		{
			// Wired to both the min and the max box, so both share the same weight validation in
			// ICEAPI.
			ICEAPI.ValidateWeightInput( sender, e );
		}
		//-----------------------
		void DataPanelEditForm_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		//-----------------------
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		//-----------------------
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DataPanelEditForm ) );
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.comboBoxData = new System.Windows.Forms.ComboBox();
			this.textBoxCaption = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxMin = new System.Windows.Forms.TextBox();
			this.checkBoxMin = new System.Windows.Forms.CheckBox();
			this.checkBoxMax = new System.Windows.Forms.CheckBox();
			this.textBoxMax = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources( this.button1, StringTable.GetText15() );
			this.button1.Name = StringTable.GetText15();
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler( this.button1_Click );
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources( this.button2, StringTable.GetText14() );
			this.button2.Name = StringTable.GetText14();
			this.button2.UseVisualStyleBackColor = true;
			// 
			// comboBoxData
			// 
			this.comboBoxData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxData.FormattingEnabled = true;
			resources.ApplyResources( this.comboBoxData, StringTable.GetText137() );
			this.comboBoxData.Name = StringTable.GetText137();
			this.comboBoxData.SelectedIndexChanged += new System.EventHandler( this.comboBoxData_SelectedIndexChanged );
			// 
			// textBoxCaption
			// 
			resources.ApplyResources( this.textBoxCaption, StringTable.GetText21() );
			this.textBoxCaption.Name = StringTable.GetText21();
			// 
			// label1
			// 
			resources.ApplyResources( this.label1, StringTable.GetText22() );
			this.label1.Name = StringTable.GetText22();
			// 
			// label2
			// 
			resources.ApplyResources( this.label2, StringTable.GetText29() );
			this.label2.Name = StringTable.GetText29();
			// 
			// textBoxMin
			// 
			resources.ApplyResources( this.textBoxMin, StringTable.GetText433() );
			this.textBoxMin.Name = StringTable.GetText433();
			this.textBoxMin.Validating += new System.ComponentModel.CancelEventHandler( this.TextBoxWeight_Validating );
			// 
			// checkBoxMin
			// 
			resources.ApplyResources( this.checkBoxMin, StringTable.GetText434() );
			this.checkBoxMin.Name = StringTable.GetText434();
			this.checkBoxMin.UseVisualStyleBackColor = true;
			this.checkBoxMin.CheckedChanged += new System.EventHandler( this.checkBoxMin_CheckedChanged );
			// 
			// checkBoxMax
			// 
			resources.ApplyResources( this.checkBoxMax, StringTable.GetText435() );
			this.checkBoxMax.Name = StringTable.GetText435();
			this.checkBoxMax.UseVisualStyleBackColor = true;
			this.checkBoxMax.CheckedChanged += new System.EventHandler( this.checkBoxMax_CheckedChanged );
			// 
			// textBoxMax
			// 
			resources.ApplyResources( this.textBoxMax, StringTable.GetText436() );
			this.textBoxMax.Name = StringTable.GetText436();
			this.textBoxMax.Validating += new System.ComponentModel.CancelEventHandler( this.TextBoxWeight_Validating );
			// 
			// label3
			// 
			resources.ApplyResources( this.label3, StringTable.GetText33() );
			this.label3.Name = StringTable.GetText33();
			// 
			// label4
			// 
			resources.ApplyResources( this.label4, StringTable.GetText126() );
			this.label4.Name = StringTable.GetText126();
			// 
			// DataPanelEditForm
			// 
			this.AcceptButton = this.button1;
			resources.ApplyResources( this, StringTable.GetText19() );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.Controls.Add( this.label4 );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.checkBoxMax );
			this.Controls.Add( this.textBoxMax );
			this.Controls.Add( this.checkBoxMin );
			this.Controls.Add( this.textBoxMin );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.textBoxCaption );
			this.Controls.Add( this.comboBoxData );
			this.Controls.Add( this.button2 );
			this.Controls.Add( this.button1 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.GetText437();
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.DataPanelEditForm_FormClosing );
			this.Load += new System.EventHandler( this.DataPanelEditForm_Load );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

	}
}
