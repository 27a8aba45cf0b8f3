namespace DecisionSupportSystemLibrary
{
    /// <summary>
    /// Contains Minimizing and Maximizing types of a Criterion.
    /// </summary>
    [System.Serializable]
    public enum CriterionType
    {
        /// <summary>
        /// Larger values are better. Criteria of the other type are converted to this one before
        /// scoring.
        /// </summary>
        MAXIMIZING,
        MINIMIZING
    }
}
