using DecisionSupportSystemLibrary.Exceptions;
using System;
using System.Collections.Generic;

namespace DecisionSupportSystemLibrary
{
    /// <summary>
    /// Project that manages decision process
    /// </summary>
    [Serializable]
    public class DecisionProject
    {
        /// <summary>
        /// Gets or sets title of project
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets description of DecisionProject
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets rating scale of Project
        /// </summary>
        public int RatingScale { get; set; }

        /// <summary>
        /// Selected criterions in project, array of classes Criterion
        /// </summary>
        public List<Criterion> Criterions { get; private set; }

        /// <summary>
        /// Selected variants in project, array of classes Variant
        /// </summary>
        public List<Variant> Variants { get; private set; }
        /// <summary>
        /// Unlike the parameterless constructor, RatingScale here is whatever the caller passes.
        /// </summary>
        public DecisionProject(string title, string description, int scale)
        {
            Title = title;
            Description = description;
            RatingScale = scale;
            Criterions = new List<Criterion>();
            Variants = new List<Variant>();
        }

        /// <summary>
        /// Constructor of creating DecisionProject
        /// </summary>
        public DecisionProject()
        {
            Criterions = new List<Criterion>();
            Variants = new List<Variant>();
            // Default upper bound for criterion weights.
            RatingScale = 10;
        }

        /// <summary>
        /// Adds Variant to existing project, if variant is null or already exists, exception is threw
        /// </summary>
        /// <param name="variant">Variant you want to add</param>
        public void AddVariant(Variant variant)
        {
            if (variant != null)
            {
                // Titles must be unique, and an empty title throws inside ExistsVariant.
                if(!ExistsVariant(variant.Title))
                {
                    // Every project criterion is appended to the variant with value 0. A variant
                    // built with its own pairs therefore gets these as well, after its existing
                    // ones.
                    Variants.Add(variant);
                    foreach (var item in Criterions)
                    {
                        variant.AddCriterion(item);
                    }
                }
                else
                {
                    throw new DecisionProjectException($"Variant {variant.Title} already exists!");
                }
            }
            else
            {
                throw new DecisionProjectException("Variant cannot be null!");
            }
        }

        /// <summary>
        /// Adds Criterion to existing project, if criterion's weight exceeds rating scale or it already exists, exception is threw
        /// </summary>
        /// <param name="criterion">Criterion you want to add</param>
        public void AddCriterion(Criterion criterion)
        {
            // Checked before the duplicate test, so an oversized weight is reported even for a
            // duplicate title.
            if(criterion.Weight <= RatingScale)
            {
                if (!ExistsCriterion(criterion.Title))
                {
                    // Appending to every variant keeps each variant's pair at index j aligned with
                    // Criterions[j], which the decide methods rely on.
                    Criterions.Add(criterion);
                    foreach (var variant in Variants)
                    {
                        variant.AddCriterion(criterion);
                    }
                }
                else
                {
                    throw new DecisionProjectException($"Criterion {criterion.Title} already exists!");
                }
            }
            else
            {
                throw new DecisionProjectException("Criterions weight cannot be greater than rating scale!");
            }
        }

        /// <summary>
        /// Checks if criterion exists
        /// </summary>
        /// <param name="title"></param>
        /// <returns>True if criterion exists in Criterions</returns>
        /// <exception cref="DecisionProjectException"></exception>
        public bool ExistsCriterion(string title)
        {
            // Comparison is ordinal and case-sensitive, and an empty title throws rather than
            // returning false.
            if (title != "")
            {
                foreach (var item in Criterions)
                {
                    if (title == item.Title)
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                throw new DecisionProjectException("Title cannot be empty string!");
            }
        }

        /// <summary>
        /// Checks if variant exists
        /// </summary>
        /// <param name="title"></param>
        /// <returns>True if variant exists in Variants</returns>
        /// <exception cref="DecisionProjectException"></exception>
        public bool ExistsVariant(string title)
        {
            if (title != "")
            {
                foreach (var item in Variants)
                {
                    if (title == item.Title )
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                throw new DecisionProjectException("Title cannot be empty string!");
            }
        }
    }
}
