namespace TermoLogger
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuPlik = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.polskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.angielskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoUpdatetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxTime = new System.Windows.Forms.TextBox();
            this.buttonTime = new System.Windows.Forms.Button();
            this.panelStopRegister = new System.Windows.Forms.Panel();
            this.buttontStopRegister = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panelSensor0AktualValue = new System.Windows.Forms.Panel();
            this.textBoxSensor0AktualValue = new System.Windows.Forms.TextBox();
            this.labelSensor0AktualValue = new System.Windows.Forms.Label();
            this.panelSensor0MaxValue = new System.Windows.Forms.Panel();
            this.textBoxSensor0MaxValue = new System.Windows.Forms.TextBox();
            this.labelSensor0MaxValue = new System.Windows.Forms.Label();
            this.panelSensor0MinValue = new System.Windows.Forms.Panel();
            this.textBoxSensor0MinValue = new System.Windows.Forms.TextBox();
            this.labelSensor0MinValue = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonName = new System.Windows.Forms.Button();
            this.labelSn = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabPages = new System.Windows.Forms.TabControl();
            this.tabPagePomiary = new System.Windows.Forms.TabPage();
            this.groupBoxExHum = new GroupBoxEx.GroupBoxEx();
            this.panelHumMin = new System.Windows.Forms.Panel();
            this.buttonHumMin2 = new System.Windows.Forms.Button();
            this.labelHumMin2 = new System.Windows.Forms.Label();
            this.textBoxHumMin2 = new System.Windows.Forms.TextBox();
            this.panelHumMax = new System.Windows.Forms.Panel();
            this.buttonHumMax2 = new System.Windows.Forms.Button();
            this.labelHumMax2 = new System.Windows.Forms.Label();
            this.textBoxHumMax2 = new System.Windows.Forms.TextBox();
            this.panelHum2 = new System.Windows.Forms.Panel();
            this.labelHum2 = new System.Windows.Forms.Label();
            this.textBoxHum2 = new System.Windows.Forms.TextBox();
            this.groupBoxExTemp = new GroupBoxEx.GroupBoxEx();
            this.panelTempMin = new System.Windows.Forms.Panel();
            this.buttonTempMin2 = new System.Windows.Forms.Button();
            this.labelTempMin2 = new System.Windows.Forms.Label();
            this.textBoxTempMin2 = new System.Windows.Forms.TextBox();
            this.panelTempMax = new System.Windows.Forms.Panel();
            this.buttonTempMax2 = new System.Windows.Forms.Button();
            this.labelTempMax2 = new System.Windows.Forms.Label();
            this.textBoxTempMax2 = new System.Windows.Forms.TextBox();
            this.panelCurrentTemp = new System.Windows.Forms.Panel();
            this.labelCurrentTemp = new System.Windows.Forms.Label();
            this.textBoxCurrentTemp = new System.Windows.Forms.TextBox();
            this.groupBoxExStatus2 = new GroupBoxEx.GroupBoxEx();
            this.panelStatus1 = new System.Windows.Forms.Panel();
            this.labelStatus2 = new System.Windows.Forms.Label();
            this.panelRegister = new System.Windows.Forms.Panel();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.groupBoxExDateTime = new GroupBoxEx.GroupBoxEx();
            this.buttonDateTime = new System.Windows.Forms.Button();
            this.textBoxDateTime = new System.Windows.Forms.TextBox();
            this.groupBoxExName2 = new GroupBoxEx.GroupBoxEx();
            this.buttonName2 = new System.Windows.Forms.Button();
            this.textBoxName2 = new System.Windows.Forms.TextBox();
            this.tabPageRejestracja = new System.Windows.Forms.TabPage();
            this.groupBoxWrapArround = new GroupBoxEx.GroupBoxEx();
            this.buttonWrapArround = new System.Windows.Forms.Button();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.groupBoxStartLog = new GroupBoxEx.GroupBoxEx();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.buttonStartLog = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBoxExSavePar = new GroupBoxEx.GroupBoxEx();
            this.panelWriteIndex = new System.Windows.Forms.Panel();
            this.labelWriteIndex = new System.Windows.Forms.Label();
            this.textBoxWriteIndex = new System.Windows.Forms.TextBox();
            this.panelWriteFreq = new System.Windows.Forms.Panel();
            this.buttonWriteFreq = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxWriteFreq = new System.Windows.Forms.TextBox();
            this.groupBoxStartLogTime = new GroupBoxEx.GroupBoxEx();
            this.buttonStartLogTime = new System.Windows.Forms.Button();
            this.textBoxStartLogTime = new System.Windows.Forms.TextBox();
            this.tabPageResults = new System.Windows.Forms.TabPage();
            this.groupBoxEx7 = new GroupBoxEx.GroupBoxEx();
            this.dataGridViewData = new System.Windows.Forms.DataGridView();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Czas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temperatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wilgotność = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxEx6 = new GroupBoxEx.GroupBoxEx();
            this.buttonTest = new System.Windows.Forms.Button();
            this.buttonResume = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonChart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.groupBoxEx5 = new GroupBoxEx.GroupBoxEx();
            this.labelLogStatus = new System.Windows.Forms.Label();
            this.tabPageDevice = new System.Windows.Forms.TabPage();
            this.groupBoxExDevices = new GroupBoxEx.GroupBoxEx();
            this.panelBatteryStatus = new System.Windows.Forms.Panel();
            this.labelBatteryStatus = new System.Windows.Forms.Label();
            this.textBoxBatteryStatus = new System.Windows.Forms.TextBox();
            this.panelLogCounter = new System.Windows.Forms.Panel();
            this.labelLogCounter = new System.Windows.Forms.Label();
            this.textBoxLogCounter = new System.Windows.Forms.TextBox();
            this.panelActivationDate = new System.Windows.Forms.Panel();
            this.labelActivationDate = new System.Windows.Forms.Label();
            this.textBoxActivationDate = new System.Windows.Forms.TextBox();
            this.panelSerialNumber = new System.Windows.Forms.Panel();
            this.labelSerial = new System.Windows.Forms.Label();
            this.textBoxSerial = new System.Windows.Forms.TextBox();
            this.panelVersionFirmware = new System.Windows.Forms.Panel();
            this.labelHV = new System.Windows.Forms.Label();
            this.textBoxHV = new System.Windows.Forms.TextBox();
            this.panelProductionDate = new System.Windows.Forms.Panel();
            this.labelProductionDate = new System.Windows.Forms.Label();
            this.textBoxProductionDate = new System.Windows.Forms.TextBox();
            this.panelDeviceType = new System.Windows.Forms.Panel();
            this.labelType = new System.Windows.Forms.Label();
            this.textBoxType = new System.Windows.Forms.TextBox();
            this.tabPageLogs = new System.Windows.Forms.TabPage();
            this.treeViewOutput = new System.Windows.Forms.TreeView();
            this.tabPageCorrection = new System.Windows.Forms.TabPage();
            this.groupBoxHum2 = new GroupBoxEx.GroupBoxEx();
            this.panelCorrectHum = new System.Windows.Forms.Panel();
            this.buttonCorrectHum = new System.Windows.Forms.Button();
            this.labelCorrectHum = new System.Windows.Forms.Label();
            this.textBoxCorrectHum = new System.Windows.Forms.TextBox();
            this.panelCurrentHum2 = new System.Windows.Forms.Panel();
            this.labelCurrentHum2 = new System.Windows.Forms.Label();
            this.textBoxCurrentHum2 = new System.Windows.Forms.TextBox();
            this.groupBoxTemp2 = new GroupBoxEx.GroupBoxEx();
            this.panelCorrectTemp = new System.Windows.Forms.Panel();
            this.buttonCorrectTemp = new System.Windows.Forms.Button();
            this.labelCorrectTemp = new System.Windows.Forms.Label();
            this.textBoxCorrectTemp = new System.Windows.Forms.TextBox();
            this.panelCurrentTemp2 = new System.Windows.Forms.Panel();
            this.labelCurrentTemp2 = new System.Windows.Forms.Label();
            this.textBoxCurrentTemp2 = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPages.SuspendLayout();
            this.tabPagePomiary.SuspendLayout();
            this.groupBoxExHum.SuspendLayout();
            this.panelHumMin.SuspendLayout();
            this.panelHumMax.SuspendLayout();
            this.panelHum2.SuspendLayout();
            this.groupBoxExTemp.SuspendLayout();
            this.panelTempMin.SuspendLayout();
            this.panelTempMax.SuspendLayout();
            this.panelCurrentTemp.SuspendLayout();
            this.groupBoxExStatus2.SuspendLayout();
            this.panelStatus1.SuspendLayout();
            this.panelRegister.SuspendLayout();
            this.groupBoxExDateTime.SuspendLayout();
            this.groupBoxExName2.SuspendLayout();
            this.tabPageRejestracja.SuspendLayout();
            this.groupBoxWrapArround.SuspendLayout();
            this.groupBoxStartLog.SuspendLayout();
            this.groupBoxExSavePar.SuspendLayout();
            this.panelWriteIndex.SuspendLayout();
            this.panelWriteFreq.SuspendLayout();
            this.groupBoxStartLogTime.SuspendLayout();
            this.tabPageResults.SuspendLayout();
            this.groupBoxEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewData)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxEx6.SuspendLayout();
            this.groupBoxEx5.SuspendLayout();
            this.tabPageDevice.SuspendLayout();
            this.groupBoxExDevices.SuspendLayout();
            this.panelBatteryStatus.SuspendLayout();
            this.panelLogCounter.SuspendLayout();
            this.panelActivationDate.SuspendLayout();
            this.panelSerialNumber.SuspendLayout();
            this.panelVersionFirmware.SuspendLayout();
            this.panelProductionDate.SuspendLayout();
            this.panelDeviceType.SuspendLayout();
            this.tabPageLogs.SuspendLayout();
            this.tabPageCorrection.SuspendLayout();
            this.groupBoxHum2.SuspendLayout();
            this.panelCorrectHum.SuspendLayout();
            this.panelCurrentHum2.SuspendLayout();
            this.groupBoxTemp2.SuspendLayout();
            this.panelCorrectTemp.SuspendLayout();
            this.panelCurrentTemp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.SkyBlue;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuPlik,
            this.ToolStripMenuItemLanguage,
            this.pomocToolStripMenuItem,
            this.EnToolStripMenuItem1,
            this.PlToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(992, 39);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuPlik
            // 
            this.toolStripMenuPlik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadToolStripMenuItem,
            this.SaveToolStripMenuItem,
            this.ToolStripMenuClose});
            this.toolStripMenuPlik.Name = "toolStripMenuPlik";
            this.toolStripMenuPlik.Size = new System.Drawing.Size(44, 37);
            this.toolStripMenuPlik.Text = "Plik";
            // 
            // LoadToolStripMenuItem
            // 
            this.LoadToolStripMenuItem.Name = "LoadToolStripMenuItem";
            this.LoadToolStripMenuItem.Size = new System.Drawing.Size(352, 26);
            this.LoadToolStripMenuItem.Text = "Odczytaj i załaduj parametry do loggera";
            this.LoadToolStripMenuItem.Visible = false;
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Size = new System.Drawing.Size(352, 26);
            this.SaveToolStripMenuItem.Text = "Zapisz parametry do pliku";
            this.SaveToolStripMenuItem.Visible = false;
            // 
            // ToolStripMenuClose
            // 
            this.ToolStripMenuClose.Name = "ToolStripMenuClose";
            this.ToolStripMenuClose.Size = new System.Drawing.Size(352, 26);
            this.ToolStripMenuClose.Text = "Zakończ";
            this.ToolStripMenuClose.Click += new System.EventHandler(this.ToolStripMenuClose_Click);
            // 
            // ToolStripMenuItemLanguage
            // 
            this.ToolStripMenuItemLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.polskiToolStripMenuItem,
            this.angielskiToolStripMenuItem});
            this.ToolStripMenuItemLanguage.Name = "ToolStripMenuItemLanguage";
            this.ToolStripMenuItemLanguage.Size = new System.Drawing.Size(55, 37);
            this.ToolStripMenuItemLanguage.Text = "Język";
            // 
            // polskiToolStripMenuItem
            // 
            this.polskiToolStripMenuItem.Image = global::ThermoLogger.Properties.Resources.Pl;
            this.polskiToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.polskiToolStripMenuItem.Name = "polskiToolStripMenuItem";
            this.polskiToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.polskiToolStripMenuItem.Text = "Polski";
            this.polskiToolStripMenuItem.Click += new System.EventHandler(this.PolskiToolStripMenuItem_Click);
            // 
            // angielskiToolStripMenuItem
            // 
            this.angielskiToolStripMenuItem.Image = global::ThermoLogger.Properties.Resources.En;
            this.angielskiToolStripMenuItem.Name = "angielskiToolStripMenuItem";
            this.angielskiToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.angielskiToolStripMenuItem.Text = "Angielski";
            this.angielskiToolStripMenuItem.Click += new System.EventHandler(this.AngielskiToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem,
            this.UpgradeToolStripMenuItem,
            this.AutoUpdatetoolStripMenuItem,
            this.FirmwareToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Size = new System.Drawing.Size(67, 37);
            this.pomocToolStripMenuItem.Text = "Pomoc";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.AboutToolStripMenuItem.Text = "O programie";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // UpgradeToolStripMenuItem
            // 
            this.UpgradeToolStripMenuItem.Name = "UpgradeToolStripMenuItem";
            this.UpgradeToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.UpgradeToolStripMenuItem.Text = "Sprawdź dostępne aktualizacje";
            this.UpgradeToolStripMenuItem.Click += new System.EventHandler(this.UpgradeToolStripMenuItem_Click);
            // 
            // AutoUpdatetoolStripMenuItem
            // 
            this.AutoUpdatetoolStripMenuItem.Name = "AutoUpdatetoolStripMenuItem";
            this.AutoUpdatetoolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.AutoUpdatetoolStripMenuItem.Text = "Automatyczna aktualizacja";
            this.AutoUpdatetoolStripMenuItem.Click += new System.EventHandler(this.AutoUpdatetoolStripMenuItem_Click);
            // 
            // FirmwareToolStripMenuItem
            // 
            this.FirmwareToolStripMenuItem.Name = "FirmwareToolStripMenuItem";
            this.FirmwareToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.FirmwareToolStripMenuItem.Text = "Zmień firmware";
            this.FirmwareToolStripMenuItem.Visible = false;
            // 
            // EnToolStripMenuItem1
            // 
            this.EnToolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.EnToolStripMenuItem1.Image = global::ThermoLogger.Properties.Resources.En;
            this.EnToolStripMenuItem1.Name = "EnToolStripMenuItem1";
            this.EnToolStripMenuItem1.Size = new System.Drawing.Size(60, 37);
            this.EnToolStripMenuItem1.Text = "EN";
            this.EnToolStripMenuItem1.Click += new System.EventHandler(this.AngielskiToolStripMenuItem_Click);
            // 
            // PlToolStripMenuItem
            // 
            this.PlToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.PlToolStripMenuItem.Image = global::ThermoLogger.Properties.Resources.Pl;
            this.PlToolStripMenuItem.Name = "PlToolStripMenuItem";
            this.PlToolStripMenuItem.Size = new System.Drawing.Size(56, 37);
            this.PlToolStripMenuItem.Text = "PL";
            this.PlToolStripMenuItem.Click += new System.EventHandler(this.PolskiToolStripMenuItem_Click);
            // 
            // textBoxTime
            // 
            this.textBoxTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxTime.Location = new System.Drawing.Point(28, 64);
            this.textBoxTime.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTime.MaxLength = 50;
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.ReadOnly = true;
            this.textBoxTime.Size = new System.Drawing.Size(251, 27);
            this.textBoxTime.TabIndex = 20;
            this.textBoxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonTime
            // 
            this.buttonTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTime.Location = new System.Drawing.Point(295, 62);
            this.buttonTime.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTime.Name = "buttonTime";
            this.buttonTime.Size = new System.Drawing.Size(32, 31);
            this.buttonTime.TabIndex = 21;
            this.buttonTime.UseVisualStyleBackColor = true;
            // 
            // panelStopRegister
            // 
            this.panelStopRegister.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStopRegister.Location = new System.Drawing.Point(3, 90);
            this.panelStopRegister.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelStopRegister.Name = "panelStopRegister";
            this.panelStopRegister.Size = new System.Drawing.Size(442, 41);
            this.panelStopRegister.TabIndex = 38;
            // 
            // buttontStopRegister
            // 
            this.buttontStopRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buttontStopRegister.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttontStopRegister.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttontStopRegister.FlatAppearance.BorderSize = 2;
            this.buttontStopRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttontStopRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttontStopRegister.ForeColor = System.Drawing.Color.White;
            this.buttontStopRegister.Location = new System.Drawing.Point(28, -1);
            this.buttontStopRegister.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.buttontStopRegister.Name = "buttontStopRegister";
            this.buttontStopRegister.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttontStopRegister.Size = new System.Drawing.Size(378, 39);
            this.buttontStopRegister.TabIndex = 36;
            this.buttontStopRegister.Text = "Zatrzymaj rejestrację z komputera";
            this.buttontStopRegister.UseVisualStyleBackColor = false;
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatus.Location = new System.Drawing.Point(3, 22);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(442, 68);
            this.labelStatus.TabIndex = 43;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSensor0AktualValue
            // 
            this.panelSensor0AktualValue.Location = new System.Drawing.Point(31, 38);
            this.panelSensor0AktualValue.Margin = new System.Windows.Forms.Padding(4);
            this.panelSensor0AktualValue.Name = "panelSensor0AktualValue";
            this.panelSensor0AktualValue.Size = new System.Drawing.Size(379, 39);
            this.panelSensor0AktualValue.TabIndex = 28;
            // 
            // textBoxSensor0AktualValue
            // 
            this.textBoxSensor0AktualValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxSensor0AktualValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSensor0AktualValue.Location = new System.Drawing.Point(256, 6);
            this.textBoxSensor0AktualValue.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSensor0AktualValue.MaxLength = 50;
            this.textBoxSensor0AktualValue.Name = "textBoxSensor0AktualValue";
            this.textBoxSensor0AktualValue.ReadOnly = true;
            this.textBoxSensor0AktualValue.Size = new System.Drawing.Size(89, 27);
            this.textBoxSensor0AktualValue.TabIndex = 26;
            this.textBoxSensor0AktualValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSensor0AktualValue
            // 
            this.labelSensor0AktualValue.AutoSize = true;
            this.labelSensor0AktualValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSensor0AktualValue.Location = new System.Drawing.Point(17, 11);
            this.labelSensor0AktualValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSensor0AktualValue.Name = "labelSensor0AktualValue";
            this.labelSensor0AktualValue.Size = new System.Drawing.Size(142, 20);
            this.labelSensor0AktualValue.TabIndex = 27;
            // 
            // panelSensor0MaxValue
            // 
            this.panelSensor0MaxValue.Location = new System.Drawing.Point(31, 85);
            this.panelSensor0MaxValue.Margin = new System.Windows.Forms.Padding(4);
            this.panelSensor0MaxValue.Name = "panelSensor0MaxValue";
            this.panelSensor0MaxValue.Size = new System.Drawing.Size(379, 39);
            this.panelSensor0MaxValue.TabIndex = 29;
            // 
            // textBoxSensor0MaxValue
            // 
            this.textBoxSensor0MaxValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxSensor0MaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSensor0MaxValue.Location = new System.Drawing.Point(256, 6);
            this.textBoxSensor0MaxValue.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSensor0MaxValue.MaxLength = 50;
            this.textBoxSensor0MaxValue.Name = "textBoxSensor0MaxValue";
            this.textBoxSensor0MaxValue.ReadOnly = true;
            this.textBoxSensor0MaxValue.Size = new System.Drawing.Size(89, 27);
            this.textBoxSensor0MaxValue.TabIndex = 26;
            this.textBoxSensor0MaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSensor0MaxValue
            // 
            this.labelSensor0MaxValue.AutoSize = true;
            this.labelSensor0MaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSensor0MaxValue.Location = new System.Drawing.Point(17, 9);
            this.labelSensor0MaxValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSensor0MaxValue.Name = "labelSensor0MaxValue";
            this.labelSensor0MaxValue.Size = new System.Drawing.Size(171, 20);
            this.labelSensor0MaxValue.TabIndex = 27;
            // 
            // panelSensor0MinValue
            // 
            this.panelSensor0MinValue.Location = new System.Drawing.Point(31, 132);
            this.panelSensor0MinValue.Margin = new System.Windows.Forms.Padding(4);
            this.panelSensor0MinValue.Name = "panelSensor0MinValue";
            this.panelSensor0MinValue.Size = new System.Drawing.Size(379, 39);
            this.panelSensor0MinValue.TabIndex = 30;
            // 
            // textBoxSensor0MinValue
            // 
            this.textBoxSensor0MinValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxSensor0MinValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSensor0MinValue.Location = new System.Drawing.Point(256, 6);
            this.textBoxSensor0MinValue.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSensor0MinValue.MaxLength = 50;
            this.textBoxSensor0MinValue.Name = "textBoxSensor0MinValue";
            this.textBoxSensor0MinValue.ReadOnly = true;
            this.textBoxSensor0MinValue.Size = new System.Drawing.Size(89, 27);
            this.textBoxSensor0MinValue.TabIndex = 26;
            this.textBoxSensor0MinValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSensor0MinValue
            // 
            this.labelSensor0MinValue.AutoSize = true;
            this.labelSensor0MinValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSensor0MinValue.Location = new System.Drawing.Point(17, 9);
            this.labelSensor0MinValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSensor0MinValue.Name = "labelSensor0MinValue";
            this.labelSensor0MinValue.Size = new System.Drawing.Size(154, 20);
            this.labelSensor0MinValue.TabIndex = 27;
            // 
            // textBoxName
            // 
            this.textBoxName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxName.Location = new System.Drawing.Point(77, 30);
            this.textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxName.MaxLength = 50;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.ReadOnly = true;
            this.textBoxName.Size = new System.Drawing.Size(672, 27);
            this.textBoxName.TabIndex = 29;
            // 
            // buttonName
            // 
            this.buttonName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonName.Location = new System.Drawing.Point(765, 28);
            this.buttonName.Margin = new System.Windows.Forms.Padding(4);
            this.buttonName.Name = "buttonName";
            this.buttonName.Size = new System.Drawing.Size(32, 31);
            this.buttonName.TabIndex = 30;
            this.buttonName.UseVisualStyleBackColor = true;
            // 
            // labelSn
            // 
            this.labelSn.AutoSize = true;
            this.labelSn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSn.Location = new System.Drawing.Point(27, 68);
            this.labelSn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSn.Name = "labelSn";
            this.labelSn.Size = new System.Drawing.Size(34, 20);
            this.labelSn.TabIndex = 32;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.BackColor = System.Drawing.Color.Lavender;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripProgressBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 673);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(992, 35);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Lavender;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(400, 30);
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.AutoSize = false;
            this.toolStripProgressBar.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(130, 30);
            // 
            // tabPages
            // 
            this.tabPages.Controls.Add(this.tabPagePomiary);
            this.tabPages.Controls.Add(this.tabPageRejestracja);
            this.tabPages.Controls.Add(this.tabPageResults);
            this.tabPages.Controls.Add(this.tabPageDevice);
            this.tabPages.Controls.Add(this.tabPageLogs);
            this.tabPages.Controls.Add(this.tabPageCorrection);
            this.tabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPages.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabPages.Location = new System.Drawing.Point(0, 39);
            this.tabPages.Margin = new System.Windows.Forms.Padding(4);
            this.tabPages.Name = "tabPages";
            this.tabPages.Padding = new System.Drawing.Point(9, 8);
            this.tabPages.SelectedIndex = 0;
            this.tabPages.Size = new System.Drawing.Size(992, 634);
            this.tabPages.TabIndex = 12;
            // 
            // tabPagePomiary
            // 
            this.tabPagePomiary.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPagePomiary.Controls.Add(this.groupBoxExHum);
            this.tabPagePomiary.Controls.Add(this.groupBoxExTemp);
            this.tabPagePomiary.Controls.Add(this.groupBoxExStatus2);
            this.tabPagePomiary.Controls.Add(this.groupBoxExDateTime);
            this.tabPagePomiary.Controls.Add(this.groupBoxExName2);
            this.tabPagePomiary.Location = new System.Drawing.Point(4, 39);
            this.tabPagePomiary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPagePomiary.Name = "tabPagePomiary";
            this.tabPagePomiary.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPagePomiary.Size = new System.Drawing.Size(984, 591);
            this.tabPagePomiary.TabIndex = 11;
            this.tabPagePomiary.Text = "Pomiary";
            // 
            // groupBoxExHum
            // 
            this.groupBoxExHum.BackgroundPanelImage = null;
            this.groupBoxExHum.Controls.Add(this.panelHumMin);
            this.groupBoxExHum.Controls.Add(this.panelHumMax);
            this.groupBoxExHum.Controls.Add(this.panelHum2);
            this.groupBoxExHum.CornerRadius = 15;
            this.groupBoxExHum.DrawGroupBorder = true;
            this.groupBoxExHum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxExHum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxExHum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxExHum.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxExHum.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxExHum.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxExHum.Location = new System.Drawing.Point(501, 362);
            this.groupBoxExHum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExHum.Name = "groupBoxExHum";
            this.groupBoxExHum.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExHum.Size = new System.Drawing.Size(448, 187);
            this.groupBoxExHum.TabIndex = 48;
            this.groupBoxExHum.TabStop = false;
            this.groupBoxExHum.Text = "Wilgotność";
            this.groupBoxExHum.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxExHum.TextBorderColor = System.Drawing.Color.Black;
            // 
            // panelHumMin
            // 
            this.panelHumMin.Controls.Add(this.buttonHumMin2);
            this.panelHumMin.Controls.Add(this.labelHumMin2);
            this.panelHumMin.Controls.Add(this.textBoxHumMin2);
            this.panelHumMin.Location = new System.Drawing.Point(31, 132);
            this.panelHumMin.Margin = new System.Windows.Forms.Padding(4);
            this.panelHumMin.Name = "panelHumMin";
            this.panelHumMin.Size = new System.Drawing.Size(379, 39);
            this.panelHumMin.TabIndex = 30;
            // 
            // buttonHumMin2
            // 
            this.buttonHumMin2.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonHumMin2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonHumMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonHumMin2.Location = new System.Drawing.Point(337, 4);
            this.buttonHumMin2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonHumMin2.Name = "buttonHumMin2";
            this.buttonHumMin2.Size = new System.Drawing.Size(35, 31);
            this.buttonHumMin2.TabIndex = 29;
            this.buttonHumMin2.UseVisualStyleBackColor = true;
            // 
            // labelHumMin2
            // 
            this.labelHumMin2.AutoSize = true;
            this.labelHumMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHumMin2.Location = new System.Drawing.Point(17, 9);
            this.labelHumMin2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHumMin2.Name = "labelHumMin2";
            this.labelHumMin2.Size = new System.Drawing.Size(106, 20);
            this.labelHumMin2.TabIndex = 27;
            this.labelHumMin2.Text = "Dolny próg:";
            // 
            // textBoxHumMin2
            // 
            this.textBoxHumMin2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxHumMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxHumMin2.Location = new System.Drawing.Point(239, 6);
            this.textBoxHumMin2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHumMin2.MaxLength = 50;
            this.textBoxHumMin2.Name = "textBoxHumMin2";
            this.textBoxHumMin2.ReadOnly = true;
            this.textBoxHumMin2.Size = new System.Drawing.Size(89, 27);
            this.textBoxHumMin2.TabIndex = 26;
            this.textBoxHumMin2.Text = "12.5C";
            this.textBoxHumMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelHumMax
            // 
            this.panelHumMax.Controls.Add(this.buttonHumMax2);
            this.panelHumMax.Controls.Add(this.labelHumMax2);
            this.panelHumMax.Controls.Add(this.textBoxHumMax2);
            this.panelHumMax.Location = new System.Drawing.Point(31, 85);
            this.panelHumMax.Margin = new System.Windows.Forms.Padding(4);
            this.panelHumMax.Name = "panelHumMax";
            this.panelHumMax.Size = new System.Drawing.Size(379, 39);
            this.panelHumMax.TabIndex = 29;
            // 
            // buttonHumMax2
            // 
            this.buttonHumMax2.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonHumMax2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonHumMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonHumMax2.Location = new System.Drawing.Point(337, 4);
            this.buttonHumMax2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonHumMax2.Name = "buttonHumMax2";
            this.buttonHumMax2.Size = new System.Drawing.Size(35, 31);
            this.buttonHumMax2.TabIndex = 28;
            this.buttonHumMax2.UseVisualStyleBackColor = true;
            // 
            // labelHumMax2
            // 
            this.labelHumMax2.AutoSize = true;
            this.labelHumMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHumMax2.Location = new System.Drawing.Point(17, 9);
            this.labelHumMax2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHumMax2.Name = "labelHumMax2";
            this.labelHumMax2.Size = new System.Drawing.Size(108, 20);
            this.labelHumMax2.TabIndex = 27;
            this.labelHumMax2.Text = "Górny próg:";
            // 
            // textBoxHumMax2
            // 
            this.textBoxHumMax2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxHumMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxHumMax2.Location = new System.Drawing.Point(239, 6);
            this.textBoxHumMax2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHumMax2.MaxLength = 50;
            this.textBoxHumMax2.Name = "textBoxHumMax2";
            this.textBoxHumMax2.ReadOnly = true;
            this.textBoxHumMax2.Size = new System.Drawing.Size(89, 27);
            this.textBoxHumMax2.TabIndex = 26;
            this.textBoxHumMax2.Text = "12.5C";
            this.textBoxHumMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelHum2
            // 
            this.panelHum2.Controls.Add(this.labelHum2);
            this.panelHum2.Controls.Add(this.textBoxHum2);
            this.panelHum2.Location = new System.Drawing.Point(31, 38);
            this.panelHum2.Margin = new System.Windows.Forms.Padding(4);
            this.panelHum2.Name = "panelHum2";
            this.panelHum2.Size = new System.Drawing.Size(379, 39);
            this.panelHum2.TabIndex = 28;
            // 
            // labelHum2
            // 
            this.labelHum2.AutoSize = true;
            this.labelHum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHum2.Location = new System.Drawing.Point(17, 11);
            this.labelHum2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHum2.Name = "labelHum2";
            this.labelHum2.Size = new System.Drawing.Size(159, 20);
            this.labelHum2.TabIndex = 27;
            this.labelHum2.Text = "Aktualna wartość:";
            // 
            // textBoxHum2
            // 
            this.textBoxHum2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxHum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxHum2.Location = new System.Drawing.Point(239, 6);
            this.textBoxHum2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHum2.MaxLength = 50;
            this.textBoxHum2.Name = "textBoxHum2";
            this.textBoxHum2.ReadOnly = true;
            this.textBoxHum2.Size = new System.Drawing.Size(89, 27);
            this.textBoxHum2.TabIndex = 26;
            this.textBoxHum2.Text = "12.5C";
            this.textBoxHum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxExTemp
            // 
            this.groupBoxExTemp.BackgroundPanelImage = null;
            this.groupBoxExTemp.Controls.Add(this.panelTempMin);
            this.groupBoxExTemp.Controls.Add(this.panelTempMax);
            this.groupBoxExTemp.Controls.Add(this.panelCurrentTemp);
            this.groupBoxExTemp.CornerRadius = 15;
            this.groupBoxExTemp.DrawGroupBorder = true;
            this.groupBoxExTemp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxExTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxExTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxExTemp.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxExTemp.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxExTemp.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxExTemp.Location = new System.Drawing.Point(32, 362);
            this.groupBoxExTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExTemp.Name = "groupBoxExTemp";
            this.groupBoxExTemp.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExTemp.Size = new System.Drawing.Size(448, 187);
            this.groupBoxExTemp.TabIndex = 47;
            this.groupBoxExTemp.TabStop = false;
            this.groupBoxExTemp.Text = "Temperatura";
            this.groupBoxExTemp.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxExTemp.TextBorderColor = System.Drawing.Color.Black;
            // 
            // panelTempMin
            // 
            this.panelTempMin.Controls.Add(this.buttonTempMin2);
            this.panelTempMin.Controls.Add(this.labelTempMin2);
            this.panelTempMin.Controls.Add(this.textBoxTempMin2);
            this.panelTempMin.Location = new System.Drawing.Point(31, 132);
            this.panelTempMin.Margin = new System.Windows.Forms.Padding(4);
            this.panelTempMin.Name = "panelTempMin";
            this.panelTempMin.Size = new System.Drawing.Size(379, 39);
            this.panelTempMin.TabIndex = 30;
            // 
            // buttonTempMin2
            // 
            this.buttonTempMin2.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonTempMin2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonTempMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTempMin2.Location = new System.Drawing.Point(337, 4);
            this.buttonTempMin2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTempMin2.Name = "buttonTempMin2";
            this.buttonTempMin2.Size = new System.Drawing.Size(35, 31);
            this.buttonTempMin2.TabIndex = 29;
            this.buttonTempMin2.UseVisualStyleBackColor = true;
            // 
            // labelTempMin2
            // 
            this.labelTempMin2.AutoSize = true;
            this.labelTempMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTempMin2.Location = new System.Drawing.Point(17, 9);
            this.labelTempMin2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTempMin2.Name = "labelTempMin2";
            this.labelTempMin2.Size = new System.Drawing.Size(106, 20);
            this.labelTempMin2.TabIndex = 27;
            this.labelTempMin2.Text = "Dolny próg:";
            // 
            // textBoxTempMin2
            // 
            this.textBoxTempMin2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxTempMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxTempMin2.Location = new System.Drawing.Point(239, 6);
            this.textBoxTempMin2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTempMin2.MaxLength = 50;
            this.textBoxTempMin2.Name = "textBoxTempMin2";
            this.textBoxTempMin2.ReadOnly = true;
            this.textBoxTempMin2.Size = new System.Drawing.Size(89, 27);
            this.textBoxTempMin2.TabIndex = 26;
            this.textBoxTempMin2.Text = "12.5C";
            this.textBoxTempMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelTempMax
            // 
            this.panelTempMax.Controls.Add(this.buttonTempMax2);
            this.panelTempMax.Controls.Add(this.labelTempMax2);
            this.panelTempMax.Controls.Add(this.textBoxTempMax2);
            this.panelTempMax.Location = new System.Drawing.Point(31, 85);
            this.panelTempMax.Margin = new System.Windows.Forms.Padding(4);
            this.panelTempMax.Name = "panelTempMax";
            this.panelTempMax.Size = new System.Drawing.Size(379, 39);
            this.panelTempMax.TabIndex = 29;
            // 
            // buttonTempMax2
            // 
            this.buttonTempMax2.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonTempMax2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonTempMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTempMax2.Location = new System.Drawing.Point(337, 4);
            this.buttonTempMax2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTempMax2.Name = "buttonTempMax2";
            this.buttonTempMax2.Size = new System.Drawing.Size(35, 31);
            this.buttonTempMax2.TabIndex = 28;
            this.buttonTempMax2.UseVisualStyleBackColor = true;
            // 
            // labelTempMax2
            // 
            this.labelTempMax2.AutoSize = true;
            this.labelTempMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTempMax2.Location = new System.Drawing.Point(17, 9);
            this.labelTempMax2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTempMax2.Name = "labelTempMax2";
            this.labelTempMax2.Size = new System.Drawing.Size(108, 20);
            this.labelTempMax2.TabIndex = 27;
            this.labelTempMax2.Text = "Górny próg:";
            // 
            // textBoxTempMax2
            // 
            this.textBoxTempMax2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxTempMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxTempMax2.Location = new System.Drawing.Point(239, 6);
            this.textBoxTempMax2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTempMax2.MaxLength = 50;
            this.textBoxTempMax2.Name = "textBoxTempMax2";
            this.textBoxTempMax2.ReadOnly = true;
            this.textBoxTempMax2.Size = new System.Drawing.Size(89, 27);
            this.textBoxTempMax2.TabIndex = 26;
            this.textBoxTempMax2.Text = "12.5C";
            this.textBoxTempMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelCurrentTemp
            // 
            this.panelCurrentTemp.Controls.Add(this.labelCurrentTemp);
            this.panelCurrentTemp.Controls.Add(this.textBoxCurrentTemp);
            this.panelCurrentTemp.Location = new System.Drawing.Point(31, 38);
            this.panelCurrentTemp.Margin = new System.Windows.Forms.Padding(4);
            this.panelCurrentTemp.Name = "panelCurrentTemp";
            this.panelCurrentTemp.Size = new System.Drawing.Size(379, 39);
            this.panelCurrentTemp.TabIndex = 28;
            // 
            // labelCurrentTemp
            // 
            this.labelCurrentTemp.AutoSize = true;
            this.labelCurrentTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCurrentTemp.Location = new System.Drawing.Point(17, 11);
            this.labelCurrentTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentTemp.Name = "labelCurrentTemp";
            this.labelCurrentTemp.Size = new System.Drawing.Size(159, 20);
            this.labelCurrentTemp.TabIndex = 27;
            this.labelCurrentTemp.Text = "Aktualna wartość:";
            // 
            // textBoxCurrentTemp
            // 
            this.textBoxCurrentTemp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxCurrentTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxCurrentTemp.Location = new System.Drawing.Point(239, 6);
            this.textBoxCurrentTemp.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCurrentTemp.MaxLength = 50;
            this.textBoxCurrentTemp.Name = "textBoxCurrentTemp";
            this.textBoxCurrentTemp.ReadOnly = true;
            this.textBoxCurrentTemp.Size = new System.Drawing.Size(89, 27);
            this.textBoxCurrentTemp.TabIndex = 26;
            this.textBoxCurrentTemp.Text = "12.5C";
            this.textBoxCurrentTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxExStatus2
            // 
            this.groupBoxExStatus2.BackgroundPanelImage = null;
            this.groupBoxExStatus2.Controls.Add(this.panelStatus1);
            this.groupBoxExStatus2.Controls.Add(this.panelRegister);
            this.groupBoxExStatus2.CornerRadius = 15;
            this.groupBoxExStatus2.DrawGroupBorder = true;
            this.groupBoxExStatus2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxExStatus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxExStatus2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxExStatus2.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxExStatus2.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxExStatus2.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxExStatus2.Location = new System.Drawing.Point(32, 143);
            this.groupBoxExStatus2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExStatus2.Name = "groupBoxExStatus2";
            this.groupBoxExStatus2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBoxExStatus2.Size = new System.Drawing.Size(448, 179);
            this.groupBoxExStatus2.TabIndex = 46;
            this.groupBoxExStatus2.TabStop = false;
            this.groupBoxExStatus2.Text = "Status loggera";
            this.groupBoxExStatus2.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxExStatus2.TextBorderColor = System.Drawing.Color.Black;
            // 
            // panelStatus1
            // 
            this.panelStatus1.Controls.Add(this.labelStatus2);
            this.panelStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStatus1.Location = new System.Drawing.Point(3, 30);
            this.panelStatus1.Name = "panelStatus1";
            this.panelStatus1.Size = new System.Drawing.Size(442, 85);
            this.panelStatus1.TabIndex = 2;
            // 
            // labelStatus2
            // 
            this.labelStatus2.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatus2.Location = new System.Drawing.Point(0, 0);
            this.labelStatus2.Name = "labelStatus2";
            this.labelStatus2.Size = new System.Drawing.Size(442, 85);
            this.labelStatus2.TabIndex = 25;
            this.labelStatus2.Text = "Test";
            this.labelStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelRegister
            // 
            this.panelRegister.Controls.Add(this.buttonRegister);
            this.panelRegister.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRegister.Location = new System.Drawing.Point(3, 115);
            this.panelRegister.Name = "panelRegister";
            this.panelRegister.Padding = new System.Windows.Forms.Padding(110, 5, 110, 5);
            this.panelRegister.Size = new System.Drawing.Size(442, 54);
            this.panelRegister.TabIndex = 1;
            // 
            // buttonRegister
            // 
            this.buttonRegister.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRegister.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonRegister.ForeColor = System.Drawing.Color.White;
            this.buttonRegister.Location = new System.Drawing.Point(110, 5);
            this.buttonRegister.Margin = new System.Windows.Forms.Padding(2, 2, 3, 2);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRegister.Size = new System.Drawing.Size(222, 44);
            this.buttonRegister.TabIndex = 37;
            this.buttonRegister.Text = "Start";
            this.buttonRegister.UseVisualStyleBackColor = false;
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // groupBoxExDateTime
            // 
            this.groupBoxExDateTime.BackgroundPanelImage = null;
            this.groupBoxExDateTime.Controls.Add(this.buttonDateTime);
            this.groupBoxExDateTime.Controls.Add(this.textBoxDateTime);
            this.groupBoxExDateTime.CornerRadius = 15;
            this.groupBoxExDateTime.DrawGroupBorder = true;
            this.groupBoxExDateTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxExDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxExDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxExDateTime.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxExDateTime.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxExDateTime.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxExDateTime.Location = new System.Drawing.Point(501, 143);
            this.groupBoxExDateTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExDateTime.Name = "groupBoxExDateTime";
            this.groupBoxExDateTime.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExDateTime.Size = new System.Drawing.Size(448, 179);
            this.groupBoxExDateTime.TabIndex = 45;
            this.groupBoxExDateTime.TabStop = false;
            this.groupBoxExDateTime.Text = "Zegar";
            this.groupBoxExDateTime.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxExDateTime.TextBorderColor = System.Drawing.Color.Black;
            // 
            // buttonDateTime
            // 
            this.buttonDateTime.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonDateTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonDateTime.Location = new System.Drawing.Point(368, 66);
            this.buttonDateTime.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDateTime.Name = "buttonDateTime";
            this.buttonDateTime.Size = new System.Drawing.Size(35, 31);
            this.buttonDateTime.TabIndex = 21;
            this.buttonDateTime.UseVisualStyleBackColor = true;
            // 
            // textBoxDateTime
            // 
            this.textBoxDateTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxDateTime.Location = new System.Drawing.Point(28, 68);
            this.textBoxDateTime.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDateTime.MaxLength = 50;
            this.textBoxDateTime.Name = "textBoxDateTime";
            this.textBoxDateTime.ReadOnly = true;
            this.textBoxDateTime.Size = new System.Drawing.Size(332, 27);
            this.textBoxDateTime.TabIndex = 20;
            this.textBoxDateTime.Text = "2013-05-02  15:26";
            this.textBoxDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxExName2
            // 
            this.groupBoxExName2.BackgroundPanelImage = null;
            this.groupBoxExName2.Controls.Add(this.buttonName2);
            this.groupBoxExName2.Controls.Add(this.textBoxName2);
            this.groupBoxExName2.CornerRadius = 15;
            this.groupBoxExName2.DrawGroupBorder = true;
            this.groupBoxExName2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxExName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxExName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxExName2.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxExName2.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxExName2.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxExName2.Location = new System.Drawing.Point(32, 32);
            this.groupBoxExName2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExName2.Name = "groupBoxExName2";
            this.groupBoxExName2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExName2.Size = new System.Drawing.Size(917, 89);
            this.groupBoxExName2.TabIndex = 44;
            this.groupBoxExName2.TabStop = false;
            this.groupBoxExName2.Text = "Nazwa";
            this.groupBoxExName2.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxExName2.TextBorderColor = System.Drawing.Color.Black;
            // 
            // buttonName2
            // 
            this.buttonName2.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonName2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonName2.Location = new System.Drawing.Point(837, 29);
            this.buttonName2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonName2.Name = "buttonName2";
            this.buttonName2.Size = new System.Drawing.Size(35, 31);
            this.buttonName2.TabIndex = 30;
            this.buttonName2.UseVisualStyleBackColor = true;
            // 
            // textBoxName2
            // 
            this.textBoxName2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxName2.Location = new System.Drawing.Point(77, 30);
            this.textBoxName2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxName2.MaxLength = 50;
            this.textBoxName2.Name = "textBoxName2";
            this.textBoxName2.ReadOnly = true;
            this.textBoxName2.Size = new System.Drawing.Size(751, 27);
            this.textBoxName2.TabIndex = 29;
            this.textBoxName2.Text = "Text";
            // 
            // tabPageRejestracja
            // 
            this.tabPageRejestracja.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPageRejestracja.Controls.Add(this.groupBoxWrapArround);
            this.tabPageRejestracja.Controls.Add(this.groupBoxStartLog);
            this.tabPageRejestracja.Controls.Add(this.groupBoxExSavePar);
            this.tabPageRejestracja.Controls.Add(this.groupBoxStartLogTime);
            this.tabPageRejestracja.Location = new System.Drawing.Point(4, 39);
            this.tabPageRejestracja.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageRejestracja.Name = "tabPageRejestracja";
            this.tabPageRejestracja.Padding = new System.Windows.Forms.Padding(30);
            this.tabPageRejestracja.Size = new System.Drawing.Size(984, 591);
            this.tabPageRejestracja.TabIndex = 12;
            this.tabPageRejestracja.Text = "Rejestracja";
            // 
            // groupBoxWrapArround
            // 
            this.groupBoxWrapArround.BackgroundPanelImage = null;
            this.groupBoxWrapArround.Controls.Add(this.buttonWrapArround);
            this.groupBoxWrapArround.Controls.Add(this.radioButton5);
            this.groupBoxWrapArround.Controls.Add(this.radioButton6);
            this.groupBoxWrapArround.CornerRadius = 15;
            this.groupBoxWrapArround.DrawGroupBorder = true;
            this.groupBoxWrapArround.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxWrapArround.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxWrapArround.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxWrapArround.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxWrapArround.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxWrapArround.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxWrapArround.Location = new System.Drawing.Point(526, 32);
            this.groupBoxWrapArround.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxWrapArround.Name = "groupBoxWrapArround";
            this.groupBoxWrapArround.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxWrapArround.Size = new System.Drawing.Size(425, 183);
            this.groupBoxWrapArround.TabIndex = 48;
            this.groupBoxWrapArround.TabStop = false;
            this.groupBoxWrapArround.Text = "Po zapełnieniu pamięci";
            this.groupBoxWrapArround.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxWrapArround.TextBorderColor = System.Drawing.Color.Black;
            // 
            // buttonWrapArround
            // 
            this.buttonWrapArround.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonWrapArround.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWrapArround.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWrapArround.Location = new System.Drawing.Point(365, 128);
            this.buttonWrapArround.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWrapArround.Name = "buttonWrapArround";
            this.buttonWrapArround.Size = new System.Drawing.Size(35, 31);
            this.buttonWrapArround.TabIndex = 22;
            this.buttonWrapArround.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoCheck = false;
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(58, 89);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(213, 24);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "Rejestruj od początku";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoCheck = false;
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(58, 49);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(188, 24);
            this.radioButton6.TabIndex = 0;
            this.radioButton6.Text = "Zakończ logowanie";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // groupBoxStartLog
            // 
            this.groupBoxStartLog.BackgroundPanelImage = null;
            this.groupBoxStartLog.Controls.Add(this.radioButton3);
            this.groupBoxStartLog.Controls.Add(this.buttonStartLog);
            this.groupBoxStartLog.Controls.Add(this.radioButton2);
            this.groupBoxStartLog.Controls.Add(this.radioButton1);
            this.groupBoxStartLog.CornerRadius = 15;
            this.groupBoxStartLog.DrawGroupBorder = true;
            this.groupBoxStartLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxStartLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxStartLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxStartLog.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxStartLog.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxStartLog.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxStartLog.Location = new System.Drawing.Point(33, 32);
            this.groupBoxStartLog.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxStartLog.Name = "groupBoxStartLog";
            this.groupBoxStartLog.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxStartLog.Size = new System.Drawing.Size(463, 183);
            this.groupBoxStartLog.TabIndex = 47;
            this.groupBoxStartLog.TabStop = false;
            this.groupBoxStartLog.Text = "Rozpoczęcie rejestracji";
            this.groupBoxStartLog.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxStartLog.TextBorderColor = System.Drawing.Color.Black;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoCheck = false;
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(54, 89);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(254, 24);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Bezpośrednio z komputera";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // buttonStartLog
            // 
            this.buttonStartLog.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonStartLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonStartLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonStartLog.Location = new System.Drawing.Point(398, 128);
            this.buttonStartLog.Margin = new System.Windows.Forms.Padding(4);
            this.buttonStartLog.Name = "buttonStartLog";
            this.buttonStartLog.Size = new System.Drawing.Size(35, 31);
            this.buttonStartLog.TabIndex = 22;
            this.buttonStartLog.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoCheck = false;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(54, 49);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(236, 24);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Przyciskiem na loggerze";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoCheck = false;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(54, 128);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(196, 24);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "O ustalonym czasie";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // groupBoxExSavePar
            // 
            this.groupBoxExSavePar.BackgroundPanelImage = null;
            this.groupBoxExSavePar.Controls.Add(this.panelWriteIndex);
            this.groupBoxExSavePar.Controls.Add(this.panelWriteFreq);
            this.groupBoxExSavePar.CornerRadius = 15;
            this.groupBoxExSavePar.DrawGroupBorder = true;
            this.groupBoxExSavePar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxExSavePar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxExSavePar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxExSavePar.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxExSavePar.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxExSavePar.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxExSavePar.Location = new System.Drawing.Point(33, 399);
            this.groupBoxExSavePar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExSavePar.Name = "groupBoxExSavePar";
            this.groupBoxExSavePar.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExSavePar.Size = new System.Drawing.Size(739, 162);
            this.groupBoxExSavePar.TabIndex = 48;
            this.groupBoxExSavePar.TabStop = false;
            this.groupBoxExSavePar.Text = "Parametry zapisu";
            this.groupBoxExSavePar.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxExSavePar.TextBorderColor = System.Drawing.Color.Black;
            // 
            // panelWriteIndex
            // 
            this.panelWriteIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWriteIndex.Controls.Add(this.labelWriteIndex);
            this.panelWriteIndex.Controls.Add(this.textBoxWriteIndex);
            this.panelWriteIndex.Location = new System.Drawing.Point(40, 99);
            this.panelWriteIndex.Margin = new System.Windows.Forms.Padding(4);
            this.panelWriteIndex.Name = "panelWriteIndex";
            this.panelWriteIndex.Size = new System.Drawing.Size(656, 39);
            this.panelWriteIndex.TabIndex = 30;
            // 
            // labelWriteIndex
            // 
            this.labelWriteIndex.AutoSize = true;
            this.labelWriteIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWriteIndex.Location = new System.Drawing.Point(17, 8);
            this.labelWriteIndex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWriteIndex.Name = "labelWriteIndex";
            this.labelWriteIndex.Size = new System.Drawing.Size(257, 20);
            this.labelWriteIndex.TabIndex = 27;
            this.labelWriteIndex.Text = "Liczba zapisanych pomiarów:";
            // 
            // textBoxWriteIndex
            // 
            this.textBoxWriteIndex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxWriteIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWriteIndex.Location = new System.Drawing.Point(387, 6);
            this.textBoxWriteIndex.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWriteIndex.MaxLength = 50;
            this.textBoxWriteIndex.Name = "textBoxWriteIndex";
            this.textBoxWriteIndex.ReadOnly = true;
            this.textBoxWriteIndex.Size = new System.Drawing.Size(200, 27);
            this.textBoxWriteIndex.TabIndex = 26;
            this.textBoxWriteIndex.Text = "12345";
            this.textBoxWriteIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelWriteFreq
            // 
            this.panelWriteFreq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWriteFreq.Controls.Add(this.buttonWriteFreq);
            this.panelWriteFreq.Controls.Add(this.label2);
            this.panelWriteFreq.Controls.Add(this.textBoxWriteFreq);
            this.panelWriteFreq.Location = new System.Drawing.Point(40, 47);
            this.panelWriteFreq.Margin = new System.Windows.Forms.Padding(4);
            this.panelWriteFreq.Name = "panelWriteFreq";
            this.panelWriteFreq.Size = new System.Drawing.Size(656, 39);
            this.panelWriteFreq.TabIndex = 29;
            // 
            // buttonWriteFreq
            // 
            this.buttonWriteFreq.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonWriteFreq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWriteFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonWriteFreq.Location = new System.Drawing.Point(595, 1);
            this.buttonWriteFreq.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWriteFreq.Name = "buttonWriteFreq";
            this.buttonWriteFreq.Size = new System.Drawing.Size(35, 31);
            this.buttonWriteFreq.TabIndex = 28;
            this.buttonWriteFreq.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(17, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 20);
            this.label2.TabIndex = 27;
            this.label2.Text = "Częstość zapisu:";
            // 
            // textBoxWriteFreq
            // 
            this.textBoxWriteFreq.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxWriteFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxWriteFreq.Location = new System.Drawing.Point(387, 4);
            this.textBoxWriteFreq.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWriteFreq.MaxLength = 50;
            this.textBoxWriteFreq.Name = "textBoxWriteFreq";
            this.textBoxWriteFreq.ReadOnly = true;
            this.textBoxWriteFreq.Size = new System.Drawing.Size(200, 27);
            this.textBoxWriteFreq.TabIndex = 26;
            this.textBoxWriteFreq.Text = "12345";
            this.textBoxWriteFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxStartLogTime
            // 
            this.groupBoxStartLogTime.BackgroundPanelImage = null;
            this.groupBoxStartLogTime.Controls.Add(this.buttonStartLogTime);
            this.groupBoxStartLogTime.Controls.Add(this.textBoxStartLogTime);
            this.groupBoxStartLogTime.CornerRadius = 15;
            this.groupBoxStartLogTime.DrawGroupBorder = true;
            this.groupBoxStartLogTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxStartLogTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxStartLogTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxStartLogTime.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxStartLogTime.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxStartLogTime.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxStartLogTime.Location = new System.Drawing.Point(33, 251);
            this.groupBoxStartLogTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxStartLogTime.Name = "groupBoxStartLogTime";
            this.groupBoxStartLogTime.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxStartLogTime.Size = new System.Drawing.Size(463, 108);
            this.groupBoxStartLogTime.TabIndex = 46;
            this.groupBoxStartLogTime.TabStop = false;
            this.groupBoxStartLogTime.Text = "Data rozpoczęcia rejestracji";
            this.groupBoxStartLogTime.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxStartLogTime.TextBorderColor = System.Drawing.Color.Black;
            // 
            // buttonStartLogTime
            // 
            this.buttonStartLogTime.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonStartLogTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonStartLogTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonStartLogTime.Location = new System.Drawing.Point(398, 44);
            this.buttonStartLogTime.Margin = new System.Windows.Forms.Padding(4);
            this.buttonStartLogTime.Name = "buttonStartLogTime";
            this.buttonStartLogTime.Size = new System.Drawing.Size(35, 31);
            this.buttonStartLogTime.TabIndex = 21;
            this.buttonStartLogTime.UseVisualStyleBackColor = true;
            // 
            // textBoxStartLogTime
            // 
            this.textBoxStartLogTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxStartLogTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxStartLogTime.Location = new System.Drawing.Point(54, 46);
            this.textBoxStartLogTime.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxStartLogTime.MaxLength = 50;
            this.textBoxStartLogTime.Name = "textBoxStartLogTime";
            this.textBoxStartLogTime.ReadOnly = true;
            this.textBoxStartLogTime.Size = new System.Drawing.Size(254, 27);
            this.textBoxStartLogTime.TabIndex = 20;
            this.textBoxStartLogTime.Text = "2013-05-02  15:26";
            this.textBoxStartLogTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabPageResults
            // 
            this.tabPageResults.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPageResults.Controls.Add(this.groupBoxEx7);
            this.tabPageResults.Controls.Add(this.panel1);
            this.tabPageResults.Location = new System.Drawing.Point(4, 39);
            this.tabPageResults.Name = "tabPageResults";
            this.tabPageResults.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageResults.Size = new System.Drawing.Size(984, 591);
            this.tabPageResults.TabIndex = 14;
            this.tabPageResults.Text = "Wyniki";
            // 
            // groupBoxEx7
            // 
            this.groupBoxEx7.BackgroundPanelImage = null;
            this.groupBoxEx7.Controls.Add(this.dataGridViewData);
            this.groupBoxEx7.Controls.Add(this.textBoxInfo);
            this.groupBoxEx7.CornerRadius = 15;
            this.groupBoxEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEx7.DrawGroupBorder = true;
            this.groupBoxEx7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxEx7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxEx7.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxEx7.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxEx7.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxEx7.Location = new System.Drawing.Point(5, 5);
            this.groupBoxEx7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxEx7.Name = "groupBoxEx7";
            this.groupBoxEx7.Padding = new System.Windows.Forms.Padding(10, 10, 15, 10);
            this.groupBoxEx7.Size = new System.Drawing.Size(733, 581);
            this.groupBoxEx7.TabIndex = 52;
            this.groupBoxEx7.TabStop = false;
            this.groupBoxEx7.Text = "Wyniki rejestracji";
            this.groupBoxEx7.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxEx7.TextBorderColor = System.Drawing.Color.Black;
            // 
            // dataGridViewData
            // 
            this.dataGridViewData.AllowUserToAddRows = false;
            this.dataGridViewData.AllowUserToDeleteRows = false;
            this.dataGridViewData.AllowUserToResizeRows = false;
            this.dataGridViewData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewData.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridViewData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewData.ColumnHeadersHeight = 30;
            this.dataGridViewData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lp,
            this.Data,
            this.Czas,
            this.Temperatura,
            this.Wilgotność});
            this.dataGridViewData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewData.EnableHeadersVisualStyles = false;
            this.dataGridViewData.Location = new System.Drawing.Point(10, 99);
            this.dataGridViewData.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewData.Name = "dataGridViewData";
            this.dataGridViewData.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewData.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewData.RowHeadersVisible = false;
            this.dataGridViewData.RowHeadersWidth = 5;
            this.dataGridViewData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewData.RowTemplate.Height = 24;
            this.dataGridViewData.RowTemplate.ReadOnly = true;
            this.dataGridViewData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewData.ShowEditingIcon = false;
            this.dataGridViewData.ShowRowErrors = false;
            this.dataGridViewData.Size = new System.Drawing.Size(708, 472);
            this.dataGridViewData.TabIndex = 51;
            // 
            // Lp
            // 
            this.Lp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Lp.DataPropertyName = "Lp";
            this.Lp.HeaderText = "Lp";
            this.Lp.MinimumWidth = 70;
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            this.Lp.Width = 70;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Data.DataPropertyName = "Date";
            this.Data.HeaderText = "Data";
            this.Data.MinimumWidth = 150;
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 150;
            // 
            // Czas
            // 
            this.Czas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Czas.DataPropertyName = "Time";
            this.Czas.HeaderText = "Czas";
            this.Czas.MinimumWidth = 150;
            this.Czas.Name = "Czas";
            this.Czas.ReadOnly = true;
            this.Czas.Width = 150;
            // 
            // Temperatura
            // 
            this.Temperatura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Temperatura.DataPropertyName = "Temp";
            this.Temperatura.HeaderText = "Temperatura";
            this.Temperatura.Name = "Temperatura";
            this.Temperatura.ReadOnly = true;
            // 
            // Wilgotność
            // 
            this.Wilgotność.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Wilgotność.DataPropertyName = "Hum";
            this.Wilgotność.HeaderText = "Wilgotność";
            this.Wilgotność.MaxInputLength = 10;
            this.Wilgotność.Name = "Wilgotność";
            this.Wilgotność.ReadOnly = true;
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.BackColor = System.Drawing.Color.Lavender;
            this.textBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textBoxInfo.Location = new System.Drawing.Point(10, 30);
            this.textBoxInfo.Margin = new System.Windows.Forms.Padding(10);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.Size = new System.Drawing.Size(708, 69);
            this.textBoxInfo.TabIndex = 50;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxEx6);
            this.panel1.Controls.Add(this.groupBoxEx5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(738, 5);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(241, 581);
            this.panel1.TabIndex = 6;
            // 
            // groupBoxEx6
            // 
            this.groupBoxEx6.BackgroundPanelImage = null;
            this.groupBoxEx6.Controls.Add(this.buttonTest);
            this.groupBoxEx6.Controls.Add(this.buttonResume);
            this.groupBoxEx6.Controls.Add(this.buttonSave);
            this.groupBoxEx6.Controls.Add(this.buttonChart);
            this.groupBoxEx6.Controls.Add(this.buttonStop);
            this.groupBoxEx6.Controls.Add(this.buttonStart);
            this.groupBoxEx6.CornerRadius = 15;
            this.groupBoxEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEx6.DrawGroupBorder = true;
            this.groupBoxEx6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxEx6.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxEx6.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxEx6.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxEx6.Location = new System.Drawing.Point(10, 143);
            this.groupBoxEx6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxEx6.Name = "groupBoxEx6";
            this.groupBoxEx6.Padding = new System.Windows.Forms.Padding(10);
            this.groupBoxEx6.Size = new System.Drawing.Size(231, 438);
            this.groupBoxEx6.TabIndex = 49;
            this.groupBoxEx6.TabStop = false;
            this.groupBoxEx6.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxEx6.TextBorderColor = System.Drawing.Color.Black;
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(26, 357);
            this.buttonTest.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(179, 39);
            this.buttonTest.TabIndex = 13;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Visible = false;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // buttonResume
            // 
            this.buttonResume.Location = new System.Drawing.Point(26, 109);
            this.buttonResume.Margin = new System.Windows.Forms.Padding(4);
            this.buttonResume.Name = "buttonResume";
            this.buttonResume.Size = new System.Drawing.Size(179, 39);
            this.buttonResume.TabIndex = 12;
            this.buttonResume.Text = "Wznów odczyt";
            this.buttonResume.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(26, 295);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(179, 39);
            this.buttonSave.TabIndex = 11;
            this.buttonSave.Text = "Zapisz wyniki";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonChart
            // 
            this.buttonChart.Location = new System.Drawing.Point(26, 233);
            this.buttonChart.Margin = new System.Windows.Forms.Padding(4);
            this.buttonChart.Name = "buttonChart";
            this.buttonChart.Size = new System.Drawing.Size(179, 39);
            this.buttonChart.TabIndex = 10;
            this.buttonChart.Text = "Pokaż wykres";
            this.buttonChart.UseVisualStyleBackColor = true;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(26, 171);
            this.buttonStop.Margin = new System.Windows.Forms.Padding(4);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(179, 39);
            this.buttonStop.TabIndex = 9;
            this.buttonStop.Text = "Zatrzymaj odczyt";
            this.buttonStop.UseVisualStyleBackColor = true;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(26, 33);
            this.buttonStart.Margin = new System.Windows.Forms.Padding(4);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(179, 53);
            this.buttonStart.TabIndex = 8;
            this.buttonStart.Text = " Rozpocznij odczyt od nowa";
            this.buttonStart.UseVisualStyleBackColor = true;
            // 
            // groupBoxEx5
            // 
            this.groupBoxEx5.BackgroundPanelImage = null;
            this.groupBoxEx5.Controls.Add(this.labelLogStatus);
            this.groupBoxEx5.CornerRadius = 15;
            this.groupBoxEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxEx5.DrawGroupBorder = true;
            this.groupBoxEx5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxEx5.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxEx5.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxEx5.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxEx5.Location = new System.Drawing.Point(10, 0);
            this.groupBoxEx5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxEx5.Name = "groupBoxEx5";
            this.groupBoxEx5.Padding = new System.Windows.Forms.Padding(10, 10, 15, 10);
            this.groupBoxEx5.Size = new System.Drawing.Size(231, 143);
            this.groupBoxEx5.TabIndex = 48;
            this.groupBoxEx5.TabStop = false;
            this.groupBoxEx5.Text = "Status ";
            this.groupBoxEx5.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxEx5.TextBorderColor = System.Drawing.Color.Black;
            // 
            // labelLogStatus
            // 
            this.labelLogStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelLogStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLogStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLogStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelLogStatus.Location = new System.Drawing.Point(10, 30);
            this.labelLogStatus.Name = "labelLogStatus";
            this.labelLogStatus.Size = new System.Drawing.Size(206, 103);
            this.labelLogStatus.TabIndex = 25;
            this.labelLogStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageDevice
            // 
            this.tabPageDevice.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPageDevice.Controls.Add(this.groupBoxExDevices);
            this.tabPageDevice.Location = new System.Drawing.Point(4, 39);
            this.tabPageDevice.Name = "tabPageDevice";
            this.tabPageDevice.Padding = new System.Windows.Forms.Padding(30);
            this.tabPageDevice.Size = new System.Drawing.Size(984, 591);
            this.tabPageDevice.TabIndex = 13;
            this.tabPageDevice.Text = "Urządzenie";
            // 
            // groupBoxExDevices
            // 
            this.groupBoxExDevices.BackgroundPanelImage = null;
            this.groupBoxExDevices.Controls.Add(this.panelBatteryStatus);
            this.groupBoxExDevices.Controls.Add(this.panelLogCounter);
            this.groupBoxExDevices.Controls.Add(this.panelActivationDate);
            this.groupBoxExDevices.Controls.Add(this.panelSerialNumber);
            this.groupBoxExDevices.Controls.Add(this.panelVersionFirmware);
            this.groupBoxExDevices.Controls.Add(this.panelProductionDate);
            this.groupBoxExDevices.Controls.Add(this.panelDeviceType);
            this.groupBoxExDevices.CornerRadius = 15;
            this.groupBoxExDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxExDevices.DrawGroupBorder = true;
            this.groupBoxExDevices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxExDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxExDevices.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxExDevices.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxExDevices.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxExDevices.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxExDevices.Location = new System.Drawing.Point(30, 30);
            this.groupBoxExDevices.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxExDevices.Name = "groupBoxExDevices";
            this.groupBoxExDevices.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxExDevices.Size = new System.Drawing.Size(924, 531);
            this.groupBoxExDevices.TabIndex = 48;
            this.groupBoxExDevices.TabStop = false;
            this.groupBoxExDevices.Text = "Parametry urządzenia";
            this.groupBoxExDevices.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxExDevices.TextBorderColor = System.Drawing.Color.Black;
            // 
            // panelBatteryStatus
            // 
            this.panelBatteryStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBatteryStatus.Controls.Add(this.labelBatteryStatus);
            this.panelBatteryStatus.Controls.Add(this.textBoxBatteryStatus);
            this.panelBatteryStatus.Location = new System.Drawing.Point(31, 282);
            this.panelBatteryStatus.Margin = new System.Windows.Forms.Padding(4);
            this.panelBatteryStatus.Name = "panelBatteryStatus";
            this.panelBatteryStatus.Size = new System.Drawing.Size(687, 39);
            this.panelBatteryStatus.TabIndex = 32;
            // 
            // labelBatteryStatus
            // 
            this.labelBatteryStatus.AutoSize = true;
            this.labelBatteryStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelBatteryStatus.Location = new System.Drawing.Point(17, 8);
            this.labelBatteryStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBatteryStatus.Name = "labelBatteryStatus";
            this.labelBatteryStatus.Size = new System.Drawing.Size(112, 20);
            this.labelBatteryStatus.TabIndex = 27;
            this.labelBatteryStatus.Text = "Stan baterii:";
            // 
            // textBoxBatteryStatus
            // 
            this.textBoxBatteryStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxBatteryStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxBatteryStatus.Location = new System.Drawing.Point(491, 5);
            this.textBoxBatteryStatus.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxBatteryStatus.MaxLength = 50;
            this.textBoxBatteryStatus.Name = "textBoxBatteryStatus";
            this.textBoxBatteryStatus.ReadOnly = true;
            this.textBoxBatteryStatus.Size = new System.Drawing.Size(180, 27);
            this.textBoxBatteryStatus.TabIndex = 26;
            this.textBoxBatteryStatus.Text = "123";
            this.textBoxBatteryStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelLogCounter
            // 
            this.panelLogCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLogCounter.Controls.Add(this.labelLogCounter);
            this.panelLogCounter.Controls.Add(this.textBoxLogCounter);
            this.panelLogCounter.Location = new System.Drawing.Point(31, 223);
            this.panelLogCounter.Margin = new System.Windows.Forms.Padding(4);
            this.panelLogCounter.Name = "panelLogCounter";
            this.panelLogCounter.Size = new System.Drawing.Size(687, 39);
            this.panelLogCounter.TabIndex = 31;
            // 
            // labelLogCounter
            // 
            this.labelLogCounter.AutoSize = true;
            this.labelLogCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLogCounter.Location = new System.Drawing.Point(17, 8);
            this.labelLogCounter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLogCounter.Name = "labelLogCounter";
            this.labelLogCounter.Size = new System.Drawing.Size(354, 20);
            this.labelLogCounter.TabIndex = 27;
            this.labelLogCounter.Text = "Ilość wykonanych pomiarów od początku:";
            // 
            // textBoxLogCounter
            // 
            this.textBoxLogCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxLogCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxLogCounter.Location = new System.Drawing.Point(491, 5);
            this.textBoxLogCounter.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLogCounter.MaxLength = 50;
            this.textBoxLogCounter.Name = "textBoxLogCounter";
            this.textBoxLogCounter.ReadOnly = true;
            this.textBoxLogCounter.Size = new System.Drawing.Size(180, 27);
            this.textBoxLogCounter.TabIndex = 26;
            this.textBoxLogCounter.Text = "123";
            this.textBoxLogCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelActivationDate
            // 
            this.panelActivationDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelActivationDate.Controls.Add(this.labelActivationDate);
            this.panelActivationDate.Controls.Add(this.textBoxActivationDate);
            this.panelActivationDate.Location = new System.Drawing.Point(479, 99);
            this.panelActivationDate.Margin = new System.Windows.Forms.Padding(4);
            this.panelActivationDate.Name = "panelActivationDate";
            this.panelActivationDate.Size = new System.Drawing.Size(420, 39);
            this.panelActivationDate.TabIndex = 31;
            // 
            // labelActivationDate
            // 
            this.labelActivationDate.AutoSize = true;
            this.labelActivationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelActivationDate.Location = new System.Drawing.Point(17, 8);
            this.labelActivationDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelActivationDate.Name = "labelActivationDate";
            this.labelActivationDate.Size = new System.Drawing.Size(138, 20);
            this.labelActivationDate.TabIndex = 27;
            this.labelActivationDate.Text = "Data aktywacji:";
            // 
            // textBoxActivationDate
            // 
            this.textBoxActivationDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxActivationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxActivationDate.Location = new System.Drawing.Point(218, 5);
            this.textBoxActivationDate.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxActivationDate.MaxLength = 50;
            this.textBoxActivationDate.Name = "textBoxActivationDate";
            this.textBoxActivationDate.ReadOnly = true;
            this.textBoxActivationDate.Size = new System.Drawing.Size(180, 27);
            this.textBoxActivationDate.TabIndex = 26;
            this.textBoxActivationDate.Text = "123";
            this.textBoxActivationDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelSerialNumber
            // 
            this.panelSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSerialNumber.Controls.Add(this.labelSerial);
            this.panelSerialNumber.Controls.Add(this.textBoxSerial);
            this.panelSerialNumber.Location = new System.Drawing.Point(479, 38);
            this.panelSerialNumber.Margin = new System.Windows.Forms.Padding(4);
            this.panelSerialNumber.Name = "panelSerialNumber";
            this.panelSerialNumber.Size = new System.Drawing.Size(420, 39);
            this.panelSerialNumber.TabIndex = 30;
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSerial.Location = new System.Drawing.Point(17, 9);
            this.labelSerial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(136, 20);
            this.labelSerial.TabIndex = 27;
            this.labelSerial.Text = "Numer seryjny:";
            // 
            // textBoxSerial
            // 
            this.textBoxSerial.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxSerial.Location = new System.Drawing.Point(218, 5);
            this.textBoxSerial.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSerial.MaxLength = 50;
            this.textBoxSerial.Name = "textBoxSerial";
            this.textBoxSerial.ReadOnly = true;
            this.textBoxSerial.Size = new System.Drawing.Size(180, 27);
            this.textBoxSerial.TabIndex = 26;
            this.textBoxSerial.Text = "123";
            this.textBoxSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelVersionFirmware
            // 
            this.panelVersionFirmware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelVersionFirmware.Controls.Add(this.labelHV);
            this.panelVersionFirmware.Controls.Add(this.textBoxHV);
            this.panelVersionFirmware.Location = new System.Drawing.Point(31, 163);
            this.panelVersionFirmware.Margin = new System.Windows.Forms.Padding(4);
            this.panelVersionFirmware.Name = "panelVersionFirmware";
            this.panelVersionFirmware.Size = new System.Drawing.Size(687, 39);
            this.panelVersionFirmware.TabIndex = 30;
            // 
            // labelHV
            // 
            this.labelHV.AutoSize = true;
            this.labelHV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHV.Location = new System.Drawing.Point(17, 8);
            this.labelHV.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHV.Name = "labelHV";
            this.labelHV.Size = new System.Drawing.Size(342, 20);
            this.labelHV.TabIndex = 27;
            this.labelHV.Text = "Wersja oprogramowania wewnętrznego:";
            // 
            // textBoxHV
            // 
            this.textBoxHV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxHV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxHV.Location = new System.Drawing.Point(491, 5);
            this.textBoxHV.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHV.MaxLength = 50;
            this.textBoxHV.Name = "textBoxHV";
            this.textBoxHV.ReadOnly = true;
            this.textBoxHV.Size = new System.Drawing.Size(180, 27);
            this.textBoxHV.TabIndex = 26;
            this.textBoxHV.Text = "123";
            this.textBoxHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelProductionDate
            // 
            this.panelProductionDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProductionDate.Controls.Add(this.labelProductionDate);
            this.panelProductionDate.Controls.Add(this.textBoxProductionDate);
            this.panelProductionDate.Location = new System.Drawing.Point(31, 99);
            this.panelProductionDate.Margin = new System.Windows.Forms.Padding(4);
            this.panelProductionDate.Name = "panelProductionDate";
            this.panelProductionDate.Size = new System.Drawing.Size(420, 39);
            this.panelProductionDate.TabIndex = 29;
            // 
            // labelProductionDate
            // 
            this.labelProductionDate.AutoSize = true;
            this.labelProductionDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelProductionDate.Location = new System.Drawing.Point(17, 8);
            this.labelProductionDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProductionDate.Name = "labelProductionDate";
            this.labelProductionDate.Size = new System.Drawing.Size(137, 20);
            this.labelProductionDate.TabIndex = 27;
            this.labelProductionDate.Text = "Data produkcji:";
            // 
            // textBoxProductionDate
            // 
            this.textBoxProductionDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxProductionDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxProductionDate.Location = new System.Drawing.Point(218, 5);
            this.textBoxProductionDate.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxProductionDate.MaxLength = 50;
            this.textBoxProductionDate.Name = "textBoxProductionDate";
            this.textBoxProductionDate.ReadOnly = true;
            this.textBoxProductionDate.Size = new System.Drawing.Size(180, 27);
            this.textBoxProductionDate.TabIndex = 26;
            this.textBoxProductionDate.Text = "123";
            this.textBoxProductionDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelDeviceType
            // 
            this.panelDeviceType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDeviceType.Controls.Add(this.labelType);
            this.panelDeviceType.Controls.Add(this.textBoxType);
            this.panelDeviceType.Location = new System.Drawing.Point(31, 38);
            this.panelDeviceType.Margin = new System.Windows.Forms.Padding(4);
            this.panelDeviceType.Name = "panelDeviceType";
            this.panelDeviceType.Size = new System.Drawing.Size(420, 39);
            this.panelDeviceType.TabIndex = 28;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelType.Location = new System.Drawing.Point(17, 9);
            this.labelType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(45, 20);
            this.labelType.TabIndex = 27;
            this.labelType.Text = "Typ:";
            // 
            // textBoxType
            // 
            this.textBoxType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxType.Location = new System.Drawing.Point(218, 5);
            this.textBoxType.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxType.MaxLength = 50;
            this.textBoxType.Name = "textBoxType";
            this.textBoxType.ReadOnly = true;
            this.textBoxType.Size = new System.Drawing.Size(180, 27);
            this.textBoxType.TabIndex = 26;
            this.textBoxType.Text = "123";
            this.textBoxType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabPageLogs
            // 
            this.tabPageLogs.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPageLogs.Controls.Add(this.treeViewOutput);
            this.tabPageLogs.Location = new System.Drawing.Point(4, 39);
            this.tabPageLogs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageLogs.Name = "tabPageLogs";
            this.tabPageLogs.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageLogs.Size = new System.Drawing.Size(984, 591);
            this.tabPageLogs.TabIndex = 10;
            this.tabPageLogs.Text = "Logi";
            // 
            // treeViewOutput
            // 
            this.treeViewOutput.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeViewOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewOutput.Location = new System.Drawing.Point(3, 2);
            this.treeViewOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeViewOutput.Name = "treeViewOutput";
            this.treeViewOutput.Size = new System.Drawing.Size(978, 587);
            this.treeViewOutput.TabIndex = 0;
            // 
            // tabPageCorrection
            // 
            this.tabPageCorrection.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPageCorrection.Controls.Add(this.groupBoxHum2);
            this.tabPageCorrection.Controls.Add(this.groupBoxTemp2);
            this.tabPageCorrection.Location = new System.Drawing.Point(4, 39);
            this.tabPageCorrection.Name = "tabPageCorrection";
            this.tabPageCorrection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCorrection.Size = new System.Drawing.Size(984, 591);
            this.tabPageCorrection.TabIndex = 15;
            this.tabPageCorrection.Text = "Korekta";
            // 
            // groupBoxHum2
            // 
            this.groupBoxHum2.BackgroundPanelImage = null;
            this.groupBoxHum2.Controls.Add(this.panelCorrectHum);
            this.groupBoxHum2.Controls.Add(this.panelCurrentHum2);
            this.groupBoxHum2.CornerRadius = 15;
            this.groupBoxHum2.DrawGroupBorder = true;
            this.groupBoxHum2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxHum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxHum2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxHum2.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxHum2.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxHum2.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxHum2.Location = new System.Drawing.Point(35, 221);
            this.groupBoxHum2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxHum2.Name = "groupBoxHum2";
            this.groupBoxHum2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxHum2.Size = new System.Drawing.Size(448, 159);
            this.groupBoxHum2.TabIndex = 49;
            this.groupBoxHum2.TabStop = false;
            this.groupBoxHum2.Text = "Wilgotność";
            this.groupBoxHum2.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxHum2.TextBorderColor = System.Drawing.Color.Black;
            // 
            // panelCorrectHum
            // 
            this.panelCorrectHum.Controls.Add(this.buttonCorrectHum);
            this.panelCorrectHum.Controls.Add(this.labelCorrectHum);
            this.panelCorrectHum.Controls.Add(this.textBoxCorrectHum);
            this.panelCorrectHum.Location = new System.Drawing.Point(31, 91);
            this.panelCorrectHum.Margin = new System.Windows.Forms.Padding(4);
            this.panelCorrectHum.Name = "panelCorrectHum";
            this.panelCorrectHum.Size = new System.Drawing.Size(379, 39);
            this.panelCorrectHum.TabIndex = 29;
            // 
            // buttonCorrectHum
            // 
            this.buttonCorrectHum.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonCorrectHum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCorrectHum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonCorrectHum.Location = new System.Drawing.Point(337, 4);
            this.buttonCorrectHum.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCorrectHum.Name = "buttonCorrectHum";
            this.buttonCorrectHum.Size = new System.Drawing.Size(35, 31);
            this.buttonCorrectHum.TabIndex = 28;
            this.buttonCorrectHum.UseVisualStyleBackColor = true;
            // 
            // labelCorrectHum
            // 
            this.labelCorrectHum.AutoSize = true;
            this.labelCorrectHum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCorrectHum.Location = new System.Drawing.Point(17, 9);
            this.labelCorrectHum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCorrectHum.Name = "labelCorrectHum";
            this.labelCorrectHum.Size = new System.Drawing.Size(159, 20);
            this.labelCorrectHum.TabIndex = 27;
            this.labelCorrectHum.Text = "Korekta wilgotności:";
            // 
            // textBoxCorrectHum
            // 
            this.textBoxCorrectHum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxCorrectHum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxCorrectHum.Location = new System.Drawing.Point(239, 6);
            this.textBoxCorrectHum.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCorrectHum.MaxLength = 50;
            this.textBoxCorrectHum.Name = "textBoxCorrectHum";
            this.textBoxCorrectHum.ReadOnly = true;
            this.textBoxCorrectHum.Size = new System.Drawing.Size(89, 27);
            this.textBoxCorrectHum.TabIndex = 26;
            this.textBoxCorrectHum.Text = "12.5C";
            this.textBoxCorrectHum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelCurrentHum2
            // 
            this.panelCurrentHum2.Controls.Add(this.labelCurrentHum2);
            this.panelCurrentHum2.Controls.Add(this.textBoxCurrentHum2);
            this.panelCurrentHum2.Location = new System.Drawing.Point(31, 38);
            this.panelCurrentHum2.Margin = new System.Windows.Forms.Padding(4);
            this.panelCurrentHum2.Name = "panelCurrentHum2";
            this.panelCurrentHum2.Size = new System.Drawing.Size(379, 39);
            this.panelCurrentHum2.TabIndex = 28;
            // 
            // labelCurrentHum2
            // 
            this.labelCurrentHum2.AutoSize = true;
            this.labelCurrentHum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCurrentHum2.Location = new System.Drawing.Point(17, 11);
            this.labelCurrentHum2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentHum2.Name = "labelCurrentHum2";
            this.labelCurrentHum2.Size = new System.Drawing.Size(142, 20);
            this.labelCurrentHum2.TabIndex = 27;
            this.labelCurrentHum2.Text = "Aktualna wartość:";
            // 
            // textBoxCurrentHum2
            // 
            this.textBoxCurrentHum2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxCurrentHum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxCurrentHum2.Location = new System.Drawing.Point(239, 6);
            this.textBoxCurrentHum2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCurrentHum2.MaxLength = 50;
            this.textBoxCurrentHum2.Name = "textBoxCurrentHum2";
            this.textBoxCurrentHum2.ReadOnly = true;
            this.textBoxCurrentHum2.Size = new System.Drawing.Size(89, 27);
            this.textBoxCurrentHum2.TabIndex = 26;
            this.textBoxCurrentHum2.Text = "12.5C";
            this.textBoxCurrentHum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxTemp2
            // 
            this.groupBoxTemp2.BackgroundPanelImage = null;
            this.groupBoxTemp2.Controls.Add(this.panelCorrectTemp);
            this.groupBoxTemp2.Controls.Add(this.panelCurrentTemp2);
            this.groupBoxTemp2.CornerRadius = 15;
            this.groupBoxTemp2.DrawGroupBorder = true;
            this.groupBoxTemp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxTemp2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxTemp2.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxTemp2.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxTemp2.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxTemp2.Location = new System.Drawing.Point(35, 43);
            this.groupBoxTemp2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxTemp2.Name = "groupBoxTemp2";
            this.groupBoxTemp2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxTemp2.Size = new System.Drawing.Size(448, 159);
            this.groupBoxTemp2.TabIndex = 48;
            this.groupBoxTemp2.TabStop = false;
            this.groupBoxTemp2.Text = "Temperatura";
            this.groupBoxTemp2.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxTemp2.TextBorderColor = System.Drawing.Color.Black;
            // 
            // panelCorrectTemp
            // 
            this.panelCorrectTemp.Controls.Add(this.buttonCorrectTemp);
            this.panelCorrectTemp.Controls.Add(this.labelCorrectTemp);
            this.panelCorrectTemp.Controls.Add(this.textBoxCorrectTemp);
            this.panelCorrectTemp.Location = new System.Drawing.Point(31, 91);
            this.panelCorrectTemp.Margin = new System.Windows.Forms.Padding(4);
            this.panelCorrectTemp.Name = "panelCorrectTemp";
            this.panelCorrectTemp.Size = new System.Drawing.Size(379, 39);
            this.panelCorrectTemp.TabIndex = 29;
            // 
            // buttonCorrectTemp
            // 
            this.buttonCorrectTemp.BackgroundImage = global::ThermoLogger.Properties.Resources.ic_launcher;
            this.buttonCorrectTemp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCorrectTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonCorrectTemp.Location = new System.Drawing.Point(337, 4);
            this.buttonCorrectTemp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCorrectTemp.Name = "buttonCorrectTemp";
            this.buttonCorrectTemp.Size = new System.Drawing.Size(35, 31);
            this.buttonCorrectTemp.TabIndex = 28;
            this.buttonCorrectTemp.UseVisualStyleBackColor = true;
            // 
            // labelCorrectTemp
            // 
            this.labelCorrectTemp.AutoSize = true;
            this.labelCorrectTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCorrectTemp.Location = new System.Drawing.Point(17, 9);
            this.labelCorrectTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCorrectTemp.Name = "labelCorrectTemp";
            this.labelCorrectTemp.Size = new System.Drawing.Size(165, 20);
            this.labelCorrectTemp.TabIndex = 27;
            this.labelCorrectTemp.Text = "Korekta temperatury:";
            // 
            // textBoxCorrectTemp
            // 
            this.textBoxCorrectTemp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxCorrectTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxCorrectTemp.Location = new System.Drawing.Point(239, 6);
            this.textBoxCorrectTemp.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCorrectTemp.MaxLength = 50;
            this.textBoxCorrectTemp.Name = "textBoxCorrectTemp";
            this.textBoxCorrectTemp.ReadOnly = true;
            this.textBoxCorrectTemp.Size = new System.Drawing.Size(89, 27);
            this.textBoxCorrectTemp.TabIndex = 26;
            this.textBoxCorrectTemp.Text = "12.5C";
            this.textBoxCorrectTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelCurrentTemp2
            // 
            this.panelCurrentTemp2.Controls.Add(this.labelCurrentTemp2);
            this.panelCurrentTemp2.Controls.Add(this.textBoxCurrentTemp2);
            this.panelCurrentTemp2.Location = new System.Drawing.Point(31, 38);
            this.panelCurrentTemp2.Margin = new System.Windows.Forms.Padding(4);
            this.panelCurrentTemp2.Name = "panelCurrentTemp2";
            this.panelCurrentTemp2.Size = new System.Drawing.Size(379, 39);
            this.panelCurrentTemp2.TabIndex = 28;
            // 
            // labelCurrentTemp2
            // 
            this.labelCurrentTemp2.AutoSize = true;
            this.labelCurrentTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCurrentTemp2.Location = new System.Drawing.Point(17, 11);
            this.labelCurrentTemp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentTemp2.Name = "labelCurrentTemp2";
            this.labelCurrentTemp2.Size = new System.Drawing.Size(142, 20);
            this.labelCurrentTemp2.TabIndex = 27;
            this.labelCurrentTemp2.Text = "Aktualna wartość:";
            // 
            // textBoxCurrentTemp2
            // 
            this.textBoxCurrentTemp2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxCurrentTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxCurrentTemp2.Location = new System.Drawing.Point(239, 6);
            this.textBoxCurrentTemp2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCurrentTemp2.MaxLength = 50;
            this.textBoxCurrentTemp2.Name = "textBoxCurrentTemp2";
            this.textBoxCurrentTemp2.ReadOnly = true;
            this.textBoxCurrentTemp2.Size = new System.Drawing.Size(89, 27);
            this.textBoxCurrentTemp2.TabIndex = 26;
            this.textBoxCurrentTemp2.Text = "12.5C";
            this.textBoxCurrentTemp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 708);
            this.Controls.Add(this.tabPages);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "ThermoLogger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPages.ResumeLayout(false);
            this.tabPagePomiary.ResumeLayout(false);
            this.groupBoxExHum.ResumeLayout(false);
            this.panelHumMin.ResumeLayout(false);
            this.panelHumMin.PerformLayout();
            this.panelHumMax.ResumeLayout(false);
            this.panelHumMax.PerformLayout();
            this.panelHum2.ResumeLayout(false);
            this.panelHum2.PerformLayout();
            this.groupBoxExTemp.ResumeLayout(false);
            this.panelTempMin.ResumeLayout(false);
            this.panelTempMin.PerformLayout();
            this.panelTempMax.ResumeLayout(false);
            this.panelTempMax.PerformLayout();
            this.panelCurrentTemp.ResumeLayout(false);
            this.panelCurrentTemp.PerformLayout();
            this.groupBoxExStatus2.ResumeLayout(false);
            this.panelStatus1.ResumeLayout(false);
            this.panelRegister.ResumeLayout(false);
            this.groupBoxExDateTime.ResumeLayout(false);
            this.groupBoxExDateTime.PerformLayout();
            this.groupBoxExName2.ResumeLayout(false);
            this.groupBoxExName2.PerformLayout();
            this.tabPageRejestracja.ResumeLayout(false);
            this.groupBoxWrapArround.ResumeLayout(false);
            this.groupBoxWrapArround.PerformLayout();
            this.groupBoxStartLog.ResumeLayout(false);
            this.groupBoxStartLog.PerformLayout();
            this.groupBoxExSavePar.ResumeLayout(false);
            this.panelWriteIndex.ResumeLayout(false);
            this.panelWriteIndex.PerformLayout();
            this.panelWriteFreq.ResumeLayout(false);
            this.panelWriteFreq.PerformLayout();
            this.groupBoxStartLogTime.ResumeLayout(false);
            this.groupBoxStartLogTime.PerformLayout();
            this.tabPageResults.ResumeLayout(false);
            this.groupBoxEx7.ResumeLayout(false);
            this.groupBoxEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBoxEx6.ResumeLayout(false);
            this.groupBoxEx5.ResumeLayout(false);
            this.tabPageDevice.ResumeLayout(false);
            this.groupBoxExDevices.ResumeLayout(false);
            this.panelBatteryStatus.ResumeLayout(false);
            this.panelBatteryStatus.PerformLayout();
            this.panelLogCounter.ResumeLayout(false);
            this.panelLogCounter.PerformLayout();
            this.panelActivationDate.ResumeLayout(false);
            this.panelActivationDate.PerformLayout();
            this.panelSerialNumber.ResumeLayout(false);
            this.panelSerialNumber.PerformLayout();
            this.panelVersionFirmware.ResumeLayout(false);
            this.panelVersionFirmware.PerformLayout();
            this.panelProductionDate.ResumeLayout(false);
            this.panelProductionDate.PerformLayout();
            this.panelDeviceType.ResumeLayout(false);
            this.panelDeviceType.PerformLayout();
            this.tabPageLogs.ResumeLayout(false);
            this.tabPageCorrection.ResumeLayout(false);
            this.groupBoxHum2.ResumeLayout(false);
            this.panelCorrectHum.ResumeLayout(false);
            this.panelCorrectHum.PerformLayout();
            this.panelCurrentHum2.ResumeLayout(false);
            this.panelCurrentHum2.PerformLayout();
            this.groupBoxTemp2.ResumeLayout(false);
            this.panelCorrectTemp.ResumeLayout(false);
            this.panelCorrectTemp.PerformLayout();
            this.panelCurrentTemp2.ResumeLayout(false);
            this.panelCurrentTemp2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPlik;
        private System.Windows.Forms.ToolStripMenuItem LoadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuClose;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemLanguage;
        private System.Windows.Forms.ToolStripMenuItem polskiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem angielskiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UpgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AutoUpdatetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem PlToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxTime;
        private System.Windows.Forms.Button buttonTime;
        private System.Windows.Forms.Panel panelStopRegister;
        private System.Windows.Forms.Button buttontStopRegister;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Panel panelSensor0AktualValue;
        private System.Windows.Forms.TextBox textBoxSensor0AktualValue;
        private System.Windows.Forms.Label labelSensor0AktualValue;
        private System.Windows.Forms.Panel panelSensor0MaxValue;
        private System.Windows.Forms.TextBox textBoxSensor0MaxValue;
        private System.Windows.Forms.Label labelSensor0MaxValue;
        private System.Windows.Forms.Panel panelSensor0MinValue;
        private System.Windows.Forms.TextBox textBoxSensor0MinValue;
        private System.Windows.Forms.Label labelSensor0MinValue;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonName;
        private System.Windows.Forms.Label labelSn;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripProgressBar;
        private System.Windows.Forms.TabControl tabPages;
        private System.Windows.Forms.TabPage tabPagePomiary;
        private GroupBoxEx.GroupBoxEx groupBoxExHum;
        private System.Windows.Forms.Panel panelHumMin;
        private System.Windows.Forms.Button buttonHumMin2;
        private System.Windows.Forms.Label labelHumMin2;
        private System.Windows.Forms.TextBox textBoxHumMin2;
        private System.Windows.Forms.Panel panelHumMax;
        private System.Windows.Forms.Button buttonHumMax2;
        private System.Windows.Forms.Label labelHumMax2;
        private System.Windows.Forms.TextBox textBoxHumMax2;
        private System.Windows.Forms.Panel panelHum2;
        private System.Windows.Forms.Label labelHum2;
        private System.Windows.Forms.TextBox textBoxHum2;
        private GroupBoxEx.GroupBoxEx groupBoxExTemp;
        private System.Windows.Forms.Panel panelTempMin;
        private System.Windows.Forms.Button buttonTempMin2;
        private System.Windows.Forms.Label labelTempMin2;
        private System.Windows.Forms.TextBox textBoxTempMin2;
        private System.Windows.Forms.Panel panelTempMax;
        private System.Windows.Forms.Button buttonTempMax2;
        private System.Windows.Forms.Label labelTempMax2;
        private System.Windows.Forms.TextBox textBoxTempMax2;
        private System.Windows.Forms.Panel panelCurrentTemp;
        private System.Windows.Forms.Label labelCurrentTemp;
        private System.Windows.Forms.TextBox textBoxCurrentTemp;
        private GroupBoxEx.GroupBoxEx groupBoxExStatus2;
        private GroupBoxEx.GroupBoxEx groupBoxExDateTime;
        private System.Windows.Forms.Button buttonDateTime;
        private System.Windows.Forms.TextBox textBoxDateTime;
        private GroupBoxEx.GroupBoxEx groupBoxExName2;
        private System.Windows.Forms.Button buttonName2;
        private System.Windows.Forms.TextBox textBoxName2;
        private System.Windows.Forms.TabPage tabPageRejestracja;
        private GroupBoxEx.GroupBoxEx groupBoxStartLogTime;
        private System.Windows.Forms.Button buttonStartLogTime;
        private System.Windows.Forms.TextBox textBoxStartLogTime;
        private System.Windows.Forms.TabPage tabPageLogs;
        protected System.Windows.Forms.TreeView treeViewOutput;
        private System.Windows.Forms.TabPage tabPageDevice;
        private GroupBoxEx.GroupBoxEx groupBoxExDevices;
        private System.Windows.Forms.Panel panelBatteryStatus;
        private System.Windows.Forms.Label labelBatteryStatus;
        private System.Windows.Forms.TextBox textBoxBatteryStatus;
        private System.Windows.Forms.Panel panelLogCounter;
        private System.Windows.Forms.Label labelLogCounter;
        private System.Windows.Forms.TextBox textBoxLogCounter;
        private System.Windows.Forms.Panel panelActivationDate;
        private System.Windows.Forms.Label labelActivationDate;
        private System.Windows.Forms.TextBox textBoxActivationDate;
        private System.Windows.Forms.Panel panelSerialNumber;
        private System.Windows.Forms.Label labelSerial;
        private System.Windows.Forms.TextBox textBoxSerial;
        private System.Windows.Forms.Panel panelVersionFirmware;
        private System.Windows.Forms.Label labelHV;
        private System.Windows.Forms.TextBox textBoxHV;
        private System.Windows.Forms.Panel panelProductionDate;
        private System.Windows.Forms.Label labelProductionDate;
        private System.Windows.Forms.TextBox textBoxProductionDate;
        private System.Windows.Forms.Panel panelDeviceType;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.TextBox textBoxType;
        private System.Windows.Forms.TabPage tabPageResults;
        private System.Windows.Forms.TabPage tabPageCorrection;
        private GroupBoxEx.GroupBoxEx groupBoxTemp2;
        private System.Windows.Forms.Panel panelCorrectTemp;
        private System.Windows.Forms.Button buttonCorrectTemp;
        private System.Windows.Forms.Label labelCorrectTemp;
        private System.Windows.Forms.TextBox textBoxCorrectTemp;
        private System.Windows.Forms.Panel panelCurrentTemp2;
        private System.Windows.Forms.Label labelCurrentTemp2;
        private System.Windows.Forms.TextBox textBoxCurrentTemp2;
        private GroupBoxEx.GroupBoxEx groupBoxHum2;
        private System.Windows.Forms.Panel panelCorrectHum;
        private System.Windows.Forms.Button buttonCorrectHum;
        private System.Windows.Forms.Label labelCorrectHum;
        private System.Windows.Forms.TextBox textBoxCorrectHum;
        private System.Windows.Forms.Panel panelCurrentHum2;
        private System.Windows.Forms.Label labelCurrentHum2;
        private System.Windows.Forms.TextBox textBoxCurrentHum2;
        private GroupBoxEx.GroupBoxEx groupBoxExSavePar;
        private System.Windows.Forms.Panel panelWriteFreq;
        private System.Windows.Forms.Button buttonWriteFreq;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxWriteFreq;
        private System.Windows.Forms.Panel panelWriteIndex;
        private System.Windows.Forms.Label labelWriteIndex;
        private System.Windows.Forms.TextBox textBoxWriteIndex;
        private GroupBoxEx.GroupBoxEx groupBoxStartLog;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Button buttonStartLog;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private GroupBoxEx.GroupBoxEx groupBoxWrapArround;
        private System.Windows.Forms.Button buttonWrapArround;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Panel panel1;
        private GroupBoxEx.GroupBoxEx groupBoxEx6;
        private System.Windows.Forms.Button buttonResume;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonChart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonStart;
        private GroupBoxEx.GroupBoxEx groupBoxEx5;
        private GroupBoxEx.GroupBoxEx groupBoxEx7;
        private System.Windows.Forms.DataGridView dataGridViewData;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Label labelLogStatus;
        private System.Windows.Forms.Panel panelStatus1;
        private System.Windows.Forms.Label labelStatus2;
        private System.Windows.Forms.Panel panelRegister;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Czas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temperatura;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wilgotność;
    }
}
