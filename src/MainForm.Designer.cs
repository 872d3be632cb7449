namespace AssemblyCompiler
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageMicro = new System.Windows.Forms.TabPage();
            this.buttonSetParams = new System.Windows.Forms.Button();
            this.buttonSetFlags = new System.Windows.Forms.Button();
            this.checkBoxAutoUpdate = new System.Windows.Forms.CheckBox();
            this.groupBoxParameters = new System.Windows.Forms.GroupBox();
            this.checkBoxPrmReversed = new System.Windows.Forms.CheckBox();
            this.radioButtonPrmAddress = new System.Windows.Forms.RadioButton();
            this.radioButtonPrmImmediate = new System.Windows.Forms.RadioButton();
            this.radioButtonPrmABSingle = new System.Windows.Forms.RadioButton();
            this.radioButtonPrmABDual = new System.Windows.Forms.RadioButton();
            this.radioButtonPrmNone = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxKeyword = new System.Windows.Forms.TextBox();
            this.buttonSetEntireOpcode = new System.Windows.Forms.Button();
            this.buttonCloseHex = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.labelControlDwHex = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelControlDw = new System.Windows.Forms.Label();
            this.buttonNewHex = new System.Windows.Forms.Button();
            this.buttonSaveHex = new System.Windows.Forms.Button();
            this.buttonCompileHex = new System.Windows.Forms.Button();
            this.buttonOpenHex = new System.Windows.Forms.Button();
            this.buttonSetCW = new System.Windows.Forms.Button();
            this.checkBoxERROR = new System.Windows.Forms.CheckBox();
            this.checkBoxU30 = new System.Windows.Forms.CheckBox();
            this.checkBoxU29 = new System.Windows.Forms.CheckBox();
            this.checkBoxU28 = new System.Windows.Forms.CheckBox();
            this.checkBoxU27 = new System.Windows.Forms.CheckBox();
            this.checkBoxU26 = new System.Windows.Forms.CheckBox();
            this.checkBoxALUBS = new System.Windows.Forms.CheckBox();
            this.checkBoxOUTDSP = new System.Windows.Forms.CheckBox();
            this.checkBoxALUOP3 = new System.Windows.Forms.CheckBox();
            this.checkBoxALUOP2 = new System.Windows.Forms.CheckBox();
            this.checkBoxALUOP1 = new System.Windows.Forms.CheckBox();
            this.checkBoxALUOP0 = new System.Windows.Forms.CheckBox();
            this.checkBoxALUOUT = new System.Windows.Forms.CheckBox();
            this.checkBoxALUEN = new System.Windows.Forms.CheckBox();
            this.checkBoxBRD = new System.Windows.Forms.CheckBox();
            this.checkBoxBWR = new System.Windows.Forms.CheckBox();
            this.checkBoxARD = new System.Windows.Forms.CheckBox();
            this.checkBoxAWR = new System.Windows.Forms.CheckBox();
            this.checkBoxRAMRW = new System.Windows.Forms.CheckBox();
            this.checkBoxRAMEN = new System.Windows.Forms.CheckBox();
            this.checkBoxADRWR = new System.Windows.Forms.CheckBox();
            this.checkBoxPRCLR = new System.Windows.Forms.CheckBox();
            this.checkBoxPRRD = new System.Windows.Forms.CheckBox();
            this.checkBoxPRWR = new System.Windows.Forms.CheckBox();
            this.checkBoxIRCLR = new System.Windows.Forms.CheckBox();
            this.checkBoxIRRD = new System.Windows.Forms.CheckBox();
            this.checkBoxIRWR = new System.Windows.Forms.CheckBox();
            this.checkBoxCTRRST = new System.Windows.Forms.CheckBox();
            this.checkBoxJMP = new System.Windows.Forms.CheckBox();
            this.checkBoxPCOUT = new System.Windows.Forms.CheckBox();
            this.checkBoxPCEN = new System.Windows.Forms.CheckBox();
            this.checkBoxHLT = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelOpaddrHex = new System.Windows.Forms.Label();
            this.buttonGetCW = new System.Windows.Forms.Button();
            this.labelOpaddr = new System.Windows.Forms.Label();
            this.checkBoxZF = new System.Windows.Forms.CheckBox();
            this.checkBoxEF = new System.Windows.Forms.CheckBox();
            this.checkBoxCF = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownStep = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownParam = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownOpcode = new System.Windows.Forms.NumericUpDown();
            this.tabPageAsm = new System.Windows.Forms.TabPage();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCompile = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.compileSaveFileDialogHex = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogHex = new System.Windows.Forms.SaveFileDialog();
            this.compileSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogHex = new System.Windows.Forms.OpenFileDialog();
            this.tabControl.SuspendLayout();
            this.tabPageMicro.SuspendLayout();
            this.groupBoxParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpcode)).BeginInit();
            this.tabPageAsm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageMicro);
            this.tabControl.Controls.Add(this.tabPageAsm);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(760, 537);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageMicro
            // 
            this.tabPageMicro.Controls.Add(this.buttonSetParams);
            this.tabPageMicro.Controls.Add(this.buttonSetFlags);
            this.tabPageMicro.Controls.Add(this.checkBoxAutoUpdate);
            this.tabPageMicro.Controls.Add(this.groupBoxParameters);
            this.tabPageMicro.Controls.Add(this.label7);
            this.tabPageMicro.Controls.Add(this.textBoxKeyword);
            this.tabPageMicro.Controls.Add(this.buttonSetEntireOpcode);
            this.tabPageMicro.Controls.Add(this.buttonCloseHex);
            this.tabPageMicro.Controls.Add(this.label8);
            this.tabPageMicro.Controls.Add(this.labelControlDwHex);
            this.tabPageMicro.Controls.Add(this.label4);
            this.tabPageMicro.Controls.Add(this.labelControlDw);
            this.tabPageMicro.Controls.Add(this.buttonNewHex);
            this.tabPageMicro.Controls.Add(this.buttonSaveHex);
            this.tabPageMicro.Controls.Add(this.buttonCompileHex);
            this.tabPageMicro.Controls.Add(this.buttonOpenHex);
            this.tabPageMicro.Controls.Add(this.buttonSetCW);
            this.tabPageMicro.Controls.Add(this.checkBoxERROR);
            this.tabPageMicro.Controls.Add(this.checkBoxU30);
            this.tabPageMicro.Controls.Add(this.checkBoxU29);
            this.tabPageMicro.Controls.Add(this.checkBoxU28);
            this.tabPageMicro.Controls.Add(this.checkBoxU27);
            this.tabPageMicro.Controls.Add(this.checkBoxU26);
            this.tabPageMicro.Controls.Add(this.checkBoxALUBS);
            this.tabPageMicro.Controls.Add(this.checkBoxOUTDSP);
            this.tabPageMicro.Controls.Add(this.checkBoxALUOP3);
            this.tabPageMicro.Controls.Add(this.checkBoxALUOP2);
            this.tabPageMicro.Controls.Add(this.checkBoxALUOP1);
            this.tabPageMicro.Controls.Add(this.checkBoxALUOP0);
            this.tabPageMicro.Controls.Add(this.checkBoxALUOUT);
            this.tabPageMicro.Controls.Add(this.checkBoxALUEN);
            this.tabPageMicro.Controls.Add(this.checkBoxBRD);
            this.tabPageMicro.Controls.Add(this.checkBoxBWR);
            this.tabPageMicro.Controls.Add(this.checkBoxARD);
            this.tabPageMicro.Controls.Add(this.checkBoxAWR);
            this.tabPageMicro.Controls.Add(this.checkBoxRAMRW);
            this.tabPageMicro.Controls.Add(this.checkBoxRAMEN);
            this.tabPageMicro.Controls.Add(this.checkBoxADRWR);
            this.tabPageMicro.Controls.Add(this.checkBoxPRCLR);
            this.tabPageMicro.Controls.Add(this.checkBoxPRRD);
            this.tabPageMicro.Controls.Add(this.checkBoxPRWR);
            this.tabPageMicro.Controls.Add(this.checkBoxIRCLR);
            this.tabPageMicro.Controls.Add(this.checkBoxIRRD);
            this.tabPageMicro.Controls.Add(this.checkBoxIRWR);
            this.tabPageMicro.Controls.Add(this.checkBoxCTRRST);
            this.tabPageMicro.Controls.Add(this.checkBoxJMP);
            this.tabPageMicro.Controls.Add(this.checkBoxPCOUT);
            this.tabPageMicro.Controls.Add(this.checkBoxPCEN);
            this.tabPageMicro.Controls.Add(this.checkBoxHLT);
            this.tabPageMicro.Controls.Add(this.label6);
            this.tabPageMicro.Controls.Add(this.label5);
            this.tabPageMicro.Controls.Add(this.labelOpaddrHex);
            this.tabPageMicro.Controls.Add(this.buttonGetCW);
            this.tabPageMicro.Controls.Add(this.labelOpaddr);
            this.tabPageMicro.Controls.Add(this.checkBoxZF);
            this.tabPageMicro.Controls.Add(this.checkBoxEF);
            this.tabPageMicro.Controls.Add(this.checkBoxCF);
            this.tabPageMicro.Controls.Add(this.label3);
            this.tabPageMicro.Controls.Add(this.numericUpDownStep);
            this.tabPageMicro.Controls.Add(this.label2);
            this.tabPageMicro.Controls.Add(this.numericUpDownParam);
            this.tabPageMicro.Controls.Add(this.label1);
            this.tabPageMicro.Controls.Add(this.numericUpDownOpcode);
            this.tabPageMicro.Location = new System.Drawing.Point(4, 22);
            this.tabPageMicro.Name = "tabPageMicro";
            this.tabPageMicro.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMicro.Size = new System.Drawing.Size(752, 511);
            this.tabPageMicro.TabIndex = 1;
            this.tabPageMicro.Text = "Microcode";
            this.tabPageMicro.UseVisualStyleBackColor = true;
            // 
            // buttonSetParams
            // 
            this.buttonSetParams.Location = new System.Drawing.Point(625, 90);
            this.buttonSetParams.Name = "buttonSetParams";
            this.buttonSetParams.Size = new System.Drawing.Size(100, 23);
            this.buttonSetParams.TabIndex = 117;
            this.buttonSetParams.Text = "Set for Params";
            this.buttonSetParams.UseVisualStyleBackColor = true;
            this.buttonSetParams.Click += new System.EventHandler(this.buttonSetParams_Click);
            // 
            // buttonSetFlags
            // 
            this.buttonSetFlags.Location = new System.Drawing.Point(519, 90);
            this.buttonSetFlags.Name = "buttonSetFlags";
            this.buttonSetFlags.Size = new System.Drawing.Size(100, 23);
            this.buttonSetFlags.TabIndex = 116;
            this.buttonSetFlags.Text = "Set for Flags";
            this.buttonSetFlags.UseVisualStyleBackColor = true;
            this.buttonSetFlags.Click += new System.EventHandler(this.buttonSetFlags_Click);
            // 
            // checkBoxAutoUpdate
            // 
            this.checkBoxAutoUpdate.AutoSize = true;
            this.checkBoxAutoUpdate.Location = new System.Drawing.Point(519, 11);
            this.checkBoxAutoUpdate.Name = "checkBoxAutoUpdate";
            this.checkBoxAutoUpdate.Size = new System.Drawing.Size(142, 17);
            this.checkBoxAutoUpdate.TabIndex = 115;
            this.checkBoxAutoUpdate.Text = "Auto-update Control DW";
            this.checkBoxAutoUpdate.UseVisualStyleBackColor = true;
            this.checkBoxAutoUpdate.CheckedChanged += new System.EventHandler(this.checkBoxAutoUpdate_CheckedChanged);
            // 
            // groupBoxParameters
            // 
            this.groupBoxParameters.Controls.Add(this.checkBoxPrmReversed);
            this.groupBoxParameters.Controls.Add(this.radioButtonPrmAddress);
            this.groupBoxParameters.Controls.Add(this.radioButtonPrmImmediate);
            this.groupBoxParameters.Controls.Add(this.radioButtonPrmABSingle);
            this.groupBoxParameters.Controls.Add(this.radioButtonPrmABDual);
            this.groupBoxParameters.Controls.Add(this.radioButtonPrmNone);
            this.groupBoxParameters.Location = new System.Drawing.Point(24, 168);
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.Size = new System.Drawing.Size(178, 87);
            this.groupBoxParameters.TabIndex = 114;
            this.groupBoxParameters.TabStop = false;
            this.groupBoxParameters.Text = "Parameters";
            // 
            // checkBoxPrmReversed
            // 
            this.checkBoxPrmReversed.AutoSize = true;
            this.checkBoxPrmReversed.Enabled = false;
            this.checkBoxPrmReversed.Location = new System.Drawing.Point(95, 66);
            this.checkBoxPrmReversed.Name = "checkBoxPrmReversed";
            this.checkBoxPrmReversed.Size = new System.Drawing.Size(72, 17);
            this.checkBoxPrmReversed.TabIndex = 116;
            this.checkBoxPrmReversed.Text = "Reversed";
            this.checkBoxPrmReversed.UseVisualStyleBackColor = true;
            this.checkBoxPrmReversed.Visible = false;
            // 
            // radioButtonPrmAddress
            // 
            this.radioButtonPrmAddress.AutoSize = true;
            this.radioButtonPrmAddress.Location = new System.Drawing.Point(6, 65);
            this.radioButtonPrmAddress.Name = "radioButtonPrmAddress";
            this.radioButtonPrmAddress.Size = new System.Drawing.Size(63, 17);
            this.radioButtonPrmAddress.TabIndex = 115;
            this.radioButtonPrmAddress.TabStop = true;
            this.radioButtonPrmAddress.Text = "Address";
            this.radioButtonPrmAddress.UseVisualStyleBackColor = true;
            // 
            // radioButtonPrmImmediate
            // 
            this.radioButtonPrmImmediate.AutoSize = true;
            this.radioButtonPrmImmediate.Location = new System.Drawing.Point(6, 42);
            this.radioButtonPrmImmediate.Name = "radioButtonPrmImmediate";
            this.radioButtonPrmImmediate.Size = new System.Drawing.Size(73, 17);
            this.radioButtonPrmImmediate.TabIndex = 114;
            this.radioButtonPrmImmediate.TabStop = true;
            this.radioButtonPrmImmediate.Text = "Immediate";
            this.radioButtonPrmImmediate.UseVisualStyleBackColor = true;
            // 
            // radioButtonPrmABSingle
            // 
            this.radioButtonPrmABSingle.AutoSize = true;
            this.radioButtonPrmABSingle.Location = new System.Drawing.Point(95, 19);
            this.radioButtonPrmABSingle.Name = "radioButtonPrmABSingle";
            this.radioButtonPrmABSingle.Size = new System.Drawing.Size(76, 17);
            this.radioButtonPrmABSingle.TabIndex = 112;
            this.radioButtonPrmABSingle.TabStop = true;
            this.radioButtonPrmABSingle.Text = "Single A/B";
            this.radioButtonPrmABSingle.UseVisualStyleBackColor = true;
            // 
            // radioButtonPrmABDual
            // 
            this.radioButtonPrmABDual.AutoSize = true;
            this.radioButtonPrmABDual.Location = new System.Drawing.Point(95, 42);
            this.radioButtonPrmABDual.Name = "radioButtonPrmABDual";
            this.radioButtonPrmABDual.Size = new System.Drawing.Size(69, 17);
            this.radioButtonPrmABDual.TabIndex = 113;
            this.radioButtonPrmABDual.TabStop = true;
            this.radioButtonPrmABDual.Text = "Dual A/B";
            this.radioButtonPrmABDual.UseVisualStyleBackColor = true;
            // 
            // radioButtonPrmNone
            // 
            this.radioButtonPrmNone.AutoSize = true;
            this.radioButtonPrmNone.Location = new System.Drawing.Point(6, 19);
            this.radioButtonPrmNone.Name = "radioButtonPrmNone";
            this.radioButtonPrmNone.Size = new System.Drawing.Size(51, 17);
            this.radioButtonPrmNone.TabIndex = 110;
            this.radioButtonPrmNone.TabStop = true;
            this.radioButtonPrmNone.Text = "None";
            this.radioButtonPrmNone.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 109;
            this.label7.Text = "Keyword:";
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.Location = new System.Drawing.Point(24, 142);
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.Size = new System.Drawing.Size(89, 20);
            this.textBoxKeyword.TabIndex = 108;
            // 
            // buttonSetEntireOpcode
            // 
            this.buttonSetEntireOpcode.Location = new System.Drawing.Point(519, 62);
            this.buttonSetEntireOpcode.Name = "buttonSetEntireOpcode";
            this.buttonSetEntireOpcode.Size = new System.Drawing.Size(206, 23);
            this.buttonSetEntireOpcode.TabIndex = 107;
            this.buttonSetEntireOpcode.Text = "Set Entire Opcode";
            this.buttonSetEntireOpcode.UseVisualStyleBackColor = true;
            this.buttonSetEntireOpcode.Click += new System.EventHandler(this.buttonSetEntireOpcode_Click);
            // 
            // buttonCloseHex
            // 
            this.buttonCloseHex.Location = new System.Drawing.Point(348, 25);
            this.buttonCloseHex.Name = "buttonCloseHex";
            this.buttonCloseHex.Size = new System.Drawing.Size(75, 23);
            this.buttonCloseHex.TabIndex = 106;
            this.buttonCloseHex.Text = "Close";
            this.buttonCloseHex.UseVisualStyleBackColor = true;
            this.buttonCloseHex.Click += new System.EventHandler(this.buttonCloseHex_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(368, 129);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 104;
            this.label8.Text = "Hex:";
            // 
            // labelControlDwHex
            // 
            this.labelControlDwHex.Location = new System.Drawing.Point(370, 142);
            this.labelControlDwHex.Name = "labelControlDwHex";
            this.labelControlDwHex.Size = new System.Drawing.Size(64, 13);
            this.labelControlDwHex.TabIndex = 105;
            this.labelControlDwHex.Text = "00000000";
            this.labelControlDwHex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(368, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 102;
            this.label4.Text = "Control Dword:";
            // 
            // labelControlDw
            // 
            this.labelControlDw.Location = new System.Drawing.Point(368, 116);
            this.labelControlDw.Name = "labelControlDw";
            this.labelControlDw.Size = new System.Drawing.Size(205, 13);
            this.labelControlDw.TabIndex = 103;
            this.labelControlDw.Text = "00000000000000000000000000000000";
            this.labelControlDw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonNewHex
            // 
            this.buttonNewHex.Location = new System.Drawing.Point(24, 25);
            this.buttonNewHex.Name = "buttonNewHex";
            this.buttonNewHex.Size = new System.Drawing.Size(75, 23);
            this.buttonNewHex.TabIndex = 100;
            this.buttonNewHex.Text = "New";
            this.buttonNewHex.UseVisualStyleBackColor = true;
            this.buttonNewHex.Click += new System.EventHandler(this.buttonNewHex_Click);
            // 
            // buttonSaveHex
            // 
            this.buttonSaveHex.Enabled = false;
            this.buttonSaveHex.Location = new System.Drawing.Point(186, 25);
            this.buttonSaveHex.Name = "buttonSaveHex";
            this.buttonSaveHex.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveHex.TabIndex = 99;
            this.buttonSaveHex.Text = "Save...";
            this.buttonSaveHex.UseVisualStyleBackColor = true;
            this.buttonSaveHex.Click += new System.EventHandler(this.buttonSaveHex_Click);
            // 
            // buttonCompileHex
            // 
            this.buttonCompileHex.Enabled = false;
            this.buttonCompileHex.Location = new System.Drawing.Point(267, 25);
            this.buttonCompileHex.Name = "buttonCompileHex";
            this.buttonCompileHex.Size = new System.Drawing.Size(75, 23);
            this.buttonCompileHex.TabIndex = 98;
            this.buttonCompileHex.Text = "Compile...";
            this.buttonCompileHex.UseVisualStyleBackColor = true;
            this.buttonCompileHex.Click += new System.EventHandler(this.buttonCompileHex_Click);
            // 
            // buttonOpenHex
            // 
            this.buttonOpenHex.Location = new System.Drawing.Point(105, 25);
            this.buttonOpenHex.Name = "buttonOpenHex";
            this.buttonOpenHex.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenHex.TabIndex = 97;
            this.buttonOpenHex.Text = "Open...";
            this.buttonOpenHex.UseVisualStyleBackColor = true;
            this.buttonOpenHex.Click += new System.EventHandler(this.buttonOpenHex_Click);
            // 
            // buttonSetCW
            // 
            this.buttonSetCW.Location = new System.Drawing.Point(625, 34);
            this.buttonSetCW.Name = "buttonSetCW";
            this.buttonSetCW.Size = new System.Drawing.Size(100, 23);
            this.buttonSetCW.TabIndex = 96;
            this.buttonSetCW.Text = "Set Control DW";
            this.buttonSetCW.UseVisualStyleBackColor = true;
            this.buttonSetCW.Click += new System.EventHandler(this.buttonSetCW_Click);
            // 
            // checkBoxERROR
            // 
            this.checkBoxERROR.AutoSize = true;
            this.checkBoxERROR.Location = new System.Drawing.Point(608, 468);
            this.checkBoxERROR.Name = "checkBoxERROR";
            this.checkBoxERROR.Size = new System.Drawing.Size(65, 17);
            this.checkBoxERROR.TabIndex = 95;
            this.checkBoxERROR.Text = "ERROR";
            this.checkBoxERROR.UseVisualStyleBackColor = true;
            // 
            // checkBoxU30
            // 
            this.checkBoxU30.AutoSize = true;
            this.checkBoxU30.Enabled = false;
            this.checkBoxU30.Location = new System.Drawing.Point(608, 445);
            this.checkBoxU30.Name = "checkBoxU30";
            this.checkBoxU30.Size = new System.Drawing.Size(29, 17);
            this.checkBoxU30.TabIndex = 94;
            this.checkBoxU30.Text = "-";
            this.checkBoxU30.UseVisualStyleBackColor = true;
            // 
            // checkBoxU29
            // 
            this.checkBoxU29.AutoSize = true;
            this.checkBoxU29.Enabled = false;
            this.checkBoxU29.Location = new System.Drawing.Point(608, 422);
            this.checkBoxU29.Name = "checkBoxU29";
            this.checkBoxU29.Size = new System.Drawing.Size(29, 17);
            this.checkBoxU29.TabIndex = 93;
            this.checkBoxU29.Text = "-";
            this.checkBoxU29.UseVisualStyleBackColor = true;
            // 
            // checkBoxU28
            // 
            this.checkBoxU28.AutoSize = true;
            this.checkBoxU28.Enabled = false;
            this.checkBoxU28.Location = new System.Drawing.Point(608, 399);
            this.checkBoxU28.Name = "checkBoxU28";
            this.checkBoxU28.Size = new System.Drawing.Size(29, 17);
            this.checkBoxU28.TabIndex = 92;
            this.checkBoxU28.Text = "-";
            this.checkBoxU28.UseVisualStyleBackColor = true;
            // 
            // checkBoxU27
            // 
            this.checkBoxU27.AutoSize = true;
            this.checkBoxU27.Enabled = false;
            this.checkBoxU27.Location = new System.Drawing.Point(608, 376);
            this.checkBoxU27.Name = "checkBoxU27";
            this.checkBoxU27.Size = new System.Drawing.Size(29, 17);
            this.checkBoxU27.TabIndex = 91;
            this.checkBoxU27.Text = "-";
            this.checkBoxU27.UseVisualStyleBackColor = true;
            // 
            // checkBoxU26
            // 
            this.checkBoxU26.AutoSize = true;
            this.checkBoxU26.Enabled = false;
            this.checkBoxU26.Location = new System.Drawing.Point(608, 353);
            this.checkBoxU26.Name = "checkBoxU26";
            this.checkBoxU26.Size = new System.Drawing.Size(29, 17);
            this.checkBoxU26.TabIndex = 90;
            this.checkBoxU26.Text = "-";
            this.checkBoxU26.UseVisualStyleBackColor = true;
            // 
            // checkBoxALUBS
            // 
            this.checkBoxALUBS.AutoSize = true;
            this.checkBoxALUBS.Enabled = false;
            this.checkBoxALUBS.Location = new System.Drawing.Point(608, 330);
            this.checkBoxALUBS.Name = "checkBoxALUBS";
            this.checkBoxALUBS.Size = new System.Drawing.Size(67, 17);
            this.checkBoxALUBS.TabIndex = 89;
            this.checkBoxALUBS.Text = "ALU_BS";
            this.checkBoxALUBS.UseVisualStyleBackColor = true;
            // 
            // checkBoxOUTDSP
            // 
            this.checkBoxOUTDSP.AutoSize = true;
            this.checkBoxOUTDSP.Location = new System.Drawing.Point(608, 307);
            this.checkBoxOUTDSP.Name = "checkBoxOUTDSP";
            this.checkBoxOUTDSP.Size = new System.Drawing.Size(77, 17);
            this.checkBoxOUTDSP.TabIndex = 88;
            this.checkBoxOUTDSP.Text = "OUT_DSP";
            this.checkBoxOUTDSP.UseVisualStyleBackColor = true;
            // 
            // checkBoxALUOP3
            // 
            this.checkBoxALUOP3.AutoSize = true;
            this.checkBoxALUOP3.Location = new System.Drawing.Point(432, 468);
            this.checkBoxALUOP3.Name = "checkBoxALUOP3";
            this.checkBoxALUOP3.Size = new System.Drawing.Size(74, 17);
            this.checkBoxALUOP3.TabIndex = 87;
            this.checkBoxALUOP3.Text = "ALU_OP3";
            this.checkBoxALUOP3.UseVisualStyleBackColor = true;
            // 
            // checkBoxALUOP2
            // 
            this.checkBoxALUOP2.AutoSize = true;
            this.checkBoxALUOP2.Location = new System.Drawing.Point(432, 445);
            this.checkBoxALUOP2.Name = "checkBoxALUOP2";
            this.checkBoxALUOP2.Size = new System.Drawing.Size(74, 17);
            this.checkBoxALUOP2.TabIndex = 86;
            this.checkBoxALUOP2.Text = "ALU_OP2";
            this.checkBoxALUOP2.UseVisualStyleBackColor = true;
            // 
            // checkBoxALUOP1
            // 
            this.checkBoxALUOP1.AutoSize = true;
            this.checkBoxALUOP1.Location = new System.Drawing.Point(432, 422);
            this.checkBoxALUOP1.Name = "checkBoxALUOP1";
            this.checkBoxALUOP1.Size = new System.Drawing.Size(74, 17);
            this.checkBoxALUOP1.TabIndex = 85;
            this.checkBoxALUOP1.Text = "ALU_OP1";
            this.checkBoxALUOP1.UseVisualStyleBackColor = true;
            // 
            // checkBoxALUOP0
            // 
            this.checkBoxALUOP0.AutoSize = true;
            this.checkBoxALUOP0.Location = new System.Drawing.Point(432, 399);
            this.checkBoxALUOP0.Name = "checkBoxALUOP0";
            this.checkBoxALUOP0.Size = new System.Drawing.Size(74, 17);
            this.checkBoxALUOP0.TabIndex = 84;
            this.checkBoxALUOP0.Text = "ALU_OP0";
            this.checkBoxALUOP0.UseVisualStyleBackColor = true;
            // 
            // checkBoxALUOUT
            // 
            this.checkBoxALUOUT.AutoSize = true;
            this.checkBoxALUOUT.Location = new System.Drawing.Point(432, 376);
            this.checkBoxALUOUT.Name = "checkBoxALUOUT";
            this.checkBoxALUOUT.Size = new System.Drawing.Size(76, 17);
            this.checkBoxALUOUT.TabIndex = 83;
            this.checkBoxALUOUT.Text = "ALU_OUT";
            this.checkBoxALUOUT.UseVisualStyleBackColor = true;
            // 
            // checkBoxALUEN
            // 
            this.checkBoxALUEN.AutoSize = true;
            this.checkBoxALUEN.Location = new System.Drawing.Point(432, 353);
            this.checkBoxALUEN.Name = "checkBoxALUEN";
            this.checkBoxALUEN.Size = new System.Drawing.Size(68, 17);
            this.checkBoxALUEN.TabIndex = 82;
            this.checkBoxALUEN.Text = "ALU_EN";
            this.checkBoxALUEN.UseVisualStyleBackColor = true;
            // 
            // checkBoxBRD
            // 
            this.checkBoxBRD.AutoSize = true;
            this.checkBoxBRD.Location = new System.Drawing.Point(432, 330);
            this.checkBoxBRD.Name = "checkBoxBRD";
            this.checkBoxBRD.Size = new System.Drawing.Size(55, 17);
            this.checkBoxBRD.TabIndex = 81;
            this.checkBoxBRD.Text = "B_RD";
            this.checkBoxBRD.UseVisualStyleBackColor = true;
            // 
            // checkBoxBWR
            // 
            this.checkBoxBWR.AutoSize = true;
            this.checkBoxBWR.Location = new System.Drawing.Point(432, 307);
            this.checkBoxBWR.Name = "checkBoxBWR";
            this.checkBoxBWR.Size = new System.Drawing.Size(58, 17);
            this.checkBoxBWR.TabIndex = 80;
            this.checkBoxBWR.Text = "B_WR";
            this.checkBoxBWR.UseVisualStyleBackColor = true;
            // 
            // checkBoxARD
            // 
            this.checkBoxARD.AutoSize = true;
            this.checkBoxARD.Location = new System.Drawing.Point(229, 468);
            this.checkBoxARD.Name = "checkBoxARD";
            this.checkBoxARD.Size = new System.Drawing.Size(55, 17);
            this.checkBoxARD.TabIndex = 79;
            this.checkBoxARD.Text = "A_RD";
            this.checkBoxARD.UseVisualStyleBackColor = true;
            // 
            // checkBoxAWR
            // 
            this.checkBoxAWR.AutoSize = true;
            this.checkBoxAWR.Location = new System.Drawing.Point(229, 445);
            this.checkBoxAWR.Name = "checkBoxAWR";
            this.checkBoxAWR.Size = new System.Drawing.Size(58, 17);
            this.checkBoxAWR.TabIndex = 78;
            this.checkBoxAWR.Text = "A_WR";
            this.checkBoxAWR.UseVisualStyleBackColor = true;
            // 
            // checkBoxRAMRW
            // 
            this.checkBoxRAMRW.AutoSize = true;
            this.checkBoxRAMRW.Location = new System.Drawing.Point(229, 422);
            this.checkBoxRAMRW.Name = "checkBoxRAMRW";
            this.checkBoxRAMRW.Size = new System.Drawing.Size(75, 17);
            this.checkBoxRAMRW.TabIndex = 77;
            this.checkBoxRAMRW.Text = "RAM_RW";
            this.checkBoxRAMRW.UseVisualStyleBackColor = true;
            // 
            // checkBoxRAMEN
            // 
            this.checkBoxRAMEN.AutoSize = true;
            this.checkBoxRAMEN.Location = new System.Drawing.Point(229, 399);
            this.checkBoxRAMEN.Name = "checkBoxRAMEN";
            this.checkBoxRAMEN.Size = new System.Drawing.Size(71, 17);
            this.checkBoxRAMEN.TabIndex = 76;
            this.checkBoxRAMEN.Text = "RAM_EN";
            this.checkBoxRAMEN.UseVisualStyleBackColor = true;
            // 
            // checkBoxADRWR
            // 
            this.checkBoxADRWR.AutoSize = true;
            this.checkBoxADRWR.Location = new System.Drawing.Point(229, 376);
            this.checkBoxADRWR.Name = "checkBoxADRWR";
            this.checkBoxADRWR.Size = new System.Drawing.Size(74, 17);
            this.checkBoxADRWR.TabIndex = 75;
            this.checkBoxADRWR.Text = "ADR_WR";
            this.checkBoxADRWR.UseVisualStyleBackColor = true;
            // 
            // checkBoxPRCLR
            // 
            this.checkBoxPRCLR.AutoSize = true;
            this.checkBoxPRCLR.Location = new System.Drawing.Point(229, 353);
            this.checkBoxPRCLR.Name = "checkBoxPRCLR";
            this.checkBoxPRCLR.Size = new System.Drawing.Size(68, 17);
            this.checkBoxPRCLR.TabIndex = 74;
            this.checkBoxPRCLR.Text = "PR_CLR";
            this.checkBoxPRCLR.UseVisualStyleBackColor = true;
            // 
            // checkBoxPRRD
            // 
            this.checkBoxPRRD.AutoSize = true;
            this.checkBoxPRRD.Location = new System.Drawing.Point(229, 330);
            this.checkBoxPRRD.Name = "checkBoxPRRD";
            this.checkBoxPRRD.Size = new System.Drawing.Size(63, 17);
            this.checkBoxPRRD.TabIndex = 73;
            this.checkBoxPRRD.Text = "PR_RD";
            this.checkBoxPRRD.UseVisualStyleBackColor = true;
            // 
            // checkBoxPRWR
            // 
            this.checkBoxPRWR.AutoSize = true;
            this.checkBoxPRWR.Location = new System.Drawing.Point(229, 307);
            this.checkBoxPRWR.Name = "checkBoxPRWR";
            this.checkBoxPRWR.Size = new System.Drawing.Size(66, 17);
            this.checkBoxPRWR.TabIndex = 72;
            this.checkBoxPRWR.Text = "PR_WR";
            this.checkBoxPRWR.UseVisualStyleBackColor = true;
            // 
            // checkBoxIRCLR
            // 
            this.checkBoxIRCLR.AutoSize = true;
            this.checkBoxIRCLR.Location = new System.Drawing.Point(24, 468);
            this.checkBoxIRCLR.Name = "checkBoxIRCLR";
            this.checkBoxIRCLR.Size = new System.Drawing.Size(64, 17);
            this.checkBoxIRCLR.TabIndex = 71;
            this.checkBoxIRCLR.Text = "IR_CLR";
            this.checkBoxIRCLR.UseVisualStyleBackColor = true;
            // 
            // checkBoxIRRD
            // 
            this.checkBoxIRRD.AutoSize = true;
            this.checkBoxIRRD.Location = new System.Drawing.Point(24, 445);
            this.checkBoxIRRD.Name = "checkBoxIRRD";
            this.checkBoxIRRD.Size = new System.Drawing.Size(59, 17);
            this.checkBoxIRRD.TabIndex = 70;
            this.checkBoxIRRD.Text = "IR_RD";
            this.checkBoxIRRD.UseVisualStyleBackColor = true;
            // 
            // checkBoxIRWR
            // 
            this.checkBoxIRWR.AutoSize = true;
            this.checkBoxIRWR.Location = new System.Drawing.Point(24, 422);
            this.checkBoxIRWR.Name = "checkBoxIRWR";
            this.checkBoxIRWR.Size = new System.Drawing.Size(62, 17);
            this.checkBoxIRWR.TabIndex = 69;
            this.checkBoxIRWR.Text = "IR_WR";
            this.checkBoxIRWR.UseVisualStyleBackColor = true;
            // 
            // checkBoxCTRRST
            // 
            this.checkBoxCTRRST.AutoSize = true;
            this.checkBoxCTRRST.Location = new System.Drawing.Point(24, 399);
            this.checkBoxCTRRST.Name = "checkBoxCTRRST";
            this.checkBoxCTRRST.Size = new System.Drawing.Size(76, 17);
            this.checkBoxCTRRST.TabIndex = 68;
            this.checkBoxCTRRST.Text = "CTR_RST";
            this.checkBoxCTRRST.UseVisualStyleBackColor = true;
            // 
            // checkBoxJMP
            // 
            this.checkBoxJMP.AutoSize = true;
            this.checkBoxJMP.Location = new System.Drawing.Point(24, 376);
            this.checkBoxJMP.Name = "checkBoxJMP";
            this.checkBoxJMP.Size = new System.Drawing.Size(47, 17);
            this.checkBoxJMP.TabIndex = 67;
            this.checkBoxJMP.Text = "JMP";
            this.checkBoxJMP.UseVisualStyleBackColor = true;
            // 
            // checkBoxPCOUT
            // 
            this.checkBoxPCOUT.AutoSize = true;
            this.checkBoxPCOUT.Location = new System.Drawing.Point(24, 353);
            this.checkBoxPCOUT.Name = "checkBoxPCOUT";
            this.checkBoxPCOUT.Size = new System.Drawing.Size(69, 17);
            this.checkBoxPCOUT.TabIndex = 66;
            this.checkBoxPCOUT.Text = "PC_OUT";
            this.checkBoxPCOUT.UseVisualStyleBackColor = true;
            // 
            // checkBoxPCEN
            // 
            this.checkBoxPCEN.AutoSize = true;
            this.checkBoxPCEN.Location = new System.Drawing.Point(24, 330);
            this.checkBoxPCEN.Name = "checkBoxPCEN";
            this.checkBoxPCEN.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPCEN.TabIndex = 65;
            this.checkBoxPCEN.Text = "PC_EN";
            this.checkBoxPCEN.UseVisualStyleBackColor = true;
            // 
            // checkBoxHLT
            // 
            this.checkBoxHLT.AutoSize = true;
            this.checkBoxHLT.Location = new System.Drawing.Point(24, 307);
            this.checkBoxHLT.Name = "checkBoxHLT";
            this.checkBoxHLT.Size = new System.Drawing.Size(47, 17);
            this.checkBoxHLT.TabIndex = 64;
            this.checkBoxHLT.Text = "HLT";
            this.checkBoxHLT.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(484, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 51;
            this.label6.Text = "Hex:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(368, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 53;
            this.label5.Text = "Op Addr:";
            // 
            // labelOpaddrHex
            // 
            this.labelOpaddrHex.Location = new System.Drawing.Point(484, 90);
            this.labelOpaddrHex.Name = "labelOpaddrHex";
            this.labelOpaddrHex.Size = new System.Drawing.Size(36, 13);
            this.labelOpaddrHex.TabIndex = 55;
            this.labelOpaddrHex.Text = "0000";
            this.labelOpaddrHex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonGetCW
            // 
            this.buttonGetCW.Location = new System.Drawing.Point(519, 34);
            this.buttonGetCW.Name = "buttonGetCW";
            this.buttonGetCW.Size = new System.Drawing.Size(100, 23);
            this.buttonGetCW.TabIndex = 63;
            this.buttonGetCW.Text = "Get Control DW";
            this.buttonGetCW.UseVisualStyleBackColor = true;
            this.buttonGetCW.Click += new System.EventHandler(this.buttonGetCW_Click);
            // 
            // labelOpaddr
            // 
            this.labelOpaddr.Location = new System.Drawing.Point(368, 90);
            this.labelOpaddr.Name = "labelOpaddr";
            this.labelOpaddr.Size = new System.Drawing.Size(110, 13);
            this.labelOpaddr.TabIndex = 56;
            this.labelOpaddr.Text = "0000000000000000";
            this.labelOpaddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxZF
            // 
            this.checkBoxZF.AutoSize = true;
            this.checkBoxZF.Location = new System.Drawing.Point(119, 89);
            this.checkBoxZF.Name = "checkBoxZF";
            this.checkBoxZF.Size = new System.Drawing.Size(71, 17);
            this.checkBoxZF.TabIndex = 59;
            this.checkBoxZF.Text = "Zero Flag";
            this.checkBoxZF.UseVisualStyleBackColor = true;
            // 
            // checkBoxEF
            // 
            this.checkBoxEF.AutoSize = true;
            this.checkBoxEF.Location = new System.Drawing.Point(119, 112);
            this.checkBoxEF.Name = "checkBoxEF";
            this.checkBoxEF.Size = new System.Drawing.Size(73, 17);
            this.checkBoxEF.TabIndex = 60;
            this.checkBoxEF.Text = "Extra Flag";
            this.checkBoxEF.UseVisualStyleBackColor = true;
            // 
            // checkBoxCF
            // 
            this.checkBoxCF.AutoSize = true;
            this.checkBoxCF.Location = new System.Drawing.Point(119, 66);
            this.checkBoxCF.Name = "checkBoxCF";
            this.checkBoxCF.Size = new System.Drawing.Size(73, 17);
            this.checkBoxCF.TabIndex = 58;
            this.checkBoxCF.Text = "Carry Flag";
            this.checkBoxCF.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(286, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "Step:";
            // 
            // numericUpDownStep
            // 
            this.numericUpDownStep.Hexadecimal = true;
            this.numericUpDownStep.Location = new System.Drawing.Point(321, 88);
            this.numericUpDownStep.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownStep.Name = "numericUpDownStep";
            this.numericUpDownStep.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownStep.TabIndex = 62;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(196, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Param:";
            // 
            // numericUpDownParam
            // 
            this.numericUpDownParam.Hexadecimal = true;
            this.numericUpDownParam.Location = new System.Drawing.Point(239, 88);
            this.numericUpDownParam.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownParam.Name = "numericUpDownParam";
            this.numericUpDownParam.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownParam.TabIndex = 61;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Opcode:";
            // 
            // numericUpDownOpcode
            // 
            this.numericUpDownOpcode.Hexadecimal = true;
            this.numericUpDownOpcode.Location = new System.Drawing.Point(72, 88);
            this.numericUpDownOpcode.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownOpcode.Name = "numericUpDownOpcode";
            this.numericUpDownOpcode.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownOpcode.TabIndex = 57;
            this.numericUpDownOpcode.ValueChanged += new System.EventHandler(this.numericUpDownOpcode_ValueChanged);
            // 
            // tabPageAsm
            // 
            this.tabPageAsm.Controls.Add(this.buttonSave);
            this.tabPageAsm.Controls.Add(this.buttonCompile);
            this.tabPageAsm.Controls.Add(this.buttonOpen);
            this.tabPageAsm.Controls.Add(this.textBoxCode);
            this.tabPageAsm.Location = new System.Drawing.Point(4, 22);
            this.tabPageAsm.Name = "tabPageAsm";
            this.tabPageAsm.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAsm.Size = new System.Drawing.Size(752, 511);
            this.tabPageAsm.TabIndex = 0;
            this.tabPageAsm.Text = "Code Editor";
            this.tabPageAsm.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(671, 482);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save...";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCompile
            // 
            this.buttonCompile.Location = new System.Drawing.Point(590, 453);
            this.buttonCompile.Name = "buttonCompile";
            this.buttonCompile.Size = new System.Drawing.Size(75, 23);
            this.buttonCompile.TabIndex = 3;
            this.buttonCompile.Text = "Compile...";
            this.buttonCompile.UseVisualStyleBackColor = true;
            this.buttonCompile.Click += new System.EventHandler(this.buttonCompile_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(590, 482);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(75, 23);
            this.buttonOpen.TabIndex = 2;
            this.buttonOpen.Text = "Open...";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // textBoxCode
            // 
            this.textBoxCode.AcceptsReturn = true;
            this.textBoxCode.AcceptsTab = true;
            this.textBoxCode.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCode.Location = new System.Drawing.Point(6, 6);
            this.textBoxCode.Multiline = true;
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCode.Size = new System.Drawing.Size(578, 499);
            this.textBoxCode.TabIndex = 0;
            // 
            // compileSaveFileDialogHex
            // 
            this.compileSaveFileDialogHex.DefaultExt = "hex";
            this.compileSaveFileDialogHex.Filter = "Logism Hex files|*.hex|All files|*.*";
            // 
            // saveFileDialogHex
            // 
            this.saveFileDialogHex.DefaultExt = "asm";
            this.saveFileDialogHex.Filter = "Binary files|*.bin|All files|*.*";
            // 
            // compileSaveFileDialog
            // 
            this.compileSaveFileDialog.DefaultExt = "hex";
            this.compileSaveFileDialog.Filter = "Logism Hex files|*.hex|All files|*.*";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "asm";
            this.openFileDialog.Filter = "Assembly files|*.asm|All files|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "asm";
            this.saveFileDialog.Filter = "Assembly files|*.asm|All files|*.*";
            // 
            // openFileDialogHex
            // 
            this.openFileDialogHex.DefaultExt = "asm";
            this.openFileDialogHex.Filter = "Binary files|*.bin|All files|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Compiler (8-Bit)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageMicro.ResumeLayout(false);
            this.tabPageMicro.PerformLayout();
            this.groupBoxParameters.ResumeLayout(false);
            this.groupBoxParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpcode)).EndInit();
            this.tabPageAsm.ResumeLayout(false);
            this.tabPageAsm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageAsm;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.TabPage tabPageMicro;
        private System.Windows.Forms.Button buttonCompile;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelControlDwHex;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelControlDw;
        private System.Windows.Forms.Button buttonNewHex;
        private System.Windows.Forms.Button buttonSaveHex;
        private System.Windows.Forms.Button buttonCompileHex;
        private System.Windows.Forms.Button buttonOpenHex;
        private System.Windows.Forms.Button buttonSetCW;
        private System.Windows.Forms.CheckBox checkBoxERROR;
        private System.Windows.Forms.CheckBox checkBoxU30;
        private System.Windows.Forms.CheckBox checkBoxU29;
        private System.Windows.Forms.CheckBox checkBoxU28;
        private System.Windows.Forms.CheckBox checkBoxU27;
        private System.Windows.Forms.CheckBox checkBoxU26;
        private System.Windows.Forms.CheckBox checkBoxALUBS;
        private System.Windows.Forms.CheckBox checkBoxOUTDSP;
        private System.Windows.Forms.CheckBox checkBoxALUOP3;
        private System.Windows.Forms.CheckBox checkBoxALUOP2;
        private System.Windows.Forms.CheckBox checkBoxALUOP1;
        private System.Windows.Forms.CheckBox checkBoxALUOP0;
        private System.Windows.Forms.CheckBox checkBoxALUOUT;
        private System.Windows.Forms.CheckBox checkBoxALUEN;
        private System.Windows.Forms.CheckBox checkBoxBRD;
        private System.Windows.Forms.CheckBox checkBoxBWR;
        private System.Windows.Forms.CheckBox checkBoxARD;
        private System.Windows.Forms.CheckBox checkBoxAWR;
        private System.Windows.Forms.CheckBox checkBoxRAMRW;
        private System.Windows.Forms.CheckBox checkBoxRAMEN;
        private System.Windows.Forms.CheckBox checkBoxADRWR;
        private System.Windows.Forms.CheckBox checkBoxPRCLR;
        private System.Windows.Forms.CheckBox checkBoxPRRD;
        private System.Windows.Forms.CheckBox checkBoxPRWR;
        private System.Windows.Forms.CheckBox checkBoxIRCLR;
        private System.Windows.Forms.CheckBox checkBoxIRRD;
        private System.Windows.Forms.CheckBox checkBoxIRWR;
        private System.Windows.Forms.CheckBox checkBoxCTRRST;
        private System.Windows.Forms.CheckBox checkBoxJMP;
        private System.Windows.Forms.CheckBox checkBoxPCOUT;
        private System.Windows.Forms.CheckBox checkBoxPCEN;
        private System.Windows.Forms.CheckBox checkBoxHLT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelOpaddrHex;
        private System.Windows.Forms.Button buttonGetCW;
        private System.Windows.Forms.Label labelOpaddr;
        private System.Windows.Forms.CheckBox checkBoxZF;
        private System.Windows.Forms.CheckBox checkBoxEF;
        private System.Windows.Forms.CheckBox checkBoxCF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownStep;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownParam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownOpcode;
        private System.Windows.Forms.SaveFileDialog compileSaveFileDialogHex;
        private System.Windows.Forms.SaveFileDialog saveFileDialogHex;
        private System.Windows.Forms.SaveFileDialog compileSaveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialogHex;
        private System.Windows.Forms.Button buttonCloseHex;
        private System.Windows.Forms.Button buttonSetEntireOpcode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.RadioButton radioButtonPrmABDual;
        private System.Windows.Forms.RadioButton radioButtonPrmABSingle;
        private System.Windows.Forms.RadioButton radioButtonPrmNone;
        private System.Windows.Forms.GroupBox groupBoxParameters;
        private System.Windows.Forms.RadioButton radioButtonPrmAddress;
        private System.Windows.Forms.RadioButton radioButtonPrmImmediate;
        private System.Windows.Forms.CheckBox checkBoxPrmReversed;
        private System.Windows.Forms.CheckBox checkBoxAutoUpdate;
        private System.Windows.Forms.Button buttonSetParams;
        private System.Windows.Forms.Button buttonSetFlags;
    }
}
