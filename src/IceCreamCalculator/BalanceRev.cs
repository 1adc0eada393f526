/*
 * Adjusts ingredient amounts so the recipe's computed nutrition approaches a target ingredient's
 * values for energy, fat, carbohydrates, sugars, protein and salt. It uses the same random hill
 * climb as Balance. Each ingredient may range from zero to the total weight, there are 10
 * restarts, the starting step is larger and there is no time limit.
 */
using System;
using System.Collections.Generic;

namespace IceCreamCalculator
{
	public class BalanceRev
	{
        public BalanceRev(Recipe2 r, Ingredient2 target)
        {
            _rec = r;
            _target = target;
        }

        /// <summary>
        /// Relative difference between a target and a value. When the target is 0 the absolute
        /// difference is used instead, so zero targets still pull values toward zero.
        /// </summary>
        private static double Rel(double t, double v)
        {
            var d = Math.Abs(t - v);
            return t == 0 ? d : d / t;
        }

        /// <summary>
        /// Sum of the squared relative differences for the six nutrition values of the mix.
        /// </summary>
        private double Err(RecipeInfo2 q, Ingredient2 t)
        {
            var e = Rel(t.Energy.Val, q.Mix.Energy.Val);
            var f = Rel(t.TotalFat.Val, q.Mix.TotalFat.Val);
            var c = Rel(t.Carbohydrates.Val, q.Mix.Carbohydrates.Val);
            var s = Rel(t.TotalSugars.Val, q.Mix.TotalSugars.Val);
            var p = Rel(t.Protein.Val, q.Mix.Protein.Val);
            var x = Rel(t.Salt.Val, q.Mix.Salt.Val);

            return e * e + f * f + c * c + s * s + p * p + x * x; 
        }

        public Recipe2 BalanceMix(out double err)
        {
            double tw = _rec.Weight();
            List<KeyValuePair<double, double>> plist = new List<KeyValuePair<double, double>>();
            for (int i = 0; i < _rec.ingredients.Count; i++)
            {
                // There is one bound per ingredient, from 0 to the full recipe weight.
                plist.Add(new KeyValuePair<double, double>(0, tw));
            }

            Recipe2 bestGoingRec = new Recipe2(_rec);
            double bestError = double.MaxValue;
            // Each of the 10 retries restarts from the original recipe.
            for (int retries = 0; retries < 10; retries++)
            {
                Recipe2 rec = new Recipe2(_rec);
                var target = rec.Calc(false, 4);
                double lastErr = Err(target, _target);
                Random rnd = new Random();
                double step = 0.5;
                double LastStep = 0.0001;
                do
                {
                    bool Good = false;
                    for (int i = 0; i < 30; i++)
                    {
                        Recipe2 mutant = new Recipe2(rec);
                        if (mutant.Mutate(step, rnd, plist))
                        {
                            target = mutant.Calc(false, 4);
                            double currErr = Err(target, _target);
                            if (currErr < lastErr)
                            {
                                rec = mutant;
                                lastErr = currErr;
                                Good = true;
                                break;
                            }
                        }
                    }

                    if (!Good)
                    {
                        // A round in which none of the 30 mutants improves shrinks the step by
                        // 10%. The climb stops once the step reaches 0.0001 or the error drops
                        // below 0.0005.
                        step *= 0.9;
                    }
                } while (lastErr >= 0.0005 && step > LastStep);

                if (lastErr < bestError)
                {
                    bestError = lastErr;
                    bestGoingRec = rec;
                    // A result below the threshold ends the remaining retries.
                    if (lastErr < 0.0005)
                    {
                        break;
                    }
                }
            }

            // The reported error is the square root of the best squared sum.
            err = Math.Sqrt(bestError);
            return bestGoingRec;
        }
		private Recipe2 _rec;
        private Ingredient2 _target;
    }
}
