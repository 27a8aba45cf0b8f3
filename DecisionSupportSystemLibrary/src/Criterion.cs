using DecisionSupportSystemLibrary.Exceptions;
using System;

namespace DecisionSupportSystemLibrary
{
    /// <summary>
    /// Provides methods and properties to create criterions
    /// </summary>
    [Serializable]
    public class Criterion : ICloneable<Criterion>
    {
        /// <summary>
        /// The backing field is set directly by the constructor, so the constructor repeats the
        /// setter's checks.
        /// </summary>
        private string title;
        private double weight;

        /// <summary>
        /// Gets or sets the title of Criterion
        /// </summary>
        public string Title
        {
            get => title;
            set
            {
                // Only the empty string is rejected; null passes this check.
                if (value != string.Empty)
                {
                    title = value;
                }
                else
                {
                    throw new DecisionProjectException($"Title cannot be empty string!");
                }
            }
        }

        /// <summary>
        /// Type of Criterion, using enum CriterionType
        /// </summary>
        public CriterionType Type { get; set; }

        /// <summary>
        /// Gets or sets the weight of the criterion
        /// </summary>
        public double Weight 
        { 
            get => weight;
            set
            {
                // Zero is allowed and is the default. The upper bound against RatingScale is
                // enforced only by DecisionProject.AddCriterion.
                if (value >= 0)
                {
                    weight = value;
                }
                else
                {
                    throw new DecisionProjectException($"Weight cannot be negative number!");
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="title">Title of Criterion</param>
        /// <param name="type">CriterionType</param>
        /// <param name="weight">Weight of Criterion</param>
        public Criterion(string title, CriterionType type, double weight = 0.0)
        {
            // Same rules as the Title and Weight setters: the title must not be empty and the
            // weight must not be negative.
            if (title != "")
            {
                if (weight >= 0.0)
                {
                    this.title = title;
                    Type = type;
                    this.weight = weight;

                }
                else
                {
                    throw new DecisionProjectException("Weight cannot be negative number!");
                }

            }
            else
            {
                throw new DecisionProjectException("Title cannot be empty!");
            }
        }

        public Criterion Clone()
        {
            // Returns a new instance, so variant clones do not share criterion objects with the
            // project.
            return new Criterion(title, Type, weight);
        }
    }
}
