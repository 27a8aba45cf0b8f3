/*
 * Pairs a variant with a score; ordering compares scores only, in ascending order, and cloning
 * deep-copies the variant.
 */
using System;

namespace DecisionSupportSystemLibrary
{
    [Serializable]
    public class VariantValuePair:IComparable<VariantValuePair>, ICloneable<VariantValuePair>
    {
        public Variant Key { get; set; }

        public double Value { get; set; }

        public VariantValuePair(Variant key, double value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// Throws NullReferenceException when other is null; equal scores compare as 0.
        /// </summary>
        public int CompareTo(VariantValuePair other)
        {
                return  Value.CompareTo(other.Value);
        }

        public VariantValuePair Clone()
        {
            return new VariantValuePair(Key.Clone(), Value);
        }
    }
}
