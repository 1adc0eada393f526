/*
 * Searches for ingredient amounts whose computed composition approaches nine target values. The
 * targets are fixed in the constructor, and optional per-ingredient bounds are added as fractions
 * of the recipe weight. BalanceMix3 runs repeated random hill climbs from the original recipe.
 * Each climb keeps the first mutant that lowers the error and shrinks the mutation step whenever
 * 30 tries fail. The best recipe found is returned together with its error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IceCreamCalculator
{
    public class Balance
    {
        public Balance(Recipe2 r, double butterfat, double fat, double msnf, double solids, double pac, double pod, double sugar, double lactose, double protein)
        {
            _rec = r;
            _fat = fat;
            _butterFat = butterfat;
            _msnf = msnf;
            _solids = solids;
            // pac and pod arrive on a percent scale and are stored as fractions; the other targets
            // are kept as given.
            _pac = pac * 0.01;
            _pod = pod * 0.01;
            _sugar = sugar;
            _lactose = lactose;
            _protein = protein;
        }
        /// <summary>
        /// Bounds are fractions of total recipe weight, kept in call order and converted to weights
        /// by BalanceMix3.
        /// </summary>
        public void AddIngredientLimits(double min, double max)
        {
            _ingLimits.Add(new KeyValuePair<double, double>(min, max));
        }

        /// <summary>
        /// Each term is the relative error |target - actual| / target. A target of zero or less
        /// contributes nothing, so it is never pursued.
        /// </summary>
        private double Err(double o_butterfat, double o_fat, double o_msnf, double o_solid, double o_pac, double o_pod, double o_sugar, double o_lactose, double o_protein, double a, double b, double c, double d, double e, double f, double g, double h, double i)
        {
            double fe = 0.0, bfe = 0.0, mfe = 0.0, soe = 0.0, pace = 0.0, pode = 0.0, sge = 0.0, lce = 0.0, pre = 0.0;

            if (o_butterfat > 0)
            {
                bfe = Math.Abs(o_butterfat - a) / o_butterfat;
            }
            if (o_fat > 0)
            {
                fe = Math.Abs(o_fat - b) / o_fat;
            }
            if (o_msnf > 0)
            {
                mfe = Math.Abs(o_msnf - c) / o_msnf;
            }

            if (o_solid > 0)
            {
                soe = Math.Abs(o_solid - d) / o_solid;
            }
            if (o_pac > 0)
            {
                pace = Math.Abs(o_pac - e) / o_pac;
            }

            if (o_pod > 0)
            {
                pode = Math.Abs(o_pod - f) / o_pod;
            }

            if (o_sugar > 0)
            {
                sge = Math.Abs(o_sugar - g) / o_sugar;
            }

            if (o_lactose > 0)
            {
                lce = Math.Abs(o_lactose - h) / o_lactose;
            }

            if (o_protein > 0)
            {
                pre = Math.Abs(o_protein - i) / o_protein;
            }

            // The result is the sum of squared relative errors: a target of 10 with an actual of 9
            // adds 0.01.
            return fe * fe + mfe * mfe + soe * soe + pace * pace + pode * pode + bfe * bfe + sge * sge + lce * lce + pre * pre;
        }

        public Recipe2 BalanceMix3(out double err)
        {
            double tw = _rec.Weight();
            List<KeyValuePair<double, double>> plist = new List<KeyValuePair<double, double>>();
            for (int i = 0; i < _ingLimits.Count; i++)
            {
                // With a recipe weight of 1000 and bounds (0.1, 0.3), the weight range is 100 to
                // 300.
                plist.Add(new KeyValuePair<double, double>(tw * _ingLimits[i].Key, tw * _ingLimits[i].Value));
            }

            Recipe2 bestGoingRec = new Recipe2(_rec);
            double bestError = double.MaxValue;
            // One stopwatch covers all retries, so together they share a budget of about 3
            // seconds.
            Stopwatch timer = Stopwatch.StartNew();
            for (int retries = 0; retries < 30; retries++)
            {
                // Every retry starts again from the original recipe, not from the best recipe so
                // far.
                Recipe2 rec = new Recipe2(_rec);

                double f, bf, mf, s, ac, od, sg, lc, pr;

                rec.Calc(out f, out bf, out mf, out s, out ac, out od, out pr, out lc, out sg);
                double lastErr = Err(_butterFat, _fat, _msnf, _solids, _pac, _pod, _sugar, _lactose, _protein, f, bf, mf, s, pr, lc, ac, od, sg);
                Random rnd = new Random();
                double step = 0.1;
                double LastStep = 0.0001;
                do
                {
                    bool Good = false;
                    for (int i = 0; i < 30; i++)
                    {
                        Recipe2 mutant = new Recipe2(rec);
                        if (mutant.Mutate(step, rnd, plist))
                        {
                            mutant.Calc(out f, out bf, out mf, out s, out ac, out od, out pr, out lc, out sg);
                            double currErr = Err(_butterFat, _fat, _msnf, _solids, _pac, _pod, _sugar, _lactose, _protein, f, bf, mf, s, pr, lc, ac, od, sg);
                            // The first improving mutant is taken at once; later candidates in the
                            // round are not tried.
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
                        // Going from 0.1 down to the 0.0001 floor takes about 66 rounds with no
                        // improvement.
                        step *= 0.9;
                    }
                } while (lastErr >= 0.0005 && timer.ElapsedMilliseconds <= 3000 && step > LastStep);

                if (lastErr < bestError)
                {
                    bestError = lastErr;
                    bestGoingRec = rec;
                    // An error under 0.0005 counts as good enough and ends the retries.
                    if (lastErr < 0.0005)
                    {
                        break;
                    }
                }

                if (timer.ElapsedMilliseconds > 3000)
                {
                    break;
                }
            }

            // The square root of the squared sum is returned, so the 0.0005 threshold corresponds
            // to about 0.022.
            err = Math.Sqrt(bestError);
            return bestGoingRec;
        }
        private Recipe2 _rec;
        private double _fat;
        private double _butterFat;
        private double _msnf;
        private double _solids;
        private double _pac;
        private double _pod;
        private double _sugar;
        private double _lactose;
        private double _protein;
        private List<KeyValuePair<double, double>> _ingLimits = new List<KeyValuePair<double, double>>();
    }
}
