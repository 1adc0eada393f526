/*
 * Searches for ingredient weights that minimise a caller-supplied score. It keeps every weight
 * inside its own bounds and keeps the sum of all weights near the total recorded when the
 * ingredients were added. Each candidate move goes through AdjustWeight, which shifts one weight,
 * rescales the rest toward that total, clamps, and returns a snapshot that the caller swaps in to
 * undo a rejected move. Optimize chains three search phases over a generic objective.
 * OptimizeRecipe instead builds the bounds from a recipe and scores candidates through
 * ScoreRecipe, which writes the weights into the recipe and compares the computed values with
 * targets. The weights list and totalWeight are state shared by all of these calls.
 */
using System;
using Localization;
namespace Balancing {
	/// <summary>
	/// One ingredient weight with inclusive bounds; Index is the ingredient's position at insertion
	/// and stays with it when the list is shuffled.
	/// </summary>
	internal class BoundedWeight {
		public int Index;
		public string Name = StringTable.GetText3();
		public double Weight;
		public double MinWeight;
		public double MaxWeight;
		/// <summary>
		/// The bounds are stored in order whichever way round they are passed, so min 5 and max 2
		/// give the range 2 to 5; the weight itself is not clamped here.
		/// </summary>
		public BoundedWeight(string name, int index, double weight, double min, double max) {
			Name = name;
			Weight = weight;
			MinWeight = Math.Min(min, max);
			MaxWeight = Math.Max(min, max);
			Index = index;
		}
		/// <summary>
		/// Field-by-field copy, used to build the snapshots that undo rejected moves.
		/// </summary>
		public BoundedWeight(BoundedWeight other) {
			Name = other.Name;
			Weight = other.Weight;
			MinWeight = other.MinWeight;
			MaxWeight = other.MaxWeight;
			Index = other.Index;
		}
		/// <summary>
		/// Pulls Weight back to the nearest bound; with min 10 and max 40, 45 becomes 40 and 3
		/// becomes 10.
		/// </summary>
		internal void Clamp() {
			if (Weight < MinWeight) {
				Weight = MinWeight;
			} else {
				if (Weight > MaxWeight) {
					Weight = MaxWeight;
				}
			}
		}
		public double Range() {
			return MaxWeight - MinWeight;
		}
		/// <summary>
		/// How far the weight may still rise or fall; the search moves by a fraction of these, so a
		/// weight sitting at a bound is only ever moved away from it.
		/// </summary>
		public double UpperSlack() {
			return MaxWeight - Weight;
		}
		public double LowerSlack() {
			return Weight - MinWeight;
		}
	}
	/// <summary>
	/// Holds the weight list and the fixed target total; the optimising methods reorder and replace
	/// that list, so callers should read weights back by Index, not by position.
	/// </summary>
	internal class WeightOptimizer {
		/// <summary>
		/// Lower results are better; the flag is true only during the first phase of Optimize.
		/// </summary>
		public delegate double ObjectiveFunction(System.Collections.Generic.List<BoundedWeight> weights, bool firstPass);
		private System.Collections.Generic.List<BoundedWeight> weights = new System.Collections.Generic.List<BoundedWeight>();
		/// <summary>
		/// Sum of the weights as added; AdjustWeight steers totals toward this value, and it is not
		/// recomputed after moves.
		/// </summary>
		private double totalWeight;
		/// <summary>
		/// Rounds used by the most recent search loop; each phase resets it.
		/// </summary>
		public int iterationCount;
		public WeightOptimizer() {
		}
		public void AddIngredient(string name, double weight, double min, double max) {
			// Index is the count before adding, so it matches the caller's ingredient order only
			// when the optimizer starts empty.
			weights.Add(new BoundedWeight(name, weights.Count, weight, min, max));
			totalWeight += weight;
		}
		public void AddIngredient(BoundedWeight ingredient) {
			weights.Add(ingredient);
			totalWeight += ingredient.Weight;
		}
		/// <summary>
		/// Sums the current weights, which after clamping can differ from the stored totalWeight.
		/// </summary>
		public double GetTotalWeight() {
			double total = 0.0;
			foreach (BoundedWeight item in weights) {
				total += item.Weight;
			}
			return total;
		}
		/// <summary>
		/// Runs three phases on the same list, each keeping only moves that lower the score, then
		/// returns the final score. The phases are a coordinate search scored with the first-pass
		/// flag, a random multi-weight perturbation, and a finer coordinate search.
		/// </summary>
		public double Optimize(ObjectiveFunction objective) {
			double best = objective(weights, false);
			// A score already at or below zero needs no search; the weights are left untouched and
			// 0 is returned.
			if (best <= 0.0) {
				return 0.0;
			}
			best = objective(weights, true);
			// Fixed seed, so the sequence of random numbers is the same on every call.
			System.Random random = new System.Random(42);
			double step = 0.5;
			iterationCount = 0;
			// The step shrinks by 0.9 per round, so from 0.5 it falls below 0.00001 after about
			// 103 rounds unless the score or the round cap ends the loop sooner.
			while (step > 0.00001) {
				iterationCount++;
				bool improved = false;
				IceCreamCalculator.ICEAPI.RandomShuffle(weights, random);
				for (int i = 0; i < weights.Count; i++) {
					BoundedWeight item = weights[i];
					// Each move is a fraction of the remaining slack; at step 0.5, a weight of 20
					// bounded 0 to 100 first tries 60 and, if that fails, then tries 10.
					double up = item.UpperSlack() * step;
					double down = item.LowerSlack() * step;
					if (up > 0.0) {
						System.Collections.Generic.List<BoundedWeight> backupUp = this.AdjustWeight(i, up);
						double scoreUp = objective(weights, true);
						if (scoreUp < best) {
							improved = true;
							best = scoreUp;
							// An accepted move skips the downward trial for this weight and goes
							// on to the next one.
							continue;
						}
						// Swapping in the snapshot undoes both the trial move and the rescaling of
						// the other weights.
						weights = backupUp;
					}
					if (down > 0.0) {
						System.Collections.Generic.List<BoundedWeight> backupDown = this.AdjustWeight(i, -down);
						double scoreDown = objective(weights, true);
						if (scoreDown < best) {
							improved = true;
							best = scoreDown;
							continue;
						}
						weights = backupDown;
					}
					// Reached only when this weight gave no gain; after any earlier gain in the
					// round, the round ends here and the step shrinks.
					if (improved) {
						break;
					}
				}
				step *= 0.9;
				if (best < 0.001 || iterationCount > 1000) {
					break;
				}
			}
			// Later phases use the plain objective, so best is rescored before anything is
			// compared against it.
			best = objective(weights, false);
			iterationCount = 0;
			step = 0.25;
			while (step > 0.00001) {
				iterationCount++;
				IceCreamCalculator.ICEAPI.RandomShuffle(weights, random);
				// Snapshot of every weight so the whole multi-weight move can be undone at once.
				System.Collections.Generic.List<BoundedWeight> backup = new System.Collections.Generic.List<BoundedWeight>();
				foreach (BoundedWeight original in weights) {
					backup.Add(new BoundedWeight(original));
				}
				// Between zero and Count minus one of the freshly shuffled weights are moved; zero
				// means this round changes nothing.
				int count = random.Next(weights.Count);
				int index = 0;
				while (index < count) {
					BoundedWeight entry = weights[index];
					double up = entry.UpperSlack() * step;
					double down = entry.LowerSlack() * step;
					// Direction is random when both ways are open, otherwise whichever way still
					// has slack; a weight with no slack either way is skipped.
					if (up > 0.0 && down > 0.0) {
						if (random.NextDouble() > 0.5) {
							this.AdjustWeight(index, up);
						} else {
							this.AdjustWeight(index, -down);
						}
					} else {
						if (up > 0.0) {
							this.AdjustWeight(index, up);
						} else {
							if (down > 0.0) {
								this.AdjustWeight(index, -down);
							}
						}
					}
					index++;
				}
				double score = objective(weights, false);
				if (score >= best) {
					weights = backup;
				} else {
					best = score;
				}
				// At 0.99 per round the step falls from 0.25 below 0.00001 after about 1008
				// rounds, well before the 10000 cap.
				step *= 0.99;
				if (best < 0.00001 || iterationCount > 10000) {
					break;
				}
			}
			step = 0.1;
			iterationCount = 0;
			// Same scheme as the first phase but with the plain objective, a smaller start and
			// slower decay: 0.1 reaches 1E-07 after about 1375 rounds.
			while (step > 1E-07) {
				iterationCount++;
				bool improved = false;
				IceCreamCalculator.ICEAPI.RandomShuffle(weights, random);
				for (int i = 0; i < weights.Count; i++) {
					BoundedWeight item = weights[i];
					double up = item.UpperSlack() * step;
					double down = item.LowerSlack() * step;
					if (up > 0.0) {
						System.Collections.Generic.List<BoundedWeight> backupUp = this.AdjustWeight(i, up);
						double scoreUp = objective(weights, false);
						if (scoreUp < best) {
							improved = true;
							best = scoreUp;
							continue;
						}
						weights = backupUp;
					}
					if (down > 0.0) {
						System.Collections.Generic.List<BoundedWeight> backupDown = this.AdjustWeight(i, -down);
						double scoreDown = objective(weights, false);
						if (scoreDown < best) {
							improved = true;
							best = scoreDown;
							continue;
						}
						weights = backupDown;
					}
					if (improved) {
						break;
					}
				}
				step *= 0.99;
				if (best <= 0.0 || iterationCount > 10000) {
					break;
				}
			}
			best = objective(weights, false);
			return best;
		}
		/// <summary>
		/// Moves one weight by delta and scales all the others by one factor so the total returns
		/// to totalWeight, then clamps every weight. If clamping moved the total, only the free
		/// weights are rescaled to absorb the gap. Returns pre-move copies in the current order.
		/// With a total of 100 and weights 50, 30, 20, raising the first by 10 gives factor 40/50 =
		/// 0.8 and weights 60, 24, 16.
		/// </summary>
		System.Collections.Generic.List<BoundedWeight> AdjustWeight(int index, double delta) {
			System.Collections.Generic.List<BoundedWeight> previous = new System.Collections.Generic.List<BoundedWeight>();
			double oldWeight = weights[index].Weight;
			weights[index].Weight += delta;
			double newWeight = weights[index].Weight;
			double restBefore = totalWeight - oldWeight;
			double rest = totalWeight - newWeight;
			double factor = rest / restBefore;
			for (int i = 0; i < weights.Count; i++) {
				if (i != index) {
					// The copy is taken before scaling, so the snapshot holds the old weight.
					previous.Add(new BoundedWeight(weights[i]));
					weights[i].Weight *= factor;
				} else {
					BoundedWeight original = new BoundedWeight(weights[i]);
					// The target already holds the new weight, so its copy is reset to the old
					// one.
					original.Weight = oldWeight;
					previous.Add(original);
				}
			}
			double sum = 0.0;
			for (int i = 0; i < weights.Count; i++) {
				weights[i].Clamp();
				sum += weights[i].Weight;
			}
			double fixedPart;
			// Clamping changed nothing measurable, so the total already matches.
			if (Math.Abs(sum - totalWeight) < 0.000000001) {
				return previous;
			}
			rest = 0.0;
			for (int i = 0; i < weights.Count; i++) {
				// Free weights are those with lower bound 0 and an upper bound of at least the
				// full total; only they absorb the gap left by clamping.
				if (weights[i].MinWeight == 0.0 && weights[i].MaxWeight >= totalWeight) {
					rest += weights[i].Weight;
				}
			}
			if (rest <= 0.0) {
				return previous;
			}
			// If clamped weights sum to 95 of 100 and the free ones to 40, the fixed part is 55,
			// so the free weights must reach 45 and are scaled by 1.125.
			fixedPart = sum - rest;
			sum = totalWeight - fixedPart;
			factor = sum / rest;
			for (int i = 0; i < weights.Count; i++) {
				if (weights[i].MinWeight == 0.0 && weights[i].MaxWeight >= totalWeight) {
					weights[i].Weight *= factor;
				}
			}
			return previous;
		}
		/// <summary>
		/// Scores the current weights once with the flag false, without changing them.
		/// </summary>
		internal double Evaluate(System.Func<System.Collections.Generic.List<BoundedWeight>, bool, double> objective) {
			return objective(weights, false);
		}
		/// <summary>
		/// Builds bounds from the recipe, then coordinate-searches for weights whose computed
		/// values hit the targets. The value chosen by target (0 to 4) is scaled by 1.3 when
		/// increase is true, or by 1/1.3 otherwise. The other four values are held at their current
		/// level, and any other target number holds all five. Returns a new recipe carrying the
		/// best weights found.
		/// </summary>
		internal IceCreamCalculator.Recipe2 OptimizeRecipe(IceCreamCalculator.Recipe2 recipe, int target, bool increase) {
			double factor = increase ? 1.3 : 0.7692307692307692;
			double recipeWeight = recipe.Weight();
			bool noneBalanced = true;
			foreach (IceCreamCalculator.Ingredient2 ingredient in recipe.ingredients) {
				// Ingredients under 1% of the recipe weight are pinned with min and max both equal
				// to their weight, as are those without AutoBalance; auto-balanced ones may range
				// from 0 to the whole recipe weight.
				if (ingredient.Weight / recipeWeight * 100.0 < 1.0) {
					this.AddIngredient(ingredient.Name, ingredient.Weight, ingredient.Weight, ingredient.Weight);
				} else {
					if (ingredient.AutoBalance) {
						this.AddIngredient(ingredient.Name, ingredient.Weight, 0.0, recipeWeight);
						noneBalanced = false;
					} else {
						this.AddIngredient(ingredient.Name, ingredient.Weight, ingredient.Weight, ingredient.Weight);
					}
				}
			}
			// With nothing free to move, the message is shown but the search still runs.
			if (noneBalanced) {
				System.Windows.Forms.MessageBox.Show(StringTable.GetText2150());
			}
			// Keyed by row index in the computed data; each value pairs the wanted number with an
			// importance multiplier.
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<double, double>> targets = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<double, double>>();
			System.Collections.Generic.Dictionary<string, int> indexByName = new System.Collections.Generic.Dictionary<string, int>();
			// Rows are found by name to get their index, so each of the five names must be present
			// or the dictionary lookup throws.
			System.Collections.Generic.List<IceCreamCalculator.RecipeData> data = recipe.Calc(true, 4).GetData(false);
			for (int i = 0; i < data.Count; i++) {
				indexByName[data[i].Name] = i;
			}
			targets[indexByName[StringTable.GetText185()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText185()]].V, 20.0);
			targets[indexByName[StringTable.GetText191()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText191()]].V, 20.0);
			targets[indexByName[StringTable.GetText1417()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText1417()]].V, 20.0);
			targets[indexByName[StringTable.GetText186()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText186()]].V, 20.0);
			targets[indexByName[StringTable.GetText35()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText35()]].V, 20.0);
			// The moved value gets importance 5 and the held ones 20, so relative misses on held
			// values weigh four times as much.
			double emphasis = 5.0;
			switch (target) {
			case 0:
				targets[indexByName[StringTable.GetText185()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText185()]].V * factor, emphasis);
				break;
			case 1:
				targets[indexByName[StringTable.GetText191()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText191()]].V * factor, emphasis);
				break;
			case 2:
				targets[indexByName[StringTable.GetText1417()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText1417()]].V * factor, emphasis);
				break;
			case 3:
				targets[indexByName[StringTable.GetText186()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText186()]].V * factor, emphasis);
				break;
			case 4:
				targets[indexByName[StringTable.GetText35()]] = new System.Collections.Generic.KeyValuePair<double, double>(data[indexByName[StringTable.GetText35()]].V * factor, emphasis);
				break;
			}
			// ScoreRecipe writes the weights into this object on every call, so result tracks each
			// trial.
			IceCreamCalculator.Recipe2 result = new IceCreamCalculator.Recipe2(recipe);
			double best = this.ScoreRecipe(result, targets);
			System.Random random = new System.Random(42);
			double step = 0.1;
			iterationCount = 0;
			while (step > 0.000001) {
				iterationCount++;
				bool improved = false;
				// Shuffling reorders weights only; ScoreRecipe maps them back through Index.
				IceCreamCalculator.ICEAPI.RandomShuffle(weights, random);
				for (int i = 0; i < weights.Count; i++) {
					BoundedWeight item = weights[i];
					double up = item.UpperSlack() * step;
					double down = item.LowerSlack() * step;
					if (up > 0.0) {
						System.Collections.Generic.List<BoundedWeight> backupUp = this.AdjustWeight(i, up);
						double scoreUp = this.ScoreRecipe(result, targets);
						if (scoreUp < best) {
							improved = true;
							best = scoreUp;
							continue;
						}
						weights = backupUp;
					}
					if (down > 0.0) {
						System.Collections.Generic.List<BoundedWeight> backupDown = this.AdjustWeight(i, -down);
						double scoreDown = this.ScoreRecipe(result, targets);
						if (scoreDown < best) {
							improved = true;
							best = scoreDown;
							continue;
						}
						weights = backupDown;
					}
					if (improved) {
						break;
					}
				}
				step *= 0.9;
				if (best < 0.0001 || iterationCount > 1000) {
					break;
				}
			}
			// After a rejected final trial, the restored weights are not yet in result, so one
			// more scoring writes the kept weights back before returning.
			this.ScoreRecipe(result, targets);
			return result;
		}
		/// <summary>
		/// Writes each weight into the recipe ingredient at its Index, recomputes, and sums the
		/// squared weighted relative errors; wanted 10, actual 12 and importance 5 give (2/10 × 5)²
		/// = 1.
		/// </summary>
		double ScoreRecipe(IceCreamCalculator.Recipe2 recipe, System.Collections.Generic.Dictionary<int, System.Collections.Generic.KeyValuePair<double, double>> targets) {
			foreach (BoundedWeight item in weights) {
				recipe.ingredients[item.Index].Weight = item.Weight;
			}
			System.Collections.Generic.List<IceCreamCalculator.RecipeData> data = recipe.Calc(true, 4).GetData(false);
			double score = 0.0;
			foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.KeyValuePair<double, double>> target in targets) {
				double actual = data[target.Key].V;
				double wanted = target.Value.Key;
				double importance = target.Value.Value;
				if (actual != wanted) {
					double difference = Math.Abs(wanted - actual);
					// A wanted value of zero divides by actual instead, keeping the error
					// relative.
					double relative = wanted == 0.0 ? difference / actual : difference / wanted;
					relative *= importance;
					score += relative * relative;
				}
			}
			return score;
		}
	}
}
