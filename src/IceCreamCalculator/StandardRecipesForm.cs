/*
 * Lets the user pick a starting recipe and returns it to the caller of Apply. The choices are a
 * blank entry, eight built-in bases and saved templates, and each shows a preview of its
 * ingredient shares. Templates are read from a folder under the common application data directory
 * when the form loads. They are kept in list_recipes along with imports from the recipe database,
 * and only those entries can be deleted. The folder is rewritten from list_recipes whenever the
 * form closes, whichever button closed it, so deletions and imports persist even when the dialog
 * is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IceCreamCalculator
{
	public partial class StandardRecipesForm : Form
    {
		public StandardRecipesForm()
        {
			InitializeComponent();
			Translator.TranslateControl(this);
		}



		/// <summary>
		/// Set to the chosen entry by the OK, double-click and delete handlers; Apply reads it only
		/// after the dialog returns OK.
		/// </summary>
		private Recipe2 recipe2;



		/// <summary>
		/// Shows the picker modally and returns null on cancel. On OK it returns a new Recipe2
		/// built from the choice, with the localized label as its file name and not flagged as
		/// needing a save. Property changes are made on this new object rather than on the list
		/// entry.
		/// </summary>
		public static Recipe2 Apply()
		{
			
			using (StandardRecipesForm form = new StandardRecipesForm())
			{
				if (form.ShowDialog() == DialogResult.OK && form.recipe2 != null)
				{
					Recipe2 recipeForUse=new Recipe2 (form.recipe2);
					recipeForUse.Filename = LocalizedLabels.mine;
	                recipeForUse.NeedSave = false;    
	                   // A recipe with no ingredients, such as the blank first entry, also takes
	                   // that label as its name.
	                   if(recipeForUse.ingredients.Count<=0)
	                 {
	                  recipeForUse.Name = LocalizedLabels.mine;
	                 }
					return recipeForUse;
				}
			}
			
			return null;
		}


		/// <summary>
		/// The blank recipe comes first, at index 0, and is what the dialog opens on. The built-ins
		/// follow, and saved templates come last in the order GetFiles returns them.
		/// </summary>
		void ListBoxForm_Load(object sender, EventArgs e)
		{
			this.lstRecipes.Items.Clear();
			Recipe2 mine=new Recipe2();
			mine.Name= LocalizedLabels.New;
             lstRecipes.Items.Add(mine);

			Recipe2 recipe2=new Recipe2(Recipe.Standard2() );
			recipe2.Name=LocalizedLabels.CustardBase ;
			lstRecipes.Items.Add(recipe2);


			recipe2 = new Recipe2(Recipe.Standard1() );
			recipe2.Name = LocalizedLabels.SoftBase;
			lstRecipes.Items.Add(recipe2);


			recipe2 = new Recipe2(Recipe.NoCook());
			recipe2.Name = LocalizedLabels.NoEggBase;
			lstRecipes.Items.Add(recipe2);

			recipe2 = new Recipe2(Recipe.Advanced());
			recipe2.Name = LocalizedLabels.General;
			lstRecipes.Items.Add(recipe2);


			recipe2 = new Recipe2(Recipe.Chocolate());
			recipe2.Name = LocalizedLabels.Chocolate;
			lstRecipes.Items.Add(recipe2);

            recipe2 = new Recipe2(Recipe.GelatoWhiteBase1());
            recipe2.Name = LocalizedLabels.GelatoWhiteBase1;
            lstRecipes.Items.Add(recipe2);
            recipe2 = new Recipe2(Recipe.GelatoYellowBase());
            recipe2.Name = LocalizedLabels.GelatoYellowBase;
            lstRecipes.Items.Add(recipe2);
            recipe2 = new Recipe2(Recipe.Base50());
            recipe2.Name = LocalizedLabels.Base50;
            lstRecipes.Items.Add(recipe2);


            // Both folders are created if absent before GetFiles, which throws on a missing
            // directory. The template path is the Script label appended by plain concatenation,
            // not Path.Combine.
            string savefile = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), LocalizedLabels.RICECREAM_CALC2);
            System.IO.Directory.CreateDirectory(savefile);
            string savefile2 = savefile + LocalizedLabels.Script;
            if (!System.IO.Directory.Exists(savefile2))
            {
                System.IO.Directory.CreateDirectory(savefile2);
            }
            string[] files = System.IO.Directory.GetFiles(savefile2, LocalizedLabels.Ingredientslbl);
            foreach (string file in files)
            {
                // Loaded templates start clean and are tracked in list_recipes, which makes them
                // deletable and makes the closing save write them back.
                Recipe2 q = Recipe2.Load(file, false);
                q.NeedSave = false;
                list_recipes.Add(q);
                lstRecipes.Items.Add(q);
            }


            // Setting the index raises SelectedIndexChanged, so the preview and the delete button
            // state are filled in before the form is shown.
            lstRecipes.SelectedIndex = 0;
        }

		/// <summary>
		/// Rebuilds the preview for the selected entry. Delete is enabled only for entries held in
		/// list_recipes, so the blank and built-in recipes can't be removed.
		/// </summary>
		void lstRecipes_SelectedIndexChanged(object sender, EventArgs e)
		{
			Recipe2 recipe2 = lstRecipes.SelectedItem as Recipe2;
            if (recipe2 == null)
            { recipe2 = new Recipe2(); }
			if (list_recipes.Contains(recipe2)==true  )
			{
                btnDelete.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
            }

            RecipeInfo2 q = recipe2.Calc(false, 4);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(recipe2.Name);
			sb.AppendLine(LocalizedLabels.IngredientsCategory);
            foreach (Ingredient2 ingredient in recipe2.ingredients)
            {
				// Each share is the ingredient weight over the mix weight from Calc, times 100:
				// 150 g in a 1000 g mix shows as 15. A recipe with no ingredients writes only the
				// two header lines.
				sb.AppendLine(
                    ingredient.Name + ":"+(ingredient.Weight / q.Mix.Weight * 100).ToString(LocalizedLabels.Percent)+LocalizedLabels.percent_sign);
            }
            richTextBox1.Text = sb.ToString();

        }

		void btnOK_Click(object sender, EventArgs e)
		{
			// Runs before the OK button's DialogResult closes the dialog; with nothing selected,
			// an empty recipe is chosen instead.
			recipe2 = lstRecipes.SelectedItem as Recipe2;
			if (recipe2 == null)
			{
				recipe2 = new Recipe2();
			}
			ICEAPI.LinkIngredients(recipe2,true);
		}

		void lstRecipes_DoubleClick(object sender, EventArgs e)
		{
			recipe2 = lstRecipes.SelectedItem as Recipe2;
			
			if (recipe2 == null)
			{
				recipe2 = new Recipe2();
			}
			ICEAPI.LinkIngredients(recipe2, true);
			// A double-click has no button result, so after choosing the recipe it closes the
			// dialog as OK itself.
			DialogResult = DialogResult.OK;
		}

		void btnLoad_Click(object sender, EventArgs e)
		{
            string savefile = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), LocalizedLabels.RICECREAM_CALC2);
            System.IO.Directory.CreateDirectory(savefile);
            string savefile2 = savefile + LocalizedLabels.Script;
            // A null list from the database picker leaves the form unchanged.
            List<Recipe2> list = RecipeDBForm.Apply(true);
            if (list != null)
            {
                foreach (Recipe2 recipe in list)
                {
                    // Imported recipes are detached from the database id and given a file path so
                    // the closing save writes them as templates. Characters a file name can't hold
                    // are left out, and a name another template already uses gets a number.
                    recipe.SQLITEID = -1;
                    string path = savefile2 + LocalizedLabels.mvtree + string.Concat(recipe.Name.Split(System.IO.Path.GetInvalidFileNameChars()));
                    recipe.Filename = path + LocalizedLabels.scriptex;
                    // The check runs against list_recipes, which already holds recipes added
                    // earlier in this batch. A second import named Vanilla gets path + 2 and a
                    // third gets path + 3, ignoring letter case.
                    for (int n = 2; list_recipes.Exists(r => string.Equals(r.Filename, recipe.Filename, StringComparison.OrdinalIgnoreCase)); n++)
                        recipe.Filename = path + n + LocalizedLabels.scriptex;
                    list_recipes.Add(recipe);
                    int index = lstRecipes.Items.Add(recipe);
                    // Each added recipe is selected in turn, which leaves the last one selected
                    // and previewed.
                    lstRecipes.SelectedIndex = index;
                }
            }


		}

		/// <summary>
		/// Every matching file is deleted before list_recipes is saved. Templates removed with
		/// delete therefore vanish from disk, and the rest are rewritten under their Filename.
		/// </summary>
		void ListBoxForm_FormClosing(object sender, FormClosingEventArgs e)
		{
            string savefile = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), LocalizedLabels.RICECREAM_CALC2);
            System.IO.Directory.CreateDirectory(savefile);
            string savefile2 = savefile + LocalizedLabels.Script;
            if (!System.IO.Directory.Exists(savefile2))
            {
                System.IO.Directory.CreateDirectory(savefile2);
            }
            string[] files = System.IO.Directory.GetFiles(savefile2, LocalizedLabels.Ingredientslbl);
            foreach (string file in files)
            {
                System.IO.File.Delete(file);
            }

            foreach (Recipe2 recipe in list_recipes)
            {


                recipe.Save(recipe.Filename);

            }

		

		}

        /// <summary>
        /// Removes the selected entry from both list_recipes and the box, then selects the item
        /// that moved into its place. If the removed entry was last, the new last item is selected
        /// instead: deleting index 9 of 10 selects index 8.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e)
        {
            int index = lstRecipes.SelectedIndex;
            if (index < 0)
                return;
            recipe2 = lstRecipes.SelectedItem as Recipe2;
            list_recipes.Remove(recipe2);
            lstRecipes.Items.RemoveAt(index);
            if (index >= lstRecipes.Items.Count)
            {
                index = lstRecipes.Items.Count - 1;
            }
            lstRecipes.SelectedIndex = index;
        }



    }
}
