/*
 * Dialog that edits a working copy of an Ingredient. The constructor copies the given ingredient,
 * fills the category list from the in-memory list, writes each value into text boxes as
 * percentages, and then computes the read-only totals. Edits flow back through RefreshFromFields,
 * which parses each box and divides by 100. UpdateFields reruns that after a change to refresh the
 * water, solids, fat and energy displays. On OK the copy is checked and, if allowed, added to or
 * merged into the list; Apply then copies the result into the caller's ingredient.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace IceCreamCalculator
{
	public class EditIngredientForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows up to two decimals with no trailing zeros, so 2.50 shows as "2.5" and 3.456 as
		/// "3.46".
		/// </summary>
		private const string ShortFloatFormat = "0.##";

		private System.Windows.Forms.TextBox NameEdit;
		private System.Windows.Forms.Button OKButton;
		/// <summary>
		/// Hides Form.CancelButton; the designer assigns this button to base.CancelButton, so
		/// Escape still closes the dialog with Cancel.
		/// </summary>
		private new System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.TextBox CommentEdit;
		private System.Windows.Forms.ComboBox TypeCombo;
		private System.Windows.Forms.Label TypeLabel;
		private System.Windows.Forms.Button DBButton;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip Tips;

		/// <summary>
		/// Working copy that all edits go into; the caller's ingredient is only touched by Apply
		/// after OK.
		/// </summary>
		Ingredient MyIngredient;
		/// <summary>
		/// Names already taken, for IsNameUsed; Apply passes null, which makes every name count as
		/// free.
		/// </summary>
		List<string> names;
		/// <summary>
		/// Name at open time, so keeping the ingredient's own name is not reported as a clash.
		/// </summary>
		string oldname;
		List<Ingredient> MyDB;
		/// <summary>
		/// When false, OK skips the add/merge step against MyDB entirely.
		/// </summary>
		bool canadd;
		/// <summary>
		/// Set when OK turned a standard ingredient into an editable copy; Apply reports it through
		/// its out parameter.
		/// </summary>
		bool iscopy;
		private System.Windows.Forms.Label KCALLabel;
		private System.Windows.Forms.Button DeleteDBButton;
		/// <summary>
		/// True while RefreshFromIngredient fills the boxes; UpdateFields returns at once so it
		/// doesn't parse a half-filled form.
		/// </summary>
		bool loading = false;

		private System.Windows.Forms.TextBox FatEdit;
		private System.Windows.Forms.Label FatLabel;
		private System.Windows.Forms.TextBox ButterFatEdit;
		private System.Windows.Forms.Label ButterFatLabel;
		private System.Windows.Forms.TextBox CacaoFatEdit;
		private System.Windows.Forms.Label CacaoFatLabel;
		private System.Windows.Forms.TextBox ProteinEdit;
		private System.Windows.Forms.Label ProteinLabel;
		private System.Windows.Forms.TextBox SugarEdit;
		private System.Windows.Forms.Label SugarLabel;
		private System.Windows.Forms.TextBox LactoseEdit;
		private System.Windows.Forms.Label LactoseLabel;
		private System.Windows.Forms.TextBox AlcoholEdit;
		private System.Windows.Forms.Label AlcoholLabel;
		private System.Windows.Forms.TextBox SaltEdit;
		private System.Windows.Forms.Label SaltLabel;
		private System.Windows.Forms.TextBox MSNFEdit;
		private System.Windows.Forms.Label MSNFLabel;
		private System.Windows.Forms.TextBox OtherSolidsEdit;
		private System.Windows.Forms.Label OtherSolidsLabel;
		private System.Windows.Forms.TextBox PACEdit;
		private System.Windows.Forms.Label PACLabel;
		private System.Windows.Forms.TextBox PODEdit;
		private System.Windows.Forms.Label PODLabel;
		private System.Windows.Forms.TextBox HFEdit;
		private System.Windows.Forms.Label HFLabel;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox WaterEdit;
		private System.Windows.Forms.Label WaterCaptionLabel;
		private System.Windows.Forms.TextBox TotalSolidsEdit;
		private System.Windows.Forms.Label TotalSolidsCaptionLabel;
		private System.Windows.Forms.TextBox TotalFatEdit;
		private System.Windows.Forms.TextBox CostPerKgEdit;
		private System.Windows.Forms.Label CostPerKgLabel;
		private System.Windows.Forms.Label CacaoFatPercentLabel;
		private System.Windows.Forms.Label SugarPercentLabel;
		private System.Windows.Forms.Label FatPercentLabel;
		private System.Windows.Forms.Label AlcoholPercentLabel;
		private System.Windows.Forms.Label OtherSolidsPercentLabel;
		private System.Windows.Forms.Label ProteinPercentLabel;
		private System.Windows.Forms.Label LactosePercentLabel;
		private System.Windows.Forms.Label MSNFPercentLabel;
		private System.Windows.Forms.Label SaltPercentLabel;
		private System.Windows.Forms.Label label7;

		private System.Windows.Forms.GroupBox UpdateSolidsGB;
		private System.Windows.Forms.Button UpdateLactoseButton;
		private System.Windows.Forms.Button UpdateCBGButton;
		private System.Windows.Forms.Button UpdateHFButton;
		private System.Windows.Forms.Button UpdateToUSDAButton;
		private System.Windows.Forms.Panel BothPanel;
		private System.Windows.Forms.Panel SolidPanel;
		private System.Windows.Forms.Label TotalFatPercentLabel;
		private System.Windows.Forms.Label WaterLabel;
		private System.Windows.Forms.Label TotalSolidsPercentLabel;
		private System.Windows.Forms.Label SolidsLabel;
		private System.Windows.Forms.ComboBox CategoryCombo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button ReplaceDBButton;
		private System.Windows.Forms.TextBox CookingStabilizersEdit;
		private System.Windows.Forms.Label CookingStabilizersLabel2;
		private System.Windows.Forms.TextBox CacaoSolidsEdit;
		private System.Windows.Forms.Label CacaoSolidsLabel;
		private System.Windows.Forms.Label SolidsLabel2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button OpenBaseIngAnalysisButton;

		public EditIngredientForm(Ingredient i, List<Ingredient> db, List<string> names, bool canadd)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Translator.TranslateControl(this);

			this.canadd = canadd;
			if (i.IsDB)
				Text = LocalizedLabels.EditIngredient;
			else
				Text = LocalizedLabels.AddIngredient;
			MyDB = db;

			oldname = i.Name;
			this.names = names;

			// Works on a copy so Cancel leaves the caller's ingredient untouched; DBID is then set
			// from the source explicitly.
			MyIngredient = new Ingredient(i);
			MyIngredient.DBID = i.DBID;
			// Category list needs MyIngredient, so it must come after the copy;
			// RefreshFromIngredient must run before UpdateFields, which parses the boxes.
			PopulateCategoryComboBox();
			RefreshFromIngredient();
			UpdateFields();
		}

		/// <summary>
		/// Order is water-based label, fat-based label, the current category, then every other
		/// category in MyDB, sorted and without repeats of those three.
		/// </summary>
		private void PopulateCategoryComboBox()
		{
			// Add standard categories first
			CategoryCombo.Items.Add(LocalizedLabels.CatWaterBased);
			CategoryCombo.Items.Add(LocalizedLabels.CatFatBased);
			
			// Add current ingredient's category
			CategoryCombo.Items.Add(MyIngredient.Category);
			
			// Add existing categories from database
			List<string> existingCategories = GetExistingCategories();
			foreach (string category in existingCategories)
			{
				if (category != LocalizedLabels.CatWaterBased && 
					category != LocalizedLabels.CatFatBased && 
					category != MyIngredient.Category)
				{
					CategoryCombo.Items.Add(category);
				}
			}
			
			// Select current category
			int index = CategoryCombo.Items.IndexOf(MyIngredient.Category);
			// IndexOf returns the first matching item, so if the current category equals a
			// standard label, the earlier entry is selected.
			CategoryCombo.SelectedIndex = index;
		}
		
		private List<string> GetExistingCategories()
		{
			// Dictionary used as a set: repeated categories collapse to one key before sorting.
			Dictionary<string, bool> categorySet = new Dictionary<string, bool>();
			
			foreach (Ingredient ing in MyDB)
			{
				categorySet[ing.Category] = true;
			}
			
			List<string> categories = new List<string>();
			foreach (KeyValuePair<string, bool> kvp in categorySet)
			{
				categories.Add(kvp.Key);
			}
			categories.Sort();
			
			return categories;
		}

		/// <summary>
		/// Values are shown through the ingredient's *PercentStr properties, the inverse of the
		/// *0.01 done by StringToDouble(TextBox).
		/// </summary>
		private void RefreshFromIngredient()
		{
			loading = true;

			NameEdit.Text = MyIngredient.Name;
			CommentEdit.Text = MyIngredient.Comment;

			FatEdit.Text = MyIngredient.FatPercentStr;
			ButterFatEdit.Text = MyIngredient.ButterFatPercentStr;
			CacaoFatEdit.Text = MyIngredient.CacaoFatPercentStr;
			ProteinEdit.Text = MyIngredient.ProteinPercentStr;
			SugarEdit.Text = MyIngredient.SugarPercentStr;
			LactoseEdit.Text = MyIngredient.LactosePercentStr;
			AlcoholEdit.Text = MyIngredient.AlcoholPercentStr;
			SaltEdit.Text = MyIngredient.SaltPercentStr;
			MSNFEdit.Text = MyIngredient.MSNFPercentStr;
			OtherSolidsEdit.Text = MyIngredient.OtherSolidsPercentStr;
			CacaoSolidsEdit.Text = MyIngredient.CacaoSolidsPercentStr;
			CookingStabilizersEdit.Text = MyIngredient.StabilizersPercentStr;
			PACEdit.Text = MyIngredient.PACPercentStr;
			PODEdit.Text = MyIngredient.PODPercentStr;
			HFEdit.Text = MyIngredient.HFPercentStr;

			// Combo index and IngredientType value are treated as the same number in both
			// directions (see RefreshFromFields).
			TypeCombo.SelectedIndex = (int)MyIngredient.Type;

			// Cost is shown as a plain number, not a percentage; 12.5 shows as "12.5".
			CostPerKgEdit.Text = MyIngredient.CostPerKg.ToString(ShortFloatFormat, CultureInfo.InvariantCulture);

			loading = false;
		}

		private void UpdateFields()
		{
			if (loading)
				return;
			// Parses every box into MyIngredient, so an unparsable percentage box makes
			// double.Parse throw here.
			this.RefreshFromFields(MyIngredient);

			// Selecting the second TypeCombo entry disables the composition boxes and the
			// calculation buttons.
			BothPanel.Enabled = (TypeCombo.SelectedIndex != 1);

			ReplaceDBButton.Enabled = UpdateToUSDAButton.Enabled = UpdateCBGButton.Enabled = UpdateHFButton.Enabled = (TypeCombo.SelectedIndex != 1);
	   
			// Totals are read back from the freshly parsed ingredient and live in SolidPanel,
			// which the designer disables.
			TotalSolidsEdit.Text = MyIngredient.TotalSolidsPercentStr;
			WaterEdit.Text = MyIngredient.WaterPercentStr;
			TotalFatEdit.Text = MyIngredient.TotalFatPercentStr;

			// Energy is read with Weight set to 100 and then the weight is restored, so the label
			// always reflects a weight of 100 regardless of the ingredient's own weight.
			double w = MyIngredient.Weight;
			MyIngredient.Weight = 100;
			KCALLabel.Text = "(" + MyIngredient.KCALStr + " kcal / " + MyIngredient.KJStr + " kJ)";
			MyIngredient.Weight = w;
		}

		/// <summary>
		/// A name matches only by exact, case-sensitive equality with an entry of names.
		/// </summary>
		private bool IsNameUsed(string name)
		{
			if (names == null)
				return false;
			if (name == oldname)
				return false;
			foreach(string s in names)
			{
				if (s == name)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Shows the dialog modally; only on OK is the edited copy (or the new copy of a standard
		/// ingredient) written into i with CopyFrom. Returns false and leaves i unchanged on
		/// Cancel.
		/// </summary>
		public static bool Apply(Ingredient i, List<Ingredient> db, bool canadd, out bool iscopy)
		{
			iscopy = false;
			using (EditIngredientForm form = new EditIngredientForm(i, db, null, canadd))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					iscopy = form.iscopy;
					i.CopyFrom(form.MyIngredient);
					return true;
				}
			}
			return false;
		}

		private void NameEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			// Standard ingredients cannot be edited in place. Yes makes a renamed, non-standard
			// copy and lets the dialog close with OK; No sets DialogResult to None so the dialog
			// stays open.
			if (MyIngredient.IsDB)
			{
				if (MessageBox.Show(LocalizedLabels.YouCanNotModifyStandardIngredient + "\n" + LocalizedLabels.DoYouWantToMakeACopyQ, 
					MyIngredient.Name, 
					MessageBoxButtons.YesNo, 
					MessageBoxIcon.Question, 
					MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					Ingredient i = new Ingredient(MyIngredient);
					// The copy is parsed from the boxes so the user's edits carry over into it.
					RefreshFromFields(i);
					// Solids are fractions, so above 1.0 means more than 100%. Setting
					// DialogResult to None cancels the OK button's close.
					if (i.TotalSolids > 1.0)
					{
						// show an error and abort!
						DialogResult = DialogResult.None;
						MessageBox.Show(LocalizedLabels.TotalSolids + " " + LocalizedLabels.Is100PercentOfAnIngredient);

						return;
					}
					i.IsDB = false;
					i.Name = LocalizedLabels.CopyOf + i.Name;
					MyIngredient = i;
					iscopy = true;
				}
				else
				{
					DialogResult = DialogResult.None;
				}
				return;
			}

			//check solids
			RefreshFromFields(MyIngredient);
			if (MyIngredient.TotalSolids > 1.0)
			{
				// show an error and abort!
				DialogResult = DialogResult.None;
				MessageBox.Show(LocalizedLabels.TotalSolids + " " + LocalizedLabels.Is100PercentOfAnIngredient);
				return;
			}

			// check db 
			if (canadd)
			{
				List<Ingredient> sameDB = new List<Ingredient>();
				// An entry equal to the edited ingredient ends the check with the dialog still
				// closing as OK. Otherwise non-standard entries with the same name are gathered as
				// merge candidates.
				foreach (Ingredient i2 in MyDB)
				{
					if (MyIngredient.IsEqual(i2))
					{
						//Already in the database. we're done.
						return;
					}
					if (i2.Name == MyIngredient.Name && !i2.IsDB)
					{
						sameDB.Add(i2);
					}
				}
				// No same-name entry: asks whether to add. Add stores the working copy itself, not
				// a clone, so later changes to MyIngredient are seen through MyDB too.
				if (sameDB.Count <= 0)
				{
					if (MessageBox.Show(LocalizedLabels.DoYouWantToAddThisIngredientToTheDatabaseQ,
						MyIngredient.Name,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						MyDB.Add(MyIngredient);
					}
				}
				else if (sameDB.Count == 1)
				{
					if (MessageBox.Show(LocalizedLabels.DoYouWantToUpdateTheDatabaseQ,
						MyIngredient.Name,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						// CopyFrom overwrites everything, so the stored category is saved and put
						// back; the list entry keeps its own category.
						string cat = sameDB[0].Category;
						sameDB[0].CopyFrom(MyIngredient);
						sameDB[0].Category = cat;
					}
				}
				else if (sameDB.Count > 0)
				{
					// With several same-name entries, the first whose category matches the edited
					// one is updated, otherwise the first found. For example, two "Milk" entries
					// in "Dairy" and "Base" with the edit in "Base" updates the second.
					Ingredient i2 = sameDB[0];
					foreach (Ingredient i3 in sameDB)
					{
						if (i3.Category == MyIngredient.Category)
						{
							i2 = i3;
							break;
						}
					}
					if (MessageBox.Show(LocalizedLabels.DoYouWantToUpdateTheDatabaseQ,
						MyIngredient.Name,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						string cat = i2.Category;
						i2.CopyFrom(MyIngredient);
						i2.Category = cat;
					}
				}
			}
		}

		/// <summary>
		/// Reads all boxes into i. Percent boxes become fractions (25 becomes 0.25), while cost
		/// stays unscaled and becomes 0 if it doesn't parse.
		/// </summary>
		private void RefreshFromFields(Ingredient i)
		{
			i.Type = (IngredientType)TypeCombo.SelectedIndex;
			i.Category = CategoryCombo.Text;
			// Names never keep a ';'; each becomes ':'.
			i.Name = NameEdit.Text.Replace(';', ':');
			i.Comment = CommentEdit.Text;

			i.Fat = this.StringToDouble(FatEdit);
			i.ButterFat = this.StringToDouble(ButterFatEdit);
			i.CacaoFat = this.StringToDouble(CacaoFatEdit);
			i.Protein = StringToDouble(ProteinEdit);
			i.Sugar = StringToDouble(SugarEdit);
			i.Lactose = StringToDouble(LactoseEdit);
			i.Alcohol = StringToDouble(AlcoholEdit);
			i.Salt = StringToDouble(SaltEdit);
			i.MSNF = StringToDouble(MSNFEdit);
			i.OtherSolids = StringToDouble(OtherSolidsEdit);
			i.CacaoSolids = StringToDouble(CacaoSolidsEdit);
			i.Stabilizers = StringToDouble(CookingStabilizersEdit);

			i.HF = StringToDouble(HFEdit);

			StringToDouble(CostPerKgEdit.Text, out i.CostPerKg);

			// Dairy ingredients always end up with zero lactose, whatever the box shows.
			if (i.Type == IngredientType.Dairy)
			{
				//Set Dairy to zero Lactose.
				i.Lactose = 0;
			}

			// If the solids add up past 100%, the surplus is taken from OtherSolids and the box is
			// rewritten. For example, totals of 1.05 with OtherSolids 0.10 give 0.05; if the
			// surplus is larger than OtherSolids, it stops at 0.
			if (i.TotalSolids > 1.0)
			{
				i.OtherSolids = i.OtherSolids + (1.0 - i.TotalSolids);
				if(i.OtherSolids < 0)
					i.OtherSolids = 0;
				OtherSolidsEdit.Text = i.OtherSolidsPercentStr;
			}

			// PAC, POD and HF are read after the solids adjustment and are not part of that cap.
			i.PAC = this.StringToDouble(PACEdit);
			i.POD = this.StringToDouble(PODEdit);
			i.HF = this.StringToDouble(HFEdit);
		}

		/// <summary>
		/// Wired to the form's Load event: puts the caret in the name box with its text selected.
		/// </summary>
		private void NameEdit_GotFocus(object sender, System.EventArgs e)
		{
			NameEdit.Select();
			NameEdit.SelectAll();
			NameEdit.Focus();
		}

		private void PercentEdit_TextChanged(object sender, System.EventArgs e)
		{
			UpdateFields();
		}

		private void ComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateFields();
		}

		private void UpdateCBGButton_Click(object sender, EventArgs e)
		{
			UpdateFields();
		}

		/// <summary>
		/// Parses with the invariant culture, so "1.5" is accepted and "1,5" is not. Returns false
		/// with dOut 0 when the text doesn't parse.
		/// </summary>
		bool StringToDouble(string s, out double dOut)
		{
			dOut = 0;
			if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out dOut))
				return true;
			return false;
		}

		/// <summary>
		/// Turns a percentage box into a fraction: "12.5" gives 0.125. Uses double.Parse, so text
		/// that is not a number throws instead of returning a default.
		/// </summary>
		double StringToDouble(TextBox tb)
		{
			return (double.Parse(tb.Text, NumberStyles.Float, CultureInfo.InvariantCulture)) * 0.01;
		}

		/// <summary>
		/// Only shows a message when the first type entry is not selected; it does nothing else.
		/// </summary>
		private void DBButton_Click(object sender, System.EventArgs e)
		{
			if(TypeCombo.SelectedIndex != 0)
			{
				MessageBox.Show(LocalizedLabels.YouCanOnlyExportIngredientsFromTheStandardDB);
			}
		}

		/// <summary>
		/// After confirmation, the boxes are parsed and the ingredient is marked standard. A
		/// nonnegative DBID updates the existing database row; otherwise it is saved as a new one.
		/// </summary>
		private void ReplaceDBButton_Click(object sender, System.EventArgs e)
		{
			string s = LocalizedLabels.ReplaceThisIngredientInTheDB;
			if(MyIngredient.DBID >= 0)
				s = LocalizedLabels.AddThisIngredientToTheDB;
			if(MessageBox.Show(s + LocalizedLabels.DoYouWantToOverwriteTheDBEntryQ, MyIngredient.Name, 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				//first refresh from fields to update the internal ingredient...
				this.RefreshFromFields(MyIngredient);
				MyIngredient.IsDB = true;
				if(MyIngredient.DBID >= 0)
					MyIngredient.UpdateInDatabase();
				else
					MyIngredient.SaveToDatabase();
				MessageBox.Show(LocalizedLabels.DoneDotCaps);
			}
		}

		/// <summary>
		/// A negative DBID means there is no database row, so nothing is deleted.
		/// </summary>
		private void DeleteDBButton_Click(object sender, System.EventArgs e)
		{
			if(MyIngredient.DBID < 0)
			{
				MessageBox.Show(LocalizedLabels.ThisIngredientIsNotInTheDB);
				return;
			}

			if(MessageBox.Show(LocalizedLabels.DeleteThisIngredientFromTheDBQ, MyIngredient.Name, 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				MyIngredient.DeleteFromDatabase();
				MessageBox.Show(LocalizedLabels.DoneDotCaps);
			}
		}

		/// <summary>
		/// Writes 0.9 times cacao fat plus 1.8 times cacao solids into HFEdit. For example, cacao
		/// fat 20% and cacao solids 10% give 0.18 + 0.18 = 0.36, shown as "36.0".
		/// </summary>
		private void UpdateSolidsFromFatAndCBGButton_Click(object sender, EventArgs e)
		{
			double fat = StringToDouble(CacaoFatEdit);
			double c = StringToDouble(CacaoSolidsEdit);

			double msnf = (fat * 0.9) + (c * 1.8);
			HFEdit.Text = (msnf * 100.0f).ToString("n1", CultureInfo.InvariantCulture);
		}

		private void UpdateSolidsFromTotalFat1_8Button_Click(object sender, EventArgs e)
		{
			double fat = StringToDouble(FatEdit);
			// For example, fat 10% gives 0.18, shown as "18.0".
			double hf = fat * 1.8;
			HFEdit.Text = (hf * 100.0f).ToString("n1", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Keeps focus in a box whose text doesn't parse, so invalid numbers can't be left behind
		/// to reach double.Parse later.
		/// </summary>
		private void OnValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			TextBox tb = sender as TextBox;
			double d;
			
			if (tb == null)
				return;

			if (!StringToDouble(tb.Text, out d))
				e.Cancel = true;
		}

		/// <summary>
		/// Normalizes a valid entry to ShortFloatFormat, so "000" becomes "0" and "7.125" becomes
		/// "7.13", then recomputes the totals.
		/// </summary>
		private void OnValidated(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;
			double d;

			if (tb == null)
				return;
			
			if (StringToDouble(tb.Text, out d))
				tb.Text = d.ToString(ShortFloatFormat, CultureInfo.InvariantCulture);
			
			UpdateFields();
		}

		/// <summary>
		/// Splits MSNF into lactose, protein and other solids in shares of 0.545, 0.360 and 0.095,
		/// which sum to 1. For example, MSNF 10% gives 5.45, 3.6 and 0.95.
		/// </summary>
		private void UpdateMSNF_Click(object sender, EventArgs e)
		{
			double msnf = StringToDouble(MSNFEdit);

			double lact = msnf * 0.545;
			double prot = msnf * 0.360;
			double ash = msnf * 0.095;

			LactoseEdit.Text = (lact * 100.0).ToString(ShortFloatFormat, CultureInfo.InvariantCulture);
			ProteinEdit.Text = (prot * 100.0).ToString(ShortFloatFormat, CultureInfo.InvariantCulture);
			OtherSolidsEdit.Text = (ash * 100.0).ToString(ShortFloatFormat, CultureInfo.InvariantCulture);

			UpdateFields();
		}


		/// <summary>
		/// Sums lactose, protein and other solids into MSNF, capped at 100% after a warning. For
		/// example, 60 + 30 + 20 shows the message and writes "100".
		/// </summary>
		private void UpdateMSNF2_Click(object sender, EventArgs e)
		{
			double l = StringToDouble(LactoseEdit);
			double p = StringToDouble(ProteinEdit);
			double o = StringToDouble(OtherSolidsEdit);

			double msnf = l + p + o;
			if(msnf > 1.0)
			{
				MessageBox.Show(LocalizedLabels.MSNFCanNotBeGreaterThan100Percent);
			}
			msnf = Math.Min(1.0, msnf);
			MSNFEdit.Text = (msnf * 100.0).ToString(ShortFloatFormat, CultureInfo.InvariantCulture);
			UpdateFields();
		}

		private void OpenBaseIngAnalysisButton_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Disposes the designer's component container, which owns the ToolTip, before the base
		/// form cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditIngredientForm));
			this.NameEdit = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.CommentEdit = new System.Windows.Forms.TextBox();
			this.TypeCombo = new System.Windows.Forms.ComboBox();
			this.TypeLabel = new System.Windows.Forms.Label();
			this.DBButton = new System.Windows.Forms.Button();
			this.Tips = new System.Windows.Forms.ToolTip(this.components);
			this.ReplaceDBButton = new System.Windows.Forms.Button();
			this.OpenBaseIngAnalysisButton = new System.Windows.Forms.Button();
			this.KCALLabel = new System.Windows.Forms.Label();
			this.DeleteDBButton = new System.Windows.Forms.Button();
			this.ButterFatEdit = new System.Windows.Forms.TextBox();
			this.ButterFatLabel = new System.Windows.Forms.Label();
			this.CacaoFatEdit = new System.Windows.Forms.TextBox();
			this.CacaoFatLabel = new System.Windows.Forms.Label();
			this.FatEdit = new System.Windows.Forms.TextBox();
			this.FatLabel = new System.Windows.Forms.Label();
			this.SugarEdit = new System.Windows.Forms.TextBox();
			this.SugarLabel = new System.Windows.Forms.Label();
			this.LactoseEdit = new System.Windows.Forms.TextBox();
			this.LactoseLabel = new System.Windows.Forms.Label();
			this.MSNFEdit = new System.Windows.Forms.TextBox();
			this.MSNFLabel = new System.Windows.Forms.Label();
			this.PACEdit = new System.Windows.Forms.TextBox();
			this.PACLabel = new System.Windows.Forms.Label();
			this.PODEdit = new System.Windows.Forms.TextBox();
			this.PODLabel = new System.Windows.Forms.Label();
			this.HFEdit = new System.Windows.Forms.TextBox();
			this.HFLabel = new System.Windows.Forms.Label();
			this.ProteinEdit = new System.Windows.Forms.TextBox();
			this.ProteinLabel = new System.Windows.Forms.Label();
			this.OtherSolidsEdit = new System.Windows.Forms.TextBox();
			this.OtherSolidsLabel = new System.Windows.Forms.Label();
			this.AlcoholEdit = new System.Windows.Forms.TextBox();
			this.AlcoholLabel = new System.Windows.Forms.Label();
			this.SaltEdit = new System.Windows.Forms.TextBox();
			this.SaltLabel = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.WaterEdit = new System.Windows.Forms.TextBox();
			this.WaterCaptionLabel = new System.Windows.Forms.Label();
			this.TotalSolidsEdit = new System.Windows.Forms.TextBox();
			this.TotalSolidsCaptionLabel = new System.Windows.Forms.Label();
			this.TotalFatEdit = new System.Windows.Forms.TextBox();
			this.CostPerKgEdit = new System.Windows.Forms.TextBox();
			this.CostPerKgLabel = new System.Windows.Forms.Label();
			this.SolidsLabel = new System.Windows.Forms.Label();
			this.CacaoFatPercentLabel = new System.Windows.Forms.Label();
			this.SugarPercentLabel = new System.Windows.Forms.Label();
			this.FatPercentLabel = new System.Windows.Forms.Label();
			this.AlcoholPercentLabel = new System.Windows.Forms.Label();
			this.OtherSolidsPercentLabel = new System.Windows.Forms.Label();
			this.ProteinPercentLabel = new System.Windows.Forms.Label();
			this.LactosePercentLabel = new System.Windows.Forms.Label();
			this.MSNFPercentLabel = new System.Windows.Forms.Label();
			this.SaltPercentLabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.UpdateSolidsGB = new System.Windows.Forms.GroupBox();
			this.UpdateToUSDAButton = new System.Windows.Forms.Button();
			this.UpdateLactoseButton = new System.Windows.Forms.Button();
			this.UpdateHFButton = new System.Windows.Forms.Button();
			this.UpdateCBGButton = new System.Windows.Forms.Button();
			this.BothPanel = new System.Windows.Forms.Panel();
			this.CookingStabilizersEdit = new System.Windows.Forms.TextBox();
			this.CookingStabilizersLabel2 = new System.Windows.Forms.Label();
			this.CacaoSolidsEdit = new System.Windows.Forms.TextBox();
			this.CacaoSolidsLabel = new System.Windows.Forms.Label();
			this.SolidPanel = new System.Windows.Forms.Panel();
			this.TotalFatPercentLabel = new System.Windows.Forms.Label();
			this.WaterLabel = new System.Windows.Forms.Label();
			this.TotalSolidsPercentLabel = new System.Windows.Forms.Label();
			this.CategoryCombo = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SolidsLabel2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.UpdateSolidsGB.SuspendLayout();
			this.BothPanel.SuspendLayout();
			this.SolidPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// NameEdit
			// 
			this.NameEdit.Location = new System.Drawing.Point(12, 24);
			this.NameEdit.Name = "NameEdit";
			this.NameEdit.Size = new System.Drawing.Size(220, 20);
			this.NameEdit.TabIndex = 0;
			this.NameEdit.Validating += new System.ComponentModel.CancelEventHandler(this.NameEdit_Validating);
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(157, 496);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 4;
			this.OKButton.Text = "&OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(238, 496);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 23);
			this.CancelButton.TabIndex = 5;
			this.CancelButton.Text = "&Cancel";
			this.CancelButton.UseVisualStyleBackColor = true;
			// 
			// CommentEdit
			// 
			this.CommentEdit.BackColor = System.Drawing.SystemColors.Info;
			this.CommentEdit.Location = new System.Drawing.Point(253, 74);
			this.CommentEdit.Multiline = true;
			this.CommentEdit.Name = "CommentEdit";
			this.CommentEdit.Size = new System.Drawing.Size(211, 75);
			this.CommentEdit.TabIndex = 4;
			// 
			// TypeCombo
			// 
			this.TypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeCombo.FormattingEnabled = true;
			this.TypeCombo.Items.AddRange(new object[] {
            "Water Based",
            "Fat Based"});
			this.TypeCombo.Location = new System.Drawing.Point(142, 50);
			this.TypeCombo.Name = "TypeCombo";
			this.TypeCombo.Size = new System.Drawing.Size(90, 21);
			this.TypeCombo.TabIndex = 1;
			this.TypeCombo.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
			// 
			// TypeLabel
			// 
			this.TypeLabel.Location = new System.Drawing.Point(62, 53);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(74, 13);
			this.TypeLabel.TabIndex = 96;
			this.TypeLabel.Text = "Type:";
			this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DBButton
			// 
			this.DBButton.Location = new System.Drawing.Point(390, 49);
			this.DBButton.Name = "DBButton";
			this.DBButton.Size = new System.Drawing.Size(33, 23);
			this.DBButton.TabIndex = 100;
			this.DBButton.Text = "...";
			this.DBButton.UseVisualStyleBackColor = true;
			this.DBButton.Visible = false;
			this.DBButton.Click += new System.EventHandler(this.ReplaceDBButton_Click);
			// 
			// ReplaceDBButton
			// 
			this.ReplaceDBButton.Location = new System.Drawing.Point(7, 62);
			this.ReplaceDBButton.Name = "ReplaceDBButton";
			this.ReplaceDBButton.Size = new System.Drawing.Size(195, 23);
			this.ReplaceDBButton.TabIndex = 4;
			this.ReplaceDBButton.Text = "Replace Ingredient in the DB with this one";
			this.Tips.SetToolTip(this.ReplaceDBButton, "Adds (if the original is a custom ingredient) or replaces (if it\'s an external da" +
        "tabase ingredient)only this ingredient in the database.");
			this.ReplaceDBButton.UseVisualStyleBackColor = true;
			this.ReplaceDBButton.Click += new System.EventHandler(this.ReplaceDBButton_Click);
			// 
			// OpenBaseIngAnalysisButton
			// 
			this.OpenBaseIngAnalysisButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenBaseIngAnalysisButton.Image")));
			this.OpenBaseIngAnalysisButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.OpenBaseIngAnalysisButton.Location = new System.Drawing.Point(260, 361);
			this.OpenBaseIngAnalysisButton.Name = "OpenBaseIngAnalysisButton";
			this.OpenBaseIngAnalysisButton.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.OpenBaseIngAnalysisButton.Size = new System.Drawing.Size(195, 39);
			this.OpenBaseIngAnalysisButton.TabIndex = 136;
			this.OpenBaseIngAnalysisButton.Text = "Open Full Analysis";
			this.Tips.SetToolTip(this.OpenBaseIngAnalysisButton, "When I figure out how to use the DNB API, it will be easy to load ingredients fro" +
        "m the DB.");
			this.OpenBaseIngAnalysisButton.UseVisualStyleBackColor = true;
			this.OpenBaseIngAnalysisButton.Click += new System.EventHandler(this.OpenBaseIngAnalysisButton_Click);
			// 
			// KCALLabel
			// 
			this.KCALLabel.Location = new System.Drawing.Point(253, 151);
			this.KCALLabel.Name = "KCALLabel";
			this.KCALLabel.Size = new System.Drawing.Size(214, 23);
			this.KCALLabel.TabIndex = 102;
			this.KCALLabel.Text = "KCALLabel";
			this.KCALLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DeleteDBButton
			// 
			this.DeleteDBButton.Location = new System.Drawing.Point(429, 49);
			this.DeleteDBButton.Name = "DeleteDBButton";
			this.DeleteDBButton.Size = new System.Drawing.Size(35, 23);
			this.DeleteDBButton.TabIndex = 105;
			this.DeleteDBButton.Text = "Del";
			this.DeleteDBButton.UseVisualStyleBackColor = true;
			this.DeleteDBButton.Visible = false;
			this.DeleteDBButton.Click += new System.EventHandler(this.DeleteDBButton_Click);
			// 
			// ButterFatEdit
			// 
			this.ButterFatEdit.Location = new System.Drawing.Point(142, 77);
			this.ButterFatEdit.Name = "ButterFatEdit";
			this.ButterFatEdit.Size = new System.Drawing.Size(48, 20);
			this.ButterFatEdit.TabIndex = 2;
			this.ButterFatEdit.Text = "000";
			this.ButterFatEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.ButterFatEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// ButterFatLabel
			// 
			this.ButterFatLabel.Location = new System.Drawing.Point(63, 80);
			this.ButterFatLabel.Name = "ButterFatLabel";
			this.ButterFatLabel.Size = new System.Drawing.Size(73, 13);
			this.ButterFatLabel.TabIndex = 58;
			this.ButterFatLabel.Text = "Butter Fat:";
			this.ButterFatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CacaoFatEdit
			// 
			this.CacaoFatEdit.Location = new System.Drawing.Point(3, 3);
			this.CacaoFatEdit.Name = "CacaoFatEdit";
			this.CacaoFatEdit.Size = new System.Drawing.Size(48, 20);
			this.CacaoFatEdit.TabIndex = 0;
			this.CacaoFatEdit.Text = "000";
			this.CacaoFatEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.CacaoFatEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// CacaoFatLabel
			// 
			this.CacaoFatLabel.Location = new System.Drawing.Point(63, 106);
			this.CacaoFatLabel.Name = "CacaoFatLabel";
			this.CacaoFatLabel.Size = new System.Drawing.Size(73, 13);
			this.CacaoFatLabel.TabIndex = 60;
			this.CacaoFatLabel.Text = "Cacao Fat:";
			this.CacaoFatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FatEdit
			// 
			this.FatEdit.Location = new System.Drawing.Point(3, 29);
			this.FatEdit.Name = "FatEdit";
			this.FatEdit.Size = new System.Drawing.Size(48, 20);
			this.FatEdit.TabIndex = 1;
			this.FatEdit.Text = "000";
			this.FatEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.FatEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// FatLabel
			// 
			this.FatLabel.Location = new System.Drawing.Point(63, 132);
			this.FatLabel.Name = "FatLabel";
			this.FatLabel.Size = new System.Drawing.Size(73, 13);
			this.FatLabel.TabIndex = 62;
			this.FatLabel.Text = "Fat:";
			this.FatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SugarEdit
			// 
			this.SugarEdit.Location = new System.Drawing.Point(3, 55);
			this.SugarEdit.Name = "SugarEdit";
			this.SugarEdit.Size = new System.Drawing.Size(48, 20);
			this.SugarEdit.TabIndex = 2;
			this.SugarEdit.Text = "000";
			this.SugarEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.SugarEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// SugarLabel
			// 
			this.SugarLabel.Location = new System.Drawing.Point(63, 158);
			this.SugarLabel.Name = "SugarLabel";
			this.SugarLabel.Size = new System.Drawing.Size(73, 13);
			this.SugarLabel.TabIndex = 60;
			this.SugarLabel.Text = "Sugar:";
			this.SugarLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LactoseEdit
			// 
			this.LactoseEdit.Location = new System.Drawing.Point(3, 81);
			this.LactoseEdit.Name = "LactoseEdit";
			this.LactoseEdit.Size = new System.Drawing.Size(48, 20);
			this.LactoseEdit.TabIndex = 3;
			this.LactoseEdit.Text = "000";
			this.LactoseEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.LactoseEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// LactoseLabel
			// 
			this.LactoseLabel.Location = new System.Drawing.Point(63, 184);
			this.LactoseLabel.Name = "LactoseLabel";
			this.LactoseLabel.Size = new System.Drawing.Size(73, 13);
			this.LactoseLabel.TabIndex = 62;
			this.LactoseLabel.Text = "Lactose:";
			this.LactoseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MSNFEdit
			// 
			this.MSNFEdit.Location = new System.Drawing.Point(3, 185);
			this.MSNFEdit.Name = "MSNFEdit";
			this.MSNFEdit.Size = new System.Drawing.Size(48, 20);
			this.MSNFEdit.TabIndex = 7;
			this.MSNFEdit.Text = "000";
			this.MSNFEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.MSNFEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// MSNFLabel
			// 
			this.MSNFLabel.Location = new System.Drawing.Point(61, 286);
			this.MSNFLabel.Name = "MSNFLabel";
			this.MSNFLabel.Size = new System.Drawing.Size(73, 13);
			this.MSNFLabel.TabIndex = 62;
			this.MSNFLabel.Text = "MSNF:";
			this.MSNFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PACEdit
			// 
			this.PACEdit.Location = new System.Drawing.Point(3, 289);
			this.PACEdit.Name = "PACEdit";
			this.PACEdit.Size = new System.Drawing.Size(48, 20);
			this.PACEdit.TabIndex = 11;
			this.PACEdit.Text = "000";
			this.PACEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.PACEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// PACLabel
			// 
			this.PACLabel.Location = new System.Drawing.Point(61, 390);
			this.PACLabel.Name = "PACLabel";
			this.PACLabel.Size = new System.Drawing.Size(73, 13);
			this.PACLabel.TabIndex = 62;
			this.PACLabel.Text = "PAC:";
			this.PACLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PODEdit
			// 
			this.PODEdit.Location = new System.Drawing.Point(3, 315);
			this.PODEdit.Name = "PODEdit";
			this.PODEdit.Size = new System.Drawing.Size(48, 20);
			this.PODEdit.TabIndex = 12;
			this.PODEdit.Text = "000";
			this.PODEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.PODEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// PODLabel
			// 
			this.PODLabel.Location = new System.Drawing.Point(61, 416);
			this.PODLabel.Name = "PODLabel";
			this.PODLabel.Size = new System.Drawing.Size(73, 13);
			this.PODLabel.TabIndex = 64;
			this.PODLabel.Text = "POD:";
			this.PODLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HFEdit
			// 
			this.HFEdit.Location = new System.Drawing.Point(3, 341);
			this.HFEdit.Name = "HFEdit";
			this.HFEdit.Size = new System.Drawing.Size(48, 20);
			this.HFEdit.TabIndex = 13;
			this.HFEdit.Text = "000";
			this.HFEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.HFEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// HFLabel
			// 
			this.HFLabel.Location = new System.Drawing.Point(33, 442);
			this.HFLabel.Name = "HFLabel";
			this.HFLabel.Size = new System.Drawing.Size(101, 13);
			this.HFLabel.TabIndex = 66;
			this.HFLabel.Text = "Fat";
			this.HFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ProteinEdit
			// 
			this.ProteinEdit.Location = new System.Drawing.Point(3, 107);
			this.ProteinEdit.Name = "ProteinEdit";
			this.ProteinEdit.Size = new System.Drawing.Size(48, 20);
			this.ProteinEdit.TabIndex = 4;
			this.ProteinEdit.Text = "000";
			this.ProteinEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.ProteinEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// ProteinLabel
			// 
			this.ProteinLabel.Location = new System.Drawing.Point(63, 210);
			this.ProteinLabel.Name = "ProteinLabel";
			this.ProteinLabel.Size = new System.Drawing.Size(73, 13);
			this.ProteinLabel.TabIndex = 62;
			this.ProteinLabel.Text = "Protein:";
			this.ProteinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OtherSolidsEdit
			// 
			this.OtherSolidsEdit.Location = new System.Drawing.Point(3, 159);
			this.OtherSolidsEdit.Name = "OtherSolidsEdit";
			this.OtherSolidsEdit.Size = new System.Drawing.Size(48, 20);
			this.OtherSolidsEdit.TabIndex = 6;
			this.OtherSolidsEdit.Text = "000";
			this.OtherSolidsEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.OtherSolidsEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// OtherSolidsLabel
			// 
			this.OtherSolidsLabel.Location = new System.Drawing.Point(61, 260);
			this.OtherSolidsLabel.Name = "OtherSolidsLabel";
			this.OtherSolidsLabel.Size = new System.Drawing.Size(73, 13);
			this.OtherSolidsLabel.TabIndex = 64;
			this.OtherSolidsLabel.Text = "Other Solids:";
			this.OtherSolidsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AlcoholEdit
			// 
			this.AlcoholEdit.Location = new System.Drawing.Point(3, 211);
			this.AlcoholEdit.Name = "AlcoholEdit";
			this.AlcoholEdit.Size = new System.Drawing.Size(48, 20);
			this.AlcoholEdit.TabIndex = 8;
			this.AlcoholEdit.Text = "000";
			this.AlcoholEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.AlcoholEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// AlcoholLabel
			// 
			this.AlcoholLabel.Location = new System.Drawing.Point(61, 312);
			this.AlcoholLabel.Name = "AlcoholLabel";
			this.AlcoholLabel.Size = new System.Drawing.Size(73, 13);
			this.AlcoholLabel.TabIndex = 66;
			this.AlcoholLabel.Text = "Alcohol:";
			this.AlcoholLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SaltEdit
			// 
			this.SaltEdit.Location = new System.Drawing.Point(3, 237);
			this.SaltEdit.Name = "SaltEdit";
			this.SaltEdit.Size = new System.Drawing.Size(48, 20);
			this.SaltEdit.TabIndex = 9;
			this.SaltEdit.Text = "000";
			this.SaltEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.SaltEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// SaltLabel
			// 
			this.SaltLabel.Location = new System.Drawing.Point(61, 338);
			this.SaltLabel.Name = "SaltLabel";
			this.SaltLabel.Size = new System.Drawing.Size(73, 13);
			this.SaltLabel.TabIndex = 68;
			this.SaltLabel.Text = "Salt:";
			this.SaltLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(284, 468);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(73, 13);
			this.label16.TabIndex = 62;
			this.label16.Text = "KCAL:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WaterEdit
			// 
			this.WaterEdit.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.WaterEdit.Location = new System.Drawing.Point(3, 29);
			this.WaterEdit.Name = "WaterEdit";
			this.WaterEdit.Size = new System.Drawing.Size(48, 20);
			this.WaterEdit.TabIndex = 1;
			this.WaterEdit.Text = "000";
			// 
			// WaterCaptionLabel
			// 
			this.WaterCaptionLabel.Location = new System.Drawing.Point(284, 442);
			this.WaterCaptionLabel.Name = "WaterCaptionLabel";
			this.WaterCaptionLabel.Size = new System.Drawing.Size(73, 13);
			this.WaterCaptionLabel.TabIndex = 60;
			this.WaterCaptionLabel.Text = "Water:";
			this.WaterCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TotalSolidsEdit
			// 
			this.TotalSolidsEdit.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.TotalSolidsEdit.Location = new System.Drawing.Point(3, 3);
			this.TotalSolidsEdit.Name = "TotalSolidsEdit";
			this.TotalSolidsEdit.Size = new System.Drawing.Size(48, 20);
			this.TotalSolidsEdit.TabIndex = 0;
			this.TotalSolidsEdit.Text = "000";
			// 
			// TotalSolidsCaptionLabel
			// 
			this.TotalSolidsCaptionLabel.Location = new System.Drawing.Point(284, 416);
			this.TotalSolidsCaptionLabel.Name = "TotalSolidsCaptionLabel";
			this.TotalSolidsCaptionLabel.Size = new System.Drawing.Size(73, 13);
			this.TotalSolidsCaptionLabel.TabIndex = 58;
			this.TotalSolidsCaptionLabel.Text = "Solids:";
			this.TotalSolidsCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TotalFatEdit
			// 
			this.TotalFatEdit.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.TotalFatEdit.Location = new System.Drawing.Point(2, 55);
			this.TotalFatEdit.Name = "TotalFatEdit";
			this.TotalFatEdit.Size = new System.Drawing.Size(48, 20);
			this.TotalFatEdit.TabIndex = 2;
			this.TotalFatEdit.Text = "000";
			// 
			// CostPerKgEdit
			// 
			this.CostPerKgEdit.Location = new System.Drawing.Point(143, 465);
			this.CostPerKgEdit.Name = "CostPerKgEdit";
			this.CostPerKgEdit.Size = new System.Drawing.Size(48, 20);
			this.CostPerKgEdit.TabIndex = 14;
			this.CostPerKgEdit.Text = "000";
			this.CostPerKgEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.CostPerKgEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// CostPerKgLabel
			// 
			this.CostPerKgLabel.Location = new System.Drawing.Point(61, 468);
			this.CostPerKgLabel.Name = "CostPerKgLabel";
			this.CostPerKgLabel.Size = new System.Drawing.Size(73, 13);
			this.CostPerKgLabel.TabIndex = 117;
			this.CostPerKgLabel.Text = "Cost/kg:";
			this.CostPerKgLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SolidsLabel
			// 
			this.SolidsLabel.AutoSize = true;
			this.SolidsLabel.Location = new System.Drawing.Point(196, 80);
			this.SolidsLabel.Name = "SolidsLabel";
			this.SolidsLabel.Size = new System.Drawing.Size(15, 13);
			this.SolidsLabel.TabIndex = 118;
			this.SolidsLabel.Text = "%";
			// 
			// CacaoFatPercentLabel
			// 
			this.CacaoFatPercentLabel.AutoSize = true;
			this.CacaoFatPercentLabel.Location = new System.Drawing.Point(57, 6);
			this.CacaoFatPercentLabel.Name = "CacaoFatPercentLabel";
			this.CacaoFatPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.CacaoFatPercentLabel.TabIndex = 119;
			this.CacaoFatPercentLabel.Text = "%";
			// 
			// SugarPercentLabel
			// 
			this.SugarPercentLabel.AutoSize = true;
			this.SugarPercentLabel.Location = new System.Drawing.Point(57, 58);
			this.SugarPercentLabel.Name = "SugarPercentLabel";
			this.SugarPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.SugarPercentLabel.TabIndex = 121;
			this.SugarPercentLabel.Text = "%";
			// 
			// FatPercentLabel
			// 
			this.FatPercentLabel.AutoSize = true;
			this.FatPercentLabel.Location = new System.Drawing.Point(57, 32);
			this.FatPercentLabel.Name = "FatPercentLabel";
			this.FatPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.FatPercentLabel.TabIndex = 120;
			this.FatPercentLabel.Text = "%";
			// 
			// AlcoholPercentLabel
			// 
			this.AlcoholPercentLabel.AutoSize = true;
			this.AlcoholPercentLabel.Location = new System.Drawing.Point(57, 214);
			this.AlcoholPercentLabel.Name = "AlcoholPercentLabel";
			this.AlcoholPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.AlcoholPercentLabel.TabIndex = 125;
			this.AlcoholPercentLabel.Text = "%";
			// 
			// OtherSolidsPercentLabel
			// 
			this.OtherSolidsPercentLabel.AutoSize = true;
			this.OtherSolidsPercentLabel.Location = new System.Drawing.Point(57, 162);
			this.OtherSolidsPercentLabel.Name = "OtherSolidsPercentLabel";
			this.OtherSolidsPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.OtherSolidsPercentLabel.TabIndex = 124;
			this.OtherSolidsPercentLabel.Text = "%";
			// 
			// ProteinPercentLabel
			// 
			this.ProteinPercentLabel.AutoSize = true;
			this.ProteinPercentLabel.Location = new System.Drawing.Point(57, 110);
			this.ProteinPercentLabel.Name = "ProteinPercentLabel";
			this.ProteinPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.ProteinPercentLabel.TabIndex = 123;
			this.ProteinPercentLabel.Text = "%";
			// 
			// LactosePercentLabel
			// 
			this.LactosePercentLabel.AutoSize = true;
			this.LactosePercentLabel.Location = new System.Drawing.Point(57, 84);
			this.LactosePercentLabel.Name = "LactosePercentLabel";
			this.LactosePercentLabel.Size = new System.Drawing.Size(15, 13);
			this.LactosePercentLabel.TabIndex = 122;
			this.LactosePercentLabel.Text = "%";
			// 
			// MSNFPercentLabel
			// 
			this.MSNFPercentLabel.AutoSize = true;
			this.MSNFPercentLabel.Location = new System.Drawing.Point(57, 188);
			this.MSNFPercentLabel.Name = "MSNFPercentLabel";
			this.MSNFPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.MSNFPercentLabel.TabIndex = 129;
			this.MSNFPercentLabel.Text = "%";
			// 
			// SaltPercentLabel
			// 
			this.SaltPercentLabel.AutoSize = true;
			this.SaltPercentLabel.Location = new System.Drawing.Point(57, 240);
			this.SaltPercentLabel.Name = "SaltPercentLabel";
			this.SaltPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.SaltPercentLabel.TabIndex = 126;
			this.SaltPercentLabel.Text = "%";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(253, 58);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(25, 13);
			this.label7.TabIndex = 130;
			this.label7.Text = "qqq";
			// 
			// UpdateSolidsGB
			// 
			this.UpdateSolidsGB.Controls.Add(this.ReplaceDBButton);
			this.UpdateSolidsGB.Controls.Add(this.UpdateToUSDAButton);
			this.UpdateSolidsGB.Controls.Add(this.UpdateLactoseButton);
			this.UpdateSolidsGB.Controls.Add(this.UpdateHFButton);
			this.UpdateSolidsGB.Controls.Add(this.UpdateCBGButton);
			this.UpdateSolidsGB.Location = new System.Drawing.Point(253, 177);
			this.UpdateSolidsGB.Name = "UpdateSolidsGB";
			this.UpdateSolidsGB.Size = new System.Drawing.Size(211, 180);
			this.UpdateSolidsGB.TabIndex = 5;
			this.UpdateSolidsGB.TabStop = false;
			this.UpdateSolidsGB.Text = "Calculate All Solids";
			// 
			// UpdateToUSDAButton
			// 
			this.UpdateToUSDAButton.Location = new System.Drawing.Point(7, 18);
			this.UpdateToUSDAButton.Name = "UpdateToUSDAButton";
			this.UpdateToUSDAButton.Size = new System.Drawing.Size(195, 38);
			this.UpdateToUSDAButton.TabIndex = 0;
			this.UpdateToUSDAButton.Text = "Update from USDA food search Table";
			this.UpdateToUSDAButton.UseVisualStyleBackColor = true;
			this.UpdateToUSDAButton.Click += new System.EventHandler(this.UpdateMSNF_Click);
			// 
			// UpdateLactoseButton
			// 
			this.UpdateLactoseButton.Location = new System.Drawing.Point(7, 149);
			this.UpdateLactoseButton.Name = "UpdateLactoseButton";
			this.UpdateLactoseButton.Size = new System.Drawing.Size(195, 23);
			this.UpdateLactoseButton.TabIndex = 3;
			this.UpdateLactoseButton.Text = "From MSNF";
			this.UpdateLactoseButton.UseVisualStyleBackColor = true;
			this.UpdateLactoseButton.Click += new System.EventHandler(this.UpdateMSNF_Click);
			// 
			// UpdateHFButton
			// 
			this.UpdateHFButton.Location = new System.Drawing.Point(7, 91);
			this.UpdateHFButton.Name = "UpdateHFButton";
			this.UpdateHFButton.Size = new System.Drawing.Size(195, 23);
			this.UpdateHFButton.TabIndex = 1;
			this.UpdateHFButton.Text = "HF from Total Fat x 1.8";
			this.UpdateHFButton.UseVisualStyleBackColor = true;
			this.UpdateHFButton.Click += new System.EventHandler(this.UpdateSolidsFromTotalFat1_8Button_Click);
			// 
			// UpdateCBGButton
			// 
			this.UpdateCBGButton.Location = new System.Drawing.Point(7, 120);
			this.UpdateCBGButton.Name = "UpdateCBGButton";
			this.UpdateCBGButton.Size = new System.Drawing.Size(195, 23);
			this.UpdateCBGButton.TabIndex = 2;
			this.UpdateCBGButton.Text = "HF from Butter Fat and CBG";
			this.UpdateCBGButton.UseVisualStyleBackColor = true;
			this.UpdateCBGButton.Click += new System.EventHandler(this.UpdateSolidsFromFatAndCBGButton_Click);
			// 
			// BothPanel
			// 
			this.BothPanel.Controls.Add(this.CookingStabilizersEdit);
			this.BothPanel.Controls.Add(this.CookingStabilizersLabel2);
			this.BothPanel.Controls.Add(this.CacaoSolidsEdit);
			this.BothPanel.Controls.Add(this.CacaoSolidsLabel);
			this.BothPanel.Controls.Add(this.CacaoFatEdit);
			this.BothPanel.Controls.Add(this.ProteinEdit);
			this.BothPanel.Controls.Add(this.MSNFPercentLabel);
			this.BothPanel.Controls.Add(this.SugarEdit);
			this.BothPanel.Controls.Add(this.SaltPercentLabel);
			this.BothPanel.Controls.Add(this.OtherSolidsEdit);
			this.BothPanel.Controls.Add(this.AlcoholPercentLabel);
			this.BothPanel.Controls.Add(this.AlcoholEdit);
			this.BothPanel.Controls.Add(this.OtherSolidsPercentLabel);
			this.BothPanel.Controls.Add(this.FatEdit);
			this.BothPanel.Controls.Add(this.ProteinPercentLabel);
			this.BothPanel.Controls.Add(this.PACEdit);
			this.BothPanel.Controls.Add(this.LactosePercentLabel);
			this.BothPanel.Controls.Add(this.LactoseEdit);
			this.BothPanel.Controls.Add(this.SugarPercentLabel);
			this.BothPanel.Controls.Add(this.PODEdit);
			this.BothPanel.Controls.Add(this.FatPercentLabel);
			this.BothPanel.Controls.Add(this.SaltEdit);
			this.BothPanel.Controls.Add(this.CacaoFatPercentLabel);
			this.BothPanel.Controls.Add(this.HFEdit);
			this.BothPanel.Controls.Add(this.MSNFEdit);
			this.BothPanel.Location = new System.Drawing.Point(140, 98);
			this.BothPanel.Name = "BothPanel";
			this.BothPanel.Size = new System.Drawing.Size(107, 365);
			this.BothPanel.TabIndex = 3;
			// 
			// CookingStabilizersEdit
			// 
			this.CookingStabilizersEdit.Location = new System.Drawing.Point(3, 263);
			this.CookingStabilizersEdit.Name = "CookingStabilizersEdit";
			this.CookingStabilizersEdit.Size = new System.Drawing.Size(48, 20);
			this.CookingStabilizersEdit.TabIndex = 10;
			this.CookingStabilizersEdit.Text = "000";
			this.CookingStabilizersEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.CookingStabilizersEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// CookingStabilizersLabel2
			// 
			this.CookingStabilizersLabel2.AutoSize = true;
			this.CookingStabilizersLabel2.Location = new System.Drawing.Point(57, 266);
			this.CookingStabilizersLabel2.Name = "CookingStabilizersLabel2";
			this.CookingStabilizersLabel2.Size = new System.Drawing.Size(15, 13);
			this.CookingStabilizersLabel2.TabIndex = 133;
			this.CookingStabilizersLabel2.Text = "%";
			// 
			// CacaoSolidsEdit
			// 
			this.CacaoSolidsEdit.Location = new System.Drawing.Point(3, 133);
			this.CacaoSolidsEdit.Name = "CacaoSolidsEdit";
			this.CacaoSolidsEdit.Size = new System.Drawing.Size(48, 20);
			this.CacaoSolidsEdit.TabIndex = 5;
			this.CacaoSolidsEdit.Text = "000";
			this.CacaoSolidsEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			this.CacaoSolidsEdit.Validated += new System.EventHandler(this.OnValidated);
			// 
			// CacaoSolidsLabel
			// 
			this.CacaoSolidsLabel.AutoSize = true;
			this.CacaoSolidsLabel.Location = new System.Drawing.Point(57, 136);
			this.CacaoSolidsLabel.Name = "CacaoSolidsLabel";
			this.CacaoSolidsLabel.Size = new System.Drawing.Size(15, 13);
			this.CacaoSolidsLabel.TabIndex = 131;
			this.CacaoSolidsLabel.Text = "%";
			// 
			// SolidPanel
			// 
			this.SolidPanel.Controls.Add(this.TotalFatPercentLabel);
			this.SolidPanel.Controls.Add(this.WaterLabel);
			this.SolidPanel.Controls.Add(this.TotalSolidsPercentLabel);
			this.SolidPanel.Controls.Add(this.TotalFatEdit);
			this.SolidPanel.Controls.Add(this.TotalSolidsEdit);
			this.SolidPanel.Controls.Add(this.WaterEdit);
			this.SolidPanel.Enabled = false;
			this.SolidPanel.Location = new System.Drawing.Point(363, 410);
			this.SolidPanel.Name = "SolidPanel";
			this.SolidPanel.Size = new System.Drawing.Size(92, 80);
			this.SolidPanel.TabIndex = 6;
			// 
			// TotalFatPercentLabel
			// 
			this.TotalFatPercentLabel.AutoSize = true;
			this.TotalFatPercentLabel.Location = new System.Drawing.Point(56, 58);
			this.TotalFatPercentLabel.Name = "TotalFatPercentLabel";
			this.TotalFatPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.TotalFatPercentLabel.TabIndex = 98;
			this.TotalFatPercentLabel.Text = "%";
			// 
			// WaterLabel
			// 
			this.WaterLabel.AutoSize = true;
			this.WaterLabel.Location = new System.Drawing.Point(56, 32);
			this.WaterLabel.Name = "WaterLabel";
			this.WaterLabel.Size = new System.Drawing.Size(15, 13);
			this.WaterLabel.TabIndex = 97;
			this.WaterLabel.Text = "%";
			// 
			// TotalSolidsPercentLabel
			// 
			this.TotalSolidsPercentLabel.AutoSize = true;
			this.TotalSolidsPercentLabel.Location = new System.Drawing.Point(56, 6);
			this.TotalSolidsPercentLabel.Name = "TotalSolidsPercentLabel";
			this.TotalSolidsPercentLabel.Size = new System.Drawing.Size(15, 13);
			this.TotalSolidsPercentLabel.TabIndex = 96;
			this.TotalSolidsPercentLabel.Text = "%";
			// 
			// CategoryCombo
			// 
			this.CategoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CategoryCombo.FormattingEnabled = true;
			this.CategoryCombo.Location = new System.Drawing.Point(241, 23);
			this.CategoryCombo.Name = "CategoryCombo";
			this.CategoryCombo.Size = new System.Drawing.Size(221, 21);
			this.CategoryCombo.TabIndex = 131;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 132;
			this.label2.Text = "Name";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(242, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 13);
			this.label4.TabIndex = 133;
			this.label4.Text = "Category";
			// 
			// SolidsLabel2
			// 
			this.SolidsLabel2.Location = new System.Drawing.Point(63, 234);
			this.SolidsLabel2.Name = "SolidsLabel2";
			this.SolidsLabel2.Size = new System.Drawing.Size(73, 13);
			this.SolidsLabel2.TabIndex = 134;
			this.SolidsLabel2.Text = "Saturates:";
			this.SolidsLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(4, 364);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(130, 13);
			this.label3.TabIndex = 135;
			this.label3.Text = "formerly “H.F.” (4)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EditIngredientForm
			// 
			this.AcceptButton = this.OKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size(474, 524);
			this.Controls.Add(this.OpenBaseIngAnalysisButton);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.SolidsLabel2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CategoryCombo);
			this.Controls.Add(this.UpdateSolidsGB);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.SolidsLabel);
			this.Controls.Add(this.CostPerKgLabel);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.MSNFLabel);
			this.Controls.Add(this.WaterCaptionLabel);
			this.Controls.Add(this.TotalSolidsCaptionLabel);
			this.Controls.Add(this.HFLabel);
			this.Controls.Add(this.PODLabel);
			this.Controls.Add(this.PACLabel);
			this.Controls.Add(this.SaltLabel);
			this.Controls.Add(this.LactoseLabel);
			this.Controls.Add(this.AlcoholLabel);
			this.Controls.Add(this.FatLabel);
			this.Controls.Add(this.OtherSolidsLabel);
			this.Controls.Add(this.SugarLabel);
			this.Controls.Add(this.ProteinLabel);
			this.Controls.Add(this.DeleteDBButton);
			this.Controls.Add(this.CostPerKgEdit);
			this.Controls.Add(this.CacaoFatLabel);
			this.Controls.Add(this.ButterFatEdit);
			this.Controls.Add(this.ButterFatLabel);
			this.Controls.Add(this.KCALLabel);
			this.Controls.Add(this.DBButton);
			this.Controls.Add(this.TypeLabel);
			this.Controls.Add(this.TypeCombo);
			this.Controls.Add(this.CommentEdit);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.NameEdit);
			this.Controls.Add(this.BothPanel);
			this.Controls.Add(this.SolidPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditIngredientForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit Ingredient";
			this.Load += new System.EventHandler(this.NameEdit_GotFocus);
			this.UpdateSolidsGB.ResumeLayout(false);
			this.BothPanel.ResumeLayout(false);
			this.BothPanel.PerformLayout();
			this.SolidPanel.ResumeLayout(false);
			this.SolidPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion


	}
}
