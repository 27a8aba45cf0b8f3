/*
 * Orders variants lexicographically: criteria are ranked by their standardized weight values, and
 * variants are sorted descending by the top criterion, falling back to the next criterion on ties.
 * Decide fills two static properties that Sort and DecideEqual read, so those methods are valid
 * only after Decide has set them in this order. The returned list holds the converted clones, with
 * minimizing values negated.
 */
using DecisionSupportSystemLibrary.LogWriter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DecisionSupportSystemLibrary.DecisionProcesses
{
    public static class LexicographicMethod
    {
        private static List<Variant> MaximizingMatrix { get; set; }
        private static List<CriterionValuePair> StandardizeWeightsOfCriterions { get; set; }
        public static List<Variant> Decide(DecisionProject project)
        {
            StandardizeWeightsOfCriterions = WeightProcessor.StandardizeWeightsOfCriterions(project.Criterions);
            // Descending order puts the highest-weighted criterion first, so entry 0 is the
            // primary sort key.
            StandardizeWeightsOfCriterions = StandardizeWeightsOfCriterions.OrderByDescending(value => value.Value).ToList();
            LogWriter.LogWriter.LogWrite("LexicographicMethod: Standardized criterions", StandardizeWeightsOfCriterions);
            MaximizingMatrix = DecideMethodUtility.ConvertToMaximizing(project.Variants, project.Criterions);
            Sort();
            LogWriter.LogWriter.LogWrite("LexicographicMethod: Maximizing matrix", MaximizingMatrix);
            return MaximizingMatrix;
        }

        private static void Sort()
        {
            // Bubble sort: Count-1 passes of adjacent comparisons, swapping when the left variant
            // is smaller, so the values end up descending. Lookups go by criterion title, not by
            // position.
            for (int k = 0;k <= MaximizingMatrix.Count - 2;k++)
            {
                for (int i = 0; i <= MaximizingMatrix.Count - 2; i++)
                {
                    // Reset for each pair, so every comparison starts at the primary criterion.
                    int index = 0;
                    double currentVariantValue = MaximizingMatrix[i].GetValuePairOfCriterion(StandardizeWeightsOfCriterions.ElementAt(index).Key).Value;
                    double nextVariantValue = MaximizingMatrix[i + 1].GetValuePairOfCriterion(StandardizeWeightsOfCriterions.ElementAt(index).Key).Value;
                    if (currentVariantValue < nextVariantValue)
                    {
                        Variant temp = MaximizingMatrix[i];
                        MaximizingMatrix[i] = MaximizingMatrix[i + 1];
                        MaximizingMatrix[i + 1] = temp;
                    }
                    else if (currentVariantValue == nextVariantValue && index + 2 <= StandardizeWeightsOfCriterions.Count())
                    {
                        index++;
                        DecideEqual(index, i, StandardizeWeightsOfCriterions);
                    }
                }
            }
        }

        /// <summary>
        /// Compares the same adjacent pair on criterion indexCriterion, recursing to the next
        /// criterion while values stay equal and another criterion remains; when all are equal the
        /// order is left as is. Example: A (5, 3) and B (5, 7) tie on the first criterion, then 3
        /// &lt; 7 swaps B ahead of A.
        /// </summary>
        private static void DecideEqual(int indexCriterion, int indexVariant, List<CriterionValuePair> criterions)
        {

            double currentVariantValue = MaximizingMatrix[indexVariant].GetValuePairOfCriterion(criterions.ElementAt(indexCriterion).Key).Value;
            double nextVariantValue = MaximizingMatrix[indexVariant + 1].GetValuePairOfCriterion(criterions.ElementAt(indexCriterion).Key).Value;
            if (currentVariantValue < nextVariantValue)
            {
                Variant temp = MaximizingMatrix[indexVariant];
                MaximizingMatrix[indexVariant] = MaximizingMatrix[indexVariant + 1];
                MaximizingMatrix[indexVariant + 1] = temp;
            }
            else if (currentVariantValue == nextVariantValue && indexCriterion + 2 <= criterions.Count)
            {
                indexCriterion++;
                DecideEqual(indexCriterion, indexVariant, criterions);

            }
        }
    }
}
