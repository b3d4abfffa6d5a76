using System;
using System.Globalization;
using System.Windows.Forms;


namespace TermoLogger
{
    /// <summary>
    /// Edits one number. OK is accepted only for a value in [fMin, fMax]; both '.' and ',' are
    /// taken as the decimal separator.
    /// </summary>
    public class FormConvertable : Form
    {
        public float fValue;

        float fMin;
        float fMax;


        public FormConvertable(string sName, float fMin, float fMax, float? fValue)
        {
            InitializeComponent();
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);

            this.fMin = fMin;
            this.fMax = fMax;

            // Values are set after the translation, so they are not passed through the dictionary.
            Text = Translate.Tr(sName);
            labelRange.Text = Translate.Tr("Zakres:") + " " + fMin + " ÷ " + fMax;
            if (fValue != null)
            {
                this.fValue = fValue.Value;
                textBoxValue.Text = fValue.Value.ToString();
            }
        }


        private void buttonOK_Click(object sender, EventArgs e)
        {
            float fNew;
            string sText = textBoxValue.Text.Trim().Replace(',', '.');

            // NaN fails both comparisons, so it is rejected together with out-of-range values.
            if (!float.TryParse(sText, NumberStyles.Float, CultureInfo.InvariantCulture, out fNew)
                || !(fNew >= fMin && fNew <= fMax))
            {
                MessageBox.Show(this,
                    Translate.Tr("Nieprawidłowa wartość") + Environment.NewLine +
                    Translate.Tr("Dozwolony zakres:") + " " + fMin + " ÷ " + fMax,
                    Translate.Tr("Uwaga!"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            fValue = fNew;
            DialogResult = DialogResult.OK;
            Close();
        }


        private void InitializeComponent()
        {
            this.labelRange = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRange
            // 
            this.labelRange.AutoSize = true;
            this.labelRange.Location = new System.Drawing.Point(12, 12);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(45, 13);
            this.labelRange.TabIndex = 0;
            this.labelRange.Text = "Zakres:";
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(12, 32);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(236, 20);
            this.textBoxValue.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(92, 66);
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
            this.buttonCancel.Location = new System.Drawing.Point(173, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormConvertable
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(260, 101);
            this.Controls.Add(this.labelRange);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConvertable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wartość";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelRange;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
