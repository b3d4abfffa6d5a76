/*
 * Central hub of static state and notifier methods shared by the communication thread and the UI.
 * The Modbus thread reports port and reply events through PortHIDOpen, PortHIDClose,
 * ModbusResponseOk and ModbusResponseError. These update eLoggerStatus and the connection flags,
 * then call the matching del* fields that forms subscribe to. Most notifiers re-post themselves
 * onto oMainForm's UI thread with BeginInvoke before touching state, so oMainForm must be assigned
 * before any notifier runs. RefreshStatus turns status changes into one delHIDLoggerStatusChanged
 * call, and Exception and Log append nodes to oTreeViewOutput.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace TermoLogger
{
    public static class GM
    {
        // globalne zmienne i klasy zewnętrzne

        public static MainForm oMainForm = null;
        /// <summary>
        /// Tree view that Exception and Log append their nodes to, always from the UI thread.
        /// </summary>
        public static TreeView oTreeViewOutput = null;
        public static List<object> oOnOffControlList = new List<object>();

        /// <summary>
        /// Status values written by the notifiers below: HID_PORT_OPEN and HID_PORT_CLOSE by the
        /// port events, LOGGER_NOT_RESPONDING by ModbusResponseError, and the configuration and log
        /// values by their similarly named methods; UNKNOWN is only the start value.
        /// </summary>
        public enum E_LoggerStatus
        {
            UNKNOWN = 0,
            HID_PORT_CLOSE = 1,
            HID_PORT_OPEN = 2,
            LOGGER_NOT_RESPONDING = 3,
            START_READ_CONFIGURATION = 4,
            READ_CONFIGURATION_OK = 5,
            LOGGER_CONNECTED_READ_CONFIG_1 = 6,
            START_READ_LOGS = 7,
            READ_LOGS_OK = 8,
            END_READ_LOGS = 9
        }

        public static E_LoggerStatus eLoggerStatus = E_LoggerStatus.UNKNOWN;
        /// <summary>
        /// Last status passed on by RefreshStatus; comparing against it suppresses a repeat
        /// notification when the status has not changed.
        /// </summary>
        public static E_LoggerStatus eLoggerStatusOld = E_LoggerStatus.UNKNOWN;
        public static bool bHIDPortOpen = false;
        /// <summary>
        /// Set by LoggerConnected and cleared by LoggerNotConnected; ModbusResponseOk uses it to
        /// choose between the connect handshake and the periodic status refresh.
        /// </summary>
        public static bool bLoggerConnected = false;
        /// <summary>
        /// bLogging, bActivation and bIsHum are refreshed from CParManager in ReadConfig_1_Ok, and
        /// LoggerNotConnected resets all of them to false.
        /// </summary>
        public static bool bLogging = false;
        public static bool bActivation = false;
        public static bool bIsHum = false;

        public static bool bAktualizacja = false;

        // delegaty status

        public delegate void delegateHIDLoggeStatusChanged();
        /// <summary>
        /// Each delegate type here has a public static del* field, which its notifier calls with
        /// ?.Invoke, so a null field just means nobody listens; assigning with = replaces earlier
        /// subscribers, while += adds to them.
        /// </summary>
        public delegate void delegatePortHIDClose();
        public delegate void delegatePortHIDOpen();
        public delegate void delegateStartReadConfiguration(cModbusFrame oRamka);
        public delegate void delegateReadConfigurationOK(cModbusFrame oRamka);
        public delegate void delegateReadConfig_1(cModbusFrame oRamka);
        public delegate void delegateSendCommand(cModbusFrame oRamka);
        public delegate void delegateResponseOk(cModbusFrame oRamka);
        public delegate void delegateResponseError(cModbusFrame oRamka);
        public delegate void delegateLoggerNotConnected();
        public delegate void delegateLoggerConnected();
        public delegate void delegateStartReadLogs();
        public delegate void delegatetReadLogsOk(cModbusFrame oRamka);
        public delegate void delegateEndReadLogs();
        public delegate void delegateChangeLanguage();

        public static delegateSendCommand delSendCommand = null;

        /// <summary>
        /// Does its work only on the UI thread: off it, the call re-posts itself and returns. It
        /// reads eLoggerStatus when the posted call runs, not when it was queued, so several quick
        /// changes can collapse into one notification.
        /// </summary>
        public static void RefreshStatus()
        {
            try
            {
                if (oMainForm.InvokeRequired)
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() => {
                        RefreshStatus();
                    }));
                    return;
                }

                // Example: if READ_LOGS_OK is reported twice in a row, delHIDLoggerStatusChanged
                // fires once, because the second call finds eLoggerStatusOld already equal.
                if (eLoggerStatus == eLoggerStatusOld) return;
                eLoggerStatusOld = eLoggerStatus;
                delHIDLoggerStatusChanged?.Invoke();
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateHIDLoggeStatusChanged delHIDLoggerStatusChanged = null;

        // komunikacja HID zdarzenia zgłaszane przez wątek komunikacji

        public static void PortHIDOpen()
        {
            try
            {
                // There is no marshalling here, so delPortHIDOpen subscribers run on the caller's
                // thread (the communication thread when called from OpenHidDevice); only
                // RefreshStatus moves to the UI thread.
                eLoggerStatus = E_LoggerStatus.HID_PORT_OPEN;
                bHIDPortOpen = true;
                delPortHIDOpen?.Invoke(); // powiadamiamy odbiorców że port HID został otwarty
                RefreshStatus(); // powiadamiamy mainformę że nastąpiła zmiana stanu
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegatePortHIDOpen delPortHIDOpen = null;

        public static void PortHIDClose()
        {
            try
            {
                eLoggerStatus = E_LoggerStatus.HID_PORT_CLOSE;
                bHIDPortOpen = false;
                delPortHIDClose?.Invoke(); // powiadamiamy odbiorców że port HID został zamknięty

                // LoggerNotConnected clears the logger flags and CParManager, so losing the port
                // while connected also drops the logger; when not connected there is nothing to
                // reset.
                if (bLoggerConnected) LoggerNotConnected(); // jeżeli logger podłączony to powiadom odbiorców że nastąpiło odłączenie

                RefreshStatus(); // powiadamiamy mainformę że nastąpiła zmiana
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegatePortHIDClose delPortHIDClose = null;

        #region Odczyt konfiguracji sterownika

        // rozpoczynamy odczyt konfiguracji sterownika (wykonywany przy podłączaniu)

        public static void StartReadConfiguration(cModbusFrame oRamka)
        {
            try
            {
                // The caller has already queued oRamka; this method only records the state and
                // tells subscribers which frame started the read.
                if (oMainForm.InvokeRequired)
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() => {
                        StartReadConfiguration(oRamka);
                    }));
                    return;
                }

                eLoggerStatus = E_LoggerStatus.START_READ_CONFIGURATION;
                delStartReadConfiguration?.Invoke(oRamka); // ustawiamy stan i powiadamiamy mainformę
                RefreshStatus();
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateStartReadConfiguration delStartReadConfiguration = null;

        public static void ReadConfigurationOk(cModbusFrame oRamka)
        {
            try
            {
                // The status is set first so the RefreshStatus queued next reports
                // READ_CONFIGURATION_OK. This method does not marshal, so delReadConfigurationOK
                // runs on the caller's thread.
                eLoggerStatus = E_LoggerStatus.READ_CONFIGURATION_OK;
                LoggerConnected();
                RefreshStatus();
                delReadConfigurationOK?.Invoke(oRamka);  // powiadamiamy mainformę że nastąpił odczyt konfiguracji
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateReadConfigurationOK delReadConfigurationOK = null;

        /// <summary>
        /// The communication thread calls this after a frame passes CheckFrame. Read data is stored
        /// before any subscriber runs, so handlers and ReadConfig_1_Ok see the new register values.
        /// Routing is by sName. In the connect handshake, a Read_Config_1 reply (queued by the 2000
        /// ms poll) that arrives while disconnected queues Read_Config_2, and that reply then calls
        /// ReadConfigurationOk and ReadConfig_1_Ok.
        /// </summary>
        public static void ModbusResponseOk(cModbusFrame oRamka)
        {
            // powiadamiamy mainformę o odpowiedzi na zapytanie Modbus

            try
            {
                // Only function 3 replies carry register words; for example, a Read_Config_1 reply
                // stores 29 words starting at address 0.
                if (oRamka.cFunction == 3)  // jeżeli odpowiedź na odczyt to odczytany rekord zapisujemy w rejestrze
                    CParManager.DataRead(oRamka.wStartingAddress, oRamka.oWordResponse);

                delResponseOk?.Invoke(oRamka);

                if (oRamka.sName == "Logs")  // rozpoznajemy ramkę z logami dzięki polu nazwy
                    ReadLogsOk(oRamka);

                if (oRamka.sName == "Read_Config_1" && bLoggerConnected) // cykliczny odczyt rejestru status sterownika to sprawdzenie rejestru konfi
                    ReadConfig_1_Ok(oRamka);

                // Read_Config_2 asks for 90 registers at 256 with iMaxRepeat 1, which lets the
                // communication thread resend it once before reporting an error; it has no
                // per-frame callbacks.
                if (oRamka.sName == "Read_Config_1" && !bLoggerConnected) // jeżeli sterownik podłacza się to odczytujemy drugi rejestr kokfiguracyjny
                    StartReadConfiguration(cModbusSender.ReadRegisters(256, 90, 1, "Read_Config_2", null, null));

                if (oRamka.sName == "Read_Config_2" && !bLoggerConnected) // rozpoznajemy czy dane sa użyteczne pierwszy cykl odczytu konfi to tylko modele sterownika
                {
                    ReadConfigurationOk(oRamka);
                    ReadConfig_1_Ok(oRamka);
                }
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateResponseOk delResponseOk = null;

        public static void ModbusResponseError(cModbusFrame oRamka)
        {
            // powiadamiamy mainformę o braku odpowiedzi na zapytanie Modbus

            try
            {
                // Any frame that ends in error (retries exhausted, port not open, or an exception
                // mid-frame) counts as the logger being gone. The next Read_Config_1 reply then
                // goes back through the connect handshake.
                eLoggerStatus = E_LoggerStatus.LOGGER_NOT_RESPONDING;
                delResponseError?.Invoke(oRamka);
                LoggerNotConnected();  // uznajemy brak odpowiedzi za odłaczenie sterownika
                RefreshStatus();
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateResponseError delResponseError = null;

        public static void LoggerConnected()
        {
            // powodzenie nawiązania komunikacji z logerem
            try
            {
                if (oMainForm.InvokeRequired)
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() =>
                    {
                        LoggerConnected();
                    }));
                    return;
                }

                bLoggerConnected = true;
                OnOffControl(true); // włączamy ikony rejestratora
                delLoggerConnected?.Invoke(); // powiadamiamy mainformę o połaczeniu
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateLoggerConnected delLoggerConnected = null;

        public static void LoggerNotConnected()
        {
            // utrata nawiązania komunikacji z logerem
            try
            {
                if (oMainForm.InvokeRequired)
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() => {
                        LoggerNotConnected();
                    }));
                    return;
                }

                // Resetting the four flags and CParManager returns the program to the disconnected
                // state, so the next Read_Config_1 reply takes the handshake branch in
                // ModbusResponseOk.
                bLoggerConnected = false;
                bLogging = false;
                bIsHum = false;
                bActivation = false;
                OnOffControl(false); // wyłączamy ikony rejestratora
                CParManager.Reset();
                delLoggerNotConnected?.Invoke(); // powiadamiamy mainformę
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateLoggerNotConnected delLoggerNotConnected = null;

        public static void ReadConfig_1_Ok(cModbusFrame oRamka)
        {
            // aktualizacja informacji o stanie rejestratora

            try
            {
                if (oMainForm.InvokeRequired)
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() => {
                        ReadConfig_1_Ok(oRamka);
                    }));
                    return;
                }

                eLoggerStatus = E_LoggerStatus.LOGGER_CONNECTED_READ_CONFIG_1;
                // These values come from what CParManager.DataRead stored just before, because
                // ModbusResponseOk stores function 3 data before it calls here.
                bLogging = CParManager.oParLogging.bLogging.Value;
                bActivation = CParManager.oParActivation.bActivation.Value;


                String sType = CParManager.oParDeviceType.ToString();

                // Only a device type text starting with "02" sets bIsHum; a text shorter than 2
                // characters clears it without reaching Substring.
                if (sType.Length >= 2 && sType.Substring(0, 2) == "02") bIsHum = true; else bIsHum = false;

                // Humidity parameters are disabled whenever the device lacks humidity, separately
                // from the logging locks below.
                CParManager.oParCurrentHum.Disable(!bIsHum);
                CParManager.oParMinHum.Disable(!bIsHum);
                CParManager.oParMaxHum.Disable(!bIsHum);

                // blokady edycji parametrów

                CParManager.oParLoggerName.EditionLock(bLogging); // blokujemy zmianę nazwy rejestratora
                CParManager.oParClockDateTime.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje

                CParManager.oParMaxTemp.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje
                CParManager.oParMinTemp.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje
                CParManager.oParMaxHum.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje
                CParManager.oParMinHum.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje
                CParManager.oParStartLog.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje
                CParManager.oParWrapArround.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje
                CParManager.oParStartLogDateTime.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje
                CParManager.oParWriteFrequency.EditionLock(bLogging);  // blokujemy gdy rejestrator loguje

                // Subscribers are told only after the flags and locks are updated, so they read
                // the new state.
                delReadConfig_1?.Invoke(oRamka);
                RefreshStatus(); // powiadamiamy mainformę o zmianie aktualizacji
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateReadConfig_1 delReadConfig_1 = null;

        public static void StartReadLogs()
        {
            // rozpoczynamy  logów

            try
            {
                if (oMainForm.InvokeRequired)
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() => {
                        StartReadLogs();
                    }));
                    return;
                }

                eLoggerStatus = E_LoggerStatus.START_READ_LOGS;
                delStartReadLogs?.Invoke(); // ustawiamy stan i powiadamiamy mainformę
                RefreshStatus();
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateStartReadLogs delStartReadLogs = null;

        public static void ReadLogsOk(cModbusFrame oRamka)
        {
            // Nadeszły logów

            try
            {
                // ModbusResponseOk calls this for every frame named Logs. Each such reply sets
                // READ_LOGS_OK again, and RefreshStatus reports it only once in a row.
                if (oMainForm.InvokeRequired)
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() => {
                        ReadLogsOk(oRamka);
                    }));
                    return;
                }

                eLoggerStatus = E_LoggerStatus.READ_LOGS_OK;
                delReadLogsOk?.Invoke(oRamka);
                RefreshStatus();
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegatetReadLogsOk delReadLogsOk = null;

        public static void EndReadLogs()
        {
            // Odczyt logów zakończony

            try
            {
                if (oMainForm.InvokeRequired)
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() => {
                        EndReadLogs();
                    }));
                    return;
                }

                eLoggerStatus = E_LoggerStatus.END_READ_LOGS;
                delEndReadLogs?.Invoke(); // ustawiamy stan i powiadamiamy mainformę
                RefreshStatus();
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateEndReadLogs delEndReadLogs = null;

        public static void ChangeLanguage()
        {
            // Zmiana języka

            try
            {
                if (oMainForm.InvokeRequired) // niezbędne dla wątku komunikacji
                {
                    oMainForm.BeginInvoke(new MethodInvoker(() => {
                        ChangeLanguage();
                    }));
                    return;
                }

                delChangeLanguage?.Invoke();
            }
            catch (Exception ex)
            {
                Exception(ex, "GM");
            }
        }

        public static delegateChangeLanguage delChangeLanguage = null;

        #endregion OdczytWszystkichParametrowKonfiguracyjnychSterowmika

        #region Control

       
            /// <summary>
            /// Posted to the UI thread before CControlManager.OnOff runs; LoggerConnected calls it
            /// with true and LoggerNotConnected with false.
            /// </summary>
            public static void OnOffControl(bool bOnOff)
            {
                // Włączenie/wyłączenie ikon paska narzędzi

                try
                {
                    if (oMainForm.InvokeRequired)
                    {
                        oMainForm.BeginInvoke(new MethodInvoker(() => {
                            OnOffControl(bOnOff);
                        }));
                        return;
                    }

                    CControlManager.OnOff(bOnOff);
                }
                catch (Exception ex)
                {
                    Exception(ex, "GM");
                }
            }
        
        #endregion Control

        #region TreeView

        /// <summary>
        /// Every catch block in this class ends up here. Off the UI thread it re-posts itself
        /// through oMainForm, then writes a red tree node and prints the message to the console.
        /// </summary>
        public static void Exception(Exception ex, String sInfo = null)
        {
            if (oTreeViewOutput.InvokeRequired) // niezbędne dla wątku komunikacji
            {
                oMainForm.BeginInvoke(new MethodInvoker(delegate ()
                {
                    Exception(ex, sInfo);
                }));
                return;
            }

            // zapisanie wyjątku może być zrealizowane przez dowolny wątek
            SaveExceptionToTreeView(oTreeViewOutput, ex, sInfo);
            Console.WriteLine(ex.Message);
        }

        /// <summary>
        /// bStackTrace captures the caller's stack, with StackTrace(1) skipping this frame. The
        /// re-posted call from another thread passes false, so a trace is added only when Log is
        /// called on the UI thread.
        /// </summary>
        public static void Log(String sMessage1, String sMessage2 = null, bool bStackTrace = false)
        {
            if (oTreeViewOutput.InvokeRequired)  // umożliwia wywoływanie przez wątek komunikacji
            {
                oMainForm.BeginInvoke(new MethodInvoker(delegate ()
                {
                    Log(sMessage1, sMessage2, false);
                }));
                return;
            }

            StackTrace oST = null;

            if (bStackTrace) oST = new StackTrace(1);

            SaveInfoToTreeView(GM.oTreeViewOutput, sMessage1, sMessage2, oST);

            Console.WriteLine(sMessage1);
        }

        /// <summary>
        /// Adds a red top-level node holding the optional sInfo tag and the exception message, plus
        /// a child node with the stack trace when there is one.
        /// </summary>
        private static void SaveExceptionToTreeView(TreeView oTreeView, Exception ex, String sInfo)
        {
            if (oTreeView == null) return;

            String sTemp = "Przechwycono wyjątek:   ";

            if (sInfo != null) sTemp += sInfo + "    ";

            TreeNode oTreeNode = oTreeView.Nodes.Add(sTemp + ex.Message);
            oTreeNode.ForeColor = System.Drawing.Color.Red;

            if (ex.StackTrace != null) oTreeNode.Nodes.Add(ex.StackTrace);
        }

        /// <summary>
        /// Adds sMessage1 as a top-level node, with sMessage2 and the stack trace as optional
        /// children; for example, Log("a", "b") yields node a with one child b.
        /// </summary>
        private static void SaveInfoToTreeView(TreeView oTreeView, String sMessage1, String sMessage2 = null, StackTrace oStackTrace = null)
        {
            if (oTreeView == null) return;

            TreeNode oTreeNode = oTreeView.Nodes.Add(sMessage1);

            if (sMessage2 != null) oTreeNode.Nodes.Add(sMessage2);

            if (oStackTrace != null) oTreeNode.Nodes.Add(oStackTrace.ToString());
        }

        #endregion TreeView
    }

}
