/*
 * Edits one production in a modal form and writes the result back only if the user confirms. The
 * form works on a copy of the given Production, so the caller's object is untouched until Apply
 * copies the fields back and saves them, or deletes the row instead. Picking a recipe or a
 * compound replaces the copy's source, name and weight. The weight box and the units box are kept
 * in step through their Validated handlers, using UnitWeight as the conversion factor. Two buttons
 * turn the current production into output, one printed and one copied to the clipboard as RTF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Data;
using Localization;

namespace IceCreamCalculator
{
    public partial class EditProdPanel : Form
    {
        /// <summary>
        /// Working copy edited by the form; Apply reads it back only after an OK result.
        /// </summary>
        public Production prod;
        /// <summary>
        /// Set by pBrevert, whose DialogResult is OK, so Apply sees OK and deletes instead of
        /// updating.
        /// </summary>
        public bool Delete;

        public EditProdPanel(Production p, Point pos)
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            // The copy keeps edits and cancels away from the caller's object.
            this.prod = new Production(p);

        }

        /// <param name="p">input production</param>
        /// <param name="pos">position of the panel</param>
        /// <param name="del">should delte production</param>
        /// <returns>do apply</returns>
        public static bool Apply(Production p, Point pos, out bool del)
        {
            // Returns true for both a deletion and an update, and false for any other dialog
            // result; del tells the two true cases apart.
            del = false;
            using (EditProdPanel f = new EditProdPanel(p, pos))
            {
                switch (f.ShowDialog())
                {
                    case DialogResult.OK:
                        if (f.Delete)
                        {
                            del = true;
                            // On delete, p's fields are left as they were.
                            SqliteDatabase.DeleteProduction(p);
                            return true;
                        }
                        // Fields are copied one by one from the working copy into the caller's
                        // object before the update is saved.
                        p.RecipeId = f.prod.RecipeId;
                        p.CompoundId = f.prod.CompoundId;
                        p.weight = f.prod.weight;
                        p.info = f.prod.info;
                        p.date = f.prod.date;
                        p.SourceRecipe = f.prod.SourceRecipe;
                        p.SourceCompound = f.prod.SourceCompound;
                        SqliteDatabase.UpdateProduction(p);
                        return true;
                    default:
                        break;
                }
            }
            return false;
        }

        private void pBsome2_Click(object sender, EventArgs e)
        {
            proname.Focus();


            List<Recipe2> rs = RecipeDBForm.Apply(true);

            if (rs == null || rs.Count <= 0)
                return;


            // A recipe and a compound are mutually exclusive sources: the other one is cleared and
            // its id set to -1.
            prod.SourceCompound = null;
            prod.CompoundId = -1;

            prod.SourceRecipe = rs[0];
            prod.RecipeId = prod.SourceRecipe.SQLITEID;

            // The name is read from prod after the new source is set.
            proname.Text = prod.Name;

            // Picking a recipe replaces any typed weight with the recipe's own weight.
            prod.weight = prod.SourceRecipe.Weight();

            proweight.Text = prod.weight.ToString("n3", CultureInfo.InvariantCulture);

        }

        private void EditProdPanel_Load(object sender, EventArgs e)
        {
            proname.Text = prod.Name;
            proweight.Text = prod.weight.ToString("n3", CultureInfo.InvariantCulture);
            prodate.Value = prod.date;
            proinfo.Text = prod.info;

            // Fills the units box from the loaded weight, as if the user had just left the weight
            // box.
            proweight_Validated(sender, e);

        }

        private void proweight_Validating(object sender, CancelEventArgs e)
        {
            ICEAPI.ValidateWeightInput(sender, e);
        }

        private void Ok_Button_Click(object sender, EventArgs e)
        {
            // Runs before the dialog closes with OK, so the working copy holds the final field
            // values when Apply reads it.
            prod.date = prodate.Value;
            prod.info = proinfo.Text;

            prod.weight = ICEAPI.GetWeight(proweight.Text);
        }

        private void pBrevert_Click(object sender, EventArgs e)
        {
            Delete = true;
        }

        private void proweight_Validated(object sender, EventArgs e)
        {
            double val = ICEAPI.GetWeight(proweight.Text);

            // Converts grams into units; a weight of 2.5 with UnitWeight 0.5 shows "5.000".
            double res = val / prod.UnitWeight;
            proweightperc.Text = res.ToString("n3", CultureInfo.InvariantCulture);
        }

        private void proweightperc_Validating(object sender, CancelEventArgs e)
        {
            ICEAPI.ValidateWeightInput(sender, e);
        }

        private void proweightperc_Validated(object sender, EventArgs e)
        {
            double val = ICEAPI.GetWeight(proweightperc.Text);

            // Inverse of proweight_Validated; 5 units times UnitWeight 0.5 writes "2.500" back to
            // the weight box.
            double res = val * prod.UnitWeight;
            proweight.Text = res.ToString("n3", CultureInfo.InvariantCulture);
        }

        private void pBpickrec_Click(object sender, EventArgs e)
        {
            proname.Focus();


            List<RecipeCollection> rs = RecipeDatabaseForm.Apply(null);

            if (rs == null || rs.Count <= 0)
                return;


            prod.SourceRecipe = null;
            prod.RecipeId = -1;

            prod.SourceCompound = rs[0];
            prod.CompoundId = prod.SourceCompound.SQLITEID;

            proname.Text = prod.Name;

            prod.weight = prod.SourceCompound.Weight;

            proweight.Text = prod.weight.ToString("n3", CultureInfo.InvariantCulture);
        }

        private void pBprint_Click(object sender, EventArgs e)
        {
            // The printout uses the weight currently in the text box, set on a throwaway copy so
            // prod itself is not changed.
            Production p2 = new Production(prod);
            p2.weight = ICEAPI.GetWeight(proweight.Text);
            
            proname.Focus();

            string str = "";

            str += prod.Name + StringTable.GetText424();

            foreach (Ingredient2 i in p2.GetIngredients())
            {
                str += i.WeightStr + "\t" + i.Name + StringTable.GetText281();
            }

            PrintDocument pd = new PrintDocument();
        
            PrintDialog1.AllowSomePages = true;
            PrintDialog1.ShowHelp = true;

            PrintDialog1.Document = pd;

            // The page handler is attached only after the dialog returns OK, so a cancelled dialog
            // prints nothing.
            if (PrintDialog1.ShowDialog() != DialogResult.OK)
                return;

            pd.PrintPage += delegate (object s, PrintPageEventArgs args)
            {
                // The whole text is drawn into one rectangle the size of the printable area, and
                // no further pages are requested.
                args.Graphics.DrawString(str, new Font(StringTable.GetText2533(), 12), new SolidBrush(Color.Black), new RectangleF(0, 0, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height)); ;
            };

            try
            {
                pd.Print();
            }
            catch (Exception x)
            {
                // Any printing failure is rethrown with a localized message and the original as
                // inner exception.
                throw new Exception(StringTable.GetText661(), x);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Builds a recipe from the production and calculates it before the ingredient,
            // allergen and nutrition text is assembled.
            RecipeInfo2 ri = prod.BuildRecipe().Calc(true, 4);

            string str = ri.Mix.IngredientsStringsCategoryRTF() + StringTable.GetText662() + ri.Mix.AllergyContain() + StringTable.GetText662() + ri.Mix.AllergyTrace() + StringTable.GetText663() + ri.Mix.BuildNutritionLabel();

            str = StringTable.GetText664() + str + StringTable.GetText104();


            // The string is placed on the clipboard under the RTF format, and the same raw text is
            // shown in the message box.
            Clipboard.SetText(str, TextDataFormat.Rtf);
            MessageBox.Show(str, StringTable.GetText665());


        }
    }
}
