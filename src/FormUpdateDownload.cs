/*
 * Download step of an update. Once the window is shown, it starts an asynchronous WebClient
 * download into a new temporary file and moves the progress bar from the progress events. On
 * completion it checks the file's MD5 against the expected hex string. After OK the caller reads
 * TempFilePath and then owns that file; after cancel or failure the handler deletes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TermoLogger
{
    /// <summary>
    /// Downloads the update into a temporary file and checks its MD5. Closes itself with
    /// DialogResult.OK (file correct), No (download failed or MD5 differs) or Abort ("Anuluj").
    /// </summary>
    public class FormUpdateDownload : Form
    {
        public string TempFilePath;

        Uri oLocation;
        string sMD5;
        WebClient oWebClient;


        public FormUpdateDownload(Uri oLocation, string sMD5, Icon oIcon)
        {
            InitializeComponent();
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);

            this.oLocation = oLocation;
            this.sMD5 = sMD5;
            Icon = oIcon;
        }

        private void FormUpdateDownload_Shown(object sender, EventArgs e)
        {
            // GetTempFileName creates an empty file, which the download then overwrites.
            TempFilePath = Path.GetTempFileName();
            oWebClient = new WebClient();
            oWebClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
            oWebClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
            oWebClient.DownloadFileAsync(oLocation, TempFilePath);
        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            oWebClient.Dispose();

            // "Anuluj" has already closed the window with Abort.
            if (e.Cancelled)
            {
                File.Delete(TempFilePath);
                return;
            }

            // Because of &&, hashing is skipped when the download failed. GetMD5 closes its stream
            // before File.Delete runs, so the file is no longer open when it is deleted.
            if ((e.Error == null) && string.Equals(GetMD5(TempFilePath), sMD5, StringComparison.OrdinalIgnoreCase))
                DialogResult = DialogResult.OK;
            else
            {
                File.Delete(TempFilePath);
                DialogResult = DialogResult.No;
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of Abort closes the modal form at once. The cancelled
            // completion then only deletes the partial file.
            oWebClient.CancelAsync();
        }

        static string GetMD5(string sPath)
        {
            using (MD5 oMD5 = System.Security.Cryptography.MD5.Create())
            using (FileStream oStream = File.OpenRead(sPath))
            {
                // BitConverter gives uppercase pairs joined by dashes: {0x0A, 0xFF} gives "0A-FF",
                // then "0AFF". The caller compares ignoring case, so a lowercase expected hash
                // also matches.
                return BitConverter.ToString(oMD5.ComputeHash(oStream)).Replace("-", "");
            }
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelInfo = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(12, 12);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Text = "Pobieranie aktualizacji";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(15, 40);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(360, 23);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonCancel.Location = new System.Drawing.Point(283, 76);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 30);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormUpdateDownload
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(390, 118);
            this.ControlBox = false;
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateDownload";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aktualizacja programu";
            this.Shown += new System.EventHandler(this.FormUpdateDownload_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button buttonCancel;
    }
}
