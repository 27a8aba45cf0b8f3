/*
 * Helpers shared by the decision methods: one turns a variant matrix into all-maximizing form on
 * copies, and the other picks per-criterion extremes across variants. Both find a variant's pairs
 * by position, so every variant's Criterions list must follow the project's criterion order.
 */
using System;
using System.Collections.Generic;

namespace DecisionSupportSystemLibrary.DecisionProcesses
{
    public static class DecideMethodUtility
    {
        public static List<Variant> ConvertToMaximizing(List<Variant> variants, List<Criterion> criterions)
        {
           // Works on clones so the caller's variants keep their original signs; criterion j of
           // the project is matched to pair j of each variant. Example: a minimizing cost of 200
           // becomes -200, so a larger value is better in every column.
           List<Variant> convertedVariants = variants.ConvertAll(variant => variant.Clone());
            List<Criterion> criterionList = criterions.ConvertAll(criterion => criterion.Clone());
            for (int j = 0; j < criterionList.Count; j++)
            {
                if (criterionList[j].Type == CriterionType.MINIMIZING)
                {
                    for (int i = 0; i < convertedVariants.Count; i++)
                    {
                        double currentValue = convertedVariants[i].Criterions[j].Value;
                        convertedVariants[i].Criterions[j] = new CriterionValuePair(convertedVariants[i].Criterions[j].Key,
                                               currentValue * (-1));
                    }
                }
            }
            return convertedVariants;
        }

        public static List<CriterionValuePair> GetIdealVariant(List<Variant> variants)
        {
            return GetVariant(variants, (x, y) => x > y);
        }

        public static List<CriterionValuePair> GetBasalVariant(List<Variant> variants)
        {
            return GetVariant(variants, (x, y) => x < y);
        }

        private static List<CriterionValuePair> GetVariant(List<Variant> variants, Func<double, double, bool> func)
        {
            List<CriterionValuePair> criterions = new List<CriterionValuePair>();
            // Needs at least one variant, because an empty list throws at variants[0]. The
            // comparisons are strict, so on ties the earliest variant's pair is kept. The returned
            // pairs are the variants' own objects, not copies.
            for (int j = 0; j < variants[0].Criterions.Count; j++)
            {
                CriterionValuePair cvp = variants[0].Criterions[j];
                for (int i = 0; i < variants.Count; i++)
                {
                    CriterionValuePair currentCvp = variants[i].Criterions[j];
                    if (func(currentCvp.Value, cvp.Value))
                    {
                        cvp = currentCvp;
                    }
                }
                criterions.Add(cvp);
            }
            return criterions;
        }
    }
}
