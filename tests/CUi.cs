using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TermoLogger.Tests
{
    /// <summary>
    /// Runs one MainForm on its own UI thread for the whole test run, joined to the logger
    /// stand-in through the image file sDevice, and drives it the way a user would.
    /// </summary>
    public static class CUi
    {
        public static readonly string sDevice = Path.Combine(Path.GetTempPath(),
            "thermologger-tests-" + Process.GetCurrentProcess().Id + ".txt");
        static MainForm oForm;
        static readonly object oLock = new object();

        public static MainForm Form
        {
            get
            {
                lock (oLock)
                {
                    if (oForm == null)
                        Start();
                    return oForm;
                }
            }
        }

        static void Start()
        {
            // A known start: Polish, no update check at start.
            cRejestr.Language = "PL";
            cRejestr.bAutoUpdate = false;
            Environment.SetEnvironmentVariable("THERMOLOGGER_DEVICE", sDevice);
            File.Delete(sDevice);
            ManualResetEvent oReady = new ManualResetEvent(false);
            MainForm oNew = null;
            Exception oError = null;
            Thread oThread = new Thread(() =>
            {
                try
                {
                    oNew = new MainForm();
                    oNew.Shown += (s, e) => oReady.Set();
                    Application.Run(oNew);
                }
                catch (Exception oException) when (!oReady.WaitOne(0))
                {
                    // A start that throws fails here with its own message, not after the wait.
                    oError = oException;
                    oReady.Set();
                }
            });
            oThread.SetApartmentState(ApartmentState.STA);
            oThread.IsBackground = true;
            oThread.Start();
            Assert.True(oReady.WaitOne(60000) && oError == null, "MainForm did not open " + oError);
            oForm = oNew;
        }

        /// <summary>
        /// Plugs in a fresh copy of the stand-in's sample logger, changed by oEdit, and waits
        /// until the handshake is over and the status shows the connected logger.
        /// </summary>
        public static void Connect(Func<string, string> oEdit = null)
        {
            Unplug();
            string sImage = File.ReadAllText(RepoPath("stubs/HidSharp/logger.txt"));
            File.WriteAllText(sDevice, oEdit == null ? sImage : oEdit(sImage));
            WaitFor(() => GM.bLoggerConnected && GM.eLoggerStatus == GM.E_LoggerStatus.LOGGER_CONNECTED_READ_CONFIG_1
                && !Application.OpenForms.OfType<FormOdczyt>().Any(), "logger connected");
        }

        public static void Unplug()
        {
            File.Delete(sDevice);
            WaitFor(() => !GM.bHIDPortOpen && !GM.bLoggerConnected, "logger unplugged");
        }

        /// <summary>
        /// Rewrites the image in one step while the logger stays plugged in.
        /// </summary>
        public static void EditImage(Func<string, string> oEdit)
        {
            string sTemp = sDevice + ".new";
            File.WriteAllText(sTemp, oEdit(File.ReadAllText(sDevice)));
            File.Replace(sTemp, sDevice, null);
        }

        /// <summary>
        /// Runs oRun in a fresh application domain, a start with statics of its own, and returns
        /// what it left there as "result".
        /// </summary>
        public static string InFreshDomain(CrossAppDomainDelegate oRun)
        {
            AppDomain oDomain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                oDomain.DoCallBack(oRun);
                return (string)oDomain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(oDomain);
            }
        }

        public static string RepoPath(string sPath)
        {
            string sDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(sDir, "stubs")))
                sDir = Path.GetDirectoryName(sDir);
            return Path.Combine(sDir, sPath);
        }

        public static T Ui<T>(Func<T> oFunc)
        {
            return (T)Form.Invoke(oFunc);
        }

        public static void Ui(Action oAction)
        {
            Form.Invoke(oAction);
        }

        public static void WaitFor(Func<bool> oCondition, string sWhat, int iTimeout = 20000)
        {
            Stopwatch oWatch = Stopwatch.StartNew();
            while (!Ui(oCondition))
            {
                Assert.True(oWatch.ElapsedMilliseconds < iTimeout, "Timed out waiting for: " + sWhat);
                Thread.Sleep(50);
            }
        }

        public static T Find<T>(string sName, Control oParent = null) where T : Control
        {
            // A control on a hidden tab page is out of the tree: its designer field still holds it.
            return (T)((oParent ?? Form).Controls.Find(sName, true).SingleOrDefault()
                ?? Field<Control>(sName, oParent as Form ?? Form));
        }

        public static string Text(string sName)
        {
            return Ui(() => Find<Control>(sName).Text);
        }

        /// <summary>
        /// A designer field of the window, such as a menu item.
        /// </summary>
        public static T Field<T>(string sName, Form oWindow = null)
        {
            oWindow = oWindow ?? Form;
            return (T)oWindow.GetType().GetField(sName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(oWindow);
        }

        /// <summary>
        /// Starts oOpen on the UI thread without waiting (it may open a modal window), then waits
        /// for the first open window of type T and hands it to oUse on the UI thread.
        /// </summary>
        public static T Dialog<T>(Action oOpen, Action<T> oUse, string sType = null) where T : Form
        {
            Form.BeginInvoke(oOpen);
            T oDialog = null;
            sType = sType ?? typeof(T).Name;
            WaitFor(() => (oDialog = Application.OpenForms.OfType<T>()
                .FirstOrDefault(f => f.Visible && f.GetType().Name == sType)) != null, sType);
            Ui(() => oUse(oDialog));
            return oDialog;
        }

        /// <summary>
        /// Text and caption of the message box that oOpen shows; it is closed with its first
        /// button.
        /// </summary>
        public static string MessageBoxText(Action oOpen)
        {
            string sText = null;
            Dialog<Form>(oOpen, oBox =>
            {
                sText = oBox.Text + "|" + typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
                    .GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .GetValue(oBox);
                oBox.Close();
            }, "MessageBoxForm");
            return sText;
        }

        public static void Click(string sButton, Form oDialog)
        {
            Find<Button>(sButton, oDialog).PerformClick();
        }
    }
}
