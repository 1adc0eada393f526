using System;
using System.Collections.Generic;

namespace IceCreamCalculator
{
    /// <summary>
    /// Sets the percentages (Val) of the ingredients so the mix comes as close as it can to the
    /// targets per 100 g: energy (kcal), fat, carbohydrates, sugars, protein, cocoa solids (the
    /// share of cocoa ingredients), cocoa fat and milk fat. The error is the sum of the squared
    /// relative deviations of the targets above zero. The Vals keep summing to 100, each stays
    /// within 0..100, an additive within additivemax and all additives within totaladditive.
    /// </summary>
    public class ChocolateOptimze
    {
        List<ChocolateIngredient> items;
        double[] targets;
        double additivemax;
        double totaladditive;

        public ChocolateOptimze(List<ChocolateIngredient> ingredients, double energy, double fat, double carb, double sugar, double protein, double cocoafat, double cocoafatother, double milkfat, double additivemax, double totaladditive)
        {
            items = ingredients;
            targets = new double[] { energy, fat, carb, sugar, protein, cocoafat, cocoafatother, milkfat };
            this.additivemax = additivemax;
            this.totaladditive = totaladditive;
        }

        double Max(ChocolateIngredient i)
        {
            return i.Additive ? additivemax : 100;
        }

        double AdditiveTotal()
        {
            double a = 0;
            foreach (ChocolateIngredient i in items)
                if (i.Additive) a += i.Val;
            return a;
        }

        /// <summary>
        /// The mix per 100 g, in the order of targets.
        /// </summary>
        double[] Mix()
        {
            double[] m = new double[8];
            double total = 0;
            foreach (ChocolateIngredient i in items)
            {
                total += i.Val;
                m[1] += i.Fat * i.Val;
                m[2] += i.Carbs * i.Val;
                m[3] += i.Sugar * i.Val;
                m[4] += i.Protein * i.Val;
                if (i.Cocoa)
                {
                    m[5] += 100 * i.Val;
                    m[6] += i.Fat * i.Val;
                }
                if (i.Dairy) m[7] += i.Fat * i.Val;
            }
            for (int k = 1; k < m.Length; k++)
                m[k] = total > 0 ? m[k] / total : 0;
            m[0] = 4 * m[2] + 4 * m[4] + 9 * m[1];
            return m;
        }

        double Error()
        {
            double[] m = Mix();
            double e = 0;
            for (int k = 0; k < targets.Length; k++)
            {
                if (targets[k] <= 0) continue;
                double d = (m[k] - targets[k]) / targets[k];
                e += d * d;
            }
            return e;
        }

        /// <summary>
        /// Starts from the current shares scaled to 100 (equal shares if all are zero) and brought
        /// within bounds, then moves amounts between pairs of ingredients while that lowers the
        /// error, halving the amount from 10 down to 1e-6.
        /// </summary>
        public void Calculate()
        {
            int n = items.Count;
            if (n == 0) return;
            double sum = 0;
            foreach (ChocolateIngredient i in items) sum += Math.Max(0, i.Val);
            foreach (ChocolateIngredient i in items)
                i.Val = Math.Min(Max(i), sum > 0 ? Math.Max(0, i.Val) * 100 / sum : 100.0 / n);
            double add = AdditiveTotal();
            if (add > totaladditive)
                foreach (ChocolateIngredient i in items)
                    if (i.Additive) i.Val *= totaladditive / add;
            double rest = 100;
            foreach (ChocolateIngredient i in items) rest -= i.Val;
            foreach (ChocolateIngredient i in items)
            {
                if (i.Additive) continue;
                double d = Math.Min(rest, Max(i) - i.Val);
                i.Val += d;
                rest -= d;
            }

            double best = Error();
            for (double step = 10; step >= 1e-6; step *= 0.5)
            {
                bool improved = true;
                while (improved)
                {
                    improved = false;
                    for (int a = 0; a < n; a++)
                        for (int b = 0; b < n; b++)
                        {
                            ChocolateIngredient to = items[a], from = items[b];
                            if (a == b) continue;
                            double d = Math.Min(step, Math.Min(from.Val, Max(to) - to.Val));
                            if (to.Additive && !from.Additive)
                                d = Math.Min(d, totaladditive - AdditiveTotal());
                            if (d <= 0) continue;
                            double vt = to.Val, vf = from.Val;
                            to.Val += d;
                            from.Val -= d;
                            double e = Error();
                            if (e < best - 1e-12)
                            {
                                best = e;
                                improved = true;
                            }
                            else
                            {
                                to.Val = vt;
                                from.Val = vf;
                            }
                        }
                }
            }
        }
    }
}
