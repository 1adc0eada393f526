/*
 * Shows a fixed modal note on where ingredient values can be found, with a link and a Close
 * button. Apply creates, shows and disposes the form and returns nothing.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Tells where ingredient values can be taken from, with a link to the USDA food database.
    /// </summary>
    public class IngredientSourceForm : Form
    {
        public IngredientSourceForm()
        {
            Text = "Ingredient source";
            ClientSize = new System.Drawing.Size(360, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Label info = new Label { Dock = DockStyle.Fill, Padding = new Padding(8), Text = "Take the values from the supplier's data sheet, from the nutrition facts label of the product, or from the USDA FoodData Central database." };
            LinkLabel link = new LinkLabel { Dock = DockStyle.Bottom, Text = "USDA FoodData Central" };
            // When the link is clicked, LocalizedLabels.UsdaWebSite is passed to Process.Start.
            link.LinkClicked += (s, e) => Process.Start(LocalizedLabels.UsdaWebSite);
            // Close carries DialogResult.Cancel and is also the CancelButton, so both the button
            // and Escape end ShowDialog.
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(close);
            // Docking lays out the last-added control first, so the button strip sits at the
            // bottom, the link above it, and the label fills the rest.
            Controls.AddRange(new Control[] { info, link, buttons });
            CancelButton = close;
            Translator.TranslateControl(this);
        }

        public static void Apply()
        {
            using (IngredientSourceForm form = new IngredientSourceForm())
            {
                form.ShowDialog();
            }
        }
    }
}
