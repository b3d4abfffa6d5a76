using System;
using System.Linq;
using System.Windows.Forms;


namespace TermoLogger
{
    /// <summary>
    /// Chooses one of several values with radio buttons; the TabIndex of each radio button is the
    /// value it stands for, as in the radio groups of MainForm.
    /// </summary>
    public class FormChoice : Form
    {
        public int? iValue;


        protected FormChoice(string sTitle, int? iValue, params string[] oOptions)
        {
            InitializeComponent(sTitle, oOptions);
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);

            foreach (RadioButton oRadio in Controls.OfType<RadioButton>())
                oRadio.Checked = (oRadio.TabIndex == iValue);

            // A radio button that gets the focus when the form opens checks itself, so the focus
            // starts on OK and an unknown value stays unchecked.
            ActiveControl = buttonOK;
        }


        private void buttonOK_Click(object sender, EventArgs e)
        {
            iValue = null;
            foreach (RadioButton oRadio in Controls.OfType<RadioButton>())
            {
                if (oRadio.Checked)
                    iValue = oRadio.TabIndex;
            }

            DialogResult = DialogResult.OK;
            Close();
        }


        private void InitializeComponent(string sTitle, string[] oOptions)
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButton0, radioButton1, ...
            // 
            for (int i = 0; i < oOptions.Length; i++)
            {
                RadioButton oRadio = new System.Windows.Forms.RadioButton();
                oRadio.AutoSize = true;
                oRadio.Location = new System.Drawing.Point(20, 15 + 25 * i);
                oRadio.Name = "radioButton" + i;
                oRadio.TabIndex = i;
                oRadio.Text = oOptions[i];
                oRadio.UseVisualStyleBackColor = true;
                this.Controls.Add(oRadio);
            }
            int iButtonsTop = 25 + 25 * oOptions.Length;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(92, iButtonsTop);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = oOptions.Length;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(173, iButtonsTop);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = oOptions.Length + 1;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormChoice
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(260, iButtonsTop + 35);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetType().Name;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = sTitle;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
