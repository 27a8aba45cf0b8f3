using DecisionSupportSystemLibrary.Exceptions;
using System;
using System.Collections.Generic;

namespace DecisionSupportSystemLibrary
{
    /// <summary>
    /// Provides information about variant
    /// </summary>
    [Serializable]
    public class Variant:ICloneable<Variant>
    {
        private string title;

        /// <summary>
        /// Gets or sets the title of variant
        /// </summary>
        public string Title 
        {
            get => title;
            set
            {
                if (value != string.Empty)
                {
                    title = value;
                }
                else
                {
                    throw new DecisionProjectException("Title cannot be empty string!");
                }
            } 
        }

        /// <summary>
        /// Gets or sets the list of criterions
        /// </summary>
        public List<CriterionValuePair> Criterions { get; set; }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="title">Title of Variant</param>
        /// <param name="criterions">List of criterions of Variant</param>
        /// <exception cref="DecisionProjectException"></exception>
        public Variant(string title, List<CriterionValuePair> criterions = null)
        {
            // Only the empty string is rejected; a null title is accepted.
            if (title != string.Empty)
            {
                this.title = title;
                if (criterions == null)
                {
                    Criterions = new List<CriterionValuePair>();
                }
                else
                {
                    // The caller's list is kept by reference, not copied, so later changes to it
                    // show up here.
                    Criterions = criterions;
                }
            }
            else
            {
                throw new DecisionProjectException("Title cannot be empty string!");
            }
        }

        /// <summary>
        /// Adds criterion into Criterions
        /// </summary>
        /// <param name="criterion">Instance of Criterion</param>
        /// <exception cref="DecisionProjectException"></exception>
        public void AddCriterion(Criterion criterion)
        {
            // New pairs start at value 0 and go at the end of the list. The order therefore
            // follows the order in which criterions were added.
            if (criterion != null)
            {
                Criterions.Add(new CriterionValuePair(criterion, 0.0));
            }
            else
            {
                throw new DecisionProjectException("Criterion cannot be null!");
            }
        }

        /// <summary>
        /// Returns CriterionValuePair with Criterion key equal to parameter criterion
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns>CriterionValuePair with Criterion key equal to parameter criterion</returns>
        /// <exception cref="DecisionProjectException"></exception>
        public CriterionValuePair GetValuePairOfCriterion(Criterion criterion)
        {
            if (criterion != null)
            {
                foreach (var item in Criterions)
                {
                    // Matches by title, not by reference, so cloned criterion keys still find
                    // their pair.
                    if (item.Key.Title == criterion.Title)
                    {
                        return item;
                    }
                }

                // Reached when no pair has this title, for example after RemoveCriterion.
                throw new DecisionProjectException($"Criterion: {criterion.Title} does not exist!");
            }
            else
            {
                throw new DecisionProjectException("Criterion cannot be null!");
            }
        }

        public Variant Clone()
        {
            List<CriterionValuePair> criterions = new List<CriterionValuePair>();
            foreach (var item in Criterions)
            {
                criterions.Add(item.Clone());
            }
            // Builds a new list of cloned pairs, so changing the clone's values leaves the
            // original unchanged.
            return new Variant(title, criterions);
        }
    }
}
