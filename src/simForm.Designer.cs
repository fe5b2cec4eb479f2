namespace simmulator {
    partial class simForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(simForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.continueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputGroup = new System.Windows.Forms.GroupBox();
            this.clearBtn = new System.Windows.Forms.Button();
            this.outputBox = new System.Windows.Forms.RichTextBox();
            this.codeGroup = new System.Windows.Forms.GroupBox();
            this.codeDisplay = new System.Windows.Forms.DataGridView();
            this.label = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.breakPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcArrow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineNumCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regsGroup = new System.Windows.Forms.GroupBox();
            this.r6Box = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.r7Box = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.r4Box = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.r5Box = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.r2Box = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.r3Box = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.r0Box = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.r1Box = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pcBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.controlsGroup = new System.Windows.Forms.GroupBox();
            this.stopBtn = new System.Windows.Forms.Button();
            this.nextBtn = new System.Windows.Forms.Button();
            this.resetBtn = new System.Windows.Forms.Button();
            this.continueBtn = new System.Windows.Forms.Button();
            this.loadBtn = new System.Windows.Forms.Button();
            this.breakPointsGroup = new System.Windows.Forms.GroupBox();
            this.enableAllBtn = new System.Windows.Forms.Button();
            this.disableAllBtn = new System.Windows.Forms.Button();
            this.clearAllBtn = new System.Windows.Forms.Button();
            this.EnCheckBox2 = new System.Windows.Forms.CheckBox();
            this.EnCheckBox4 = new System.Windows.Forms.CheckBox();
            this.EnCheckBox3 = new System.Windows.Forms.CheckBox();
            this.EnCheckBox1 = new System.Windows.Forms.CheckBox();
            this.bpBox1 = new System.Windows.Forms.TextBox();
            this.bpBox2 = new System.Windows.Forms.TextBox();
            this.bpBox3 = new System.Windows.Forms.TextBox();
            this.bpBox4 = new System.Windows.Forms.TextBox();
            this.memoryGroup = new System.Windows.Forms.GroupBox();
            this.valueBox5 = new System.Windows.Forms.TextBox();
            this.addrBox5 = new System.Windows.Forms.TextBox();
            this.valueBox1 = new System.Windows.Forms.TextBox();
            this.addrBox1 = new System.Windows.Forms.TextBox();
            this.valueBox2 = new System.Windows.Forms.TextBox();
            this.addrBox2 = new System.Windows.Forms.TextBox();
            this.valueBox3 = new System.Windows.Forms.TextBox();
            this.addrBox3 = new System.Windows.Forms.TextBox();
            this.valueBox4 = new System.Windows.Forms.TextBox();
            this.addrBox4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.backgroundSimWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.outputGroup.SuspendLayout();
            this.codeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeDisplay)).BeginInit();
            this.regsGroup.SuspendLayout();
            this.controlsGroup.SuspendLayout();
            this.breakPointsGroup.SuspendLayout();
            this.memoryGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.simulateToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(604, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // simulateToolStripMenuItem
            // 
            this.simulateToolStripMenuItem.Checked = true;
            this.simulateToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.simulateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.continueToolStripMenuItem,
            this.nextToolStripMenuItem,
            this.resetToolStripMenuItem});
            this.simulateToolStripMenuItem.Name = "simulateToolStripMenuItem";
            this.simulateToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.simulateToolStripMenuItem.Text = "&Simulate";
            // 
            // continueToolStripMenuItem
            // 
            this.continueToolStripMenuItem.Name = "continueToolStripMenuItem";
            this.continueToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.continueToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.continueToolStripMenuItem.Text = "Continue";
            this.continueToolStripMenuItem.Click += new System.EventHandler(this.continueToolStripMenuItem_Click);
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N)));
            this.nextToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.nextToolStripMenuItem.Text = "Next";
            this.nextToolStripMenuItem.Click += new System.EventHandler(this.nextToolStripMenuItem_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpContentsToolStripMenuItem
            // 
            this.helpContentsToolStripMenuItem.Name = "helpContentsToolStripMenuItem";
            this.helpContentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpContentsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.helpContentsToolStripMenuItem.Text = "Help Contents";
            this.helpContentsToolStripMenuItem.Click += new System.EventHandler(this.helpContentsToolStripMenuItem_Click);
            // 
            // outputGroup
            // 
            this.outputGroup.Controls.Add(this.clearBtn);
            this.outputGroup.Controls.Add(this.outputBox);
            this.outputGroup.Location = new System.Drawing.Point(6, 504);
            this.outputGroup.Name = "outputGroup";
            this.outputGroup.Size = new System.Drawing.Size(583, 112);
            this.outputGroup.TabIndex = 6;
            this.outputGroup.TabStop = false;
            this.outputGroup.Text = "Output";
            // 
            // clearBtn
            // 
            this.clearBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearBtn.Location = new System.Drawing.Point(495, 83);
            this.clearBtn.Name = "clearBtn";
            this.clearBtn.Size = new System.Drawing.Size(77, 23);
            this.clearBtn.TabIndex = 27;
            this.clearBtn.Text = "CLEAR";
            this.clearBtn.UseVisualStyleBackColor = true;
            this.clearBtn.Click += new System.EventHandler(this.clearBtn_Click);
            // 
            // outputBox
            // 
            this.outputBox.BackColor = System.Drawing.SystemColors.Window;
            this.outputBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputBox.Location = new System.Drawing.Point(6, 16);
            this.outputBox.Name = "outputBox";
            this.outputBox.ReadOnly = true;
            this.outputBox.Size = new System.Drawing.Size(483, 90);
            this.outputBox.TabIndex = 23;
            this.outputBox.TabStop = false;
            this.outputBox.Text = "";
            this.outputBox.TextChanged += new System.EventHandler(this.outputBox_TextChanged);
            // 
            // codeGroup
            // 
            this.codeGroup.Controls.Add(this.codeDisplay);
            this.codeGroup.Location = new System.Drawing.Point(6, 26);
            this.codeGroup.Name = "codeGroup";
            this.codeGroup.Size = new System.Drawing.Size(345, 261);
            this.codeGroup.TabIndex = 7;
            this.codeGroup.TabStop = false;
            this.codeGroup.Text = "Code";
            // 
            // codeDisplay
            // 
            this.codeDisplay.BackgroundColor = System.Drawing.SystemColors.Window;
            this.codeDisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codeDisplay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.codeDisplay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.codeDisplay.ColumnHeadersVisible = false;
            this.codeDisplay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.label,
            this.breakPoint,
            this.pcArrow,
            this.lineNumCol,
            this.codeCol});
            this.codeDisplay.GridColor = System.Drawing.SystemColors.Window;
            this.codeDisplay.Location = new System.Drawing.Point(9, 14);
            this.codeDisplay.Name = "codeDisplay";
            this.codeDisplay.ReadOnly = true;
            this.codeDisplay.RowHeadersVisible = false;
            this.codeDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.codeDisplay.ShowCellToolTips = false;
            this.codeDisplay.Size = new System.Drawing.Size(330, 238);
            this.codeDisplay.TabIndex = 0;
            this.codeDisplay.TabStop = false;
            // 
            // label
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label.DefaultCellStyle = dataGridViewCellStyle2;
            this.label.HeaderText = "label";
            this.label.Name = "label";
            this.label.ReadOnly = true;
            this.label.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.label.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.label.Width = 80;
            // 
            // breakPoint
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Wingdings 3", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.breakPoint.DefaultCellStyle = dataGridViewCellStyle3;
            this.breakPoint.HeaderText = "breakPoint";
            this.breakPoint.Name = "breakPoint";
            this.breakPoint.ReadOnly = true;
            this.breakPoint.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.breakPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.breakPoint.Width = 17;
            // 
            // pcArrow
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Wingdings 3", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Brown;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.pcArrow.DefaultCellStyle = dataGridViewCellStyle4;
            this.pcArrow.HeaderText = "pcArrow";
            this.pcArrow.Name = "pcArrow";
            this.pcArrow.ReadOnly = true;
            this.pcArrow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pcArrow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pcArrow.Width = 17;
            // 
            // lineNumCol
            // 
            this.lineNumCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.lineNumCol.DefaultCellStyle = dataGridViewCellStyle5;
            this.lineNumCol.HeaderText = "lineNum";
            this.lineNumCol.Name = "lineNumCol";
            this.lineNumCol.ReadOnly = true;
            this.lineNumCol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.lineNumCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lineNumCol.Width = 21;
            // 
            // codeCol
            // 
            this.codeCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.codeCol.DefaultCellStyle = dataGridViewCellStyle6;
            this.codeCol.HeaderText = "instr";
            this.codeCol.Name = "codeCol";
            this.codeCol.ReadOnly = true;
            this.codeCol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.codeCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.codeCol.Width = 21;
            // 
            // regsGroup
            // 
            this.regsGroup.Controls.Add(this.r6Box);
            this.regsGroup.Controls.Add(this.label6);
            this.regsGroup.Controls.Add(this.r7Box);
            this.regsGroup.Controls.Add(this.label7);
            this.regsGroup.Controls.Add(this.r4Box);
            this.regsGroup.Controls.Add(this.label8);
            this.regsGroup.Controls.Add(this.r5Box);
            this.regsGroup.Controls.Add(this.label9);
            this.regsGroup.Controls.Add(this.r2Box);
            this.regsGroup.Controls.Add(this.label4);
            this.regsGroup.Controls.Add(this.r3Box);
            this.regsGroup.Controls.Add(this.label5);
            this.regsGroup.Controls.Add(this.r0Box);
            this.regsGroup.Controls.Add(this.label3);
            this.regsGroup.Controls.Add(this.r1Box);
            this.regsGroup.Controls.Add(this.label2);
            this.regsGroup.Controls.Add(this.pcBox);
            this.regsGroup.Controls.Add(this.label1);
            this.regsGroup.Location = new System.Drawing.Point(357, 26);
            this.regsGroup.Name = "regsGroup";
            this.regsGroup.Size = new System.Drawing.Size(232, 261);
            this.regsGroup.TabIndex = 4;
            this.regsGroup.TabStop = false;
            this.regsGroup.Text = "Registers";
            // 
            // r6Box
            // 
            this.r6Box.BackColor = System.Drawing.SystemColors.Window;
            this.r6Box.Location = new System.Drawing.Point(81, 199);
            this.r6Box.Name = "r6Box";
            this.r6Box.ReadOnly = true;
            this.r6Box.Size = new System.Drawing.Size(94, 20);
            this.r6Box.TabIndex = 16;
            this.r6Box.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "r6";
            // 
            // r7Box
            // 
            this.r7Box.BackColor = System.Drawing.SystemColors.Window;
            this.r7Box.Location = new System.Drawing.Point(81, 223);
            this.r7Box.Name = "r7Box";
            this.r7Box.ReadOnly = true;
            this.r7Box.Size = new System.Drawing.Size(94, 20);
            this.r7Box.TabIndex = 18;
            this.r7Box.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(57, 226);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "r7";
            // 
            // r4Box
            // 
            this.r4Box.BackColor = System.Drawing.SystemColors.Window;
            this.r4Box.Location = new System.Drawing.Point(81, 151);
            this.r4Box.Name = "r4Box";
            this.r4Box.ReadOnly = true;
            this.r4Box.Size = new System.Drawing.Size(94, 20);
            this.r4Box.TabIndex = 20;
            this.r4Box.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(57, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "r4";
            // 
            // r5Box
            // 
            this.r5Box.BackColor = System.Drawing.SystemColors.Window;
            this.r5Box.Location = new System.Drawing.Point(81, 175);
            this.r5Box.Name = "r5Box";
            this.r5Box.ReadOnly = true;
            this.r5Box.Size = new System.Drawing.Size(94, 20);
            this.r5Box.TabIndex = 22;
            this.r5Box.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(57, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "r5";
            // 
            // r2Box
            // 
            this.r2Box.BackColor = System.Drawing.SystemColors.Window;
            this.r2Box.Location = new System.Drawing.Point(81, 102);
            this.r2Box.Name = "r2Box";
            this.r2Box.ReadOnly = true;
            this.r2Box.Size = new System.Drawing.Size(94, 20);
            this.r2Box.TabIndex = 24;
            this.r2Box.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(57, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "r2";
            // 
            // r3Box
            // 
            this.r3Box.BackColor = System.Drawing.SystemColors.Window;
            this.r3Box.Location = new System.Drawing.Point(81, 126);
            this.r3Box.Name = "r3Box";
            this.r3Box.ReadOnly = true;
            this.r3Box.Size = new System.Drawing.Size(94, 20);
            this.r3Box.TabIndex = 26;
            this.r3Box.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "r3";
            // 
            // r0Box
            // 
            this.r0Box.BackColor = System.Drawing.SystemColors.Window;
            this.r0Box.Location = new System.Drawing.Point(81, 54);
            this.r0Box.Name = "r0Box";
            this.r0Box.ReadOnly = true;
            this.r0Box.Size = new System.Drawing.Size(94, 20);
            this.r0Box.TabIndex = 28;
            this.r0Box.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "r0";
            // 
            // r1Box
            // 
            this.r1Box.BackColor = System.Drawing.SystemColors.Window;
            this.r1Box.Location = new System.Drawing.Point(81, 78);
            this.r1Box.Name = "r1Box";
            this.r1Box.ReadOnly = true;
            this.r1Box.Size = new System.Drawing.Size(94, 20);
            this.r1Box.TabIndex = 30;
            this.r1Box.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(57, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "r1";
            // 
            // pcBox
            // 
            this.pcBox.BackColor = System.Drawing.SystemColors.Window;
            this.pcBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcBox.Location = new System.Drawing.Point(81, 19);
            this.pcBox.Name = "pcBox";
            this.pcBox.ReadOnly = true;
            this.pcBox.Size = new System.Drawing.Size(94, 20);
            this.pcBox.TabIndex = 32;
            this.pcBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "PC";
            // 
            // controlsGroup
            // 
            this.controlsGroup.Controls.Add(this.stopBtn);
            this.controlsGroup.Controls.Add(this.nextBtn);
            this.controlsGroup.Controls.Add(this.resetBtn);
            this.controlsGroup.Controls.Add(this.continueBtn);
            this.controlsGroup.Controls.Add(this.loadBtn);
            this.controlsGroup.Location = new System.Drawing.Point(6, 447);
            this.controlsGroup.Name = "controlsGroup";
            this.controlsGroup.Size = new System.Drawing.Size(583, 56);
            this.controlsGroup.TabIndex = 5;
            this.controlsGroup.TabStop = false;
            this.controlsGroup.Text = "Controls";
            // 
            // stopBtn
            // 
            this.stopBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stopBtn.Location = new System.Drawing.Point(255, 19);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(75, 20);
            this.stopBtn.TabIndex = 27;
            this.stopBtn.Text = "STOP";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // nextBtn
            // 
            this.nextBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextBtn.Location = new System.Drawing.Point(451, 19);
            this.nextBtn.Name = "nextBtn";
            this.nextBtn.Size = new System.Drawing.Size(75, 20);
            this.nextBtn.TabIndex = 26;
            this.nextBtn.Text = "NEXT";
            this.nextBtn.UseVisualStyleBackColor = true;
            this.nextBtn.Click += new System.EventHandler(this.nextBtn_Click);
            // 
            // resetBtn
            // 
            this.resetBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetBtn.Location = new System.Drawing.Point(160, 19);
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.Size = new System.Drawing.Size(75, 20);
            this.resetBtn.TabIndex = 23;
            this.resetBtn.Text = "RESET";
            this.resetBtn.UseVisualStyleBackColor = true;
            this.resetBtn.Click += new System.EventHandler(this.resetBtn_Click);
            // 
            // continueBtn
            // 
            this.continueBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.continueBtn.Location = new System.Drawing.Point(348, 19);
            this.continueBtn.Name = "continueBtn";
            this.continueBtn.Size = new System.Drawing.Size(87, 20);
            this.continueBtn.TabIndex = 24;
            this.continueBtn.Text = "CONTINUE";
            this.continueBtn.UseVisualStyleBackColor = true;
            this.continueBtn.Click += new System.EventHandler(this.continueBtn_Click);
            // 
            // loadBtn
            // 
            this.loadBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadBtn.Location = new System.Drawing.Point(66, 19);
            this.loadBtn.Name = "loadBtn";
            this.loadBtn.Size = new System.Drawing.Size(75, 20);
            this.loadBtn.TabIndex = 22;
            this.loadBtn.Text = "LOAD";
            this.loadBtn.UseVisualStyleBackColor = true;
            this.loadBtn.Click += new System.EventHandler(this.loadBtn_Click);
            // 
            // breakPointsGroup
            // 
            this.breakPointsGroup.Controls.Add(this.enableAllBtn);
            this.breakPointsGroup.Controls.Add(this.disableAllBtn);
            this.breakPointsGroup.Controls.Add(this.clearAllBtn);
            this.breakPointsGroup.Controls.Add(this.EnCheckBox2);
            this.breakPointsGroup.Controls.Add(this.EnCheckBox4);
            this.breakPointsGroup.Controls.Add(this.EnCheckBox3);
            this.breakPointsGroup.Controls.Add(this.EnCheckBox1);
            this.breakPointsGroup.Controls.Add(this.bpBox1);
            this.breakPointsGroup.Controls.Add(this.bpBox2);
            this.breakPointsGroup.Controls.Add(this.bpBox3);
            this.breakPointsGroup.Controls.Add(this.bpBox4);
            this.breakPointsGroup.Location = new System.Drawing.Point(6, 293);
            this.breakPointsGroup.Name = "breakPointsGroup";
            this.breakPointsGroup.Size = new System.Drawing.Size(345, 154);
            this.breakPointsGroup.TabIndex = 1;
            this.breakPointsGroup.TabStop = false;
            this.breakPointsGroup.Text = "Breakpoints";
            // 
            // enableAllBtn
            // 
            this.enableAllBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enableAllBtn.Location = new System.Drawing.Point(132, 41);
            this.enableAllBtn.Name = "enableAllBtn";
            this.enableAllBtn.Size = new System.Drawing.Size(77, 23);
            this.enableAllBtn.TabIndex = 9;
            this.enableAllBtn.Text = "Enable All";
            this.enableAllBtn.UseVisualStyleBackColor = true;
            this.enableAllBtn.Click += new System.EventHandler(this.enableAllBtn_Click);
            // 
            // disableAllBtn
            // 
            this.disableAllBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.disableAllBtn.Location = new System.Drawing.Point(132, 70);
            this.disableAllBtn.Name = "disableAllBtn";
            this.disableAllBtn.Size = new System.Drawing.Size(77, 23);
            this.disableAllBtn.TabIndex = 10;
            this.disableAllBtn.Text = "Disable All";
            this.disableAllBtn.UseVisualStyleBackColor = true;
            this.disableAllBtn.Click += new System.EventHandler(this.disableAllBtn_Click);
            // 
            // clearAllBtn
            // 
            this.clearAllBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearAllBtn.Location = new System.Drawing.Point(132, 99);
            this.clearAllBtn.Name = "clearAllBtn";
            this.clearAllBtn.Size = new System.Drawing.Size(77, 23);
            this.clearAllBtn.TabIndex = 11;
            this.clearAllBtn.Text = "Clear All";
            this.clearAllBtn.UseVisualStyleBackColor = true;
            this.clearAllBtn.Click += new System.EventHandler(this.clearAllBtn_Click);
            // 
            // EnCheckBox2
            // 
            this.EnCheckBox2.AutoSize = true;
            this.EnCheckBox2.Location = new System.Drawing.Point(88, 60);
            this.EnCheckBox2.Name = "EnCheckBox2";
            this.EnCheckBox2.Size = new System.Drawing.Size(39, 17);
            this.EnCheckBox2.TabIndex = 4;
            this.EnCheckBox2.Text = "En";
            this.EnCheckBox2.UseVisualStyleBackColor = true;
            this.EnCheckBox2.CheckedChanged += new System.EventHandler(this.EnCheckBox2_CheckedChanged);
            // 
            // EnCheckBox4
            // 
            this.EnCheckBox4.AutoSize = true;
            this.EnCheckBox4.Location = new System.Drawing.Point(88, 112);
            this.EnCheckBox4.Name = "EnCheckBox4";
            this.EnCheckBox4.Size = new System.Drawing.Size(39, 17);
            this.EnCheckBox4.TabIndex = 8;
            this.EnCheckBox4.Text = "En";
            this.EnCheckBox4.UseVisualStyleBackColor = true;
            this.EnCheckBox4.CheckedChanged += new System.EventHandler(this.EnCheckBox4_CheckedChanged);
            // 
            // EnCheckBox3
            // 
            this.EnCheckBox3.AutoSize = true;
            this.EnCheckBox3.Location = new System.Drawing.Point(88, 86);
            this.EnCheckBox3.Name = "EnCheckBox3";
            this.EnCheckBox3.Size = new System.Drawing.Size(39, 17);
            this.EnCheckBox3.TabIndex = 6;
            this.EnCheckBox3.Text = "En";
            this.EnCheckBox3.UseVisualStyleBackColor = true;
            this.EnCheckBox3.CheckedChanged += new System.EventHandler(this.EnCheckBox3_CheckedChanged);
            // 
            // EnCheckBox1
            // 
            this.EnCheckBox1.AutoSize = true;
            this.EnCheckBox1.Location = new System.Drawing.Point(88, 34);
            this.EnCheckBox1.Name = "EnCheckBox1";
            this.EnCheckBox1.Size = new System.Drawing.Size(39, 17);
            this.EnCheckBox1.TabIndex = 2;
            this.EnCheckBox1.Text = "En";
            this.EnCheckBox1.UseVisualStyleBackColor = true;
            this.EnCheckBox1.CheckedChanged += new System.EventHandler(this.EnCheckBox1_CheckedChanged);
            // 
            // bpBox1
            // 
            this.bpBox1.Location = new System.Drawing.Point(24, 32);
            this.bpBox1.MaxLength = 5;
            this.bpBox1.Name = "bpBox1";
            this.bpBox1.Size = new System.Drawing.Size(55, 20);
            this.bpBox1.TabIndex = 1;
            // 
            // bpBox2
            // 
            this.bpBox2.Location = new System.Drawing.Point(24, 58);
            this.bpBox2.MaxLength = 5;
            this.bpBox2.Name = "bpBox2";
            this.bpBox2.Size = new System.Drawing.Size(55, 20);
            this.bpBox2.TabIndex = 3;
            // 
            // bpBox3
            // 
            this.bpBox3.Location = new System.Drawing.Point(24, 84);
            this.bpBox3.MaxLength = 5;
            this.bpBox3.Name = "bpBox3";
            this.bpBox3.Size = new System.Drawing.Size(55, 20);
            this.bpBox3.TabIndex = 5;
            // 
            // bpBox4
            // 
            this.bpBox4.Location = new System.Drawing.Point(24, 110);
            this.bpBox4.MaxLength = 5;
            this.bpBox4.Name = "bpBox4";
            this.bpBox4.Size = new System.Drawing.Size(55, 20);
            this.bpBox4.TabIndex = 7;
            // 
            // memoryGroup
            // 
            this.memoryGroup.Controls.Add(this.valueBox5);
            this.memoryGroup.Controls.Add(this.addrBox5);
            this.memoryGroup.Controls.Add(this.valueBox1);
            this.memoryGroup.Controls.Add(this.valueBox2);
            this.memoryGroup.Controls.Add(this.valueBox3);
            this.memoryGroup.Controls.Add(this.valueBox4);
            this.memoryGroup.Controls.Add(this.label19);
            this.memoryGroup.Controls.Add(this.label18);
            this.memoryGroup.Controls.Add(this.addrBox1);
            this.memoryGroup.Controls.Add(this.addrBox2);
            this.memoryGroup.Controls.Add(this.addrBox3);
            this.memoryGroup.Controls.Add(this.addrBox4);
            this.memoryGroup.Location = new System.Drawing.Point(357, 293);
            this.memoryGroup.Name = "memoryGroup";
            this.memoryGroup.Size = new System.Drawing.Size(232, 159);
            this.memoryGroup.TabIndex = 0;
            this.memoryGroup.TabStop = false;
            this.memoryGroup.Text = "Memory";
            // 
            // valueBox5
            // 
            this.valueBox5.BackColor = System.Drawing.SystemColors.Window;
            this.valueBox5.Location = new System.Drawing.Point(112, 128);
            this.valueBox5.Name = "valueBox5";
            this.valueBox5.ReadOnly = true;
            this.valueBox5.Size = new System.Drawing.Size(94, 20);
            this.valueBox5.TabIndex = 21;
            this.valueBox5.TabStop = false;
            // 
            // addrBox5
            // 
            this.addrBox5.Location = new System.Drawing.Point(24, 128);
            this.addrBox5.Name = "addrBox5";
            this.addrBox5.Size = new System.Drawing.Size(73, 20);
            this.addrBox5.TabIndex = 16;
            this.addrBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addrBox5_KeyDown);
            this.addrBox5.Leave += new System.EventHandler(this.addrBox5_Leave);
            // 
            // valueBox1
            // 
            this.valueBox1.BackColor = System.Drawing.SystemColors.Window;
            this.valueBox1.Location = new System.Drawing.Point(112, 31);
            this.valueBox1.Name = "valueBox1";
            this.valueBox1.ReadOnly = true;
            this.valueBox1.Size = new System.Drawing.Size(94, 20);
            this.valueBox1.TabIndex = 17;
            this.valueBox1.TabStop = false;
            // 
            // addrBox1
            // 
            this.addrBox1.Location = new System.Drawing.Point(24, 31);
            this.addrBox1.Name = "addrBox1";
            this.addrBox1.Size = new System.Drawing.Size(73, 20);
            this.addrBox1.TabIndex = 12;
            this.addrBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addrBox1_KeyDown);
            this.addrBox1.Leave += new System.EventHandler(this.addrBox1_Leave);
            // 
            // valueBox2
            // 
            this.valueBox2.BackColor = System.Drawing.SystemColors.Window;
            this.valueBox2.Location = new System.Drawing.Point(112, 55);
            this.valueBox2.Name = "valueBox2";
            this.valueBox2.ReadOnly = true;
            this.valueBox2.Size = new System.Drawing.Size(94, 20);
            this.valueBox2.TabIndex = 18;
            this.valueBox2.TabStop = false;
            // 
            // addrBox2
            // 
            this.addrBox2.Location = new System.Drawing.Point(24, 55);
            this.addrBox2.Name = "addrBox2";
            this.addrBox2.Size = new System.Drawing.Size(73, 20);
            this.addrBox2.TabIndex = 13;
            this.addrBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addrBox2_KeyDown);
            this.addrBox2.Leave += new System.EventHandler(this.addrBox2_Leave);
            // 
            // valueBox3
            // 
            this.valueBox3.BackColor = System.Drawing.SystemColors.Window;
            this.valueBox3.Location = new System.Drawing.Point(112, 78);
            this.valueBox3.Name = "valueBox3";
            this.valueBox3.ReadOnly = true;
            this.valueBox3.Size = new System.Drawing.Size(94, 20);
            this.valueBox3.TabIndex = 19;
            this.valueBox3.TabStop = false;
            // 
            // addrBox3
            // 
            this.addrBox3.Location = new System.Drawing.Point(24, 78);
            this.addrBox3.Name = "addrBox3";
            this.addrBox3.Size = new System.Drawing.Size(73, 20);
            this.addrBox3.TabIndex = 14;
            this.addrBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addrBox3_KeyDown);
            this.addrBox3.Leave += new System.EventHandler(this.addrBox3_Leave);
            // 
            // valueBox4
            // 
            this.valueBox4.BackColor = System.Drawing.SystemColors.Window;
            this.valueBox4.Location = new System.Drawing.Point(112, 103);
            this.valueBox4.Name = "valueBox4";
            this.valueBox4.ReadOnly = true;
            this.valueBox4.Size = new System.Drawing.Size(94, 20);
            this.valueBox4.TabIndex = 20;
            this.valueBox4.TabStop = false;
            // 
            // addrBox4
            // 
            this.addrBox4.Location = new System.Drawing.Point(24, 103);
            this.addrBox4.Name = "addrBox4";
            this.addrBox4.Size = new System.Drawing.Size(73, 20);
            this.addrBox4.TabIndex = 15;
            this.addrBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addrBox4_KeyDown);
            this.addrBox4.Leave += new System.EventHandler(this.addrBox4_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(130, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "Value";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(39, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 13);
            this.label18.TabIndex = 22;
            this.label18.Text = "Address";
            // 
            // backgroundSimWorker
            // 
            this.backgroundSimWorker.WorkerReportsProgress = true;
            this.backgroundSimWorker.WorkerSupportsCancellation = true;
            this.backgroundSimWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundSimWorker_DoWork);
            this.backgroundSimWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundSimWorker_RunWorkerCompleted);
            this.backgroundSimWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundSimWorker_ProgressChanged);
            // 
            // simForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(604, 628);
            this.Controls.Add(this.memoryGroup);
            this.Controls.Add(this.breakPointsGroup);
            this.Controls.Add(this.controlsGroup);
            this.Controls.Add(this.regsGroup);
            this.Controls.Add(this.outputGroup);
            this.Controls.Add(this.codeGroup);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "simForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ANNA Simulator";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.outputGroup.ResumeLayout(false);
            this.codeGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.codeDisplay)).EndInit();
            this.regsGroup.ResumeLayout(false);
            this.regsGroup.PerformLayout();
            this.controlsGroup.ResumeLayout(false);
            this.breakPointsGroup.ResumeLayout(false);
            this.breakPointsGroup.PerformLayout();
            this.memoryGroup.ResumeLayout(false);
            this.memoryGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simulateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem continueToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem;
        private System.Windows.Forms.GroupBox codeGroup;
        private System.Windows.Forms.GroupBox regsGroup;
        private System.Windows.Forms.TextBox r6Box;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox r7Box;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox r4Box;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox r5Box;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox r2Box;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox r3Box;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox r0Box;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox r1Box;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox pcBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox controlsGroup;
        private System.Windows.Forms.Button loadBtn;
        private System.Windows.Forms.Button resetBtn;
        private System.Windows.Forms.Button continueBtn;
        private System.Windows.Forms.Button nextBtn;
        private System.Windows.Forms.GroupBox breakPointsGroup;
        private System.Windows.Forms.TextBox bpBox1;
        private System.Windows.Forms.TextBox bpBox2;
        private System.Windows.Forms.TextBox bpBox3;
        private System.Windows.Forms.TextBox bpBox4;
        private System.Windows.Forms.CheckBox EnCheckBox1;
        private System.Windows.Forms.CheckBox EnCheckBox2;
        private System.Windows.Forms.CheckBox EnCheckBox3;
        private System.Windows.Forms.CheckBox EnCheckBox4;
        private System.Windows.Forms.Button enableAllBtn;
        private System.Windows.Forms.Button disableAllBtn;
        private System.Windows.Forms.Button clearAllBtn;
        private System.Windows.Forms.GroupBox memoryGroup;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox addrBox1;
        private System.Windows.Forms.TextBox addrBox2;
        private System.Windows.Forms.TextBox addrBox3;
        private System.Windows.Forms.TextBox addrBox4;
        private System.Windows.Forms.TextBox addrBox5;
        private System.Windows.Forms.TextBox valueBox1;
        private System.Windows.Forms.TextBox valueBox2;
        private System.Windows.Forms.TextBox valueBox3;
        private System.Windows.Forms.TextBox valueBox4;
        private System.Windows.Forms.TextBox valueBox5;
        private System.Windows.Forms.GroupBox outputGroup;
        private System.Windows.Forms.RichTextBox outputBox;
        private System.Windows.Forms.Button clearBtn;
        private System.Windows.Forms.DataGridView codeDisplay;
        private System.Windows.Forms.Button stopBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn label;
        private System.Windows.Forms.DataGridViewTextBoxColumn breakPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcArrow;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineNumCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeCol;
        private System.ComponentModel.BackgroundWorker backgroundSimWorker;
        private System.Windows.Forms.ToolStripMenuItem helpContentsToolStripMenuItem;
    }
}
