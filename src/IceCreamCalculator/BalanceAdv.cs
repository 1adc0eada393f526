/*
 * Tunes a copy of the source recipe so that its computed balance values match the target's, for
 * the keys listed in data. Apply runs a seeded random search: RecipeUpdate changes one ingredient
 * weight, and GetMse scores the result. Only changes that improve the score are kept. Finally the
 * recipe is passed to BalanceWeight with the source's original weight.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IceCreamCalculator
{
    public class BalanceAdv
    {

        public static Recipe2 Apply(Recipe2 source, Recipe2 target, List<string> data)
        {
            // The fixed seed 42 makes repeated runs on the same inputs try the same changes.
            Random rnd = new Random(42);
            var originalWeight = source.Weight();
            var ideal = target.Calc(true, 4);
            var curr = new Recipe2(source);
            var bestMse = GetMse(curr, ideal, data);
            var amplitude = 0.1;
            var iterations = 1000;
            var weightChange = originalWeight;
            for(int i = 0; i < iterations; i++)
            {
                Recipe2 updatedRecipe = new Recipe2(curr);
                RecipeUpdate(updatedRecipe, rnd, amplitude, ref weightChange);
                var newMse = GetMse(updatedRecipe, ideal, data);
                // Only strict improvements replace curr, so the score never rises from one
                // accepted step to the next.
                if(newMse < bestMse)
                {
                    bestMse = newMse;
                    curr = new Recipe2(updatedRecipe);
                    if(bestMse < 0.0001)
                    {
                        break;
                    }
                }
                // The step size shrinks by 0.95 each iteration, from 0.1 to about 0.0006 after 100
                // iterations.
                amplitude *= 0.95;
            }

            curr.BalanceWeight(originalWeight, -1);

            return curr;
        }

        private static void RecipeUpdate(Recipe2 recipe, Random rnd, double amplitude, ref double weightChange)
        {
            int index = rnd.Next(0, recipe.ingredients.Count);
            var originalWeight = recipe.ingredients[index].Weight;
            // The ratio is uniform in [-amplitude, amplitude), so at amplitude 0.1 a weight of 50
            // becomes 45 to 55.
            var changeRatio = rnd.NextDouble() * 2 * amplitude - amplitude;
            var newWeight = originalWeight * (1 + changeRatio);
            // A weight of zero or less can't be scaled, so it is reset to 100 times the amplitude,
            // which is 10 at the start.
            if(originalWeight <= 0)
            {
                newWeight = 100 * amplitude;
            }
            if(newWeight < 0)
            {
                newWeight = 0;
            }
            var deltaWeight = newWeight - recipe.ingredients[index].Weight;
            recipe.ingredients[index].Weight = newWeight;

            weightChange = weightChange + deltaWeight;
        }

        private static double GetMse(Recipe2 recipe, RecipeInfo2 target, List<string> data)
        {
            var recipeInfo = recipe.Calc(true, 4);
            var recipeData = recipeInfo.GetBalanceData();
            var targetData = target.GetBalanceData();

            double mse = 0;
            foreach (var key in data)
            {
                // The relative error is squared, so recipe 12 against target 10 adds 0.04; the
                // terms are summed, not averaged.
                double diff = (recipeData[key] - targetData[key]) / targetData[key];
                diff = diff * diff;
                mse += diff;
            }
            return mse;

        }
    }
}
