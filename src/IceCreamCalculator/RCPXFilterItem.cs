namespace IceCreamCalculator
{
    /// <summary>
    /// One compound recipe with its quantity inside a named label filter. ID is the row id of the
    /// item, RCPXID the id of the compound recipe.
    /// </summary>
    public class RCPXFilterItem
    {
        public int ID = -1;
        public string FilterName = "";
        public int RCPXID = -1;
        public double Qty;
        public RecipeCollection Recipe;

        public RCPXFilterItem()
        {
        }

        public RCPXFilterItem(string filterName, int rcpxId, double qty, RecipeCollection recipe)
        {
            FilterName = filterName;
            RCPXID = rcpxId;
            Qty = qty;
            Recipe = recipe;
        }
    }
}
