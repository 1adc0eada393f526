/*
 * Shows groups of selectable tags in several list boxes and lets the user copy one by
 * double-clicking it. The recipe list is filled on load from recipe data, while the other lists
 * come from form resources. Selecting in one box clears the selection in all others, so at most
 * one item is selected across the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class TagsForm : Form
    {
        /// <summary>
        /// Holds the text of the last double-clicked item; it is only set by OnListBoxDoubleClick.
        /// </summary>
        public string SelectedTag = Localization.StringTable.GetText3();
        public TagsForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it translates already exist.
            Translator.TranslateControl(this);
        }

        /// <summary>
        /// Shows the form modally and disposes it when it closes; nothing is returned to the
        /// caller.
        /// </summary>
        public static void Apply()
        {
            using (TagsForm f = new TagsForm())
            {
                f.ShowDialog();
            }
        }

        private void TagsForm_Load(object sender, EventArgs e)
        {

            RecipeInfo2 r = new RecipeInfo2();
            // Each recipe name is wrapped between two localized strings before being added after
            // the resource-defined items.
            foreach (RecipeData rd in r.GetData(true))
            {
                RecipeList.Items.Add(Localization.StringTable.GetText1564() + rd.Name + Localization.StringTable.GetText366());
            }
        }

        private void TagsForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Copies the double-clicked box's selected item text to the clipboard and shows a short
        /// notice; nothing happens when no item is selected.
        /// </summary>
        private void OnListBoxDoubleClick(object sender, EventArgs e)
        {
            ListBox l = sender as ListBox;
            if (l == null)
            {
                return;
            }

            if(l.SelectedItem != null)
            {
                SelectedTag = l.SelectedItem.ToString();
                Clipboard.SetText(SelectedTag);
                Form z = ICEAPI.ShowInfoMessage(SelectedTag + Localization.StringTable.GetText27() + LocalizedLabels.CopiedToClipoard, 4);
                // Blocks the UI thread for 500 ms so the notice stays open briefly before it is
                // disposed.
                System.Threading.Thread.Sleep(500);
                z.Dispose();
            }
        }

        /// <summary>
        /// Keeps a single selection across all list boxes by clearing every box except the sender.
        /// For example, picking an item in lbTrade sets the other six boxes to index -1.
        /// </summary>
        private void OnListBoxChange(object sender, EventArgs e)
        {
            ListBox l = sender as ListBox;
            // Clearing other boxes raises this handler again with SelectedIndex -1; returning here
            // stops that from cascading. A non-ListBox sender leaves l null, so every box is
            // cleared.
            if (l != null && l.SelectedIndex < 0)
            {
                return;
            }


            if (l != lbText)
            {
                lbText.SelectedIndex = -1;
            }
            if (l != lbEditorgui)
            {
                lbEditorgui.SelectedIndex = -1;
            }
            if (l != lbTrade)
            {
                lbTrade.SelectedIndex = -1;
            }
            if (l != lbMisc)
            {
                lbMisc.SelectedIndex = -1;
            }
            if (l != lbEffect)
            {
                lbEffect.SelectedIndex = -1;
            }
            if (l != lbSystem)
            {
                lbSystem.SelectedIndex = -1;
            }
            if (l != RecipeList)
            {
                RecipeList.SelectedIndex = -1;
            }
        }
    }
}
