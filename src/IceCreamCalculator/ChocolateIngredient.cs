namespace IceCreamCalculator
{
    /// <summary>
    /// One chocolate component from chocolate.ini. Fat, Carbs, Sugar and Protein are grams per
    /// 100 g with the range the ingredient may have; Val is its percentage of the mix.
    /// </summary>
    public class ChocolateIngredient
    {
        public string Name = "";
        public string TName = "";
        public double Val;
        public double Fat, FatMin, FatMax;
        public double Carbs, CarbsMin, CarbsMax;
        public double Sugar, SugarMin, SugarMax;
        public double Protein, ProteinMin, ProteinMax;
        public bool Cocoa, Dairy, Emulsifier, Additive;

        public ChocolateIngredient()
        {
        }

        public ChocolateIngredient(ChocolateIngredient c)
        {
            Name = c.Name;
            TName = c.TName;
            Val = c.Val;
            Fat = c.Fat; FatMin = c.FatMin; FatMax = c.FatMax;
            Carbs = c.Carbs; CarbsMin = c.CarbsMin; CarbsMax = c.CarbsMax;
            Sugar = c.Sugar; SugarMin = c.SugarMin; SugarMax = c.SugarMax;
            Protein = c.Protein; ProteinMin = c.ProteinMin; ProteinMax = c.ProteinMax;
            Cocoa = c.Cocoa; Dairy = c.Dairy; Emulsifier = c.Emulsifier; Additive = c.Additive;
        }
    }
}
