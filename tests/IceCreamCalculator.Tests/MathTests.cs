/*
 * Checks the recipe maths through their results. The chocolate optimizer must share 100 % among
 * its ingredients to meet a nutrient profile. The Pearson square must split a batch into milk and
 * cream, or refuse a fat target it can't reach. The Clipper helpers must merge rectangles, test
 * points against the outlines and move a point out to the nearest edge.
 */
using System.Collections.Generic;
using System.Drawing;
using Clipper;
using Xunit;

namespace IceCreamCalculator.Tests
{
    public class MathTests
    {
        [Fact]
        public void ChocolateOptimizerReachesTargetWithinBounds()
        {
            ChocolateIngredient mass = new ChocolateIngredient { Name = "Mass", Fat = 50, Carbs = 30, Protein = 12, Cocoa = true };
            ChocolateIngredient sugar = new ChocolateIngredient { Name = "Sugar", Carbs = 100, Sugar = 100 };
            ChocolateIngredient lecithin = new ChocolateIngredient { Name = "Lecithin", Fat = 100, Additive = true };
            List<ChocolateIngredient> items = new List<ChocolateIngredient> { mass, sugar, lecithin };
            // 60 % mass + 40 % sugar: fat 30, carbs 58, sugar 40, protein 7.2, cocoa 60, cocoa fat 30.
            new ChocolateOptimze(items, 0, 30, 58, 40, 7.2, 60, 30, 0, 0.5, 0.5).Calculate();
            // The shares must total 100 to nine decimal places, not just roughly.
            Assert.Equal(100, mass.Val + sugar.Val + lecithin.Val, 9);
            Assert.Equal(60, mass.Val, 1);
            Assert.Equal(40, sugar.Val, 1);
            Assert.InRange(lecithin.Val, 0, 0.5);
        }

        [Fact]
        public void PearsonSquareSplitsMilkAndCream()
        {
            // 800 g * (12.625 - 3.5) / (35 - 3.5) = 231.746 g cream, 568.254 g milk.
            Assert.True(ParsonSquareForm.Split(3.5, 35, 12.625, 800, out double milk, out double cream));
            Assert.Equal(568.25, milk, 2);
            Assert.Equal(231.75, cream, 2);
            // A target above the cream's 35 %, or below the milk's 3.5 % on the next line, can't
            // be mixed, so Split returns false.
            Assert.False(ParsonSquareForm.Split(3.5, 35, 40, 800, out milk, out cream));
            Assert.False(ParsonSquareForm.Split(3.5, 35, 2, 800, out milk, out cream));
        }

        [Fact]
        public void ClipperUnitesSquaresAndFindsNearestOutsidePoint()
        {
            // Rectangles are x, y, width and height. The first two span 0–10 and 5–15 and overlap
            // in 5–10, and the third sits apart at 30–35.
            List<List<IntPoint>> u = ClipperBoolean.Union(new List<Rectangle>
            {
                new Rectangle(0, 0, 10, 10), new Rectangle(5, 5, 10, 10), new Rectangle(30, 30, 5, 5)
            });
            // The overlapping squares become one eight-cornered outline, the far one stays apart.
            Assert.Equal(2, u.Count);
            Assert.Contains(u, p => p.Count == 8);
            Assert.True(ClipperBoolean.PointInPoly(12, 12, u));
            // (2, 12) lies above the first square and left of the second, so it is outside.
            Assert.False(ClipperBoolean.PointInPoly(2, 12, u));
            // (1, 5) is inside, one unit from the edge at x = 0, so it moves there. (20, 20) is
            // already outside and comes back unchanged.
            Assert.Equal(new PointF(0, 5), ClipperBoolean.NearestPointOutside(new Point(1, 5), u));
            Assert.Equal(new PointF(20, 20), ClipperBoolean.NearestPointOutside(new Point(20, 20), u));
        }
    }
}
