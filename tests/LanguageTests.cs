/*
 * Checks the Polish/English switch end to end on the shared main window, on a fresh start in
 * another application domain, and on the save dialog and the text file it writes. Each test picks
 * a language by clicking a Język item through Choose. Each test clicks Polish again in its finally
 * block, so later tests find the window and the registry in Polish. Texts walks the whole control
 * tree and serves both to snapshot the Polish window and to prove that no shown text can still be
 * translated. StatusText and Handler reach the status label and private click handlers by name and
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TermoLogger.Tests
{
    /// <summary>
    /// The Polish/English switch of Język and the Lang table behind it.
    /// </summary>
    public class LanguageTests
    {
        [Fact]
        public void EnglishTurnsTheWindowToEnglishAndPolishTurnsItBack()
        {
            // Connects first so the status strip shows the connected text that the English assert
            // expects.
            CUi.Connect();
            // A separator heads the Plik menu; the items after it are translated all the same.
            ToolStripSeparator oSeparator = new ToolStripSeparator();
            // Inserted at index 0, so it becomes the first item of Plik. The finally block removes
            // it again so other tests see the menu unchanged.
            CUi.Ui(() => CUi.Field<ToolStripMenuItem>("toolStripMenuPlik").DropDownItems.Insert(0, oSeparator));
            try
            {
                // This snapshot is compared item by item after switching back, so Texts must visit
                // controls in the same order each time.
                List<string> oPolish = CUi.Ui(() => Texts(CUi.Form));
                Choose("angielskiToolStripMenuItem");

                CUi.Ui(() =>
                {
                    Assert.Equal("File|Language|Measurements|Temperature|Lower threshold:|Save results|Lp|Date|Time|Temperature|Humidity",
                        string.Join("|", CUi.Field<ToolStripMenuItem>("toolStripMenuPlik").Text,
                            CUi.Field<ToolStripMenuItem>("ToolStripMenuItemLanguage").Text,
                            CUi.Find<Control>("tabPagePomiary").Text, CUi.Find<Control>("groupBoxExTemp").Text,
                            CUi.Find<Control>("labelTempMin2").Text, CUi.Find<Control>("buttonSave").Text,
                            string.Join("|", CUi.Find<DataGridView>("dataGridViewData").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText))));
                    // Newlines are turned into CRLF so the expected string holds whatever
                    // Environment.NewLine is.
                    Assert.Equal("Recording stopped\r\n\r\nStart from the computer with the button Start|Start|USB interface connected",
                        string.Join("|", CUi.Find<Control>("labelStatus2").Text.Replace(Environment.NewLine, "\r\n"),
                            CUi.Find<Control>("buttonRegister").Text, StatusText(CUi.Form)));
                    Assert.True(CUi.Field<ToolStripMenuItem>("angielskiToolStripMenuItem").Checked);
                    Assert.False(CUi.Field<ToolStripMenuItem>("polskiToolStripMenuItem").Checked);
                    // If translating a shown text to English would still change it, that text was
                    // left untranslated, and the test fails.
                    Assert.DoesNotContain(Texts(CUi.Form), s => Translate.TranslateText(s, Translate.eLanguages.English) != s);
                });

                Choose("polskiToolStripMenuItem");
                CUi.Ui(() =>
                {
                    // Switching back must give exactly the Polish texts in the same order, the
                    // separator's text included.
                    Assert.Equal(oPolish, Texts(CUi.Form));
                    Assert.True(CUi.Field<ToolStripMenuItem>("polskiToolStripMenuItem").Checked);
                    Assert.False(CUi.Field<ToolStripMenuItem>("angielskiToolStripMenuItem").Checked);
                });
            }
            finally
            {
                // Runs even when an assert failed, so the language choice saved in the registry
                // stays Polish for the next start and the next test.
                Choose("polskiToolStripMenuItem");
                CUi.Ui(() => CUi.Field<ToolStripMenuItem>("toolStripMenuPlik").DropDownItems.Remove(oSeparator));
            }
        }

        /// <summary>
        /// The next start runs in a fresh application domain, so the shared window stays open.
        /// </summary>
        [Fact]
        public void TheNextStartOpensInTheLanguageChosenLast()
        {
            try
            {
                Choose("angielskiToolStripMenuItem");

                // The joined value is the new window's Plik text, Pomiary tab text, status text
                // and whether its English item is checked, so all four must come from the last
                // choice.
                Assert.Equal("File|Measurements|USB interface not connected|True", CUi.InFreshDomain(RunStart));
            }
            finally
            {
                Choose("polskiToolStripMenuItem");
            }
        }

        [Fact]
        public void MessagesAndFilesFollowTheLanguage()
        {
            // The shared LogsManager.oFile is replaced twice below, so it is kept here and
            // restored in finally.
            LoggerFile oKept = LogsManager.oFile;
            // A GUID in the name keeps parallel or repeated runs from sharing a file. The file is
            // deleted in finally.
            string sPath = Path.Combine(Path.GetTempPath(), "thermologger-language-" + Guid.NewGuid() + ".txt");
            try
            {
                Choose("angielskiToolStripMenuItem");

                LogsManager.oFile = null;
                // With no file the save handler only shows a message box. Its two texts, joined by
                // |, must be English.
                Assert.Equal("Warning!|No data to save", CUi.MessageBoxText(() => Handler(CUi.Form, "buttonSave_Click")));

                // A file holding one reading makes the save handler open FormSave instead of the
                // warning.
                LogsManager.oFile = new LoggerFile("Magazyn 1", "0201", "00A1B2C3", new DateTime(2024, 3, 1, 8, 0, 0),
                    TimeSpan.FromMinutes(1), 28f, 15f, true, 70f, 30f);
                LogsManager.oFile.Add_Temp_Hum(20f, 45f);
                CUi.Dialog<FormSave>(() => Handler(CUi.Form, "buttonSave_Click"), oSave =>
                {
                    Assert.Equal("Save to file|File name|Header|Save|Cancel", string.Join("|", oSave.Text,
                        CUi.Find<Control>("groupBoxExName", oSave).Text, CUi.Find<Control>("groupBoxEx1", oSave).Text,
                        CUi.Find<Control>("buttonSave", oSave).Text, CUi.Find<Control>("buttonCancel", oSave).Text));
                    // GenerateTxt is private, so reflection calls it with the temp path, and the
                    // file is written without any file dialog.
                    typeof(FormSave).GetMethod("GenerateTxt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oSave, new object[] { sPath });
                    oSave.Close();
                });

                string sText = File.ReadAllText(sPath);
                Assert.Contains("Name:\t\tMagazyn 1", sText);
                Assert.Contains("Serial number:\t00A1B2C3", sText);
                // The one-minute period given to the file above is written as 0d:0h:1m:0s.
                Assert.Contains("Period:\t\t0d:0h:1m:0s", sText);
                // Each " +" accepts any run of spaces between the column titles, so only their
                // order and wording are checked.
                Assert.Matches(@"No: +Date: +Time: +Temperature: +Humidity:", sText);
            }
            finally
            {
                LogsManager.oFile = oKept;
                File.Delete(sPath);
                Choose("polskiToolStripMenuItem");
            }
        }

        /// <summary>
        /// Builds a new MainForm on its own STA thread, because Windows Forms controls need a
        /// single-threaded apartment. It joins the four values with | and disposes the form. It
        /// waits at most 60 seconds; if the thread has not finished by then, sResult is still
        /// empty.
        /// </summary>
        static void RunStart()
        {
            string sResult = "";
            Thread oThread = new Thread(() =>
            {
                MainForm oForm = new MainForm();
                sResult = CUi.Field<ToolStripMenuItem>("toolStripMenuPlik", oForm).Text + "|"
                    + oForm.Controls.Find("tabPagePomiary", true).Single().Text + "|" + StatusText(oForm) + "|"
                    + CUi.Field<ToolStripMenuItem>("angielskiToolStripMenuItem", oForm).Checked;
                oForm.Dispose();
            });
            oThread.SetApartmentState(ApartmentState.STA);
            oThread.Start();
            oThread.Join(60000);
            // Stores the result in this domain's data under "result", where it can be read once
            // RunStart has finished.
            AppDomain.CurrentDomain.SetData("result", sResult);
        }

        /// <summary>
        /// Clicks a Język item. Mono writes its registry to disk a few seconds late, and a start
        /// in another application domain reads the disk, so the choice is flushed at once.
        /// </summary>
        static void Choose(string sItem)
        {
            CUi.Ui(() => CUi.Field<ToolStripMenuItem>(sItem).PerformClick());
            // The key is opened writable; it must already exist, because OpenSubKey returns null
            // for a missing key.
            Registry.CurrentUser.OpenSubKey(@"Software\TempLogger", true).Flush();
        }

        static void Handler(Form oForm, string sMethod)
        {
            // Handlers are private instance methods taking a sender and EventArgs; they are called
            // with a null sender.
            oForm.GetType().GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(oForm, new object[] { null, EventArgs.Empty });
        }

        static string StatusText(MainForm oForm)
        {
            // Searches nested controls for the strip and then its direct items; Single throws
            // unless exactly one match is found each time.
            return oForm.Controls.Find("statusStrip1", true).OfType<StatusStrip>().Single().Items.Find("toolStripStatusLabel2", false).Single().Text;
        }

        /// <summary>
        /// Every text the window shows apart from the values in its text boxes: controls, menus,
        /// status strip and grid column titles.
        /// </summary>
        static List<string> Texts(MainForm oForm)
        {
            List<string> oTexts = new List<string>();
            // Both lambdas are declared null first so that each can call itself, and oControl can
            // call oItem. The walk is depth first: a parent's text comes before its children's,
            // and drop-down items follow their menu item.
            Action<Control> oControl = null;
            Action<ToolStripItem> oItem = null;
            oItem = i =>
            {
                oTexts.Add(i.Text);
                if (i is ToolStripMenuItem)
                    foreach (ToolStripItem oSub in ((ToolStripMenuItem)i).DropDownItems)
                        oItem(oSub);
            };
            oControl = c =>
            {
                if (!(c is TextBox))
                    oTexts.Add(c.Text);
                if (c is ToolStrip)
                    foreach (ToolStripItem i in ((ToolStrip)c).Items)
                        oItem(i);
                if (c is DataGridView)
                    oTexts.AddRange(((DataGridView)c).Columns.Cast<DataGridViewColumn>().Select(k => k.HeaderText));
                foreach (Control oChild in c.Controls)
                    oControl(oChild);
            };
            oControl(oForm);
            return oTexts;
        }
    }
}
