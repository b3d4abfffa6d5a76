/*
 * Dialog for editing a duration in four spin fields: days, hours, minutes and seconds. The
 * constructor spreads the given TimeSpan over the fields. OK rebuilds a TimeSpan from what the
 * fields show and stores it in oTimeSpan. Cancel closes the dialog and leaves oTimeSpan as it was
 * passed in, so callers should read it only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;


namespace TermoLogger
{
    /// <summary>
    /// Edits a duration as days, hours, minutes and seconds.
    /// </summary>
    public class FormTimeDuration : Form
    {
        public TimeSpan oTimeSpan;


        /// <summary>
        /// The span must be non-negative with Days at most 194, because setting a NumericUpDown
        /// Value outside its default Minimum of 0 or its Maximum throws.
        /// </summary>
        public FormTimeDuration(string sName, TimeSpan oTimeSpan)
        {
            InitializeComponent();
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);

            Text = Translate.Tr(sName);
            this.oTimeSpan = oTimeSpan;
            // The logger keeps the period as seconds in 24 bits, i.e. at most 194 days, which is
            // the upper limit of the days field.
            numericUpDownDays.Value = oTimeSpan.Days;
            numericUpDownHours.Value = oTimeSpan.Hours;
            numericUpDownMinutes.Value = oTimeSpan.Minutes;
            numericUpDownSeconds.Value = oTimeSpan.Seconds;
        }


        private void buttonOK_Click(object sender, EventArgs e)
        {
            // FieldValue clamps each part, so the largest result is 194.23:59:59.
            oTimeSpan = new TimeSpan(FieldValue(numericUpDownDays), FieldValue(numericUpDownHours),
                FieldValue(numericUpDownMinutes), FieldValue(numericUpDownSeconds));
            DialogResult = DialogResult.OK;
            Close();
        }


        // Under Mono a field can show a typed number that its Value has not taken, so the number
        // is read from what the field shows, kept within the field's range as the field keeps it.
        private static int FieldValue(NumericUpDown oField)
        {
            decimal dValue;
            if (!Decimal.TryParse(oField.Text, out dValue))
                return (int)oField.Value;
            // The int cast drops any fraction. For example, a minutes field showing "75" gives 59
            // and "-3" gives 0.
            return (int)Math.Min(Math.Max(dValue, oField.Minimum), oField.Maximum);
        }


        private void InitializeComponent()
        {
            this.labelDays = new System.Windows.Forms.Label();
            this.numericUpDownDays = new System.Windows.Forms.NumericUpDown();
            this.labelHours = new System.Windows.Forms.Label();
            this.numericUpDownHours = new System.Windows.Forms.NumericUpDown();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.numericUpDownMinutes = new System.Windows.Forms.NumericUpDown();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.numericUpDownSeconds = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeconds)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDays
            // 
            this.labelDays.AutoSize = true;
            this.labelDays.Location = new System.Drawing.Point(12, 12);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(50, 13);
            this.labelDays.TabIndex = 0;
            this.labelDays.Text = "Dni";
            // 
            // numericUpDownDays
            // 
            this.numericUpDownDays.Location = new System.Drawing.Point(12, 30);
            this.numericUpDownDays.Maximum = new decimal(new int[] { 194, 0, 0, 0 });
            this.numericUpDownDays.Name = "numericUpDownDays";
            this.numericUpDownDays.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownDays.TabIndex = 1;
            // 
            // labelHours
            // 
            this.labelHours.AutoSize = true;
            this.labelHours.Location = new System.Drawing.Point(74, 12);
            this.labelHours.Name = "labelHours";
            this.labelHours.Size = new System.Drawing.Size(50, 13);
            this.labelHours.TabIndex = 2;
            this.labelHours.Text = "Godziny";
            // 
            // numericUpDownHours
            // 
            this.numericUpDownHours.Location = new System.Drawing.Point(74, 30);
            this.numericUpDownHours.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.numericUpDownHours.Name = "numericUpDownHours";
            this.numericUpDownHours.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownHours.TabIndex = 3;
            // 
            // labelMinutes
            // 
            this.labelMinutes.AutoSize = true;
            this.labelMinutes.Location = new System.Drawing.Point(136, 12);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(50, 13);
            this.labelMinutes.TabIndex = 4;
            this.labelMinutes.Text = "Minuty";
            // 
            // numericUpDownMinutes
            // 
            this.numericUpDownMinutes.Location = new System.Drawing.Point(136, 30);
            this.numericUpDownMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericUpDownMinutes.Name = "numericUpDownMinutes";
            this.numericUpDownMinutes.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownMinutes.TabIndex = 5;
            // 
            // labelSeconds
            // 
            this.labelSeconds.AutoSize = true;
            this.labelSeconds.Location = new System.Drawing.Point(198, 12);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Size = new System.Drawing.Size(50, 13);
            this.labelSeconds.TabIndex = 6;
            this.labelSeconds.Text = "Sekundy";
            // 
            // numericUpDownSeconds
            // 
            this.numericUpDownSeconds.Location = new System.Drawing.Point(198, 30);
            this.numericUpDownSeconds.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericUpDownSeconds.Name = "numericUpDownSeconds";
            this.numericUpDownSeconds.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownSeconds.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(112, 66);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(193, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormTimeDuration
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(280, 101);
            this.Controls.Add(this.labelDays);
            this.Controls.Add(this.numericUpDownDays);
            this.Controls.Add(this.labelHours);
            this.Controls.Add(this.numericUpDownHours);
            this.Controls.Add(this.labelMinutes);
            this.Controls.Add(this.numericUpDownMinutes);
            this.Controls.Add(this.labelSeconds);
            this.Controls.Add(this.numericUpDownSeconds);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimeDuration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Czas";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeconds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDays;
        private System.Windows.Forms.NumericUpDown numericUpDownDays;
        private System.Windows.Forms.Label labelHours;
        private System.Windows.Forms.NumericUpDown numericUpDownHours;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.NumericUpDown numericUpDownMinutes;
        private System.Windows.Forms.Label labelSeconds;
        private System.Windows.Forms.NumericUpDown numericUpDownSeconds;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
