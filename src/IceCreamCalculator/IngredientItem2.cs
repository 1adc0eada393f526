/*
 * Represents one nutrient or property of a recipe as an amount per gram of ingredient (Val), held
 * alongside the ingredient's weight, the final weight and the final water content. From these it
 * derives the absolute amount in the mix and its percentage of final weight, of final water, and
 * of item plus water. Callers set the three weights with SetWeights before reading the derived
 * values; until then they divide by zero and give NaN or Infinity rather than throwing.
 * SetValFromText and ValStr convert Val to and from a per-100 g figure in the item's unit, and
 * Merge blends two values weighted by mass.
 */
using System.Globalization;
using Localization;

namespace IceCreamCalculator
{
    public class IngredientItem2
    {
        private double val;

        private string name = StringTable.GetText3();

        private double weight;

        private double finalWeight;

        private double finalWater;

        private string unit = StringTable.GetText3();

        /// <summary>
        /// Display factor: ValStr multiplies by it and SetValFromText divides by it, so a value
        /// typed in and shown again comes back the same.
        /// </summary>
        private double gramToUnit = 1.0;

        /// <summary>
        /// Format used by Str, PWStr, PFWaterStr and ConcentrationStr; ValStr ignores it and always
        /// uses the GetText26 format.
        /// </summary>
        private string format = StringTable.GetText26();

        public IngredientItem2()
        {
        }
        /// <summary>
        /// Only name and display settings are set here; Val and all weights stay 0 until assigned.
        /// </summary>
        public IngredientItem2(string name, string unit = "g", double gtou = 1.0, string format = "F2")
        {
            Name = name;
            Unit = unit;
            GramToUnit = gtou;
            Format = format;
        }

        /// <summary>
        /// Copies all eight values, so changing the copy's Val leaves the source untouched.
        /// </summary>
        public IngredientItem2(IngredientItem2 i)
        {
            Name = i.Name;
            Unit = i.Unit;
            GramToUnit = i.GramToUnit;
            Format = i.Format;
            Val = i.Val;
            Weight = i.Weight;
            FinalWeight = i.FinalWeight;
            FinalWater = i.FinalWater;
        }

        public override string ToString()
        {
            return Name;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public void SetWeights(double w, double fw, double water)
        {
            Weight = w;
            FinalWeight = fw;
            FinalWater = water;
        }

        public double Val
        {
            get
            {
                return val;
            }
            set
            {
                val = value;
            }
        }

        /// <summary>
        /// Val is a fraction, so this is the amount per 100 g in the item's unit: Val 0.035 with
        /// GramToUnit 1 shows 3.5.
        /// </summary>
        public string ValStr => (100.0 * Val * GramToUnit).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);

        /// <summary>
        /// Absolute amount in the mix: Val 0.04 with Weight 1000 gives 40.
        /// </summary>
        public double WVal => Val * Weight;

        public string Str => WVal.ToString(Format, CultureInfo.InvariantCulture);

        /// <summary>
        /// Percent of final weight: WVal 40 with FinalWeight 800 gives 5.
        /// </summary>
        public double PW => 100.0 * WVal / FinalWeight;

        public string PWStr => PW.ToString(Format, CultureInfo.InvariantCulture);

        /// <summary>
        /// Percent relative to final water: WVal 40 with FinalWater 600 gives about 6.67.
        /// </summary>
        public double PFWater => 100.0 * WVal / FinalWater;

        public string PFWaterStr => PFWater.ToString(Format, CultureInfo.InvariantCulture);

        /// <summary>
        /// Percent of the solution formed by this item and the water: 40 / (600 + 40) * 100 = 6.25.
        /// </summary>
        public double Concentration => 100.0 * WVal / (FinalWater + WVal);

        public string ConcentrationStr => Concentration.ToString(Format, CultureInfo.InvariantCulture);

        public double Weight
        {
            get
            {
                return weight;
            }
            set
            {
                weight = value;
            }
        }

        public double FinalWeight
        {
            get
            {
                return finalWeight;
            }
            set
            {
                finalWeight = value;
            }
        }

        public double FinalWater
        {
            get
            {
                return finalWater;
            }
            set
            {
                finalWater = value;
            }
        }

        public string Unit
        {
            get
            {
                return unit;
            }
            set
            {
                unit = value;
            }
        }

        public double GramToUnit
        {
            get
            {
                return gramToUnit;
            }
            set
            {
                gramToUnit = value;
            }
        }

        public string Format
        {
            get
            {
                return format;
            }
            set
            {
                format = value;
            }
        }

        /// <summary>
        /// Weighted average of this Val and i.Val: weights 300 and 100 with Vals 0.1 and 0.02 give
        /// (30 + 2) / 400 = 0.08. If the weights sum to zero or less, Val is left unchanged.
        /// </summary>
        public void Merge(double w1, double w2, IngredientItem2 i)
        {
            if (w1 + w2 > 0.0)
            {
                Val = (w1 * Val + w2 * i.Val) / (w1 + w2);
            }
        }

        /// <summary>
        /// Same weighting as the instance Merge, returning val1 when the weights sum to zero or
        /// less.
        /// </summary>
        public static double Merge(double w1, double w2, double val1, double val2)
        {
            if (w1 + w2 > 0.0)
            {
                return (w1 * val1 + w2 * val2) / (w1 + w2);
            }
            return val1;
        }

        /// <summary>
        /// amount * Weight gives the total in the mix; dividing by FinalWeight gives it per gram of
        /// final mix, then factor scales it. The format is FixedFormatPrefix followed by the
        /// decimals count.
        /// </summary>
        internal string FormatAmount(double amount, double factor, int decimals)
        {
            return (factor * (amount * Weight) / FinalWeight).ToString(StringTable.FixedFormatPrefix() + decimals.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Same as FormatAmount, times 1000.
        /// </summary>
        internal string FormatAmountMg(double amount, double factor, int decimals)
        {
            return (factor * (amount * Weight) / FinalWeight * 1000.0).ToString(StringTable.FixedFormatPrefix() + decimals.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Same as FormatAmount, times 1000000.
        /// </summary>
        internal string FormatAmountUg(double amount, double factor, int decimals)
        {
            return (factor * (amount * Weight) / FinalWeight * 1000000.0).ToString(StringTable.FixedFormatPrefix() + decimals.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Divisor variant: 100 * factor per gram of final mix, divided by divisor. The Mg and Ug
        /// versions use 100000 and 100000000, keeping the 1000 and 1000000 ratios.
        /// </summary>
        internal string FormatAmount(double amount, int divisor, double factor, int decimals)
        {
            return (100.0 * factor * (amount * Weight) / FinalWeight / divisor).ToString(StringTable.FixedFormatPrefix() + decimals.ToString(), CultureInfo.InvariantCulture);
        }

        internal string FormatAmountMg(double amount, int divisor, double factor, int decimals)
        {
            return (100000.0 * factor * (amount * Weight) / FinalWeight / divisor).ToString(StringTable.FixedFormatPrefix() + decimals.ToString(), CultureInfo.InvariantCulture);
        }

        internal string FormatAmountUg(double amount, int divisor, double factor, int decimals)
        {
            return (100000000.0 * factor * (amount * Weight) / FinalWeight / divisor).ToString(StringTable.FixedFormatPrefix() + decimals.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Inverse of ValStr: a parsed 3.5 with GramToUnit 1 stores Val 0.035.
        /// </summary>
        internal void SetValFromText(string text)
        {
            Val = ICEAPI.GetWeight(text) * 0.01 / GramToUnit;
        }
    }
}
