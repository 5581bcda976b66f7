namespace UV8D
{
    partial class FormSetup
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageChannel = new System.Windows.Forms.TabPage();
            this.tabPageConfiguration = new System.Windows.Forms.TabPage();
            this.tabPageVFO = new System.Windows.Forms.TabPage();
            this.tabPageCall = new System.Windows.Forms.TabPage();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.colRxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQTDQTDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQTDQTEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBandwidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMuteMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvConfigurationLeft = new System.Windows.Forms.DataGridView();
            this.colConfigurationLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvConfigurationRight = new System.Windows.Forms.DataGridView();
            this.colConfigurationRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVFOMode = new System.Windows.Forms.DataGridView();
            this.colVFOModeA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVFOModeB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVFOCh = new System.Windows.Forms.DataGridView();
            this.colVFOChA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVFOChB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVFOSetting = new System.Windows.Forms.DataGridView();
            this.colVFOSettingA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVFOSettingB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCall = new System.Windows.Forms.DataGridView();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCallName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmb_Main = new System.Windows.Forms.ComboBox();
            this.cmb_ConfigurationLeft = new System.Windows.Forms.ComboBox();
            this.cmb_ConfigurationRight = new System.Windows.Forms.ComboBox();
            this.cmb_VFOMode = new System.Windows.Forms.ComboBox();
            this.cmb_VFOCh = new System.Windows.Forms.ComboBox();
            this.cmb_VFOSetting = new System.Windows.Forms.ComboBox();
            this.lblPF1DEFI = new System.Windows.Forms.Label();
            this.cmbPF1DEFI = new System.Windows.Forms.ComboBox();
            this.lblPF2DEFI = new System.Windows.Forms.Label();
            this.cmbPF2DEFI = new System.Windows.Forms.ComboBox();
            this.lblCurrentGroup = new System.Windows.Forms.Label();
            this.cmbCurrentGroup = new System.Windows.Forms.ComboBox();
            this.tabControl1.SuspendLayout();
            this.tabPageChannel.SuspendLayout();
            this.tabPageConfiguration.SuspendLayout();
            this.tabPageVFO.SuspendLayout();
            this.tabPageCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurationLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurationRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOCh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCall)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageChannel);
            this.tabControl1.Controls.Add(this.tabPageConfiguration);
            this.tabControl1.Controls.Add(this.tabPageVFO);
            this.tabControl1.Controls.Add(this.tabPageCall);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(750, 620);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageChannel
            // 
            this.tabPageChannel.Controls.Add(this.dgvMain);
            this.tabPageChannel.Location = new System.Drawing.Point(4, 22);
            this.tabPageChannel.Name = "tabPageChannel";
            this.tabPageChannel.Size = new System.Drawing.Size(742, 594);
            this.tabPageChannel.TabIndex = 0;
            this.tabPageChannel.Text = "Channels";
            this.tabPageChannel.UseVisualStyleBackColor = true;
            // 
            // tabPageConfiguration
            // 
            this.tabPageConfiguration.Controls.Add(this.dgvConfigurationLeft);
            this.tabPageConfiguration.Controls.Add(this.dgvConfigurationRight);
            this.tabPageConfiguration.Controls.Add(this.lblPF1DEFI);
            this.tabPageConfiguration.Controls.Add(this.cmbPF1DEFI);
            this.tabPageConfiguration.Controls.Add(this.lblPF2DEFI);
            this.tabPageConfiguration.Controls.Add(this.cmbPF2DEFI);
            this.tabPageConfiguration.Controls.Add(this.lblCurrentGroup);
            this.tabPageConfiguration.Controls.Add(this.cmbCurrentGroup);
            this.tabPageConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguration.Name = "tabPageConfiguration";
            this.tabPageConfiguration.Size = new System.Drawing.Size(742, 594);
            this.tabPageConfiguration.TabIndex = 1;
            this.tabPageConfiguration.Text = "Configuration";
            this.tabPageConfiguration.UseVisualStyleBackColor = true;
            // 
            // tabPageVFO
            // 
            this.tabPageVFO.Controls.Add(this.dgvVFOMode);
            this.tabPageVFO.Controls.Add(this.dgvVFOCh);
            this.tabPageVFO.Controls.Add(this.dgvVFOSetting);
            this.tabPageVFO.Location = new System.Drawing.Point(4, 22);
            this.tabPageVFO.Name = "tabPageVFO";
            this.tabPageVFO.Size = new System.Drawing.Size(742, 594);
            this.tabPageVFO.TabIndex = 2;
            this.tabPageVFO.Text = "VFO";
            this.tabPageVFO.UseVisualStyleBackColor = true;
            // 
            // tabPageCall
            // 
            this.tabPageCall.Controls.Add(this.dgvCall);
            this.tabPageCall.Location = new System.Drawing.Point(4, 22);
            this.tabPageCall.Name = "tabPageCall";
            this.tabPageCall.Size = new System.Drawing.Size(742, 594);
            this.tabPageCall.TabIndex = 3;
            this.tabPageCall.Text = "Call List";
            this.tabPageCall.UseVisualStyleBackColor = true;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRxFreq,
            this.colTxFreq,
            this.colQTDQTDec,
            this.colQTDQTEnc,
            this.colPower,
            this.colBandwidth,
            this.colMuteMode,
            this.colStatus,
            this.colName});
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(0, 0);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.Size = new System.Drawing.Size(742, 594);
            this.dgvMain.TabIndex = 0;
            this.dgvMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellClick);
            // 
            // colRxFreq
            // 
            this.colRxFreq.HeaderText = "RX Freq";
            this.colRxFreq.Name = "colRxFreq";
            // 
            // colTxFreq
            // 
            this.colTxFreq.HeaderText = "TX Freq";
            this.colTxFreq.Name = "colTxFreq";
            // 
            // colQTDQTDec
            // 
            this.colQTDQTDec.HeaderText = "QT/DQT Dec";
            this.colQTDQTDec.Name = "colQTDQTDec";
            // 
            // colQTDQTEnc
            // 
            this.colQTDQTEnc.HeaderText = "QT/DQT Enc";
            this.colQTDQTEnc.Name = "colQTDQTEnc";
            // 
            // colPower
            // 
            this.colPower.HeaderText = "Power";
            this.colPower.Name = "colPower";
            // 
            // colBandwidth
            // 
            this.colBandwidth.HeaderText = "Band";
            this.colBandwidth.Name = "colBandwidth";
            // 
            // colMuteMode
            // 
            this.colMuteMode.HeaderText = "Mute Mode";
            this.colMuteMode.Name = "colMuteMode";
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colName
            // 
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            // 
            // dgvConfigurationLeft
            // 
            this.dgvConfigurationLeft.AllowUserToAddRows = false;
            this.dgvConfigurationLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfigurationLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConfigurationLeft});
            this.dgvConfigurationLeft.Location = new System.Drawing.Point(6, 6);
            this.dgvConfigurationLeft.Name = "dgvConfigurationLeft";
            this.dgvConfigurationLeft.Size = new System.Drawing.Size(360, 535);
            this.dgvConfigurationLeft.TabIndex = 0;
            this.dgvConfigurationLeft.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConfigurationLeft_CellClick);
            // 
            // colConfigurationLeft
            // 
            this.colConfigurationLeft.HeaderText = "Value";
            this.colConfigurationLeft.Name = "colConfigurationLeft";
            // 
            // dgvConfigurationRight
            // 
            this.dgvConfigurationRight.AllowUserToAddRows = false;
            this.dgvConfigurationRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfigurationRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConfigurationRight});
            this.dgvConfigurationRight.Location = new System.Drawing.Point(372, 6);
            this.dgvConfigurationRight.Name = "dgvConfigurationRight";
            this.dgvConfigurationRight.Size = new System.Drawing.Size(360, 535);
            this.dgvConfigurationRight.TabIndex = 0;
            this.dgvConfigurationRight.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConfigurationRight_CellClick);
            // 
            // colConfigurationRight
            // 
            this.colConfigurationRight.HeaderText = "Value";
            this.colConfigurationRight.Name = "colConfigurationRight";
            // 
            // dgvVFOMode
            // 
            this.dgvVFOMode.AllowUserToAddRows = false;
            this.dgvVFOMode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVFOMode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVFOModeA,
            this.colVFOModeB});
            this.dgvVFOMode.Location = new System.Drawing.Point(6, 6);
            this.dgvVFOMode.Name = "dgvVFOMode";
            this.dgvVFOMode.Size = new System.Drawing.Size(400, 50);
            this.dgvVFOMode.TabIndex = 0;
            this.dgvVFOMode.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOMode_CellClick);
            // 
            // colVFOModeA
            // 
            this.colVFOModeA.HeaderText = "VFO A";
            this.colVFOModeA.Name = "colVFOModeA";
            // 
            // colVFOModeB
            // 
            this.colVFOModeB.HeaderText = "VFO B";
            this.colVFOModeB.Name = "colVFOModeB";
            // 
            // dgvVFOCh
            // 
            this.dgvVFOCh.AllowUserToAddRows = false;
            this.dgvVFOCh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVFOCh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVFOChA,
            this.colVFOChB});
            this.dgvVFOCh.Location = new System.Drawing.Point(6, 62);
            this.dgvVFOCh.Name = "dgvVFOCh";
            this.dgvVFOCh.Size = new System.Drawing.Size(400, 50);
            this.dgvVFOCh.TabIndex = 0;
            this.dgvVFOCh.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOCh_CellClick);
            // 
            // colVFOChA
            // 
            this.colVFOChA.HeaderText = "VFO A";
            this.colVFOChA.Name = "colVFOChA";
            // 
            // colVFOChB
            // 
            this.colVFOChB.HeaderText = "VFO B";
            this.colVFOChB.Name = "colVFOChB";
            // 
            // dgvVFOSetting
            // 
            this.dgvVFOSetting.AllowUserToAddRows = false;
            this.dgvVFOSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVFOSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVFOSettingA,
            this.colVFOSettingB});
            this.dgvVFOSetting.Location = new System.Drawing.Point(6, 118);
            this.dgvVFOSetting.Name = "dgvVFOSetting";
            this.dgvVFOSetting.Size = new System.Drawing.Size(400, 300);
            this.dgvVFOSetting.TabIndex = 0;
            this.dgvVFOSetting.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOSetting_CellClick);
            // 
            // colVFOSettingA
            // 
            this.colVFOSettingA.HeaderText = "VFO A";
            this.colVFOSettingA.Name = "colVFOSettingA";
            // 
            // colVFOSettingB
            // 
            this.colVFOSettingB.HeaderText = "VFO B";
            this.colVFOSettingB.Name = "colVFOSettingB";
            // 
            // dgvCall
            // 
            this.dgvCall.AllowUserToAddRows = false;
            this.dgvCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colCallName});
            this.dgvCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCall.Location = new System.Drawing.Point(0, 0);
            this.dgvCall.Name = "dgvCall";
            this.dgvCall.Size = new System.Drawing.Size(742, 594);
            this.dgvCall.TabIndex = 0;
            // 
            // colCode
            // 
            this.colCode.HeaderText = "Code";
            this.colCode.Name = "colCode";
            // 
            // colCallName
            // 
            this.colCallName.HeaderText = "Name";
            this.colCallName.Name = "colCallName";
            // 
            // cmb_Main
            // 
            this.cmb_Main.Name = "cmb_Main";
            this.cmb_Main.TabIndex = 0;
            // 
            // cmb_ConfigurationLeft
            // 
            this.cmb_ConfigurationLeft.Name = "cmb_ConfigurationLeft";
            this.cmb_ConfigurationLeft.TabIndex = 0;
            // 
            // cmb_ConfigurationRight
            // 
            this.cmb_ConfigurationRight.Name = "cmb_ConfigurationRight";
            this.cmb_ConfigurationRight.TabIndex = 0;
            // 
            // cmb_VFOMode
            // 
            this.cmb_VFOMode.Name = "cmb_VFOMode";
            this.cmb_VFOMode.TabIndex = 0;
            // 
            // cmb_VFOCh
            // 
            this.cmb_VFOCh.Name = "cmb_VFOCh";
            this.cmb_VFOCh.TabIndex = 0;
            // 
            // cmb_VFOSetting
            // 
            this.cmb_VFOSetting.Name = "cmb_VFOSetting";
            this.cmb_VFOSetting.TabIndex = 0;
            // 
            // lblPF1DEFI
            // 
            this.lblPF1DEFI.AutoSize = true;
            this.lblPF1DEFI.Location = new System.Drawing.Point(6, 549);
            this.lblPF1DEFI.Name = "lblPF1DEFI";
            this.lblPF1DEFI.TabIndex = 2;
            this.lblPF1DEFI.Text = "PF1";
            // 
            // cmbPF1DEFI
            // 
            this.cmbPF1DEFI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPF1DEFI.Location = new System.Drawing.Point(46, 546);
            this.cmbPF1DEFI.Name = "cmbPF1DEFI";
            this.cmbPF1DEFI.Size = new System.Drawing.Size(120, 20);
            this.cmbPF1DEFI.TabIndex = 3;
            // 
            // lblPF2DEFI
            // 
            this.lblPF2DEFI.AutoSize = true;
            this.lblPF2DEFI.Location = new System.Drawing.Point(186, 549);
            this.lblPF2DEFI.Name = "lblPF2DEFI";
            this.lblPF2DEFI.TabIndex = 4;
            this.lblPF2DEFI.Text = "PF2";
            // 
            // cmbPF2DEFI
            // 
            this.cmbPF2DEFI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPF2DEFI.Location = new System.Drawing.Point(226, 546);
            this.cmbPF2DEFI.Name = "cmbPF2DEFI";
            this.cmbPF2DEFI.Size = new System.Drawing.Size(120, 20);
            this.cmbPF2DEFI.TabIndex = 5;
            // 
            // lblCurrentGroup
            // 
            this.lblCurrentGroup.AutoSize = true;
            this.lblCurrentGroup.Location = new System.Drawing.Point(366, 549);
            this.lblCurrentGroup.Name = "lblCurrentGroup";
            this.lblCurrentGroup.TabIndex = 6;
            this.lblCurrentGroup.Text = "Group";
            // 
            // cmbCurrentGroup
            // 
            this.cmbCurrentGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrentGroup.Location = new System.Drawing.Point(416, 546);
            this.cmbCurrentGroup.Name = "cmbCurrentGroup";
            this.cmbCurrentGroup.Size = new System.Drawing.Size(120, 20);
            this.cmbCurrentGroup.TabIndex = 7;
            // 
            // FormSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 620);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormSetup";
            this.Text = "Setup";
            this.tabControl1.ResumeLayout(false);
            this.tabPageChannel.ResumeLayout(false);
            this.tabPageConfiguration.ResumeLayout(false);
            this.tabPageConfiguration.PerformLayout();
            this.tabPageVFO.ResumeLayout(false);
            this.tabPageCall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurationLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurationRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOCh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCall)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageChannel;
        private System.Windows.Forms.TabPage tabPageConfiguration;
        private System.Windows.Forms.TabPage tabPageVFO;
        private System.Windows.Forms.TabPage tabPageCall;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQTDQTDec;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQTDQTEnc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPower;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBandwidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMuteMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridView dgvConfigurationLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConfigurationLeft;
        private System.Windows.Forms.DataGridView dgvConfigurationRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConfigurationRight;
        private System.Windows.Forms.DataGridView dgvVFOMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFOModeA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFOModeB;
        private System.Windows.Forms.DataGridView dgvVFOCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFOChA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFOChB;
        private System.Windows.Forms.DataGridView dgvVFOSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFOSettingA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFOSettingB;
        private System.Windows.Forms.DataGridView dgvCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCallName;
        private System.Windows.Forms.ComboBox cmb_Main;
        private System.Windows.Forms.ComboBox cmb_ConfigurationLeft;
        private System.Windows.Forms.ComboBox cmb_ConfigurationRight;
        private System.Windows.Forms.ComboBox cmb_VFOMode;
        private System.Windows.Forms.ComboBox cmb_VFOCh;
        private System.Windows.Forms.ComboBox cmb_VFOSetting;
        private System.Windows.Forms.Label lblPF1DEFI;
        private System.Windows.Forms.ComboBox cmbPF1DEFI;
        private System.Windows.Forms.Label lblPF2DEFI;
        private System.Windows.Forms.ComboBox cmbPF2DEFI;
        private System.Windows.Forms.Label lblCurrentGroup;
        private System.Windows.Forms.ComboBox cmbCurrentGroup;
    }
}
