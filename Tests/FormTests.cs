/*
 * Drives the main window the way a user would, by setting text, clicking buttons, editing grid
 * cells and pressing Delete, then checks both the controls and the DecisionProject behind the
 * form's controller. Private controls and the controller are reached through reflection by field
 * and property name. ShowCarProject builds the two-criterion, two-variant project that several
 * tests start from, and EditCell pushes one value through a grid's editing control. The assembly
 * attribute turns off parallel runs of test collections, so these windows never run at the same
 * time as other tests.
 */
using DecisionSupportSystemLibrary;
using GUI;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the real main window, resources and all; needs a display (Xvfb where there is none).
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Handle on the form's non-public DecisionController property: GetValue returns the
        /// controller the form currently holds, and SetValue swaps in another one. A misspelt name
        /// makes GetProperty return null, so every later use would throw NullReferenceException.
        /// </summary>
        private static readonly PropertyInfo Controller =
            typeof(DecisionSupportSystem).GetProperty("DecisionController", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Reads a private instance field of the form by its exact name and casts it to T; a wrong
        /// name fails with NullReferenceException and a wrong T with InvalidCastException.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return (T)typeof(DecisionSupportSystem).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void MainWindowStartsWithItsMenusAndGroupsEnabledByATitle()
        {
            using (var form = new DecisionSupportSystem())
            {
                var menu = Field<MenuStrip>(form, "mainMenuBar");
                // Menu texts keep the ampersand that marks each item's access key.
                Assert.Equal(new[] { "&File", "&Help" }, new[] { menu.Items[0].Text, menu.Items[1].Text });
                // A non-null image shows that the menu icon was loaded from the form's resources.
                Assert.NotNull(Field<ToolStripMenuItem>(form, "newToolStripMenuItem").Image);
                Assert.False(Field<GroupBox>(form, "groupBoxCriterion").Enabled);

                // The form is never shown in this test; setting the title alone is what enables
                // the three groups checked next.
                Field<TextBox>(form, "textBoxProjectTitle").Text = "Car";

                Assert.True(Field<GroupBox>(form, "groupBoxCriterion").Enabled);
                Assert.True(Field<GroupBox>(form, "groupBoxVariant").Enabled);
                Assert.True(Field<GroupBox>(form, "groupBoxResults").Enabled);

                // The rating scale box's text reaches the project as the integer 20 right away,
                // with no button pressed.
                Field<TextBox>(form, "textBoxRatingScale").Text = "20";
                var controller = (DecisionProjectController)Controller.GetValue(form);
                Assert.Equal(("Car", 20), (controller.DecisionProject.Title, controller.DecisionProject.RatingScale));
            }
        }

        /// <summary>
        /// Shows the form and fills in project "Car" with criteria Price (weight 5) and Power
        /// (weight 3), then variants A and B, through the form's own boxes and buttons.
        /// </summary>
        private static DecisionProject ShowCarProject(Form form)
        {
            // The form is shown first so that the PerformClick calls below act on visible buttons.
            form.Show();
            // The title goes in first because, until it is set, the criterion and variant groups
            // stay disabled.
            Field<TextBox>(form, "textBoxProjectTitle").Text = "Car";
            foreach (var (title, weight) in new[] { ("Price", "5"), ("Power", "3") })
            {
                Field<TextBox>(form, "textBoxCriterionTitle").Text = title;
                // The weight is typed as text, as the user would enter it, and the form parses it.
                Field<TextBox>(form, "textBoxCriterionWeight").Text = weight;
                Field<Button>(form, "buttonAddCriterion").PerformClick();
            }
            foreach (string title in new[] { "A", "B" })
            {
                Field<TextBox>(form, "textBoxVariantsTitle").Text = title;
                Field<Button>(form, "buttonAddVariant").PerformClick();
            }
            // Returns the live project object, so later assertions see every change made through
            // the form.
            return ((DecisionProjectController)Controller.GetValue(form)).DecisionProject;
        }

        /// <summary>
        /// Types text into a cell through the grid's own editing control and ends the edit.
        /// </summary>
        private static void EditCell(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // Passing true selects the cell's whole text, so the new text replaces the old; if the
            // edit cannot start, EditingControl is null and the next line throws.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Ending the edit commits the value and runs the grid's validation and commit
            // handlers, the same path a user's edit takes.
            grid.EndEdit();
        }

        [Fact]
        public void NewAfterChoosingAVariantLeavesAnEmptyProjectOnThePlaceholder()
        {
            using (var form = new DecisionSupportSystem())
            {
                ShowCarProject(form);
                var variants = Field<ComboBox>(form, "comboBoxVariants");
                // Index 2 is variant B: index 0 is the "--- All Variants ---" placeholder and A is
                // at index 1.
                variants.SelectedIndex = 2;

                Field<ToolStripMenuItem>(form, "newToolStripMenuItem").PerformClick();

                // After New, the combo holds only the placeholder, selected, and the title box is
                // empty.
                Assert.Equal("--- All Variants ---", variants.SelectedItem);
                Assert.Single(variants.Items);
                Assert.Equal("", Field<TextBox>(form, "textBoxProjectTitle").Text);
            }
        }

        [Fact]
        public void OpenedProjectKeepsAndShowsItsDescriptionAndRatingScale()
        {
            using (var form = new DecisionSupportSystem())
            {
                form.Show();
                // These old values are overwritten by the opened project; if any of them leaked
                // back, the assertions below would fail.
                Field<TextBox>(form, "textBoxProjectTitle").Text = "Old";
                Field<TextBox>(form, "textBoxProjectDescription").Text = "Old description";
                Field<TextBox>(form, "textBoxRatingScale").Text = "30";
                var opened = new DecisionProject("Car", "Buying a car", 20);

                // What Open does once the file is read.
                Controller.SetValue(form, new DecisionProjectController(opened));
                // InitializeProject copies the controller's project into the boxes.
                typeof(DecisionSupportSystem).GetMethod("InitializeProject", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                // The opened project still holds its own description and scale, so filling the
                // boxes did not write the old text back into it.
                Assert.Equal(("Buying a car", 20), (opened.Description, opened.RatingScale));
                Assert.Equal("Car", Field<TextBox>(form, "textBoxProjectTitle").Text);
                Assert.Equal("Buying a car", Field<TextBox>(form, "textBoxProjectDescription").Text);
                Assert.Equal("20", Field<TextBox>(form, "textBoxRatingScale").Text);
            }
        }

        [Fact]
        public void RenamingAVariantInTheAllVariantsGridRenamesItInTheCombo()
        {
            using (var form = new DecisionSupportSystem())
            {
                var project = ShowCarProject(form);

                // Row 1 is variant B, since ShowCarProject added A and then B.
                EditCell(Field<DataGridView>(form, "dataGridViewVariants"), 1, "Title", "C");
                // Lets any queued work, such as refreshing the combo, run before the assertions.
                Application.DoEvents();

                Assert.Equal("C", project.Variants[1].Title);
                var variants = Field<ComboBox>(form, "comboBoxVariants");
                // Combo index 2 is B's slot after the placeholder, now shown as C.
                Assert.Equal("C", variants.GetItemText(variants.Items[2]));
            }
        }

        [Fact]
        public void RefusedGridEditsLeaveTheProjectAsItWas()
        {
            using (var form = new DecisionSupportSystem())
            {
                var project = ShowCarProject(form);
                // Closes each error box once it shows, as a user pressing OK would.
                var timer = new Timer { Interval = 200 };
                // Each error box is modal, so this tick runs inside that box's own message loop
                // and can close it.
                timer.Tick += (sender, e) =>
                {
                    // The open forms are copied into a list first, because closing a form changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                    {
                        open.Close();
                    }
                };
                timer.Start();

                var criteria = Field<DataGridView>(form, "dataGridViewCriterions");
                // Row 1 is Power; the form refuses weight 50 with an error box.
                EditCell(criteria, 1, "Weight", "50");
                // Escape, as the user presses after OK.
                criteria.CancelEdit();
                criteria.EndEdit();
                // "Price" is already the title of row 0, so renaming Power to it is refused.
                EditCell(criteria, 1, "Title", "Price");
                criteria.CancelEdit();
                criteria.EndEdit();
                // "A" is already the title of variant row 0, so renaming B to it is refused.
                EditCell(Field<DataGridView>(form, "dataGridViewVariants"), 1, "Title", "A");
                timer.Stop();

                // All three refused edits leave Power's weight 3, its title and B's title
                // unchanged in the project.
                Assert.Equal(3, project.Criterions[1].Weight);
                Assert.Equal("Power", project.Criterions[1].Title);
                Assert.Equal("B", project.Variants[1].Title);
            }
        }

        [Fact]
        public void DeleteKeyTakesACriterionOutOfEveryVariantAndAVariantOutOfTheCombo()
        {
            using (var form = new DecisionSupportSystem())
            {
                var project = ShowCarProject(form);
                // As Mono processes the key: OnKeyDown raises KeyDown, then deletes the selected rows.
                void PressDelete(DataGridView grid)
                {
                    // Row 0 is made both current and selected so that the delete acts on Price in
                    // the criterion grid and on A in the variant grid.
                    grid.CurrentCell = grid.Rows[0].Cells["Title"];
                    grid.Rows[0].Selected = true;
                    // OnKeyDown is protected, so it is called through reflection.
                    typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
                }

                PressDelete(Field<DataGridView>(form, "dataGridViewCriterions"));
                PressDelete(Field<DataGridView>(form, "dataGridViewVariants"));
                Application.DoEvents();

                Assert.Equal("Power", project.Criterions.Single().Title);
                // Removing Price from the project also removes its pair from B, the only variant
                // left.
                Assert.Equal("Power", project.Variants.Single().Criterions.Single().Key.Title);
                var variants = Field<ComboBox>(form, "comboBoxVariants");
                // A is gone from the combo, leaving the placeholder and B.
                Assert.Equal(new[] { "--- All Variants ---", "B" }, variants.Items.Cast<object>().Select(variants.GetItemText));
            }
        }
    }
}
