/*
 * Scores variants by a weighted sum of criterion values, each rescaled between the basal and ideal
 * value of its criterion, and returns them highest score first. Decide fills static properties
 * (the counts, the matrix and the standardized weights) that the private helpers read, so the
 * helpers only work after Decide has set them. The matrix first holds maximizing-converted values.
 * Ideal and basal values are taken from it before GetMatrixR replaces it with matrix R.
 */
using System;
using System.Collections.Generic;

using static DecisionSupportSystemLibrary.DecisionProcesses.DecideMethodUtility;
using static DecisionSupportSystemLibrary.LogWriter.LogWriter;

namespace DecisionSupportSystemLibrary.DecisionProcesses
{
    public static class WeightedSumApproachMethod
    {
        private static List<Variant> WeightedMatrix { get; set; }
        private static List<CriterionValuePair> StandardizeWeightsOfCriterions { get; set; }
        private static int CriterionsNumber { get; set; }
        private static int VariantsNumber { get; set; }

        public static List<VariantValuePair> Decide(DecisionProject decisionProject)
        {
            CriterionsNumber = decisionProject.Criterions.Count;
            VariantsNumber = decisionProject.Variants.Count;
            WeightedMatrix = ConvertToMaximizing(decisionProject.Variants, decisionProject.Criterions);
            StandardizeWeightsOfCriterions = WeightProcessor.StandardizeWeightsOfCriterions(decisionProject.Criterions);
            LogWrite("WeightedSumApproachMethod: Standardized criterions", StandardizeWeightsOfCriterions);
            List<CriterionValuePair> idealVariant = GetIdealVariant(WeightedMatrix);
            List<CriterionValuePair> basalVariant = GetBasalVariant(WeightedMatrix);
            // GetMatrixR reads the maximizing values still held in WeightedMatrix before this
            // assignment swaps in matrix R.
            WeightedMatrix = GetMatrixR(idealVariant, basalVariant);
            LogWrite("WeightedSumApproachMethod: Matrix R", WeightedMatrix);
            List<VariantValuePair> variantList = GetWeightedSumApproach();
            // Sorting by VariantValuePair's own comparison and then reversing gives the opposite
            // of that order.
            variantList.Sort(delegate (VariantValuePair v1, VariantValuePair v2) { return v1.CompareTo(v2); });
            variantList.Reverse();
            LogWrite("WeightedSumApproachMethod: Sorted variants", variantList);

            return variantList;
        }

        /// <summary>
        /// Creates a list of variants and assigns their computed R values to them.
        /// </summary>
        /// <returns>List of Variants mapped to their calculated R values.</returns>
        private static List<VariantValuePair> GetWeightedSumApproach()
        {
            List<VariantValuePair> variantList = new List<VariantValuePair>();

            for (int i = 0; i < VariantsNumber; i++)
            {
                double value = 0;
                for (int j = 0; j < CriterionsNumber; j++)
                    value += StandardizeWeightsOfCriterions[j].Value * WeightedMatrix[i].Criterions[j].Value;
                variantList.Add(new VariantValuePair(WeightedMatrix[i], value));
            }

            return variantList;
        }

        private static List<Variant> GetMatrixR(List<CriterionValuePair> idealVariant, List<CriterionValuePair> basalVariant)
        {
            // Results are written into clones while the original matrix is still being read, so
            // every cell is computed from the maximizing values.
            List<Variant> variants = WeightedMatrix.ConvertAll(variant => variant.Clone());

            for (int i = 0; i < VariantsNumber; i++)
                for (int j = 0; j < CriterionsNumber; j++)
                {
                    double denominator = idealVariant[j].Value - basalVariant[j].Value;
                    // With ideal 10, basal 2 and value 6, the cell is (6 - 2) / 8 = 0.5, so the
                    // ideal value maps to 1 and the basal value to 0.
                    variants[i].Criterions[j].Value = Math.Round((WeightedMatrix[i].Criterions[j].Value - basalVariant[j].Value) / denominator, 8);
                }

            return variants;
        }
    }
}
