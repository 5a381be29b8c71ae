/*
 * Tests the module windows against the simulated board, with each test using its own Session and
 * its windows. Controls are set and clicked as a person would, and the results are read back from
 * the board through getChanTable and Reg and from the status fields after Poll lets the status
 * timer run. The tests cover the channel table and VCO band for a base frequency, BER counts
 * across separate PCs, the RSSI threshold cap and the prompt shown when no ADP board is connected.
 */
using System;
using System.Windows.Forms;
using Telvazo.Adk.Api;
using Telvazo.Adk.Forms;
using Xunit;
using static ZL7025XAdk.Tests.Ui;

namespace ZL7025XAdk.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with a fresh main window
        /// and Dispose closes all of its windows.
        /// </summary>
        readonly Session s = new Session();

        public void Dispose() { s.Dispose(); }

        [Theory]
        [InlineData("780", true)]
        [InlineData("915", false)]
        public void BaseFrequencyBuildsTheChannelTableAndVcoBand(string mhz, bool lowRange)
        {
            AnyModForm f = s.OpenBase();
            ApplyBaseFreq(f, mhz);
            string err = "";
            CommonApi.SM_CHAN_TABLE_BUF t;
            s.Adk.bsmMod.getChanTable(out t, ref err);
            byte[] a = { t.a0, t.a1, t.a2, t.a3, t.a4, t.a5, t.a6, t.a7 };
            byte[] m = { t.m0, t.m1, t.m2, t.m3, t.m4, t.m5, t.m6, t.m7 };
            byte[] vco = { t.vcoFreq0, t.vcoFreq1, t.vcoFreq2, t.vcoFreq3, t.vcoFreq4, t.vcoFreq5, t.vcoFreq6, t.vcoFreq7 };
            // b0 is the channel-0 value that the table must encode; for 780 MHz, 780000000 /
            // 303407 ≈ 2570.8, which rounds to 2571.
            int b0 = (int)Math.Round(decimal.Parse(mhz) * 1000000 / 303407);
            for (int i = 0; i < 8; i++)
            {
                Assert.Equal((b0 + i - 5) % 16 + 5, a[i]);
                Assert.Equal(b0 + i, a[i] * 17 + m[i] * 16);
                if (lowRange)
                    Assert.Equal(2, vco[i]);
                else
                    Assert.Equal(5, vco[i] & 7); // 915 MHz lies in band 5 or 5.5
            }
            // Bit 0x40 of register 96 must be set exactly for the low range.
            Assert.Equal(lowRange, (Reg(s.Adk.bsmMod, 96) & 0x40) != 0);
            Poll(f);
            // In the high range the status text depends on whether channel 0 got band 5 or 5.5.
            Assert.Equal(lowRange ? "2.0 : 779.0 ~ 793.6 MHz" : (vco[0] == 5 ? "5.0 : 888.1 ~ 924.6 MHz" : "5.5 : 905.3 ~ 943.9 MHz"),
                Text(f, "txtStatVcoRange"));
            Assert.Equal(a[0].ToString(), Text(f, "txtStatADivVal"));
            Assert.Equal(m[0].ToString(), Text(f, "txtStatMDivVal"));
        }

        [Fact]
        public void BerOnSeparatePcsCountsDroppedPacketsInTheFigures()
        {
            AnyModForm b = s.OpenBase();
            AnyModForm r = s.OpenRemote();
            // The remote's count of expected packets is 100 while the base sends only 60, so 40 of
            // them are dropped. The remote is started before the base.
            foreach (AnyModForm f in new[] { r, b })
            {
                ApplyBaseFreq(f, "869");
                Tab(f, "tabTest");
                Get<CheckBox>(f, "chbSeparatePcs").Checked = true;
                Get<RadioButton>(f, "radBerBaseToRem").Checked = true;
                Get<TextBox>(f, "txtBerBytesPerPkt").Text = "100";
                Get<TextBox>(f, "txtBerTotPkt").Text = f == r ? "100" : "60"; // 40 of the expected never sent
                Get<Button>(f, "btnBerStart").PerformClick();
            }
            Assert.Equal("Expected Pkts", Text(r, "lblNoPackets"));
            Poll(b);
            // The base stops by itself once it has sent its 60 packets, but the remote stays at
            // "Stop" until it is clicked.
            PumpUntil(() => Text(b, "btnBerStart") == "Start");
            Assert.NotEqual("****", Text(b, "txtEffDataRate"));
            Assert.Equal("Stop", Text(r, "btnBerStart"));
            Get<Button>(r, "btnBerStart").PerformClick();
            Poll(r);
            PumpUntil(() => Text(r, "btnBerStart") == "Start");
            Assert.Equal("40", Text(r, "txtBerDropPkts"));
            // Each dropped packet counts fully: 40 packets × 100 bytes gives 4000, and 40 of 100
            // packets gives a 40 % link error rate with no raw bit errors.
            Assert.Equal("4000", Text(r, "txtBerBitErrs"));
            Assert.Equal("0", Text(r, "txtBerDataErrs"));
            Assert.Equal("40", Text(r, "txtLinkErrPct"));
            Assert.Equal("0", Text(r, "txtRawBerPct"));
        }

        [Fact]
        public void RssiThresholdIsAveragePlusFourCappedAt31()
        {
            AnyModForm b = s.OpenBase();
            AnyModForm r = s.OpenRemote();
            ApplyBaseFreq(b, "869");
            ApplyBaseFreq(r, "869");
            Get<RadioButton>(b, "radRxRssiMode").Checked = true;
            Get<Button>(b, "btnSetRssiThresh").PerformClick();
            // Register 52 holds the threshold; with no signal its value must fall between 4 and
            // 20.
            int quiet = Reg(s.Adk.bsmMod, 52);
            Assert.InRange(quiet, 4, 20);
            Assert.Equal(quiet, Get<NumericUpDown>(b, "udMacRxRssiThresh").Value);

            Tab(r, "tabTest");
            Get<ComboBox>(r, "cmbTestTxCh").SelectedIndex = 0;
            Get<Button>(r, "btnTstTxEn").PerformClick(); // a strong signal on the base's link channel
            Get<Button>(b, "btnSetRssiThresh").PerformClick();
            Get<Button>(r, "btnTstTxEn").PerformClick();
            // The remote's strong carrier pushes the average plus four above 31, so the value is
            // capped at 31.
            Assert.Equal(31, Reg(s.Adk.bsmMod, 52));
            Assert.Equal(31, Get<NumericUpDown>(b, "udMacRxRssiThresh").Value);
        }

        [Fact]
        public void VsupWithoutAdpConnectionAsksBeforeConnectingAnyAdp()
        {
            var held = new BsmApi(); // holds the base station's board, so the window can't open it
            string err = "";
            Assert.Equal(0, held.init(ref err));
            try
            {
                AnyModForm f = s.OpenBase();
                Assert.Contains("Failed to initialize interface to base station module", Text(f, "txtSysMsgs"));
                Assert.False(s.Adk.bsmMod.AdpInitialized);
                NumericUpDown vsup1 = Get<NumericUpDown>(f, "udSetVsup1");

                // Cancelling the prompt must leave the ADP unconnected; the next change is
                // answered with OK and connects it.
                var boxes = AnswerMessageBoxes(() => vsup1.Value = 1.5m, DialogResult.Cancel);
                Assert.Single(boxes);
                Assert.StartsWith("There is currently no ADP board connection.", boxes[0]);
                Assert.False(s.Adk.bsmMod.AdpInitialized);

                AnswerMessageBoxes(() => vsup1.Value = 1.6m);
                Assert.True(s.Adk.bsmMod.AdpInitialized);
                // After the change to 1.6 V the board holds 1600 mV, and the status field shows
                // "1.600 V".
                Assert.Equal(s.Adk.bsmMod.CfgVsup1Mv, (int)(vsup1.Value * 1000));
                Poll(f);
                Assert.Equal((vsup1.Value).ToString("0.000") + " V", Text(f, "txtStatVsup1"));
            }
            finally
            {
                held.close(ref err);
            }
        }
    }
}
