/*
 * Modal question shown before an update is installed. It lists the installed and the offered
 * version with the change description, and returns Yes from "Tak" or Enter and No from "Nie" or
 * Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TermoLogger
{
    /// <summary>
    /// Asks whether to install the update. Returns DialogResult.Yes ("Tak") or No ("Nie").
    /// </summary>
    public class FormUpdateAccept : Form
    {
        public FormUpdateAccept(Icon oIcon, UpdateXml oUpdate, Version oCurrent)
        {
            InitializeComponent();
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);

            // The values are filled in after the translation, so they are never looked up.
            Icon = oIcon;
            labelCurrentVersion.Text = oCurrent.ToString();
            labelNewVersion.Text = oUpdate.Version.ToString();
            // Line ends are first reduced to "\n" and then all widened to "\r\n", because a
            // multiline TextBox breaks lines on "\r\n". For example, "a\nb\r\nc" becomes
            // "a\r\nb\r\nc".
            textBoxDescription.Text = oUpdate.Description.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelCurrent = new System.Windows.Forms.Label();
            this.labelCurrentVersion = new System.Windows.Forms.Label();
            this.labelNew = new System.Windows.Forms.Label();
            this.labelNewVersion = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.buttonYes = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(12, 12);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Text = "Dostępna jest nowa wersja programu. Czy zainstalować?";
            // 
            // labelCurrent
            // 
            this.labelCurrent.AutoSize = true;
            this.labelCurrent.Location = new System.Drawing.Point(12, 42);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Text = "Zainstalowana wersja:";
            // 
            // labelCurrentVersion
            // 
            this.labelCurrentVersion.AutoSize = true;
            this.labelCurrentVersion.Location = new System.Drawing.Point(200, 42);
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            // 
            // labelNew
            // 
            this.labelNew.AutoSize = true;
            this.labelNew.Location = new System.Drawing.Point(12, 66);
            this.labelNew.Name = "labelNew";
            this.labelNew.Text = "Nowa wersja:";
            // 
            // labelNewVersion
            // 
            this.labelNewVersion.AutoSize = true;
            this.labelNewVersion.Location = new System.Drawing.Point(200, 66);
            this.labelNewVersion.Name = "labelNewVersion";
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(12, 96);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "Opis zmian:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(15, 118);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDescription.Size = new System.Drawing.Size(410, 130);
            this.textBoxDescription.TabIndex = 2;
            // 
            // buttonYes
            // 
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonYes.Location = new System.Drawing.Point(230, 262);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(92, 30);
            this.buttonYes.TabIndex = 0;
            this.buttonYes.Text = "Tak";
            this.buttonYes.UseVisualStyleBackColor = true;
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNo.Location = new System.Drawing.Point(333, 262);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(92, 30);
            this.buttonNo.TabIndex = 1;
            this.buttonNo.Text = "Nie";
            this.buttonNo.UseVisualStyleBackColor = true;
            // 
            // FormUpdateAccept
            // 
            this.AcceptButton = this.buttonYes;
            this.CancelButton = this.buttonNo;
            this.ClientSize = new System.Drawing.Size(440, 306);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelCurrent);
            this.Controls.Add(this.labelCurrentVersion);
            this.Controls.Add(this.labelNew);
            this.Controls.Add(this.labelNewVersion);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateAccept";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aktualizacja programu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelCurrent;
        private System.Windows.Forms.Label labelCurrentVersion;
        private System.Windows.Forms.Label labelNew;
        private System.Windows.Forms.Label labelNewVersion;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Button buttonYes;
        private System.Windows.Forms.Button buttonNo;
    }
}
