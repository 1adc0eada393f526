/*
 * Holds one food's nutrient values, given per 100 grams (or in the units noted beside them), and
 * converts them into an Ingredient2 whose nutrient fields are fractions of the item's weight. The
 * conversion splits carbohydrates into sugars and other solids. It divides everything by a
 * denominator that grows past 100 when the listed parts add up to more. It derives freezing-point
 * (PAC) and sweetening (POD) values from the individual sugars, using the per-sugar constants on
 * Ingredient2. Water is either taken as measured or, when not registered, made up of whatever
 * weight remains.
 */
namespace IceCreamCalculator
{
    public class USDAItem
    {
        public string Description;
        /// <summary>
        /// Stays at -1 until an id is assigned.
        /// </summary>
        public int fdcId = -1;
        public string Brand = "";
        public string Ingredients = "";
        public double KCAL;
        public double Carbs;
        public double Protein;
        public double Fiber;
        public double Water;
        /// <summary>
        /// When false, Ingredient ignores Water for the other-solids split and makes water whatever
        /// is left after the solids.
        /// </summary>
        public bool WaterRegistered;
        public double TotalFat;
        public double SaturatedFat; //Sat	Saturated	Saturated Fatty Acid	FASAT
        public double TransFat; //Trans	Trans	Trans Fatty Acid	FATRN
        public double Cholesterol; //Chole	Cholesterol (mg)	Cholesterol (mg)	CHOLE
        public double VitaminD;// D	Vitamin D  (mg)	Vitamin D  (D2 + D3)	VITD
        public double Calcium;//Ca	Calcium (mg)	Calcium, Ca	CA
        public double Iron; //Fe	Iron (mg)	Iron, Fe	FE
        public double Potassium;//K	Potassium  (mg)	Potassium, K	K
        public double Starch;
        public double Sucrose;
        public double Glucose;
        public double Fructose;
        public double Lactose;
        public double Maltose;
        public double Galactose;
        public double TotalSugars;
        public double Alcohol;
        public double Sodium;
        public double Salt;
        public bool MissingWaterAsSolids = false;
        /// <summary>
        /// Sum of the six individual sugars; zero when none were reported, which Ingredient uses to
        /// fall back to TotalSugars.
        /// </summary>
        public double SumSugars
        {
            get
            {
                return Sucrose + Glucose + Fructose + Lactose + Maltose + Galactose;
            }
        }
        public USDAItem(string desc)
        {
            Description = desc;
        }
        public override string ToString()
        {
            return Description;
        }
        public Ingredient2 Ingredient
        {
            get
            {
                //all 'in grams per 100 grams'
                double Den = 100;
                double sumsug = TotalSugars;
                double SucCalc = Sucrose;
                double newct = Carbs;
                // With no per-sugar breakdown, all of TotalSugars is counted as sucrose, so PAC
                // and POD still get a nonzero value.
                if (SumSugars <= 0)
                {
                    SucCalc = TotalSugars; //sometime means that sucrose is included in totalsugar?
                }
                // Raises carbs to the sugar total so the non-sugar carbohydrate left after the
                // subtraction is never negative.
                if (newct < sumsug)
                {
                    //change carbs to matond something
                    newct = sumsug;
                }
                newct -= sumsug;
                double othersolids = Water + Protein + TotalFat + Salt + newct + sumsug + Alcohol;
                // Example: Water 60, Protein 5, TotalFat 10, Carbs 20 and TotalSugars 15 give
                // 60+5+10+0+5+15+0 = 95, so Den stays 100. Only a sum above 100 raises Den,
                // keeping the fractions below from totalling more than one.
                if (othersolids > Den)
                {
                    Den = othersolids;
                }
                double oFat = TotalFat / Den;
                double oSod = Sodium / Den;
                double oSalt = Salt / Den;
                double oSuc = SucCalc / Den;
                double oGlc = Glucose / Den;
                double oFru = Fructose / Den;
                double oLac = Lactose / Den;
                double oLvu = Maltose / Den;
                double oGlx = Galactose / Den;
                double oPro = Protein / Den;
                //in total sugars
                double pcSuc = Ingredient2.SucrosePAC * oSuc;
                double pdSuc = Ingredient2.SucrosePOD * oSuc;
                double pcGlc = Ingredient2.GlucosePAC * oGlc;
                double pdGlc = Ingredient2.GlucosePOD * oGlc;
                double pcFru = Ingredient2.FructosePAC * oFru;
                double pdFru = Ingredient2.FructosePOD * oFru;
                double pcLac = Ingredient2.LactosePAC * oLac;
                double pdLac = Ingredient2.LactosePOD * oLac;
                double pcLvu = Ingredient2.MaltosePAC * oLvu;
                double pdLvu = Ingredient2.MaltosePOD * oLvu;
                double pcGlx = Ingredient2.GalactosePAC * oGlx;
                double pdGlx = Ingredient2.GalactosePOD * oGlx;
                //in total
                double pcSoTot = pcSuc + pcGlc + pcFru + pcLac + pcLvu + pcGlx;
                double pdSoTot = pdSuc + pdGlc + pdFru + pdLac + pdLvu + pdGlx;
                double totsol = Salt + TotalFat + sumsug + Alcohol + Protein;
                double Wtr = Water;
                if (Wtr < 0)
                {
                    Wtr = 0;
                }
                double oSolids = 0;
                // Continuing the example, totsol is 30. Registered water gives other solids
                // 100-60-30 = 10 and water 60. Unregistered water gives other solids 5 and water
                // 100-35 = 65.
                if (WaterRegistered)
                {
                    oSolids = Den - Wtr - totsol;
                }
                else
                {
                    oSolids = newct;
                }
                totsol += oSolids;
                Wtr = Den - totsol;
                // PAC adds 7.4 per unit fraction of alcohol to the sugar contribution, and every
                // other nutrient is divided by Den. The single IngredientData entry records the
                // item at 100 under the WATER substance name.
                Ingredient2 ret = new Ingredient2
                {
                    Name = Description,
                    PAC = { Val = pcSoTot + Alcohol / Den * 7.4 },
                    POD = { Val = pdSoTot },
                    Weight = Den,
                    Water = { Val = Wtr / Den },
                    Salt = { Val = oSalt },
                    Alcohol = { Val = Alcohol / Den },
                    OtherFat = { Val = oFat },
                    OtherSolids = { Val = oSolids / Den },
                    TotalSolids = { Val = totsol / Den },

                    Protein = { Val = oPro },
                    Energy = { Val = KCAL / Den },
                    TotalFat = { Val = TotalFat / Den },
                    SaturatedFat = { Val = SaturatedFat / Den },
                    TransFat = { Val = TransFat / Den },
                    Cholesterol = { Val = Cholesterol / Den },
                    Sodium = { Val = oSod },
                    Carbohydrates = { Val = Carbs / Den },
                    Fiber = { Val = Fiber / Den },
                    TotalSugars = { Val = TotalSugars / Den },
                    TotSugarLabel = { Val = TotalSugars / Den },
                    Lactose = { Val = oLac },
                    VitaminD = { Val = VitaminD / Den },
                    Calcium = { Val = Calcium / Den },
                    Iron = { Val = Iron / Den },
                    Potassium = { Val = Potassium / Den },
                    Ingredients = { new IngredientData(Description, 100, false, nameof(VolumeConverter.VSubstance.WATER)) }
                };
                return ret;
            }
        }
    }
}
