namespace MS842P_GenerateSettings
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.engineScanMode = new System.Windows.Forms.ComboBox();
            this.powerSavingCheckbox = new System.Windows.Forms.CheckBox();
            this.goodReadBeepCheckbox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.connectTime = new System.Windows.Forms.ComboBox();
            this.connectionBeepCheckbox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dongleMode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bufferMode = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.kbNumKeypad = new System.Windows.Forms.ComboBox();
            this.kbLanguage = new System.Windows.Forms.ComboBox();
            this.kbCase = new System.Windows.Forms.ComboBox();
            this.kbCharDelay = new System.Windows.Forms.ComboBox();
            this.kbBlockDelay = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.preambleTextBox = new System.Windows.Forms.TextBox();
            this.postambleTextBox = new System.Windows.Forms.TextBox();
            this.settingStringTextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CodePanel = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label13 = new System.Windows.Forms.Label();
            this.settingNameTextBox = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.replaceTextBox = new System.Windows.Forms.TextBox();
            this.findTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Code128RadioButton = new System.Windows.Forms.RadioButton();
            this.QRCodeRadioButton = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxTerminator = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.preambleEZAppend = new System.Windows.Forms.ComboBox();
            this.postambleEZAppend = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.engineScanMode);
            this.groupBox1.Controls.Add(this.powerSavingCheckbox);
            this.groupBox1.Controls.Add(this.goodReadBeepCheckbox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.connectTime);
            this.groupBox1.Controls.Add(this.connectionBeepCheckbox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dongleMode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bufferMode);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(364, 144);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scanner Mode";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Engine Scan Mode:";
            // 
            // engineScanMode
            // 
            this.engineScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.engineScanMode.FormattingEnabled = true;
            this.engineScanMode.Items.AddRange(new object[] {
            "Trigger Mode",
            "Presentation Mode"});
            this.engineScanMode.Location = new System.Drawing.Point(113, 109);
            this.engineScanMode.Name = "engineScanMode";
            this.engineScanMode.Size = new System.Drawing.Size(121, 21);
            this.engineScanMode.TabIndex = 9;
            // 
            // powerSavingCheckbox
            // 
            this.powerSavingCheckbox.AutoSize = true;
            this.powerSavingCheckbox.Checked = true;
            this.powerSavingCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.powerSavingCheckbox.Location = new System.Drawing.Point(255, 70);
            this.powerSavingCheckbox.Name = "powerSavingCheckbox";
            this.powerSavingCheckbox.Size = new System.Drawing.Size(92, 17);
            this.powerSavingCheckbox.TabIndex = 8;
            this.powerSavingCheckbox.Text = "Power Saving";
            this.powerSavingCheckbox.UseVisualStyleBackColor = true;
            // 
            // goodReadBeepCheckbox
            // 
            this.goodReadBeepCheckbox.AutoSize = true;
            this.goodReadBeepCheckbox.Checked = true;
            this.goodReadBeepCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.goodReadBeepCheckbox.Location = new System.Drawing.Point(255, 47);
            this.goodReadBeepCheckbox.Name = "goodReadBeepCheckbox";
            this.goodReadBeepCheckbox.Size = new System.Drawing.Size(109, 17);
            this.goodReadBeepCheckbox.TabIndex = 7;
            this.goodReadBeepCheckbox.Text = "Good Read Beep";
            this.goodReadBeepCheckbox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Connecting Time:";
            // 
            // connectTime
            // 
            this.connectTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connectTime.FormattingEnabled = true;
            this.connectTime.Items.AddRange(new object[] {
            "10 minutes",
            "20 minutes",
            "30 minutes",
            "1 hour"});
            this.connectTime.Location = new System.Drawing.Point(113, 82);
            this.connectTime.Name = "connectTime";
            this.connectTime.Size = new System.Drawing.Size(121, 21);
            this.connectTime.TabIndex = 5;
            // 
            // connectionBeepCheckbox
            // 
            this.connectionBeepCheckbox.AutoSize = true;
            this.connectionBeepCheckbox.Checked = true;
            this.connectionBeepCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.connectionBeepCheckbox.Location = new System.Drawing.Point(255, 24);
            this.connectionBeepCheckbox.Name = "connectionBeepCheckbox";
            this.connectionBeepCheckbox.Size = new System.Drawing.Size(108, 17);
            this.connectionBeepCheckbox.TabIndex = 4;
            this.connectionBeepCheckbox.Text = "Connection Beep";
            this.connectionBeepCheckbox.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Dongle Mode:";
            // 
            // dongleMode
            // 
            this.dongleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dongleMode.FormattingEnabled = true;
            this.dongleMode.Items.AddRange(new object[] {
            "HID",
            "SPP"});
            this.dongleMode.Location = new System.Drawing.Point(113, 55);
            this.dongleMode.Name = "dongleMode";
            this.dongleMode.Size = new System.Drawing.Size(121, 21);
            this.dongleMode.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Data Mode:";
            // 
            // bufferMode
            // 
            this.bufferMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bufferMode.FormattingEnabled = true;
            this.bufferMode.Items.AddRange(new object[] {
            "Wedge",
            "Auto",
            "Batch"});
            this.bufferMode.Location = new System.Drawing.Point(113, 24);
            this.bufferMode.Name = "bufferMode";
            this.bufferMode.Size = new System.Drawing.Size(121, 21);
            this.bufferMode.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.kbNumKeypad);
            this.groupBox2.Controls.Add(this.kbLanguage);
            this.groupBox2.Controls.Add(this.kbCase);
            this.groupBox2.Controls.Add(this.kbCharDelay);
            this.groupBox2.Controls.Add(this.kbBlockDelay);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(6, 183);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(364, 165);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "HID Options";
            // 
            // kbNumKeypad
            // 
            this.kbNumKeypad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kbNumKeypad.FormattingEnabled = true;
            this.kbNumKeypad.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.kbNumKeypad.Location = new System.Drawing.Point(177, 132);
            this.kbNumKeypad.Name = "kbNumKeypad";
            this.kbNumKeypad.Size = new System.Drawing.Size(181, 21);
            this.kbNumKeypad.TabIndex = 9;
            // 
            // kbLanguage
            // 
            this.kbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kbLanguage.FormattingEnabled = true;
            this.kbLanguage.Items.AddRange(new object[] {
            "US English",
            "UK English",
            "Swiss",
            "Swedish",
            "Spanish",
            "Norwegian",
            "Italian",
            "German",
            "French",
            "ALT Mode",
            "Danish",
            "Partial ALT",
            "Japanese"});
            this.kbLanguage.Location = new System.Drawing.Point(177, 105);
            this.kbLanguage.Name = "kbLanguage";
            this.kbLanguage.Size = new System.Drawing.Size(181, 21);
            this.kbLanguage.TabIndex = 8;
            // 
            // kbCase
            // 
            this.kbCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kbCase.FormattingEnabled = true;
            this.kbCase.Items.AddRange(new object[] {
            "Auto Trace",
            "To Lower",
            "To Upper"});
            this.kbCase.Location = new System.Drawing.Point(177, 78);
            this.kbCase.Name = "kbCase";
            this.kbCase.Size = new System.Drawing.Size(181, 21);
            this.kbCase.TabIndex = 7;
            // 
            // kbCharDelay
            // 
            this.kbCharDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kbCharDelay.FormattingEnabled = true;
            this.kbCharDelay.Items.AddRange(new object[] {
            "1 ms",
            "5 ms",
            "10 ms",
            "20 ms",
            "50 ms",
            "100 ms"});
            this.kbCharDelay.Location = new System.Drawing.Point(177, 51);
            this.kbCharDelay.Name = "kbCharDelay";
            this.kbCharDelay.Size = new System.Drawing.Size(181, 21);
            this.kbCharDelay.TabIndex = 6;
            // 
            // kbBlockDelay
            // 
            this.kbBlockDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kbBlockDelay.FormattingEnabled = true;
            this.kbBlockDelay.Items.AddRange(new object[] {
            "10 ms",
            "50 ms",
            "100 ms",
            "500 ms",
            "1 sec",
            "3 sec"});
            this.kbBlockDelay.Location = new System.Drawing.Point(177, 24);
            this.kbBlockDelay.Name = "kbBlockDelay";
            this.kbBlockDelay.Size = new System.Drawing.Size(181, 21);
            this.kbBlockDelay.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(148, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Number Char to Numeric Pad:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Language:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Capitalize:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Inter Character Delay:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Inter Scan Delay:";
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGenerate.Location = new System.Drawing.Point(516, 52);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(117, 45);
            this.buttonGenerate.TabIndex = 2;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 374);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Preamble (16 char max):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 400);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(126, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Postamble (16 char max):";
            // 
            // preambleTextBox
            // 
            this.preambleTextBox.Location = new System.Drawing.Point(140, 367);
            this.preambleTextBox.Name = "preambleTextBox";
            this.preambleTextBox.Size = new System.Drawing.Size(155, 20);
            this.preambleTextBox.TabIndex = 5;
            // 
            // postambleTextBox
            // 
            this.postambleTextBox.Location = new System.Drawing.Point(140, 393);
            this.postambleTextBox.Name = "postambleTextBox";
            this.postambleTextBox.Size = new System.Drawing.Size(155, 20);
            this.postambleTextBox.TabIndex = 6;
            // 
            // settingStringTextBox
            // 
            this.settingStringTextBox.Location = new System.Drawing.Point(8, 19);
            this.settingStringTextBox.Multiline = true;
            this.settingStringTextBox.Name = "settingStringTextBox";
            this.settingStringTextBox.ReadOnly = true;
            this.settingStringTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.settingStringTextBox.Size = new System.Drawing.Size(241, 50);
            this.settingStringTextBox.TabIndex = 9;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CodePanel);
            this.groupBox3.Controls.Add(this.settingStringTextBox);
            this.groupBox3.Location = new System.Drawing.Point(384, 145);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(255, 341);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Generated Code:";
            // 
            // CodePanel
            // 
            this.CodePanel.AutoScroll = true;
            this.CodePanel.Location = new System.Drawing.Point(8, 76);
            this.CodePanel.Name = "CodePanel";
            this.CodePanel.Size = new System.Drawing.Size(241, 253);
            this.CodePanel.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 479);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(339, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Note: To enter HEX bytes, place \'\\\' character at the front: \\80 for 0x80";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(651, 24);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.printToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.printToolStripMenuItem.Text = "Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(389, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Setting Name:";
            // 
            // settingNameTextBox
            // 
            this.settingNameTextBox.Location = new System.Drawing.Point(469, 116);
            this.settingNameTextBox.Name = "settingNameTextBox";
            this.settingNameTextBox.Size = new System.Drawing.Size(164, 20);
            this.settingNameTextBox.TabIndex = 14;
            this.settingNameTextBox.Text = "Untitled";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.replaceTextBox);
            this.groupBox4.Controls.Add(this.findTextBox);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new System.Drawing.Point(6, 430);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(364, 46);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Find/Replace";
            // 
            // replaceTextBox
            // 
            this.replaceTextBox.Location = new System.Drawing.Point(277, 17);
            this.replaceTextBox.Name = "replaceTextBox";
            this.replaceTextBox.Size = new System.Drawing.Size(81, 20);
            this.replaceTextBox.TabIndex = 18;
            // 
            // findTextBox
            // 
            this.findTextBox.Location = new System.Drawing.Point(129, 17);
            this.findTextBox.Name = "findTextBox";
            this.findTextBox.Size = new System.Drawing.Size(58, 20);
            this.findTextBox.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(199, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "Replace with:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(117, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Character/Byte to Find:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Code128RadioButton);
            this.groupBox5.Controls.Add(this.QRCodeRadioButton);
            this.groupBox5.Location = new System.Drawing.Point(392, 41);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(118, 68);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Code Type";
            // 
            // Code128RadioButton
            // 
            this.Code128RadioButton.AutoSize = true;
            this.Code128RadioButton.Location = new System.Drawing.Point(7, 42);
            this.Code128RadioButton.Name = "Code128RadioButton";
            this.Code128RadioButton.Size = new System.Drawing.Size(71, 17);
            this.Code128RadioButton.TabIndex = 1;
            this.Code128RadioButton.TabStop = true;
            this.Code128RadioButton.Text = "Code 128";
            this.Code128RadioButton.UseVisualStyleBackColor = true;
            // 
            // QRCodeRadioButton
            // 
            this.QRCodeRadioButton.AutoSize = true;
            this.QRCodeRadioButton.Checked = true;
            this.QRCodeRadioButton.Location = new System.Drawing.Point(7, 18);
            this.QRCodeRadioButton.Name = "QRCodeRadioButton";
            this.QRCodeRadioButton.Size = new System.Drawing.Size(69, 17);
            this.QRCodeRadioButton.TabIndex = 0;
            this.QRCodeRadioButton.TabStop = true;
            this.QRCodeRadioButton.Text = "QR Code";
            this.QRCodeRadioButton.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 502);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Terminator";
            // 
            // comboBoxTerminator
            // 
            this.comboBoxTerminator.FormattingEnabled = true;
            this.comboBoxTerminator.Items.AddRange(new object[] {
            "Enter",
            "TAB",
            "CR_LF",
            "NONE"});
            this.comboBoxTerminator.Location = new System.Drawing.Point(70, 502);
            this.comboBoxTerminator.Name = "comboBoxTerminator";
            this.comboBoxTerminator.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTerminator.TabIndex = 18;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(302, 351);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "EC Func Code";
            // 
            // preambleEZAppend
            // 
            this.preambleEZAppend.FormattingEnabled = true;
            this.preambleEZAppend.Items.AddRange(new object[] {
            " ",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12",
            "Right -",
            "Right +",
            "LWin Make",
            "LWin Break",
            "Home",
            "End",
            "Cursor Right",
            "Cursor Left",
            "Cursor Up",
            "Cursor Down",
            "PgUp",
            "PgDn",
            "TAB",
            "Back TAB",
            "ESC",
            "Left Enter",
            "Right Enter",
            "Right Ctrl",
            "Shift Make",
            "Ctrl Make",
            "Alt Make",
            "Shift Break",
            "Ctrl Break",
            "Alt Break",
            "Ins",
            "Del"});
            this.preambleEZAppend.Location = new System.Drawing.Point(301, 366);
            this.preambleEZAppend.Name = "preambleEZAppend";
            this.preambleEZAppend.Size = new System.Drawing.Size(85, 21);
            this.preambleEZAppend.TabIndex = 20;
            this.preambleEZAppend.SelectedIndexChanged += new System.EventHandler(this.preambleEZAppend_SelectedIndexChanged);
            // 
            // postambleEZAppend
            // 
            this.postambleEZAppend.FormattingEnabled = true;
            this.postambleEZAppend.Items.AddRange(new object[] {
            " ",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12",
            "Right -",
            "Right +",
            "LWin Make",
            "LWin Break",
            "Home",
            "End",
            "Cursor Right",
            "Cursor Left",
            "Cursor Up",
            "Cursor Down",
            "PgUp",
            "PgDn",
            "TAB",
            "Back TAB",
            "ESC",
            "Left Enter",
            "Right Enter",
            "Right Ctrl",
            "Shift Make",
            "Ctrl Make",
            "Alt Make",
            "Shift Break",
            "Ctrl Break",
            "Alt Break",
            "Ins",
            "Del"});
            this.postambleEZAppend.Location = new System.Drawing.Point(301, 393);
            this.postambleEZAppend.Name = "postambleEZAppend";
            this.postambleEZAppend.Size = new System.Drawing.Size(85, 21);
            this.postambleEZAppend.TabIndex = 21;
            this.postambleEZAppend.SelectedIndexChanged += new System.EventHandler(this.postambleEZAppend_SelectedIndexChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(651, 540);
            this.Controls.Add(this.postambleEZAppend);
            this.Controls.Add(this.preambleEZAppend);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.comboBoxTerminator);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.settingNameTextBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.postambleTextBox);
            this.Controls.Add(this.preambleTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.buttonGenerate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "MS842P Generate Settings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox bufferMode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox goodReadBeepCheckbox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox connectTime;
        private System.Windows.Forms.CheckBox connectionBeepCheckbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox dongleMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox powerSavingCheckbox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox engineScanMode;
        private System.Windows.Forms.ComboBox kbNumKeypad;
        private System.Windows.Forms.ComboBox kbLanguage;
        private System.Windows.Forms.ComboBox kbCase;
        private System.Windows.Forms.ComboBox kbCharDelay;
        private System.Windows.Forms.ComboBox kbBlockDelay;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox preambleTextBox;
        private System.Windows.Forms.TextBox postambleTextBox;
        private System.Windows.Forms.TextBox settingStringTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox settingNameTextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox replaceTextBox;
        private System.Windows.Forms.TextBox findTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton Code128RadioButton;
        private System.Windows.Forms.RadioButton QRCodeRadioButton;
        private System.Windows.Forms.Panel CodePanel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxTerminator;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox preambleEZAppend;
        private System.Windows.Forms.ComboBox postambleEZAppend;
    }
}
