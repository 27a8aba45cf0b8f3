/*
 * Ranks variants by combining rank matrices. Decide stores its inputs in static properties and
 * then runs fixed steps, each reading the previous step's ComputationalMatrix. Criterion weights
 * become ranks, converted variant values become per-criterion ranks, each cell is merged with its
 * criterion rank into a distance, all distances are ranked together, and row sums of those ranks
 * give each variant's score. Results are sorted ascending by score, so lower sums come first.
 */
using DecisionSupportSystemLibrary.LogWriter;
using System;
using System.Collections.Generic;

namespace DecisionSupportSystemLibrary.DecisionProcesses
{
    public static class OresteMethod
    {
        /// <summary>
        /// Exponent of the power mean in GetMatrixD; Decide overwrites it on every call, with a
        /// default of 3.
        /// </summary>
        public static double ParameterR { get; set; }

        private static int CriterionsNumber { get; set; }

        private static int VariantsNumber { get; set; }

        private static List<Variant> ComputationalMatrix { get; set; }

        private static List<CriterionValuePair> StandardizedCriterions { get; set; }

        public static List<VariantValuePair> Decide(DecisionProject decisionProject, double parameterR = 3)
        {
            ParameterR = parameterR;
            CriterionsNumber = decisionProject.Criterions.Count;
            VariantsNumber = decisionProject.Variants.Count;

            StandardizedCriterions = WeightProcessor.StandardizeWeightsOfCriterions(decisionProject.Criterions);

            StandardizedCriterions = RankifyCriterionsWeights();
            LogWriter.LogWriter.LogWrite("OresteMethod: Rankify criterions", StandardizedCriterions);

            ComputationalMatrix = DecideMethodUtility.ConvertToMaximizing(decisionProject.Variants, decisionProject.Criterions);


            // Each step returns a fresh cloned matrix, and reassigning ComputationalMatrix is what
            // passes data to the next step; reordering these calls would feed a step the wrong
            // values.
            ComputationalMatrix = RankifyVariants();
            LogWriter.LogWriter.LogWrite("OresteMethod: Rankify variants", ComputationalMatrix);

            ComputationalMatrix = GetMatrixD();
            LogWriter.LogWriter.LogWrite("OresteMethod: Matrix D", ComputationalMatrix);

            ComputationalMatrix = RankifyMatrix();
            LogWriter.LogWriter.LogWrite("OresteMethod: Rankify matrix D", ComputationalMatrix);

            List<VariantValuePair> variants = GetSumsOfRows();
            variants.Sort((VariantValuePair v1, VariantValuePair v2) => v1.CompareTo(v2));
            LogWriter.LogWriter.LogWrite("OresteMethod: Sorted variants", variants);
            return variants;
        }

        /// <summary>
        /// Row i's score is the sum of its ranked distances over all criteria; the pairs refer to
        /// the ranked clones, not to the project's variants.
        /// </summary>
        private static List<VariantValuePair> GetSumsOfRows()
        {
            List<VariantValuePair> sums = new List<VariantValuePair>();
            for (int i = 0; i < VariantsNumber; i++)
            {
                double sum = 0;
                for (int j = 0; j < CriterionsNumber; j++)
                {
                    sum += ComputationalMatrix[i].Criterions[j].Value;
                }
                sums.Add(new VariantValuePair(ComputationalMatrix[i], sum));
            }
            return sums;
        }
        /// <summary>
        /// Ranks every cell against all VariantsNumber × CriterionsNumber cells at once, in
        /// ascending order, so the smallest distance gets rank 1 and tied cells take the average
        /// rank. Reads come from ComputationalMatrix while writes go to the clone, so earlier
        /// writes never change later counts. Example: cells 1, 2, 2, 3 get 1, 2.5, 2.5, 4.
        /// </summary>
        private static List<Variant> RankifyMatrix()
        {
            List<Variant> rankedMatrix = ComputationalMatrix.ConvertAll(variant => variant.Clone());
            for (int k = 0; k < CriterionsNumber; k++)
            {
                for (int i = 0; i < VariantsNumber; i++)
                {
                    int rank = 1;
                    int numberOfEqualValues = 1;
                    double currentValue = ComputationalMatrix[i].Criterions[k].Value;
                    for (int j = 0; j < CriterionsNumber; j++)
                    {
                        for (int m = 0; m < VariantsNumber; m++)
                        {
                            double newValue = ComputationalMatrix[m].Criterions[j].Value;
                            if (m != i || j != k)
                            {
                                if (newValue < currentValue)
                                    rank++;
                                if (newValue == currentValue)
                                    numberOfEqualValues++;
                            }
                        }
                    }
                    rankedMatrix[i].Criterions[k].Value = rank + (numberOfEqualValues - 1) / 2.0;
                }
            }
            return rankedMatrix;
    
        }

        /// <summary>
        /// Merges each variant rank r with its criterion rank c as ((r^R + c^R)/2)^(1/R); column j
        /// uses StandardizedCriterions[j]. Rounding to 8 places lets values that differ only beyond
        /// that point count as ties in RankifyMatrix. Example with R = 3: r = 2, c = 1 gives
        /// 4.5^(1/3) ≈ 1.651.
        /// </summary>
        private static List<Variant> GetMatrixD()
        {
            List<Variant> matrixD = ComputationalMatrix.ConvertAll(variant => variant.Clone());
            for (int i = 0; i < VariantsNumber; i++)
            {
                for (int j = 0; j < CriterionsNumber; j++)
                {
                    double value = Math.Pow(0.5 * Math.Pow(matrixD[i].Criterions[j].Value, ParameterR) + 0.5 * Math.Pow(StandardizedCriterions[j].Value, ParameterR), 1.0 / ParameterR);
                    matrixD[i].Criterions[j].Value = Math.Round(value, 8);
                }
            }
            return matrixD;
        }

        /// <summary>
        /// Rank 1 goes to the largest weight value; each strictly larger weight adds one, and tied
        /// weights share the average of their positions. Example: weights 0.5, 0.25, 0.25 give
        /// ranks 1, 2.5, 2.5.
        /// </summary>
        private static List<CriterionValuePair> RankifyCriterionsWeights()
        {
            List<CriterionValuePair> rankifiedCriterions = StandardizedCriterions.ConvertAll(criterion => criterion.Clone());
            for (int i = 0; i < CriterionsNumber; i++)
            {
                double rank = 1;
                double numberOfEqualRanks = 1;
                for (int j = 0; j < CriterionsNumber; j++)
                {
                    if (j != i && StandardizedCriterions[j].Value > StandardizedCriterions[i].Value)
                        rank++;
                    if (j != i && StandardizedCriterions[j].Value == StandardizedCriterions[i].Value)
                        numberOfEqualRanks++;
                }
                rankifiedCriterions[i].Value = rank + (numberOfEqualRanks - 1) / 2;
            }
            return rankifiedCriterions;
        }

        /// <summary>
        /// Uses the same tie-averaged ranking as the weights, applied per criterion column over the
        /// variants, with the largest value ranked 1; because minimizing columns were negated, the
        /// most favourable value ranks 1. Example: a column 5, 5, 3 becomes 1.5, 1.5, 3.
        /// </summary>
        private static List<Variant> RankifyVariants()
        {
            List<Variant> rankifiedVariants = ComputationalMatrix.ConvertAll(variant => variant.Clone());
            for (int k = 0; k < CriterionsNumber; k++)
            {
                for (int i = 0; i < VariantsNumber; i++)
                {
                    double rank = 1;
                    double numberOfEqualRanks = 1;
                    for (int j = 0; j < VariantsNumber; j++)
                    {
                        if (i != j && ComputationalMatrix[j].Criterions[k].Value > ComputationalMatrix[i].Criterions[k].Value)
                            rank++;
                        if (i != j && ComputationalMatrix[j].Criterions[k].Value == ComputationalMatrix[i].Criterions[k].Value)
                            numberOfEqualRanks++;
                    }
                    rankifiedVariants[i].Criterions[k].Value = rank + (numberOfEqualRanks - 1) / 2;
                }
            }
            return rankifiedVariants;
        }
    }
}
