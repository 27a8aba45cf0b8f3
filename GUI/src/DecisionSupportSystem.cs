using DecisionSupportSystemLibrary;
using DecisionSupportSystemLibrary.LogWriter;
using DecisionSupportSystemLibrary.Exceptions;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace GUI
{
    /// <summary>
    /// Represents the main form of the Decision Support System application.
    /// This form serves as the user interface for creating, modifying, and analyzing decision projects.
    /// It includes controls for managing projects, criteria, variants, and results.
    /// </summary>
    public partial class DecisionSupportSystem : Form
    {
        private DecisionProjectController DecisionController { get; set; }

        public DecisionSupportSystem()
        {
            InitializeComponent();
            DecisionController = new DecisionProjectController();

            // This preselects the first method, so SelectedItem in ButtonDecide_Click is not null.
            comboBoxResultMethod.SelectedIndex = 0;

            InitializeProject();
            // The log file is emptied on every start, so it holds only the current session.
            ClearLoggingFile();
        }

        /// <summary>
        /// Clears the logging file in the application.
        /// </summary>
        private void ClearLoggingFile()
        {
            string loggedFile = LogWriter.Path + @"\Logged Information.txt";

            if (File.Exists(loggedFile))
            {
                File.WriteAllText(loggedFile, string.Empty);
            }
        }

        /// <summary>
        /// Enables or disables the form's components.
        /// </summary>
        /// <param name="enable">A boolean value indicating whether to enable or disable the form components.</param>
        private void SetEnablingComponents(bool enable)
        {
            groupBoxCriterion.Enabled = enable;
            groupBoxVariant.Enabled = enable;
            groupBoxResults.Enabled = enable;
        }

        /// <summary>
        /// Displays an error message in a message box.
        /// </summary>
        /// <param name="message">The error message to be displayed.</param>
        internal void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Initializes the user interface associated with the decision making project.
        /// </summary>
        private void InitializeProject()
        {
            // ResetComponents writes into the current project through TextChanged, so an opened
            // project's description and rating scale are read before it runs.
            string description = DecisionController.DecisionProject.Description;
            int ratingScale = DecisionController.DecisionProject.RatingScale;
            ResetComponents();

            textBoxProjectTitle.Text = DecisionController.DecisionProject.Title;
            textBoxProjectDescription.Text = description;
            textBoxRatingScale.Text = ratingScale.ToString();

            comboBoxCriterionType.DataSource = Enum.GetValues(typeof(CriterionType));

            UpdateVariantComboBox();

            InitializeDataGridViews();

            listViewResults.Items.Clear();
            listViewResults.Columns.Clear();

            dataGridViewCriterions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewVariants.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            dataGridViewCriterions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewVariants.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        /// <summary>
        /// Checks if the title is blank and allows user to make other progress
        /// </summary>
        private void TextBoxProjectTitle_TextChanged(object sender, EventArgs e)
        {
            // An empty title is never written to the project, so the project keeps its last
            // non-empty title while editing is disabled.
            if (textBoxProjectTitle.Text != string.Empty)
            {
                DecisionController.DecisionProject.Title = textBoxProjectTitle.Text;
                SetEnablingComponents(true);
            }
            else
            {
                SetEnablingComponents(false);
            }
                       
        }

        /// <summary>
        /// Resets all controls to their initial state.
        /// </summary>
        private void ResetComponents()
        {
            textBoxCriterionTitle.Clear();
            textBoxCriterionWeight.Clear();
            textBoxProjectDescription.Clear();
            // Clearing the title raises TextChanged, which disables the criterion, variant and
            // result groups. InitializeProject enables them again when it shows a title.
            textBoxProjectTitle.Clear();
            // Setting "10" goes through TextChanged to the track bar and, if its value differs,
            // into the current project's RatingScale.
            textBoxRatingScale.Text = "10";
            textBoxVariantsTitle.Clear();
        }

        /// <summary>
        /// Initializes the DataGridView controls for criteria and variants.
        /// </summary>
        private void InitializeDataGridViews()
        {
            InitializeDataGridViewVariants();
            InitializeDataGridViewCriterions();
        }

        /// <summary>
        /// Updates the project description based on the text in the associated text box.
        /// </summary>
        private void TextBoxProjectDescription_TextChanged(object sender, EventArgs e)
        {
            DecisionController.DecisionProject.Description = textBoxProjectDescription.Text;
        }

        /// <summary>
        /// Updates the rating scale based on the selected value from the associated track bar control.
        /// </summary>
        private void TrackBarRatingScale_ValueChanged(object sender, EventArgs e)
        {
            // ValueChanged fires for both slider moves and accepted text entries, so the project
            // scale always follows the track bar.
            DecisionController.DecisionProject.RatingScale = trackBarRatingScale.Value;
        }

        /// <summary>
        /// Updates the associated text box with the current value of the track bar control.
        /// </summary>
        private void TrackBarRatingScale_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only on user interaction. Writing the text box sends the same value
            // back to the track bar through TextChanged, which does not change it again.
            textBoxRatingScale.Text = trackBarRatingScale.Value.ToString();
        }

        /// <summary>
        /// Updates the rating scale based on the selected value from the associated text box control.
        /// </summary>
        private void TextBoxRatingScale_TextChanged(object sender, EventArgs e)
        {
            int value;
            // Assigning a Value outside the track bar's Minimum and Maximum would throw. Text that
            // is out of range or not numeric leaves the scale unchanged.
            if (int.TryParse(textBoxRatingScale.Text, out value) && value <= trackBarRatingScale.Maximum && value >= trackBarRatingScale.Minimum)
            {
                trackBarRatingScale.Value = value;
            }
        }

        /// <summary>
        /// Handles the CellValueChanged event of the DataGridView, updating the contents of other controls on the form.
        /// </summary>
        private void DataGridViewCriterions_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Each variant's grid rows mirror the criteria, so the variant view is rebuilt after
            // any criterion edit.
            ComboBoxVariants_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Deletes a criterion when its corresponding row is deleted from the DataGridView.
        /// </summary>
        private void DataGridViewCriterions_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The criterion is removed by title before the grid drops the row. Titles stay unique
            // because CellValidating rejects duplicates.
            DecisionController.RemoveCriterion(e.Row.Cells["Title"].Value.ToString());
            ComboBoxVariants_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Handles the Delete key in the DataGridView, deleting the selected criteria as UserDeletingRow does.
        /// </summary>
        private void DataGridViewCriterions_KeyDown(object sender, KeyEventArgs e)
        {
            // Mono deletes the selected rows without raising UserDeletingRow. It raises KeyDown
            // first, so the criteria leave the variants here.
            if (e.KeyCode == Keys.Delete && !dataGridViewCriterions.IsCurrentCellInEditMode)
            {
                foreach (DataGridViewRow row in dataGridViewCriterions.SelectedRows)
                {
                    DataGridViewCriterions_UserDeletingRow(sender, new DataGridViewRowCancelEventArgs(row));
                }
            }
        }

        /// <summary>
        /// Performs validation checks on the data entered by the user in the cells of the DataGridView.
        /// </summary>
        private void DataGridViewCriterions_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var cell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];

            switch (dataGridViewCriterions.Columns[e.ColumnIndex].Name)
            {
                case "Title":
                    if (e.FormattedValue.ToString() == "")
                    {
                        e.Cancel = true;
                        ShowErrorMessage("Title cannot be empty string!");
                    }
                    else if (e.FormattedValue.ToString() != cell.Value.ToString() && DecisionController.ExistsCriterion(e.FormattedValue.ToString()))
                    {
                        e.Cancel = true;
                        ShowErrorMessage("Criterion " + e.FormattedValue.ToString() + " already exists!");                       
                    }
                    break;
                case "Weight":
                    if (e.FormattedValue == null)
                    {
                        e.Cancel = true;
                        ShowErrorMessage("Weight cannot be null!");
                    }
                    else if (!double.TryParse(e.FormattedValue.ToString(), out double number) || number < 0 || number > DecisionController.DecisionProject.RatingScale)
                    {
                        e.Cancel = true;
                        ShowErrorMessage("Weight cannot be nagative number, has to be less than rating scale and has to be a number!");
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the Click event of the Add Criterion button, updating the project accordingly.
        /// </summary>
        private void ButtonAddCriterion_Click(object sender, EventArgs e)
        {
            try
            {
                // The weight starts at 0 and stays 0 when the weight box is left empty. The type
                // is parsed from the combo text, which lists the CriterionType names.
                Criterion criterion = new Criterion(textBoxCriterionTitle.Text,
                    (CriterionType)Enum.Parse(typeof(CriterionType), comboBoxCriterionType.Text), 0);

                if (textBoxCriterionWeight.Text != "")
                {
                    if (double.TryParse(textBoxCriterionWeight.Text, out double parsedValue))
                    {
                        criterion.Weight = parsedValue;
                    }
                    else
                    {
                        ShowErrorMessage("Weight has to be a number!");
                        return;
                    }
                }

                DecisionController.AddCriterion(criterion);

                ((BindingSource)dataGridViewCriterions.DataSource).ResetBindings(true);

                textBoxCriterionTitle.Text = string.Empty;
                textBoxCriterionWeight.Text = string.Empty;

                // This rebuilds the variant view so a selected variant shows the new criterion.
                ComboBoxVariants_SelectedIndexChanged(sender, e);
            }
            catch (DecisionProjectException ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Initializes a new DataGridView control for managing criteria.
        /// </summary>
        private void InitializeDataGridViewCriterions()
        {
            dataGridViewCriterions.DataSource = null;
            dataGridViewCriterions.Columns.Clear();

            DataGridViewComboBoxColumn comboBoxColumn = new DataGridViewComboBoxColumn
            {
                DataPropertyName = "Type",
                HeaderText = "Type",
                Name = "Type",
                DataSource = Enum.GetValues(typeof(CriterionType))
            };

            //nastavení zdroje
            BindingSource bindingSource = new BindingSource
            {
                DataSource = DecisionController.DecisionProject.Criterions,
            };
            dataGridViewCriterions.DataSource = bindingSource;

            //odstranění dvou stejných sloupečků "Type"
            dataGridViewCriterions.Columns.RemoveAt(1);
            dataGridViewCriterions.Columns.Add(comboBoxColumn);
            // The combo column was appended last, so index 2 is only correct while exactly two
            // bound columns remain. Setting DisplayIndex 1 moves it back into the removed column's
            // position.
            dataGridViewCriterions.Columns[2].DisplayIndex = 1;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the ComboBox for variants, 
        /// updating the displayed DataGridView accordingly.
        /// </summary>
        private void ComboBoxVariants_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitializeDataGridViewVariants();

            // Index 0 is always the "--- All Variants ---" placeholder string. Every other item is
            // an anonymous { VariantTitle, Variant } object, which is why dynamic is used to read
            // Variant.
            if (comboBoxVariants.SelectedIndex != 0)
            {
                Variant choosenVariant = ((dynamic)comboBoxVariants.SelectedItem).Variant;

                BindingSource bindingSource = new BindingSource
                {
                    DataSource = choosenVariant.Criterions,
                };
                dataGridViewVariants.DataSource = bindingSource;
                // Rows in a single variant's view map to its criteria and cannot be removed there.
                // InitializeDataGridViewVariants turns deletion back on for the all-variants view.
                dataGridViewVariants.AllowUserToDeleteRows = false;

                //přidání sloupečku Criterion, který zmizí, až uživatel zvolí All Variants
                DataGridViewTextBoxColumn textBoxColumn
                    = new DataGridViewTextBoxColumn { HeaderText = "Criterion", ReadOnly = true, DisplayIndex = 1 };
                dataGridViewVariants.Columns.Add(textBoxColumn);

                for (int i = 0; i < dataGridViewVariants.Rows.Count; i++)
                {
                    // Cells[0] holds the bound Criterion object, which is hidden at the end of
                    // this method. Cells[2] is the text column just added. This relies on the
                    // bound columns of a variant's criterion list keeping that order.
                    dataGridViewVariants.Rows[i].Cells[2].Value = ((Criterion)dataGridViewVariants.Rows[i].Cells[0].Value).Title;
                }

                dataGridViewVariants.Columns[0].Visible = false;
            }
        }

        /// <summary>
        /// Updates the ComboBox control for variants.
        /// </summary>
        private void UpdateVariantComboBox()
        {
            // Anonymous-type items compare by their property values. A rebuilt item with the same
            // title and the same Variant reference therefore matches the previous selection and is
            // reselected below. If the title changed, there is no match and the selection stays
            // on the placeholder.
            object selected = comboBoxVariants.SelectedItem;
            comboBoxVariants.Items.Clear();

            comboBoxVariants.DisplayMember = "VariantTitle";
            comboBoxVariants.ValueMember = "Variant";
                       
            comboBoxVariants.Items.Add("--- All Variants ---");
            // Setting index 0 raises SelectedIndexChanged, which rebuilds the variants grid as a
            // side effect.
            comboBoxVariants.SelectedIndex = 0;

            foreach (Variant v in DecisionController.DecisionProject.Variants)
            {
                comboBoxVariants.Items.Add(new { VariantTitle = v.Title, Variant = v});
            }

            if (selected != null && comboBoxVariants.Items.Contains(selected))
            {
                comboBoxVariants.SelectedItem = selected;
            }
        }

        /// <summary>
        /// Initializes a new DataGridView control for managing variants.
        /// </summary>
        private void InitializeDataGridViewVariants()
        {
            dataGridViewVariants.DataSource = null;
            dataGridViewVariants.Columns.Clear();

            dataGridViewVariants.AllowUserToDeleteRows = true;

            //nastavení zdroje
            BindingSource bindingSource = new BindingSource
            {
                DataSource = DecisionController.DecisionProject.Variants,
            };
            dataGridViewVariants.DataSource = bindingSource;
        }

        /// <summary>
        /// Handles the Click event of the Add Variant button, 
        /// updating the project and loaded DataGridView accordingly.
        /// </summary>
        private void ButtonAddVariant_Click(object sender, EventArgs e)
        {
            try
            {
                // Switching to the placeholder first means the grid shows the full variants list
                // when the new variant appears.
                comboBoxVariants.SelectedIndex = 0;
                if (textBoxVariantsTitle.Text != "")
                {
                    DecisionController.AddVariant(new Variant(textBoxVariantsTitle.Text));

                    InitializeDataGridViewVariants();
                    UpdateVariantComboBox();
                    
                    textBoxVariantsTitle.Text = string.Empty;
                }
                else
                {
                    ShowErrorMessage("Title cannot be empty string!");
                }                                              
            }
            catch (Exception ex) 
            {
                ShowErrorMessage(ex.Message);
            }                            
        }

        /// <summary>
        /// Triggers an update to the ComboBox displaying variants, 
        /// ensuring it reflects the current state of the variants in the decision-making project 
        /// when a value change occurs in a cell and "All Variants" option is selected.
        /// </summary>
        private void DataGridViewVariants_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only in the all-variants view can a variant title be edited, so the combo box is
            // rebuilt to show the new titles, once the grid has ended the edit.
            if (comboBoxVariants.SelectedIndex == 0)
            {
                BeginInvoke((MethodInvoker)UpdateVariantComboBox);
            }
        }

        /// <summary>
        /// Triggers an update to the ComboBox displaying variants, 
        /// ensuring it reflects the current state of the variants in the decision-making project 
        /// after a row is deleted and "All Variants" option is selected.
        /// </summary>
        private void DataGridViewVariants_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // A deleted variant must disappear from the selection combo as well.
            if (comboBoxVariants.SelectedIndex == 0)
            {
                UpdateVariantComboBox();
            }
        }

        /// <summary>
        /// Handles the Delete key in the DataGridView, updating the ComboBox as UserDeletedRow does.
        /// </summary>
        private void DataGridViewVariants_KeyDown(object sender, KeyEventArgs e)
        {
            // Mono deletes the selected rows without raising UserDeletedRow. It raises KeyDown
            // first, so the combo box is rebuilt once the rows are gone.
            if (e.KeyCode == Keys.Delete && !dataGridViewVariants.IsCurrentCellInEditMode)
            {
                BeginInvoke((MethodInvoker)(() => DataGridViewVariants_UserDeletedRow(sender, null)));
            }
        }

        /// <summary>
        /// Performs validation checks on the data entered by the user in the cells of the DataGridView.
        /// </summary>
        private void DataGridViewVariants_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var cell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];

            switch (dataGridViewVariants.Columns[e.ColumnIndex].Name)
            {
                case "Title":
                    if (e.FormattedValue.ToString() == "")
                    {
                        e.Cancel = true;
                        ShowErrorMessage("Title cannot be empty string!");
                    }
                    else if (e.FormattedValue.ToString() != cell.Value.ToString() && DecisionController.ExistsVariant(e.FormattedValue.ToString()))
                    {
                        e.Cancel = true;
                        ShowErrorMessage("Variant " + e.FormattedValue.ToString() + " already exists!");
                    }
                    break;
                case "Value":
                    if (e.FormattedValue == null || !double.TryParse(e.FormattedValue.ToString(), out double _))
                    {
                        e.Cancel = true;
                        ShowErrorMessage("Value cannot be null and has to be a number!");
                    }
                    break;               
            }
        }

        /// <summary>
        /// Handles the Click event of the Decide button, triggering decision-making based on the selected method.
        /// </summary>
        private void ButtonDecide_Click(object sender, EventArgs e)
        {
            // The string must match a designer item exactly. A name with no matching case leaves
            // only the "Variant" column and no rows.
            Decide(comboBoxResultMethod.SelectedItem.ToString());
        }

        /// <summary>
        /// Performs decision-making based on the selected method and updates the ListView control accordingly.
        /// </summary>
        private void Decide(string selectedMethod)
        {
            // Columns are rebuilt for every run because each method adds its own value column.
            listViewResults.Items.Clear();
            listViewResults.Columns.Clear();
            listViewResults.Columns.Add("Variant");

            try
            {
                if (selectedMethod != null)
                {
                    switch (selectedMethod)
                    {
                        case "Lexicographic Method":
                            // The lexicographic result is an ordered list with no score, so only
                            // titles are shown.
                            foreach (Variant variant in DecisionController.DecideLexicographic())
                            {
                                listViewResults.Items.Add(new ListViewItem(variant.Title));
                            }
                            break;
                        case "TOPSIS Method":
                            listViewResults.Columns.Add("Relative Index");
                            //Variant - relativ index
                            var topsisResults = DecisionController.DecideTopsis();
                            for (int i = 0; i < topsisResults.Count; i++)
                            {
                                var item = new ListViewItem(topsisResults[i].Key.Title);
                                // Rounding affects display only. For example, 0.1234567 shows as
                                // 0.12346.
                                item.SubItems.Add(Math.Round(topsisResults[i].Value, 5).ToString());
                                listViewResults.Items.Add(item);
                            }                            
                            break;
                        case "WSA Method":
                            listViewResults.Columns.Add("Weighted Sum");
                            //Variant - vážený součet
                            var wsaResults = DecisionController.DecideWSA();
                            for (int i = 0; i < wsaResults.Count; i++)
                            {
                                var item = new ListViewItem(wsaResults[i].Key.Title);
                                item.SubItems.Add(Math.Round(wsaResults[i].Value, 5).ToString());
                                listViewResults.Items.Add(item);
                            }
                            break;
                        case "ORESTE Method":
                            listViewResults.Columns.Add("Row Sum");
                            //Variant - řádkový součet
                            var oresteResults = DecisionController.DecideOreste();
                            for (int i = 0; i < oresteResults.Count; i++)
                            {
                                var item = new ListViewItem(oresteResults[i].Key.Title);
                                item.SubItems.Add(Math.Round(oresteResults[i].Value, 5).ToString());
                                listViewResults.Items.Add(item);
                            }
                            break;
                    }                  
                }

            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }

            // The second resize runs last and sizes columns so the header text fits.
            listViewResults.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewResults.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Handles the Click event of the New menu item, 
        /// resetting the decision project and updating the UI components to reflect the new project state.
        /// </summary>
        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DecisionController.ResetDecisionProject();
            InitializeProject();
        }

        /// <summary>
        /// Handles the Click event of the Open menu item, 
        /// allowing the user to select a file to import an existing decision project 
        /// and updating the UI components accordingly.
        /// </summary>
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Dat files (*.dat)|*.dat";
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    // The binder limits the types the file may create to the project's own types,
                    // basic values and generic collections.
                    binaryFormatter.Binder = new ProjectSerializationBinder();

                    using (var file = File.OpenRead(openFileDialog.FileName))
                    {
                        // The loaded project replaces the controller outright. InitializeProject
                        // must follow so the grids and combo boxes bind to the new project's
                        // lists, not the old ones.
                        DecisionController = new DecisionProjectController((DecisionProject)binaryFormatter.Deserialize(file));
                    }

                    InitializeProject();
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the Save As menu item, 
        /// allowing the user to select a file to export the current decision project.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Dat files (*.dat)|*.dat";
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    using (var file = File.Create(saveFileDialog.FileName))
                    {
                        // Only the project object graph is written, so a file can be read back
                        // through the binder above.
                        binaryFormatter.Serialize(file, DecisionController.DecisionProject);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the Exit menu item, 
        /// allowing the user to close the application.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Handles the Click event of the About menu item, displaying information about the application.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This application serves as a decision support system and is part of the practical part of the bachelor thesis.\n\nTato aplikace slouží jako systém pro podporu rozhodování a je součástí praktické části bakalářské práce.", "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Restricts the types that may be created when a project file is loaded
        /// to the project's own types, basic values and generic collections.
        /// </summary>
        private sealed class ProjectSerializationBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves each type named in a project file and lets it through only if IsAllowed
            /// accepts it. A name that cannot be resolved, or a type outside the allowed set,
            /// throws SerializationException, which ends the whole load.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);

                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type " + typeName + " is not allowed in a project file.");
                }

                return type;
            }

            /// <summary>
            /// Arrays are judged by their element type. Closed generics are judged by every type
            /// argument and then by their open definition. For example, List&lt;Criterion&gt;
            /// passes because Criterion is in the project assembly and List&lt;&gt; is in
            /// System.Collections.Generic.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }

                if (type.IsGenericType && !type.IsGenericTypeDefinition)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                        {
                            return false;
                        }
                    }

                    // The check continues on the open definition so that Nullable<> and
                    // BindingList<> below compare equal. A closed type such as Nullable<int> would
                    // never match typeof(Nullable<>).
                    type = type.GetGenericTypeDefinition();
                }

                // Anything from the assembly that defines DecisionProject is accepted, including
                // all of its nested and generic-argument types.
                if (type.Assembly == typeof(DecisionProject).Assembly)
                {
                    return true;
                }

                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid)
                    || type == typeof(Nullable<>))
                {
                    return true;
                }

                if (type.Namespace == "System.Collections.Generic" || type.Namespace == "System.Collections.ObjectModel")
                {
                    return true;
                }

                return type == typeof(System.ComponentModel.BindingList<>);
            }
        }
    }
}
