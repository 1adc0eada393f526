/*
 * Turns the computed values of a recipe's Mix into labelled rows, chart values and balance
 * dictionaries for display. Other code fills the public fields (Mix, FP, PAC totals, serving
 * temperatures, Evaporation) before these methods run; this class only reads them. GetData also
 * reads static settings on Form1 (chart name, volume unit, overrun, scripts). It builds the full
 * row list, can hand it to RecipeScriptHost, and sorts the result by name. Most rows come from the
 * same per-item pair: percent of final weight and percent of final water.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Data;
using Localization;

namespace IceCreamCalculator
{

    public class RecipeInfo2
    {
        /// <summary>
        /// Aggregate of the whole recipe; its sub-items supply the weights and values that every
        /// row here reads.
        /// </summary>
        public Ingredient2 Mix = new Ingredient2();

        public DoubleMap FreezingCurve;

        public DoubleMap HardnessCurve;

        public DoubleMap FreezingCurve2;

        public DoubleMap FreezingCurve3;

        /// <summary>
        /// When this equals the GetText3 string, GetData shows Form1.ChartName as the recipe name
        /// instead.
        /// </summary>
        public string ChartName = StringTable.GetText3();

        /// <summary>
        /// Stored as a fraction; GetData shows it times 100.
        /// </summary>
        public double Evaporation;

        public double PACn;

        public double PACtot;

        public double PACtotn;

        /// <summary>
        /// Freezing point, on the same scale XIce expects for T; GetData shows it through
        /// ICEAPI.CtoFS.
        /// </summary>
        public double FP;

        public double HP;

        public double ServingTemp;

        public double ServingTempGelato;

        public RecipeInfo2()
        {
        }

        /// <summary>
        /// Ice fraction at temperature T, from the water fraction and how far T is below FP. For
        /// water fraction 0.6, FP -2 and T -12: ln(11) is about 2.398, the denominator is about
        /// 1.366, and 0.663 / 1.366 gives about 0.486. At T == FP the log is 0, the division goes
        /// to Infinity and the result is 0.
        /// </summary>
        public double XIce(double T)
        {
            double waterFraction = Mix.FinalWater / Mix.FinalWeight;
            return (1.105 * waterFraction) / (1.0 + 0.8765 / Math.Log(FP - T + 1.0));
        }

        /// <summary>
        /// Fractions of final water, so PFWater is scaled by 0.01; fiber counts five times and the
        /// others once. Protein at 6 and everything else at 0 gives 0.06.
        /// </summary>
        public double BoundWater => (1.0 * Mix.Protein.PFWater * 0.01) + (5.0 * Mix.Fiber.PFWater * 0.01) + (1.0 * Mix.OtherSolids.PFWater * 0.01) + (1.0 * Mix.TotalSugars.PFWater * 0.01);

        public string BoundWaterStr => (BoundWater * 100.0).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);

        /// <summary>
        /// Values keyed by localized labels; indexer syntax means a repeated label overwrites the
        /// earlier entry instead of throwing. The water share is computed directly rather than from
        /// an item.
        /// </summary>
        public Dictionary<string, double> ChartData() => new Dictionary<string, double>
        {
            [StringTable.MilkFatLabel()] = Mix.MilkFat.PW,
            [StringTable.GetText200()] = Mix.OtherFat.PW,
            [StringTable.GetText184()] = Mix.CacaoFat.PW,
            [StringTable.GetText185()] = Mix.TotalFat.PW,
            [StringTable.TotalSugarsLabel()] = Mix.TotalSugars.PW,
            [StringTable.GetText165()] = Mix.Lactose.PW,
            [StringTable.GetText123()] = Mix.MSNF.PW,
            [StringTable.GetText187()] = Mix.OtherSolids.PW,
            [StringTable.TsnfLabel()] = Mix.TSNF.PW,
            [StringTable.GetText191()] = Mix.TotalSolids.PW,
            [StringTable.GetText158()] = (Mix.FinalWater / Mix.FinalWeight) * 100.0,
            [StringTable.GetText192()] = Mix.Salt.PW,
            [StringTable.GetText193()] = Mix.Alcohol.PW,
            [StringTable.GetText189()] = Mix.Stabilizers.PW,
            [StringTable.GetText190()] = Mix.Emulsifiers.PW,
            [StringTable.GetText32()] = Mix.Sugar.PW,
            [StringTable.GetText172()] = Mix.Protein.PW,
            [StringTable.MsnfInWaterLabel()] = Mix.MSNF.PFWater,
            [StringTable.LactoseInWaterLabel()] = Mix.Lactose.PFWater,
            [StringTable.StabilizersInWaterLabel()] = Mix.Stabilizers.PFWater,
            [StringTable.EmulsifiersInWaterLabel()] = Mix.Emulsifiers.PFWater,
            [StringTable.GetText188()] = Mix.CacaoSolids.PW
        };
        /// <summary>
        /// One row per ingredient, with its share of the total mix weight: 250 out of Mix.Weight
        /// 1000 gives 25.
        /// </summary>
        public List<RecipeData> GetIngredients(List<Ingredient2> ingredients)
        {
            List<RecipeData> recipeDataList = new List<RecipeData>();
            foreach (Ingredient2 ingredient in ingredients)
            {
                string name = ingredient.Name;
                recipeDataList.Add(new RecipeData(name, ingredient.WeightStr, StringTable.GetText3(), (100.0 * ingredient.Weight / Mix.Weight).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture), ingredient.CostPerKg.Str));
            }
            return recipeDataList;
        }
        /// <summary>
        /// Row order here does not matter, because the list is sorted by name before it is
        /// returned.
        /// </summary>
        public List<RecipeData> GetData(bool runscript = true)
        {
            List<RecipeData> data = new List<RecipeData>();
            if (ChartName == StringTable.GetText3())
            {
                data.Add(new RecipeData(StringTable.RecipeNameLabel(), Form1.ChartName));
            }
            else
            {
                data.Add(new RecipeData(StringTable.RecipeNameLabel(), ChartName));
            }
            data.Add(new RecipeData(StringTable.MilkFatLabel(), Mix.MilkFat.PWStr + StringTable.GetText51(), Mix.MilkFat.PW));
            data.Add(new RecipeData(StringTable.GetText208(), Mix.GramPermL.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GramPerMlUnit(), Mix.GramPermL));
            data.Add(new RecipeData(StringTable.GetText35(), Mix.POD.PWStr, Mix.POD.PW));
            data.Add(new RecipeData(StringTable.FreezingPointLabel(), ICEAPI.CtoFS(FP), FP, true));
            data.Add(new RecipeData(StringTable.GetText30(), Mix.WeightStr + StringTable.GetText50(), Mix.Weight));
            data.Add(new RecipeData(StringTable.FinalWeightLabel(), Mix.FinalWeightStr + StringTable.GetText50(), Mix.FinalWeight));
            data.Add(new RecipeData(StringTable.FinalWaterLabel(), Mix.FinalWaterStr + StringTable.GetText50(), Mix.FinalWater));
            data.Add(new RecipeData(StringTable.BoundWaterLabel(), BoundWaterStr + StringTable.GetText51(), BoundWater));
            data.Add(new RecipeData(StringTable.ServingTempLabel(), ICEAPI.CtoFS(ServingTemp), ICEAPI.CtoF(ServingTemp), true));
            data.Add(new RecipeData(StringTable.ServingTempGelatoLabel(), ICEAPI.CtoFS(ServingTempGelato), ICEAPI.CtoF(ServingTempGelato), true));
            // The numeric value is always stored; only the shown text changes with the PAC range.
            double setpoint = ICEAPI.CtoF(SetpointFromPac(Mix.PAC.PW));
            // Outside the PAC range 240 to 420 the text is the undetermined label. Inside it, the
            // text is the map value passed through CtoFS.
            if (Mix.PAC.PW <= 240.0)
            {
                data.Add(new RecipeData(StringTable.FreezerSetpointLabel(), StringTable.UndeterminedText(), setpoint, true));
            }
            else if (Mix.PAC.PW > 420.0)
            {
                data.Add(new RecipeData(StringTable.FreezerSetpointLabel(), StringTable.UndeterminedText(), setpoint, true));
            }
            else
            {
                data.Add(new RecipeData(StringTable.FreezerSetpointLabel(), ICEAPI.CtoFS(SetpointFromPac(Mix.PAC.PW)), setpoint, true));
            }
            data.Add(new RecipeData(StringTable.EnergyLabel(), Mix.Energy.PWStr + StringTable.EnergyUnit(), Mix.Energy.PW));
            // Protein Val times 400: Val 0.04 gives 16.
            data.Add(new RecipeData(StringTable.ProteinEnergyLabel(), (Mix.Protein.Val * 400.0).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.EnergyUnit(), Mix.Protein.Val * 400.0));
            // Ratio of saturated to unsaturated fat, times 100; an UnsaturatedFat.Val of 0 gives
            // Infinity or NaN.
            data.Add(new RecipeData(StringTable.SaturatedRatioLabel(), (100.0 * Mix.SaturatedFat.Val / Mix.UnsaturatedFat.Val).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.GetText51(), 100.0 * Mix.SaturatedFat.Val / Mix.UnsaturatedFat.Val));
            data.Add(new RecipeData(StringTable.GetText215(), Mix.CostPerKg.PWStr, Mix.CostPerKg.PW));
            data.Add(new RecipeData(StringTable.TotalCostLabel(), Mix.CostPerKg.WVal.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture), Mix.CostPerKg.WVal));
            // Mass lost between the starting weight and the final weight.
            data.Add(new RecipeData(StringTable.EvaporatedWeightLabel(), (Mix.Weight - Mix.FinalWeight).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.GetText50(), Mix.Weight - Mix.FinalWeight));
            data.Add(new RecipeData(StringTable.EvaporationLabel(), (Evaporation * 100.0).ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.GetText51(), Evaporation * 100.0));
            // Mix.Volume times the factor of the unit selected on Form1, with that unit's key
            // appended to the text.
            data.Add(new RecipeData(StringTable.VolumeLabel(), (Mix.Volume * Form1.VolumeUnits[Form1.VolumeIdx].Value).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GetText27() + Form1.VolumeUnits[Form1.VolumeIdx].Key, Mix.Volume * Form1.VolumeUnits[Form1.VolumeIdx].Value));
            // Adds overrun as a percentage: volume 1.0 with overrun 30 gives 1.3 before unit
            // scaling.
            data.Add(new RecipeData(StringTable.OverrunVolumeLabel(), (Mix.Volume * (1.0 + Form1.Overrun * 0.01) * Form1.VolumeUnits[Form1.VolumeIdx].Value).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GetText27() + Form1.VolumeUnits[Form1.VolumeIdx].Key, Mix.Volume * (1.0 + Form1.Overrun * 0.01) * Form1.VolumeUnits[Form1.VolumeIdx].Value));
            data.Add(new RecipeData(StringTable.GetText158(), ((Mix.FinalWater / Mix.FinalWeight) * 100.0).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GetText51(), (Mix.FinalWater / Mix.FinalWeight) * 100.0));
            data.Add(new RecipeData(StringTable.GetText194(), Mix.HF.PWStr, Mix.HF.PW));
            data.Add(new RecipeData(StringTable.PacLabel(), Mix.PAC.PWStr, Mix.PAC.PW));
            data.Add(new RecipeData(StringTable.PacNormalizedLabel(), PACn.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture), PACn));
            data.Add(new RecipeData(StringTable.PacTotalLabel(), PACtot.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture), PACtot));
            data.Add(new RecipeData(StringTable.PacTotalNormalizedLabel(), PACtotn.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture), PACtotn));
            data.Add(new RecipeData(StringTable.ServingTempIceCreamLabel(), Form1.ServingTempIceCream.ToString(StringTable.WholeNumberFormat(), CultureInfo.InvariantCulture) + StringTable.GetText51(), Form1.ServingTempIceCream));
            data.Add(new RecipeData(StringTable.OverrunLabel(), Form1.Overrun.ToString(StringTable.WholeNumberFormat(), CultureInfo.InvariantCulture) + StringTable.GetText51(), Form1.Overrun));
            data.Add(new RecipeData(StringTable.GetText209(), Mix.Density.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.DensityUnit(), Mix.Density));
            // Remainder after fat, sugars, alcohol (Vals as fractions) and the water share: 0.08 +
            // 0.2 + 0 + 0.62 leaves 10.
            data.Add(new RecipeData(StringTable.RemainderLabel(), (100.0 - (Mix.TotalFat.Val + Mix.TotalSugars.Val + Mix.Alcohol.Val + Mix.FinalWater / Mix.FinalWeight) * 100.0).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GetText51(), 100.0 - (Mix.TotalFat.Val + Mix.TotalSugars.Val + Mix.Alcohol.Val + Mix.FinalWater / Mix.FinalWeight) * 100.0));
            data.AddRange(ItemRows(Mix.TotalFat));
            data.AddRange(ItemRows(Mix.MilkFat));
            data.AddRange(ItemRows(Mix.CacaoFat));
            data.AddRange(ItemRows(Mix.OtherFat));
            data.AddRange(ItemRows(Mix.SaturatedFat));
            data.AddRange(ItemRows(Mix.UnsaturatedFat));
            data.AddRange(ItemRows(Mix.TransFat));
            data.AddRange(ItemRows(Mix.TotalSolids));
            data.AddRange(ItemRows(Mix.OtherSolids));
            data.AddRange(ItemRows(Mix.CacaoSolids));
            data.AddRange(ItemRows(Mix.MSNF));
            data.AddRange(ItemRows(Mix.TSNF));
            data.AddRange(ItemRows(Mix.Protein));
            data.AddRange(ItemRows(Mix.Carbohydrates));
            data.AddRange(ItemRows(Mix.CarbohydratesEU));
            data.AddRange(ItemRows(Mix.Fiber));
            data.AddRange(ItemRows(Mix.TotalSugars));
            data.AddRange(ItemRows(Mix.AddedSugars));
            data.AddRange(ItemRows(Mix.Sugar));
            data.AddRange(ItemRows(Mix.TotSugarLabel));
            data.AddRange(ItemRows(Mix.Lactose));
            data.Add(new RecipeData(StringTable.LactoseConcentrationLabel(), Mix.Lactose.ConcentrationStr + StringTable.GetText51(), Mix.Lactose.Concentration));
            data.AddRange(ItemRows(Mix.Polyols));
            data.AddRange(ItemRows(Mix.Stabilizers));
            data.AddRange(ItemRows(Mix.Emulsifiers));
            data.AddRange(ItemRows(Mix.Salt));
            data.AddRange(ItemRows(Mix.Alcohol));
            // Stays 0 when Volume is not positive, so the division below never runs on zero: WVal
            // 15.78 with Volume 1.0 gives 15.78 / 0.789 / 10 = 2.
            double meah = 0.0;
            if (Mix.Volume > 0.0)
            {
                meah = Mix.Alcohol.WVal / 0.789 / (Mix.Volume * 10.0);
            }
            data.Add(new RecipeData(StringTable.AlcoholVolumeLabel(), meah.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture), meah));
            // Both flags must be true; the single & also evaluates runscript. The list the script
            // returns replaces the one built above.
            if (Form1.EnableScripts & runscript)
            {
                RecipeScriptHost scriptHost = new RecipeScriptHost(data);
                data = scriptHost.GetRecipesFromScript(Form1.LUAScript);
            }
            // Sorted with string.CompareTo, which compares by the current culture.
            data.Sort((RecipeData a, RecipeData b) => a.Name.CompareTo(b.Name));
            return data;
        }

        /// <summary>
        /// Works on a copy of first, so adding second.Val does not change the mix item. Both rows
        /// use first's weights and name.
        /// </summary>
        private IEnumerable<RecipeData> CombinedItemRows(string name, IngredientItem2 first, IngredientItem2 second)
        {
            List<RecipeData> list = new List<RecipeData>();
            IngredientItem2 ingredientItem = new IngredientItem2(first);
            ingredientItem.Val += second.Val;
            list.Add(new RecipeData(name, ingredientItem.PWStr + StringTable.GetText51(), ingredientItem.PW));
            list.Add(new RecipeData(name + StringTable.InWaterSuffix(), ingredientItem.PFWaterStr + StringTable.GetText51(), ingredientItem.PFWater));
            return list;
        }

        /// <summary>
        /// A new two-point map is built on each call, mapping PAC 241 to -10 and 421 to -19.
        /// </summary>
        private double SetpointFromPac(double pac)
        {
            DoubleMap doubleMap = new DoubleMap();
            doubleMap.Add(241.0, -10.0);
            doubleMap.Add(421.0, -19.0);
            return doubleMap.Get(pac);
        }

        /// <summary>
        /// Lists the same items as GetData's ItemRows calls, except that it adds Energy and leaves
        /// out CarbohydratesEU.
        /// </summary>
        public Dictionary<string, double> GetBalanceData()
        {
            Dictionary<string, double> dictionary = new Dictionary<string, double>();
            AddBalanceEntry(Mix.Energy, dictionary);
            AddBalanceEntry(Mix.TotalFat, dictionary);
            AddBalanceEntry(Mix.MilkFat, dictionary);
            AddBalanceEntry(Mix.CacaoFat, dictionary);
            AddBalanceEntry(Mix.OtherFat, dictionary);
            AddBalanceEntry(Mix.SaturatedFat, dictionary);
            AddBalanceEntry(Mix.UnsaturatedFat, dictionary);
            AddBalanceEntry(Mix.TransFat, dictionary);
            AddBalanceEntry(Mix.TotalSolids, dictionary);
            AddBalanceEntry(Mix.OtherSolids, dictionary);
            AddBalanceEntry(Mix.CacaoSolids, dictionary);
            AddBalanceEntry(Mix.MSNF, dictionary);
            AddBalanceEntry(Mix.TSNF, dictionary);
            AddBalanceEntry(Mix.Protein, dictionary);
            AddBalanceEntry(Mix.Carbohydrates, dictionary);
            AddBalanceEntry(Mix.Fiber, dictionary);
            AddBalanceEntry(Mix.TotalSugars, dictionary);
            AddBalanceEntry(Mix.AddedSugars, dictionary);
            AddBalanceEntry(Mix.Sugar, dictionary);
            AddBalanceEntry(Mix.TotSugarLabel, dictionary);
            AddBalanceEntry(Mix.Lactose, dictionary);
            AddBalanceEntry(Mix.Polyols, dictionary);
            AddBalanceEntry(Mix.Stabilizers, dictionary);
            AddBalanceEntry(Mix.Emulsifiers, dictionary);
            AddBalanceEntry(Mix.Salt, dictionary);
            AddBalanceEntry(Mix.Alcohol, dictionary);
            return dictionary;
        }

        /// <summary>
        /// Keyed by item name, so two items with the same Name overwrite each other's entries.
        /// </summary>
        private void AddBalanceEntry(IngredientItem2 item, Dictionary<string, double> values)
        {
            values[item.Name] = item.PW;
            values[item.Name + StringTable.InWaterSuffix()] = item.PFWater;
        }

        /// <summary>
        /// Two rows per item: percent of final weight, and percent of final water under the name
        /// with the in-water suffix.
        /// </summary>
        private List<RecipeData> ItemRows(IngredientItem2 item)
        {
            return new List<RecipeData>
            {
                new RecipeData(item.Name, item.PWStr + StringTable.GetText51(), item.PW),
                new RecipeData(item.Name + StringTable.InWaterSuffix(), item.PFWaterStr + StringTable.GetText51(), item.PFWater)
            };
        }
    }
}
