using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    partial class RadioUtility
    {
        private System.ComponentModel.IContainer components = null;

        // This method defines the size of the window and
        // the disposition of all objects used in this window.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.connectbtn = new System.Windows.Forms.ToolStripButton();
            this.saveBtn = new System.Windows.Forms.ToolStripButton();
            this.openbtn = new System.Windows.Forms.ToolStripButton();
            this.resetBtn = new System.Windows.Forms.ToolStripButton();
            this.tabControlNavajo = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonFSK = new System.Windows.Forms.RadioButton();
            this.radioButtonOOK = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.nudtimeoutRx = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nudtimeoutth = new System.Windows.Forms.NumericUpDown();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.lbldatamode = new System.Windows.Forms.Label();
            this.lblBsync = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nudPreambleSize = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.nudSwordSize = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.masktxtSWV = new System.Windows.Forms.MaskedTextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.lblOperating = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.nudNode = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.txtAscii = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txthexa = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.nudpaylength = new System.Windows.Forms.NumericUpDown();
            this.txtpayLength = new System.Windows.Forms.TextBox();
            this.lbllength = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblCRC = new System.Windows.Forms.Label();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.txtRepeat = new System.Windows.Forms.TextBox();
            this.lblPackets = new System.Windows.Forms.Label();
            this.txttxPackets = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnLog = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolStrip1.SuspendLayout();
            this.tabControlNavajo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeoutRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeoutth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreambleSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSwordSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudpaylength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectbtn,
            this.saveBtn,
            this.openbtn,
            this.resetBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // connectbtn
            // 
            this.connectbtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.connectbtn.Name = "connectbtn";
            this.connectbtn.Size = new System.Drawing.Size(57, 22);
            this.connectbtn.Text = "Connect";
            this.connectbtn.ToolTipText = "Connect";
            this.connectbtn.Click += new System.EventHandler(this.connectbtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveBtn.Enabled = false;
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(36, 22);
            this.saveBtn.Text = "Save";
            this.saveBtn.ToolTipText = "Save settings";
            // 
            // openbtn
            // 
            this.openbtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.openbtn.Enabled = false;
            this.openbtn.Name = "openbtn";
            this.openbtn.Size = new System.Drawing.Size(36, 22);
            this.openbtn.Text = "Open";
            this.openbtn.ToolTipText = "Open settings";
            // 
            // resetBtn
            // 
            this.resetBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.resetBtn.Enabled = false;
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.Size = new System.Drawing.Size(43, 22);
            this.resetBtn.Text = "Reset";
            this.resetBtn.ToolTipText = "Reset settings";
            // 
            // tabControlNavajo
            // 
            this.tabControlNavajo.Controls.Add(this.tabPage1);
            this.tabControlNavajo.Controls.Add(this.tabPage2);
            this.tabControlNavajo.Controls.Add(this.tabPage3);
            this.tabControlNavajo.Controls.Add(this.tabPage4);
            this.tabControlNavajo.Controls.Add(this.tabPage5);
            this.tabControlNavajo.Enabled = false;
            this.tabControlNavajo.Location = new System.Drawing.Point(12, 32);
            this.tabControlNavajo.Name = "tabControlNavajo";
            this.tabControlNavajo.SelectedIndex = 0;
            this.tabControlNavajo.Size = new System.Drawing.Size(536, 250);
            this.tabControlNavajo.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.numericUpDown3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.numericUpDown2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.numericUpDown1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.comboBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 224);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "RF";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "RF frequency (Hz)";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(170, 13);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            1020000000,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            290000000,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown3.TabIndex = 4;
            this.numericUpDown3.Value = new decimal(new int[] {
            868000000,
            0,
            0,
            0});
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Bit rate (bps)";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(170, 43);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown2.TabIndex = 6;
            this.numericUpDown2.Value = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged_1);
            this.numericUpDown2.Leave += new System.EventHandler(this.numericUpDown2_Leave_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Frequency deviation (Hz)";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(170, 73);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            300000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown1.TabIndex = 8;
            this.numericUpDown1.Value = new decimal(new int[] {
            25000,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Inter-packet Rx delay";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(170, 102);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(100, 21);
            this.comboBox2.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonFSK);
            this.groupBox1.Controls.Add(this.radioButtonOOK);
            this.groupBox1.Location = new System.Drawing.Point(300, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(210, 60);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modulation";
            // 
            // radioButtonFSK
            // 
            this.radioButtonFSK.AutoSize = true;
            this.radioButtonFSK.Checked = true;
            this.radioButtonFSK.Location = new System.Drawing.Point(15, 25);
            this.radioButtonFSK.Name = "radioButtonFSK";
            this.radioButtonFSK.Size = new System.Drawing.Size(38, 17);
            this.radioButtonFSK.TabIndex = 12;
            this.radioButtonFSK.TabStop = true;
            this.radioButtonFSK.Text = "FSK";
            this.radioButtonFSK.Click += new System.EventHandler(this.radioButtonFSK_Click);
            // 
            // radioButtonOOK
            // 
            this.radioButtonOOK.AutoSize = true;
            this.radioButtonOOK.Location = new System.Drawing.Point(100, 25);
            this.radioButtonOOK.Name = "radioButtonOOK";
            this.radioButtonOOK.Size = new System.Drawing.Size(38, 17);
            this.radioButtonOOK.TabIndex = 13;
            this.radioButtonOOK.Text = "OOK";
            this.radioButtonOOK.Click += new System.EventHandler(this.radioButtonOOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Controls.Add(this.radioButton6);
            this.groupBox2.Controls.Add(this.radioButton7);
            this.groupBox2.Controls.Add(this.radioButton8);
            this.groupBox2.Location = new System.Drawing.Point(300, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(210, 120);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data shaping";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(15, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(80, 17);
            this.radioButton5.TabIndex = 15;
            this.radioButton5.Text = "No shaping";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(15, 43);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(158, 17);
            this.radioButton6.TabIndex = 16;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Gaussian Filter. BT=1.0";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(15, 66);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(158, 17);
            this.radioButton7.TabIndex = 17;
            this.radioButton7.Text = "Gaussian Filter. BT=0.5";
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(15, 89);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(158, 17);
            this.radioButton8.TabIndex = 18;
            this.radioButton8.Text = "Gaussian Filter. BT=0.3";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.numericUpDown4);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(528, 224);
            this.tabPage2.TabIndex = 19;
            this.tabPage2.Text = "Power";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton10);
            this.groupBox3.Controls.Add(this.radioButton11);
            this.groupBox3.Controls.Add(this.radioButton12);
            this.groupBox3.Location = new System.Drawing.Point(12, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(240, 100);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Power amplifier";
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Checked = true;
            this.radioButton10.Location = new System.Drawing.Point(15, 20);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(38, 17);
            this.radioButton10.TabIndex = 21;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "PA0";
            this.radioButton10.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(15, 43);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(38, 17);
            this.radioButton11.TabIndex = 22;
            this.radioButton11.Text = "PA1";
            this.radioButton11.Click += new System.EventHandler(this.radioButton11_Click);
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(15, 66);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(74, 17);
            this.radioButton12.TabIndex = 23;
            this.radioButton12.Text = "PA1 + PA2";
            this.radioButton12.Click += new System.EventHandler(this.radioButton12_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Output power (dBm)";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(150, 120);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown4.TabIndex = 25;
            this.numericUpDown4.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton16);
            this.groupBox4.Controls.Add(this.radioButton17);
            this.groupBox4.Location = new System.Drawing.Point(270, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(240, 77);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Code 94";
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(15, 20);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(80, 17);
            this.radioButton16.TabIndex = 27;
            this.radioButton16.Text = "0x0B, 0x60";
            this.radioButton16.Click += new System.EventHandler(this.radioButton16_Click_1);
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(15, 43);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(80, 17);
            this.radioButton17.TabIndex = 28;
            this.radioButton17.Text = "0x0B, 0x40";
            this.radioButton17.Click += new System.EventHandler(this.radioButton17_Click_1);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.numericUpDown7);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.numericUpDown9);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.numericUpDown6);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.numericUpDown8);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.numericUpDown5);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox11);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(528, 224);
            this.tabPage3.TabIndex = 29;
            this.tabPage3.Text = "Receiver";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Rx filter bandwidth (Hz)";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(170, 13);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            468750,
            0,
            0,
            0});
            this.numericUpDown7.Minimum = new decimal(new int[] {
            1221,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown7.TabIndex = 31;
            this.numericUpDown7.Value = new decimal(new int[] {
            78125,
            0,
            0,
            0});
            this.numericUpDown7.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged_1);
            this.numericUpDown7.Leave += new System.EventHandler(this.numericUpDown7_Leave_1);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(154, 13);
            this.label7.TabIndex = 32;
            this.label7.Text = "AFC filter bandwidth (Hz)";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(170, 43);
            this.numericUpDown9.Maximum = new decimal(new int[] {
            468750,
            0,
            0,
            0});
            this.numericUpDown9.Minimum = new decimal(new int[] {
            1221,
            0,
            0,
            0});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown9.TabIndex = 33;
            this.numericUpDown9.Value = new decimal(new int[] {
            93750,
            0,
            0,
            0});
            this.numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown9_ValueChanged_1);
            this.numericUpDown9.Leave += new System.EventHandler(this.numericUpDown9_Leave_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "Rx DC cut-off (Hz)";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(170, 73);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown6.TabIndex = 35;
            this.numericUpDown6.Value = new decimal(new int[] {
            97,
            0,
            0,
            0});
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged_1);
            this.numericUpDown6.Leave += new System.EventHandler(this.numericUpDown6_Leave_1);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = "AFC DC cut-off (Hz)";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(170, 103);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown8.TabIndex = 37;
            this.numericUpDown8.Value = new decimal(new int[] {
            466,
            0,
            0,
            0});
            this.numericUpDown8.Click += new System.EventHandler(this.numericUpDown8_Click_1);
            this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged_1);
            this.numericUpDown8.Leave += new System.EventHandler(this.numericUpDown8_Leave_1);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 13);
            this.label10.TabIndex = 38;
            this.label10.Text = "Low beta AFC offset (Hz)";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Increment = new decimal(new int[] {
            488,
            0,
            0,
            0});
            this.numericUpDown5.Location = new System.Drawing.Point(170, 133);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            61976,
            0,
            0,
            0});
            this.numericUpDown5.Minimum = new decimal(new int[] {
            62464,
            0,
            0,
            -2147483648});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown5.TabIndex = 39;
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged_1);
            this.numericUpDown5.Leave += new System.EventHandler(this.numericUpDown5_Leave_1);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton19);
            this.groupBox5.Location = new System.Drawing.Point(300, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(210, 50);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Code 163";
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(15, 20);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(44, 17);
            this.radioButton19.TabIndex = 41;
            this.radioButton19.Text = "0xDD";
            this.radioButton19.Click += new System.EventHandler(this.radioButton19_Click_1);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton21);
            this.groupBox11.Location = new System.Drawing.Point(300, 62);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(210, 50);
            this.groupBox11.TabIndex = 42;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Codes 165 and 166";
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(15, 20);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(152, 17);
            this.radioButton21.TabIndex = 43;
            this.radioButton21.Text = "0 on entering Receiver";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(528, 224);
            this.tabPage4.TabIndex = 44;
            this.tabPage4.Text = "Thresholds";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton22);
            this.groupBox6.Controls.Add(this.radioButton23);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.numericUpDown14);
            this.groupBox6.Location = new System.Drawing.Point(12, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(240, 100);
            this.groupBox6.TabIndex = 45;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "RSSI threshold";
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(15, 20);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(56, 17);
            this.radioButton22.TabIndex = 46;
            this.radioButton22.Text = "Manual";
            this.radioButton22.Click += new System.EventHandler(this.radioButton22_Click_1);
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(110, 20);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(74, 17);
            this.radioButton23.TabIndex = 47;
            this.radioButton23.Text = "Automatic";
            this.radioButton23.Click += new System.EventHandler(this.radioButton23_Click_1);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 13);
            this.label11.TabIndex = 48;
            this.label11.Text = "Threshold (dBm)";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.DecimalPlaces = 1;
            this.numericUpDown14.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown14.Location = new System.Drawing.Point(120, 53);
            this.numericUpDown14.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown14.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown14.TabIndex = 49;
            this.numericUpDown14.ValueChanged += new System.EventHandler(this.numericUpDown14_ValueChanged_1);
            this.numericUpDown14.Leave += new System.EventHandler(this.numericUpDown14_Leave_1);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.comboBox1);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.numericUpDown11);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.numericUpDown10);
            this.groupBox7.Location = new System.Drawing.Point(270, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(240, 110);
            this.groupBox7.TabIndex = 50;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "OOK threshold";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 51;
            this.label12.Text = "Type";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "Fixed",
            "Peak",
            "Average"});
            this.comboBox1.Location = new System.Drawing.Point(120, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 52;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 53;
            this.label13.Text = "Fixed level (dB)";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(120, 50);
            this.numericUpDown11.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown11.TabIndex = 54;
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged_1);
            this.numericUpDown11.Leave += new System.EventHandler(this.numericUpDown11_Leave_1);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 13);
            this.label14.TabIndex = 55;
            this.label14.Text = "Peak step (dB)";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.DecimalPlaces = 1;
            this.numericUpDown10.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown10.Location = new System.Drawing.Point(120, 80);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown10.TabIndex = 56;
            this.numericUpDown10.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged_1);
            this.numericUpDown10.Leave += new System.EventHandler(this.numericUpDown10_Leave_1);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.nudtimeoutRx);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.nudtimeoutth);
            this.groupBox8.Location = new System.Drawing.Point(12, 120);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(498, 60);
            this.groupBox8.TabIndex = 57;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Timeouts";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 13);
            this.label15.TabIndex = 58;
            this.label15.Text = "Rx start";
            // 
            // nudtimeoutRx
            // 
            this.nudtimeoutRx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudtimeoutRx.Location = new System.Drawing.Point(120, 23);
            this.nudtimeoutRx.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudtimeoutRx.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudtimeoutRx.Name = "nudtimeoutRx";
            this.nudtimeoutRx.Size = new System.Drawing.Size(100, 20);
            this.nudtimeoutRx.TabIndex = 59;
            this.nudtimeoutRx.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudtimeoutRx.ValueChanged += new System.EventHandler(this.nudtimeoutRx_ValueChanged_1);
            this.nudtimeoutRx.Leave += new System.EventHandler(this.nudtimeoutRx_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(258, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 13);
            this.label16.TabIndex = 60;
            this.label16.Text = "RSSI threshold";
            // 
            // nudtimeoutth
            // 
            this.nudtimeoutth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudtimeoutth.Location = new System.Drawing.Point(363, 23);
            this.nudtimeoutth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudtimeoutth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudtimeoutth.Name = "nudtimeoutth";
            this.nudtimeoutth.Size = new System.Drawing.Size(100, 20);
            this.nudtimeoutth.TabIndex = 61;
            this.nudtimeoutth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudtimeoutth.ValueChanged += new System.EventHandler(this.nudtimeoutth_ValueChanged_1);
            this.nudtimeoutth.Leave += new System.EventHandler(this.nudtimeoutth_Leave);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.lbldatamode);
            this.tabPage5.Controls.Add(this.lblBsync);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.nudPreambleSize);
            this.tabPage5.Controls.Add(this.label18);
            this.tabPage5.Controls.Add(this.nudSwordSize);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.masktxtSWV);
            this.tabPage5.Controls.Add(this.label77);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(528, 224);
            this.tabPage5.TabIndex = 62;
            this.tabPage5.Text = "Packet";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButton3);
            this.groupBox10.Controls.Add(this.radioButton4);
            this.groupBox10.Controls.Add(this.radioButton9);
            this.groupBox10.Location = new System.Drawing.Point(12, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(240, 100);
            this.groupBox10.TabIndex = 63;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Data mode";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(15, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(56, 17);
            this.radioButton3.TabIndex = 64;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Packet";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(15, 43);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(164, 17);
            this.radioButton4.TabIndex = 65;
            this.radioButton4.Text = "Continuous with bit sync";
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click_1);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(15, 66);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(182, 17);
            this.radioButton9.TabIndex = 66;
            this.radioButton9.Text = "Continuous without bit sync";
            this.radioButton9.Click += new System.EventHandler(this.radioButton9_Click_1);
            // 
            // lbldatamode
            // 
            this.lbldatamode.AutoSize = true;
            this.lbldatamode.Location = new System.Drawing.Point(12, 115);
            this.lbldatamode.Name = "lbldatamode";
            this.lbldatamode.Size = new System.Drawing.Size(40, 13);
            this.lbldatamode.TabIndex = 67;
            this.lbldatamode.Text = "Packet";
            // 
            // lblBsync
            // 
            this.lblBsync.AutoSize = true;
            this.lblBsync.Location = new System.Drawing.Point(150, 115);
            this.lblBsync.Name = "lblBsync";
            this.lblBsync.Size = new System.Drawing.Size(16, 13);
            this.lblBsync.TabIndex = 68;
            this.lblBsync.Text = "ON";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(270, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 13);
            this.label17.TabIndex = 69;
            this.label17.Text = "Preamble size";
            // 
            // nudPreambleSize
            // 
            this.nudPreambleSize.Location = new System.Drawing.Point(380, 13);
            this.nudPreambleSize.Name = "nudPreambleSize";
            this.nudPreambleSize.Size = new System.Drawing.Size(100, 20);
            this.nudPreambleSize.TabIndex = 70;
            this.nudPreambleSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPreambleSize_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(270, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 13);
            this.label18.TabIndex = 71;
            this.label18.Text = "Sync word size";
            // 
            // nudSwordSize
            // 
            this.nudSwordSize.Location = new System.Drawing.Point(380, 43);
            this.nudSwordSize.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudSwordSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSwordSize.Name = "nudSwordSize";
            this.nudSwordSize.Size = new System.Drawing.Size(100, 20);
            this.nudSwordSize.TabIndex = 72;
            this.nudSwordSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudSwordSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudSwordSize_KeyPress);
            this.nudSwordSize.ValueChanged += new System.EventHandler(this.nudSwordSize_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(270, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 13);
            this.label19.TabIndex = 73;
            this.label19.Text = "Sync word value";
            // 
            // masktxtSWV
            // 
            this.masktxtSWV.Location = new System.Drawing.Point(380, 72);
            this.masktxtSWV.Mask = "aa-aa-aa-aa";
            this.masktxtSWV.Name = "masktxtSWV";
            this.masktxtSWV.Size = new System.Drawing.Size(100, 20);
            this.masktxtSWV.TabIndex = 74;
            this.masktxtSWV.Text = "01010101";
            this.masktxtSWV.Leave += new System.EventHandler(this.masktxtSWV_Leave);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(380, 100);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(70, 13);
            this.label77.TabIndex = 75;
            this.label77.Text = "01-01-01-01";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radioButton13);
            this.groupBox9.Controls.Add(this.radioButton14);
            this.groupBox9.Controls.Add(this.radioButton15);
            this.groupBox9.Controls.Add(this.lblOperating);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.nudNode);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.txtAscii);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.txthexa);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.nudpaylength);
            this.groupBox9.Controls.Add(this.txtpayLength);
            this.groupBox9.Controls.Add(this.lbllength);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.lblCRC);
            this.groupBox9.Controls.Add(this.lblRepeat);
            this.groupBox9.Controls.Add(this.txtRepeat);
            this.groupBox9.Controls.Add(this.lblPackets);
            this.groupBox9.Controls.Add(this.txttxPackets);
            this.groupBox9.Controls.Add(this.btnStart);
            this.groupBox9.Controls.Add(this.btnLog);
            this.groupBox9.Enabled = false;
            this.groupBox9.Location = new System.Drawing.Point(12, 288);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(536, 200);
            this.groupBox9.TabIndex = 76;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Operating mode and packets";
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Checked = true;
            this.radioButton13.Location = new System.Drawing.Point(15, 20);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(62, 17);
            this.radioButton13.TabIndex = 77;
            this.radioButton13.TabStop = true;
            this.radioButton13.Text = "Standby";
            this.radioButton13.Click += new System.EventHandler(this.radioButton13_Click);
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(15, 43);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(86, 17);
            this.radioButton14.TabIndex = 78;
            this.radioButton14.Text = "Transmitter";
            this.radioButton14.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(15, 66);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(68, 17);
            this.radioButton15.TabIndex = 79;
            this.radioButton15.Text = "Receiver";
            this.radioButton15.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // lblOperating
            // 
            this.lblOperating.AutoSize = true;
            this.lblOperating.Location = new System.Drawing.Point(15, 95);
            this.lblOperating.Name = "lblOperating";
            this.lblOperating.Size = new System.Drawing.Size(46, 13);
            this.lblOperating.TabIndex = 80;
            this.lblOperating.Text = "Standby";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(130, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 13);
            this.label20.TabIndex = 81;
            this.label20.Text = "Node";
            // 
            // nudNode
            // 
            this.nudNode.Location = new System.Drawing.Point(230, 20);
            this.nudNode.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNode.Name = "nudNode";
            this.nudNode.Size = new System.Drawing.Size(60, 20);
            this.nudNode.TabIndex = 82;
            this.nudNode.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudNode_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(130, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(76, 13);
            this.label21.TabIndex = 83;
            this.label21.Text = "Payload text";
            // 
            // txtAscii
            // 
            this.txtAscii.Location = new System.Drawing.Point(230, 49);
            this.txtAscii.Name = "txtAscii";
            this.txtAscii.Size = new System.Drawing.Size(290, 20);
            this.txtAscii.TabIndex = 84;
            this.txtAscii.TextChanged += new System.EventHandler(this.txtAscii_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(130, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 85;
            this.label22.Text = "Payload hex";
            // 
            // txthexa
            // 
            this.txthexa.Enabled = false;
            this.txthexa.Location = new System.Drawing.Point(230, 79);
            this.txthexa.Name = "txthexa";
            this.txthexa.Size = new System.Drawing.Size(290, 20);
            this.txthexa.TabIndex = 86;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(130, 112);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 13);
            this.label23.TabIndex = 87;
            this.label23.Text = "Payload length";
            // 
            // nudpaylength
            // 
            this.nudpaylength.Enabled = false;
            this.nudpaylength.Location = new System.Drawing.Point(230, 110);
            this.nudpaylength.Name = "nudpaylength";
            this.nudpaylength.Size = new System.Drawing.Size(60, 20);
            this.nudpaylength.TabIndex = 88;
            // 
            // txtpayLength
            // 
            this.txtpayLength.Enabled = false;
            this.txtpayLength.Location = new System.Drawing.Point(300, 110);
            this.txtpayLength.Name = "txtpayLength";
            this.txtpayLength.Size = new System.Drawing.Size(50, 20);
            this.txtpayLength.TabIndex = 89;
            // 
            // lbllength
            // 
            this.lbllength.AutoSize = true;
            this.lbllength.Location = new System.Drawing.Point(360, 113);
            this.lbllength.Name = "lbllength";
            this.lbllength.Size = new System.Drawing.Size(28, 13);
            this.lbllength.TabIndex = 90;
            this.lbllength.Text = "0x00";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(410, 113);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(22, 13);
            this.label24.TabIndex = 91;
            this.label24.Text = "CRC";
            // 
            // lblCRC
            // 
            this.lblCRC.AutoSize = true;
            this.lblCRC.Location = new System.Drawing.Point(445, 113);
            this.lblCRC.Name = "lblCRC";
            this.lblCRC.Size = new System.Drawing.Size(28, 13);
            this.lblCRC.TabIndex = 92;
            this.lblCRC.Text = "FFFF";
            // 
            // lblRepeat
            // 
            this.lblRepeat.AutoSize = true;
            this.lblRepeat.Location = new System.Drawing.Point(130, 142);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new System.Drawing.Size(40, 13);
            this.lblRepeat.TabIndex = 93;
            this.lblRepeat.Visible = false;
            this.lblRepeat.Text = "Repeat";
            // 
            // txtRepeat
            // 
            this.txtRepeat.Visible = false;
            this.txtRepeat.Location = new System.Drawing.Point(230, 139);
            this.txtRepeat.Name = "txtRepeat";
            this.txtRepeat.Size = new System.Drawing.Size(60, 20);
            this.txtRepeat.TabIndex = 94;
            this.txtRepeat.Text = "1000";
            // 
            // lblPackets
            // 
            this.lblPackets.AutoSize = true;
            this.lblPackets.Location = new System.Drawing.Point(300, 142);
            this.lblPackets.Name = "lblPackets";
            this.lblPackets.Size = new System.Drawing.Size(64, 13);
            this.lblPackets.TabIndex = 95;
            this.lblPackets.Visible = false;
            this.lblPackets.Text = "Tx Packets";
            // 
            // txttxPackets
            // 
            this.txttxPackets.Visible = false;
            this.txttxPackets.Location = new System.Drawing.Point(370, 139);
            this.txttxPackets.Name = "txttxPackets";
            this.txttxPackets.Size = new System.Drawing.Size(60, 20);
            this.txttxPackets.TabIndex = 96;
            // 
            // btnStart
            // 
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(15, 165);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 97;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnLog
            // 
            this.btnLog.Enabled = false;
            this.btnLog.Location = new System.Drawing.Point(100, 165);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(75, 23);
            this.btnLog.TabIndex = 98;
            this.btnLog.Text = "Log";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 495);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(82, 13);
            this.label48.TabIndex = 99;
            this.label48.Text = "Not connected";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RadioUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 520);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.tabControlNavajo);
            this.Controls.Add(this.toolStrip1);
            this.Name = "RadioUtility";
            this.Text = "Radio Utility";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeoutRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeoutth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreambleSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSwordSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudpaylength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControlNavajo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton connectbtn;
        private System.Windows.Forms.ToolStripButton saveBtn;
        private System.Windows.Forms.ToolStripButton openbtn;
        private System.Windows.Forms.ToolStripButton resetBtn;
        private System.Windows.Forms.TabControl tabControlNavajo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonFSK;
        private System.Windows.Forms.RadioButton radioButtonOOK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nudtimeoutRx;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudtimeoutth;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.Label lbldatamode;
        private System.Windows.Forms.Label lblBsync;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudPreambleSize;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nudSwordSize;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MaskedTextBox masktxtSWV;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.Label lblOperating;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nudNode;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtAscii;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txthexa;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown nudpaylength;
        private System.Windows.Forms.TextBox txtpayLength;
        private System.Windows.Forms.Label lbllength;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblCRC;
        private System.Windows.Forms.Label lblRepeat;
        private System.Windows.Forms.TextBox txtRepeat;
        private System.Windows.Forms.Label lblPackets;
        private System.Windows.Forms.TextBox txttxPackets;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ErrorProvider errorProvider1;

    }
}
