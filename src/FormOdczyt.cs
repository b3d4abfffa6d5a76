using System;
using System.Drawing;
using System.Windows.Forms;


namespace TermoLogger
{
    /// <summary>
    /// Shown while the logger configuration is read. It closes itself when GM reports the
    /// configuration read or the logger lost.
    /// </summary>
    public class FormOdczyt : Form
    {
        public FormOdczyt()
        {
            InitializeComponent();
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);

            GM.delReadConfigurationOK += ReadConfigurationOK;
            GM.delLoggerNotConnected += LoggerNotConnected;
        }

        private void FormOdczyt_Load(object sender, EventArgs e)
        {
            // CenterParent is not applied to a form opened with Show(), so it is centred over the
            // owner here.
            if (Owner != null)
            {
                Location = new Point(Owner.Left + Owner.Width / 2 - Width / 2, Owner.Top + Owner.Height / 2 - Height / 2);
            }
        }

        /// <summary>
        /// Raised on the communication thread, so the close is posted to the UI thread.
        /// </summary>
        void ReadConfigurationOK(cModbusFrame oRamka)
        {
            if (IsDisposed || !IsHandleCreated)
                return;

            BeginInvoke(new MethodInvoker(Close));
        }

        /// <summary>
        /// Raised on the UI thread.
        /// </summary>
        void LoggerNotConnected()
        {
            if (IsDisposed)
                return;

            Close();
        }

        private void FormOdczyt_FormClosed(object sender, FormClosedEventArgs e)
        {
            GM.delReadConfigurationOK -= ReadConfigurationOK;
            GM.delLoggerNotConnected -= LoggerNotConnected;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(400, 90);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Odczyt konfiguracji loggera. Proszę czekać...";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormOdczyt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(400, 90);
            this.ControlBox = false;
            this.Controls.Add(this.labelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOdczyt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Odczyt konfiguracji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOdczyt_FormClosed);
            this.Load += new System.EventHandler(this.FormOdczyt_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelInfo;
    }
}
