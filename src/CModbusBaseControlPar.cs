using System;
using System.Linq;
using System.Windows.Forms;

namespace TermoLogger
{
    /// <summary>
    /// Łączy parametr z jego panelem: pole tekstowe pokazuje wartość, przycisk otwiera edycję,
    /// a panel jest włączony tylko przy podłączonym loggerze i niezablokowanym parametrze.
    /// </summary>
    public class CModbusBaseControlPar
    {
        protected CModbusBasePar oPar;
        protected Control oControl;
        protected TextBox oTextBox;
        protected Button oButton;

        public CModbusBaseControlPar(CModbusBasePar oPar, Control oControl)
        {
            this.oPar = oPar;
            this.oControl = oControl;

            // Bez parametru kontrolka trafia tylko na listę włączania/wyłączania
            if (oPar == null)
            {
                CControlManager.oOnOffControlList.Add(oControl);
                return;
            }

            CControlManager.oOnOffControlList.Add(this);

            oTextBox = oControl.Controls.OfType<TextBox>().FirstOrDefault();
            oButton = oControl.Controls.OfType<Button>().FirstOrDefault();

            if (oButton != null)
                oButton.Click += delegate (object sender, EventArgs e) { oPar.ChangeParameter(); };

            // Kilka kontrolek pokazuje ten sam parametr, więc każda dopisuje się do delRefresh
            oPar.delRefresh += Refresh;
            Refresh();
        }

        public void OnOff(bool bOnOff)
        {
            oControl.Enabled = bOnOff && !oPar.bDisable;
        }

        // Parametry odświeżają się z wątku komunikacji
        public void Refresh()
        {
            if (GM.oMainForm != null && GM.oMainForm.InvokeRequired)
            {
                GM.oMainForm.BeginInvoke(new MethodInvoker(Refresh));
                return;
            }

            if (oTextBox != null)
                oTextBox.Text = oPar.ToString();

            if (oButton != null)
                oButton.Enabled = oPar.bValueOk && !oPar.bEditionLock;

            OnOff(GM.bLoggerConnected);
            ShowValue();
        }

        protected virtual void ShowValue() { }
    }

    /// <summary>
    /// Pokazuje wartość parametru zaznaczając przycisk opcji, którego TabIndex jej odpowiada.
    /// </summary>
    public class CRadioButtonControlPar : CModbusBaseControlPar
    {
        public CRadioButtonControlPar(CModbusBasePar oPar, Control oControl) : base(oPar, oControl)
        {
        }

        protected override void ShowValue()
        {
            int iValue = -1;
            bool bValue;
            string sValue = oPar.ToString();

            if (Boolean.TryParse(sValue, out bValue))
                iValue = Convert.ToInt32(bValue);
            else if (!Int32.TryParse(sValue, out iValue))
                iValue = -1;

            foreach (RadioButton oRadioButton in oControl.Controls.OfType<RadioButton>())
                oRadioButton.Checked = oRadioButton.TabIndex == iValue;
        }
    }

    /// <summary>
    /// Włącza i wyłącza kontrolki zależne od podłączenia loggera.
    /// </summary>
    public static class CControlManager
    {
        public static System.Collections.Generic.List<object> oOnOffControlList = GM.oOnOffControlList;

        public static void OnOff(bool bOnOff)
        {
            foreach (object oObject in oOnOffControlList)
            {
                CModbusBaseControlPar oControlPar = oObject as CModbusBaseControlPar;

                if (oControlPar != null)
                    oControlPar.OnOff(bOnOff);
                else
                    ((Control)oObject).Enabled = bOnOff;
            }
        }
    }
}
