using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TermoLogger.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Serves the files of stubs/updates on 127.0.0.1, like the update server does.
        /// </summary>
        class CUpdateServer : IDisposable
        {
            public readonly string sPrefix = "http://127.0.0.1:" + FreePort() + "/";
            readonly HttpListener oListener = new HttpListener();

            public CUpdateServer()
            {
                oListener.Prefixes.Add(sPrefix);
                oListener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext oContext = oListener.GetContext();
                        string sFile = CUi.RepoPath("stubs/updates" + oContext.Request.Url.AbsolutePath);
                        if (File.Exists(sFile))
                        {
                            byte[] aData = File.ReadAllBytes(sFile);
                            oContext.Response.ContentLength64 = aData.Length;
                            oContext.Response.OutputStream.Write(aData, 0, aData.Length);
                        }
                        else
                            oContext.Response.StatusCode = 404;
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
                Uri oXml = new Uri(oServer.sPrefix + "pliki/TempLogger/TempLogger.xml");
                Assert.True(UpdateXml.ExistsOnServer(oXml));

                UpdateXml oUpdate = UpdateXml.Parse(oXml, "LogSoft");
                Assert.Equal(new Version(1, 1), oUpdate.Version);
                Assert.True(oUpdate.IsNewerThan(new Version(1, 0)));
                Assert.False(oUpdate.IsNewerThan(new Version(1, 1)));

                Assert.Null(UpdateXml.Parse(oXml, "InnyProgram"));
            }
            Assert.False(UpdateXml.ExistsOnServer(new Uri("http://127.0.0.1:" + FreePort() + "/TempLogger.xml")));
        }

        [Fact]
        public void FormUpdateDownloadChecksTheMD5()
        {
            using (CUpdateServer oServer = new CUpdateServer())
            {
                // The url and MD5 come from the stand-in description, so this also checks that
                // its MD5 matches its update file.
                UpdateXml oUpdate = UpdateXml.Parse(new Uri(oServer.sPrefix + "pliki/TempLogger/TempLogger.xml"), "LogSoft");

                using (FormUpdateDownload oForm = new FormUpdateDownload(oUpdate.Uri, oUpdate.MD5.ToUpper(), null))
                {
                    Assert.Equal(DialogResult.OK, oForm.ShowDialog());
                    Assert.Equal(File.ReadAllBytes(CUi.RepoPath("stubs/updates/pliki/TempLogger/" + oUpdate.FileName)),
                        File.ReadAllBytes(oForm.TempFilePath));
                    File.Delete(oForm.TempFilePath);
                }

                using (FormUpdateDownload oForm = new FormUpdateDownload(oUpdate.Uri, new string('0', 32), null))
                {
                    Assert.Equal(DialogResult.No, oForm.ShowDialog());
                    File.Delete(oForm.TempFilePath);
                }
            }
        }
    }
}
