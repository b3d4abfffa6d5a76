/*
 * Drives the main window against the connected logger through CUi. Each test connects or unplugs,
 * opens an editor dialog by its button, fills it, presses OK, and waits until the read-back value
 * shows in the window. The helpers format expected numbers and dates in the current culture, the
 * same way the window shows them. Ctrl+Shift+S, sent by calling ProcessCmdKey, toggles the hidden
 * service tabs. Tests that open those tabs press it again in finally, so the shared window goes
 * back to its normal tabs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TermoLogger.Tests
{
    /// <summary>
    /// The logger jobs through MainForm, KomunikacjaModbus and the logger stand-in.
    /// </summary>
    public class LoggerTests
    {
        /// <summary>
        /// Uses the current culture so the decimal separator matches the window. For example,
        /// Number(30.5) gives "30.5" or "30,5" with one decimal, and Number(0, "{0:0.00}") gives
        /// "0.00" or "0,00".
        /// </summary>
        static string Number(double fValue, string sFormat = "{0:0.0}")
        {
            return String.Format(sFormat, fValue);
        }

        static string DateAndTime(DateTime oDateTime)
        {
            // Short date, two spaces, then long time: the layout that textBoxStartLogTime is
            // compared with.
            return oDateTime.ToShortDateString() + "  " + oDateTime.ToLongTimeString();
        }

        static void ShowTab(string sTab)
        {
            CUi.Ui(() => CUi.Find<TabControl>("tabPages").SelectedTab = CUi.Field<TabPage>(sTab));
        }

        static void CtrlShiftS()
        {
            CUi.Ui(() =>
            {
                Message oMessage = new Message();
                // ProcessCmdKey is protected, so it is invoked by reflection. An empty Message is
                // passed because the test depends only on the key combination. Pressing the
                // combination once shows the hidden tabs and pressing it again hides them, as
                // HiddenTabsShowTheLogAndAnImpossibleClock asserts.
                typeof(MainForm).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(CUi.Form, new object[] { oMessage, Keys.S | Keys.Shift | Keys.Control });
            });
        }

        static void WaitForText(string sTextBox, string sExpected)
        {
            // The second argument names what was awaited.
            CUi.WaitFor(() => CUi.Find<Control>(sTextBox).Text == sExpected, sTextBox + " = " + sExpected);
        }

        [Fact]
        public void ConnectShowsTheSampleLoggerInEveryPanel()
        {
            CUi.Connect();

            Assert.Equal("Magazyn 1", CUi.Text("textBoxName2"));
            // Only the date part is compared, because the logger clock keeps running.
            Assert.StartsWith(DateTime.Now.ToShortDateString(), CUi.Text("textBoxDateTime"));
            Assert.Equal(Number(21.5), CUi.Text("textBoxCurrentTemp"));
            Assert.Equal(Number(21.5), CUi.Text("textBoxCurrentTemp2"));
            Assert.Equal(Number(45.2), CUi.Text("textBoxHum2"));
            Assert.Equal(Number(45.2), CUi.Text("textBoxCurrentHum2"));
            Assert.Equal(Number(15), CUi.Text("textBoxTempMin2"));
            Assert.Equal(Number(28), CUi.Text("textBoxTempMax2"));
            Assert.Equal(Number(30), CUi.Text("textBoxHumMin2"));
            Assert.Equal(Number(70), CUi.Text("textBoxHumMax2"));
            Assert.True(CUi.Ui(() => CUi.Find<RadioButton>("radioButton3").Checked && !CUi.Find<RadioButton>("radioButton2").Checked));
            Assert.True(CUi.Ui(() => CUi.Find<RadioButton>("radioButton6").Checked && !CUi.Find<RadioButton>("radioButton5").Checked));
            // The trailing space is part of the window's format.
            Assert.Equal("0d : 0h : 1m : 0s ", CUi.Text("textBoxWriteFreq"));
            Assert.Equal("40", CUi.Text("textBoxWriteIndex"));
            Assert.Equal(DateAndTime(new DateTime(2024, 3, 1, 8, 0, 0)), CUi.Text("textBoxStartLogTime"));
            Assert.Equal("0201", CUi.Text("textBoxType"));
            Assert.Equal("00A1B2C3", CUi.Text("textBoxSerial"));
            Assert.Equal(new DateTime(2023, 6, 1).ToShortDateString(), CUi.Text("textBoxActivationDate"));
            Assert.Equal(new DateTime(2023, 5, 17).ToShortDateString(), CUi.Text("textBoxProductionDate"));
            Assert.Equal("5", CUi.Text("textBoxLogCounter"));
            Assert.Equal("1:7", CUi.Text("textBoxHV"));
            Assert.Equal("87%", CUi.Text("textBoxBatteryStatus"));
            Assert.Equal(Number(0, "{0:0.00}"), CUi.Text("textBoxCorrectTemp"));
            Assert.Equal(Number(0, "{0:0.00}"), CUi.Text("textBoxCorrectHum"));
            Assert.Equal("Rejestracja zatrzymana" + Environment.NewLine + Environment.NewLine
                + "Uruchomienie z komputera przyciskiem Start", CUi.Text("labelStatus2"));
            Assert.True(CUi.Ui(() => CUi.Find<Control>("groupBoxExHum").Enabled && CUi.Find<Control>("groupBoxExName2").Enabled));
        }

        [Fact]
        public void TemperatureOnlyLoggerLeavesHumidityDisabled()
        {
            // Connect takes a function that rewrites the sample logger's description text; here
            // only the type line changes.
            CUi.Connect(s => s.Replace("type = 0201", "type = 0102"));

            Assert.False(CUi.Ui(() => CUi.Find<Control>("groupBoxExHum").Enabled));
            Assert.False(CUi.Ui(() => CUi.Find<Control>("panelHumMax").Enabled));
            Assert.True(CUi.Ui(() => CUi.Find<Control>("panelTempMax").Enabled));
        }

        [Fact]
        public void UnplugClearsAndDisablesThenPlugConnectsAgain()
        {
            CUi.Connect();
            CUi.Unplug();

            // Waits on the status strip, because the cleared state shows some time after Unplug
            // returns.
            CUi.WaitFor(() => CUi.Find<StatusStrip>("statusStrip1").Items.Find("toolStripStatusLabel2", false).Single().Text
                == "Interfejs USB nie jest podłączony", "status not connected");
            Assert.Equal("Interfejs USB nie jest podłączony", CUi.Text("labelStatus2"));
            Assert.Equal("", CUi.Text("textBoxName2"));
            Assert.Equal("", CUi.Text("textBoxCurrentTemp"));
            Assert.False(CUi.Ui(() => CUi.Find<Control>("groupBoxExName2").Enabled || CUi.Find<Control>("panelTempMax").Enabled));

            // Connecting again must fill the panels anew.
            CUi.Connect();
            Assert.Equal("Magazyn 1", CUi.Text("textBoxName2"));
        }

        /// <summary>
        /// Selects the tab, then clicks the button that opens dialog T. It fills the dialog and
        /// presses OK; the caller then waits for the value to be read back.
        /// </summary>
        static void Change<T>(string sTab, string sButton, Action<T> oFill) where T : Form
        {
            ShowTab(sTab);
            CUi.Dialog<T>(() => CUi.Find<Button>(sButton).PerformClick(), oDialog =>
            {
                oFill(oDialog);
                CUi.Click("buttonOK", oDialog);
            });
        }

        static void Value(FormConvertable oDialog, string sValue)
        {
            CUi.Find<TextBox>("textBoxValue", oDialog).Text = sValue;
        }

        [Fact]
        public void EachSettingIsWrittenAndReadBack()
        {
            CUi.Connect();

            Change<FormString>("tabPagePomiary", "buttonName2", f => CUi.Find<TextBox>("textBoxValue", f).Text = "Chłodnia 2");
            WaitForText("textBoxName2", "Chłodnia 2");

            // Only the date is compared, because the clock runs on once it has been set.
            Change<FormDateTime>("tabPagePomiary", "buttonDateTime", f => CUi.Find<DateTimePicker>("dateTimePickerDate", f).Value = new DateTime(2030, 1, 2, 3, 4, 5));
            CUi.WaitFor(() => CUi.Find<Control>("textBoxDateTime").Text.StartsWith(new DateTime(2030, 1, 2).ToShortDateString()), "clock");

            Change<FormConvertable>("tabPagePomiary", "buttonTempMax2", f => Value(f, "30.5"));
            WaitForText("textBoxTempMax2", Number(30.5));
            Change<FormConvertable>("tabPagePomiary", "buttonTempMin2", f => Value(f, "-12.5"));
            WaitForText("textBoxTempMin2", Number(-12.5));
            Change<FormConvertable>("tabPagePomiary", "buttonHumMax2", f => Value(f, "80"));
            WaitForText("textBoxHumMax2", Number(80));
            Change<FormConvertable>("tabPagePomiary", "buttonHumMin2", f => Value(f, "20.5"));
            WaitForText("textBoxHumMin2", Number(20.5));
            // Checked again after the other three threshold writes, so a later write must not
            // overwrite the maximum temperature.
            Assert.Equal(Number(30.5), CUi.Text("textBoxTempMax2"));

            // The dialog's radioButton2 shows as radioButton1 in the main window: the two forms
            // number their choices differently.
            Change<FormStartRegistration>("tabPageRejestracja", "buttonStartLog", f => CUi.Find<RadioButton>("radioButton2", f).Checked = true);
            CUi.WaitFor(() => CUi.Find<RadioButton>("radioButton1").Checked, "start mode 2");
            Change<FormWrapArround>("tabPageRejestracja", "buttonWrapArround", f => CUi.Find<RadioButton>("radioButton1", f).Checked = true);
            CUi.WaitFor(() => CUi.Find<RadioButton>("radioButton5").Checked, "wrap-around");
            Change<FormDateTime>("tabPageRejestracja", "buttonStartLogTime", f => CUi.Find<DateTimePicker>("dateTimePickerDate", f).Value = new DateTime(2031, 5, 6, 7, 8, 9));
            WaitForText("textBoxStartLogTime", DateAndTime(new DateTime(2031, 5, 6, 7, 8, 9)));
            // A digit typed into a field shows in its Text before its Value takes it.
            Change<FormTimeDuration>("tabPageRejestracja", "buttonWriteFreq", f =>
            {
                CUi.Find<NumericUpDown>("numericUpDownMinutes", f).Value = 5;
                CUi.Find<NumericUpDown>("numericUpDownDays", f).Text = "1";
            });
            // One day plus five minutes gives "1d : 0h : 5m : 0s ".
            WaitForText("textBoxWriteFreq", "1d : 0h : 5m : 0s ");

            // The correction tab is hidden until the shortcut is pressed; finally presses it again
            // to hide the tab.
            CtrlShiftS();
            try
            {
                Change<FormConvertable>("tabPageCorrection", "buttonCorrectTemp", f => Value(f, "1.5"));
                // Corrections are shown with two decimals.
                WaitForText("textBoxCorrectTemp", Number(1.5, "{0:0.00}"));
                Change<FormConvertable>("tabPageCorrection", "buttonCorrectHum", f => Value(f, "-0.5"));
                WaitForText("textBoxCorrectHum", Number(-0.5, "{0:0.00}"));
            }
            finally
            {
                CtrlShiftS();
            }
        }

        /// <summary>
        /// An editor reached while its setting is not known (here, unplugged) opens, takes OK and
        /// writes nothing.
        /// </summary>
        [Fact]
        public void EditorOfASettingNotReadWritesNothing()
        {
            // Unplugged, so none of the four parameters has been read. Each case names the dialog
            // its ChangeParameter opens.
            CUi.Unplug();
            foreach (var oCase in new[] { new { oPar = (CModbusBasePar)CParManager.oParClockDateTime, sDialog = "FormDateTime" },
                new { oPar = (CModbusBasePar)CParManager.oParWriteFrequency, sDialog = "FormTimeDuration" },
                new { oPar = (CModbusBasePar)CParManager.oParMinTemp, sDialog = "FormConvertable" },
                new { oPar = (CModbusBasePar)CParManager.oParMinHum, sDialog = "FormConvertable" } })
            {
                // Snapshot of the frames sent so far, so Except leaves only the frames sent by
                // this case.
                cModbusFrame[] oSent = cModbusSender.GetList();
                Exception oError = null;
                bool bDone = false;
                // Uses the generic Form with the dialog's type name, because the cases open
                // different dialog types.
                CUi.Dialog<Form>(() =>
                {
                    try
                    {
                        // An exception is caught and kept so it can be asserted null. bDone is set
                        // either way so the wait below always ends.
                        oCase.oPar.ChangeParameter();
                    }
                    catch (Exception ex)
                    {
                        oError = ex;
                    }
                    bDone = true;
                }, f =>
                {
                    if (f is FormConvertable)
                        Value((FormConvertable)f, "10");
                    CUi.Click("buttonOK", f);
                }, oCase.sDialog);

                CUi.WaitFor(() => bDone, oCase.sDialog + " closed");
                Assert.Null(oError);
                // No Modbus Write Multiple Registers frame (function 0x10) may have been sent for
                // a setting that was never read.
                Assert.DoesNotContain(cModbusSender.GetList().Except(oSent), f => f.cFunction == 0x10);
            }
        }

        [Fact]
        public void ValueOutOfTheDialogsRangeIsRefused()
        {
            CUi.Connect();
            ShowTab("tabPagePomiary");
            // 250 is above the temperature range, and -5 and 450 lie on either side of the
            // humidity range. fOld is the sample value, which must stay unchanged.
            foreach (var oCase in new[] { new { sButton = "buttonTempMax2", sValue = "250", sTextBox = "textBoxTempMax2", fOld = 28.0 },
                new { sButton = "buttonHumMin2", sValue = "-5", sTextBox = "textBoxHumMin2", fOld = 30.0 },
                new { sButton = "buttonHumMin2", sValue = "450", sTextBox = "textBoxHumMin2", fOld = 30.0 } })
            {
                // The fill step does not press OK, so the dialog comes back still open.
                FormConvertable oDialog = CUi.Dialog<FormConvertable>(() => CUi.Find<Button>(oCase.sButton).PerformClick(), f => Value(f, oCase.sValue));

                string sMessage = CUi.MessageBoxText(() => CUi.Click("buttonOK", oDialog));

                Assert.Contains("Nieprawidłowa wartość", sMessage);
                // The refused dialog stays open; Cancel then closes it without writing.
                Assert.True(CUi.Ui(() => oDialog.Visible));
                CUi.Ui(() => CUi.Click("buttonCancel", oDialog));
                Assert.Equal(Number(oCase.fOld), CUi.Text(oCase.sTextBox));
            }
        }

        [Fact]
        public void EditButtonIsDisabledUntilTheChangedValueIsReadBack()
        {
            CUi.Connect();
            ShowTab("tabPagePomiary");
            Button oButton = CUi.Ui(() => CUi.Find<Button>("buttonTempMax2"));
            bool? bEnabledAfterChange = null;

            // The change and the look at the button run in one step of the UI thread, before the
            // read-back can refresh the button.
            CUi.Dialog<FormConvertable>(() =>
            {
                oButton.PerformClick();
                // Read as soon as PerformClick returns, after the dialog closed with OK. The
                // nullable bool tells "not yet run" from false.
                bEnabledAfterChange = oButton.Enabled;
            }, f =>
            {
                Value(f, "29");
                CUi.Click("buttonOK", f);
            });

            CUi.WaitFor(() => bEnabledAfterChange != null, "the change");
            Assert.False(bEnabledAfterChange.Value);
            // The button comes back only when the written value has been read again.
            CUi.WaitFor(() => oButton.Enabled, "button enabled after the read-back");
            Assert.Equal(Number(29), CUi.Text("textBoxTempMax2"));
        }

        [Fact]
        public void StartAndStopRecordingFromTheComputer()
        {
            CUi.Connect();
            ShowTab("tabPagePomiary");

            // buttonRegister toggles between starting and stopping, and its text follows.
            CUi.Ui(() => CUi.Find<Button>("buttonRegister").PerformClick());
            CUi.WaitFor(() => CUi.Find<Control>("labelStatus2").Text.StartsWith("Rejestracja uruchomiona"), "recording");
            Assert.Equal("Stop", CUi.Text("buttonRegister"));
            // Editors stay disabled while the logger is recording.
            Assert.False(CUi.Ui(() => CUi.Find<Button>("buttonName2").Enabled || CUi.Find<Button>("buttonTempMax2").Enabled));

            CUi.Ui(() => CUi.Find<Button>("buttonRegister").PerformClick());
            CUi.WaitFor(() => CUi.Find<Control>("labelStatus2").Text.StartsWith("Rejestracja zatrzymana"), "stopped");
            Assert.True(CUi.Ui(() => CUi.Find<Button>("buttonName2").Enabled));
        }

        [Fact]
        public void NotActivatedLoggerAddsTheWarning()
        {
            CUi.Connect(s => s.Replace("activated = yes", "activated = no"));

            // The warning is appended to the end of the status text.
            Assert.EndsWith("Uwaga!. Logger jest nieaktywowany", CUi.Text("labelStatus2"));
        }

        [Fact]
        public void HiddenTabsShowTheLogAndAnImpossibleClock()
        {
            CUi.Unplug();
            // Cleared so that the log checked below holds only entries from this connection.
            CUi.Ui(() => CUi.Find<TreeView>("treeViewOutput").Nodes.Clear());
            // Inserts an extra register line before the records. The asserts below expect a caught
            // exception in the log and an empty clock box.
            CUi.Connect(s => s.Replace("records:", "reg 2 = 0x0D0E\nrecords:"));
            TabControl oTabs = CUi.Find<TabControl>("tabPages");
            // The logs tab is hidden until Ctrl+Shift+S.
            Assert.False(CUi.Ui(() => oTabs.TabPages.Contains(CUi.Field<TabPage>("tabPageLogs"))));

            CtrlShiftS();
            try
            {
                Assert.True(CUi.Ui(() => oTabs.TabPages.Contains(CUi.Field<TabPage>("tabPageLogs"))
                    && oTabs.TabPages.Contains(CUi.Field<TabPage>("tabPageCorrection"))));
                string[] oNodes = CUi.Ui(() => CUi.Find<TreeView>("treeViewOutput").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                Assert.Contains("Urządzenie HID otwarte", oNodes);
                Assert.Contains(oNodes, s => s.StartsWith("Przechwycono wyjątek"));
                Assert.Equal("", CUi.Text("textBoxDateTime"));
            }
            finally
            {
                CtrlShiftS();
            }
            // After the second press in finally, the tab is hidden again.
            Assert.False(CUi.Ui(() => oTabs.TabPages.Contains(CUi.Field<TabPage>("tabPageLogs"))));
        }
    }
}
