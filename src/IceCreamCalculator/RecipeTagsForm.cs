/*
 * Bare dialog; all of its setup is done in the designer-generated InitializeComponent.
 */
using System.Windows.Forms;

namespace IceCreamCalculator {
    public partial class RecipeTagsForm : Form {
        public RecipeTagsForm() {
            InitializeComponent();
        }
    }
}
