using System;
using System.Windows.Forms;


namespace TermoLogger
{
    /// <summary>
    /// Chooses what the logger does when its memory is full: 0 stops logging, 1 records from the
    /// start again. The TabIndex of each radio button is the value it stands for.
    /// </summary>
    public class FormWrapArround : Form
    {
        public int? iValue;


        public FormWrapArround(int? iValue)
        {
            InitializeComponent();
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);

            foreach (RadioButton oRadio in new RadioButton[] { radioButton0, radioButton1 })
                oRadio.Checked = (oRadio.TabIndex == iValue);

            // Keeps a focused radio button from checking itself when the form opens.
            ActiveControl = buttonOK;
        }


        private void buttonOK_Click(object sender, EventArgs e)
        {
            iValue = null;
            foreach (RadioButton oRadio in new RadioButton[] { radioButton0, radioButton1 })
            {
                if (oRadio.Checked)
                    iValue = oRadio.TabIndex;
            }

            DialogResult = DialogResult.OK;
            Close();
        }


        private void InitializeComponent()
        {
            this.radioButton0 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButton0
            // 
            this.radioButton0.AutoSize = true;
            this.radioButton0.Location = new System.Drawing.Point(20, 15);
            this.radioButton0.Name = "radioButton0";
            this.radioButton0.Size = new System.Drawing.Size(115, 17);
            this.radioButton0.TabIndex = 0;
            this.radioButton0.Text = "Zakończ logowanie";
            this.radioButton0.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(20, 40);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(125, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Rejestruj od początku";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(92, 75);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(173, 75);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormWrapArround
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(260, 110);
            this.Controls.Add(this.radioButton0);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWrapArround";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Po zapełnieniu pamięci";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButton0;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
