/*
 * Drives the program end to end: each test opens the base-station or remote window through the
 * session field, works its controls by name through the Ui helpers, and checks both what the
 * window shows and what reached the module, usually by reading a register back. xUnit builds a new
 * JobTests for every test, so each test gets its own Session, and Dispose disposes it afterwards.
 * ChanFreq and Mhz rebuild the frequency text the windows show from the module's channel table, so
 * the UI text is checked against the table rather than against a fixed number.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telvazo.Adk.Api;
using Telvazo.Adk.Forms;
using Xunit;
using static ZL7025XAdk.Tests.Ui;

namespace ZL7025XAdk.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, through the program as it joins itself.</summary>
    public class JobTests : IDisposable
    {
        readonly Session s = new Session();

        public void Dispose() { s.Dispose(); }

        /// <summary>
        /// Multiplier in ChanFreq; Job05 also uses it as the step between adjacent channels.
        /// </summary>
        const int CHAN_WIDTH = 303407;

        /// <summary>
        /// Expects a nine-digit value, e.g. 915000000 gives "915.000"; fewer than six digits throw.
        /// </summary>
        static string Mhz(int hz)
        {
            string f = hz.ToString();
            return f.Substring(0, 3) + "." + f.Substring(3, 3);
        }

        /// <summary>
        /// Reads the whole table back and computes channel chan as (a * 17 + m * 16) * CHAN_WIDTH
        /// from its a and m bytes; chan must be 0 to 7, the eight fields of the struct.
        /// </summary>
        static int ChanFreq(CommonApi mod, int chan)
        {
            string err = "";
            CommonApi.SM_CHAN_TABLE_BUF t;
            Assert.Equal(0, mod.getChanTable(out t, ref err));
            byte[] a = { t.a0, t.a1, t.a2, t.a3, t.a4, t.a5, t.a6, t.a7 };
            byte[] m = { t.m0, t.m1, t.m2, t.m3, t.m4, t.m5, t.m6, t.m7 };
            return (a[chan] * 17 + m[chan] * 16) * CHAN_WIDTH;
        }

        [Fact]
        public void Job01_StartOpensMainWindowWithModuleButtonsAndRates()
        {
            s.Dispose(); // Main runs its own main window
            AdkForm main = null;
            string[] rates = null;
            // Main blocks in Application.Run, so the checks run from a timer tick inside that
            // loop; the tick stops the timer, records the combo items, opens both windows and
            // closes the main window, which ends Run and lets Invoke return.
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (o, e) =>
            {
                t.Stop();
                main = Application.OpenForms.OfType<AdkForm>().Single();
                rates = Get<ComboBox>(main, "cmbStatPollRate").Items.Cast<object>()
                    .Concat(Get<ComboBox>(main, "cmbCcaPollRate").Items.Cast<object>()).Select(i => i.ToString()).ToArray();
                Get<Button>(main, "btnBsmForm").PerformClick();
                Get<Button>(main, "btnRmForm").PerformClick();
                main.Close();
            };
            t.Start();
            typeof(AdkForm).Assembly.EntryPoint.Invoke(null, null);
            // Both combo boxes list the same five rates, concatenated status first.
            Assert.Equal(new[] { "2 s", "1 s", "500 ms", "200 ms", "100 ms", "2 s", "1 s", "500 ms", "200 ms", "100 ms" }, rates);
            Assert.NotNull(main.frmBsmForm);
            Assert.NotNull(main.frmRmForm);
        }

        [Fact]
        public void Job02_BaseStationWindowShowsModuleStatusAndChannelTable()
        {
            AnyModForm f = s.OpenBase();
            Poll(f);
            Assert.Contains("BASE251", f.Text);
            // Vsup figures have three decimals and a " V" suffix, e.g. "3.300 V".
            Assert.Matches(@"^\d\.\d{3} V$", Text(f, "txtStatVsup1"));
            Assert.Matches(@"^\d\.\d{3} V$", Text(f, "txtStatVsup2"));
            Assert.Equal("Idle", Text(f, "txtStatOpState"));
            int chan = s.Adk.bsmMod.CfgChan;
            // The status reads "<chan> : <MHz> MHz" for the configured channel, with the frequency
            // rebuilt from the table.
            Assert.Equal(chan + " : " + Mhz(ChanFreq(s.Adk.bsmMod, chan)) + " MHz", Text(f, "txtStatChannel"));
            Assert.NotEqual("", Text(f, "txtStatADivVal"));
            Assert.NotEqual("", Text(f, "txtStatMDivVal"));
            Assert.Contains("MHz", Text(f, "txtStatVcoRange"));
            ComboBox channels = Get<ComboBox>(f, "cmbLinkChannel");
            // Items read "<i> / <MHz>MHz", without the space the status text has.
            for (int i = 0; i < 8; i++)
                Assert.Equal(i + " / " + Mhz(ChanFreq(s.Adk.bsmMod, i)) + "MHz", channels.Items[i]);
        }

        [Fact]
        public void Job03_RemoteWindowHidesSawFilterAndSendsBerRemoteToBase()
        {
            AnyModForm f = s.OpenRemote();
            Poll(f);
            Assert.Contains("REMOTE251", f.Text);
            Assert.Equal("Idle", Text(f, "txtStatOpState"));
            Assert.Matches(@"^\d\.\d{3} V$", Text(f, "txtStatVsup2"));
            // The remote window hides the SAW filter group and allows BER only from remote to
            // base.
            Assert.False(Get<GroupBox>(f, "grpSawFiltConfig").Visible);
            Assert.True(Get<RadioButton>(f, "radBerRemToBase").Checked);
            Assert.False(Get<RadioButton>(f, "radBerBaseToRem").Enabled);
            // Substring(4) drops the four-character channel prefix, leaving the frequency text.
            Assert.Equal(Mhz(ChanFreq(s.Adk.rmMod, 7)) + "MHz", Get<ComboBox>(f, "cmbTestRxCh").Items[7].ToString().Substring(4));
        }

        [Fact]
        public void Job04_SetVsupReachesTheAdpBoardAndTheStatus()
        {
            AnyModForm f = s.OpenRemote();
            // Volts entered in the window arrive as millivolts, so 2.2 becomes 2200 in CfgVsup2Mv
            // and shows again as "2.200 V".
            Get<NumericUpDown>(f, "udSetVsup2").Value = 2.2m;
            Poll(f);
            Assert.Equal(2200, s.Adk.rmMod.CfgVsup2Mv);
            Assert.Equal("2.200 V", Text(f, "txtStatVsup2"));
        }

        [Fact]
        public void Job05_LinkSetupReachesTheMezzanineConfigAndChannelTable()
        {
            AnyModForm f = s.OpenBase();
            ApplyBaseFreq(f, "876.8"); // channel 0 lies nearest VCO band 4.0, channel 7 (878.97 MHz) band 3.5
            string err = "";
            CommonApi.SM_CHAN_TABLE_BUF t;
            // vcoFreq0 and vcoFreq7 hold the bands picked for channels 0 and 7 at 876.8 MHz.
            s.Adk.bsmMod.getChanTable(out t, ref err);
            Assert.Equal(new byte[] { 4, 11 }, new[] { t.vcoFreq0, t.vcoFreq7 });
            ApplyBaseFreq(f, "915");
            // Integer division by 1000000 keeps whole MHz, so channel 0 must land at 915, and
            // channel 7 must be exactly seven CHAN_WIDTH steps above it.
            Assert.Equal(915, ChanFreq(s.Adk.bsmMod, 0) / 1000000);
            Assert.Equal(ChanFreq(s.Adk.bsmMod, 0) + 7 * CHAN_WIDTH, ChanFreq(s.Adk.bsmMod, 7));

            // Channel, data rate and SAW filter are changed and the window closed; the reopened
            // window must show all three again.
            Get<ComboBox>(f, "cmbLinkChannel").SelectedIndex = 5;
            Get<RadioButton>(f, "radLowDataRate").Checked = true;
            Get<RadioButton>(f, "radUsSawFilt").Checked = true;
            f.Close();
            f = s.OpenBase(); // reads the configuration back from the mezzanine
            Poll(f);
            Assert.Equal(5, Get<ComboBox>(f, "cmbLinkChannel").SelectedIndex);
            Assert.True(Get<RadioButton>(f, "radLowDataRate").Checked);
            Assert.True(Get<RadioButton>(f, "radUsSawFilt").Checked);
            Assert.StartsWith("5 : " + Mhz(ChanFreq(s.Adk.bsmMod, 5)), Text(f, "txtStatChannel"));

            foreach (string mhz in new[] { "970", "", "91x" }) // an emptied or non-numeric field counts as 0
                Assert.Equal(new[] { "Frequency out of range, must be between 779 and 965 MHz." },
                    AnswerMessageBoxes(() => ApplyBaseFreq(f, mhz)));
            // The rejected entries leave the table untouched, with channel 0 still at 915 MHz.
            Assert.Equal(915, ChanFreq(s.Adk.bsmMod, 0) / 1000000);
            // Puts the high data rate and channel 0 back on the mezzanine, since this
            // configuration survives a closed window.
            Get<RadioButton>(f, "radHighDataRate").Checked = true;
            Get<ComboBox>(f, "cmbLinkChannel").SelectedIndex = 0;
        }

        [Fact]
        public void Job06_LinkSetupTabReadsAndWritesMacRegisters()
        {
            AnyModForm f = s.OpenBase();
            CommonApi m = s.Adk.bsmMod;
            // 0x46 in register 9 is MacRxEnEn | MacTxEnEn | MacMultiPktEnEn, which the tab shows
            // as bidirectional mode with multi-packet on; 0x81 in register 10 has MacWhiteEnEn
            // set.
            SetReg(m, 9, 0x46);
            SetReg(m, 10, 0x81);
            SetReg(m, 81, 33);
            SetReg(m, 47, 0x03);
            // The tab reads its registers on Enter, so the test raises OnEnter after seeding them.
            Raise(Get<TabPage>(f, "tabLnkSetup"), "OnEnter");
            Assert.True(Get<RadioButton>(f, "radBiDirMode").Checked);
            Assert.True(Get<CheckBox>(f, "chbMacMultiPktEn").Checked);
            Assert.True(Get<CheckBox>(f, "chbMacWhiteEn").Checked);
            Assert.True(Get<CheckBox>(f, "chbMacTxBitCntEn").Checked);
            Assert.Equal(33, Get<NumericUpDown>(f, "udMacPreamCnt").Value);
            Assert.Equal(2, Get<TrackBar>(f, "trbMacLnaGain").Value);

            Get<RadioButton>(f, "radNoMode").Checked = true;
            // No mode clears the RX and TX enable bits and keeps multi-packet, giving 0x40;
            // TX-first then adds 0x10.
            Assert.Equal(0x40, Reg(m, 9));
            Get<CheckBox>(f, "chbMacTxFirst").Checked = true;
            Assert.Equal(0x50, Reg(m, 9));
            Get<RadioButton>(f, "radTxMode").Checked = true;
            Get<RadioButton>(f, "radRxMode").Checked = true; // TX -> RX directly
            // Going straight from TX to RX leaves 0x73: TX-first and multi-packet kept, plus
            // MacPortEnEn, MacRxEnEn and MacAutoTxRxEn (0x01 | 0x02 | 0x20).
            Assert.Equal(0x50 | 0x23, Reg(m, 9));
            Raise(Get<TabPage>(f, "tabLnkSetup"), "OnEnter");
            Assert.True(Get<RadioButton>(f, "radRxMode").Checked);
            Get<CheckBox>(f, "chbMacWhiteEn").Checked = false;
            // Clearing whitening drops 0x80 from 0x81, leaving 0x01.
            Assert.Equal(0x01, Reg(m, 10));
            TrackBar lna = Get<TrackBar>(f, "trbMacLnaGain");
            lna.Value = 4;
            Raise(lna, "OnScroll");
            // Register 47 read as 0x03 showed gain 2; moving the bar to 4 writes 0x0F.
            Assert.Equal(0x0F, Reg(m, 47));
            Get<CheckBox>(f, "chbMacDacScaleDwn").Checked = true;
            Get<NumericUpDown>(f, "udMacPaPwr").Value = 12;
            // Register 20 holds the PA power 12, with 0x40 added once DAC scale-down is checked.
            Assert.Equal(0x40 + 12, Reg(m, 20));
            Get<NumericUpDown>(f, "udMacRxRssiThresh").Value = 20;
            Get<Button>(f, "btnMacRxRssiThreshWr").PerformClick();
            f.Close();
            f = s.OpenBase(); // the threshold outlives the window
            m = s.Adk.bsmMod;
            Assert.Equal(20, Reg(m, 52));
            Assert.Equal(20, Get<NumericUpDown>(f, "udMacRxRssiThresh").Value);
            // Choosing preamble detection sets bit 0x20 of register 128 and zeroes the threshold
            // in register 52.
            Get<RadioButton>(f, "radRxPreamDet").Checked = true;
            Assert.Equal(0x20, Reg(m, 128) & 0x20);
            Assert.Equal(0, Reg(m, 52));
        }

        [Fact]
        public void Job07_TxRxCommandLineReachesTheModuleAndComesBack()
        {
            AnyModForm f = s.OpenRemote();
            string err = "";
            // Starts at -5 so the assertion shows that getTxRx wrote the level.
            int level = -5;
            Get<RadioButton>(f, "radTxrxCmdHi").Checked = true;
            s.Adk.rmMod.getTxRx(ref level, ref err);
            Assert.Equal(1, level);
            Get<NumericUpDown>(f, "udSpiDataIn").Value = 0x5A;
            Get<Button>(f, "btnTxrxCmdPulse").PerformClick();
            // After a pulse and a reopen, the window shows the high level again.
            f.Close();
            f = s.OpenRemote();
            Assert.True(Get<RadioButton>(f, "radTxrxCmdHi").Checked);
            Get<RadioButton>(f, "radTxrxCmdLow").Checked = true;
            s.Adk.rmMod.getTxRx(ref level, ref err);
            Assert.Equal(0, level);
        }

        [Fact]
        public void Job08_BerTestOnOnePcShowsTheLinkFigures()
        {
            AnyModForm b = s.OpenBase();
            AnyModForm r = s.OpenRemote();
            foreach (AnyModForm f in new[] { b, r }) // both modules on one channel table
            {
                ApplyBaseFreq(f, "869");
                Tab(f, "tabTest");
            }
            // Total bits is the packet count times the per-packet field, 50 * 400 = 20000.
            Get<TextBox>(b, "txtBerTotPkt").Text = "50";
            Get<TextBox>(b, "txtBerBytesPerPkt").Text = "";
            Assert.Equal("0", Text(b, "txtBerTotalBits")); // an emptied field counts as 0
            Get<TextBox>(b, "txtBerBytesPerPkt").Text = "4x";
            Assert.Equal("0", Text(b, "txtBerTotalBits")); // and one with a non-digit
            Get<TextBox>(b, "txtBerBytesPerPkt").Text = "400";
            Assert.Equal("20000", Text(b, "txtBerTotalBits"));
            Get<Button>(b, "btnBerStart").PerformClick();
            // While the base runs the test, the remote's BER group is disabled; it is enabled
            // again once the test ends.
            Assert.False(Get<GroupBox>(r, "grpBerTest").Enabled);
            Poll(b);
            // The run is over when the button reads Start again and the state is back to Idle.
            PumpUntil(() => Text(b, "btnBerStart") == "Start" && Text(b, "txtStatOpState") == "Idle");
            Assert.Equal("0", Text(b, "txtBerDropPkts"));
            Assert.Equal("0", Text(b, "txtBerBitErrs"));
            Assert.Equal("0", Text(b, "txtLinkErrPct"));
            Assert.Equal("0", Text(b, "txtRawBerPct"));
            // With no errors, the effective rate must lie between 150000 and 186181, and the
            // overhead is its shortfall from 186181 in percent, checked to one decimal; e.g.
            // 167563 gives 10.0.
            double rate = double.Parse(Text(b, "txtEffDataRate"));
            Assert.InRange(rate, 150000, 186181);
            Assert.Equal((186181 - rate) / 186181 * 100, double.Parse(Text(b, "txtOverheadPct")), 1);
            Assert.True(Get<GroupBox>(r, "grpBerTest").Enabled);
        }

        [Fact]
        public void Job09_CcaShowsRssiPerChannelAndRepeatsWhenContinuous()
        {
            AnyModForm b = s.OpenBase();
            AnyModForm r = s.OpenRemote();
            ApplyBaseFreq(b, "869"); // both modules on one channel table
            ApplyBaseFreq(r, "869");
            Tab(r, "tabTest");
            Get<ComboBox>(r, "cmbTestTxCh").SelectedIndex = 6;
            Get<Button>(r, "btnTstTxEn").PerformClick(); // the remote transmits on channel 6
            Tab(b, "tabCCACal");
            Get<Button>(b, "btnPerformCca").PerformClick();
            int[] ave = Enumerable.Range(0, 8).Select(c => int.Parse(Text(b, "txtAveCCACh" + c))).ToArray();
            int[] peak = Enumerable.Range(0, 8).Select(c => int.Parse(Text(b, "txtPkCCACh" + c))).ToArray();
            // With only the remote transmitting on channel 6, channel 6 must have the highest
            // average, strictly above every other channel, and a peak at least equal to that
            // average.
            Assert.Equal(6, Array.IndexOf(ave, ave.Max()));
            Assert.True(peak[6] >= ave[6]);
            Assert.True(ave.Where((a, c) => c != 6).All(a => a < ave[6]));

            Get<Button>(r, "btnTstTxEn").PerformClick(); // TX off again

            Get<CheckBox>(b, "chbCCAContinuous").Checked = true;
            // Index 4 is the 100 ms CCA rate, so continuous CCA refills a cleared field quickly;
            // after Stop CCA the field stays empty for 300 ms.
            Get<ComboBox>(s.Adk, "cmbCcaPollRate").SelectedIndex = 4;
            Get<Button>(b, "btnPerformCca").PerformClick();
            Assert.Equal("Stop CCA", Text(b, "btnPerformCca"));
            Get<TextBox>(b, "txtAveCCACh3").Text = "";
            PumpUntil(() => Text(b, "txtAveCCACh3") != "");
            Get<Button>(b, "btnPerformCca").PerformClick();
            Assert.Equal("Perform CCA", Text(b, "btnPerformCca"));
            Get<TextBox>(b, "txtAveCCACh3").Text = "";
            Pump(300);
            Assert.Equal("", Text(b, "txtAveCCACh3"));
        }

        [Fact]
        public void Job10_CalibrationRunsAndTrimsReadBack()
        {
            AnyModForm f = s.OpenBase();
            CommonApi m = s.Adk.bsmMod;
            // Trims are zeroed first, so the values after Calibrate All must come from
            // calibration; register 38 must end non-zero.
            foreach (uint reg in new uint[] { 37, 38, 40, 111, 112, 113, 114, 115, 116 })
                SetReg(m, reg, 0);
            Tab(f, "tabCCACal");
            Get<Button>(f, "btnCalAll").PerformClick();
            Assert.NotEqual(0, Reg(m, 38));
            Assert.Equal(Reg(m, 38), (int)Get<NumericUpDown>(f, "udAntTrim").Value);
            Assert.Equal(Reg(m, 40), (int)Get<NumericUpDown>(f, "udLnaLoadTune").Value);
            Assert.Equal(Reg(m, 37), (int)Get<NumericUpDown>(f, "udVcoAmpTrim").Value);
            // Split trims are read as high byte * 256 + low byte, e.g. 0x01 and 0x20 give 288.
            Assert.Equal(Reg(m, 112) * 256 + Reg(m, 111), (int)Get<NumericUpDown>(f, "udVftRx").Value);
            Assert.Equal(Reg(m, 116) * 256 + Reg(m, 115), (int)Get<NumericUpDown>(f, "udVftPaon").Value);

            Get<NumericUpDown>(f, "udXoTrim").Value = 17;
            Get<Button>(f, "btnXoTrimWr").PerformClick();
            Assert.Equal(17, Reg(m, 33));
            // The PD trim in register 39 is seeded behind the window, so the read button must
            // fetch 9.
            SetReg(m, 39, 9);
            Get<Button>(f, "btnPdTrimRd").PerformClick();
            Assert.Equal(9, Get<NumericUpDown>(f, "udPdTrim").Value);
        }

        [Fact]
        public void Job11_RfTestSetsTheRfStateOnTheChosenChannel()
        {
            AnyModForm f = s.OpenBase();
            CommonApi m = s.Adk.bsmMod;
            Tab(f, "tabTest");
            Get<ComboBox>(f, "cmbTestTxCh").SelectedIndex = 3;
            Get<Button>(f, "btnTstTxEn").PerformClick();
            // TX enable writes RfStateTx 0x05 to register 11 and makes the chosen channel the
            // configured one; pressing again writes sleep, 0.
            Assert.Equal(0x05, Reg(m, 11));
            Assert.Equal(3, m.CfgChan);
            Get<Button>(f, "btnTstTxEn").PerformClick();
            Assert.Equal(0, Reg(m, 11));
            Get<ComboBox>(f, "cmbTestRxCh").SelectedIndex = 2;
            Get<Button>(f, "btnTstRxEn").PerformClick();
            // RX works the same way, with RfStateRx 0x06 and channel 2.
            Assert.Equal(0x06, Reg(m, 11));
            Assert.Equal(2, m.CfgChan);
            Get<Button>(f, "btnTstRxEn").PerformClick();
            Assert.Equal(0, Reg(m, 11));
            Assert.Equal(7, Reg(m, 97));

            Get<ComboBox>(f, "cmbLnaGain").SelectedIndex = 1;
            Get<Button>(f, "btnLnaGainWr").PerformClick();
            Assert.Equal(1, Reg(m, 47));
            Get<ComboBox>(f, "cmbDout1Sel").SelectedIndex = 9;
            Get<Button>(f, "btnMacDout1Wr").PerformClick();
            // Only the low five bits of register 94 hold the DOUT1 selection, and only the low six
            // bits of register 20 hold the PA power, so the other bits are masked off.
            Assert.Equal(9, Reg(m, 94) & 0x1F);
            Get<NumericUpDown>(f, "udPaPwr").Value = 20;
            Get<Button>(f, "btnPaPwrWr").PerformClick();
            Assert.Equal(20, Reg(m, 20) & 63);
            Get<ComboBox>(f, "cmbLinkChannel").SelectedIndex = 0;
        }

        [Fact]
        public void Job12_EngineeringTabsReadWriteAndTheFactoryRssiTestWritesItsFile()
        {
            AnyModForm f = s.OpenBase();
            CommonApi m = s.Adk.bsmMod;
            TabControl tabs = Get<TabControl>(f, "tabBSM");
            // Three tabs show normally; double-clicking label10 adds four engineering tabs, seven
            // in all.
            Assert.Equal(3, tabs.TabPages.Count);
            Raise(Get<Label>(f, "label10"), "OnDoubleClick");
            Assert.Equal(7, tabs.TabPages.Count);

            // 0x48 reads back as the sync-detect and ADC-done enables; checking trim-done and
            // writing adds 0x20, giving 0x68.
            SetReg(m, 7, 0x48);
            Tab(f, "tabInterrupts");
            Raise(Get<TabPage>(f, "tabInterrupts"), "OnEnter");
            Assert.True(Get<CheckBox>(f, "chbSyncDetIrqEn").Checked);
            Assert.True(Get<CheckBox>(f, "chbAdcDoneIrqEn").Checked);
            Assert.False(Get<CheckBox>(f, "chbTrimDoneIrqEn").Checked);
            Get<CheckBox>(f, "chbTrimDoneIrqEn").Checked = true;
            Get<Button>(f, "btnIrqEn1Wr").PerformClick();
            Assert.Equal(0x68, Reg(m, 7));

            SetReg(m, 131, 0x0D);
            // 0x08 in register 8 is the external AGC select; writing with peak threshold checked
            // adds 0x10 and keeps that bit, giving 0x18.
            SetReg(m, 8, 0x08);
            Tab(f, "tabAdcAgc");
            Raise(Get<TabPage>(f, "tabAdcAgc"), "OnEnter");
            Assert.True(Get<CheckBox>(f, "chbSkipPdSearch").Checked);
            // 0x0D in register 131 shows as skip-PD-search checked and cmbAgcPowNConv at index 5.
            Assert.Equal(5, Get<ComboBox>(f, "cmbAgcPowNConv").SelectedIndex);
            Assert.True(Get<CheckBox>(f, "chbExtAgcSel").Checked);
            Get<CheckBox>(f, "chbPeakThreshEn").Checked = true;
            Get<Button>(f, "btnAdcCtl1Wr").PerformClick();
            Assert.Equal(0x18, Reg(m, 8)); // Ext AGC Sel kept

            Tab(f, "tabMainRegs");
            Get<NumericUpDown>(f, "udChMDiv").Value = 44;
            Get<Button>(f, "btnChMDivWr").PerformClick();
            Assert.Equal(44, Reg(m, 95));

            AnyModForm r = s.OpenRemote();
            ApplyBaseFreq(f, "869"); // both modules on one channel table
            ApplyBaseFreq(r, "869");
            Tab(r, "tabTest");
            // The remote transmits on the base's configured channel, so the RSSI test sees its
            // signal.
            Get<ComboBox>(r, "cmbTestTxCh").SelectedIndex = (int)m.CfgChan;
            Tab(f, "tabFactoryUse");
            // The result file is written to the current directory, so the test points it at a temp
            // folder and restores the old directory in finally.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zl7025x-rssi")).FullName;
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                var boxes = AnswerMessageBoxes(() => Get<Button>(f, "btnRssiTest").PerformClick(),
                    onBox: () => Raise(Get<Button>(r, "btnTstTxEn"), "OnClick")); // the remote's TX on, then off (Mono's box disables the other windows)
                Assert.Equal(new[] { "Inject -70dBm signal into receiver", "Turn RF signal to receiver" }, boxes);
            }
            finally { Environment.CurrentDirectory = cwd; }
            string[] lines = File.ReadAllLines(Path.Combine(dir, "RssiTestResults.txt"));
            Assert.Equal(158, lines.Length);
            int[] rssi = lines.Take(150).Select(int.Parse).ToArray();
            Assert.All(rssi.Take(51).Concat(rssi.Skip(101)), n => Assert.InRange(n, 3, 6)); // noise
            Assert.All(rssi.Skip(51).Take(50), n => Assert.InRange(n, 16, 31)); // the remote's signal
            Assert.Contains("Noise Average = " + lines[153], Text(f, "txtRssiResults"));
            // MAC_CTL1 is left at 0 once the RSSI test ends.
            Assert.Equal(0, Reg(m, 9));
        }

        [Fact]
        public void Job13_RegistersWindowListsReadsAndWritesRegisters()
        {
            AnyModForm f = s.OpenRemote();
            // Register 81 is seeded so that the window's first read shows "0x2A" in the row tagged
            // 81.
            SetReg(s.Adk.rmMod, 81, 0x2A);
            Get<Button>(f, "btnStatRegs").PerformClick();
            Pump(50);
            RegistersForm regs = Application.OpenForms.OfType<RegistersForm>().Single();
            Assert.Equal("ZL70251 Registers (REMOTE251)", regs.Text);
            DataGridView grid = regs.Controls.OfType<DataGridView>().Single();
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Tag == 81);
            Assert.Equal("0x2A", row.Cells[3].Value);
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[1].Value.ToString() == "MAC_CTL1");

            // Typing "0x21" writes 33 and the re-read shows "0x21"; "zz" fails parsing, logs to
            // the remote window's message box and leaves the register at 0x21.
            grid.CurrentCell = row.Cells[3];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "0x21";
            grid.EndEdit();
            Assert.Equal(0x21, Reg(s.Adk.rmMod, 81));
            Assert.Equal("0x21", row.Cells[3].Value);

            grid.CurrentCell = row.Cells[3];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "zz";
            grid.EndEdit();
            Assert.Contains("Invalid value for register", Text(f, "txtSysMsgs"));
            Assert.Equal(0x21, Reg(s.Adk.rmMod, 81));

            regs.Close();
            // After the registers window closes, the button opens exactly one new one.
            Get<Button>(f, "btnStatRegs").PerformClick();
            Assert.Single(Application.OpenForms.OfType<RegistersForm>());
        }

        [Fact]
        public void Job14_StatusPollingFollowsTheRateAndStopsWhenUnchecked()
        {
            ComboBox statRate = Get<ComboBox>(s.Adk, "cmbStatPollRate");
            ComboBox ccaRate = Get<ComboBox>(s.Adk, "cmbCcaPollRate");
            // Index 3 is 200 ms and index 0 is 2 s, which the opening window turns into 20
            // background ticks of 100 ms; indices 4 and 3 then give 100 ms and 2 ticks.
            statRate.SelectedIndex = 3;
            ccaRate.SelectedIndex = 0;
            AnyModForm f = s.OpenBase(); // gets the current rates when it opens
            var timer = Get<System.Windows.Forms.Timer>(f, "tmrStatPoll");
            Assert.Equal(200, timer.Interval);
            Assert.Equal(20, Get<int>(f, "ccaIntervalCnt")); // 2 s in 100 ms background ticks
            statRate.SelectedIndex = 4;
            ccaRate.SelectedIndex = 3;
            Assert.Equal(100, timer.Interval);
            Assert.Equal(2, Get<int>(f, "ccaIntervalCnt"));
            Poll(f);
            // Unchecking polling shows "****", and a further poll must not refill it; checking it
            // again brings the Vsup figure back.
            Get<CheckBox>(f, "chbStatPoll").Checked = false;
            Assert.Equal("****", Text(f, "txtStatVsup1"));
            Assert.Equal("****", Text(f, "txtStatVsup2"));
            Poll(f);
            Assert.Equal("****", Text(f, "txtStatVsup1"));
            Get<CheckBox>(f, "chbStatPoll").Checked = true;
            Poll(f);
            Assert.Matches(@"^\d\.\d{3} V$", Text(f, "txtStatVsup1"));

            Get<TextBox>(f, "txtSysMsgs").Text = "a message";
            // The clear button empties the system-message box.
            Get<Button>(f, "btnClrSysMsg").PerformClick();
            Assert.Equal("", Text(f, "txtSysMsgs"));
        }
    }
}
