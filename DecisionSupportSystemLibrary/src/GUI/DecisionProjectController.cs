/*
 * Wraps one DecisionProject for the user interface, forwarding additions and existence checks to
 * it and running the decision methods on it. Every Decide call first checks that the project has
 * at least one criterion and one variant, throwing DecisionProjectException otherwise, and then
 * hands the whole project to the chosen static method. ResetDecisionProject replaces the project
 * with a fresh one.
 */
using DecisionSupportSystemLibrary;
using DecisionSupportSystemLibrary.DecisionProcesses;
using DecisionSupportSystemLibrary.Exceptions;
using System.Collections.Generic;

namespace GUI
{
    public class DecisionProjectController
    {
        public DecisionProject DecisionProject { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public DecisionProjectController()
        {
            DecisionProject = new DecisionProject();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="decisionProject">Instance of new DecisionProject</param>
        public DecisionProjectController(DecisionProject decisionProject)
        {
            DecisionProject = decisionProject;
        }

        /// <summary>
        /// Resets DecisionProject to new instance
        /// </summary>
        public void ResetDecisionProject()
        {
            // The parameterless project constructor sets RatingScale to 10, so an earlier scale is
            // not carried over.
            DecisionProject = new DecisionProject();
        }

        /// <summary>
        /// Decides using TopsisMethod
        /// </summary>
        /// <returns>Sorted list of VariantValuePair</returns>
        public List<VariantValuePair> DecideTopsis()
        {
            if (!CheckNeededInformation(out string message))
            {
                throw new DecisionProjectException(message);
            }
            return TopsisMethod.Decide(DecisionProject);
        }

        /// <summary>
        /// Decides using WeightedSumApproachMethod
        /// </summary>
        /// <returns>Sorted list of VariantValuePair</returns>
        public List<VariantValuePair> DecideWSA()
        {
            if (!CheckNeededInformation(out string message))
            {
                throw new DecisionProjectException(message);
            }
            return WeightedSumApproachMethod.Decide(DecisionProject);
        }

        /// <summary>
        /// Decides using LexicographicMethod
        /// </summary>
        /// <returns>Sorted list of Variant</returns>
        public List<Variant> DecideLexicographic()
        {
            if (!CheckNeededInformation(out string message))
            {
                throw new DecisionProjectException(message);
            }
            // Returns the cloned variants in maximizing form, so minimizing criterion values come
            // back negated.
            return LexicographicMethod.Decide(DecisionProject);
        }

        public List<VariantValuePair> DecideOreste()
        {
            if (!CheckNeededInformation(out string message))
            {
                throw new DecisionProjectException(message);
            }
            // Uses the method's default parameterR of 3.
            return OresteMethod.Decide(DecisionProject);
        }

        public void AddCriterion(string title, CriterionType type, double weight = 0.0)
        {
             // Criterion's constructor rejects an empty title or a negative weight before the
             // project checks the rating scale and duplicates.
             DecisionProject.AddCriterion(new Criterion(title, type, weight));
        }

        public void AddCriterion(Criterion criterion)
        {
            DecisionProject.AddCriterion(criterion);
        }

        /// <summary>
        /// Matches pairs by criterion title and removes them from each variant's list; the
        /// project's own Criterions list is not changed here.
        /// </summary>
        public void RemoveCriterion(string title)
        {
            foreach (var variant in DecisionProject.Variants)
            {
                for (int i = 0; i < variant.Criterions.Count; i++)
                {
                    if (variant.Criterions[i].Key.Title == title)
                    {
                        variant.Criterions.RemoveAt(i);
                    }
                }
            }
        }

        public bool ExistsCriterion(string title)
        {
           return DecisionProject.ExistsCriterion(title);
        }

        /// <summary>
        /// A null list gives the variant an empty one; DecisionProject.AddVariant then appends a
        /// zero-valued pair for each project criterion to whatever list was passed.
        /// </summary>
        public void AddVariant(string title, List<CriterionValuePair> criterions = null)
        {
            DecisionProject.AddVariant(new Variant(title, criterions));
        }

        public bool ExistsVariant(string title)
        {
           return DecisionProject.ExistsVariant(title);
        }

        public void AddVariant(Variant variant)
        {
            DecisionProject.AddVariant(variant);
        }

        /// <summary>
        /// Both counts must be non-zero; the message stays empty when the check passes.
        /// </summary>
        private bool CheckNeededInformation(out string message)
        {
            bool hasNeededInformation = true;
            message = "";
            if (DecisionProject.Criterions.Count == 0 || DecisionProject.Variants.Count == 0)
            {
                message += $"Number of criterions or variants is zero!";
                hasNeededInformation = false;
            }
            return hasNeededInformation;
        }
    }
}
