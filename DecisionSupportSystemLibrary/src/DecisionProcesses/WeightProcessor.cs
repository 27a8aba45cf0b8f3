/*
 * Turns criterion weights into shares that sum to about 1, after rejecting any criterion whose
 * weight is exactly zero. The public method stores the list in a static property that both private
 * steps read. It checks the weights first and then divides, and the result keeps the input order
 * with each share paired to its criterion.
 */
using System;
using System.Collections.Generic;
using DecisionSupportSystemLibrary.Exceptions;

namespace DecisionSupportSystemLibrary.DecisionProcesses
{
    public static class WeightProcessor
    {
        private static List<Criterion> Criterions { get; set; }

        public static List<CriterionValuePair> StandardizeWeightsOfCriterions(List<Criterion> criterions)
        {
            Criterions = criterions;
            CheckValidWeights();
            return StandardizeWeights();
        }

        /// <summary>
        /// Calculates each Criterions weight to a 1 sum.
        /// </summary>
        /// <returns>List of standardized criterions.</returns>
        private static List<CriterionValuePair> StandardizeWeights()
        {
            List<CriterionValuePair> standardizeWeightsOfCriterions = new List<CriterionValuePair>();

            double weightSum = 0;
            foreach (var criterion in Criterions)
                weightSum += criterion.Weight;

            // Weights 2, 3 and 5 give 0.2, 0.3 and 0.5. Because of rounding to five places, three
            // equal weights give 0.33333 each, which sums to 0.99999.
            foreach (var criterion in Criterions)
                standardizeWeightsOfCriterions.Add(new CriterionValuePair(criterion,
                    Math.Round(criterion.Weight / weightSum, 5)));

            return standardizeWeightsOfCriterions;
        }

        private static void CheckValidWeights()
        {
            foreach (var criterion in Criterions)
            {
                if (criterion.Weight == 0)
                    throw new DecisionProcessesException($"Criterion: {criterion.Title} has invalid (zero) weight!");
            }
        }
    }
}
