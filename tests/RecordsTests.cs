/*
 * Drives the Wyniki tab's records jobs through MainForm against a logger whose image is the sample
 * file with its records replaced, then checks what comes out: grid rows, chart points, txt text
 * and PDF page text. Records and WithRecords build the image, Click and WaitForEnd start and
 * finish a read, and OpenSave, Save and FileDialog carry a save through FormSave and the system
 * file dialog. PdfPages turns a written PDF back into words, and AssertPdf and Row compare those
 * words with the expected header and table. Every control is reached on the UI thread through CUi.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using Xunit;
using ZedGraph;

namespace TermoLogger.Tests
{
    /// <summary>
    /// The records jobs of the Wyniki tab through MainForm and the logger stand-in: reading them
    /// into the grid, the chart, saving them as txt and PDF; and the PDF table of cMigraDoc.
    /// </summary>
    public class RecordsTests
    {
        static readonly DateTime oStart = new DateTime(2024, 3, 1, 8, 0, 0);

        /// <summary>
        /// The sample's records "temperature humidity" and iMore more: record k = 41, 42, ... has
        /// temperature k/10 and humidity 50.
        /// </summary>
        static List<float[]> Records(int iMore = 0)
        {
            string sImage = File.ReadAllText(CUi.RepoPath("stubs/HidSharp/logger.txt"));
            // Skips the nine characters of the "\nrecords:" marker and parses each following line
            // as invariant floats; RemoveEmptyEntries drops the empty piece left by the marker's
            // own line end. The sample holds 40 records, so Records(60) gives the 100 that the
            // status texts count.
            List<float[]> oRecords = sImage.Substring(sImage.IndexOf("\nrecords:") + 9)
                .Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Split(' ').Select(x => Single.Parse(x, CultureInfo.InvariantCulture)).ToArray()).ToList();
            // Record 41 becomes {4.1, 50}, record 100 becomes {10.0, 50}.
            for (int k = 41; k < 41 + iMore; k++)
                oRecords.Add(new[] { k / 10f, 50f });
            return oRecords;
        }

        static string WithRecords(string sImage, List<float[]> oRecords)
        {
            // Keeps the image up to and including the marker and writes each record as two
            // invariant "0.0" numbers, so anything after the records section is dropped. An empty
            // list leaves only the marker and a line break.
            return sImage.Substring(0, sImage.IndexOf("\nrecords:") + 9) + "\n" + String.Join("\n", oRecords.Select(r =>
                r[0].ToString("0.0", CultureInfo.InvariantCulture) + " " + r[1].ToString("0.0", CultureInfo.InvariantCulture)));
        }

        static void Click(string sButton)
        {
            // The tab is selected first because PerformClick does nothing on a control that cannot
            // be selected, and buttons on a hidden tab page are not visible.
            CUi.Ui(() =>
            {
                CUi.Find<TabControl>("tabPages").SelectedTab = CUi.Find<TabPage>("tabPageResults");
                CUi.Find<Button>(sButton).PerformClick();
            });
        }

        static void WaitForEnd()
        {
            // Polls until the status label reports the read as finished.
            CUi.WaitFor(() => CUi.Find<Control>("labelLogStatus").Text.StartsWith("Odczyt danych zakończony"), "read finished");
        }

        /// <summary>
        /// Formats in the current culture, as the grid, chart and files do, whereas Records parses
        /// in the invariant one.
        /// </summary>
        static string F(float f)
        {
            return f.ToString("0.0");
        }

        [Fact]
        public void ReadListsTheRecordsAndStopAndResumeGoOnFromTheNext()
        {
            List<float[]> oRecords = Records(60);
            CUi.Connect(s => WithRecords(s, oRecords));
            int iReplies = 0;
            // Counts the replies to read requests so the test can stop the read right after the
            // first one.
            GM.delegatetReadLogsOk delCount = o => iReplies++;
            GM.delReadLogsOk += delCount;
            try
            {
                Click("buttonStart");
                // Stopped once the first block (63 records) is in; the reply to the request sent
                // after it comes after the stop and is left out
                CUi.WaitFor(() =>
                {
                    if (iReplies == 0)
                        return false;
                    // Stop is clicked inside the poll as soon as the first reply is seen, so no
                    // later block gets in first.
                    CUi.Find<Button>("buttonStop").PerformClick();
                    return true;
                }, "first block");
                // The second reply answers the request sent before the stop; the status and the 63
                // grid rows show its records were not added.
                CUi.WaitFor(() => iReplies == 2, "reply after the stop");
                Assert.Equal("Odczyt danych przerwany" + Environment.NewLine + Environment.NewLine + "Pobrano: 63/100 logów",
                    CUi.Text("labelLogStatus"));
                Assert.Equal(63, CUi.Ui(() => CUi.Find<DataGridView>("dataGridViewData").Rows.Count));

                Click("buttonResume");
                WaitForEnd();
            }
            finally
            {
                // Unsubscribed in finally so later tests' reads do not run this counter.
                GM.delReadLogsOk -= delCount;
            }

            Assert.EndsWith("Pobrano: 100/100 logów", CUi.Text("labelLogStatus"));
            string[] oRows = CUi.Ui(() => CUi.Find<DataGridView>("dataGridViewData").Rows.Cast<DataGridViewRow>()
                .Select(r => String.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToArray());
            // Row i is one minute after the start per record: record 41 is shown at the start plus
            // 40 minutes as 4.1°C and 50.0% in a culture with a decimal point.
            Assert.Equal(oRecords.Select((r, i) => (i + 1) + "|" + oStart.AddMinutes(i).ToShortDateString() + "|"
                + oStart.AddMinutes(i).ToLongTimeString() + "|" + F(r[0]) + "°C|" + F(r[1]) + "%"), oRows);

            CUi.Unplug();
            // With the logger unplugged, starting a read shows an error box, returned as
            // caption|text.
            Assert.Equal("Błąd!|Logger nie jest podłączony", CUi.MessageBoxText(() => LogsManager.StartReadLogs()));
        }

        [Fact]
        public void ChartDrawsTheRecordsAndFollowsTheRead()
        {
            List<float[]> oRecords = Records(60);
            CUi.Connect(s => WithRecords(s, oRecords));
            Click("buttonStart");
            // Opened after the first block, while the rest is still being read
            int iAtOpen = 0;
            CUi.WaitFor(() =>
            {
                // The chart button turns on only once the first block is read; the count taken
                // here proves the chart opened while the read was still going.
                if (!CUi.Find<Button>("buttonChart").Enabled)
                    return false;
                iAtOpen = LogsManager.oFile.iLogsCount;
                CUi.Find<Button>("buttonChart").PerformClick();
                return true;
            }, "first block");
            WaitForEnd();
            Assert.Equal(63, iAtOpen);

            CUi.Ui(() =>
            {
                FormChart oChart = Application.OpenForms.OfType<FormChart>().Single();
                CurveList oCurves = CUi.Field<ZedGraphControl>("zedGraphControl1", oChart).GraphPane.CurveList;
                Assert.Equal(new[] { "Temperatura", "Wilgotność" }, oCurves.Select(c => c.Label.Text));
                Assert.True(oCurves[1].IsY2Axis);
                // Once the read ends, the open chart holds all 100 points, with X as the XDate of
                // each record's time and humidity on the Y2 axis.
                Assert.Equal(oRecords.Select((r, i) => new XDate(oStart.AddMinutes(i)).XLDate + " " + F(r[0]) + " " + F(r[1])),
                    Enumerable.Range(0, oCurves[0].Points.Count).Select(i =>
                        oCurves[0].Points[i].X + " " + F((float)oCurves[0].Points[i].Y) + " " + F((float)oCurves[1].Points[i].Y)));
                oChart.Close();
            });
        }

        [Fact]
        public void WithNoRecordsChartAndSaveSayThereIsNothing()
        {
            CUi.Connect(s => WithRecords(s, new List<float[]>()));
            Click("buttonStart");
            WaitForEnd();

            // Both buttons are off with no records; the chart is asked for directly and the save
            // button turned on to reach MainForm's own check
            Assert.Equal("Uwaga!|Brak danych do wyświetlenia", CUi.MessageBoxText(() => LogsManager.ShowChart()));
            Assert.Equal("Uwaga!|Brak danych do zapisania", CUi.MessageBoxText(() =>
            {
                CUi.Find<Button>("buttonSave").Enabled = true;
                CUi.Find<Button>("buttonSave").PerformClick();
            }));
            // Runs RefreshStatus on the UI thread after the save button was forced on above.
            CUi.Ui(LogsManager.RefreshStatus);
        }

        /// <summary>
        /// Handles the file dialog that oOpen shows (Mono's is a "DialogForm" whose owner is the
        /// SaveFileDialog): returns the name it offered and accepts sPath, or cancels when sPath
        /// is null.
        /// </summary>
        static string FileDialog(Action oOpen, string sPath)
        {
            string sOffered = null;
            CUi.Dialog<Form>(oOpen, oDialog =>
            {
                // The dialog form's private "owner" field holds the SaveFileDialog, and
                // FileDialog's private fields hold its name box and buttons.
                object oFileDialog = oDialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oDialog);
                Func<string, object> delField = s => typeof(FileDialog).GetField(s, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oFileDialog);
                ComboBox oName = (ComboBox)delField("fileNameComboBox");
                // The offered name is read before sPath overwrites it.
                sOffered = oName.Text;
                oName.Text = sPath;
                ((Button)delField(sPath == null ? "cancelButton" : "openSaveButton")).PerformClick();
            }, "DialogForm");
            return sOffered;
        }

        static FormSave OpenSave(Action<FormSave> oUse)
        {
            // Clicks Save on the Wyniki tab and hands the FormSave that opens to oUse before
            // returning it.
            return CUi.Dialog<FormSave>(() => Click("buttonSave"), oUse);
        }

        static string Save(FormSave oSave, string sPath)
        {
            // Clicking FormSave's own Save opens the file dialog; once that is accepted, FormSave
            // hiding marks the file as written.
            string sOffered = FileDialog(() => CUi.Click("buttonSave", oSave), sPath);
            CUi.WaitFor(() => !oSave.Visible, "saved");
            return sOffered;
        }

        /// <summary>
        /// The text of each page of a PDF written with Unicode fonts, one word a Tj, the glyphs
        /// mapped back through the fonts' ToUnicode maps.
        /// </summary>
        static string[] PdfPages(string sPath)
        {
            List<string> oPages = new List<string>();
            foreach (PdfPage oPage in PdfReader.Open(sPath, PdfDocumentOpenMode.ReadOnly).Pages)
            {
                PdfDictionary oFonts = oPage.Elements.GetDictionary("/Resources").Elements.GetDictionary("/Font");
                Dictionary<string, char> oMap = null;
                List<string> oWords = new List<string>();
                // Walks the page content in order: a "Tf" match switches the current font, and a
                // "<hex> Tj" match is one word. This relies on every Tj coming after a Tf.
                foreach (Match oMatch in Regex.Matches(Encoding.ASCII.GetString(oPage.Contents.CreateSingleContent().Stream.UnfilteredValue),
                    @"(/\w+) [\d.]+ Tf|<(\w+)> Tj"))
                {
                    string sGlyphs = oMatch.Groups[2].Value;
                    if (oMatch.Groups[1].Success)
                        oMap = Regex.Matches(Encoding.ASCII.GetString(oFonts.Elements.GetDictionary(oMatch.Groups[1].Value).Elements.GetDictionary("/ToUnicode").Stream.UnfilteredValue),
                            @"<(\w{4})><\1><(\w{4})>").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => (char)Convert.ToInt32(m.Groups[2].Value, 16));
                    else
                        oWords.Add(new string(Enumerable.Range(0, sGlyphs.Length / 4).Select(i => oMap[sGlyphs.Substring(4 * i, 4)]).ToArray()));
                }
                oPages.Add(String.Join(" ", oWords));
            }
            return oPages.ToArray();
        }

        /// <summary>
        /// Each of the iPages pages has the header and footer texts sHeader, its page number and the
        /// table's heading row, and the table rows follow them in order.
        /// </summary>
        static void AssertPdf(string sPath, int iPages, string sHeader, IEnumerable<string> oRows)
        {
            string[] oPages = PdfPages(sPath);
            Assert.Equal(iPages, oPages.Length);
            // Each page must start with the header text, "Strona i / n" and the heading row ending
            // in a space; for page 1 of 2 that is "... Strona 1 / 2 Lp. Data ...".
            string[] oHeads = oPages.Select((p, i) => sHeader + " Strona " + (i + 1) + " / " + iPages + " Lp. Data Temperatura Wilgotność ").ToArray();
            Assert.All(oPages.Zip(oHeads, (p, h) => new { p, h }), o => Assert.StartsWith(o.h, o.p));
            // What follows the heads on all pages, joined, must equal the rows in order, so a page
            // break may fall anywhere between rows.
            Assert.Equal(String.Join(" ", oRows), String.Join(" ", oPages.Select((p, i) => p.Substring(oHeads[i].Length))));
        }

        static string Row(int k, float[] r)
        {
            // k is 1-based: Row(41, r) is "41", the start plus 40 minutes, then "4.1 50.0".
            return k + " " + oStart.AddMinutes(k - 1) + " " + F(r[0]) + " " + F(r[1]);
        }

        [Fact]
        public void SaveWritesTxtAndPdfAndRemembersTheChoices()
        {
            List<float[]> oRecords = Records(60);
            CUi.Connect(s => WithRecords(s, oRecords));
            Click("buttonStart");
            WaitForEnd();
            string sDir = Path.Combine(Path.GetTempPath(), "thermologger-records-" + Guid.NewGuid());
            Directory.CreateDirectory(sDir);

            FormSave oSave = OpenSave(f =>
            {
                CUi.Find<RadioButton>("radioButtonFileTxt", f).Checked = true;
                // Turns on every name part and every header field so the txt shows them all.
                foreach (string s in new[] { "FileName", "FileSerial", "FileDate", "Header", "Name", "Serial", "Date", "Period", "SaveDate", "UserName", "Footer" })
                    CUi.Find<CheckBox>("checkBox" + s, f).Checked = true;
                CUi.Find<TextBox>("textBoxHeader", f).Lines = new[] { "N1", "N2", "N3", "N4", "N5" };
                CUi.Find<TextBox>("textBoxFooter", f).Lines = new[] { "S1", "S2", "S3", "S4", "S5" };
            });
            // The offered name joins the logger's name, serial and start time.
            Assert.Equal("Magazyn 1 00A1B2C3 2024-03-01 8.00.00.txt", Save(oSave, Path.Combine(sDir, "a.txt")));

            // Stop is the start plus 99 minutes, the time of the hundredth record; the period
            // reads 0d:0h:1m:0s.
            string sHeader = "Nazwa:\t\tMagazyn 1|Numer seryjny:\t00A1B2C3|Start:\t\t" + oStart + "\tStop: \t" + oStart.AddMinutes(99)
                + "|Okres:\t\t0d:0h:1m:0s|Data zapisu:\t";
            string sTxt = String.Join("|", File.ReadAllLines(Path.Combine(sDir, "a.txt")));
            // The text runs up to "Data zapisu:" and is checked only to there and from the user
            // name on, since the save time changes from run to run.
            Assert.StartsWith(sHeader, sTxt);
            // Of the five header and footer lines only four are kept. Table columns are padded to
            // 8, 12, 12, 12 and 12 characters, with two spaces before the temperature.
            Assert.EndsWith("|Użytkownik:\t" + Environment.UserName + "||N1|N2|N3|N4|||"
                + "Lp:      Data:        Czas:         Temperatura: Wilgotność: |"
                + String.Join("|", oRecords.Select((r, i) => String.Format("{0,-8} {1,-12} {2,-12}  {3,-12} {4,-12}", i + 1,
                    oStart.AddMinutes(i).ToShortDateString(), oStart.AddMinutes(i).ToLongTimeString(), F(r[0]), F(r[1]))))
                + "||S1|S2|S3|S4|", sTxt);

            // Opened again it shows the last choices (the texts cut to four lines); then a PDF
            // named after the logger only, without the time of saving
            oSave = OpenSave(f =>
            {
                Assert.True(CUi.Find<RadioButton>("radioButtonFileTxt", f).Checked);
                Assert.Equal(new[] { "N1", "N2", "N3", "N4" }, CUi.Find<TextBox>("textBoxHeader", f).Lines);
                Assert.Equal(new[] { "S1", "S2", "S3", "S4" }, CUi.Find<TextBox>("textBoxFooter", f).Lines);
                CUi.Find<RadioButton>("radioButtonFilePdf", f).Checked = true;
                CUi.Find<CheckBox>("checkBoxFileSerial", f).Checked = false;
                CUi.Find<CheckBox>("checkBoxFileDate", f).Checked = false;
                CUi.Find<CheckBox>("checkBoxSaveDate", f).Checked = false;
            });
            // With serial and date left out of the name, only the logger name is offered.
            Assert.Equal("Magazyn 1.pdf", Save(oSave, Path.Combine(sDir, "a.pdf")));

            // The PDF header has no save date because that box was cleared, and the 100 rows fill
            // two pages.
            AssertPdf(Path.Combine(sDir, "a.pdf"), 2, "Nazwa: Magazyn 1 Numer seryjny: 00A1B2C3 Start: " + oStart + " Stop: " + oStart.AddMinutes(99)
                + " Okres: 0d:0h:1m:0s Użytkownik: " + Environment.UserName + " N1 N2 N3 N4 S1 S2 S3 S4", oRecords.Select((r, i) => Row(i + 1, r)));
            Directory.Delete(sDir, true);
        }

        [Fact]
        public void SaveAsksToRemoveCharactersAFileNameCannotHold()
        {
            // A "/" in the logger's name is a character a file name cannot hold.
            CUi.Connect(s => s.Replace("name = Magazyn 1", "name = Magazyn/1"));
            Click("buttonStart");
            WaitForEnd();
            FormSave oSave = OpenSave(f =>
            {
                CUi.Find<RadioButton>("radioButtonFilePdf", f).Checked = true;
                CUi.Find<CheckBox>("checkBoxFileName", f).Checked = true;
                CUi.Find<CheckBox>("checkBoxFileSerial", f).Checked = false;
                CUi.Find<CheckBox>("checkBoxFileDate", f).Checked = false;
            });

            string sAsked = null;
            CUi.Dialog<Form>(() => CUi.Click("buttonSave", oSave), oBox =>
            {
                // The message box form keeps its text and buttons in the private fields
                // msgbox_text and buttons.
                sAsked = (string)oBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oBox);
                // Tak (Yes) is the first of its buttons
                ((Button[])oBox.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oBox))[0].PerformClick();
            }, "MessageBoxForm");
            Assert.Equal("W nazwie pliku znajduje się niedozwolone znaki" + Environment.NewLine + "Czy mogę je skasować?", sAsked);
            // After Yes, the file dialog is already open and offers the name without the "/";
            // passing null cancels it.
            Assert.Equal("Magazyn1.pdf", FileDialog(() => { }, null));
            // FormSave is cancelled so no file is written.
            CUi.Ui(() => CUi.Click("buttonCancel", oSave));
        }

        [Fact]
        public void MigraDocRendersARangeOfRecordsToPdf()
        {
            List<float[]> oRecords = Records(60);
            // The record period is one minute, so record k's time is the start plus k-1 minutes.
            LoggerFile oFile = new LoggerFile("Magazyn 1", "0201", "00A1B2C3", oStart, TimeSpan.FromMinutes(1), 28f, 15f, true, 70f, 30f);
            foreach (float[] r in oRecords)
                oFile.Add_Temp_Hum(r[0], r[1]);
            string sPath = Path.Combine(Path.GetTempPath(), "thermologger-migradoc-" + Guid.NewGuid() + ".pdf");

            // Records 11-90, a six-line header text cut to four
            CUi.Ui(() =>
            {
                // Indices 10 to 89 take records 11 to 90, 80 rows, matching Skip(10).Take(80)
                // below.
                MigraDocCore.DocumentObjectModel.Document oDocument = cMigraDoc.GenerateTableDocument(oFile, 10, 89,
                    new[] { "N1", "N2", "N3", "N4", "N5", "N6" }, true, true, true, true, true, false, false, new[] { "S1" }, true);
                PdfDocumentRenderer oRenderer = new PdfDocumentRenderer(true) { Document = oDocument };
                oRenderer.DocumentRenderer = cMigraDoc.Renderuj(CUi.Form, oDocument);
                oRenderer.RenderDocument();
                oRenderer.Save(sPath);
                // No wait form may be left visible once rendering ends.
                Assert.False(Application.OpenForms.OfType<FormWait>().Any(f => f.Visible));
            });

            AssertPdf(sPath, 2, "Nazwa: Magazyn 1 Numer seryjny: 00A1B2C3 Start: " + oStart + " Stop: " + oStart.AddMinutes(99)
                + " Okres: 0d:0h:1m:0s N1 N2 N3 N4 S1", oRecords.Select((r, i) => Row(i + 1, r)).Skip(10).Take(80));
            File.Delete(sPath);
        }

        [Fact]
        public void TestButtonFillsTheGridWithGeneratedRecords()
        {
            Log[] oLogs = CUi.Ui(() =>
            {
                Button oTest = CUi.Find<Button>("buttonTest");
                // The test button is normally hidden, and PerformClick ignores a control that is
                // not visible, so it is shown only for the click.
                oTest.Visible = true;
                Click("buttonTest");
                oTest.Visible = false;
                // Each grid row is bound to a Log, which carries the generated values.
                return CUi.Find<DataGridView>("dataGridViewData").Rows.Cast<DataGridViewRow>().Select(r => (Log)r.DataBoundItem).ToArray();
            });

            Assert.Equal(Enumerable.Range(1, 200), oLogs.Select(l => l.Lp));
            // The 200 logs lie ten seconds apart: Lp 3 is 20 seconds after Lp 1.
            Assert.All(oLogs, l => Assert.Equal(oLogs[0].oDateTime.AddSeconds(10 * (l.Lp - 1)), l.oDateTime));
            // Temperatures stay within -1 to 49.9 and humidities within 50 to 89.9.
            Assert.All(oLogs, l => Assert.InRange(l.fTemp.Value, -1f, 49.9f));
            Assert.All(oLogs, l => Assert.InRange(l.fHum.Value, 50f, 89.9f));
        }
    }
}
