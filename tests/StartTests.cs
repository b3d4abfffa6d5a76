/*
 * Runs MainForm on its own STA thread in a fresh application domain, with the device path pointing
 * at a missing file. A chain of timers reads the title and USB status, opens and closes About,
 * then closes the window from the menu. The pieces collect in one string, which goes back to the
 * test through the domain's data.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TermoLogger.Tests
{
    public class StartTests
    {
        /// <summary>
        /// A start of its own, in a fresh application domain, so that closing it through
        /// Plik -> Zakończ leaves the shared window of the other tests alone.
        /// </summary>
        [Fact]
        public void StartShowsTitleStatusAboutAndClosesFromTheMenu()
        {
            // Holds the title, the status when no interface is found, About's product name and
            // whether the form was disposed after the menu closed it.
            Assert.Equal("ThermoLogger v1.0|Interfejs USB nie jest podłączony|ThermoLogger|True", CUi.InFreshDomain(RunStart));
        }

        static void RunStart()
        {
            // The environment belongs to the whole process: the shared window's logger comes back after.
            string sDevice = Environment.GetEnvironmentVariable("THERMOLOGGER_DEVICE");
            // A file that does not exist leaves the form without a logger.
            Environment.SetEnvironmentVariable("THERMOLOGGER_DEVICE", Path.Combine(Path.GetTempPath(), "no-logger-here.txt"));
            string sResult = "";
            Thread oThread = new Thread(() =>
            {
                MainForm oForm = new MainForm();
                // The first tick comes after 1.5 s, giving the form time to start before its texts
                // are read.
                System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 1500 };
                oTimer.Tick += (s, e) =>
                {
                    oTimer.Stop();
                    sResult = oForm.Text + "|" + oForm.Controls.Find("statusStrip1", true).OfType<StatusStrip>().Single().Items.Find("toolStripStatusLabel2", false).Single().Text;
                    // Armed before the About click so it fires however the About box is shown.
                    System.Windows.Forms.Timer oAbout = new System.Windows.Forms.Timer { Interval = 500 };
                    oAbout.Tick += (s2, e2) =>
                    {
                        oAbout.Stop();
                        FormAbout oBox = Application.OpenForms.OfType<FormAbout>().Single();
                        sResult += "|" + oBox.Controls.Find("labelProductName", true).Single().Text;
                        oBox.Close();
                        System.Windows.Forms.Timer oClose = new System.Windows.Forms.Timer { Interval = 500 };
                        oClose.Tick += (s3, e3) =>
                        {
                            oClose.Stop();
                            // Zakończ ends Application.Run, after which IsDisposed is read.
                            CUi.Field<ToolStripMenuItem>("ToolStripMenuClose", oForm).PerformClick();
                        };
                        oClose.Start();
                    };
                    oAbout.Start();
                    CUi.Field<ToolStripMenuItem>("AboutToolStripMenuItem", oForm).PerformClick();
                };
                oTimer.Start();
                Application.Run(oForm);
                sResult += "|" + oForm.IsDisposed;
            });
            // Windows Forms needs a single-threaded apartment.
            oThread.SetApartmentState(ApartmentState.STA);
            oThread.Start();
            oThread.Join(60000);
            // Restores the caller's device path.
            Environment.SetEnvironmentVariable("THERMOLOGGER_DEVICE", sDevice);
            // The result is handed back through the domain's data under "result".
            AppDomain.CurrentDomain.SetData("result", sResult);
        }
    }
}
