/*
 * Draws a row of small coloured markers inside a status bar label, one for each Modbus response
 * reported through the GM events. Response and port events may arrive on other threads, so each
 * handler re-posts itself to the owner control's thread with BeginInvoke before it touches the
 * list. As a result, the list and the drawing are only used on that thread. The row is cleared
 * when the port closes or when it already holds as many markers as fit.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TermoLogger
{
  class cProgressBar
  {
    private ToolStripStatusLabel toolStripProgressBar;
    private Control oOwner;
    private List<cModbusFrame> oObjectList = new List<cModbusFrame>();
    private Rectangle oRectArea;
    private const int iRectWidth = 6; //szerokość paska
    private const int iRectHeight = 15;
    private const int iRectSpace = 2; //odstęp pomiędzy paskami
    private int iMaxRect;

    public cProgressBar(ToolStripStatusLabel toolStripStatusLabel, Control oControl)
    {
      oOwner = oControl;
      toolStripProgressBar = toolStripStatusLabel;
      toolStripProgressBar.Paint += Paint;

      GM.delPortHIDOpen += PortStatusChanged;
      GM.delPortHIDClose += PortStatusChanged;

      GM.delResponseOk    += ResponseOk;
      GM.delResponseError += ResponseError;

      // Measured only once, so the label's size at construction fixes the number of markers; a
      // 100-pixel content width gives 100 / 8 = 12 markers.
      oRectArea = toolStripProgressBar.ContentRectangle;
      iMaxRect = oRectArea.Width / (iRectWidth + iRectSpace);
    }

    public void PortStatusChanged()
    {
      if (oOwner.InvokeRequired)
      {
        oOwner.BeginInvoke((MethodInvoker)delegate { PortStatusChanged(); });
        return;
      }

      // After a close, a reopened port starts with an empty row; Paint draws nothing while the
      // port is closed.
      if (GM.bHIDPortOpen == false)
        oObjectList.Clear();

      this.toolStripProgressBar.Invalidate();
    }
      
    public void SendCommand(cModbusFrame oRamka)
    {
    }

    public void ResponseOk(cModbusFrame oRamka)
    {
      if (oOwner.InvokeRequired)
      {
        oOwner.BeginInvoke((MethodInvoker)delegate { ResponseOk(oRamka); });
        return;
      }

      Add(oRamka);
    }

    public void ResponseError(cModbusFrame oRamka)
    {
      if (oOwner.InvokeRequired)
      {
        oOwner.BeginInvoke((MethodInvoker)delegate { ResponseError(oRamka); });
        return;
      }

      Add(oRamka);
    }
    
    public void FormOdczytProgressBar(cModbusFrame oRamka)
    {
    }
    
    private void Add(cModbusFrame oRamka)
    {
      // When the row is full it starts again from empty instead of scrolling.
      if (oObjectList.Count >= iMaxRect)
        oObjectList.Clear();

      oObjectList.Add(oRamka);
      this.toolStripProgressBar.Invalidate();
    }

    private void Paint(object sender, PaintEventArgs e)
    {
      if (GM.bHIDPortOpen == false)
        return;

      Brush oBrushOk = Brushes.Green;
      Brush oBrushError = Brushes.Red;
      Brush oBrushLogs = Brushes.Yellow;
      Brush oBrushOther = Brushes.White;

      // Centres the 15-pixel markers vertically; for example, a 23-pixel area gives Y = 4.
      int iRectY = (oRectArea.Height - iRectHeight) / 2; 
      Rectangle oRect = new Rectangle(0, iRectY, iRectWidth, iRectHeight);

      foreach (cModbusFrame oRamka in oObjectList)
      {
        // Function codes 6 and 16 are Modbus register writes and are drawn as circles. The other
        // checks are tried in order, so a successful frame named Logs is yellow, and a frame with
        // neither flag set is white.
        if ((oRamka.cFunction == 6) || (oRamka.cFunction == 16))
        {
          if (oRamka.bResponse_Ok == true)
            e.Graphics.FillEllipse(oBrushOk, oRect);
          else
            e.Graphics.FillEllipse(oBrushError, oRect);
        }
        else if ((oRamka.sName == "Logs") && (oRamka.bResponse_Ok == true))
          e.Graphics.FillRectangle(oBrushLogs, oRect);
        else if ((oRamka.bResponse_Ok == false) && (oRamka.bResponse_Error == false))
          e.Graphics.FillRectangle(oBrushOther, oRect);
        else if (oRamka.bResponse_Error == true)
          e.Graphics.FillRectangle(oBrushError, oRect);
        else if (oRamka.bResponse_Ok == true)
          e.Graphics.FillRectangle(oBrushOk, oRect);           

        oRect.X = oRect.X + iRectWidth + iRectSpace;
      }
    }

  }
}
