/*
 * Lets the user export a logger's readings to a PDF or a text file, with choices for the suggested
 * file name, a header and a footer. Load reads every choice from the current user's registry and
 * builds the suggested name. Each change to a file-name check box or format radio rebuilds the
 * name into sNazwapliku and the format flag into bWybranyPlikPdf. Save checks the name for invalid
 * characters, asks for a path, then calls GeneratePdf or GenerateTxt. Both generators take their
 * rows from oFile and their top and bottom text from GenerateHeader and GenerateFooter. Closing
 * the form writes the choices back to the same registry key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;


namespace TermoLogger
{
    public class FormSave : Form
    {
        /// <summary>
        /// Source of the logger name, serial number, start and stop times and readings. It must be
        /// set before the form loads, because setting the check boxes in FormSave_Load fires
        /// checkBox_CheckedChanged, which reads it.
        /// </summary>
        public LoggerFile oFile;
        public MainForm oMainForm;

        /// <summary>
        /// Suggested file name including its extension, rebuilt by checkBox_CheckedChanged and used
        /// as the save dialog's starting name.
        /// </summary>
        string sNazwapliku;
        /// <summary>
        /// True when the PDF radio was checked at the last rebuild; it picks both the dialog filter
        /// and the generator.
        /// </summary>
        bool bWybranyPlikPdf;
        /// <summary>
        /// The header and footer boxes keep at most this many lines; extra lines are cut from the
        /// box itself before saving or printing.
        /// </summary>
        const int MAX_LINES = 4;


        public FormSave()
        {
            InitializeComponent();
            // The designer captions are Polish; they go through Translate.TranslateControl with
            // Translate.eLang before the form is shown.
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);
        }

        private void FormSave_Load(object sender, EventArgs e)
        {
            // Odczyt z rejestru
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\ZallaNo"))
            {
                // Values are stored as text, so each is cast to string and parsed;
                // Convert.ToBoolean accepts "True" or "False" in any case. The defaults make a
                // first run start with PDF and every check box checked. A value stored with
                // another registry kind would make the cast throw. If both radio values read
                // false, neither radio is checked and the name gets .txt.
                radioButtonFilePdf.Checked = Convert.ToBoolean((string)key.GetValue("FilePdf", "true"));
                radioButtonFileTxt.Checked = Convert.ToBoolean((string)key.GetValue("Filetxt", "false"));
                checkBoxFileName.Checked = Convert.ToBoolean((string)key.GetValue("FileName", "true"));
                checkBoxFileSerial.Checked = Convert.ToBoolean((string)key.GetValue("FileSerial", "true"));
                checkBoxFileDate.Checked = Convert.ToBoolean((string)key.GetValue("FileDate", "true"));
                checkBoxUserName.Checked = Convert.ToBoolean((string)key.GetValue("UserName", "true"));

                checkBoxHeader.Checked = Convert.ToBoolean((string)key.GetValue("bHeader", "true"));
                textBoxHeader.Text = (string)key.GetValue("Header", "");
                checkBoxName.Checked = Convert.ToBoolean((string)key.GetValue("Name", "true"));
                checkBoxSerial.Checked = Convert.ToBoolean((string)key.GetValue("Serial", "true"));
                checkBoxDate.Checked = Convert.ToBoolean((string)key.GetValue("Date", "true"));
                checkBoxPeriod.Checked = Convert.ToBoolean((string)key.GetValue("Period", "true"));
                checkBoxSaveDate.Checked = Convert.ToBoolean((string)key.GetValue("SaveDate", "true"));

                checkBoxFooter.Checked = Convert.ToBoolean((string)key.GetValue("bFooter", "true"));
                textBoxFooter.Text = (string)key.GetValue("Footer", "");
            }

            // Events fire only when a Checked state actually changes, so this direct call fills
            // the name box even if every loaded value matched the designer default.
            checkBox_CheckedChanged(null, null);
            
        }

        
        /// <summary>
        /// Runs on every close of the form, whether after a save or not, so the choices persist
        /// either way.
        /// </summary>
        private void FormSave_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Zapis do rejestru; bool as text, because Mono's registry refuses a bool of kind String
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\ZallaNo"))
            {
                key.SetValue("FilePdf", radioButtonFilePdf.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("Filetxt", radioButtonFileTxt.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("FileName", checkBoxFileName.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("FileSerial", checkBoxFileSerial.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("FileDate", checkBoxFileDate.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("UserName", checkBoxUserName.Checked.ToString(), RegistryValueKind.String);

                key.SetValue("bHeader", checkBoxHeader.Checked.ToString(), RegistryValueKind.String);
                RemoveLines(textBoxHeader, MAX_LINES);  // Nie zapisuje nadmiarowych linii
                
                key.SetValue("Header", textBoxHeader.Text, RegistryValueKind.String);
                key.SetValue("Name", checkBoxName.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("Serial", checkBoxSerial.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("Date", checkBoxDate.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("Period", checkBoxPeriod.Checked.ToString(), RegistryValueKind.String);
                key.SetValue("SaveDate", checkBoxSaveDate.Checked.ToString(), RegistryValueKind.String);

                key.SetValue("bFooter", checkBoxFooter.Checked.ToString(), RegistryValueKind.String);
                RemoveLines(textBoxFooter, MAX_LINES); // Nie zapisuje nadmiarowych linii
                key.SetValue("Footer", textBoxFooter.Text, RegistryValueKind.String);
            }
        }


        // Jeśli linii za dużo usuwa je czyli nie zapisuje tego czego nie widać
        void RemoveLines(TextBox oTextBox, int MaxLines)
        {
            // Lines splits the text on line breaks, so an empty box gives no lines and nothing
            // changes. With MaxLines 4 and six lines, GetRange(0, 4) keeps lines one to four, and
            // writing Lines back rejoins them without the last two.
            List<string> list = oTextBox.Lines.ToList();
            if (list.Count > MaxLines)
            {
                List<string> newList = list.GetRange(0, MaxLines);
                oTextBox.Lines = newList.ToArray();
            }
        }
        
        
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        { }


        /// <summary>
        /// Appends each chosen part followed by a space, then trims the trailing space. For
        /// example, with only name "Logger" and serial "42" checked, the text grows to "Logger 42
        /// ", trims to "Logger 42", and with PDF selected becomes "Logger 42.pdf". With no part
        /// checked, the translated "Plik" is used, so the name is never just an extension.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            sNazwapliku = "";

            if (checkBoxFileName.Checked)
            {
                sNazwapliku = sNazwapliku + oFile.sLoggerName + " ";
            }
            if (checkBoxFileSerial.Checked)
            {
                sNazwapliku = sNazwapliku + oFile.sSerialNumber + " ";
            }
            if (checkBoxFileDate.Checked)
            {
                // The pattern puts dots between hour, minute and second, so the date part adds no
                // colon to the name.
                sNazwapliku = sNazwapliku + oFile.oStartDateTime.ToString("yyyy-MM-dd H.mm.ss");
            }

            if (sNazwapliku == "")
                sNazwapliku = Tr("Plik");

            sNazwapliku = sNazwapliku.Trim();

            // Both format radios share this handler, so one switch runs it twice; whichever run
            // comes last sees the final state. If neither radio is checked, the else branch gives
            // .txt.
            if (radioButtonFilePdf.Checked)
            {
                sNazwapliku = sNazwapliku + ".pdf";
                bWybranyPlikPdf = true;
            }
            else
            {
                sNazwapliku = sNazwapliku + ".txt";
                bWybranyPlikPdf = false;
            }

            // The box is read-only and only shows the name; saving uses sNazwapliku.
            textBoxFilePath.Text = sNazwapliku;
        }
        
        
        private void buttonSave_Click(object sender, EventArgs e)  
        {
            // Starting at No means cleaning happens only when the invalid-character prompt was
            // shown and the user accepted.
            DialogResult result = DialogResult.No;


            // Sprawdza tablice InvalidPathChars dotycząca invalidnych znaków
            string FileNameChck = sNazwapliku;
            FileNameChck = FileNameChck.Trim();
            char[] InvalidPathChars = System.IO.Path.GetInvalidFileNameChars();

            // Used only to detect whether any invalid file-name character is present; the position
            // itself is not used further.
            int iCharIndex = FileNameChck.LastIndexOfAny(InvalidPathChars);
            
            if (iCharIndex > -1)
            {
                result = MessageBox.Show(
                    this,
                    Tr("W nazwie pliku znajduje się niedozwolone znaki") + Environment.NewLine +
                    Tr("Czy mogę je skasować?"),
                    Tr("Uwaga!"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error
                );
            }

            // Removes every occurrence of each invalid character, e.g. "A/B 42.pdf" becomes "AB
            // 42.pdf". On No, the name reaches the dialog unchanged.
            if (result == DialogResult.Yes)
            {
                foreach(char cInvalid in InvalidPathChars)
                {
                    iCharIndex = FileNameChck.IndexOf(cInvalid);
                
                    while (iCharIndex > -1)
                    {
                        FileNameChck = FileNameChck.Remove(iCharIndex, 1);
                        iCharIndex = FileNameChck.IndexOf(cInvalid);
                    }
                }
                sNazwapliku = FileNameChck;
            }
            
            try
            {
                // The filter follows the chosen format, but the path the user confirms in the
                // dialog, not sNazwapliku, decides where the file goes.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = Tr("Zapisz logi do pliku");
                if (bWybranyPlikPdf)
                    sfd.Filter = "pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
                else
                    sfd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";

                sfd.RestoreDirectory = true;
                sfd.FilterIndex = 0;
                sfd.FileName = sNazwapliku;
                // Cancelling returns here with nothing written.
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                if (bWybranyPlikPdf)
                    GeneratePdf(sfd.FileName);
                else
                    GenerateTxt(sfd.FileName);

                // Closing here triggers FormSave_FormClosed, which stores the settings. After a cancelled
                // save dialog the form stays open.
                Close();
            }
            catch
            {
                // Any exception from the dialog, either generator or closing ends here, and the
                // form stays open for another try.
                MessageBox.Show(this, Tr("Próba zapisu do pliku nie powiodła się"),
                    Tr("Wystąpił błąd!"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Adds a label, tab and value line ending in CRLF for each checked item only, then a blank
        /// line and, when enabled, the custom text. Labels use one or two tabs so the values line
        /// up. The user-name line depends on checkBoxUserName, which sits in the file-name group
        /// box.
        /// </summary>
        string GenerateHeader()
        {
            string sHeader = "";

            if (checkBoxName.Checked)
                sHeader = sHeader + Tr("Nazwa:") + "\t\t" + oFile.sLoggerName + "\r\n";

            if (checkBoxSerial.Checked)
                sHeader = sHeader + Tr("Numer seryjny:") + "\t" + oFile.sSerialNumber + "\r\n";

            if (checkBoxDate.Checked)
                sHeader = sHeader + Tr("Start:") + "\t\t" + oFile.oStartDateTime.ToString() + "\t" + Tr("Stop:") + " \t" + oFile.oStopDateTime.ToString() + "\r\n";

            if (checkBoxPeriod.Checked)
                sHeader = sHeader + Tr("Okres:") + "\t\t" + oFile.GetTimeSpan() + "\r\n";

            if (checkBoxSaveDate.Checked)
                sHeader = sHeader + Tr("Data zapisu:") + "\t" + DateTime.Now.ToString() + "\r\n";

            if (checkBoxUserName.Checked)
                sHeader = sHeader + Tr("Użytkownik:") + "\t" + Environment.UserName + "\r\n";

            sHeader += "\r\n";

            // Truncation runs even when the custom header is off, so the box ends up with at most
            // four lines either way.
            RemoveLines(textBoxHeader, MAX_LINES); // Zapisuje tylko pierwsze cztery linie


            if (checkBoxHeader.Checked)
                sHeader = sHeader + textBoxHeader.Text + "\r\n";

            return sHeader;
        }

        /// <summary>
        /// Returns the footer text plus a newline when enabled, otherwise an empty string; the box
        /// is trimmed the same way as the header.
        /// </summary>
        string GenerateFooter()
        {
            string sFooter = "";

            RemoveLines(textBoxFooter, MAX_LINES); // Zapisuje tylko pierwsze cztery linie

            if (checkBoxFooter.Checked)
                sFooter = textBoxFooter.Text + "\n";

            return sFooter;
        }


        /// <summary>
        /// Writes the header, a blank line, a column title line, one line per reading and then the
        /// footer. Each column is left-aligned in a fixed width, e.g. {0,-8} pads the counter to
        /// eight characters, so rows line up in a monospaced view. The humidity column appears only
        /// when oFile.bHum is true.
        /// </summary>
        void GenerateTxt(string sPath)
        {
            StreamWriter sw = new StreamWriter(sPath);
          
            sw.WriteLine(GenerateHeader());
            sw.WriteLine("");

            string stekst;
            if (oFile.bHum == true)
            {
                stekst = string.Format("{0,-8} {1,-12} {2,-12}  {3,-12} {4,-12}", Tr("Lp:"), Tr("Data:"), Tr("Czas:"), Tr("Temperatura:"), Tr("Wilgotność:"));
            }
            else
            {
                stekst = string.Format("{0,-8} {1,-12} {2,-12}  {3,-12}", Tr("Lp:"), Tr("Data:"), Tr("Czas:"), Tr("Temperatura:"));
            }
            sw.WriteLine(stekst);


            foreach (Log logs in oFile.oLogs)
            {
                if (oFile.bHum == true)
                {
                    stekst = string.Format("{0,-8} {1,-12} {2,-12}  {3,-12} {4,-12}", logs.iCount, logs.Date, logs.Time, Gl.GetTemperature(logs.fTemp,false), Gl.GetHumidity(logs.fHum,false));
                }
                else
                {
                    stekst = string.Format("{0,-8} {1,-12} {2,-12}  {3,-12}", logs.iCount, logs.Date, logs.Time,  Gl.GetTemperature(logs.fTemp, false));
                }
                sw.WriteLine(stekst);
            }

            sw.WriteLine("");
            sw.WriteLine(GenerateFooter());
            // Closing flushes the buffered text to the file.
            sw.Close();


        }


        /// <summary>
        /// Shows a wait window, builds a MigraDoc document with the header in the page header, a
        /// readings table and a footer with page numbers, then renders and saves it. The finally
        /// block closes the wait window even when building, rendering or saving throws, and the
        /// exception still reaches buttonSave_Click.
        /// </summary>
        void GeneratePdf(string sPath)
        {
            FormWait frm = new FormWait();
            frm.StartPosition = FormStartPosition.Manual;
            // Centres the wait window over this form: the form's midpoint minus half the wait
            // window's size on each axis.
            frm.Location = new Point(Left + Width / 2 - frm.Width / 2, Top + Height / 2 - frm.Height / 2);

            frm.Show(this);
            frm.Refresh();
            // Repaints both windows before the render blocks the UI thread.
            Refresh();

            try
            {
                Document document = new Document();
                Section section = document.AddSection();

                Paragraph paragraph = section.Headers.Primary.AddParagraph();
                paragraph.Format.Font.Name = "Fixedys";
                paragraph.Format.Font.Size = 10;
                paragraph.Format.Alignment = ParagraphAlignment.Left;
                paragraph.Format.Borders.Bottom.Width = 0.8;
                paragraph.Format.Borders.Distance = 3;
                paragraph.AddText(GenerateHeader());


                // This PdfDocument and its graphics serve only to measure text; nothing from them
                // is saved.
                PdfDocument pdf = new PdfDocument();
                XGraphics gfx = XGraphics.FromPdfPage(pdf.AddPage());
                gfx.MUH = PdfFontEncoding.Unicode;
                // The page header grows with each enabled header line, so the same text is
                // measured and 52 is added to get a top margin that keeps the table below it.
                XSize size = gfx.MeasureString(GenerateHeader(), new XFont("Arial", XUnit.FromPoint(10)), XStringFormats.TopLeft);
                section.PageSetup.TopMargin = size.Height + 52;


                Table table = section.AddTable();
                table.Borders.Width = 0.4;
                table.Borders.Color = MigraDocCore.DocumentObjectModel.Colors.Gray;
                table.Format.Font.Size = 8;
                // Column widths total 50 + 120 + 80 = 250 points without humidity and 330 with it;
                // the indent drops from 3 cm to 2 cm when the fourth column widens the table.
                table.Rows.LeftIndent = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(3);
                if (oFile.bHum == true)
                {
                    table.Rows.LeftIndent = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(2);
                }


                table.AddColumn(MigraDocCore.DocumentObjectModel.Unit.FromPoint(50)).Format.Alignment = ParagraphAlignment.Center;
                table.AddColumn(MigraDocCore.DocumentObjectModel.Unit.FromPoint(120)).Format.Alignment = ParagraphAlignment.Center;
                table.AddColumn(MigraDocCore.DocumentObjectModel.Unit.FromPoint(80)).Format.Alignment = ParagraphAlignment.Center;
                if (oFile.bHum == true)
                    table.AddColumn(MigraDocCore.DocumentObjectModel.Unit.FromPoint(80)).Format.Alignment = ParagraphAlignment.Center;



                Row row = table.AddRow();
                // HeadingFormat makes this title row repeat at the top of every page the table
                // spans.
                row.HeadingFormat = true;
                row.Shading.Color = MigraDocCore.DocumentObjectModel.Colors.LightGray;
                row.BottomPadding = 3;
                row.TopPadding = 3;

                row.Cells[0].AddParagraph(Tr("Lp."));
                row.Cells[1].AddParagraph(Tr("Data"));
                row.Cells[2].AddParagraph(Tr("Temperatura"));
                
                if (oFile.bHum == true)
                    row.Cells[3].AddParagraph(Tr("Wilgotność"));

                // ile starts at 1 and is tested before its increment, so the first data row stays
                // white, the second gets WhiteSmoke, the third stays white, and so on.
                int ile = 1;
                foreach (Log logs in oFile.oLogs)
                {
                    row = table.AddRow();
                    row.Cells[0].AddParagraph(logs.iCount.ToString());
                    row.Cells[1].AddParagraph(logs.oDateTime.ToString());
                    row.Cells[2].AddParagraph(Gl.GetTemperature(logs.fTemp, false));

                    if (oFile.bHum == true)
                        row.Cells[3].AddParagraph(Gl.GetHumidity(logs.fHum,false));

                    if (ile++ % 2 == 0) 
                    {
                        row.Shading.Color = MigraDocCore.DocumentObjectModel.Colors.WhiteSmoke;
                    }
                }

                Paragraph paragraph2 = section.Footers.Primary.AddParagraph();
                paragraph2.Format.Alignment = ParagraphAlignment.Left;
                paragraph2.Format.Borders.Top.Width = 0.8;
                paragraph2.Format.Borders.Top.Color = MigraDocCore.DocumentObjectModel.Colors.Blue;
                paragraph2.Format.Borders.Distance = 3;
                paragraph2.Format.Font.Size = 9;
                paragraph2.AddText(GenerateFooter());
                // Sixty spaces push the page counter to the right of the footer text; the two
                // fields render as current page and total, e.g. "2/5".
                paragraph2.AddSpace(60);

                paragraph2.AddText(Tr("Strona"));
                paragraph2.AddSpace(1);
                paragraph2.AddPageField();
                paragraph2.AddText("/");
                paragraph2.AddNumPagesField();

                // Measures the footer the same way as the header, with 59 added for the bottom
                // margin.
                size = gfx.MeasureString(GenerateFooter(), new XFont("Arial", XUnit.FromPoint(10)), XStringFormats.TopLeft);
                section.PageSetup.BottomMargin = size.Height + 59;

                PdfDocumentRenderer renderer = new PdfDocumentRenderer(true);  // Unicode: WinAnsi would drop ż, ś, ć
                renderer.Document = document;
                renderer.RenderDocument();
                renderer.PdfDocument.Save(sPath);
            }
            finally
            {
                frm.Close();
            }
        }


        /// <summary>
        /// Passes every caption and message in this form through Translate.Tr.
        /// </summary>
        string Tr(string sTekst)
        {
            return Translate.Tr(sTekst);
        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, when one exists, together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxExName = new GroupBoxEx.GroupBoxEx();
            this.checkBoxUserName = new System.Windows.Forms.CheckBox();
            this.checkBoxFileDate = new System.Windows.Forms.CheckBox();
            this.checkBoxFileSerial = new System.Windows.Forms.CheckBox();
            this.radioButtonFileTxt = new System.Windows.Forms.RadioButton();
            this.radioButtonFilePdf = new System.Windows.Forms.RadioButton();
            this.checkBoxFileName = new System.Windows.Forms.CheckBox();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.groupBoxEx1 = new GroupBoxEx.GroupBoxEx();
            this.checkBoxHeader = new System.Windows.Forms.CheckBox();
            this.checkBoxSerial = new System.Windows.Forms.CheckBox();
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            this.checkBoxSaveDate = new System.Windows.Forms.CheckBox();
            this.checkBoxPeriod = new System.Windows.Forms.CheckBox();
            this.checkBoxDate = new System.Windows.Forms.CheckBox();
            this.checkBoxName = new System.Windows.Forms.CheckBox();
            this.groupBoxEx2 = new GroupBoxEx.GroupBoxEx();
            this.checkBoxFooter = new System.Windows.Forms.CheckBox();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.groupBoxExName.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(751, 585);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 28);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Zapisz";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(616, 585);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 28);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxExName
            // 
            this.groupBoxExName.BackgroundPanelImage = null;
            this.groupBoxExName.Controls.Add(this.checkBoxUserName);
            this.groupBoxExName.Controls.Add(this.checkBoxFileDate);
            this.groupBoxExName.Controls.Add(this.checkBoxFileSerial);
            this.groupBoxExName.Controls.Add(this.radioButtonFileTxt);
            this.groupBoxExName.Controls.Add(this.radioButtonFilePdf);
            this.groupBoxExName.Controls.Add(this.checkBoxFileName);
            this.groupBoxExName.Controls.Add(this.textBoxFilePath);
            this.groupBoxExName.CornerRadius = 15;
            this.groupBoxExName.DrawGroupBorder = true;
            this.groupBoxExName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxExName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxExName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxExName.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxExName.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxExName.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxExName.Location = new System.Drawing.Point(13, 10);
            this.groupBoxExName.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBoxExName.Name = "groupBoxExName";
            this.groupBoxExName.Size = new System.Drawing.Size(841, 164);
            this.groupBoxExName.TabIndex = 45;
            this.groupBoxExName.TabStop = false;
            this.groupBoxExName.Text = "Nazwa pliku";
            this.groupBoxExName.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxExName.TextBorderColor = System.Drawing.Color.Black;
            // 
            // checkBoxUserName
            // 
            this.checkBoxUserName.AutoSize = true;
            this.checkBoxUserName.Location = new System.Drawing.Point(23, 124);
            this.checkBoxUserName.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxUserName.Name = "checkBoxUserName";
            this.checkBoxUserName.Size = new System.Drawing.Size(115, 24);
            this.checkBoxUserName.TabIndex = 30;
            this.checkBoxUserName.Text = "Użytkownik";
            this.checkBoxUserName.UseVisualStyleBackColor = true;
            this.checkBoxUserName.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxFileDate
            // 
            this.checkBoxFileDate.AutoSize = true;
            this.checkBoxFileDate.Location = new System.Drawing.Point(271, 95);
            this.checkBoxFileDate.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFileDate.Name = "checkBoxFileDate";
            this.checkBoxFileDate.Size = new System.Drawing.Size(242, 24);
            this.checkBoxFileDate.TabIndex = 29;
            this.checkBoxFileDate.Text = "Data rozpoczęcia logowania";
            this.checkBoxFileDate.UseVisualStyleBackColor = true;
            this.checkBoxFileDate.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxFileSerial
            // 
            this.checkBoxFileSerial.AutoSize = true;
            this.checkBoxFileSerial.Location = new System.Drawing.Point(121, 94);
            this.checkBoxFileSerial.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFileSerial.Name = "checkBoxFileSerial";
            this.checkBoxFileSerial.Size = new System.Drawing.Size(139, 24);
            this.checkBoxFileSerial.TabIndex = 28;
            this.checkBoxFileSerial.Text = "Numer seryjny";
            this.checkBoxFileSerial.UseVisualStyleBackColor = true;
            this.checkBoxFileSerial.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // radioButtonFileTxt
            // 
            this.radioButtonFileTxt.AutoSize = true;
            this.radioButtonFileTxt.Location = new System.Drawing.Point(731, 95);
            this.radioButtonFileTxt.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonFileTxt.Name = "radioButtonFileTxt";
            this.radioButtonFileTxt.Size = new System.Drawing.Size(48, 24);
            this.radioButtonFileTxt.TabIndex = 27;
            this.radioButtonFileTxt.Text = "txt";
            this.radioButtonFileTxt.UseVisualStyleBackColor = true;
            this.radioButtonFileTxt.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // radioButtonFilePdf
            // 
            this.radioButtonFilePdf.AutoSize = true;
            this.radioButtonFilePdf.Location = new System.Drawing.Point(640, 95);
            this.radioButtonFilePdf.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonFilePdf.Name = "radioButtonFilePdf";
            this.radioButtonFilePdf.Size = new System.Drawing.Size(53, 24);
            this.radioButtonFilePdf.TabIndex = 26;
            this.radioButtonFilePdf.Text = "pdf";
            this.radioButtonFilePdf.UseVisualStyleBackColor = true;
            this.radioButtonFilePdf.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxFileName
            // 
            this.checkBoxFileName.AutoSize = true;
            this.checkBoxFileName.Location = new System.Drawing.Point(23, 94);
            this.checkBoxFileName.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFileName.Name = "checkBoxFileName";
            this.checkBoxFileName.Size = new System.Drawing.Size(82, 24);
            this.checkBoxFileName.TabIndex = 25;
            this.checkBoxFileName.Text = "Nazwa";
            this.checkBoxFileName.UseVisualStyleBackColor = true;
            this.checkBoxFileName.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBoxFilePath.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxFilePath.Location = new System.Drawing.Point(41, 41);
            this.textBoxFilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.ReadOnly = true;
            this.textBoxFilePath.Size = new System.Drawing.Size(750, 24);
            this.textBoxFilePath.TabIndex = 24;
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.BackgroundPanelImage = null;
            this.groupBoxEx1.Controls.Add(this.checkBoxHeader);
            this.groupBoxEx1.Controls.Add(this.checkBoxSerial);
            this.groupBoxEx1.Controls.Add(this.textBoxHeader);
            this.groupBoxEx1.Controls.Add(this.checkBoxSaveDate);
            this.groupBoxEx1.Controls.Add(this.checkBoxPeriod);
            this.groupBoxEx1.Controls.Add(this.checkBoxDate);
            this.groupBoxEx1.Controls.Add(this.checkBoxName);
            this.groupBoxEx1.CornerRadius = 15;
            this.groupBoxEx1.DrawGroupBorder = true;
            this.groupBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxEx1.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxEx1.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxEx1.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxEx1.Location = new System.Drawing.Point(13, 187);
            this.groupBoxEx1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(841, 192);
            this.groupBoxEx1.TabIndex = 46;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "Nagłówek";
            this.groupBoxEx1.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxEx1.TextBorderColor = System.Drawing.Color.Black;
            // 
            // checkBoxHeader
            // 
            this.checkBoxHeader.AutoSize = true;
            this.checkBoxHeader.Location = new System.Drawing.Point(25, 86);
            this.checkBoxHeader.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxHeader.Name = "checkBoxHeader";
            this.checkBoxHeader.Size = new System.Drawing.Size(18, 17);
            this.checkBoxHeader.TabIndex = 30;
            this.checkBoxHeader.UseVisualStyleBackColor = true;
            // 
            // checkBoxSerial
            // 
            this.checkBoxSerial.AutoSize = true;
            this.checkBoxSerial.Location = new System.Drawing.Point(123, 42);
            this.checkBoxSerial.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSerial.Name = "checkBoxSerial";
            this.checkBoxSerial.Size = new System.Drawing.Size(139, 24);
            this.checkBoxSerial.TabIndex = 29;
            this.checkBoxSerial.Text = "Numer seryjny";
            this.checkBoxSerial.UseVisualStyleBackColor = true;
            // 
            // textBoxHeader
            // 
            this.textBoxHeader.Location = new System.Drawing.Point(61, 86);
            this.textBoxHeader.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHeader.MaxLength = 32000;
            this.textBoxHeader.Multiline = true;
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHeader.Size = new System.Drawing.Size(749, 85);
            this.textBoxHeader.TabIndex = 28;
            // 
            // checkBoxSaveDate
            // 
            this.checkBoxSaveDate.AutoSize = true;
            this.checkBoxSaveDate.Location = new System.Drawing.Point(634, 42);
            this.checkBoxSaveDate.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSaveDate.Name = "checkBoxSaveDate";
            this.checkBoxSaveDate.Size = new System.Drawing.Size(192, 24);
            this.checkBoxSaveDate.TabIndex = 27;
            this.checkBoxSaveDate.Text = "Data utworzenia pliku";
            this.checkBoxSaveDate.UseVisualStyleBackColor = true;
            // 
            // checkBoxPeriod
            // 
            this.checkBoxPeriod.AutoSize = true;
            this.checkBoxPeriod.Location = new System.Drawing.Point(430, 42);
            this.checkBoxPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxPeriod.Name = "checkBoxPeriod";
            this.checkBoxPeriod.Size = new System.Drawing.Size(156, 24);
            this.checkBoxPeriod.TabIndex = 26;
            this.checkBoxPeriod.Text = "Częstość zapisu";
            this.checkBoxPeriod.UseVisualStyleBackColor = true;
            // 
            // checkBoxDate
            // 
            this.checkBoxDate.AutoSize = true;
            this.checkBoxDate.Location = new System.Drawing.Point(273, 42);
            this.checkBoxDate.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDate.Name = "checkBoxDate";
            this.checkBoxDate.Size = new System.Drawing.Size(145, 24);
            this.checkBoxDate.TabIndex = 25;
            this.checkBoxDate.Text = "Daty logowania";
            this.checkBoxDate.UseVisualStyleBackColor = true;
            // 
            // checkBoxName
            // 
            this.checkBoxName.AutoSize = true;
            this.checkBoxName.Location = new System.Drawing.Point(25, 42);
            this.checkBoxName.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxName.Name = "checkBoxName";
            this.checkBoxName.Size = new System.Drawing.Size(87, 24);
            this.checkBoxName.TabIndex = 24;
            this.checkBoxName.Text = "Nazwa ";
            this.checkBoxName.UseVisualStyleBackColor = true;
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.BackgroundPanelImage = null;
            this.groupBoxEx2.Controls.Add(this.checkBoxFooter);
            this.groupBoxEx2.Controls.Add(this.textBoxFooter);
            this.groupBoxEx2.CornerRadius = 15;
            this.groupBoxEx2.DrawGroupBorder = true;
            this.groupBoxEx2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBoxEx2.GroupBorderColor = System.Drawing.Color.Black;
            this.groupBoxEx2.GroupPanelColor = System.Drawing.Color.Lavender;
            this.groupBoxEx2.GroupPanelShape = GroupBoxEx.GroupBoxEx.PanelType.Rounded;
            this.groupBoxEx2.Location = new System.Drawing.Point(13, 392);
            this.groupBoxEx2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(841, 164);
            this.groupBoxEx2.TabIndex = 47;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "Stopka";
            this.groupBoxEx2.TextBackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxEx2.TextBorderColor = System.Drawing.Color.Black;
            // 
            // checkBoxFooter
            // 
            this.checkBoxFooter.AutoSize = true;
            this.checkBoxFooter.Location = new System.Drawing.Point(28, 45);
            this.checkBoxFooter.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFooter.Name = "checkBoxFooter";
            this.checkBoxFooter.Size = new System.Drawing.Size(18, 17);
            this.checkBoxFooter.TabIndex = 25;
            this.checkBoxFooter.UseVisualStyleBackColor = true;
            // 
            // textBoxFooter
            // 
            this.textBoxFooter.Location = new System.Drawing.Point(64, 40);
            this.textBoxFooter.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFooter.Multiline = true;
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxFooter.Size = new System.Drawing.Size(749, 85);
            this.textBoxFooter.TabIndex = 24;
            // 
            // FormSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(863, 627);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.groupBoxExName);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSave";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zapisz do pliku";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSave_FormClosed);
            this.Load += new System.EventHandler(this.FormSave_Load);
            this.groupBoxExName.ResumeLayout(false);
            this.groupBoxExName.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private GroupBoxEx.GroupBoxEx groupBoxExName;
        private System.Windows.Forms.CheckBox checkBoxUserName;
        private System.Windows.Forms.CheckBox checkBoxFileDate;
        private System.Windows.Forms.CheckBox checkBoxFileSerial;
        /// <summary>
        /// Both format radios sit in groupBoxExName, so checking one clears the other.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonFileTxt;
        private System.Windows.Forms.RadioButton radioButtonFilePdf;
        private System.Windows.Forms.CheckBox checkBoxFileName;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private GroupBoxEx.GroupBoxEx groupBoxEx1;
        private System.Windows.Forms.CheckBox checkBoxHeader;
        private System.Windows.Forms.CheckBox checkBoxSerial;
        private System.Windows.Forms.TextBox textBoxHeader;
        private System.Windows.Forms.CheckBox checkBoxSaveDate;
        private System.Windows.Forms.CheckBox checkBoxPeriod;
        private System.Windows.Forms.CheckBox checkBoxDate;
        private System.Windows.Forms.CheckBox checkBoxName;
        private GroupBoxEx.GroupBoxEx groupBoxEx2;
        private System.Windows.Forms.CheckBox checkBoxFooter;
        private System.Windows.Forms.TextBox textBoxFooter;
    }
}
