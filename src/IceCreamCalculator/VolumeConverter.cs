/*
 * Converts recipe quantities given in kitchen volume units into millilitres, or into grams for a
 * set of common substances. ToMl multiplies by a unit's millilitre factor. Convert does the same
 * lookup and then multiplies by the substance's grams-per-millilitre density, using the
 * caller-supplied density for CUSTOM. Counted quantities take a separate path in which only egg
 * yolks have a per-item weight. All factors are public static fields, so changing one affects
 * every later conversion.
 */
using System;

namespace IceCreamCalculator
{
    public class VolumeConverter
    {
        public enum VUnit
        {
            CUP,
            TBSP,
            /// <summary>
            /// MSK and TSK use the 15 ml and 5 ml metric spoons, while TBSP and TSP use the US
            /// measures below.
            /// </summary>
            MSK,
            TBSPAU,
            TSP,
            TSK,
            DL,
            /// <summary>
            /// A count of items, not a volume; only Convert gives it a meaning, and only for egg
            /// yolks.
            /// </summary>
            QTY,
            ML,
            USFLOZ,
            UKFLOZ,
            QUART,
            PINT,
            QUARTUK,
            PINTUK
        }
        public enum VSubstance
        {
            WATER,
            SUGAR,
            MILK,
            CREAM,
            CACAO,
            SALT,
            HONEY,
            SMP,
            EGGYOLK,
            CORNSTARCH,
            CUSTOM
        }
        public static double CUPtoML = 236.59;
        public static double TBSPtoML = 14.7867648;
        //aus recipe 20 ml
        public static double TBSPAUtoML = 20;
        public static double TSPtoML = 4.92892159;
        public static double MSKtoML = 15;
        public static double TSKtoML = 5;
        public static double DLtoML = 100;
        public static double MLtoML = 1;
        public static double USLFOZtoML = 29.5735296;
        public static double UKLFOZtoML = 28.4130742;
        public static double QUARTtoML = 946.352946;
        public static double PINTtoML = 473.176473;
        public static double QUARTUKtoML = 1136.5225;
        public static double PINTUKtoML = 568.261485;

        /// <summary>
        /// Densities in grams per millilitre, which Convert multiplies by a millilitre amount to
        /// get grams.
        /// </summary>
        public static double WaterGramML = 1;
        public static double EggGramML = 1;
        public static double CornstarchGramML = 0.51;
        public static double SugarGramML = 0.9;
        public static double MilkGramML = 1;
        public static double CreamGramML = 1;
        public static double CacaoGramML = .4;
        public static double SaltGramML = 1.25;
        public static double HoneyGramML = 1.2;
        public static double SMPGramML = 0.5;
        public static double GuarGramML = 0.6;
        
        /// <summary>
        /// Grams per egg yolk, used when egg yolks are given as a count.
        /// </summary>
        public static double EggWeight = 17;
        /// <summary>
        /// Returns val in millilitres. A unit without a case, which here is only QTY, keeps factor
        /// 1 and is returned unchanged.
        /// </summary>
        public static double ToMl(VUnit unit, double val)
        {
            double cf = 1;
            switch (unit)
            {
                case VUnit.CUP: cf = CUPtoML; break;
                case VUnit.DL: cf = DLtoML; break;
                case VUnit.MSK: cf = MSKtoML; break;
                case VUnit.TBSP: cf = TBSPtoML; break;
                case VUnit.TBSPAU: cf = TBSPAUtoML; break;
                case VUnit.TSK: cf = TSKtoML; break;
                case VUnit.TSP: cf = TSPtoML; break;
                case VUnit.ML: cf = MLtoML; break;
                case VUnit.USFLOZ: cf = USLFOZtoML; break;
                case VUnit.UKFLOZ: cf = UKLFOZtoML; break;
                case VUnit.QUART: cf = QUARTtoML; break;
                case VUnit.PINT: cf = PINTtoML; break;
                case VUnit.QUARTUK: cf = QUARTUKtoML; break;
                case VUnit.PINTUK: cf = PINTUKtoML; break;
            }
            return cf * val;
        }
        public static double Convert(VSubstance substance, VUnit unit, double val, double gpml)
        {
            // Counts skip the volume path: 3 egg yolks give 3 * 17 = 51 grams, and a count of any
            // other substance gives 0.
            if (unit == VUnit.QTY)
            {
                if (substance== VSubstance.EGGYOLK)
                {
                    return val * EggWeight;
                }
                else
                {
                    return 0;
                }
            }
            double cf = 1;
            switch (unit)
            {
                case VUnit.CUP: cf = CUPtoML; break;
                case VUnit.DL: cf = DLtoML; break;
                case VUnit.MSK: cf = MSKtoML; break;
                case VUnit.TBSP: cf = TBSPtoML; break;
                case VUnit.TBSPAU: cf = TBSPAUtoML; break;
                case VUnit.TSK: cf = TSKtoML; break;
                case VUnit.TSP: cf = TSPtoML; break;
                case VUnit.ML: cf = MLtoML; break;
                case VUnit.USFLOZ: cf = USLFOZtoML; break;
                case VUnit.UKFLOZ: cf = UKLFOZtoML; break;
                case VUnit.QUART: cf = QUARTtoML; break;
                case VUnit.PINT: cf = PINTtoML; break;
                case VUnit.QUARTUK: cf = QUARTUKtoML; break;
                case VUnit.PINTUK: cf = PINTUKtoML; break;
            }
            // Example: 2 CUP of SUGAR gives 2 * 236.59 * 0.9 = 425.862 grams. gpml is read only
            // for CUSTOM. Every enum value has a case, so the final return of 0 is reached only by
            // a value outside the enum.
            switch (substance)
            {
                case VSubstance.CACAO: return val * cf * CacaoGramML;
                case VSubstance.CREAM: return val * cf * CreamGramML;
                case VSubstance.HONEY: return val * cf * HoneyGramML;
                case VSubstance.MILK: return val * cf * MilkGramML;
                case VSubstance.SALT: return val * cf * SaltGramML;
                case VSubstance.SMP: return val * cf * SMPGramML;
                case VSubstance.SUGAR: return val * cf * SugarGramML;
                case VSubstance.WATER: return val * cf * WaterGramML;
                case VSubstance.EGGYOLK: return val * cf * EggGramML;
                case VSubstance.CORNSTARCH: return val * cf * CornstarchGramML;
                case VSubstance.CUSTOM: return val * cf * gpml;
            }
            return 0;
        }

    }
}
