/*
 * The main logger window. The constructor builds the designer controls and registers this form,
 * its tree view and its status handlers with the shared GM hub. It binds each panel and group box
 * to a CParManager parameter, applies the language stored in cRejestr, and hides the Logs and
 * Correction tabs. It then creates the progress bar, the updater and the Modbus communication, and
 * hands the results-tab controls to LogsManager. Load starts the communication and the optional
 * auto update, and closing the form closes the communication. The status texts are rebuilt by
 * RefreshStatus on the GM status and configuration delegates and after each language change.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace TermoLogger
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created in the constructor, started in MainForm_Load and closed in MainForm_FormClosing;
        /// those three steps must keep that order.
        /// </summary>
        KomunikacjaModbus oKomunikacja;
        cProgressBar oProgresBar;
        /// <summary>
        /// Kept between StartReadConfiguration calls so one window is reused; a new one is made
        /// only when it is null or has been disposed.
        /// </summary>
        FormOdczyt oFormOdczyt;
        Updater oUpdater;

        /// <summary>
        /// Each binding pairs a parameter with the container whose child controls show it; group
        /// boxes that have no parameter of their own get null.
        /// </summary>
        void InitializeModbusControls()
        {
            new CModbusBaseControlPar(CParManager.oParLoggerName, groupBoxExName2);
            new CModbusBaseControlPar(CParManager.oParClockDateTime, groupBoxExDateTime);
      
            new CModbusBaseControlPar(null, groupBoxExTemp);
            new CModbusBaseControlPar(CParManager.oParCurrentTemp, panelCurrentTemp);
            new CModbusBaseControlPar(CParManager.oParMaxTemp, panelTempMax);
            new CModbusBaseControlPar(CParManager.oParMinTemp, panelTempMin);
      
            new CModbusBaseControlPar(CParManager.oParCurrentHum, groupBoxExHum);
            new CModbusBaseControlPar(CParManager.oParCurrentHum, panelHum2);
            new CModbusBaseControlPar(CParManager.oParMaxHum, panelHumMax);
            new CModbusBaseControlPar(CParManager.oParMinHum, panelHumMin);

            new CRadioButtonControlPar(CParManager.oParStartLog, groupBoxStartLog);
            new CRadioButtonControlPar(CParManager.oParWrapArround, groupBoxWrapArround);
            new CModbusBaseControlPar(CParManager.oParStartLogDateTime, groupBoxStartLogTime);
      
            // These two group boxes are not bound to any parameter; they are only added to
            // CControlManager.oOnOffControlList, while their inner panels are bound below.
            CControlManager.oOnOffControlList.Add(groupBoxExSavePar);
            new CModbusBaseControlPar(CParManager.oParWriteFrequency, panelWriteFreq);
            new CModbusBaseControlPar(CParManager.oParWriteIndex, panelWriteIndex);
      
            CControlManager.oOnOffControlList.Add(groupBoxExDevices);
            new CModbusBaseControlPar(CParManager.oParActivationDate, panelActivationDate);
            new CModbusBaseControlPar(CParManager.oParProductionDate, panelProductionDate);
            new CModbusBaseControlPar(CParManager.oParSerialNumber, panelSerialNumber);
            new CModbusBaseControlPar(CParManager.oParDeviceType, panelDeviceType);
            new CModbusBaseControlPar(CParManager.oParLogCounter, panelLogCounter);
            new CModbusBaseControlPar(CParManager.oParVersionFirmware, panelVersionFirmware);
            new CModbusBaseControlPar(CParManager.oParBatteryStatus, panelBatteryStatus);
      
            new CModbusBaseControlPar(null, groupBoxTemp2);
            new CModbusBaseControlPar(CParManager.oParCurrentTemp, panelCurrentTemp2);
            new CModbusBaseControlPar(CParManager.oParCorrectionTemp, panelCorrectTemp);
      
            new CModbusBaseControlPar(null, groupBoxHum2);
            new CModbusBaseControlPar(CParManager.oParCurrentHum, panelCurrentHum2);
            new CModbusBaseControlPar(CParManager.oParCorrectionHum, panelCorrectHum);
        }

       
        /// <summary>
        /// Refuses to open the save dialog when there is no file or the file holds zero logs, and
        /// shows a translated warning instead.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if(LogsManager.oFile == null || LogsManager.oFile.iLogsCount == 0)    
            {
                MessageBox.Show(this, Tr("Brak danych do zapisania"), 
                    Tr("Uwaga!"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FormSave form = new FormSave();

            form.oMainForm = this;
            form.oFile = LogsManager.oFile;

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly once the dialog returns.
            form.ShowDialog();
            form.Dispose();
        }

        public MainForm()
        {
            // Must run first, because every later step touches the designer controls.
            InitializeComponent();

          
            GM.oMainForm = this;

            GM.oTreeViewOutput = treeViewOutput;

            // The delegates are subscribed before GM.LoggerNotConnected() is called, so any
            // notification that call raises already reaches this form.
            GM.delHIDLoggerStatusChanged += RefreshStatus;
            GM.delReadConfig_1 += RefreshStatus;
            GM.delStartReadConfiguration += StartReadConfiguration;
            GM.delLoggerConnected += LoggerConnected;
            GM.delLoggerNotConnected += LoggerNotConnected;
            InitializeModbusControls();
            GM.LoggerNotConnected();
           
            // Polish is the default; only a stored value of exactly "EN" selects English, so any
            // other value or a missing one stays Polish.
            Translate.eLanguages lang = Translate.eLanguages.Polish;
            if (cRejestr.Language == "EN")
            {
                lang = Translate.eLanguages.English;
            }
            ChangeLanguage(lang);
            // Removed after ChangeLanguage, so both tabs are translated once while still attached;
            // Ctrl+Shift+S adds them back.
            tabPages.TabPages.Remove(tabPageLogs);
            tabPages.TabPages.Remove(tabPageCorrection);
      
            oProgresBar = new cProgressBar(toolStripProgressBar, statusStrip1);
            oUpdater = new Updater(this);
            oKomunikacja = new KomunikacjaModbus();
            // LogsManager receives the results-tab controls and buttons and drives them from then
            // on.
            LogsManager.Init(this, textBoxInfo, labelLogStatus,
                dataGridViewData, buttonStart, buttonResume,
                buttonStop, buttonChart, buttonSave);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            var ver = Assembly.GetExecutingAssembly().GetName().Version;
            var sVer = ver.Major.ToString() + "." + ver.Minor.ToString();

            Text = ProductName + " v" + sVer;

            oKomunikacja.Start();

            // The menu check mirrors the stored setting; a silent update check (DoUpdate(true))
            // runs only when it is on, while the Help menu calls DoUpdate(false).
            AutoUpdatetoolStripMenuItem.Checked = cRejestr.bAutoUpdate;
            if (AutoUpdatetoolStripMenuItem.Checked)
            {
                oUpdater.DoUpdate(true);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            oKomunikacja.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Shift+S toggles both hidden tabs together, and whether the Logs tab is present
            // decides the direction; the key is still passed on to the base class.
            if (keyData == (Keys.S | Keys.Shift | Keys.Control))
            {
                if (tabPages.TabPages.IndexOf(tabPageLogs) != -1)
                {
                    tabPages.TabPages.Remove(tabPageCorrection);
                    tabPages.TabPages.Remove(tabPageLogs);
                }
                else
                {
                    // Re-added at the end of the tab strip, Correction before Logs.
                    tabPages.TabPages.Add(tabPageCorrection);
                    tabPages.TabPages.Add(tabPageLogs);
                }

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ToolStripMenuClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also used by the PL button on the menu bar; the code stored here is what the constructor
        /// reads at the next start.
        /// </summary>
        private void PolskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeLanguage(Translate.eLanguages.Polish);

            cRejestr.Language = "PL";
        }

        private void AngielskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeLanguage(Translate.eLanguages.English);
            cRejestr.Language = "EN";
        }

        private void UpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            oUpdater.DoUpdate(false);  
        }

        private void AutoUpdatetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutoUpdatetoolStripMenuItem.Checked = !AutoUpdatetoolStripMenuItem.Checked;
            cRejestr.bAutoUpdate = AutoUpdatetoolStripMenuItem.Checked;

        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout oForm = new FormAbout();
            oForm.ShowDialog(this);
            oForm.Dispose();
        }

        /// <summary>
        /// Translates from the current Translate.eLang to the new language, so eLang must be
        /// updated only after the translation calls; updating it first would make source and target
        /// equal.
        /// </summary>
        private void ChangeLanguage(Translate.eLanguages eLang)
        {
            Translate.TranslateControl(this, eLang, Translate.eLang);
            Translate.TranslateControl(menuStrip1, eLang, Translate.eLang);
            // The hidden tabs are out of the window's controls, so they are translated on their own.
            foreach (TabPage oTab in new[] { tabPageLogs, tabPageCorrection })
                if (!tabPages.TabPages.Contains(oTab))
                    Translate.TranslateControl(oTab, eLang, Translate.eLang);
            Translate.eLang = eLang;

            // Any language other than Polish or English leaves both menu items unchecked.
            switch (Translate.eLang)
            {
                case Translate.eLanguages.Polish:
                    polskiToolStripMenuItem.Checked = true;
                    angielskiToolStripMenuItem.Checked = false;
                    break;
                case Translate.eLanguages.English:
                    polskiToolStripMenuItem.Checked = false;
                    angielskiToolStripMenuItem.Checked = true;
                    break;
                default:
                    polskiToolStripMenuItem.Checked = false;
                    angielskiToolStripMenuItem.Checked = false;
                    break;
            }

            // GM is notified before RefreshStatus, which then rebuilds the status texts in the new
            // language.
            GM.ChangeLanguage();
            RefreshStatus();
        }

        void LoggerNotConnected()
        {
        }

        void LoggerConnected()
        {
        }

        /// <summary>
        /// Owned by the main form, so the window stays above it and minimizes with it; an existing
        /// window is reused rather than opened again.
        /// </summary>
        void StartReadConfiguration(cModbusFrame oRamka)
        {
            if (oFormOdczyt == null || oFormOdczyt.IsDisposed)
            {
                oFormOdczyt = new FormOdczyt();
                oFormOdczyt.Owner = this;
            }

            oFormOdczyt.Visible = false;
            oFormOdczyt.Show();
        }

        /// <summary>
        /// Adapts the delegates that pass a Modbus frame to the parameterless overload; the frame
        /// is ignored.
        /// </summary>
        void RefreshStatus(cModbusFrame oRamka = null)
        {
            RefreshStatus();
        }

        /// <summary>
        /// Builds two texts: the status-strip text depends only on GM.bHIDPortOpen, while the panel
        /// text depends on GM.eLoggerStatus.
        /// </summary>
        void RefreshStatus()
        {
            var sStatus = "";
            var sStatusRej = "";
            var bVisibleButtonRegister = false;
            GM.E_LoggerStatus eStatus = GM.eLoggerStatus;

            bool bHIDPortOpen = GM.bHIDPortOpen;

            if (bHIDPortOpen)
            {
                sStatusRej = Tr("Interfejs USB jest podłączony");
            }
            else
            {
                sStatusRej = Tr("Interfejs USB nie jest podłączony");
            }

            switch (eStatus)
            {
                case GM.E_LoggerStatus.HID_PORT_CLOSE:
                    sStatus = Tr("[T1]Interfejs USB nie jest podłączony");
                    break;
                case GM.E_LoggerStatus.HID_PORT_OPEN:
                    sStatus = Tr("[T1]Interfejs USB jest podłączony");
                    break;
                case GM.E_LoggerStatus.LOGGER_NOT_RESPONDING:
                    sStatus = Tr("[T3]Logger nie odpowiada");   
                    break; 
                case GM.E_LoggerStatus.START_READ_CONFIGURATION:
                    sStatus = Tr("Odczyt konfiguracji Loggera");
                    break;
                case GM.E_LoggerStatus.READ_CONFIGURATION_OK:
                    sStatus = Tr("Odczyt konfiguracji Loggera");
                    break;
                case GM.E_LoggerStatus.LOGGER_CONNECTED_READ_CONFIG_1:
                    sStatus = Tr("Odczyt danych");
                    // When the logger is not logging, iStartLog selects the message: 0 means
                    // starting with the device button, 1 shows the Start button, and 2 means a
                    // scheduled start.
                    if (GM.bLogging == false)
                    {
                        sStatus = Tr("Rejestracja zatrzymana");
                        sStatus = sStatus + Environment.NewLine + Environment.NewLine;
              
                        if (CParManager.oParStartLog.iStartLog.Value == 0)
                        {
                            panelRegister.Visible = false;
                            sStatus += Tr("Uruchomienie przyciskiem na urządzeniu");
                        }
                        if (CParManager.oParStartLog.iStartLog.Value == 1)
                        {
                            bVisibleButtonRegister = true;
                            // The caption stays untranslated because buttonRegister_Click compares
                            // it with the literal "Start".
                            buttonRegister.Text = "Start";
                            sStatus = sStatus + Tr("Uruchomienie z komputera przyciskiem ") + "Start";
                        }
                        if (CParManager.oParStartLog.iStartLog.Value == 2)
                        {
                            // With the clock at 10:00 and the scheduled start at 12:00, the
                            // scheduled-start message is shown; with the clock at 13:00, the user
                            // is asked to change the start date.
                            if (CParManager.oParClockDateTime.oDateTime <= CParManager.oParStartLogDateTime.oDateTime)
                            {
                                sStatus += Tr("Rozpoczęcie nastąpi o ustalonym czasie");
                            }
                            else
                            {
                                sStatus += Tr("Zmień datę rozpoczęcia rejestracji");
                            }
                        }
                        if (GM.bActivation == false)
                        {
                            sStatus = sStatus + Environment.NewLine +
                                      Environment.NewLine + Tr("Uwaga!. Logger jest nieaktywowany");

                        }
                    }
                    else
                    {
                        sStatus = Tr("Rejestracja uruchomiona");
                        sStatus = sStatus + Environment.NewLine + Environment.NewLine;
                        sStatus += Tr("Aby ją zakończyć. Wciśnij klawisz Stop");
                        bVisibleButtonRegister = true;
                        buttonRegister.Text = "Stop";
                    }
               
                    break;
                default:
                    sStatus = Tr("Stan nieznany");
                    break;
            }
            labelStatus2.Text = sStatus;
            toolStripStatusLabel2.Text = sStatusRej;
            // This final assignment overrides the earlier one in the iStartLog 0 branch, so the
            // register button is visible only for iStartLog 1 or while logging.
            panelRegister.Visible = bVisibleButtonRegister;
        }

        /// <summary>
        /// Writes true or false to oParLogging depending on the caption that RefreshStatus last
        /// set; any other caption does nothing.
        /// </summary>
        private void buttonRegister_Click(object sender, EventArgs e)
        {
            Button oButton = sender as Button;
            if(oButton == null) return;
            if(oButton.Text == "Start") 
                CParManager.oParLogging.WriteToPLC(true);
            if(oButton.Text == "Stop")
                CParManager.oParLogging.WriteToPLC(false); 
        }

        string Tr(string sTekst)
        {
            return Translate.Tr(sTekst);
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            // Fills the results with 200 generated entries; its button is hidden in the designer.
            LogsManager.GenerateRandomData(200);
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
    }
}
