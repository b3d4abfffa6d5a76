/*
 * Builds and renders a MigraDoc table report of a LoggerFile's records, showing a shared wait
 * window while rendering. GenerateTableDocument assembles the header text from GenerateHeader, one
 * table row per record in the chosen range, and a footer with page numbers. It sizes the top and
 * bottom margins by measuring those texts on a scratch PdfSharp page. Renderuj shows the wait
 * window centered on a form, prepares the document with PrepareDocumentProgress attached, hides
 * the window and returns the prepared renderer. The wait window is created once in the static
 * constructor and reused for every call.
 */
using System;
using System.Linq;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel;
using PdfSharpCore.Pdf;
using PdfSharpCore.Drawing;
using System.Windows.Forms;
using System.Drawing;
namespace TermoLogger
{
    static class cMigraDoc
    {
        public static Document oMigraDocDocument = null;
        public static MigraDocCore.Rendering.DocumentRenderer oDocRenderer = null;
        static FormWait oFormWait;
        /// <summary>
        /// -1 is never a real percentage, so the first progress event always refreshes the wait
        /// window.
        /// </summary>
        static int iLastPercent = -1;
        /// <summary>
        /// Limit on the custom header and footer lines passed to RemoveLines.
        /// </summary>
        const int MAX_LINES = 4;

        const string sWaitText = "Czekaj. Trwa przetwarzanie danych";

        static cMigraDoc()
        {
            oFormWait = new FormWait();
        }

        public static void PrepareDocumentProgress(
            object sender,
            MigraDocCore.Rendering.DocumentRenderer.PrepareDocumentProgressEventArgs e)
        {
            // Integer percentage: for example, Value 3 of Maximum 8 gives 37. Refreshing only when
            // it changes keeps repaints to about one per percent.
            int percent = e.Value * 100 / e.Maximum;
            if (percent != iLastPercent)
            {
                iLastPercent = percent;

                // The label gets the same translated text each time, and Refresh repaints the
                // window at once.
                oFormWait.label1.Text = Tr(sWaitText);
                oFormWait.Refresh();
            }
        }

        public static void ShowFormWait(Form oForm)
        {
            oFormWait.StartPosition = FormStartPosition.Manual;
            // Centers the wait window on oForm. For example, Left 100, Width 800 and a wait width
            // of 300 give 100 + 400 - 150 = 350.
            oFormWait.Location = new Point(oForm.Left + (oForm.Width / 2) - (oFormWait.Width / 2), oForm.Top + (oForm.Height / 2) - (oFormWait.Height / 2));
            oFormWait.Show(oForm);
        }

        public static void CloseFormWait()
        {
            oFormWait.Hide();
        }

        /// <summary>
        /// Blocks while the renderer prepares the document; the returned renderer is ready for
        /// output.
        /// </summary>
        public static MigraDocCore.Rendering.DocumentRenderer Renderuj(Form oForm, MigraDocCore.DocumentObjectModel.Document oMigraDocument)
        {
            ShowFormWait(oForm);
            MigraDocCore.Rendering.DocumentRenderer docRenderer = new MigraDocCore.Rendering.DocumentRenderer(oMigraDocument);
            docRenderer.PrepareDocumentProgress += PrepareDocumentProgress;
            docRenderer.PrepareDocument();
            CloseFormWait();
            return docRenderer;
        }





        public static Document GenerateTableDocument(
            LoggerFile oLoggerFile,
            int iRecordMin,
            int iRecordMax,
            string[] oHeader,
            bool bHeader,
            bool bName,
            bool bSerial,
            bool bDate,
            bool bPeriod,
            bool bSaveDate,
            bool bUserName,
            string[] oFooter,
            bool bFooter)
        {
            Document oMigraDocument = new Document();
            Section section = oMigraDocument.AddSection();

            // The header text goes into the primary page header in a 10-point "Fixedys" font with
            // a bottom rule.
            string sHeader = GenerateHeader(oLoggerFile, oHeader, bHeader, bName, bSerial, bDate, bPeriod, bSaveDate, bUserName);

            Paragraph paragraphHeader = section.Headers.Primary.AddParagraph();
            paragraphHeader.Format.Font.Name = "Fixedys";
            paragraphHeader.Format.Font.Size = 10;
            paragraphHeader.Format.Alignment = ParagraphAlignment.Left;
            paragraphHeader.Format.Borders.Bottom.Width = 0.8;
            paragraphHeader.Format.Borders.Distance = 3;
            paragraphHeader.AddText(sHeader);

            // A throwaway one-page PDF supplies an XGraphics used only for measuring text; it is
            // never saved.
            PdfDocument pdfDocument = new PdfDocument();
            PdfPage pdfPage = pdfDocument.AddPage();
            XGraphics oGraphics = XGraphics.FromPdfPage(pdfPage);
            oGraphics.MUH = PdfFontEncoding.Unicode;
            XFont font = new XFont("Arial", XUnit.FromPoint(10));

            XSize oSize = oGraphics.MeasureString(sHeader, font, XStringFormats.TopLeft);
            // The top margin is the measured header height plus 52 points.
            section.PageSetup.TopMargin = oSize.Height + 52;

            Table table = section.AddTable();
            table.Borders.Width = 0.4;
            table.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Gray;

            table.Format.Font.Size = 8;
            // Columns of 50, 120, 80 and 80 points, indented 2 cm: number, timestamp, temperature,
            // humidity.
            table.Rows.LeftIndent = Unit.FromCentimeter(2f);

            Column oColumn1 = table.AddColumn(Unit.FromPoint(50));
            oColumn1.Format.Alignment = ParagraphAlignment.Center;

            Column oColumn2 = table.AddColumn(Unit.FromPoint(120));
            oColumn2.Format.Alignment = ParagraphAlignment.Center;

            Column oColumn3 = table.AddColumn(Unit.FromPoint(80));
            oColumn3.Format.Alignment = ParagraphAlignment.Center;

            Column oColumn4 = table.AddColumn(Unit.FromPoint(80));
            oColumn4.Format.Alignment = ParagraphAlignment.Center;
            
            Row oRow;

            #region Nagłówek tabeli
            // Header
            oRow = table.AddRow();
            // HeadingFormat makes MigraDoc repeat this row at the top of every page.
            oRow.HeadingFormat = true;
            oRow.Shading.Color = Colors.LightGray;
            oRow.BottomPadding = 3;
            oRow.TopPadding = 3;
            
            oRow.Cells[0].AddParagraph(Tr("Lp."));
            oRow.Cells[1].AddParagraph(Tr("Data"));
            oRow.Cells[2].AddParagraph(Tr("Temperatura"));
            // Without humidity, the fourth column stays in the table but is left blank.
            if (oLoggerFile.bHum == true)
            {
                oRow.Cells[3].AddParagraph(Tr("Wilgotność"));
            }
            #endregion


            // Clamps the range to the list. For example, 10 records with min 12 and max 20 give
            // indices 0 to 9, and min 3 with max 50 gives 3 to 9.
            if (iRecordMin >= oLoggerFile.oLogs.Count)
            {
                iRecordMin = 0;
            }

            if (iRecordMax >= oLoggerFile.oLogs.Count)
            {
                iRecordMax = oLoggerFile.oLogs.Count - 1;
            }


            for (int i = iRecordMin; i <= iRecordMax; i++)
            {
                Log oLog = oLoggerFile.oLogs[i];

                oRow = table.AddRow();
                oRow.Cells[0].AddParagraph(oLog.iCount.ToString());
                oRow.Cells[1].AddParagraph(oLog.oDateTime.ToString());
                // Temperature and humidity pass through the same Gl calls as Log.Temp and Log.Hum,
                // here without the unit suffix.
                oRow.Cells[2].AddParagraph(Gl.GetTemperature(oLog.fTemp));
                if (oLoggerFile.bHum == true)
                {
                    oRow.Cells[3].AddParagraph(Gl.GetHumidity(oLog.fHum));
                }

                // Shading follows the list index, so the first row is shaded when iRecordMin is
                // even.
                if (i % 2 == 0)
                {
                    oRow.Shading.Color = MigraDocCore.DocumentObjectModel.Colors.WhiteSmoke;
                }
            }


            string sFooter = GenerateFooter(oLoggerFile, oFooter, bFooter);

            #region Footer
            // Footer layout: the custom text, then after 60 spaces the translated page label with
            // "X/Y" built from MigraDoc page fields, which are filled in at render time.
            Paragraph oParagraphFooter = section.Footers.Primary.AddParagraph();
            oParagraphFooter.Format.Alignment = ParagraphAlignment.Left;

            oParagraphFooter.Format.Borders.Top.Width = 0.8;
            oParagraphFooter.Format.Borders.Top.Color = Colors.Blue;
            oParagraphFooter.Format.Borders.Distance = 3;
            oParagraphFooter.Format.Font.Size = 9;
            oParagraphFooter.AddText(sFooter);

            oParagraphFooter.AddSpace(60);
            oParagraphFooter.AddText(Tr("Strona"));
            oParagraphFooter.AddSpace(1);
            oParagraphFooter.AddPageField();
            oParagraphFooter.AddText("/");
            oParagraphFooter.AddNumPagesField();
            #endregion

            oSize = oGraphics.MeasureString(sFooter, font, XStringFormats.TopLeft);
            // The bottom margin is the measured footer height plus 59 points.
            section.PageSetup.BottomMargin = oSize.Height + 59;

            return oMigraDocument;
        }

        static string GenerateHeader(
            LoggerFile oFile,
            string[] oHeader,
            bool bHeader,
            bool bName,
            bool bSerial,
            bool bDate,
            bool bPeriod,
            bool bSaveDate,
            bool bUserName)
        {
            // Each enabled field adds one line ending in "\r\n", with tabs aligning the values.
            // The Stop time is the last record's timestamp, or DateTime's default for an empty
            // file.
            string sHeader = "";

            if (bName)
            {
                sHeader += Tr("Nazwa:") + "\t\t" + oFile.sLoggerName + "\r\n";
            }

            if (bSerial)
            {
                sHeader += Tr("Numer seryjny:") + "\t" + oFile.sSerialNumber + "\r\n";
            }

            if (bDate)
            {                
                sHeader += Tr("Start:") + "\t\t" + oFile.oStartDateTime.ToString() + "\t" + Tr("Stop:") + " \t" + oFile.oStopDateTime.ToString() + "\r\n";
            }

            if (bPeriod)
            {
                sHeader += Tr("Okres:") + "\t\t" + oFile.GetTimeSpan() + "\r\n";
            }

            if (bSaveDate)
            {
                sHeader += Tr("Data zapisu:") + "\t" + DateTime.Now.ToString() + "\r\n";
            }

            if (bUserName)
            {
                sHeader += Tr("Użytkownik:") + "\t" + Environment.UserName + "\r\n";
            }
            
            // A blank line separates the fields from up to MAX_LINES custom lines, which are
            // appended only when bHeader is set.
            sHeader += "\r\n";
            string sHeader1 = RemoveLines(oHeader, MAX_LINES);
            
            if (bHeader)
            {
                sHeader = sHeader + sHeader1 + "\r\n";
            }

            return sHeader;
        }

        static string GenerateFooter(
            LoggerFile oFile,
            string[] oFooter,
            bool bFooter)
        {
            // Empty when bFooter is false; otherwise the first MAX_LINES lines plus "\n".
            string sFooter = "";

            string sFooter1 = RemoveLines(oFooter, MAX_LINES);

            if (bFooter)
            {
                sFooter = sFooter1 + "\n";
            }

            return sFooter;
        }


        /// <summary>
        /// Joins at most MaxLines lines. Example: six lines with MaxLines 4 give the first four,
        /// joined with newlines and no trailing one.
        /// </summary>
        static string RemoveLines(string[] oTekst, int MaxLines)
        {
            // An empty array gives an empty string.
            string s = "";
            int iLinii = 0;

            foreach (string segment in oTekst)
            {
                s += segment;

                iLinii++;

                if (iLinii >= MaxLines)
                {
                    break;
                }
                else
                {
                    // When the array has fewer than MaxLines lines, this check keeps a newline off
                    // the last one.
                    if (iLinii < oTekst.Count())
                    {
                        s += Environment.NewLine;
                    }
                }
            }

            return s;
        }

        static String Tr(String sTekst)
        {
            return Translate.Tr(sTekst);
        }
    }
}
