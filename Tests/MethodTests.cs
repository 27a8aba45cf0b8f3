using DecisionSupportSystemLibrary;
using GUI;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The four methods, run through DecisionProjectController. Expected figures are worked out
    /// by hand in the comments.
    /// </summary>
    public class MethodTests
    {
        /// <summary>
        /// Price (minimizing, weight 3, standardized 0.75) and Power (maximizing, weight 1, 0.25);
        /// A = (3, 4), B = (4, 3), C = (0, 0). Maximizing: A = (-3, 4), B = (-4, 3), C = (0, 0).
        /// </summary>
        internal static DecisionProjectController PriceAndPower()
        {
            var controller = new DecisionProjectController();
            controller.AddCriterion("Price", CriterionType.MINIMIZING, 3);
            controller.AddCriterion("Power", CriterionType.MAXIMIZING, 1);
            SetValues(controller, "A", 3, 4);
            SetValues(controller, "B", 4, 3);
            SetValues(controller, "C", 0, 0);
            return controller;
        }

        private static void SetValues(DecisionProjectController controller, string title, params double[] values)
        {
            controller.AddVariant(title);
            Variant variant = controller.DecisionProject.Variants.Last();
            for (int j = 0; j < values.Length; j++)
            {
                variant.GetValuePairOfCriterion(controller.DecisionProject.Criterions[j]).Value = values[j];
            }
        }

        private static void AssertRanking(List<VariantValuePair> result, params (string Title, double Value)[] expected)
        {
            Assert.Equal(expected.Select(item => item.Title), result.Select(pair => pair.Key.Title));
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.Equal(expected[i].Value, result[i].Value, 6);
            }
        }

        [Fact]
        public void LexicographicFollowsTheHeaviestCriterionAndBreaksTiesByTheNext()
        {
            var controller = new DecisionProjectController();
            controller.AddCriterion("Power", CriterionType.MAXIMIZING, 3);
            controller.AddCriterion("Price", CriterionType.MINIMIZING, 5);
            SetValues(controller, "A", 100, 300);
            SetValues(controller, "B", 80, 200);
            SetValues(controller, "C", 120, 200);

            // Price first, smaller is better: B and C (200) before A (300); Power breaks their tie.
            List<Variant> result = controller.DecideLexicographic();

            Assert.Equal(new[] { "C", "B", "A" }, result.Select(variant => variant.Title));
            Assert.Equal(new[] { "A", "B", "C" }, controller.DecisionProject.Variants.Select(variant => variant.Title));
            Assert.Equal(new[] { 300.0, 200.0, 200.0 }, controller.DecisionProject.Variants.Select(variant => variant.Criterions[1].Value));
        }

        [Fact]
        public void TopsisRanksByRelativeIndex()
        {
            // Denominators 5 and 5, so W: A = (-0.45, 0.2), B = (-0.6, 0.15), C = (0, 0).
            // Ideal (0, 0.2), basal (-0.6, 0). D+: A 0.45, B sqrt(0.3625), C 0.2.
            // D-: A 0.25, B 0.15, C 0.6. Index D- / (D+ + D-).
            AssertRanking(PriceAndPower().DecideTopsis(),
                ("C", 0.75), ("A", 0.25 / 0.7), ("B", 0.15 / (0.15 + Math.Sqrt(0.3625))));
        }

        [Fact]
        public void WsaRanksByWeightedSum()
        {
            // Ideal (0, 4), basal (-4, 0). R: A = (0.25, 1), B = (0, 0.75), C = (1, 0).
            AssertRanking(PriceAndPower().DecideWSA(),
                ("C", 0.75), ("A", 0.75 * 0.25 + 0.25), ("B", 0.25 * 0.75));
        }

        [Fact]
        public void OresteRanksByRowSums()
        {
            // Criterion ranks: Price 1, Power 2. Variant ranks: Price C 1, A 2, B 3; Power A 1,
            // B 2, C 3. D = ((r^3 + c^3) / 2)^(1/3): Price C 1, A 4.5^(1/3), B 14^(1/3); Power
            // A 4.5^(1/3), B 2, C 17.5^(1/3). Ranked over all cells: 1, 2.5, 2.5, 4, 5, 6.
            AssertRanking(PriceAndPower().DecideOreste(), ("A", 5), ("C", 7), ("B", 9));
        }
    }
}
