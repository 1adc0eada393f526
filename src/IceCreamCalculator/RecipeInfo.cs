/*
 * Holds the computed composition of one ice cream recipe and turns it into derived figures and
 * display text. The class sets none of its own fields: callers assign the totals in the public
 * fields, and every other property or method reads them on demand. Most percentages divide by
 * Final, the weight after evaporation, while a few divide by Weight or FinalWater instead.
 * Temperature text goes through the static helpers, and some of them depend on the global
 * Form1.Celsius setting. ChartData, GetData and GetIngredients package these values into keyed
 * dictionaries and RecipeData rows for charts and tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Localization;


namespace IceCreamCalculator
{
    /// <summary>
    /// Snapshot of one recipe's totals. Because the values are plain doubles, dividing by a Final,
    /// Weight or FinalWater of zero throws nothing: it yields Infinity or NaN, and the text
    /// properties then format that value.
    /// </summary>
    public class RecipeInfo
    {

        /// <summary>
        /// Curves kept with the recipe; no member of this class reads them.
        /// </summary>
        public DoubleMap FreezingCurve;
        public DoubleMap HardnessCurve;
        /// <summary>
        /// Fat that is counted apart from ButterFat and CacaoFat; TotalFat adds all three.
        /// </summary>
        public double Fat;
        public double ButterFat;
        public double CacaoFat;
        public double Protein;
        public double Sugar;
        public double Lactose;
        public double TotalSugar;
        public double MSNF;
        public double TSNF;
        public double OtherSolids;
        public double CacaoSolids;
        /// <summary>
        /// Weight is the batch before evaporation and Final is the batch after it. The gap Weight -
        /// Final is what WeightEvapStr reports.
        /// </summary>
        public double Weight;
        public double Final;
        public double Salt;
        public double Cost;
        public double Alcohol;
        /// <summary>
        /// Stored as a fraction: EvaporationStr multiplies by 100, so 0.05 displays as 5.
        /// </summary>
        public double Evaporation;
        public double Solids;
        public double FinalWater;
        public double Water;
        public double Stabilizers;

        /// <summary>
        /// Freezing-related results, assigned by callers and only formatted here.
        /// </summary>
        public double PACtotal;
        public double PACsalt;
        public double PACalcohol;
        public double HF;
        public double HFtotal;
        public double PAC;
        public double POD;
        public double PACn;

        public double FP;
        public double HP;

        public double FPse;
        public double FPsa;
        public double FPal;
        public double FPmsnf;
        public double FW;
        public double FW14;
        public double ServingTemp;
        public double ServingTemp65;
        public double ServingTemp70;
        public double ServingTemp75;

        /// <summary>
        /// Sum of the three separate fat fields. For example, Fat 20, ButterFat 60 and CacaoFat 5
        /// give 85.
        /// </summary>
        public double TotalFat
        {
            get { return Fat + ButterFat + CacaoFat; }
        }

        /// <summary>
        /// Energy from the fixed multipliers 4 (sugar, protein, other and cacao solids,
        /// stabilizers), 9 (all fat) and 7 (alcohol). Lactose, MSNF and Salt do not enter here as
        /// separate terms. Example: TotalSugar 20, Protein 4, TotalFat 10 and nothing else gives 80
        /// + 16 + 90 = 186.
        /// </summary>
        public double KCAL
        {
            get { return 4 * TotalSugar + 4 * Protein + 4 * (OtherSolids + CacaoSolids + Stabilizers) + 9 * TotalFat + 7 * Alcohol; }
        }

        /// <summary>
        /// These text properties all format the raw field with the shared StringTable number format
        /// and the invariant culture, so the decimal separator does not follow the machine locale.
        /// </summary>
        public string TotalFatStr
        {
            get { return TotalFat.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string FatStr
        {
            get { return Fat.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string ButterFatStr
        {
            get { return ButterFat.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string CacaoFatStr
        {
            get { return CacaoFat.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string ProteinStr
        {
            get { return Protein.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string SugarStr
        {
            get { return Sugar.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string LactoseStr
        {
            get { return Lactose.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string TSugarStr
        {
            get { return TotalSugar.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string MSNFStr
        {
            get { return MSNF.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string OtherSolidsStr
        {
            get { return OtherSolids.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string CacaoSolidsStr
        {
            get { return CacaoSolids.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// Energy per 100 units of Final. KCAL 186 with Final 1000 displays as 18.6.
        /// </summary>
        public string KCALStr
        {
            get { return (KCAL / Final * 100).ToString(StringTable.GetShortNumberFormat(), CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// Same per-100 figure converted with 4.184 per kcal, so 18.6 becomes about 77.8.
        /// </summary>
        public string KJStr
        {
            get { return (KCAL * 4.184 / Final * 100).ToString(StringTable.GetShortNumberFormat(), CultureInfo.InvariantCulture); }
        }
        public string WeightStr
        {
            get { return Weight.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string FinalStr
        {
            get { return Final.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string WeightEvapStr
        {
            get { return (Weight - Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string SaltStr
        {
            get { return Salt.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string CostStr
        {
            get { return Cost.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string AlcoholStr
        {
            get { return Alcohol.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// Scales the stored fraction to a percentage before formatting.
        /// </summary>
        public string EvaporationStr
        {
            get { return (Evaporation * 100).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string SolidsStr
        {
            get { return Solids.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string StabilizersStr
        {
            get { return Stabilizers.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string TSNFStr
        {
            get { return TSNF.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string FinalWaterStr
        {
            get { return FinalWater.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string WaterStr
        {
            get { return Water.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PACStr
        {
            get { return PAC.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string HFStr
        {
            get { return HF.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PACsaltStr
        {
            get { return PACsalt.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PACalcoholStr
        {
            get { return PACalcohol.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string HFtotalStr
        {
            get { return HFtotal.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PACtotalStr
        {
            get { return PACtotal.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PODStr
        {
            get { return POD.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PACnStr
        {
            get { return PACn.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Shows both units through CtoFS whatever the Celsius setting, unlike FPCFStr below.
        /// </summary>
        public string FPStr
        {
            get { return CtoFS(FP); }
        }

        /// <summary>
        /// Setting-dependent number without a unit suffix. It stays Celsius when Form1.Celsius is
        /// true and is converted otherwise.
        /// </summary>
        public string FPCFStr
        {
            get { return CtoF(FP).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string FW14Str
        {
            get { return FW14.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string FPseStr
        {
            get { return CtoFS(FPse); }
        }

        public string FPsaStr
        {
            get { return CtoFS(FPsa); }
        }

        public string FPalStr
        {
            get { return CtoFS(FPal); }
        }

        public string FPmsnfStr
        {
            get { return CtoFS(FPmsnf); }
        }

        public string FWStr
        {
            get { return FW.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The serving temperatures, like the FP figures, are stored in Celsius and shown in both
        /// units.
        /// </summary>
        public string ServingTempStr
        {
            get { return CtoFS(ServingTemp); }
        }

        public string ServingTemp65Str
        {
            get { return CtoFS(ServingTemp65); }
        }

        public string ServingTemp70Str
        {
            get { return CtoFS(ServingTemp70); }
        }

        public string ServingTemp75Str
        {
            get { return CtoFS(ServingTemp75); }
        }


        /// <summary>
        /// Unformatted percentages of Final for callers that need numbers rather than text. Final 0
        /// gives Infinity, or NaN when the numerator is also 0.
        /// </summary>
        public double PButterFat
        {
            get { return (100.0 * ButterFat) / Final; }
        }
        public double PCacaoFat
        {
            get { return (100.0 * CacaoFat) / Final; }
        }
        public double PTotalFat
        {
            get { return (100.0 * TotalFat) / Final; }
        }
        public double PProtein
        {
            get { return (100.0 * Protein) / Final; }
        }
        public double PSugar
        {
            get { return (100.0 * Sugar) / Final; }
        }
        public double PTSugar
        {
            get { return (100.0 * TotalSugar) / Final; }
        }
        public double PLactose
        {
            get { return (100.0 * Lactose) / Final; }
        }
        public double PMSNF
        {
            get { return (100.0 * MSNF) / Final; }
        }
        public double PTSNF
        {
            get { return (100.0 * TSNF) / Final; }
        }
        public double PSolids
        {
            get { return (100.0 * Solids) / Final; }
        }
        public double PStabilizers
        {
            get { return (100.0 * Stabilizers) / Final; }
        }
        public string PTotalFatStr
        {
            get { return ((100.0 * TotalFat) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PFatStr
        {
            get { return ((100.0 * Fat) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PButterFatStr
        {
            get { return ((100.0 * ButterFat) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PCacaoFatStr
        {
            get { return ((100.0 * CacaoFat) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PProteinStr
        {
            get { return ((100.0 * Protein) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// Inverts the usual ratio: the share of the starting Weight left after evaporation. Final
        /// 950 of Weight 1000 gives 95.
        /// </summary>
        public string PFinalStr
        {
            get { return ((100.0 * Final) / Weight).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PSugarStr
        {
            get { return ((100.0 * Sugar) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PTSugarStr
        {
            get { return ((100.0 * TotalSugar) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PLactoseStr
        {
            get { return ((100.0 * Lactose) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PMSNFStr
        {
            get { return ((100.0 * MSNF) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Relative to FinalWater rather than Final. Lactose 50 in FinalWater 600 gives about 8.33.
        /// </summary>
        public string PLactoseWaterStr
        {
            get { return ((100.0 * Lactose) / FinalWater).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PMSNFWaterStr
        {
            get { return ((100.0 * MSNF) / FinalWater).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PTSNFStr
        {
            get { return ((100.0 * TSNF) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string POtherSolidsStr
        {
            get { return ((100.0 * OtherSolids) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PCacaoSolidsStr
        {
            get { return ((100.0 * CacaoSolids) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PSaltStr
        {
            get { return ((100.0 * Salt) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }

        public string PAlcoholStr
        {
            get { return ((100.0 * Alcohol) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PSolidsStr
        {
            get { return ((100.0 * Solids) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// Uses a different StringTable format string from the neighbouring percentages; the
        /// water-relative variant below does the same.
        /// </summary>
        public string PStabilizersStr
        {
            get { return ((100.0 * Stabilizers) / Final).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture); }
        }
        public string PStabilizersWaterStr
        {
            get { return ((100.0 * Stabilizers) / FinalWater).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture); }
        }
        public string PFinalWaterStr
        {
            get { return ((100.0 * FinalWater) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }
        public string PWaterStr
        {
            get { return ((100.0 * Water) / Final).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); }
        }





        /// <summary>
        /// Despite the name, converts only when Form1.Celsius is false: -10 becomes 14. When the
        /// flag is true, the value passes through unchanged.
        /// </summary>
        public static double CtoF(double c)
        {
            if (!Form1.Celsius) return c * 1.8 + 32;
            else return c;
        }

        /// <summary>
        /// Always builds both units from the same Celsius input, ignoring Form1.Celsius. Example:
        /// -12 yields the -12 text, the Celsius separator, then about -10.4 and the Fahrenheit
        /// suffix.
        /// </summary>
        public static string CtoFS(double c)
        {
            string cs = c.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture);
            string fs = (c * 1.8 + 32).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture);
            return cs + StringTable.GetCelsiusSeparatorText() + fs + StringTable.GetFahrenheitText();
        }

        /// <summary>
        /// Builds the Celsius text with its suffix first, then replaces it with the Fahrenheit text
        /// when the setting asks for Fahrenheit, so exactly one unit appears.
        /// </summary>
        public static string CtoFstr(double c)
        {
            string s = c.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.GetCelsiusText();
            if (!Form1.Celsius) s = (c * 1.8 + 32).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.GetFahrenheitText();
            return s;
        }

        /// <summary>
        /// Index-to-label map. Indexes 0 to 13 match the first fourteen keys of ChartData in order.
        /// From index 16 on, the labels follow ChartData's remaining keys in the same order at
        /// indexes two higher, so code mapping old indexes to ChartData must allow for that shift.
        /// </summary>
        public Dictionary<int, string> OldChartData()
        {
            return new Dictionary<int, string>()
            {
                {0, StringTable.GetButterFatText()},
                {1, StringTable.GetText200()},
                {2, StringTable.GetText184()},
                {3, StringTable.GetText185()},
                {4, StringTable.GetTotalSugarText()},
                {5, StringTable.GetText165()},
                {6, StringTable.GetText123()},
                {7, StringTable.GetText187()},
                {8, StringTable.GetTsnfText()},
                {9, StringTable.GetText191()},
                {10, StringTable.GetText158()},
                {11, StringTable.GetText192()},
                {12, StringTable.GetText193()},
                {13, StringTable.GetText189()},
                {14, ""},
                {15, ""},
                {16, StringTable.GetText32()},
                {17, StringTable.GetText172()},
                {18, StringTable.GetMsnfWaterText()},
                {19, StringTable.GetLactoseWaterText()},
                {20, StringTable.GetStabilizersWaterText()},
                {21, StringTable.GetText188()},
            };
        }

        /// <summary>
        /// Keys are localized label strings, and the collection initializer calls Add for each one.
        /// If two StringTable getters ever return the same text, construction throws
        /// ArgumentException. Values are percentages of Final, except the three water-relative
        /// entries, which divide by FinalWater.
        /// </summary>
        public Dictionary<string, double> ChartData()
        {
            return new Dictionary<string, double>()
            {
                {StringTable.GetButterFatText(), ButterFat/Final * 100},
                {StringTable.GetText200(), Fat/Final * 100},
                {StringTable.GetText184(), CacaoFat/Final * 100},
                {StringTable.GetText185(), TotalFat/Final * 100},
                {StringTable.GetTotalSugarText(), TotalSugar/Final * 100},
                {StringTable.GetText165(), Lactose/Final * 100},
                {StringTable.GetText123(), MSNF/Final * 100},
                {StringTable.GetText187(), OtherSolids/Final * 100},
                {StringTable.GetTsnfText(), TSNF/Final * 100},
                {StringTable.GetText191(), Solids/Final * 100},
                {StringTable.GetText158(), FinalWater/Final * 100},
                {StringTable.GetText192(), Salt/Final * 100},
                {StringTable.GetText193(), Alcohol/Final * 100},
                {StringTable.GetText189(), Stabilizers/Final * 100},
                {StringTable.GetText32(), Sugar/Final * 100},
                {StringTable.GetText172(), Protein/Final * 100},
                {StringTable.GetMsnfWaterText(), MSNF/FinalWater * 100},
                {StringTable.GetLactoseWaterText(), Lactose/FinalWater * 100},
                {StringTable.GetStabilizersWaterText(), Stabilizers/FinalWater * 100},
                {StringTable.GetText188(), CacaoSolids/Final * 100},
            };
        }

        /// <summary>
        /// Rows for the summary table in display order. Calories appears twice, once in kcal and
        /// once in kJ; a list allows this where the ChartData dictionary would not. Percentage rows
        /// append one shared suffix and weight rows another. The last row reads the global
        /// Form1.ServingTempIceCream instead of a field of this recipe.
        /// </summary>
        public List<RecipeData> GetData()
        {
            return new List<RecipeData>()
            {
                new RecipeData(StringTable.GetButterFatText(), PButterFatStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText185(), PTotalFatStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText123(), PMSNFStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText214(), PTSNFStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText191(), PSolidsStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText35(), PODStr),
                new RecipeData(StringTable.GetFreezingPointText(), FPStr),
                new RecipeData(StringTable.GetText30(), WeightStr + StringTable.GetText50()),
                new RecipeData(StringTable.GetFinalWeightText(), FinalStr + StringTable.GetText50()),
                new RecipeData(StringTable.GetServingTempText(), ServingTempStr),
                new RecipeData(StringTable.GetCaloriesText(), KCALStr + StringTable.GetKcalUnitText()),
                new RecipeData(StringTable.GetCaloriesText(), KJStr + StringTable.GetKjUnitText()),
                new RecipeData(StringTable.GetText215(), CostStr),
                new RecipeData(StringTable.GetEvaporatedText(), WeightEvapStr + StringTable.GetText50()),
                new RecipeData(StringTable.GetEvaporationText(), EvaporationStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText184(), PCacaoFatStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText200(), PFatStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText172(), PProteinStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetTotalSugarText(), PTSugarStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText32(), PSugarStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText165(), PLactoseStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetLactoseWaterText(), PLactoseWaterStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetMsnfWaterText(), PMSNFWaterStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText187(), POtherSolidsStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText188(), PCacaoSolidsStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText158(), PFinalWaterStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText189(), PStabilizersStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetStabilizersWaterText(), PStabilizersWaterStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText192(), PSaltStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText193(), PAlcoholStr + StringTable.GetText51()),
                new RecipeData(StringTable.GetText194(), HFStr),
                new RecipeData(StringTable.GetPacText(), PACStr),
                new RecipeData(StringTable.GetPacnText(), PACnStr),
                new RecipeData(StringTable.GetFpseText(), FPseStr),
                new RecipeData(StringTable.GetFpmsnfText(), FPmsnfStr),
                new RecipeData(StringTable.GetFpsaText(), FPsaStr),
                new RecipeData(StringTable.GetFpalText(), FPalStr),
                new RecipeData(StringTable.GetServingAtText(), Form1.ServingTempIceCream.ToString(StringTable.GetShortNumberFormat(), CultureInfo.InvariantCulture))
            };
        }

        /// <summary>
        /// One row per ingredient, in list order. A null list makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        public List<RecipeData> GetIngredients(List<Ingredient> ingredients)
        {
            List<RecipeData> result = new List<RecipeData>();
            foreach(Ingredient ingredient in ingredients)
            {
                string name = ingredient.Name;
                // Only dairy ingredients get their fat percentage appended to the displayed name,
                // wrapped in the prefix and suffix texts.
                if (ingredient.Type == IngredientType.Dairy)
                    name += StringTable.GetFatPrefixText() + ingredient.TotalFatPercentStr + StringTable.GetFatSuffixText();
                // The positional arguments map to name, Value1 = weight text, Info = empty, Value2
                // = share and Cost. The share divides by the recipe's Weight, not Final: 250 of a
                // 1000 Weight gives 25.
                result.Add(new RecipeData(name, ingredient.WeightStr, "", (100.0 * ingredient.Weight / Weight).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture), ingredient.CostStr));
            }

            return result;
        }
    }

    /// <summary>
    /// Display row shared by the summary and ingredient tables. It carries up to two value texts,
    /// an info text, a cost text and an optional numeric value.
    /// </summary>
    public class RecipeData
    {
        public string Name;
        public string Value1;
        public string Value2;
        public string Info;
        public string Cost;
        /// <summary>
        /// Numeric value set only by the first constructor; the second constructor always sets it
        /// to 0.
        /// </summary>
        public double V;
        public bool istemp;

        /// <summary>
        /// Numeric-row form. It leaves Cost unassigned, so Cost stays null here, while the other
        /// constructor defaults it to an empty string. Code reading Cost must handle both.
        /// </summary>
        public RecipeData(string name, string v1, double v, bool istemp = false)
        {
            Name = name;
            Value1 = v1;
            V = v;
            Value2 = "";
            Info = "";
            this.istemp = istemp;
        }

        /// <summary>
        /// Text-only form used throughout RecipeInfo. The optional parameter order is info, then
        /// second value, then cost, so positional calls must keep that order. istemp keeps its
        /// default of false.
        /// </summary>
        public RecipeData(string name, string v1, string i = "", string v2 = "", string cost = "")
        {
            Name = name;
            Value1 = v1;
            Value2 = v2;
            Info = i;
            Cost = cost;
            V = 0;
        }
    }
}
