/*
 * Sets up projects through DecisionProjectController and checks the rules it keeps. Each criterion
 * gives every variant a pair with value 0, kept in criterion order, whether the variants come
 * before or after it. Empty or duplicate titles are refused, and so are negative weights and
 * weights above what the rating scale allows. Removing a criterion drops its pairs from every
 * variant, deciding needs at least one criterion, at least one variant and no zero weight, and a
 * reset leaves an empty project with rating scale 10.
 */
using DecisionSupportSystemLibrary;
using DecisionSupportSystemLibrary.Exceptions;
using GUI;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Setting up a project through DecisionProjectController, as the form does.
    /// </summary>
    public class ProjectTests
    {
        [Fact]
        public void AddCriterionAppendsAZeroPairToEveryVariantAlreadyThere()
        {
            var controller = new DecisionProjectController();
            controller.AddVariant("A");
            controller.AddVariant("B");

            // The criterion is added after the variants, so it must reach variants that already
            // exist.
            controller.AddCriterion("Price", CriterionType.MINIMIZING, 5);

            Assert.Equal("Price", Assert.Single(controller.DecisionProject.Criterions).Title);
            Assert.All(controller.DecisionProject.Variants, variant =>
            {
                CriterionValuePair pair = Assert.Single(variant.Criterions);
                Assert.Equal(("Price", 0.0), (pair.Key.Title, pair.Value));
            });
        }

        [Fact]
        public void AddCriterionRefusesEmptyTitleNegativeOrTooHeavyWeightAndDuplicates()
        {
            var controller = new DecisionProjectController();
            controller.AddCriterion("Price", CriterionType.MINIMIZING, 5);

            // An empty title, weight -1, weight 15 under the default scale and the duplicate title
            // "Price" are each refused.
            Assert.Throws<DecisionProjectException>(() => controller.AddCriterion("", CriterionType.MAXIMIZING, 1));
            Assert.Throws<DecisionProjectException>(() => controller.AddCriterion("Power", CriterionType.MAXIMIZING, -1));
            Assert.Throws<DecisionProjectException>(() => controller.AddCriterion("Power", CriterionType.MAXIMIZING, 15));
            Assert.Throws<DecisionProjectException>(() => controller.AddCriterion("Price", CriterionType.MAXIMIZING, 1));
            // No refused call leaves a criterion behind.
            Assert.Single(controller.DecisionProject.Criterions);

            // Raising the scale to 20 makes weight 15 acceptable.
            controller.DecisionProject.RatingScale = 20;
            controller.AddCriterion("Power", CriterionType.MAXIMIZING, 15);
            Assert.Equal(2, controller.DecisionProject.Criterions.Count);
        }

        [Fact]
        public void AddVariantGivesAZeroPairForEachCriterionInOrderAndRefusesEmptyOrDuplicateTitles()
        {
            var controller = new DecisionProjectController();
            controller.AddCriterion("Price", CriterionType.MINIMIZING, 5);
            controller.AddCriterion("Power", CriterionType.MAXIMIZING, 3);

            controller.AddVariant("A");

            Variant variant = Assert.Single(controller.DecisionProject.Variants);
            // The pairs follow the order in which the criteria were added: Price, then Power.
            Assert.Equal(new[] { "Price", "Power" }, variant.Criterions.Select(pair => pair.Key.Title));
            Assert.All(variant.Criterions, pair => Assert.Equal(0.0, pair.Value));
            Assert.Throws<DecisionProjectException>(() => controller.AddVariant(""));
            // A second "A" is refused, so the project still holds only one variant.
            Assert.Throws<DecisionProjectException>(() => controller.AddVariant("A"));
            Assert.Single(controller.DecisionProject.Variants);
        }

        [Fact]
        public void ValuesSetOnAVariantsPairsAreWhatTheMethodsRead()
        {
            var controller = new DecisionProjectController();
            controller.AddCriterion("Power", CriterionType.MAXIMIZING, 1);
            controller.AddVariant("A");
            controller.AddVariant("B");

            // The variant grid edits the pair objects themselves; the lookup goes by title.
            var power = new Criterion("Power", CriterionType.MAXIMIZING);
            // A gets 50 and B gets 90 through a criterion object that is not the project's own.
            controller.DecisionProject.Variants[0].GetValuePairOfCriterion(power).Value = 50;
            controller.DecisionProject.Variants[1].GetValuePairOfCriterion(power).Value = 90;

            // Power is maximizing, so B with 90 ranks above A with 50, showing the method read the
            // values set through those pairs.
            Assert.Equal(new[] { "B", "A" }, controller.DecideLexicographic().Select(variant => variant.Title));
            Assert.Throws<DecisionProjectException>(() =>
                controller.DecisionProject.Variants[0].GetValuePairOfCriterion(new Criterion("Price", CriterionType.MINIMIZING)));
        }

        [Fact]
        public void RemoveCriterionTakesItsPairsOutOfEveryVariant()
        {
            var controller = new DecisionProjectController();
            controller.AddCriterion("Price", CriterionType.MINIMIZING, 5);
            controller.AddCriterion("Power", CriterionType.MAXIMIZING, 3);
            controller.AddVariant("A");
            controller.AddVariant("B");

            // Removal goes by title.
            controller.RemoveCriterion("Price");

            Assert.All(controller.DecisionProject.Variants, variant =>
                Assert.Equal("Power", Assert.Single(variant.Criterions).Key.Title));
        }

        [Fact]
        public void DecideRefusesAProjectWithoutCriteriaOrVariantsOrWithAZeroWeight()
        {
            var controller = new DecisionProjectController();
            controller.AddVariant("A");
            // One variant but no criterion is refused.
            Assert.Throws<DecisionProjectException>(() => controller.DecideTopsis());

            var noVariants = new DecisionProjectController();
            noVariants.AddCriterion("Price", CriterionType.MINIMIZING, 5);
            // One criterion but no variant is refused.
            Assert.Throws<DecisionProjectException>(() => noVariants.DecideOreste());

            // AddCriterion accepts weight 0; only deciding refuses it, and with
            // DecisionProcessesException, not the controller's DecisionProjectException.
            controller.AddCriterion("Price", CriterionType.MINIMIZING, 0);
            Assert.Throws<DecisionProcessesException>(() => controller.DecideWSA());
        }

        [Fact]
        public void ResetDecisionProjectLeavesAnEmptyProjectWithRatingScale10()
        {
            // Starts from a filled project with scale 20 and a weight-15 criterion, so each field
            // the reset clears holds a value other than its reset value.
            var controller = new DecisionProjectController(new DecisionProject("Car", "Buying a car", 20));
            controller.AddCriterion("Price", CriterionType.MINIMIZING, 15);
            controller.AddVariant("A");

            controller.ResetDecisionProject();

            DecisionProject project = controller.DecisionProject;
            // Title and description go back to null and the scale to 10.
            Assert.Equal(((string)null, (string)null, 10), (project.Title, project.Description, project.RatingScale));
            Assert.Empty(project.Criterions);
            Assert.Empty(project.Variants);
        }
    }
}
