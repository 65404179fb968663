namespace SharpRegexTester
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblGroups = new System.Windows.Forms.Label();
            this.lblMatches = new System.Windows.Forms.Label();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.richInputBox = new SharpRegexTester.ExRichTextBox();
            this.cmsInputBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClearInputBox = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInsertHTMLInput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInsertParagraphInput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInsertCSCodeInput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWordWrap = new System.Windows.Forms.ToolStripMenuItem();
            this.splitLower = new System.Windows.Forms.SplitContainer();
            this.listBoxMatches = new System.Windows.Forms.ListBox();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.clmValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmInputIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsPatterns = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClearPattern = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiIgnoreCase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMultiline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExplicitCapture = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSingleline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiIgnoreSpace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRTL = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNamedGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToVerbatim = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefs = new System.Windows.Forms.Button();
            this.btnExamples = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.listBoxPasteBoard = new System.Windows.Forms.ListBox();
            this.btnTogglePasteBoard = new System.Windows.Forms.Button();
            this.btnStartOver = new System.Windows.Forms.Button();
            this.splitParent = new System.Windows.Forms.SplitContainer();
            this.btnRemoveItem = new System.Windows.Forms.Button();
            this.pnlPatterning = new System.Windows.Forms.Panel();
            this.richPatternBox = new SharpRegexTester.RichPatternBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnInfo = new System.Windows.Forms.Button();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.cmsInputBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitLower)).BeginInit();
            this.splitLower.Panel1.SuspendLayout();
            this.splitLower.Panel2.SuspendLayout();
            this.splitLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            this.cmsPatterns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitParent)).BeginInit();
            this.splitParent.Panel1.SuspendLayout();
            this.splitParent.Panel2.SuspendLayout();
            this.splitParent.SuspendLayout();
            this.pnlPatterning.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.FromArgb(219, 224, 203);
            resources.ApplyResources(label5, "label5");
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Name = "label5";
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.FromArgb(219, 224, 203);
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.FromArgb(219, 224, 203);
            resources.ApplyResources(label1, "label1");
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Name = "label1";
            // 
            // lblGroups
            // 
            this.lblGroups.BackColor = System.Drawing.Color.FromArgb(219, 224, 203);
            resources.ApplyResources(this.lblGroups, "lblGroups");
            this.lblGroups.ForeColor = System.Drawing.Color.Black;
            this.lblGroups.Name = "lblGroups";
            // 
            // lblMatches
            // 
            this.lblMatches.BackColor = System.Drawing.Color.FromArgb(219, 224, 203);
            resources.ApplyResources(this.lblMatches, "lblMatches");
            this.lblMatches.ForeColor = System.Drawing.Color.Black;
            this.lblMatches.Name = "lblMatches";
            // 
            // splitMain
            // 
            this.splitMain.BackColor = System.Drawing.Color.DimGray;
            this.splitMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitMain, "splitMain");
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitMain.Panel1.Controls.Add(this.richInputBox);
            this.splitMain.Panel1.Controls.Add(label5);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.splitLower);
            // 
            // richInputBox
            // 
            this.richInputBox.BackColor = System.Drawing.Color.White;
            this.richInputBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richInputBox.ContextMenuStrip = this.cmsInputBox;
            resources.ApplyResources(this.richInputBox, "richInputBox");
            this.richInputBox.ForeColor = System.Drawing.Color.Black;
            this.richInputBox.HideSelection = false;
            this.richInputBox.Name = "richInputBox";
            this.richInputBox.Enter += new System.EventHandler(this.richInputBox_Enter);
            // 
            // cmsInputBox
            // 
            this.cmsInputBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClearInputBox,
            toolStripSeparator1,
            this.tsmiInsertHTMLInput,
            this.tsmiInsertParagraphInput,
            this.tsmiInsertCSCodeInput,
            this.tsmiWordWrap});
            this.cmsInputBox.Name = "cmsInputBox";
            resources.ApplyResources(this.cmsInputBox, "cmsInputBox");
            // 
            // tsmiClearInputBox
            // 
            this.tsmiClearInputBox.Name = "tsmiClearInputBox";
            resources.ApplyResources(this.tsmiClearInputBox, "tsmiClearInputBox");
            this.tsmiClearInputBox.Click += new System.EventHandler(this.tsmiClearInputBox_Click);
            // 
            // tsmiInsertHTMLInput
            // 
            this.tsmiInsertHTMLInput.Name = "tsmiInsertHTMLInput";
            resources.ApplyResources(this.tsmiInsertHTMLInput, "tsmiInsertHTMLInput");
            this.tsmiInsertHTMLInput.Click += new System.EventHandler(this.tsmiInsertHTMLInput_Click);
            // 
            // tsmiInsertParagraphInput
            // 
            this.tsmiInsertParagraphInput.Name = "tsmiInsertParagraphInput";
            resources.ApplyResources(this.tsmiInsertParagraphInput, "tsmiInsertParagraphInput");
            this.tsmiInsertParagraphInput.Click += new System.EventHandler(this.tsmiParagraphs_Click);
            // 
            // tsmiInsertCSCodeInput
            // 
            this.tsmiInsertCSCodeInput.Name = "tsmiInsertCSCodeInput";
            resources.ApplyResources(this.tsmiInsertCSCodeInput, "tsmiInsertCSCodeInput");
            this.tsmiInsertCSCodeInput.Click += new System.EventHandler(this.tsmiInsertCSCodeInput_Click);
            // 
            // tsmiWordWrap
            // 
            this.tsmiWordWrap.CheckOnClick = true;
            this.tsmiWordWrap.Name = "tsmiWordWrap";
            resources.ApplyResources(this.tsmiWordWrap, "tsmiWordWrap");
            this.tsmiWordWrap.CheckedChanged += new System.EventHandler(this.tsmiWordWrap_CheckedChanged);
            // 
            // splitLower
            // 
            this.splitLower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitLower, "splitLower");
            this.splitLower.Name = "splitLower";
            // 
            // splitLower.Panel1
            // 
            this.splitLower.Panel1.Controls.Add(this.listBoxMatches);
            this.splitLower.Panel1.Controls.Add(this.lblMatches);
            // 
            // splitLower.Panel2
            // 
            this.splitLower.Panel2.Controls.Add(this.dgvGroups);
            this.splitLower.Panel2.Controls.Add(this.lblGroups);
            // 
            // listBoxMatches
            // 
            this.listBoxMatches.BackColor = System.Drawing.Color.White;
            this.listBoxMatches.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listBoxMatches, "listBoxMatches");
            this.listBoxMatches.ForeColor = System.Drawing.Color.Black;
            this.listBoxMatches.FormattingEnabled = true;
            this.listBoxMatches.Name = "listBoxMatches";
            this.toolTip.SetToolTip(this.listBoxMatches, resources.GetString("listBoxMatches.ToolTip"));
            this.listBoxMatches.SelectedIndexChanged += new System.EventHandler(this.listBoxMatches_SelectedIndexChanged);
            // 
            // dgvGroups
            // 
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.AllowUserToResizeRows = false;
            this.dgvGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroups.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dgvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroups.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvGroups, "dgvGroups");
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmValue,
            this.clmInputIndex,
            this.clmName});
            this.dgvGroups.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvGroups.EnableHeadersVisualStyles = false;
            this.dgvGroups.GridColor = System.Drawing.Color.DarkGray;
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroups.RowHeadersVisible = false;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.SelectionChanged += new System.EventHandler(this.dgvGroups_SelectionChanged);
            // 
            // clmValue
            // 
            resources.ApplyResources(this.clmValue, "clmValue");
            this.clmValue.Name = "clmValue";
            // 
            // clmInputIndex
            // 
            resources.ApplyResources(this.clmInputIndex, "clmInputIndex");
            this.clmInputIndex.Name = "clmInputIndex";
            // 
            // clmName
            // 
            resources.ApplyResources(this.clmName, "clmName");
            this.clmName.Name = "clmName";
            // 
            // cmsPatterns
            // 
            this.cmsPatterns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClearPattern,
            toolStripSeparator2,
            this.tsmiOptions,
            this.tmsiInsert,
            this.tsmiToVerbatim});
            this.cmsPatterns.Name = "cmsPatterns";
            resources.ApplyResources(this.cmsPatterns, "cmsPatterns");
            // 
            // tsmiClearPattern
            // 
            this.tsmiClearPattern.Name = "tsmiClearPattern";
            resources.ApplyResources(this.tsmiClearPattern, "tsmiClearPattern");
            this.tsmiClearPattern.Click += new System.EventHandler(this.tsmiClearPattern_Click);
            // 
            // tsmiOptions
            // 
            this.tsmiOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClearAll,
            this.toolStripSeparator3,
            this.tsmiIgnoreCase,
            this.tsmiMultiline,
            this.tsmiExplicitCapture,
            this.tsmiSingleline,
            this.tsmiIgnoreSpace,
            this.tsmiRTL});
            this.tsmiOptions.Name = "tsmiOptions";
            resources.ApplyResources(this.tsmiOptions, "tsmiOptions");
            // 
            // tsmiClearAll
            // 
            this.tsmiClearAll.Name = "tsmiClearAll";
            resources.ApplyResources(this.tsmiClearAll, "tsmiClearAll");
            this.tsmiClearAll.Click += new System.EventHandler(this.tsmiClearAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsmiIgnoreCase
            // 
            this.tsmiIgnoreCase.CheckOnClick = true;
            this.tsmiIgnoreCase.Name = "tsmiIgnoreCase";
            resources.ApplyResources(this.tsmiIgnoreCase, "tsmiIgnoreCase");
            // 
            // tsmiMultiline
            // 
            this.tsmiMultiline.CheckOnClick = true;
            this.tsmiMultiline.Name = "tsmiMultiline";
            resources.ApplyResources(this.tsmiMultiline, "tsmiMultiline");
            // 
            // tsmiExplicitCapture
            // 
            this.tsmiExplicitCapture.CheckOnClick = true;
            this.tsmiExplicitCapture.Name = "tsmiExplicitCapture";
            resources.ApplyResources(this.tsmiExplicitCapture, "tsmiExplicitCapture");
            // 
            // tsmiSingleline
            // 
            this.tsmiSingleline.CheckOnClick = true;
            this.tsmiSingleline.Name = "tsmiSingleline";
            resources.ApplyResources(this.tsmiSingleline, "tsmiSingleline");
            // 
            // tsmiIgnoreSpace
            // 
            this.tsmiIgnoreSpace.CheckOnClick = true;
            this.tsmiIgnoreSpace.Name = "tsmiIgnoreSpace";
            resources.ApplyResources(this.tsmiIgnoreSpace, "tsmiIgnoreSpace");
            // 
            // tsmiRTL
            // 
            this.tsmiRTL.CheckOnClick = true;
            this.tsmiRTL.Name = "tsmiRTL";
            resources.ApplyResources(this.tsmiRTL, "tsmiRTL");
            // 
            // tmsiInsert
            // 
            this.tmsiInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiComment,
            this.tsmiNamedGroup});
            this.tmsiInsert.Name = "tmsiInsert";
            resources.ApplyResources(this.tmsiInsert, "tmsiInsert");
            // 
            // tsmiComment
            // 
            this.tsmiComment.Name = "tsmiComment";
            resources.ApplyResources(this.tsmiComment, "tsmiComment");
            this.tsmiComment.Click += new System.EventHandler(this.tsmiComment_Click);
            // 
            // tsmiNamedGroup
            // 
            this.tsmiNamedGroup.Name = "tsmiNamedGroup";
            resources.ApplyResources(this.tsmiNamedGroup, "tsmiNamedGroup");
            this.tsmiNamedGroup.Click += new System.EventHandler(this.tsmiNamedGroup_Click);
            // 
            // tsmiToVerbatim
            // 
            this.tsmiToVerbatim.Name = "tsmiToVerbatim";
            resources.ApplyResources(this.tsmiToVerbatim, "tsmiToVerbatim");
            this.tsmiToVerbatim.Click += new System.EventHandler(this.tsmiToVerbatim_Click);
            // 
            // btnRefs
            // 
            resources.ApplyResources(this.btnRefs, "btnRefs");
            this.btnRefs.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRefs.ForeColor = System.Drawing.Color.Black;
            this.btnRefs.Name = "btnRefs";
            this.toolTip.SetToolTip(this.btnRefs, resources.GetString("btnRefs.ToolTip"));
            this.btnRefs.UseVisualStyleBackColor = false;
            this.btnRefs.Click += new System.EventHandler(this.btnRefs_Click);
            // 
            // btnExamples
            // 
            resources.ApplyResources(this.btnExamples, "btnExamples");
            this.btnExamples.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExamples.ForeColor = System.Drawing.Color.Black;
            this.btnExamples.Name = "btnExamples";
            this.btnExamples.UseVisualStyleBackColor = false;
            this.btnExamples.Click += new System.EventHandler(this.btnExamples_Click);
            // 
            // listBoxPasteBoard
            // 
            this.listBoxPasteBoard.BackColor = System.Drawing.Color.White;
            this.listBoxPasteBoard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listBoxPasteBoard, "listBoxPasteBoard");
            this.listBoxPasteBoard.FormattingEnabled = true;
            this.listBoxPasteBoard.Name = "listBoxPasteBoard";
            this.listBoxPasteBoard.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.toolTip.SetToolTip(this.listBoxPasteBoard, resources.GetString("listBoxPasteBoard.ToolTip"));
            this.listBoxPasteBoard.SelectedIndexChanged += new System.EventHandler(this.listBoxPasteBoard_SelectedIndexChanged);
            this.listBoxPasteBoard.Enter += new System.EventHandler(this.listBoxPasteBoard_Enter);
            this.listBoxPasteBoard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxPasteBoard_KeyDown);
            this.listBoxPasteBoard.Leave += new System.EventHandler(this.listBoxPasteBoard_Leave);
            // 
            // btnTogglePasteBoard
            // 
            resources.ApplyResources(this.btnTogglePasteBoard, "btnTogglePasteBoard");
            this.btnTogglePasteBoard.BackColor = System.Drawing.Color.Gainsboro;
            this.btnTogglePasteBoard.ForeColor = System.Drawing.Color.Black;
            this.btnTogglePasteBoard.Name = "btnTogglePasteBoard";
            this.toolTip.SetToolTip(this.btnTogglePasteBoard, resources.GetString("btnTogglePasteBoard.ToolTip"));
            this.btnTogglePasteBoard.UseVisualStyleBackColor = false;
            this.btnTogglePasteBoard.Click += new System.EventHandler(this.btnTogglePasteBoard_Click);
            // 
            // btnStartOver
            // 
            resources.ApplyResources(this.btnStartOver, "btnStartOver");
            this.btnStartOver.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStartOver.ForeColor = System.Drawing.Color.Black;
            this.btnStartOver.Name = "btnStartOver";
            this.toolTip.SetToolTip(this.btnStartOver, resources.GetString("btnStartOver.ToolTip"));
            this.btnStartOver.UseVisualStyleBackColor = false;
            this.btnStartOver.Click += new System.EventHandler(this.btnStartOver_Click);
            // 
            // splitParent
            // 
            resources.ApplyResources(this.splitParent, "splitParent");
            this.splitParent.BackColor = System.Drawing.Color.DimGray;
            this.splitParent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitParent.Name = "splitParent";
            // 
            // splitParent.Panel1
            // 
            this.splitParent.Panel1.Controls.Add(this.splitMain);
            // 
            // splitParent.Panel2
            // 
            this.splitParent.Panel2.BackColor = System.Drawing.SystemColors.Highlight;
            this.splitParent.Panel2.Controls.Add(this.listBoxPasteBoard);
            this.splitParent.Panel2.Controls.Add(this.btnRemoveItem);
            this.splitParent.Panel2.Controls.Add(label4);
            this.splitParent.Panel2Collapsed = true;
            // 
            // btnRemoveItem
            // 
            resources.ApplyResources(this.btnRemoveItem, "btnRemoveItem");
            this.btnRemoveItem.BackColor = System.Drawing.Color.White;
            this.btnRemoveItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveItem.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnRemoveItem.FlatAppearance.BorderSize = 0;
            this.btnRemoveItem.Image = global::SharpRegexTester.Properties.Resources.Delete;
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.UseVisualStyleBackColor = false;
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // pnlPatterning
            // 
            resources.ApplyResources(this.pnlPatterning, "pnlPatterning");
            this.pnlPatterning.BackColor = System.Drawing.Color.FromArgb(216, 230, 235);
            this.pnlPatterning.Controls.Add(this.richPatternBox);
            this.pnlPatterning.Controls.Add(label1);
            this.pnlPatterning.Name = "pnlPatterning";
            // 
            // richPatternBox
            // 
            this.richPatternBox.AcceptsTab = true;
            this.richPatternBox.BackColor = System.Drawing.Color.White;
            this.richPatternBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richPatternBox.ContextMenuStrip = this.cmsPatterns;
            this.richPatternBox.DetectUrls = false;
            resources.ApplyResources(this.richPatternBox, "richPatternBox");
            this.richPatternBox.ForeColor = System.Drawing.Color.Black;
            this.richPatternBox.Name = "richPatternBox";
            this.richPatternBox.SelectionLengthChangedDelayTime = 300;
            this.richPatternBox.ShowSelectionMargin = true;
            this.richPatternBox.SelectionLengthChangedDelayed += new System.EventHandler(this.richPatternBox_SelectionLengthChanged);
            this.richPatternBox.TextChanged += new System.EventHandler(this.Generic_TextChanged);
            this.richPatternBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richPatternBox_KeyDown);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.DarkGray;
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Name = "lblInfo";
            // 
            // btnInfo
            // 
            resources.ApplyResources(this.btnInfo, "btnInfo");
            this.btnInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnInfo.ForeColor = System.Drawing.Color.Black;
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnTogglePasteBoard);
            this.Controls.Add(this.splitParent);
            this.Controls.Add(this.btnStartOver);
            this.Controls.Add(this.btnRefs);
            this.Controls.Add(this.btnExamples);
            this.Controls.Add(this.pnlPatterning);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.cmsInputBox.ResumeLayout(false);
            this.splitLower.Panel1.ResumeLayout(false);
            this.splitLower.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitLower)).EndInit();
            this.splitLower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            this.cmsPatterns.ResumeLayout(false);
            this.splitParent.Panel1.ResumeLayout(false);
            this.splitParent.Panel2.ResumeLayout(false);
            this.splitParent.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitParent)).EndInit();
            this.splitParent.ResumeLayout(false);
            this.pnlPatterning.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxMatches;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.Button btnRefs;
        private System.Windows.Forms.Button btnExamples;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.SplitContainer splitLower;
        private System.Windows.Forms.DataGridView dgvGroups;
        private System.Windows.Forms.SplitContainer splitParent;
        private System.Windows.Forms.ListBox listBoxPasteBoard;
        private System.Windows.Forms.Button btnTogglePasteBoard;
        private System.Windows.Forms.Button btnRemoveItem;
        private System.Windows.Forms.Button btnStartOver;
        private System.Windows.Forms.ContextMenuStrip cmsInputBox;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearInputBox;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertHTMLInput;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertParagraphInput;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertCSCodeInput;
        private System.Windows.Forms.ContextMenuStrip cmsPatterns;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearPattern;
        private RichPatternBox richPatternBox;
        private System.Windows.Forms.Panel pnlPatterning;
        private System.Windows.Forms.ToolStripMenuItem tsmiWordWrap;
        private System.Windows.Forms.ToolStripMenuItem tsmiOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmiIgnoreCase;
        private System.Windows.Forms.ToolStripMenuItem tsmiMultiline;
        private System.Windows.Forms.ToolStripMenuItem tsmiExplicitCapture;
        private System.Windows.Forms.ToolStripMenuItem tsmiSingleline;
        private System.Windows.Forms.ToolStripMenuItem tsmiIgnoreSpace;
        private System.Windows.Forms.ToolStripMenuItem tsmiRTL;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmInputIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.Label lblGroups;
        private System.Windows.Forms.Label lblMatches;
        private System.Windows.Forms.ToolStripMenuItem tmsiInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmiNamedGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiComment;
        private System.Windows.Forms.ToolStripMenuItem tsmiToVerbatim;
        private ExRichTextBox richInputBox;
        private System.Windows.Forms.Button btnInfo;
    }
}
