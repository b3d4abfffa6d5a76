using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;


namespace TermoLogger
{
    /// <summary>
    /// Chart of the temperatures (and humidities when the file has them) of one LoggerFile against
    /// the record times.
    /// </summary>
    public class FormChart : Form
    {
        public LoggerFile oFile;


        public FormChart()
        {
            InitializeComponent();
            Translate.TranslateControl(this, Translate.eLang, Translate.eLanguages.Polish);
        }

        public void LoadData(LoggerFile oFile)
        {
            this.oFile = oFile;
            RefreshData();
        }

        /// <summary>
        /// Rebuilds the curves from all records of oFile; called again while a read adds records.
        /// </summary>
        public void RefreshData()
        {
            GraphPane oPane = zedGraphControl1.GraphPane;
            oPane.CurveList.Clear();

            oPane.Title.Text = Tr("Wykres");
            oPane.XAxis.Title.Text = Tr("Czas");
            oPane.XAxis.Type = AxisType.Date;
            oPane.YAxis.Title.Text = Tr("Temperatura [°C]");
            oPane.Y2Axis.Title.Text = Tr("Wilgotność [%]");
            oPane.Y2Axis.IsVisible = false;

            PointPairList oTempList = new PointPairList();
            PointPairList oHumList = new PointPairList();

            // A missing reading becomes a gap in the curve.
            foreach (Log oLog in oFile.oLogs)
            {
                double dTime = new XDate(oLog.oDateTime);
                oTempList.Add(dTime, oLog.fTemp.HasValue ? oLog.fTemp.Value : PointPairBase.Missing);

                if (oFile.bHum)
                    oHumList.Add(dTime, oLog.fHum.HasValue ? oLog.fHum.Value : PointPairBase.Missing);
            }

            oPane.AddCurve(Tr("Temperatura"), oTempList, Color.Red, SymbolType.None);

            if (oFile.bHum)
            {
                LineItem oHumCurve = oPane.AddCurve(Tr("Wilgotność"), oHumList, Color.Blue, SymbolType.None);
                oHumCurve.IsY2Axis = true;
                oPane.Y2Axis.IsVisible = true;
            }

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }


        string Tr(string sTekst)
        {
            return Translate.Tr(sTekst);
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
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.Size = new System.Drawing.Size(900, 550);
            this.zedGraphControl1.TabIndex = 0;
            // 
            // FormChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.zedGraphControl1);
            this.Name = "FormChart";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wykres";
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private ZedGraph.ZedGraphControl zedGraphControl1;
    }
}
