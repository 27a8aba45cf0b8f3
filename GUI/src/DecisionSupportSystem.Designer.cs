namespace GUI
{
    partial class DecisionSupportSystem
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecisionSupportSystem));
            this.mainMenuBar = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxCriterion = new System.Windows.Forms.GroupBox();
            this.groupBoxCriterionOptions = new System.Windows.Forms.GroupBox();
            this.textBoxCriterionWeight = new System.Windows.Forms.TextBox();
            this.labelCriterionWeight = new System.Windows.Forms.Label();
            this.comboBoxCriterionType = new System.Windows.Forms.ComboBox();
            this.labelCriterionType = new System.Windows.Forms.Label();
            this.textBoxCriterionTitle = new System.Windows.Forms.TextBox();
            this.labelCriterionTitle = new System.Windows.Forms.Label();
            this.buttonAddCriterion = new System.Windows.Forms.Button();
            this.dataGridViewCriterions = new System.Windows.Forms.DataGridView();
            this.groupBoxProject = new System.Windows.Forms.GroupBox();
            this.textBoxRatingScale = new System.Windows.Forms.TextBox();
            this.trackBarRatingScale = new System.Windows.Forms.TrackBar();
            this.labelProjectRatingScale = new System.Windows.Forms.Label();
            this.textBoxProjectDescription = new System.Windows.Forms.TextBox();
            this.textBoxProjectTitle = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelProject = new System.Windows.Forms.Label();
            this.groupBoxVariant = new System.Windows.Forms.GroupBox();
            this.labelChoosenVariant = new System.Windows.Forms.Label();
            this.comboBoxVariants = new System.Windows.Forms.ComboBox();
            this.groupBoxVariantOptions = new System.Windows.Forms.GroupBox();
            this.buttonAddVariant = new System.Windows.Forms.Button();
            this.textBoxVariantsTitle = new System.Windows.Forms.TextBox();
            this.labelVariantsTitle = new System.Windows.Forms.Label();
            this.dataGridViewVariants = new System.Windows.Forms.DataGridView();
            this.groupBoxResults = new System.Windows.Forms.GroupBox();
            this.listViewResults = new System.Windows.Forms.ListView();
            this.comboBoxResultMethod = new System.Windows.Forms.ComboBox();
            this.labelResultMethod = new System.Windows.Forms.Label();
            this.groupBoxResultsOption = new System.Windows.Forms.GroupBox();
            this.buttonDecide = new System.Windows.Forms.Button();
            this.mainMenuBar.SuspendLayout();
            this.groupBoxCriterion.SuspendLayout();
            this.groupBoxCriterionOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCriterions)).BeginInit();
            this.groupBoxProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRatingScale)).BeginInit();
            this.groupBoxVariant.SuspendLayout();
            this.groupBoxVariantOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVariants)).BeginInit();
            this.groupBoxResults.SuspendLayout();
            this.groupBoxResultsOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuBar
            // 
            this.mainMenuBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mainMenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuBar.Location = new System.Drawing.Point(0, 0);
            this.mainMenuBar.Name = "mainMenuBar";
            this.mainMenuBar.Size = new System.Drawing.Size(1382, 30);
            this.mainMenuBar.TabIndex = 0;
            this.mainMenuBar.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 24);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(178, 6);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(178, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(178, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(181, 26);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(139, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(142, 26);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // groupBoxCriterion
            // 
            this.groupBoxCriterion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxCriterion.Controls.Add(this.groupBoxCriterionOptions);
            this.groupBoxCriterion.Controls.Add(this.dataGridViewCriterions);
            this.groupBoxCriterion.Enabled = false;
            this.groupBoxCriterion.Location = new System.Drawing.Point(12, 158);
            this.groupBoxCriterion.Name = "groupBoxCriterion";
            this.groupBoxCriterion.Size = new System.Drawing.Size(465, 593);
            this.groupBoxCriterion.TabIndex = 1;
            this.groupBoxCriterion.TabStop = false;
            this.groupBoxCriterion.Text = "Criterions";
            // 
            // groupBoxCriterionOptions
            // 
            this.groupBoxCriterionOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCriterionOptions.Controls.Add(this.textBoxCriterionWeight);
            this.groupBoxCriterionOptions.Controls.Add(this.labelCriterionWeight);
            this.groupBoxCriterionOptions.Controls.Add(this.comboBoxCriterionType);
            this.groupBoxCriterionOptions.Controls.Add(this.labelCriterionType);
            this.groupBoxCriterionOptions.Controls.Add(this.textBoxCriterionTitle);
            this.groupBoxCriterionOptions.Controls.Add(this.labelCriterionTitle);
            this.groupBoxCriterionOptions.Controls.Add(this.buttonAddCriterion);
            this.groupBoxCriterionOptions.Location = new System.Drawing.Point(6, 453);
            this.groupBoxCriterionOptions.Name = "groupBoxCriterionOptions";
            this.groupBoxCriterionOptions.Size = new System.Drawing.Size(453, 134);
            this.groupBoxCriterionOptions.TabIndex = 2;
            this.groupBoxCriterionOptions.TabStop = false;
            this.groupBoxCriterionOptions.Text = "Options";
            // 
            // textBoxCriterionWeight
            // 
            this.textBoxCriterionWeight.Location = new System.Drawing.Point(63, 90);
            this.textBoxCriterionWeight.Name = "textBoxCriterionWeight";
            this.textBoxCriterionWeight.Size = new System.Drawing.Size(189, 22);
            this.textBoxCriterionWeight.TabIndex = 6;
            // 
            // labelCriterionWeight
            // 
            this.labelCriterionWeight.AutoSize = true;
            this.labelCriterionWeight.Location = new System.Drawing.Point(6, 95);
            this.labelCriterionWeight.Name = "labelCriterionWeight";
            this.labelCriterionWeight.Size = new System.Drawing.Size(56, 17);
            this.labelCriterionWeight.TabIndex = 5;
            this.labelCriterionWeight.Text = "Weight:";
            // 
            // comboBoxCriterionType
            // 
            this.comboBoxCriterionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCriterionType.FormattingEnabled = true;
            this.comboBoxCriterionType.Location = new System.Drawing.Point(63, 55);
            this.comboBoxCriterionType.Name = "comboBoxCriterionType";
            this.comboBoxCriterionType.Size = new System.Drawing.Size(189, 24);
            this.comboBoxCriterionType.TabIndex = 4;
            // 
            // labelCriterionType
            // 
            this.labelCriterionType.AutoSize = true;
            this.labelCriterionType.Location = new System.Drawing.Point(13, 62);
            this.labelCriterionType.Name = "labelCriterionType";
            this.labelCriterionType.Size = new System.Drawing.Size(49, 17);
            this.labelCriterionType.TabIndex = 3;
            this.labelCriterionType.Text = "Type:*";
            // 
            // textBoxCriterionTitle
            // 
            this.textBoxCriterionTitle.Location = new System.Drawing.Point(63, 21);
            this.textBoxCriterionTitle.Name = "textBoxCriterionTitle";
            this.textBoxCriterionTitle.Size = new System.Drawing.Size(189, 22);
            this.textBoxCriterionTitle.TabIndex = 2;
            // 
            // labelCriterionTitle
            // 
            this.labelCriterionTitle.AutoSize = true;
            this.labelCriterionTitle.Location = new System.Drawing.Point(18, 26);
            this.labelCriterionTitle.Name = "labelCriterionTitle";
            this.labelCriterionTitle.Size = new System.Drawing.Size(44, 17);
            this.labelCriterionTitle.TabIndex = 1;
            this.labelCriterionTitle.Text = "Title:*";
            // 
            // buttonAddCriterion
            // 
            this.buttonAddCriterion.Location = new System.Drawing.Point(306, 56);
            this.buttonAddCriterion.Name = "buttonAddCriterion";
            this.buttonAddCriterion.Size = new System.Drawing.Size(101, 23);
            this.buttonAddCriterion.TabIndex = 0;
            this.buttonAddCriterion.Text = "Add";
            this.buttonAddCriterion.UseVisualStyleBackColor = true;
            this.buttonAddCriterion.Click += new System.EventHandler(this.ButtonAddCriterion_Click);
            // 
            // dataGridViewCriterions
            // 
            this.dataGridViewCriterions.AllowUserToAddRows = false;
            this.dataGridViewCriterions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewCriterions.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewCriterions.ColumnHeadersHeight = 29;
            this.dataGridViewCriterions.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewCriterions.Location = new System.Drawing.Point(6, 21);
            this.dataGridViewCriterions.MultiSelect = false;
            this.dataGridViewCriterions.Name = "dataGridViewCriterions";
            this.dataGridViewCriterions.RowHeadersWidth = 51;
            this.dataGridViewCriterions.RowTemplate.Height = 24;
            this.dataGridViewCriterions.Size = new System.Drawing.Size(453, 426);
            this.dataGridViewCriterions.TabIndex = 0;
            this.dataGridViewCriterions.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DataGridViewCriterions_CellValidating);
            this.dataGridViewCriterions.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewCriterions_CellValueChanged);
            this.dataGridViewCriterions.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DataGridViewCriterions_UserDeletingRow);
            this.dataGridViewCriterions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridViewCriterions_KeyDown);
            // 
            // groupBoxProject
            // 
            this.groupBoxProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProject.Controls.Add(this.textBoxRatingScale);
            this.groupBoxProject.Controls.Add(this.trackBarRatingScale);
            this.groupBoxProject.Controls.Add(this.labelProjectRatingScale);
            this.groupBoxProject.Controls.Add(this.textBoxProjectDescription);
            this.groupBoxProject.Controls.Add(this.textBoxProjectTitle);
            this.groupBoxProject.Controls.Add(this.labelDescription);
            this.groupBoxProject.Controls.Add(this.labelProject);
            this.groupBoxProject.Location = new System.Drawing.Point(12, 31);
            this.groupBoxProject.Name = "groupBoxProject";
            this.groupBoxProject.Size = new System.Drawing.Size(1358, 121);
            this.groupBoxProject.TabIndex = 0;
            this.groupBoxProject.TabStop = false;
            this.groupBoxProject.Text = "Project";
            // 
            // textBoxRatingScale
            // 
            this.textBoxRatingScale.Location = new System.Drawing.Point(945, 22);
            this.textBoxRatingScale.Name = "textBoxRatingScale";
            this.textBoxRatingScale.Size = new System.Drawing.Size(55, 22);
            this.textBoxRatingScale.TabIndex = 6;
            this.textBoxRatingScale.Text = "10";
            this.textBoxRatingScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRatingScale.TextChanged += new System.EventHandler(this.TextBoxRatingScale_TextChanged);
            // 
            // trackBarRatingScale
            // 
            this.trackBarRatingScale.Location = new System.Drawing.Point(861, 53);
            this.trackBarRatingScale.Maximum = 100;
            this.trackBarRatingScale.Minimum = 5;
            this.trackBarRatingScale.Name = "trackBarRatingScale";
            this.trackBarRatingScale.Size = new System.Drawing.Size(491, 56);
            this.trackBarRatingScale.SmallChange = 5;
            this.trackBarRatingScale.TabIndex = 5;
            this.trackBarRatingScale.TickFrequency = 5;
            this.trackBarRatingScale.Value = 10;
            this.trackBarRatingScale.Scroll += new System.EventHandler(this.TrackBarRatingScale_Scroll);
            this.trackBarRatingScale.ValueChanged += new System.EventHandler(this.TrackBarRatingScale_ValueChanged);
            // 
            // labelProjectRatingScale
            // 
            this.labelProjectRatingScale.AutoSize = true;
            this.labelProjectRatingScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelProjectRatingScale.Location = new System.Drawing.Point(844, 26);
            this.labelProjectRatingScale.Name = "labelProjectRatingScale";
            this.labelProjectRatingScale.Size = new System.Drawing.Size(95, 18);
            this.labelProjectRatingScale.TabIndex = 4;
            this.labelProjectRatingScale.Text = "Rating Scale:";
            // 
            // textBoxProjectDescription
            // 
            this.textBoxProjectDescription.Location = new System.Drawing.Point(116, 47);
            this.textBoxProjectDescription.Multiline = true;
            this.textBoxProjectDescription.Name = "textBoxProjectDescription";
            this.textBoxProjectDescription.Size = new System.Drawing.Size(710, 68);
            this.textBoxProjectDescription.TabIndex = 3;
            this.textBoxProjectDescription.TextChanged += new System.EventHandler(this.TextBoxProjectDescription_TextChanged);
            // 
            // textBoxProjectTitle
            // 
            this.textBoxProjectTitle.Location = new System.Drawing.Point(116, 21);
            this.textBoxProjectTitle.Name = "textBoxProjectTitle";
            this.textBoxProjectTitle.Size = new System.Drawing.Size(329, 22);
            this.textBoxProjectTitle.TabIndex = 2;
            this.textBoxProjectTitle.TextChanged += new System.EventHandler(this.TextBoxProjectTitle_TextChanged);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelDescription.Location = new System.Drawing.Point(12, 47);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(87, 18);
            this.labelDescription.TabIndex = 1;
            this.labelDescription.Text = "Description:";
            // 
            // labelProject
            // 
            this.labelProject.AutoSize = true;
            this.labelProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelProject.Location = new System.Drawing.Point(40, 26);
            this.labelProject.Name = "labelProject";
            this.labelProject.Size = new System.Drawing.Size(59, 18);
            this.labelProject.TabIndex = 0;
            this.labelProject.Text = "Project:";
            // 
            // groupBoxVariant
            // 
            this.groupBoxVariant.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxVariant.Controls.Add(this.labelChoosenVariant);
            this.groupBoxVariant.Controls.Add(this.comboBoxVariants);
            this.groupBoxVariant.Controls.Add(this.groupBoxVariantOptions);
            this.groupBoxVariant.Controls.Add(this.dataGridViewVariants);
            this.groupBoxVariant.Enabled = false;
            this.groupBoxVariant.Location = new System.Drawing.Point(483, 158);
            this.groupBoxVariant.Name = "groupBoxVariant";
            this.groupBoxVariant.Size = new System.Drawing.Size(459, 593);
            this.groupBoxVariant.TabIndex = 2;
            this.groupBoxVariant.TabStop = false;
            this.groupBoxVariant.Text = "Variants";
            // 
            // labelChoosenVariant
            // 
            this.labelChoosenVariant.AutoSize = true;
            this.labelChoosenVariant.Location = new System.Drawing.Point(7, 23);
            this.labelChoosenVariant.Name = "labelChoosenVariant";
            this.labelChoosenVariant.Size = new System.Drawing.Size(57, 17);
            this.labelChoosenVariant.TabIndex = 5;
            this.labelChoosenVariant.Text = "Variant:";
            // 
            // comboBoxVariants
            // 
            this.comboBoxVariants.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVariants.FormattingEnabled = true;
            this.comboBoxVariants.Location = new System.Drawing.Point(70, 20);
            this.comboBoxVariants.Name = "comboBoxVariants";
            this.comboBoxVariants.Size = new System.Drawing.Size(285, 24);
            this.comboBoxVariants.TabIndex = 4;
            this.comboBoxVariants.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVariants_SelectedIndexChanged);
            // 
            // groupBoxVariantOptions
            // 
            this.groupBoxVariantOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxVariantOptions.Controls.Add(this.buttonAddVariant);
            this.groupBoxVariantOptions.Controls.Add(this.textBoxVariantsTitle);
            this.groupBoxVariantOptions.Controls.Add(this.labelVariantsTitle);
            this.groupBoxVariantOptions.Location = new System.Drawing.Point(10, 509);
            this.groupBoxVariantOptions.Name = "groupBoxVariantOptions";
            this.groupBoxVariantOptions.Size = new System.Drawing.Size(443, 78);
            this.groupBoxVariantOptions.TabIndex = 3;
            this.groupBoxVariantOptions.TabStop = false;
            this.groupBoxVariantOptions.Text = "Options";
            // 
            // buttonAddVariant
            // 
            this.buttonAddVariant.Location = new System.Drawing.Point(306, 33);
            this.buttonAddVariant.Name = "buttonAddVariant";
            this.buttonAddVariant.Size = new System.Drawing.Size(101, 23);
            this.buttonAddVariant.TabIndex = 5;
            this.buttonAddVariant.Text = "Add";
            this.buttonAddVariant.UseVisualStyleBackColor = true;
            this.buttonAddVariant.Click += new System.EventHandler(this.ButtonAddVariant_Click);
            // 
            // textBoxVariantsTitle
            // 
            this.textBoxVariantsTitle.Location = new System.Drawing.Point(68, 34);
            this.textBoxVariantsTitle.Name = "textBoxVariantsTitle";
            this.textBoxVariantsTitle.Size = new System.Drawing.Size(189, 22);
            this.textBoxVariantsTitle.TabIndex = 4;
            // 
            // labelVariantsTitle
            // 
            this.labelVariantsTitle.AutoSize = true;
            this.labelVariantsTitle.Location = new System.Drawing.Point(18, 39);
            this.labelVariantsTitle.Name = "labelVariantsTitle";
            this.labelVariantsTitle.Size = new System.Drawing.Size(44, 17);
            this.labelVariantsTitle.TabIndex = 3;
            this.labelVariantsTitle.Text = "Title:*";
            // 
            // dataGridViewVariants
            // 
            this.dataGridViewVariants.AllowUserToAddRows = false;
            this.dataGridViewVariants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewVariants.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewVariants.ColumnHeadersHeight = 29;
            this.dataGridViewVariants.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewVariants.Location = new System.Drawing.Point(6, 51);
            this.dataGridViewVariants.MultiSelect = false;
            this.dataGridViewVariants.Name = "dataGridViewVariants";
            this.dataGridViewVariants.RowHeadersWidth = 51;
            this.dataGridViewVariants.RowTemplate.Height = 24;
            this.dataGridViewVariants.Size = new System.Drawing.Size(447, 452);
            this.dataGridViewVariants.TabIndex = 0;
            this.dataGridViewVariants.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DataGridViewVariants_CellValidating);
            this.dataGridViewVariants.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewVariants_CellValueChanged);
            this.dataGridViewVariants.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.DataGridViewVariants_UserDeletedRow);
            this.dataGridViewVariants.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridViewVariants_KeyDown);
            // 
            // groupBoxResults
            // 
            this.groupBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxResults.Controls.Add(this.listViewResults);
            this.groupBoxResults.Controls.Add(this.comboBoxResultMethod);
            this.groupBoxResults.Controls.Add(this.labelResultMethod);
            this.groupBoxResults.Controls.Add(this.groupBoxResultsOption);
            this.groupBoxResults.Enabled = false;
            this.groupBoxResults.Location = new System.Drawing.Point(948, 158);
            this.groupBoxResults.Name = "groupBoxResults";
            this.groupBoxResults.Size = new System.Drawing.Size(422, 593);
            this.groupBoxResults.TabIndex = 3;
            this.groupBoxResults.TabStop = false;
            this.groupBoxResults.Text = "Results";
            // 
            // listViewResults
            // 
            this.listViewResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewResults.FullRowSelect = true;
            this.listViewResults.HideSelection = false;
            this.listViewResults.Location = new System.Drawing.Point(12, 51);
            this.listViewResults.MultiSelect = false;
            this.listViewResults.Name = "listViewResults";
            this.listViewResults.Size = new System.Drawing.Size(398, 452);
            this.listViewResults.TabIndex = 3;
            this.listViewResults.UseCompatibleStateImageBehavior = false;
            this.listViewResults.View = System.Windows.Forms.View.Details;
            // 
            // comboBoxResultMethod
            // 
            this.comboBoxResultMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxResultMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResultMethod.FormattingEnabled = true;
            this.comboBoxResultMethod.Items.AddRange(new object[] {
            "Lexicographic Method",
            "TOPSIS Method",
            "WSA Method",
            "ORESTE Method"});
            this.comboBoxResultMethod.Location = new System.Drawing.Point(74, 20);
            this.comboBoxResultMethod.Name = "comboBoxResultMethod";
            this.comboBoxResultMethod.Size = new System.Drawing.Size(285, 24);
            this.comboBoxResultMethod.TabIndex = 2;
            // 
            // labelResultMethod
            // 
            this.labelResultMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelResultMethod.AutoSize = true;
            this.labelResultMethod.Location = new System.Drawing.Point(9, 23);
            this.labelResultMethod.Name = "labelResultMethod";
            this.labelResultMethod.Size = new System.Drawing.Size(59, 17);
            this.labelResultMethod.TabIndex = 1;
            this.labelResultMethod.Text = "Method:";
            // 
            // groupBoxResultsOption
            // 
            this.groupBoxResultsOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxResultsOption.Controls.Add(this.buttonDecide);
            this.groupBoxResultsOption.Location = new System.Drawing.Point(6, 509);
            this.groupBoxResultsOption.Name = "groupBoxResultsOption";
            this.groupBoxResultsOption.Size = new System.Drawing.Size(410, 78);
            this.groupBoxResultsOption.TabIndex = 0;
            this.groupBoxResultsOption.TabStop = false;
            this.groupBoxResultsOption.Text = "Options";
            // 
            // buttonDecide
            // 
            this.buttonDecide.Location = new System.Drawing.Point(303, 20);
            this.buttonDecide.Name = "buttonDecide";
            this.buttonDecide.Size = new System.Drawing.Size(101, 49);
            this.buttonDecide.TabIndex = 0;
            this.buttonDecide.Text = "Decide";
            this.buttonDecide.UseVisualStyleBackColor = true;
            this.buttonDecide.Click += new System.EventHandler(this.ButtonDecide_Click);
            // 
            // DecisionSupportSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 763);
            this.Controls.Add(this.groupBoxResults);
            this.Controls.Add(this.groupBoxVariant);
            this.Controls.Add(this.groupBoxProject);
            this.Controls.Add(this.groupBoxCriterion);
            this.Controls.Add(this.mainMenuBar);
            this.MainMenuStrip = this.mainMenuBar;
            this.MinimumSize = new System.Drawing.Size(1400, 600);
            this.Name = "DecisionSupportSystem";
            this.Text = "Decision Support System";
            this.mainMenuBar.ResumeLayout(false);
            this.mainMenuBar.PerformLayout();
            this.groupBoxCriterion.ResumeLayout(false);
            this.groupBoxCriterionOptions.ResumeLayout(false);
            this.groupBoxCriterionOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCriterions)).EndInit();
            this.groupBoxProject.ResumeLayout(false);
            this.groupBoxProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRatingScale)).EndInit();
            this.groupBoxVariant.ResumeLayout(false);
            this.groupBoxVariant.PerformLayout();
            this.groupBoxVariantOptions.ResumeLayout(false);
            this.groupBoxVariantOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVariants)).EndInit();
            this.groupBoxResults.ResumeLayout(false);
            this.groupBoxResults.PerformLayout();
            this.groupBoxResultsOption.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuBar;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxCriterion;
        private System.Windows.Forms.GroupBox groupBoxProject;
        private System.Windows.Forms.Label labelProject;
        private System.Windows.Forms.GroupBox groupBoxVariant;
        private System.Windows.Forms.GroupBox groupBoxResults;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxProjectDescription;
        private System.Windows.Forms.TextBox textBoxProjectTitle;
        private System.Windows.Forms.GroupBox groupBoxCriterionOptions;
        private System.Windows.Forms.Button buttonAddCriterion;
        private System.Windows.Forms.DataGridView dataGridViewCriterions;
        private System.Windows.Forms.DataGridView dataGridViewVariants;
        private System.Windows.Forms.TextBox textBoxCriterionWeight;
        private System.Windows.Forms.Label labelCriterionWeight;
        private System.Windows.Forms.ComboBox comboBoxCriterionType;
        private System.Windows.Forms.Label labelCriterionType;
        private System.Windows.Forms.TextBox textBoxCriterionTitle;
        private System.Windows.Forms.Label labelCriterionTitle;
        private System.Windows.Forms.TrackBar trackBarRatingScale;
        private System.Windows.Forms.Label labelProjectRatingScale;
        private System.Windows.Forms.TextBox textBoxRatingScale;
        private System.Windows.Forms.GroupBox groupBoxVariantOptions;
        private System.Windows.Forms.Button buttonAddVariant;
        private System.Windows.Forms.TextBox textBoxVariantsTitle;
        private System.Windows.Forms.Label labelVariantsTitle;
        private System.Windows.Forms.ComboBox comboBoxVariants;
        private System.Windows.Forms.Label labelChoosenVariant;
        private System.Windows.Forms.GroupBox groupBoxResultsOption;
        private System.Windows.Forms.Button buttonDecide;
        private System.Windows.Forms.ComboBox comboBoxResultMethod;
        private System.Windows.Forms.Label labelResultMethod;
        private System.Windows.Forms.ListView listViewResults;
    }
}
