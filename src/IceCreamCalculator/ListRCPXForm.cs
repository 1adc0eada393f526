using System.Collections.Generic;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Lists the recipes of the given compound recipes, one line per recipe as "collection: recipe".
    /// Recipes that use the ingredient are ticked; the ticked ones are returned to be opened.
    /// </summary>
    public class ListRCPXForm : Form
    {
        CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        List<Recipe2> recipes = new List<Recipe2>();

        public ListRCPXForm(List<RecipeCollection> collections, string ingredientName)
        {
            Text = ingredientName;
            ClientSize = new System.Drawing.Size(420, 320);
            MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            foreach (RecipeCollection rc in collections)
            {
                foreach (Recipe2 r in rc.recipes)
                {
                    recipes.Add(r);
                    list.Items.Add(rc.Name + ": " + r.Name, r.ingredients.Exists(i => i.Name == ingredientName));
                }
            }
            Button ok = new Button { Text = "Open", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { list, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            Translator.TranslateControl(this);
        }

        /// <summary>
        /// Returns the ticked recipes, or null when the dialog is cancelled.
        /// </summary>
        public static List<Recipe2> Apply(List<RecipeCollection> collections, string ingredientName)
        {
            using (ListRCPXForm form = new ListRCPXForm(collections, ingredientName))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                List<Recipe2> result = new List<Recipe2>();
                foreach (int i in form.list.CheckedIndices)
                {
                    result.Add(form.recipes[i]);
                }
                return result;
            }
        }
    }
}
