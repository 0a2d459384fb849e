namespace RebuildSuperDataSet
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponentDesigner()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.picBoxBullsEye = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenSuperDS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSaveList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopyList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSetYAxis = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSearchProtein = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAppendAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAppendStart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAppendStop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCreateSuperDS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdBtnBaseDS4 = new System.Windows.Forms.RadioButton();
            this.rdBtnBaseDS3 = new System.Windows.Forms.RadioButton();
            this.rdBtnBaseDS2 = new System.Windows.Forms.RadioButton();
            this.rdBtnBaseDS1 = new System.Windows.Forms.RadioButton();
            this.grpBxSub1 = new System.Windows.Forms.GroupBox();
            this.grpBxSub2 = new System.Windows.Forms.GroupBox();
            this.grpBxSub3 = new System.Windows.Forms.GroupBox();
            this.pnlConditionController = new System.Windows.Forms.Panel();
            this.btnProteinList = new System.Windows.Forms.Button();
            this.rdBtnSub3 = new System.Windows.Forms.RadioButton();
            this.rdBtnSub2 = new System.Windows.Forms.RadioButton();
            this.rdBtnSub1 = new System.Windows.Forms.RadioButton();
            this.cmbBxSub3 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbBxSub2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBxSub1 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stsLbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsLblSearchingGene = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTicY1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblTicY2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblSelectedCluster = new System.Windows.Forms.Label();
            this.lblGrphYMax = new System.Windows.Forms.Label();
            this.lblGrphYMin = new System.Windows.Forms.Label();
            this.pnlResultData = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBullseyeRange = new System.Windows.Forms.Panel();
            this.btnResultClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtBxMemoDS4 = new System.Windows.Forms.TextBox();
            this.lblDS4 = new System.Windows.Forms.Label();
            this.txtBxMemoDS2 = new System.Windows.Forms.TextBox();
            this.lblDS2 = new System.Windows.Forms.Label();
            this.txtBxMemoDS3 = new System.Windows.Forms.TextBox();
            this.lblDS3 = new System.Windows.Forms.Label();
            this.txtBxMemoDS1 = new System.Windows.Forms.TextBox();
            this.lblDS1 = new System.Windows.Forms.Label();
            this.txtBxResDS4 = new System.Windows.Forms.TextBox();
            this.lblResDS4 = new System.Windows.Forms.Label();
            this.txtBxResDS2 = new System.Windows.Forms.TextBox();
            this.lblResDS2 = new System.Windows.Forms.Label();
            this.txtBxResDS3 = new System.Windows.Forms.TextBox();
            this.lblResDS3 = new System.Windows.Forms.Label();
            this.txtBxResDS1 = new System.Windows.Forms.TextBox();
            this.lblResDS1 = new System.Windows.Forms.Label();
            this.lblResClusterNum = new System.Windows.Forms.Label();
            this.lblResDatasetNum = new System.Windows.Forms.Label();
            this.lblResBaseDS = new System.Windows.Forms.Label();
            this.lblResConditionDS4 = new System.Windows.Forms.Label();
            this.lblResConditionDS3 = new System.Windows.Forms.Label();
            this.lblResConditionDS2 = new System.Windows.Forms.Label();
            this.lblResConditionDS1 = new System.Windows.Forms.Label();
            this.lblDummy = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBullsEye)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlConditionController.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlResultData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBoxBullsEye
            // 
            this.picBoxBullsEye.Location = new System.Drawing.Point(10, 37);
            this.picBoxBullsEye.Name = "picBoxBullsEye";
            this.picBoxBullsEye.Size = new System.Drawing.Size(116, 116);
            this.picBoxBullsEye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxBullsEye.TabIndex = 52;
            this.picBoxBullsEye.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuData,
            this.toolToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(931, 24);
            this.menuStrip1.TabIndex = 33;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpenSuperDS,
            this.toolStripSeparator1,
            this.menuSaveList,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(37, 20);
            this.menuFile.Text = "File";
            // 
            // menuOpenSuperDS
            // 
            this.menuOpenSuperDS.Name = "menuOpenSuperDS";
            this.menuOpenSuperDS.Size = new System.Drawing.Size(180, 22);
            this.menuOpenSuperDS.Text = "Open Rebuild super dataset";
            this.menuOpenSuperDS.Click += new System.EventHandler(this.loadSuperDataSetFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // menuSaveList
            // 
            this.menuSaveList.Name = "menuSaveList";
            this.menuSaveList.Size = new System.Drawing.Size(180, 22);
            this.menuSaveList.Text = "Save gene list";
            this.menuSaveList.Click += new System.EventHandler(this.menuSaveProteinList_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(180, 22);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopyList,
            this.menuSetYAxis,
            this.menuSearchProtein,
            this.menuAppendAdd});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(39, 20);
            this.menuEdit.Text = "Edit";
            // 
            // menuCopyList
            // 
            this.menuCopyList.Name = "menuCopyList";
            this.menuCopyList.Size = new System.Drawing.Size(172, 22);
            this.menuCopyList.Text = "Copy gene list";
            this.menuCopyList.Click += new System.EventHandler(this.menuCopyList_Click);
            // 
            // menuSetYAxis
            // 
            this.menuSetYAxis.Image = ((System.Drawing.Image)(resources.GetObject("menuSetYAxis.Image")));
            this.menuSetYAxis.Name = "menuSetYAxis";
            this.menuSetYAxis.Size = new System.Drawing.Size(172, 22);
            this.menuSetYAxis.Text = "Set Y axis";
            this.menuSetYAxis.Click += new System.EventHandler(this.menuSetGrphYAxis_Click);
            // 
            // menuSearchProtein
            // 
            this.menuSearchProtein.Name = "menuSearchProtein";
            this.menuSearchProtein.Size = new System.Drawing.Size(172, 22);
            this.menuSearchProtein.Text = "Search protein";
            this.menuSearchProtein.Click += new System.EventHandler(this.menuSearchProtein_Click);
            // 
            // menuAppendAdd
            // 
            this.menuAppendAdd.Name = "menuAppendAdd";
            this.menuAppendAdd.ShowShortcutKeys = false;
            this.menuAppendAdd.Size = new System.Drawing.Size(172, 22);
            this.menuAppendAdd.Text = "Append to list";
            this.menuAppendAdd.Click += new System.EventHandler(this.menuDataAppend_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuData});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolToolStripMenuItem.Text = "Tool";
            // 
            // menuData
            // 
            this.menuData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAppendStart,
            this.menuAppendStop,
            this.menuCreateSuperDS});
            this.menuData.Name = "menuData";
            this.menuData.Size = new System.Drawing.Size(142, 22);
            this.menuData.Text = "Data processing";
            // 
            // menuAppendStart
            // 
            this.menuAppendStart.Image = ((System.Drawing.Image)(resources.GetObject("menuAppendStart.Image")));
            this.menuAppendStart.Name = "menuAppendStart";
            this.menuAppendStart.ShowShortcutKeys = false;
            this.menuAppendStart.Size = new System.Drawing.Size(294, 22);
            this.menuAppendStart.Text = "Append start to new list (backup the current list)";
            this.menuAppendStart.Click += new System.EventHandler(this.menuDataAppend_Click);
            // 
            // menuAppendStop
            // 
            this.menuAppendStop.Name = "menuAppendStop";
            this.menuAppendStop.Size = new System.Drawing.Size(294, 22);
            this.menuAppendStop.Text = "Terminate append and store the list";
            this.menuAppendStop.Click += new System.EventHandler(this.menuDataAppend_Click);
            // 
            // menuCreateSuperDS
            // 
            this.menuCreateSuperDS.Name = "menuCreateSuperDS";
            this.menuCreateSuperDS.Size = new System.Drawing.Size(294, 22);
            this.menuCreateSuperDS.Text = "Regenerate super dataset csv file";
            this.menuCreateSuperDS.Click += new System.EventHandler(this.menuCreateSuperDS_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(177, 6);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdBtnBaseDS4);
            this.groupBox1.Controls.Add(this.rdBtnBaseDS3);
            this.groupBox1.Controls.Add(this.rdBtnBaseDS2);
            this.groupBox1.Controls.Add(this.rdBtnBaseDS1);
            this.groupBox1.Location = new System.Drawing.Point(621, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(77, 132);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // rdBtnBaseDS4
            // 
            this.rdBtnBaseDS4.AutoSize = true;
            this.rdBtnBaseDS4.Enabled = false;
            this.rdBtnBaseDS4.Location = new System.Drawing.Point(22, 105);
            this.rdBtnBaseDS4.Name = "rdBtnBaseDS4";
            this.rdBtnBaseDS4.Size = new System.Drawing.Size(54, 16);
            this.rdBtnBaseDS4.TabIndex = 3;
            this.rdBtnBaseDS4.Text = "DS4";
            this.rdBtnBaseDS4.UseVisualStyleBackColor = true;
            // 
            // rdBtnBaseDS3
            // 
            this.rdBtnBaseDS3.AutoSize = true;
            this.rdBtnBaseDS3.Enabled = false;
            this.rdBtnBaseDS3.Location = new System.Drawing.Point(22, 77);
            this.rdBtnBaseDS3.Name = "rdBtnBaseDS3";
            this.rdBtnBaseDS3.Size = new System.Drawing.Size(54, 16);
            this.rdBtnBaseDS3.TabIndex = 2;
            this.rdBtnBaseDS3.Text = "DS3";
            this.rdBtnBaseDS3.UseVisualStyleBackColor = true;
            // 
            // rdBtnBaseDS2
            // 
            this.rdBtnBaseDS2.AutoSize = true;
            this.rdBtnBaseDS2.Enabled = false;
            this.rdBtnBaseDS2.Location = new System.Drawing.Point(22, 49);
            this.rdBtnBaseDS2.Name = "rdBtnBaseDS2";
            this.rdBtnBaseDS2.Size = new System.Drawing.Size(54, 16);
            this.rdBtnBaseDS2.TabIndex = 1;
            this.rdBtnBaseDS2.Text = "DS2";
            this.rdBtnBaseDS2.UseVisualStyleBackColor = true;
            // 
            // rdBtnBaseDS1
            // 
            this.rdBtnBaseDS1.AutoSize = true;
            this.rdBtnBaseDS1.Checked = true;
            this.rdBtnBaseDS1.Location = new System.Drawing.Point(22, 21);
            this.rdBtnBaseDS1.Name = "rdBtnBaseDS1";
            this.rdBtnBaseDS1.Size = new System.Drawing.Size(54, 16);
            this.rdBtnBaseDS1.TabIndex = 0;
            this.rdBtnBaseDS1.TabStop = true;
            this.rdBtnBaseDS1.Text = "DS1";
            this.rdBtnBaseDS1.UseVisualStyleBackColor = true;
            // 
            // grpBxSub1
            // 
            this.grpBxSub1.Location = new System.Drawing.Point(144, 3);
            this.grpBxSub1.Name = "grpBxSub1";
            this.grpBxSub1.Size = new System.Drawing.Size(185, 132);
            this.grpBxSub1.TabIndex = 43;
            this.grpBxSub1.TabStop = false;
            // 
            // grpBxSub2
            // 
            this.grpBxSub2.Enabled = false;
            this.grpBxSub2.Location = new System.Drawing.Point(335, 3);
            this.grpBxSub2.Name = "grpBxSub2";
            this.grpBxSub2.Size = new System.Drawing.Size(173, 132);
            this.grpBxSub2.TabIndex = 44;
            this.grpBxSub2.TabStop = false;
            // 
            // grpBxSub3
            // 
            this.grpBxSub3.Enabled = false;
            this.grpBxSub3.Location = new System.Drawing.Point(514, 3);
            this.grpBxSub3.Name = "grpBxSub3";
            this.grpBxSub3.Size = new System.Drawing.Size(102, 132);
            this.grpBxSub3.TabIndex = 45;
            this.grpBxSub3.TabStop = false;
            // 
            // pnlConditionController
            // 
            this.pnlConditionController.Controls.Add(this.btnProteinList);
            this.pnlConditionController.Controls.Add(this.cmbBxSub3);
            this.pnlConditionController.Controls.Add(this.label12);
            this.pnlConditionController.Controls.Add(this.cmbBxSub2);
            this.pnlConditionController.Controls.Add(this.label9);
            this.pnlConditionController.Controls.Add(this.label2);
            this.pnlConditionController.Controls.Add(this.cmbBxSub1);
            this.pnlConditionController.Controls.Add(this.label11);
            this.pnlConditionController.Location = new System.Drawing.Point(133, 29);
            this.pnlConditionController.Name = "pnlConditionController";
            this.pnlConditionController.Size = new System.Drawing.Size(491, 105);
            this.pnlConditionController.TabIndex = 46;
            // 
            // btnProteinList
            // 
            this.btnProteinList.Enabled = false;
            this.btnProteinList.Location = new System.Drawing.Point(1, 0);
            this.btnProteinList.Name = "btnProteinList";
            this.btnProteinList.Size = new System.Drawing.Size(489, 23);
            this.btnProteinList.TabIndex = 53;
            this.btnProteinList.Text = "Display protein list selected Bullseye cluster";
            this.btnProteinList.UseVisualStyleBackColor = true;
            this.btnProteinList.Click += new System.EventHandler(this.btnProteinList_Click);
            // 
            // rdBtnSub3
            // 
            this.rdBtnSub3.AutoSize = true;
            this.rdBtnSub3.Enabled = false;
            this.rdBtnSub3.Location = new System.Drawing.Point(513, 67);
            this.rdBtnSub3.Name = "rdBtnSub3";
            this.rdBtnSub3.Size = new System.Drawing.Size(14, 13);
            this.rdBtnSub3.TabIndex = 53;
            this.rdBtnSub3.UseVisualStyleBackColor = true;
            this.rdBtnSub3.CheckedChanged += new System.EventHandler(this.rdBtn_CheckedChanged);
            // 
            // rdBtnSub2
            // 
            this.rdBtnSub2.AutoSize = true;
            this.rdBtnSub2.Enabled = false;
            this.rdBtnSub2.Location = new System.Drawing.Point(323, 67);
            this.rdBtnSub2.Name = "rdBtnSub2";
            this.rdBtnSub2.Size = new System.Drawing.Size(14, 13);
            this.rdBtnSub2.TabIndex = 52;
            this.rdBtnSub2.UseVisualStyleBackColor = true;
            this.rdBtnSub2.CheckedChanged += new System.EventHandler(this.rdBtn_CheckedChanged);
            // 
            // rdBtnSub1
            // 
            this.rdBtnSub1.AutoSize = true;
            this.rdBtnSub1.Checked = true;
            this.rdBtnSub1.Location = new System.Drawing.Point(133, 67);
            this.rdBtnSub1.Name = "rdBtnSub1";
            this.rdBtnSub1.Size = new System.Drawing.Size(14, 13);
            this.rdBtnSub1.TabIndex = 51;
            this.rdBtnSub1.TabStop = true;
            this.rdBtnSub1.UseVisualStyleBackColor = true;
            this.rdBtnSub1.CheckedChanged += new System.EventHandler(this.rdBtn_CheckedChanged);
            // 
            // cmbBxSub3
            // 
            this.cmbBxSub3.Enabled = false;
            this.cmbBxSub3.FormattingEnabled = true;
            this.cmbBxSub3.Location = new System.Drawing.Point(390, 63);
            this.cmbBxSub3.Name = "cmbBxSub3";
            this.cmbBxSub3.Size = new System.Drawing.Size(100, 20);
            this.cmbBxSub3.TabIndex = 49;
            this.cmbBxSub3.SelectedIndexChanged += new System.EventHandler(this.cmbBxSub_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(352, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 14);
            this.label12.TabIndex = 48;
            this.label12.Text = "DS3";
            // 
            // cmbBxSub2
            // 
            this.cmbBxSub2.Enabled = false;
            this.cmbBxSub2.FormattingEnabled = true;
            this.cmbBxSub2.Location = new System.Drawing.Point(200, 63);
            this.cmbBxSub2.Name = "cmbBxSub2";
            this.cmbBxSub2.Size = new System.Drawing.Size(100, 20);
            this.cmbBxSub2.TabIndex = 47;
            this.cmbBxSub2.SelectedIndexChanged += new System.EventHandler(this.cmbBxSub_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(161, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 14);
            this.label9.TabIndex = 46;
            this.label9.Text = "DS2";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(0, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(489, 18);
            this.label2.TabIndex = 45;
            this.label2.Text = "Select cluster";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbBxSub1
            // 
            this.cmbBxSub1.FormattingEnabled = true;
            this.cmbBxSub1.Location = new System.Drawing.Point(10, 63);
            this.cmbBxSub1.Name = "cmbBxSub1";
            this.cmbBxSub1.Size = new System.Drawing.Size(115, 20);
            this.cmbBxSub1.TabIndex = 43;
            this.cmbBxSub1.SelectedIndexChanged += new System.EventHandler(this.cmbBxSub_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(0, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 14);
            this.label11.TabIndex = 44;
            this.label11.Text = "DS1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stsLbl1,
            this.stsLblSearchingGene});
            this.statusStrip1.Location = new System.Drawing.Point(0, 625);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(931, 22);
            this.statusStrip1.TabIndex = 47;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stsLbl1
            // 
            this.stsLbl1.Name = "stsLbl1";
            this.stsLbl1.Size = new System.Drawing.Size(12, 17);
            this.stsLbl1.Text = "-";
            // 
            // stsLblSearchingGene
            // 
            this.stsLblSearchingGene.Name = "stsLblSearchingGene";
            this.stsLblSearchingGene.Size = new System.Drawing.Size(12, 17);
            this.stsLblSearchingGene.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(7, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 14);
            this.label1.TabIndex = 49;
            this.label1.Text = "DS1";
            // 
            // lblTicY1
            // 
            this.lblTicY1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTicY1.AutoSize = true;
            this.lblTicY1.Location = new System.Drawing.Point(0, 0);
            this.lblTicY1.Name = "lblTicY1";
            this.lblTicY1.Size = new System.Drawing.Size(45, 12);
            this.lblTicY1.TabIndex = 52;
            this.lblTicY1.Text = "1.0 -";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 12);
            this.label3.TabIndex = 53;
            this.label3.Text = "TMT1 TMT2 -";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "TMT2 TMT3 -";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "TMT3 TMT4 -";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 12);
            this.label6.TabIndex = 56;
            this.label6.Text = "TMT4 TMT5";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(629, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 12);
            this.label7.TabIndex = 57;
            this.label7.Text = "Each cluster";
            // 
            // lblTicY2
            // 
            this.lblTicY2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTicY2.AutoSize = true;
            this.lblTicY2.Location = new System.Drawing.Point(0, 0);
            this.lblTicY2.Name = "lblTicY2";
            this.lblTicY2.Size = new System.Drawing.Size(45, 12);
            this.lblTicY2.TabIndex = 58;
            this.lblTicY2.Text = "1.0 -";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 12);
            this.label10.TabIndex = 59;
            this.label10.Text = "TMT1 TMT2 -";
            // 
            // lblSelectedCluster
            // 
            this.lblSelectedCluster.Enabled = false;
            this.lblSelectedCluster.Location = new System.Drawing.Point(9, 154);
            this.lblSelectedCluster.Name = "lblSelectedCluster";
            this.lblSelectedCluster.Size = new System.Drawing.Size(118, 17);
            this.lblSelectedCluster.TabIndex = 60;
            this.lblSelectedCluster.Text = "Selected cluster:{?}";
            this.lblSelectedCluster.Visible = false;
            // 
            // lblGrphYMax
            // 
            this.lblGrphYMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGrphYMax.AutoSize = true;
            this.lblGrphYMax.Location = new System.Drawing.Point(0, 0);
            this.lblGrphYMax.Name = "lblGrphYMax";
            this.lblGrphYMax.Size = new System.Drawing.Size(48, 12);
            this.lblGrphYMax.TabIndex = 61;
            this.lblGrphYMax.Text = "Auto - -";
            // 
            // lblGrphYMin
            // 
            this.lblGrphYMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGrphYMin.AutoSize = true;
            this.lblGrphYMin.Location = new System.Drawing.Point(0, 0);
            this.lblGrphYMin.Name = "lblGrphYMin";
            this.lblGrphYMin.Size = new System.Drawing.Size(48, 12);
            this.lblGrphYMin.TabIndex = 62;
            this.lblGrphYMin.Text = "Auto - -";
            this.lblGrphYMin.Visible = false;
            // 
            // pnlResultData
            // 
            this.pnlResultData.Controls.Add(this.dataGridView1);
            this.pnlResultData.Controls.Add(this.pnlBullseyeRange);
            this.pnlResultData.Controls.Add(this.btnResultClose);
            this.pnlResultData.Location = new System.Drawing.Point(622, 154);
            this.pnlResultData.Name = "pnlResultData";
            this.pnlResultData.Size = new System.Drawing.Size(274, 301);
            this.pnlResultData.TabIndex = 65;
            this.pnlResultData.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dataGridView1.ColumnHeadersHeight = 18;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(273, 272);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 23;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 30;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Gene name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 60;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Cls";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 30;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Descriptor";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 170;
            // 
            // pnlBullseyeRange
            // 
            this.pnlBullseyeRange.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBullseyeRange.Location = new System.Drawing.Point(0, 0);
            this.pnlBullseyeRange.Name = "pnlBullseyeRange";
            this.pnlBullseyeRange.Size = new System.Drawing.Size(194, 301);
            this.pnlBullseyeRange.TabIndex = 29;
            this.pnlBullseyeRange.Visible = false;
            // 
            // btnResultClose
            // 
            this.btnResultClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResultClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnResultClose.Location = new System.Drawing.Point(194, 280);
            this.btnResultClose.Name = "btnResultClose";
            this.btnResultClose.Size = new System.Drawing.Size(80, 20);
            this.btnResultClose.TabIndex = 22;
            this.btnResultClose.Text = "c l o s e";
            this.btnResultClose.UseVisualStyleBackColor = true;
            this.btnResultClose.Click += new System.EventHandler(this.btnResultClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtBxMemoDS4);
            this.panel1.Controls.Add(this.lblDS4);
            this.panel1.Controls.Add(this.txtBxMemoDS2);
            this.panel1.Controls.Add(this.lblDS2);
            this.panel1.Controls.Add(this.txtBxMemoDS3);
            this.panel1.Controls.Add(this.lblDS3);
            this.panel1.Controls.Add(this.txtBxMemoDS1);
            this.panel1.Controls.Add(this.lblDS1);
            this.panel1.Controls.Add(this.txtBxResDS4);
            this.panel1.Controls.Add(this.lblResDS4);
            this.panel1.Controls.Add(this.txtBxResDS2);
            this.panel1.Controls.Add(this.lblResDS2);
            this.panel1.Controls.Add(this.txtBxResDS3);
            this.panel1.Controls.Add(this.lblResDS3);
            this.panel1.Controls.Add(this.txtBxResDS1);
            this.panel1.Controls.Add(this.lblResDS1);
            this.panel1.Controls.Add(this.lblResClusterNum);
            this.panel1.Controls.Add(this.lblResDatasetNum);
            this.panel1.Controls.Add(this.lblResBaseDS);
            this.panel1.Controls.Add(this.lblResConditionDS4);
            this.panel1.Controls.Add(this.lblResConditionDS3);
            this.panel1.Controls.Add(this.lblResConditionDS2);
            this.panel1.Controls.Add(this.lblResConditionDS1);
            this.panel1.Controls.Add(this.lblDummy);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.grpBxSub3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.rdBtnSub3);
            this.panel1.Controls.Add(this.grpBxSub1);
            this.panel1.Controls.Add(this.rdBtnSub2);
            this.panel1.Controls.Add(this.grpBxSub2);
            this.panel1.Controls.Add(this.rdBtnSub1);
            this.panel1.Controls.Add(this.pnlConditionController);
            this.panel1.Location = new System.Drawing.Point(0, 146);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(703, 479);
            this.panel1.TabIndex = 66;
            // 
            // txtBxMemoDS4
            // 
            this.txtBxMemoDS4.Location = new System.Drawing.Point(10, 415);
            this.txtBxMemoDS4.Name = "txtBxMemoDS4";
            this.txtBxMemoDS4.ReadOnly = true;
            this.txtBxMemoDS4.Size = new System.Drawing.Size(606, 19);
            this.txtBxMemoDS4.TabIndex = 83;
            this.txtBxMemoDS4.WordWrap = false;
            // 
            // lblDS4
            // 
            this.lblDS4.AutoSize = true;
            this.lblDS4.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDS4.Location = new System.Drawing.Point(7, 418);
            this.lblDS4.Name = "lblDS4";
            this.lblDS4.Size = new System.Drawing.Size(26, 14);
            this.lblDS4.TabIndex = 82;
            this.lblDS4.Text = "DS4";
            // 
            // txtBxMemoDS2
            // 
            this.txtBxMemoDS2.Location = new System.Drawing.Point(10, 373);
            this.txtBxMemoDS2.Name = "txtBxMemoDS2";
            this.txtBxMemoDS2.ReadOnly = true;
            this.txtBxMemoDS2.Size = new System.Drawing.Size(606, 19);
            this.txtBxMemoDS2.TabIndex = 81;
            this.txtBxMemoDS2.WordWrap = false;
            // 
            // lblDS2
            // 
            this.lblDS2.AutoSize = true;
            this.lblDS2.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDS2.Location = new System.Drawing.Point(7, 376);
            this.lblDS2.Name = "lblDS2";
            this.lblDS2.Size = new System.Drawing.Size(26, 14);
            this.lblDS2.TabIndex = 80;
            this.lblDS2.Text = "DS2";
            // 
            // txtBxMemoDS3
            // 
            this.txtBxMemoDS3.Location = new System.Drawing.Point(10, 394);
            this.txtBxMemoDS3.Name = "txtBxMemoDS3";
            this.txtBxMemoDS3.ReadOnly = true;
            this.txtBxMemoDS3.Size = new System.Drawing.Size(606, 19);
            this.txtBxMemoDS3.TabIndex = 79;
            this.txtBxMemoDS3.WordWrap = false;
            // 
            // lblDS3
            // 
            this.lblDS3.AutoSize = true;
            this.lblDS3.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDS3.Location = new System.Drawing.Point(7, 397);
            this.lblDS3.Name = "lblDS3";
            this.lblDS3.Size = new System.Drawing.Size(26, 14);
            this.lblDS3.TabIndex = 78;
            this.lblDS3.Text = "DS3";
            // 
            // txtBxMemoDS1
            // 
            this.txtBxMemoDS1.Location = new System.Drawing.Point(10, 352);
            this.txtBxMemoDS1.Name = "txtBxMemoDS1";
            this.txtBxMemoDS1.ReadOnly = true;
            this.txtBxMemoDS1.Size = new System.Drawing.Size(606, 19);
            this.txtBxMemoDS1.TabIndex = 77;
            this.txtBxMemoDS1.WordWrap = false;
            // 
            // lblDS1
            // 
            this.lblDS1.AutoSize = true;
            this.lblDS1.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDS1.Location = new System.Drawing.Point(7, 355);
            this.lblDS1.Name = "lblDS1";
            this.lblDS1.Size = new System.Drawing.Size(26, 14);
            this.lblDS1.TabIndex = 76;
            this.lblDS1.Text = "DS1";
            // 
            // txtBxResDS4
            // 
            this.txtBxResDS4.Location = new System.Drawing.Point(10, 298);
            this.txtBxResDS4.Name = "txtBxResDS4";
            this.txtBxResDS4.ReadOnly = true;
            this.txtBxResDS4.Size = new System.Drawing.Size(606, 19);
            this.txtBxResDS4.TabIndex = 75;
            this.txtBxResDS4.WordWrap = false;
            // 
            // lblResDS4
            // 
            this.lblResDS4.AutoSize = true;
            this.lblResDS4.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResDS4.Location = new System.Drawing.Point(7, 301);
            this.lblResDS4.Name = "lblResDS4";
            this.lblResDS4.Size = new System.Drawing.Size(26, 14);
            this.lblResDS4.TabIndex = 74;
            this.lblResDS4.Text = "DS4";
            // 
            // txtBxResDS2
            // 
            this.txtBxResDS2.Location = new System.Drawing.Point(10, 256);
            this.txtBxResDS2.Name = "txtBxResDS2";
            this.txtBxResDS2.ReadOnly = true;
            this.txtBxResDS2.Size = new System.Drawing.Size(606, 19);
            this.txtBxResDS2.TabIndex = 73;
            this.txtBxResDS2.WordWrap = false;
            // 
            // lblResDS2
            // 
            this.lblResDS2.AutoSize = true;
            this.lblResDS2.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResDS2.Location = new System.Drawing.Point(7, 259);
            this.lblResDS2.Name = "lblResDS2";
            this.lblResDS2.Size = new System.Drawing.Size(26, 14);
            this.lblResDS2.TabIndex = 72;
            this.lblResDS2.Text = "DS2";
            // 
            // txtBxResDS3
            // 
            this.txtBxResDS3.Location = new System.Drawing.Point(10, 277);
            this.txtBxResDS3.Name = "txtBxResDS3";
            this.txtBxResDS3.ReadOnly = true;
            this.txtBxResDS3.Size = new System.Drawing.Size(606, 19);
            this.txtBxResDS3.TabIndex = 71;
            this.txtBxResDS3.WordWrap = false;
            // 
            // lblResDS3
            // 
            this.lblResDS3.AutoSize = true;
            this.lblResDS3.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResDS3.Location = new System.Drawing.Point(7, 280);
            this.lblResDS3.Name = "lblResDS3";
            this.lblResDS3.Size = new System.Drawing.Size(26, 14);
            this.lblResDS3.TabIndex = 70;
            this.lblResDS3.Text = "DS3";
            // 
            // txtBxResDS1
            // 
            this.txtBxResDS1.Location = new System.Drawing.Point(10, 235);
            this.txtBxResDS1.Name = "txtBxResDS1";
            this.txtBxResDS1.ReadOnly = true;
            this.txtBxResDS1.Size = new System.Drawing.Size(606, 19);
            this.txtBxResDS1.TabIndex = 69;
            this.txtBxResDS1.WordWrap = false;
            // 
            // lblResDS1
            // 
            this.lblResDS1.AutoSize = true;
            this.lblResDS1.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResDS1.Location = new System.Drawing.Point(7, 238);
            this.lblResDS1.Name = "lblResDS1";
            this.lblResDS1.Size = new System.Drawing.Size(26, 14);
            this.lblResDS1.TabIndex = 68;
            this.lblResDS1.Text = "DS1";
            // 
            // lblResClusterNum
            // 
            this.lblResClusterNum.AutoSize = true;
            this.lblResClusterNum.Location = new System.Drawing.Point(228, 218);
            this.lblResClusterNum.Name = "lblResClusterNum";
            this.lblResClusterNum.Size = new System.Drawing.Size(131, 12);
            this.lblResClusterNum.TabIndex = 67;
            this.lblResClusterNum.Text = " of 8 clusters from 4 DSs";
            // 
            // lblResDatasetNum
            // 
            this.lblResDatasetNum.AutoSize = true;
            this.lblResDatasetNum.Location = new System.Drawing.Point(38, 217);
            this.lblResDatasetNum.Name = "lblResDatasetNum";
            this.lblResDatasetNum.Size = new System.Drawing.Size(183, 12);
            this.lblResDatasetNum.TabIndex = 66;
            this.lblResDatasetNum.Text = "number of genes, which belong to ";
            // 
            // lblResBaseDS
            // 
            this.lblResBaseDS.AutoSize = true;
            this.lblResBaseDS.Location = new System.Drawing.Point(244, 180);
            this.lblResBaseDS.Name = "lblResBaseDS";
            this.lblResBaseDS.Size = new System.Drawing.Size(455, 12);
            this.lblResBaseDS.TabIndex = 65;
            this.lblResBaseDS.Text = "( between 0 and 19999, The sum of [*] and [**] is equal to [#] when Gene set is al" +
    "l.)";
            // 
            // lblResConditionDS4
            // 
            this.lblResConditionDS4.AutoSize = true;
            this.lblResConditionDS4.Location = new System.Drawing.Point(182, 165);
            this.lblResConditionDS4.Name = "lblResConditionDS4";
            this.lblResConditionDS4.Size = new System.Drawing.Size(231, 12);
            this.lblResConditionDS4.TabIndex = 64;
            this.lblResConditionDS4.Text = "cluster(s) of \\ DS4 ) and share [*] cluster(s) with";
            // 
            // lblResConditionDS3
            // 
            this.lblResConditionDS3.AutoSize = true;
            this.lblResConditionDS3.Location = new System.Drawing.Point(182, 144);
            this.lblResConditionDS3.Name = "lblResConditionDS3";
            this.lblResConditionDS3.Size = new System.Drawing.Size(231, 12);
            this.lblResConditionDS3.TabIndex = 63;
            this.lblResConditionDS3.Text = "cluster(s) of \\ DS3 ) and share [*] cluster(s) with";
            // 
            // lblResConditionDS2
            // 
            this.lblResConditionDS2.AutoSize = true;
            this.lblResConditionDS2.Location = new System.Drawing.Point(182, 122);
            this.lblResConditionDS2.Name = "lblResConditionDS2";
            this.lblResConditionDS2.Size = new System.Drawing.Size(231, 12);
            this.lblResConditionDS2.TabIndex = 62;
            this.lblResConditionDS2.Text = "cluster(s) of \\ DS2 ) and share [*] cluster(s) with";
            // 
            // lblResConditionDS1
            // 
            this.lblResConditionDS1.AutoSize = true;
            this.lblResConditionDS1.Location = new System.Drawing.Point(182, 101);
            this.lblResConditionDS1.Name = "lblResConditionDS1";
            this.lblResConditionDS1.Size = new System.Drawing.Size(231, 12);
            this.lblResConditionDS1.TabIndex = 61;
            this.lblResConditionDS1.Text = "cluster(s) of \\ DS1 ) and share [*] cluster(s) with";
            // 
            // lblDummy
            // 
            this.lblDummy.AutoSize = true;
            this.lblDummy.Enabled = false;
            this.lblDummy.Location = new System.Drawing.Point(663, 113);
            this.lblDummy.Name = "lblDummy";
            this.lblDummy.Size = new System.Drawing.Size(35, 12);
            this.lblDummy.TabIndex = 51;
            this.lblDummy.Text = "Dummy";
            this.lblDummy.Visible = false;
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(931, 647);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlResultData);
            this.Controls.Add(this.lblGrphYMin);
            this.Controls.Add(this.lblGrphYMax);
            this.Controls.Add(this.lblSelectedCluster);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblTicY2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTicY1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.picBoxBullsEye);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Rebuild SuperDataSet viewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBullsEye)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlConditionController.ResumeLayout(false);
            this.pnlConditionController.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlResultData.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picBoxBullsEye;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdBtnBaseDS4;
        private System.Windows.Forms.RadioButton rdBtnBaseDS3;
        private System.Windows.Forms.RadioButton rdBtnBaseDS2;
        private System.Windows.Forms.RadioButton rdBtnBaseDS1;
        private System.Windows.Forms.GroupBox grpBxSub1;
        private System.Windows.Forms.GroupBox grpBxSub2;
        private System.Windows.Forms.GroupBox grpBxSub3;
        private System.Windows.Forms.Panel pnlConditionController;
        private System.Windows.Forms.Label lblDummy;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTicY1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTicY2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblSelectedCluster;
        private System.Windows.Forms.Label lblGrphYMax;
        private System.Windows.Forms.Label lblGrphYMin;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuSearchProtein;
        private System.Windows.Forms.ToolStripStatusLabel stsLbl1;
        private System.Windows.Forms.ToolStripStatusLabel stsLblSearchingGene;
        private System.Windows.Forms.Panel pnlResultData;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel pnlBullseyeRange;
        private System.Windows.Forms.Button btnResultClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbBxSub1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbBxSub2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbBxSub3;
        private System.Windows.Forms.Button btnProteinList;
        private System.Windows.Forms.TextBox txtBxMemoDS4;
        private System.Windows.Forms.Label lblDS4;
        private System.Windows.Forms.TextBox txtBxMemoDS2;
        private System.Windows.Forms.Label lblDS2;
        private System.Windows.Forms.TextBox txtBxMemoDS3;
        private System.Windows.Forms.Label lblDS3;
        private System.Windows.Forms.TextBox txtBxMemoDS1;
        private System.Windows.Forms.Label lblDS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.TextBox txtBxResDS4;
        private System.Windows.Forms.Label lblResDS4;
        private System.Windows.Forms.TextBox txtBxResDS2;
        private System.Windows.Forms.Label lblResDS2;
        private System.Windows.Forms.TextBox txtBxResDS3;
        private System.Windows.Forms.Label lblResDS3;
        private System.Windows.Forms.TextBox txtBxResDS1;
        private System.Windows.Forms.Label lblResDS1;
        private System.Windows.Forms.Label lblResClusterNum;
        private System.Windows.Forms.Label lblResDatasetNum;
        private System.Windows.Forms.Label lblResBaseDS;
        private System.Windows.Forms.Label lblResConditionDS4;
        private System.Windows.Forms.Label lblResConditionDS3;
        private System.Windows.Forms.Label lblResConditionDS2;
        private System.Windows.Forms.Label lblResConditionDS1;
        private System.Windows.Forms.ToolStripMenuItem menuData;
        private System.Windows.Forms.ToolStripMenuItem menuAppendStart;
        private System.Windows.Forms.ToolStripMenuItem menuCreateSuperDS;
        private System.Windows.Forms.RadioButton rdBtnSub1;
        private System.Windows.Forms.RadioButton rdBtnSub2;
        private System.Windows.Forms.RadioButton rdBtnSub3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuOpenSuperDS;
        private System.Windows.Forms.ToolStripMenuItem menuSaveList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuSetYAxis;
        private System.Windows.Forms.ToolStripMenuItem menuCopyList;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menuInfo;
        private System.Windows.Forms.ToolStripMenuItem menuAppendAdd;
        private System.Windows.Forms.ToolStripMenuItem menuAppendStop;
    }
}
