using System;
using System.Collections.Generic;

using static DecisionSupportSystemLibrary.DecisionProcesses.DecideMethodUtility;
using static DecisionSupportSystemLibrary.LogWriter.LogWriter;

namespace DecisionSupportSystemLibrary.DecisionProcesses
{
    /// <summary>
    /// Holds each run's intermediate matrices in static properties, so concurrent calls to Decide
    /// would overwrite each other's state.
    /// </summary>
    public static class TopsisMethod
    {
        private static List<Variant> MaximizingMatrix { get; set; }
        private static List<Variant> WeightedMatrixW { get; set; }
        private static List<CriterionValuePair> StandardizeWeightsOfCriterions { get; set; }
        private static int CriterionsNumber { get; set; }
        private static int VariantsNumber { get; set; }

        /// <summary>
        /// Values of Approximate Relative Index are calculated from Plus D and Minus D Distances.
        /// Order of Sorting Variants is determined by Approximate Relative Index.
        /// </summary>
        /// <returns>Sorted List of Variants with their Approximate Relative Index value.</returns>
        public static List<VariantValuePair> Decide(DecisionProject decisionProject)
        {
            VariantsNumber = decisionProject.Variants.Count;
            CriterionsNumber = decisionProject.Criterions.Count;
            // Minimising criteria are converted first, so the ideal and basal variants below can
            // both be taken as if every criterion were maximised.
            MaximizingMatrix = ConvertToMaximizing(decisionProject.Variants, decisionProject.Criterions);
            StandardizeWeightsOfCriterions = WeightProcessor.StandardizeWeightsOfCriterions(decisionProject.Criterions);
            LogWrite("TopsisMethod: Standardized criterions", StandardizeWeightsOfCriterions);
            WeightedMatrixW = GetWeightedMatrix();
            LogWrite("TopsisMethod: Matrix W", WeightedMatrixW);
            // The ideal and basal solutions are taken from matrix W, after weighting, so the
            // distances below are measured in the same weighted space.
            List <CriterionValuePair> idealSolution = GetIdealVariant(WeightedMatrixW);
            List <CriterionValuePair> basalSolution = GetBasalVariant(WeightedMatrixW);
            List<VariantValuePair> distanceDPlus = GetDistances(idealSolution);
            List<VariantValuePair> distanceDMinus = GetDistances(basalSolution);
            LogWrite("TopsisMethod: Distance D +", distanceDPlus);
            LogWrite("TopsisMethod: Distance D -", distanceDMinus);
            List<VariantValuePair> relativeIndex = GetRelativeIndex(distanceDPlus, distanceDMinus);
            // Sorting ascending and then reversing puts the highest relative index, the variant
            // nearest the ideal, first.
            relativeIndex.Sort(delegate (VariantValuePair v1, VariantValuePair v2) { return v1.CompareTo(v2); });
            relativeIndex.Reverse();
            LogWrite("TopsisMethod: Sorted variants", relativeIndex);

            return relativeIndex;
        }

        /// <summary>
        /// Calculates Relative Indexes for Variants
        /// </summary>
        /// <returns>List of Variants with Relative Index Value</returns>
        private static List<VariantValuePair> GetRelativeIndex(List<VariantValuePair> distanceDPlus, List<VariantValuePair> distanceDMinus)
        {
            List<VariantValuePair> relativeIndex = new List<VariantValuePair>();

            for (int i = 0; i < VariantsNumber; i++)
            {
                // Gives D- / (D+ + D-), which lies between 0 and 1. For example, D+ = 0.1 and D- =
                // 0.3 give 0.75. It is NaN when both distances are zero, which happens when a
                // variant is both ideal and basal.
                double value = distanceDMinus[i].Value / (distanceDPlus[i].Value + distanceDMinus[i].Value);
                // Both distance lists were built in WeightedMatrixW order, so index i refers to
                // the same variant in all three lists.
                relativeIndex.Add(new VariantValuePair(WeightedMatrixW[i], Math.Round(value, 8)));
            }

            return relativeIndex;
        }

        /// <summary>
        /// Calculates Euclidean Distance of Variants from provided Ideal or Basal Variants.
        /// </summary>
        /// <param name="variant">Used Ideal or Basal variant, containing CriterionValuePairs, that has Ordinal
        /// Number consistent with the Index in the List property.</param>
        /// <returns>List of Variants and their Distance values</returns>
        private static List<VariantValuePair> GetDistances(List<CriterionValuePair> variant)
        {
            List<VariantValuePair> distances = new List<VariantValuePair>();
            for (int i = 0; i < VariantsNumber; i++)
            {
                double value = 0;
                for (int j = 0; j < CriterionsNumber; j++)
                    value += Math.Pow(WeightedMatrixW[i].Criterions[j].Value - variant[j].Value, 2);
                value = Math.Sqrt(value);
                distances.Add(new VariantValuePair(WeightedMatrixW[i].Clone(), Math.Round(value, 8)));
            }

            return distances;
        }

        /// <summary>
        /// Calculates Weighted matrix W used in TOPSIS method calculation.
        /// </summary>
        /// <returns>List of Variants containing CriterionValuePairs that has values in Matrix W.</returns>
        private static List<Variant> GetWeightedMatrix()
        {
            // Works on clones so that MaximizingMatrix stays intact, because GetDenominators still
            // reads it.
            List<Variant> maximizingVariants = MaximizingMatrix.ConvertAll(variant => variant.Clone());
            List<CriterionValuePair> denominators = GetDenominators();

            for (int i = 0; i < CriterionsNumber; i++)
                for (int j = 0; j < VariantsNumber; j++)
                {
                    double value = maximizingVariants[j].Criterions[i].Value;
                    // Vector normalisation times the standardized weight. For example, with a
                    // column of 3 and 4 the denominator is 5, so a value of 3 with weight 0.5
                    // becomes 0.3.
                    maximizingVariants[j].Criterions[i].Value =
                       Math.Round((value / denominators[i].Value) * StandardizeWeightsOfCriterions[i].Value, 8);
                }

            return maximizingVariants;
        }

        /// <summary>
        /// Calculates denominators used in deriving Matrix W values.
        /// </summary>
        /// <returns>List of Key CriterionValuePairs that has calculated denominators stored</returns>
        private static List<CriterionValuePair> GetDenominators()
        {
            List<CriterionValuePair> denominators = new List<CriterionValuePair>();

            for (int i = 0; i < CriterionsNumber; i++)
            {
                double value = 0;
                for (int j = 0; j < VariantsNumber; j++)
                    value += Math.Pow(MaximizingMatrix[j].Criterions[i].Value, 2);
                // The key is taken from the first variant, so at least one variant is required. A
                // column that is all zeros gives a denominator of 0.
                denominators.Add(new CriterionValuePair(MaximizingMatrix[0].Criterions[i].Key.Clone(), Math.Sqrt(value)));
            }

            return denominators;
        }
    }
}
