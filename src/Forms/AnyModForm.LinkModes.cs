/*
 * Handles the test and link-mode controls of the module form. Each checkbox, radio button, up-down
 * and button event becomes register reads and writes through adkMod, or TX/RX line commands
 * through the remote or base-station module chosen by isRemoteForm. Every handler returns at once
 * until initialized is set, so events raised while the form loads reach no hardware. Most bit
 * controls read a MAC control register, set or clear one bit and write it back, so the other bits
 * survive. Some values are only cached in surfRegisters on change and reach the chip when a write
 * button is pressed, and a label double-click adds or removes four extra tab pages.
 */
using Telvazo.Adk.Main;
using Telvazo.Adk.Api;
using Telvazo.Adk.Util;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Resources;
using System.IO;

namespace Telvazo.Adk.Forms
{
    public partial class AnyModForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Groups one status record from each of the ADP, base-station and remote APIs, each
        /// created with the buffer so none starts null.
        /// </summary>
        private class StatBuf
        {
            public CommonApi.AdpStat adpStat = new CommonApi.AdpStat();
            public BsmApi.BsmStat bsmStat = new BsmApi.BsmStat();
            public RmApi.RmStat rmStat = new RmApi.RmStat();
        }

        protected enum STATE
        {
            SLEEP,
            IDLE,
            BER_TX,
            BER_RX,
            UNKNOWN,
            STATUS_DISABLED
        }

        /// <summary>
        /// Asks for confirmation before connecting to an ADP board without a prior connection;
        /// Cancel leaves everything untouched. On success the configured supply values, held in
        /// millivolts, are shown in volts, for example 3300 mV becomes 3.3.
        /// </summary>
        private void initAnyAdp()
        {
            string msgs = "";

            DialogResult result1 = MessageBox.Show("There is currently no ADP board connection. If you wish to continue anyway, please ensure the desired ADP board is the only ADP board connected to the computer, then click OK. This will then connect to that ADP board and get its VSUP1/VSUP2 values, which you can adjust afterwards as desired. Please proceed with caution, because if you change VSUP1/VSUP2 on the wrong ADP board, it could damage something!",
                                        "Proceed with Caution!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result1 == DialogResult.Cancel) return;

            // A negative return marks failure; msgs then holds the text shown in the system
            // message box, and the supply up-downs keep their old values.
            if (adkMod.initAdp(true, ref msgs) < 0)
            {
                Util.Util.errorDisplay(ref txtSysMsgs, msgs);
                return;
            }

            udSetVsup1.Value = (decimal)adkMod.CfgVsup1Mv / 1000;
            udSetVsup2.Value = (decimal)adkMod.CfgVsup2Mv / 1000;
            forceStat = true;
        }

        /// <summary>
        /// Sends a TX/RX command with -1, a value the level handler below never sends, along with
        /// the SPI data value; the remote module is used on a remote form and the base-station
        /// module otherwise.
        /// </summary>
        private void btnTxrxCmdPulse_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (isRemoteForm) { adkForm.rmMod.setTxRx(-1, (uint)udSpiDataIn.Value, ref msgs); }
            else { adkForm.bsmMod.setTxRx(-1, (uint)udSpiDataIn.Value, ref msgs); }
        }

        /// <summary>
        /// CheckedChanged fires both when the radio is selected and when it is cleared, so each
        /// change drives the line to 1 or 0 to match the radio's new state, sending the current SPI
        /// data value with it.
        /// </summary>
        private void radTxrxCmdHi_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (isRemoteForm)
            {
                if (radTxrxCmdHi.Checked) { adkForm.rmMod.setTxRx(1, (uint)udSpiDataIn.Value, ref msgs); }
                else { adkForm.rmMod.setTxRx(0, (uint)udSpiDataIn.Value, ref msgs); }
            }
            else
            {
                if (radTxrxCmdHi.Checked) { adkForm.bsmMod.setTxRx(1, (uint)udSpiDataIn.Value, ref msgs); }
                else { adkForm.bsmMod.setTxRx(0, (uint)udSpiDataIn.Value, ref msgs); }
            }
        }

        /// <summary>
        /// The whole register 0x1d is written, 0x80 when checked and 0 when cleared, so any other
        /// bits in it end up zero.
        /// </summary>
        private void chbManDcRestore_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (chbManDcRestore.Checked) { adkMod.writeReg(0x1d, 0x80, false, ref msgs); }
            else { adkMod.writeReg(0x1d, 0x00, false, ref msgs); }
        }

        /// <summary>
        /// Only updates the cached copy of register 0x16; nothing reaches the chip until the write
        /// button is pressed.
        /// </summary>
        private void udManDcRestore_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            // Setting Value inside its own ValueChanged raises the event again, but the second
            // pass is in range and just stores the byte.
            if (udManDcRestore.Value > 255) udManDcRestore.Value = 255;
            else if (udManDcRestore.Value < 0) udManDcRestore.Value = 0;

            surfRegisters[0x16] = (byte)udManDcRestore.Value;
        }

        private void btnManDcRestoreRd_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";

            // Reads the chip value into the cache first, then the display; setting the up-down
            // raises its ValueChanged, which stores the same byte again.
            surfRegisters[0x16] = (byte)adkMod.readReg(0x16, false, ref msgs);
            udManDcRestore.Value = surfRegisters[0x16];
        }

        private void btnManDcRestoreWr_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            // Writes whatever the cache holds, which is the last value typed or read, not
            // necessarily what the chip currently contains.
            adkMod.writeReg(0x16, surfRegisters[0x16], false, ref msgs);
        }

        private void btnFactBerStart_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            // The button caption doubles as the state flag: "Start" means the sequence is
            // currently off.
            if (btnFactBerStart.Text == "Start")
            {
                btnFactBerStart.Text = "Stop";
                btnFactBerStart.BackColor = Color.LimeGreen;

                // Writes a fixed set of values to registers 0x4b to 0x4f and 0x5e, then enables
                // the ADC and MAC; the Stop branch writes a different fixed set and turns the MAC
                // off before the ADC, the reverse of this order.
                adkMod.writeReg(0x4b, 0x6a, false, ref msgs);
                adkMod.writeReg(0x4c, 0xe3, false, ref msgs);
                adkMod.writeReg(0x4d, 0x48, false, ref msgs);
                adkMod.writeReg(0x4e, 0xc5, false, ref msgs);
                adkMod.writeReg(0x4f, 0xe6, false, ref msgs);
                adkMod.writeReg(0x5e, 0x13, false, ref msgs);
                adkMod.writeReg(ADC_CTL1, 0x01, false, ref msgs);
                adkMod.writeReg(MAC_CTL1, 0x63, false, ref msgs);
            }
            else
            {
                btnFactBerStart.Text = "Start";
                btnFactBerStart.BackColor = Color.Transparent;

                adkMod.writeReg(0x4b, 0x9a, false, ref msgs);
                adkMod.writeReg(0x4c, 0x29, false, ref msgs);
                adkMod.writeReg(0x4d, 0x8f, false, ref msgs);
                adkMod.writeReg(0x4e, 0x4d, false, ref msgs);
                adkMod.writeReg(0x4f, 0xb1, false, ref msgs);
                adkMod.writeReg(0x5e, 0x00, false, ref msgs);
                adkMod.writeReg(MAC_CTL1, 0x00, false, ref msgs);
                adkMod.writeReg(ADC_CTL1, 0x00, false, ref msgs);
            }
        }

        private void btnFindRssiThresh_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            int rssiThresh = 0;

            // Briefly puts the radio into receive with fixed synthesizer and ADC settings, waits 2
            // ms, and sets the RSSI threshold one above the ADC peak seen; the radio is then
            // returned to sleep with those settings restored.
            adkMod.writeReg(RF_EN1, (uint)RfState.RfStateRx, false, ref msgs);
            adkMod.writeReg(SYNTH_CTL, 0x03, false, ref msgs);
            adkMod.writeReg(ADC_CTL1, 0x80, false, ref msgs);
            adkMod.writeReg(0x2c, 0x42, false, ref msgs);
            Thread.Sleep(2);
            // Worked example: an ADC peak of 12 gives a threshold of 13, which is written to the
            // chip and shown on the AGC threshold up-down.
            rssiThresh = adkMod.readReg(ADC_PEAK, false, ref msgs) + 1;
            adkMod.writeReg(RX_RSSI_THRESH, (uint)rssiThresh, false, ref msgs);
            udAgcThreshRssi.Value = rssiThresh;
            adkMod.writeReg(RF_EN1, (uint)RfState.RfStateSleep, false, ref msgs);
            adkMod.writeReg(SYNTH_CTL, 0x07, false, ref msgs);
            adkMod.writeReg(ADC_CTL1, 0x00, false, ref msgs);
        }

        private void btnTxPacket_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            // Configures a transmit: ADC off, TX count 0x00ff (255, high byte written first) and
            // the MAC enabled, then waits one background-task interval before pulsing the TX/RX
            // line with data 0xaa.
            adkMod.writeReg(ADC_CTL1, 0x00, false, ref msgs);
            adkMod.writeReg(MAC_CTL2, 0x41, false, ref msgs);
            adkMod.writeReg(TX_CNT2, 0x00, false, ref msgs);
            adkMod.writeReg(TX_CNT1, 0xff, false, ref msgs);
            adkMod.writeReg(MAC_CTL1, 0x65, false, ref msgs);
            Thread.Sleep(BKGND_TASK_INTERVAL);
            if (isRemoteForm) { adkForm.rmMod.setTxRx(-1, 0xaa, ref msgs); }
            else { adkForm.bsmMod.setTxRx(-1, 0xaa, ref msgs); }
        }

        private void btnRxAgc3_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            // Same packet-receive setup the RSSI test below uses: ADC and MAC settings plus an RX
            // count of 255 (0x00ff, high byte first).
            adkMod.writeReg(ADC_CTL1, 0x03, false, ref msgs);
            adkMod.writeReg(MAC_CTL2, 0x42, false, ref msgs);
            adkMod.writeReg(RX_CNT2, 0x00, false, ref msgs);
            adkMod.writeReg(RX_CNT1, 0xff, false, ref msgs);
            adkMod.writeReg(MAC_CTL1, 0x63, false, ref msgs);
        }

        private void btnDisableTx_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            // Turns only the ADC and MAC off; the other registers keep what earlier buttons wrote.
            adkMod.writeReg(ADC_CTL1, 0x00, false, ref msgs);
            adkMod.writeReg(MAC_CTL1, 0x00, false, ref msgs);
        }

        private void btnRssiTest_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";

            // Min starts at 31 and max at 0 so the first sample in each group replaces both.
            uint noiseRssiMax = 0;
            uint noiseRssiMin = 31;
            uint noiseRssiRng = 0;
            uint noiseRssiTtl = 0;
            uint noiseRssiAve = 0;
            uint noiseRssiSpls = 0;

            uint signalRssiMax = 0;
            uint signalRssiMin = 31;
            uint signalRssiRng = 0;
            uint signalRssiTtl = 0;
            uint signalRssiAve = 0;
            uint signalRssiSpls = 0;

            //configure BSM for packet RX
            adkMod.writeReg(ADC_CTL1, 0x03, false, ref msgs);
            adkMod.writeReg(MAC_CTL2, 0x42, false, ref msgs);
            adkMod.writeReg(RX_CNT2, 0x00, false, ref msgs);
            adkMod.writeReg(RX_CNT1, 0xff, false, ref msgs);
            adkMod.writeReg(MAC_CTL1, 0x63, false, ref msgs);

            // Creates or overwrites RssiTestResults.txt in the current working directory; each
            // sample goes on its own line, followed by the eight summary values in the order shown
            // in the text box.
            sw = new StreamWriter("RssiTestResults.txt");

            // Takes 150 samples 250 ms apart inside the click handler, about 37.5 s plus the time
            // the prompts stay open. Samples 0 to 50 count as noise, 51 to 100 as signal and 101
            // to 149 as noise again, giving 100 noise and 50 signal samples, the divisors used
            // below.
            for (uint i = 0; i < 150; i++)
            {
                // rssiResults must hold at least 150 entries.
                rssiResults[i] = (byte)adkMod.readReg(RX_RSSI_RESULT, false, ref msgs);
  
                txtRssiResults.AppendText(rssiResults[i].ToString() + " ");
                sw.WriteLine(rssiResults[i].ToString());

                if (i < 50)
                {
                    noiseRssiTtl = noiseRssiTtl + rssiResults[i];
                    noiseRssiSpls++;
                    if (rssiResults[i] > noiseRssiMax)
                        noiseRssiMax = rssiResults[i];
                    if (rssiResults[i] < noiseRssiMin)
                        noiseRssiMin = rssiResults[i];
                }
                else if(i == 50)
                {
                    // Sample 50 was read before this prompt, so it still belongs to the noise
                    // group; signal counting starts with the next read.
                    MessageBox.Show("Inject -70dBm signal into receiver");
                    noiseRssiTtl = noiseRssiTtl + rssiResults[i];
                    noiseRssiSpls++;
                    if (rssiResults[i] > noiseRssiMax)
                        noiseRssiMax = rssiResults[i];
                    if (rssiResults[i] < noiseRssiMin)
                        noiseRssiMin = rssiResults[i];
                }
                else if (i > 50 && i < 100)
                {
                    signalRssiTtl = signalRssiTtl + rssiResults[i];
                    signalRssiSpls++;
                    if (rssiResults[i] > signalRssiMax)
                        signalRssiMax = rssiResults[i];
                    if (rssiResults[i] < signalRssiMin)
                        signalRssiMin = rssiResults[i];
                }
                else if (i == 100)
                {
                    // Likewise sample 100 is read before the prompt and counted as signal; from
                    // 101 on, readings go back into the noise totals.
                    MessageBox.Show("Turn RF signal to receiver");
                    signalRssiTtl = signalRssiTtl + rssiResults[i];
                    signalRssiSpls++;
                    if (rssiResults[i] > signalRssiMax)
                        signalRssiMax = rssiResults[i];
                    if (rssiResults[i] < signalRssiMin)
                        signalRssiMin = rssiResults[i];
                }
                else
                {
                    noiseRssiTtl = noiseRssiTtl + rssiResults[i];
                    noiseRssiSpls++;
                    if (rssiResults[i] > noiseRssiMax)
                        noiseRssiMax = rssiResults[i];
                    if (rssiResults[i] < noiseRssiMin)
                        noiseRssiMin = rssiResults[i];
                }

                Thread.Sleep(250);
            }

            // Range is max minus min within each group. Integer division truncates: a noise total
            // of 1234 over 100 samples gives an average of 12.
            noiseRssiRng = noiseRssiMax - noiseRssiMin;
            noiseRssiAve = noiseRssiTtl / 100;
            signalRssiRng = signalRssiMax - signalRssiMin;
            signalRssiAve = signalRssiTtl / 50;

            txtRssiResults.AppendText(Environment.NewLine + "Noise Max = " + noiseRssiMax.ToString());
            txtRssiResults.AppendText(Environment.NewLine + "Noise Min = " + noiseRssiMin.ToString());
            txtRssiResults.AppendText(Environment.NewLine + "Noise Range = " + noiseRssiRng.ToString());
            txtRssiResults.AppendText(Environment.NewLine + "Noise Average = " + noiseRssiAve.ToString());
            txtRssiResults.AppendText(Environment.NewLine + "Signal Max = " + signalRssiMax.ToString());
            txtRssiResults.AppendText(Environment.NewLine + "Signal Min = " + signalRssiMin.ToString());
            txtRssiResults.AppendText(Environment.NewLine + "Signal Range = " + signalRssiRng.ToString());
            txtRssiResults.AppendText(Environment.NewLine + "Signal Average = " + signalRssiAve.ToString());

            sw.WriteLine(noiseRssiMax.ToString());
            sw.WriteLine(noiseRssiMin.ToString());
            sw.WriteLine(noiseRssiRng.ToString());
            sw.WriteLine(noiseRssiAve.ToString());
            sw.WriteLine(signalRssiMax.ToString());
            sw.WriteLine(signalRssiMin.ToString());
            sw.WriteLine(signalRssiRng.ToString());
            sw.WriteLine(signalRssiAve.ToString());

            sw.Close();

            // Turns the ADC and MAC off again and sets MAC_CTL2 to 0x40, not back to the 0x42
            // written at the start.
            adkMod.writeReg(ADC_CTL1, 0x00, false, ref msgs);
            adkMod.writeReg(MAC_CTL2, 0x40, false, ref msgs);
            adkMod.writeReg(MAC_CTL1, 0x00, false, ref msgs);
        }

        private void radBiDirMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (radBiDirMode.Checked)
            {
                // ORs in the bidirectional mode bit on the value just read, so the other MAC_CTL1
                // bits stay, then enables the ADC.
                byte macCtl1 = (byte)adkMod.readReg(MAC_CTL1, false, ref msgs);
                adkMod.writeReg(MAC_CTL1, (uint)(macCtl1 | BIDIR_MODE), false, ref msgs);
                adkMod.writeReg(ADC_CTL1, 0x01, false, ref msgs);
                // Checking this box runs its own CheckedChanged handler, which sets the
                // multi-packet bit with a second read-modify-write of MAC_CTL1; if it was already
                // checked, nothing further happens. The TX/RX option group stays disabled while a
                // mode is active.
                chbMacMultiPktEn.Checked = true;
                grpTxRxOptions.Enabled = false;
            }
        }

        private void radTxMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (radTxMode.Checked)
            {
                byte macCtl1 = (byte)adkMod.readReg(MAC_CTL1, false, ref msgs);
                // Keeps only the bits set in 0x50 and clears the rest before ORing in transmit
                // mode, so any earlier mode bits are dropped; the ADC setting is not touched here.
                adkMod.writeReg(MAC_CTL1, (uint)((macCtl1 & 0x50) | TRANSMIT_MODE), false, ref msgs);
                grpTxRxOptions.Enabled = false;
            }
        }

        private void radRxMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (radRxMode.Checked)
            {
                byte macCtl1 = (byte)adkMod.readReg(MAC_CTL1, false, ref msgs);
                // Same masking as transmit mode, then the ADC is enabled.
                adkMod.writeReg(MAC_CTL1, (uint)((macCtl1 & 0x50) | RECEIVE_MODE), false, ref msgs);
                adkMod.writeReg(ADC_CTL1, 0x01, false, ref msgs);
                grpTxRxOptions.Enabled = false;
            }
        }

        private void radNoMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (radNoMode.Checked)
            {
                byte macCtl1 = (byte)adkMod.readReg(MAC_CTL1, false, ref msgs);
                // Clearing everything except the 0x50 bits leaves no mode selected; the ADC is
                // turned off and the TX/RX options become editable again.
                adkMod.writeReg(MAC_CTL1, (uint)(macCtl1 & 0x50), false, ref msgs);
                adkMod.writeReg(ADC_CTL1, 0x00, false, ref msgs);
                grpTxRxOptions.Enabled = true;
            }
        }

        private void radPreamMode1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";

            // Acts on both states: checked clears the preamble select bit and unchecked sets it,
            // so clearing this radio also runs this handler.
            if (radPreamMode1.Checked)
            {
                // ~PREAM_SEL_BIT is a full-width mask, so the AND keeps every other bit read from
                // MAC_CTL2 before the cast to byte.
                byte macCtl2 = (byte)(adkMod.readReg(MAC_CTL2, false, ref msgs) & ~PREAM_SEL_BIT);
                adkMod.writeReg(MAC_CTL2, macCtl2, false, ref msgs);
            }
            else
            {
                byte macCtl2 = (byte)(adkMod.readReg(MAC_CTL2, false, ref msgs) | PREAM_SEL_BIT);
                adkMod.writeReg(MAC_CTL2, macCtl2, false, ref msgs);
            }
        }

        private void chbMacTxBitCntEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (chbMacTxBitCntEn.Checked)
            {
                // Read-modify-write of MAC_CTL2 in which only the TX count enable bit changes.
                byte macCtl2 = (byte)(adkMod.readReg(MAC_CTL2, false, ref msgs) | TX_CNT_EN_BIT);
                adkMod.writeReg(MAC_CTL2, macCtl2, false, ref msgs);
            }
            else
            {
                byte macCtl2 = (byte)(adkMod.readReg(MAC_CTL2, false, ref msgs) & ~TX_CNT_EN_BIT);
                adkMod.writeReg(MAC_CTL2, macCtl2, false, ref msgs);
            }
        }

        private void chbMacRxBitCntEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (chbMacRxBitCntEn.Checked)
            {
                // Same pattern for the RX count enable bit.
                byte macCtl2 = (byte)(adkMod.readReg(MAC_CTL2, false, ref msgs) | RX_CNT_EN_BIT);
                adkMod.writeReg(MAC_CTL2, macCtl2, false, ref msgs);
            }
            else
            {
                byte macCtl2 = (byte)(adkMod.readReg(MAC_CTL2, false, ref msgs) & ~RX_CNT_EN_BIT);
                adkMod.writeReg(MAC_CTL2, macCtl2, false, ref msgs);
            }
        }

        private void udMacRxRssiThresh_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            // Clamped to 0 to 31 and only cached; the write button sends it to the chip.
            if (udMacRxRssiThresh.Value > 31) udMacRxRssiThresh.Value = 31;
            else if (udMacRxRssiThresh.Value < 0) udMacRxRssiThresh.Value = 0;

            surfRegisters[RX_RSSI_THRESH] = (byte)udMacRxRssiThresh.Value;
        }

        private void btnMacRxRssiThreshRd_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";

            surfRegisters[RX_RSSI_THRESH] = (byte)adkMod.readReg(RX_RSSI_THRESH, false, ref msgs);
            // Setting the up-down re-raises ValueChanged, which stores the same byte in the cache
            // again.
            udMacRxRssiThresh.Value = surfRegisters[RX_RSSI_THRESH];
        }

        private void btnMacRxRssiThreshWr_Click(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            adkMod.writeReg(RX_RSSI_THRESH, surfRegisters[RX_RSSI_THRESH], false, ref msgs);
        }

        private void chbMacTxFirst_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (chbMacTxFirst.Checked)
            {
                // Sets or clears only the TX-first bit of MAC_CTL1, keeping the other bits,
                // including any mode bits set by the mode radios.
                byte macCtl1 = (byte)(adkMod.readReg(MAC_CTL1, false, ref msgs) | TX_FIRST_BIT);
                adkMod.writeReg(MAC_CTL1, macCtl1, false, ref msgs);
            }
            else
            {
                byte macCtl1 = (byte)(adkMod.readReg(MAC_CTL1, false, ref msgs) & ~TX_FIRST_BIT);
                adkMod.writeReg(MAC_CTL1, macCtl1, false, ref msgs);
            }
        }

        private void chbMacWhiteEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (chbMacWhiteEn.Checked)
            {
                // Read-modify-write of MAC_CTL2 in which only the whitening enable bit changes.
                byte macCtl2 = (byte)(adkMod.readReg(MAC_CTL2, false, ref msgs) | WHITE_EN_BIT);
                adkMod.writeReg(MAC_CTL2, macCtl2, false, ref msgs);
            }
            else
            {
                byte macCtl2 = (byte)(adkMod.readReg(MAC_CTL2, false, ref msgs) & ~WHITE_EN_BIT);
                adkMod.writeReg(MAC_CTL2, macCtl2, false, ref msgs);
            }
        }

        private void chbMacMultiPktEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (chbMacMultiPktEn.Checked)
            {
                // Also runs when radBiDirMode checks this box programmatically.
                byte macCtl1 = (byte)(adkMod.readReg(MAC_CTL1, false, ref msgs) | MULTI_PKT_EN_BIT);
                adkMod.writeReg(MAC_CTL1, macCtl1, false, ref msgs);
            }
            else
            {
                byte macCtl1 = (byte)(adkMod.readReg(MAC_CTL1, false, ref msgs) & ~MULTI_PKT_EN_BIT);
                adkMod.writeReg(MAC_CTL1, macCtl1, false, ref msgs);
            }
        }

        private void udMacPreamCnt_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            // Unlike the RSSI threshold, the preamble count is written on every change, clamped to
            // 0 to 255.
            if (udMacPreamCnt.Value > 255) udMacPreamCnt.Value = 255;
            else if (udMacPreamCnt.Value < 0) udMacPreamCnt.Value = 0;

            adkMod.writeReg(PREAM_CNT, (uint)udMacPreamCnt.Value, false, ref msgs);
        }

        private void radLowDataRate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;

            // Only the module's configuration flag changes; no register is written here.
            if(radLowDataRate.Checked)
                adkMod.CfgLowDataRate = true;
            else
                adkMod.CfgLowDataRate = false;
        }

        private void radUsSawFilt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (radUsSawFilt.Checked)
            {
                // Acts only for the selected choice of the three filter radios; the filter is set
                // through the base-station module even on a remote form.
                adkForm.bsmMod.setSawFilt(BsmApi.SM_SAW_FILT.SM_US_SAW_FILT, ref msgs);
                return;
            }
        }

        private void radEurSawFilt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (radEurSawFilt.Checked)
            {
                adkForm.bsmMod.setSawFilt(BsmApi.SM_SAW_FILT.SM_EUR_SAW_FILT, ref msgs);
                return;
            }
        }

        private void radBypassSawFilt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (radBypassSawFilt.Checked)
            {
                adkForm.bsmMod.setSawFilt(BsmApi.SM_SAW_FILT.SM_BYPASS_SAW_FILT, ref msgs);
                return;
            }
        }

        private void udMacRxBitCnt_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (udMacRxBitCnt.Value > 65535) udMacRxBitCnt.Value = 65535;
            else if (udMacRxBitCnt.Value < 0) udMacRxBitCnt.Value = 0;

            // Splits the 16-bit count into two register bytes, high byte to RX_CNT2 and low byte
            // to RX_CNT1; for example 1000 (0x03e8) writes 0x03, then 0xe8.
            byte msbByte = (byte)(((int)udMacRxBitCnt.Value & 0xff00) / 0x100);
            byte lsbByte = (byte)((int)udMacRxBitCnt.Value & 0x00ff);

            adkMod.writeReg(RX_CNT2, msbByte, false, ref msgs);
            adkMod.writeReg(RX_CNT1, lsbByte, false, ref msgs);
        }

        private void udMacTxBitCnt_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (udMacTxBitCnt.Value > 65535) udMacTxBitCnt.Value = 65535;
            else if (udMacTxBitCnt.Value < 0) udMacTxBitCnt.Value = 0;

            // Same split for the TX count: 300 (0x012c) writes 0x01 to TX_CNT2 and 0x2c to
            // TX_CNT1.
            byte msbByte = (byte)(((int)udMacTxBitCnt.Value & 0xff00) / 0x100);
            byte lsbByte = (byte)((int)udMacTxBitCnt.Value & 0x00ff);

            adkMod.writeReg(TX_CNT2, msbByte, false, ref msgs);
            adkMod.writeReg(TX_CNT1, lsbByte, false, ref msgs);
        }
        
        private void trbMacLnaGain_Scroll(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";

            // Maps the slider position to a code with that many low bits set: 0 gives 0x00, 2
            // gives 0x03 and 4 gives 0x0f. Any other position falls back to 0x07, the same as
            // position 3, and the text box shows the binary form.
            switch (trbMacLnaGain.Value)
            {
                case 0:
                    txtMacLnaGain.Text = "b'0000";
                    adkMod.writeReg(LNA_GAIN, 0x00, false, ref msgs);
                    break;
                case 1:
                    txtMacLnaGain.Text = "b'0001";
                    adkMod.writeReg(LNA_GAIN, 0x01, false, ref msgs);
                    break;
                case 2:
                    txtMacLnaGain.Text = "b'0011";
                    adkMod.writeReg(LNA_GAIN, 0x03, false, ref msgs);
                    break;
                case 3:
                    txtMacLnaGain.Text = "b'0111";
                    adkMod.writeReg(LNA_GAIN, 0x07, false, ref msgs);
                    break;
                case 4:
                    txtMacLnaGain.Text = "b'1111";
                    adkMod.writeReg(LNA_GAIN, 0x0f, false, ref msgs);
                    break;
                default:
                    txtMacLnaGain.Text = "b'0111";
                    adkMod.writeReg(LNA_GAIN, 0x07, false, ref msgs);
                    break;
            }
        }
        
        private void udMacPaPwr_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            // PA power is clamped to 0 to 63 and added to the current scale-down value, so both
            // settings share RF_CTL4; with scale-down off, a power of 40 writes 40.
            if (udMacPaPwr.Value > 63) udMacPaPwr.Value = 63;
            else if (udMacPaPwr.Value < 0) udMacPaPwr.Value = 0;

            adkMod.writeReg(RF_CTL4, (uint)(macDacScaleDown + udMacPaPwr.Value), false, ref msgs); 
        }

        private void chbMacDacScaleDwn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";

            // Changing the scale-down flag rewrites RF_CTL4 with the current PA power, so neither
            // setting is lost.
            if (chbMacDacScaleDwn.Checked)
                macDacScaleDown = DAC_SCALE_DOWN;
            else
                macDacScaleDown = 0x00;

            adkMod.writeReg(RF_CTL4, (uint)(macDacScaleDown + udMacPaPwr.Value), false, ref msgs); 
        }

        private void radRxRssiMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            string msgs = "";
            if (radRxRssiMode.Checked)
            {
                CommonApi.SM_RSSI results;
                // A negative return reports failure; the threshold is then left unchanged, but
                // preamble detection mode is still cleared below.
                if (adkMod.rssi(out results, adkMod.CfgChan, ref msgs) < 0)
                {
                    Util.Util.errorDisplay(ref txtSysMsgs, "Failed to get RSSI results: " + msgs);
                }
                else
                {
                    // The threshold is the measured average plus 4, for example an average of 10
                    // gives 14; it is written to the chip and shown in the up-down.
                    adkMod.writeReg(RX_RSSI_THRESH, (uint)results.ave + 4, false, ref msgs);
                    udMacRxRssiThresh.Value = results.ave + 4;
                }

                int macCtl4 = adkMod.readReg(MAC_CTL4, false, ref msgs);
                adkMod.writeReg(MAC_CTL4, (uint)(macCtl4 & ~PREAM_DET_MODE), false, ref msgs);
            }
            else
            {
                // Leaving RSSI mode writes a threshold of 0 and sets preamble detection mode in
                // MAC_CTL4.
                adkMod.writeReg(RX_RSSI_THRESH, 0, false, ref msgs);

                int macCtl4 = adkMod.readReg(MAC_CTL4, false, ref msgs);
                adkMod.writeReg(MAC_CTL4, (uint)(macCtl4 | PREAM_DET_MODE), false, ref msgs);
            }
        }

        private void radRxPreamDet_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!initialized) return;
            // Only enables or disables the threshold controls; MAC_CTL4 and the threshold register
            // are set in radRxRssiMode_CheckedChanged.
            if (radRxPreamDet.Checked)
            {
                btnMacRxRssiThreshWr.Enabled = false;
                btnMacRxRssiThreshRd.Enabled = false;
                udMacRxRssiThresh.Enabled = false;
                btnSetRssiThresh.Enabled = false;
                lblMacRssiThresh.Enabled = false;
            }
            else
            {
                btnMacRxRssiThreshWr.Enabled = true;
                btnMacRxRssiThreshRd.Enabled = true;
                udMacRxRssiThresh.Enabled = true;
                btnSetRssiThresh.Enabled = true;
                lblMacRssiThresh.Enabled = true;
            }
        }

        // THESE FUNCTIONS ARE NOT USED WITHIN ADK!!!! ONLY FOR SELECTED TEST PERSONNEL!!!!
        private void label10_DoubleClick(object sender, System.EventArgs e)
        {
            // Each double-click toggles the four extra tab pages, using unsupportedVisible to
            // decide whether to add or remove them.
            if (!initialized) return;
            if(unsupportedVisible)  hideUnsupported();
            else                    showUnsupported();
        }

        private void showUnsupported()
        {
            // Added pages go to the end of the tab list in this order; the toggle relies on
            // unsupportedVisible matching the current page state.
            tabBSM.TabPages.Add(tabMainRegs);
            tabBSM.TabPages.Add(tabAdcAgc);
            tabBSM.TabPages.Add(tabInterrupts);
            tabBSM.TabPages.Add(tabFactoryUse);
            unsupportedVisible = true;
        }

        private void hideUnsupported()
        {
            // Remove detaches the pages without disposing them, so showUnsupported can add the
            // same page objects back later.
            tabBSM.TabPages.Remove(tabMainRegs);
            tabBSM.TabPages.Remove(tabAdcAgc);
            tabBSM.TabPages.Remove(tabInterrupts);
            tabBSM.TabPages.Remove(tabFactoryUse);
            unsupportedVisible = false;
        }
    }
}
