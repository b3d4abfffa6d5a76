/*
 * Tests the update feature against a local HttpListener that serves the repository's stubs/updates
 * folder and can rewrite the XML description before sending it. Some tests call UpdateXml
 * directly. Others download through FormUpdateDownload on the UI thread. The rest drive the main
 * window's menus through Check, which points the shared Updater at the local server and then puts
 * back its own address. Tests share the running form reached through CUi, the cRejestr auto-update
 * flag and, in one test, the process PATH, and each restores what it changes in a finally block.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TermoLogger.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Serves the files of stubs/updates on 127.0.0.1, like the update server does; oEdit
        /// changes the text of the description.
        /// </summary>
        class CUpdateServer : IDisposable
        {
            /// <summary>
            /// Each server gets its own port, so servers from different tests never share a prefix;
            /// HttpListener requires the trailing slash.
            /// </summary>
            public readonly string sPrefix = "http://127.0.0.1:" + FreePort() + "/";
            public string sXml => sPrefix + "pliki/TempLogger/TempLogger.xml";
            readonly HttpListener oListener = new HttpListener();
            readonly Func<string, string> oEdit;

            public CUpdateServer(Func<string, string> oEdit = null)
            {
                // An identity function stands in for a null edit, so Serve can always call oEdit.
                this.oEdit = oEdit ?? (s => s);
                oListener.Prefixes.Add(sPrefix);
                oListener.Start();
                // A background thread is used so that a GetContext call still waiting doesn't keep
                // the test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                try
                {
                    while (true)
                    {
                        // GetContext blocks until a request arrives; once Dispose closes the
                        // listener it throws, and the empty catch ends the thread.
                        HttpListenerContext oContext = oListener.GetContext();
                        // The request path is appended to stubs/updates, so
                        // /pliki/TempLogger/TempLogger.xml maps to
                        // stubs/updates/pliki/TempLogger/TempLogger.xml.
                        string sFile = CUi.RepoPath("stubs/updates" + oContext.Request.Url.AbsolutePath);
                        if (File.Exists(sFile))
                        {
                            // Only .xml files go through oEdit as UTF-8 text; update files are
                            // sent byte for byte, so their MD5 is unchanged.
                            byte[] aData = sFile.EndsWith(".xml") ? Encoding.UTF8.GetBytes(oEdit(File.ReadAllText(sFile)))
                                : File.ReadAllBytes(sFile);
                            oContext.Response.ContentLength64 = aData.Length;
                            oContext.Response.OutputStream.Write(aData, 0, aData.Length);
                        }
                        else
                            oContext.Response.StatusCode = 404;
                        // Closing sends the response; a missing file goes out as a 404 with no
                        // body.
                        oContext.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }

            public void Dispose()
            {
                oListener.Close();
            }
        }

        /// <summary>
        /// Port 0 lets the system pick an unused loopback port, which is freed again so a caller
        /// can bind it or use it as a port with nothing listening.
        /// </summary>
        static int FreePort()
        {
            TcpListener oTcp = new TcpListener(IPAddress.Loopback, 0);
            oTcp.Start();
            int iPort = ((IPEndPoint)oTcp.LocalEndpoint).Port;
            oTcp.Stop();
            return iPort;
        }

        [Fact]
        public void UpdateXmlReadsTheDescriptionFromTheServer()
        {
            using (CUpdateServer oServer = new CUpdateServer())
            {
                Uri oXml = new Uri(oServer.sXml);
                Assert.True(UpdateXml.ExistsOnServer(oXml));

                UpdateXml oUpdate = UpdateXml.Parse(oXml, "LogSoft");
                Assert.Equal(new Version(1, 1), oUpdate.Version);
                Assert.True(oUpdate.IsNewerThan(new Version(1, 0)));
                Assert.False(oUpdate.IsNewerThan(new Version(1, 1)));

                // A description with no entry for the given appId parses to null instead of
                // throwing.
                Assert.Null(UpdateXml.Parse(oXml, "InnyProgram"));
            }
            // Runs after the server is disposed and targets a fresh port with no listener, so
            // ExistsOnServer must return false rather than throw.
            Assert.False(UpdateXml.ExistsOnServer(new Uri("http://127.0.0.1:" + FreePort() + "/TempLogger.xml")));
        }

        [Fact]
        public void FormUpdateDownloadChecksTheMD5()
        {
            using (CUpdateServer oServer = new CUpdateServer())
            {
                // The url and MD5 come from the stand-in description, so this also checks that
                // its MD5 matches its update file.
                UpdateXml oUpdate = UpdateXml.Parse(new Uri(oServer.sXml), "LogSoft");

                // The digest is upper-cased, so this passes only if the check accepts upper-case
                // hex.
                var oGood = Download(oUpdate.Uri, oUpdate.MD5.ToUpper());
                Assert.Equal(DialogResult.OK, oGood.eResult);
                Assert.Equal(File.ReadAllBytes(CUi.RepoPath("stubs/updates/pliki/TempLogger/" + oUpdate.FileName)),
                    File.ReadAllBytes(oGood.sFile));
                File.Delete(oGood.sFile);

                var oBad = Download(oUpdate.Uri, new string('0', 32));
                // A wrong digest closes the dialog with No and leaves no file at TempFilePath.
                Assert.Equal(DialogResult.No, oBad.eResult);
                Assert.False(File.Exists(oBad.sFile));
            }
        }

        /// <summary>
        /// Shows FormUpdateDownload on the UI thread, as the program does (a modal loop on another
        /// thread upsets the shared window's later dialogs).
        /// </summary>
        static (DialogResult eResult, string sFile) Download(Uri oLocation, string sMD5)
        {
            return CUi.Ui(() =>
            {
                using (FormUpdateDownload oForm = new FormUpdateDownload(oLocation, sMD5, null))
                {
                    // TempFilePath is read before the using block disposes the form.
                    return (oForm.ShowDialog(), oForm.TempFilePath);
                }
            });
        }

        [Fact]
        public void CheckWithoutAnEntryOrServerSaysThereIsNoInformation()
        {
            // Renaming appId leaves the served description with no entry for this program, so it
            // is reported like an unreachable server.
            using (CUpdateServer oServer = new CUpdateServer(s => s.Replace("appId=\"LogSoft\"", "appId=\"InnyProgram\"")))
            {
                Assert.EndsWith("|Brak informacji o aktualizacji!", Check(oServer.sXml));
            }
            Assert.EndsWith("|Brak informacji o aktualizacji!", Check("http://127.0.0.1:" + FreePort() + "/TempLogger.xml"));
        }

        [Fact]
        public void CheckOfTheSameVersionSaysItIsTheNewest()
        {
            // ToString(2) gives major.minor, for example 1.1, which matches the description's
            // version text.
            string sVersion = typeof(MainForm).Assembly.GetName().Version.ToString(2);
            using (CUpdateServer oServer = new CUpdateServer(s => s.Replace("<version>1.1</version>", "<version>" + sVersion + "</version>")))
            {
                Assert.EndsWith("|Masz już najnowszą wersję!", Check(oServer.sXml));
            }
        }

        /// <summary>
        /// "Tak" downloads the update; with no cmd.exe on the PATH the replacing step can't start,
        /// and the program stays open and says so.
        /// </summary>
        [Fact]
        public void UpdateWhoseReplacingStepCannotStartSaysSo()
        {
            string sPath = Environment.GetEnvironmentVariable("PATH");
            // PATH now names a folder that doesn't exist, so cmd.exe can't be found when the
            // update tries to start it.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Path.GetTempPath(), "no-cmd-here"));
            try
            {
                using (CUpdateServer oServer = new CUpdateServer())
                {
                    Assert.Equal("Wystąpił błąd|Wystąpił problem podczas pobierania aktualizacji.\nProszę spróbować ponownie później.",
                        Check(oServer.sXml, f => CUi.Click("buttonYes", f)));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", sPath);
            }
        }

        [Fact]
        public void AutoUpdateMenuTogglesAndIsRemembered()
        {
            ToolStripMenuItem oItem = CUi.Field<ToolStripMenuItem>("AutoUpdatetoolStripMenuItem");
            // Checked is read on the UI thread, like every touch of the menu item.
            bool bBefore = CUi.Ui(() => oItem.Checked);
            CUi.Ui(() => oItem.PerformClick());
            try
            {
                Assert.Equal(!bBefore, CUi.Ui(() => oItem.Checked));
                Assert.Equal(!bBefore, cRejestr.bAutoUpdate);
            }
            finally
            {
                // A second click puts back the starting state even when an assert above fails, so
                // other tests see the user's setting.
                CUi.Ui(() => oItem.PerformClick());
            }
            Assert.Equal(bBefore, CUi.Ui(() => oItem.Checked));
            Assert.Equal(bBefore, cRejestr.bAutoUpdate);
        }

        /// <summary>
        /// Pomoc → Sprawdź dostępne aktualizacje against the description at sXml, with oAccept
        /// answering the offer of a newer version; returns the message box's "caption|text". The
        /// program's own description is reached over https.
        /// </summary>
        static string Check(string sXml, Action<FormUpdateAccept> oAccept = null)
        {
            Updater oUpdater = CUi.Field<Updater>("oUpdater");
            Uri oFixed = oUpdater.UpdateXmlLocation;
            // Confirms that the program's own address uses https before it is replaced for the
            // test.
            Assert.Equal(Uri.UriSchemeHttps, oFixed.Scheme);
            oUpdater.UpdateXmlLocation = new Uri(sXml);
            try
            {
                Action oOpen = () => CUi.Field<ToolStripMenuItem>("UpgradeToolStripMenuItem").PerformClick();
                if (oAccept != null)
                {
                    // When an offer is answered, CUi.Dialog performs the click and oOpen becomes a
                    // no-op, so MessageBoxText only waits for the box that follows.
                    CUi.Dialog(oOpen, oAccept);
                    oOpen = () => { };
                }
                return CUi.MessageBoxText(oOpen);
            }
            finally
            {
                // The fixed address is restored even when the check throws, so later tests and the
                // form keep using the program's own description.
                oUpdater.UpdateXmlLocation = oFixed;
            }
        }
    }
}
