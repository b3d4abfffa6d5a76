/*
 * Drives downloading records from a connected logger and keeps the main form's buttons and status
 * label in step with one state value. Init stores the controls, wires the buttons and attaches
 * handlers to GM delegates; it must run first, because RefreshStatus uses those controls
 * unchecked. StartReadLogs builds a fresh LoggerFile from CParManager parameters, sets the device
 * read index to 1 and requests a block. Each ReadLogsOk call decodes its frame into records,
 * refreshes grid and chart, and requests again until the target count is reached. ResumeReadLogs
 * continues after the records already held, while Stop and disconnection move an active download
 * to ERROR.
 */
using System;
using System.Windows.Forms;
namespace TermoLogger
{
    public static class LogsManager
    {
        /// <summary>
        /// States of the download. RefreshStatus enables buttons per state; INIT and NO_CONNECTED
        /// match no case there, so start, resume and stop stay disabled.
        /// </summary>
        enum E_Status
        {
            INIT,
            NO_CONNECTED,
            CONNECTED,
            START_READ_LOGS,
            READ_LOGS_OK,
            START_RESUME_READ_LOGS,
            END_READING_LOGS,
            ERROR,
        };

        static E_Status eStatus;

        /// <summary>
        /// The current download: null until a start or GenerateRandomData, and replaced by each
        /// start.
        /// </summary>
        public static LoggerFile oFile = null;
        static Form oMainForm = null;
        static TextBox oTextBoxInfo = null;
        static Label oLabelLogStatus = null;
        static DataGridView oDataGridViewData = null;
        static Button oButtonStart = null;
        static Button oButtonResume = null;
        static Button oButtonStop = null;
        static Button oButtonChart = null;
        static Button oButtonSave = null;
        static FormChart oFormChart = null;

        public static void Init(Form oMainForm, TextBox oTextBoxInfo, Label oLabelLogStatus,
            DataGridView oDataGridView, Button oButtonStart,
            Button oButtonResume, Button oButtonStop,
             Button oButtonChart, Button oButtonSave)
        {
            LogsManager.oMainForm = oMainForm;
            LogsManager.oTextBoxInfo = oTextBoxInfo;
            LogsManager.oLabelLogStatus = oLabelLogStatus;
            LogsManager.oDataGridViewData = oDataGridView;
            LogsManager.oButtonStart = oButtonStart;
            LogsManager.oButtonStart.Click += delegate(Object d, EventArgs e)
            {
                StartReadLogs();
            };
            LogsManager.oButtonResume = oButtonResume;
            LogsManager.oButtonResume.Click += delegate(Object d, EventArgs e)
            {
                ResumeReadLogs();
            };
            LogsManager.oButtonStop = oButtonStop;
            LogsManager.oButtonStop.Click += delegate(Object d, EventArgs e)
            {
                StopReadLogs();
            };
            LogsManager.oButtonChart = oButtonChart;
            LogsManager.oButtonChart.Click += delegate(Object d, EventArgs e)
            {
                ShowChart();
            };
            LogsManager.oButtonSave = oButtonSave;


            eStatus = E_Status.INIT;
            
            // Attaches the handlers below to GM delegates; from then on those calls drive eStatus.
            GM.delReadLogsOk += ReadLogsOk;
            GM.delLoggerConnected += LoggerConnected;
            GM.delLoggerNotConnected += LoggerNotConnected;
            GM.delReadConfig_1 += ReadConfig_1;
            GM.delChangeLanguage += ChangeLanguage;
            RefreshStatus();
        }

        public static void ShowChart()
        {
            if (oFile == null || oFile.iLogsCount == 0)
            {
                MessageBox.Show(oMainForm, Tr("Brak danych do wyświetlenia"), Tr("Uwaga!"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // Closing the old window first keeps oFormChart the only chart tracked. LoadData runs
            // after Show, on the window already displayed.
            if (oFormChart != null)
            {
                oFormChart.Close();
            }

            oFormChart = new FormChart();
            oFormChart.Show();
            oFormChart.LoadData(oFile);
        }

        public static void StartReadLogs()
        {
            if (GM.bLoggerConnected == false)
            {
                MessageBox.Show(null, Translate.Tr("Logger nie jest podłączony"), Translate.Tr("Błąd!"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                if (oTextBoxInfo != null)
                {
                    oTextBoxInfo.Text = "";
                }

                if (oDataGridViewData != null)
                {
                    oDataGridViewData.DataSource = null;
                }

                // Cleared before the parameters are read, so if a cast below throws, the catch
                // leaves no file and the previous download is gone.
                oFile = null;
                string sLoggerName = CParManager.oParLoggerName.ToString();
                string sDeviceType = CParManager.oParDeviceType.ToString();
                string sSerialNumber = CParManager.oParSerialNumber.ToString();

                // These casts throw when a parameter holds no value, which ends in the error
                // message below.
                DateTime oStartDateTime = (DateTime)CParManager.oParStartLogDateTime.oDateTime;
                TimeSpan oTimeSpan = (TimeSpan)CParManager.oParWriteFrequency.oTimeSpan;

                float fMaxTemp = (float)CParManager.oParMaxTemp.fTemp;
                float fMinTemp = (float)CParManager.oParMinTemp.fTemp;
                float fMaxHum = (float)CParManager.oParMaxHum.fHum;
                float fMinHum = (float)CParManager.oParMinHum.fHum;                

                oFile = new LoggerFile( sLoggerName, sDeviceType, sSerialNumber,
                        oStartDateTime, oTimeSpan, fMaxTemp, fMinTemp, GM.bIsHum, fMaxHum, fMinHum);

                // Target count: ReadLogsOk keeps requesting until the file holds this many
                // records, and RefreshStatus may raise it later.
                oFile.iLogsToRead = (int)CParManager.oParWriteIndex.iIndex;

                oDataGridViewData.AutoGenerateColumns = false;
                oDataGridViewData.DataSource = oFile.oBindingSource;
                // The column named "Wilgotność" is shown only when bHum, taken from GM.bIsHum, is
                // true.
                oDataGridViewData.Columns["Wilgotność"].Visible = oFile.bHum;

                // Writes 1 as the read index, clears the local copy and reads it back. ReadLogsOk
                // accepts the first frame only if that read-back value is 1.
                CParManager.oParReadIndex.WriteToPLC(1);
                CParManager.oParReadIndex.ResetValue();
                CParManager.oParReadIndex.ReadFromPLC();

                // ReadLogsOk sends this same "Logs" request again for each further block, and
                // ResumeReadLogs sends it to continue.
                cModbusSender.ReadRegisters(144, 0, 1, "Logs");
                
                GM.StartReadLogs();

                eStatus = E_Status.START_READ_LOGS;
                RefreshStatus();

                if (oTextBoxInfo != null)
                {
                    oTextBoxInfo.Text = oFile.GetInfo();
                }

                if (oFormChart != null && oFormChart.Visible)
                {
                    oFormChart.oFile = oFile;
                    oFormChart.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(null, Translate.Tr("[OLP]Odczyt logów przerwany.\nNieprawidłowe dane wejściowe"), Translate.Tr("Błąd!"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                GM.Exception(e);
            }
        }

        /// <summary>
        /// Stopping reuses the error path, so it only has an effect during START_READ_LOGS,
        /// READ_LOGS_OK or START_RESUME_READ_LOGS.
        /// </summary>
        public static void StopReadLogs()
        {            
            ReadLogsError();
        }

        public static void ResumeReadLogs()
        {
            // Resume requires a file that matches the current logger and holds fewer records than
            // the device write index; see EnableResume.
            if (EnableResume() == false)
                return;

            // Example: 120 records held gives 121, so the device continues right after the last
            // stored record, and Add_Temp_Hum numbers the next record 121.
            int iNextIndex = oFile.iLogsCount;

            CParManager.oParReadIndex.WriteToPLC((uint)(++iNextIndex));            
            CParManager.oParReadIndex.ResetValue();
            CParManager.oParReadIndex.ReadFromPLC();
                        
            cModbusSender.ReadRegisters(144, 0, 1, "Logs");

            // Unlike a fresh start, resume skips the read-back check in ReadLogsOk.
            eStatus = E_Status.START_RESUME_READ_LOGS;
            RefreshStatus();
        }
        
        public static void ReadLogsOk(cModbusFrame oRamka)
        {
            // A fresh start accepts its first frame only if the device read index reads back as 1;
            // otherwise the download ends in ERROR.
            if (eStatus == E_Status.START_READ_LOGS)
            {
                if (CParManager.oParReadIndex.iIndex == 1)
                {
                    eStatus = E_Status.READ_LOGS_OK;
                }
                else
                {
                    ReadLogsError();
                    return;
                }
            }

            if (eStatus == E_Status.START_RESUME_READ_LOGS)
            {
                eStatus = E_Status.READ_LOGS_OK;
            }            

            // Frames arriving in any other state, such as after Stop moved to ERROR, are ignored,
            // which is how stopping takes effect.
            if (eStatus != E_Status.READ_LOGS_OK)
                return;
            
            DecodeLogs(oRamka.oWordResponse);
            
            // oLogs is a plain List, which raises no change events, so the grid shows new rows
            // only after this reset.
            oFile.oBindingSource.ResetBindings(false);

            if (oFormChart != null && oFormChart.Visible)
            {
                oFormChart.RefreshData();
            }

            // Example: with a target of 100, 98 records after this frame sends another request; at
            // 100 the state becomes END_READING_LOGS.
            if (oFile.iLogsToRead > oFile.iLogsCount)
            {                
                cModbusSender.ReadRegisters(144, 0, 1, "Logs");
            }
            else
            {
                eStatus = E_Status.END_READING_LOGS;
            }

            RefreshStatus();
        }

        public static void ReadLogsError()
        {
            if (eStatus == E_Status.START_READ_LOGS || eStatus == E_Status.READ_LOGS_OK || eStatus == E_Status.START_RESUME_READ_LOGS)
            {
                eStatus = E_Status.ERROR;
                RefreshStatus();
            }
        }
                
        public static void DecodeLogs(ushort[] oBuforWord)
        {
            // Each record takes two consecutive words, so the loop steps by 2.
            for (int i = 0; i < oBuforWord.Length; i += 2)
            {
                // Temperature comes from the first word shifted right by 1. Humidity comes from
                // the Gl.MakeLong result of both words, shifted right by 4 and masked to its low
                // 13 bits with 0x1FFF.
                float fTemp = Gl.Decode_TempHum(oBuforWord[i] >> 1);
                float fHum = Gl.Decode_TempHum((int)Gl.MakeLong(oBuforWord[i], oBuforWord[i + 1]) >> 4 & 0x1FFF);

                if (oFile != null)
                    oFile.Add_Temp_Hum(fTemp, fHum);
            }
        }
                
        static void LoggerNotConnected()
        {
            // An active fresh download ends in ERROR. In every other state, including
            // START_RESUME_READ_LOGS, the status becomes NO_CONNECTED.
            if (eStatus == E_Status.START_READ_LOGS || eStatus == E_Status.READ_LOGS_OK)
            {
                ReadLogsError();
            }
            else
            {
                eStatus = E_Status.NO_CONNECTED;
            }

            RefreshStatus();
        }

        static void LoggerConnected()
        {
            eStatus = E_Status.CONNECTED;
            RefreshStatus();
        }

        static void ReadConfig_1(cModbusFrame oRamka)
        {
            CheckLogger();
            RefreshStatus();
        }

        /// <summary>
        /// Builds the enable flags and label text from eStatus, the held file and the device write
        /// index, then applies them all at once.
        /// </summary>
        public static void RefreshStatus()
        {
            bool bEnableStart = false;
            bool bEnableStop = false;
            bool bEnableResume = false;
            bool bEnableChart = false;
            bool bEnableSave = false;
            
            string sStatus = "";
            string sStatusLogs = "";

            int iLogsToRead = 0;

            if (CParManager.oParWriteIndex.iIndex != null)
            {
                iLogsToRead = (int)CParManager.oParWriteIndex.iIndex;
            }

            bool bFlagaDobrze = CheckLogger();

            // When the file matches the connected logger, its target only grows to the device
            // count. For example, a target of 100 with 130 on the device becomes 130, letting
            // Resume fetch 30 more.
            if (oFile != null)
            {
                if (bFlagaDobrze == true)
                {
                    if (oFile.iLogsToRead < iLogsToRead)
                    {
                        oFile.iLogsToRead = iLogsToRead;
                    }
                }
            }


            if (oFile == null && iLogsToRead > 0)
            {
                sStatusLogs = Tr("Do pobrania jest:") + Environment.NewLine + iLogsToRead.ToString() + Tr(" logów");
            }

            // Chart and Save follow the held records alone, whatever eStatus is.
            if (oFile != null && oFile.iLogsCount > 0)
            {
                bEnableChart = true;
                bEnableSave = true;
                sStatusLogs = Tr("Pobrano: ") + oFile.iLogsCount.ToString() + "/" + oFile.iLogsToRead + Tr(" logów");
            }

            switch (eStatus)
            {
                case E_Status.CONNECTED:
                    bEnableStart = true;
                    bEnableResume = EnableResume();
                    break;
                case E_Status.START_READ_LOGS:
                    bEnableStop = true;
                    sStatus = Tr("Rozpoczęcie odczytu danych");
                    break;
                case E_Status.READ_LOGS_OK:
                    bEnableStop = true;
                    sStatus = Tr("Odczyt danych");
                    break;
                case E_Status.START_RESUME_READ_LOGS:
                    bEnableStop = true;
                    sStatus = Tr("Wznowienie odczytu danych");
                    break;
                case E_Status.END_READING_LOGS:
                    bEnableStart = true;
                    bEnableResume = EnableResume();
                    sStatus = Tr("Odczyt danych zakończony");
                    break;
                case E_Status.ERROR:
                    bEnableStart = true;
                    bEnableResume = EnableResume();
                    sStatus = Tr("Odczyt danych przerwany");
                    break;
            }


            // Example: the state text, a blank line, then "downloaded count/target". With no state
            // text the count line stands alone, and both may be empty.
            if (sStatus != "" && sStatusLogs != "")
            {
                sStatus = sStatus + Environment.NewLine + Environment.NewLine + sStatusLogs;
            }

            if (sStatus == "")
            {
                sStatus = sStatusLogs;
            }

            oButtonStart.Enabled = bEnableStart;
            oButtonResume.Enabled = bEnableResume;
            oButtonStop.Enabled = bEnableStop;
            oButtonChart.Enabled = bEnableChart;
            oButtonSave.Enabled = bEnableSave;
            oLabelLogStatus.Text = sStatus;
        }
        
        /// <summary>
        /// Example: 120 records against a write index of 150 gives true. 150 of 150, an empty file,
        /// or a file failing CheckLogger gives false. Exceptions, such as reading Value of a null
        /// write index, are passed to GM.Exception and give false.
        /// </summary>
        static bool EnableResume()
        {
            try
            {
                if (CheckLogger() == true)
                {
                    if (oFile.iLogsCount > 0)
                    {
                        if (oFile.iLogsCount < CParManager.oParWriteIndex.iIndex.Value)
                        {
                            return true;
                        }
                    }
                }
                
            }
            catch (Exception e)
            {
                GM.Exception(e);
            }

            return false;
        }

        /// <summary>
        /// True only when name, type, serial number, start time and interval all equal the current
        /// parameters, so a file from another logger or another recording start is never resumed or
        /// extended. No file, or a thrown exception, gives false.
        /// </summary>
        static bool CheckLogger()
        {
            try
            {
                if (oFile != null)
                {

                    if (oFile.sLoggerName == CParManager.oParLoggerName.ToString() &&
                        oFile.sLoggerType == CParManager.oParDeviceType.ToString() &&
                        oFile.sSerialNumber == CParManager.oParSerialNumber.ToString() &&
                        DateTime.Compare(oFile.oStartDateTime, CParManager.oParStartLogDateTime.oDateTime.Value) == 0 &&
                        TimeSpan.Compare(oFile.oTimeSpan, CParManager.oParWriteFrequency.oTimeSpan.Value) == 0
                        )
                    {
                        return true;
                    }

                }
            }
            catch (Exception e)
            {
                GM.Exception(e);
            }
            
            return false;
        }

        /// <summary>
        /// Fills the view with iCount generated records.
        /// </summary>
        public static void GenerateRandomData(int iCount)
        {
            // Uses fixed details: a 10-second interval, temperature alarms of 50 and -10, and
            // humidity on with alarms of 90 and 3.
            oFile = new LoggerFile("Nazwa Loggera","Typ", "1234",
                DateTime.Now, new TimeSpan(0, 0, 10),
                50f, -10f, true, 90f, 3f);

            Random rand = new Random();
            DateTime oTimeTemp = new DateTime(oFile.oStartDateTime.Ticks);

            for (int i = 1; i <= iCount; i++)
            {
                // rand.Next excludes its upper bound, so temperature runs from -1.0 to 49.9 and
                // humidity from 50.0 to 89.9, in steps of 0.1.
                float fTemp = rand.Next(-10, 500) / 10f;
                float fHum = rand.Next(500, 900) / 10f;

                Log oLog = new Log(i, oTimeTemp, fTemp, fHum);
                // Timestamps start at the current time and grow by the interval: now, now+10 s,
                // now+20 s.
                oTimeTemp += oFile.oTimeSpan;

                oFile.Add(oLog);
            }

            oTextBoxInfo.Text = oFile.GetInfo();

            oDataGridViewData.AutoGenerateColumns = false;
            oDataGridViewData.DataSource = oFile.oBindingSource;
            oDataGridViewData.Columns["Wilgotność"].Visible = oFile.bHum;
            oFile.oBindingSource.ResetBindings(false);

            RefreshStatus();
        }

        static void ChangeLanguage()
        {
            // Rebuilds the info text so it uses the new language's translations.
            if (oTextBoxInfo != null && oFile != null)
                oTextBoxInfo.Text = oFile.GetInfo();

            RefreshStatus();
        }

        static String Tr(String sTekst)
        {
            return Translate.Tr(sTekst);
        }
    }
}
