/*
 * Pairs a criterion with a numeric value for one variant; cloning also copies the criterion, so a
 * clone shares no Criterion object with its source.
 */
using System;

namespace DecisionSupportSystemLibrary
{
    [Serializable]
    public class CriterionValuePair : ICloneable<CriterionValuePair>
    {
        public Criterion Key { get; set; }

        public double Value { get; set; }
        public CriterionValuePair(Criterion key, double value)
        {
            Key = key;
            Value = value;
        }

        public CriterionValuePair Clone()
        {
            return new CriterionValuePair(Key.Clone(), Value);
        }
    }
}
