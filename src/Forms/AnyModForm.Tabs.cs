/*
 * Event handlers for a device form's tabs, which read radio registers through adkMod and show them
 * in controls, run tests and run calibrations. Each event handler returns at once until
 * initialized is set. Tab Enter handlers copy register values into the surfRegisters cache before
 * the display helpers decode them. The bit error rate (BER) handlers start and stop a test across
 * a base station module (bsmMod) and a remote module (rmMod), either both from this PC or one side
 * per PC. The MAC control checkboxes change only the cached byte, which reaches the chip when the
 * Write button is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telvazo.Adk.Api;
using Telvazo.Adk.Devices.Any.Adk;
using Telvazo.Adk.Util;

namespace Telvazo.Adk.Forms
{
    public partial class AnyModForm : Form
    {
        #region test tabBerTest       

        /// <summary>
        /// The button's caption picks the action: text containing "Start" starts a test and any
        /// other caption stops one. When both modules run from this PC, the receiving module is
        /// started before the transmitting one. Any failure is reported in txtSysMsgs and returns
        /// before the state changes and before the result fields are cleared.
        /// </summary>
        private void btnBerStart_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            // The cast assumes this handler is attached only to Button controls.
            Button btnPressed = (Button)sender;
            string reason = "";

            if (btnPressed.Text.Contains("Start"))
            {
                // With chbSeparatePcs unchecked, this form drives both ends of the link. The
                // remote form makes the base station receive and the remote transmit, and the
                // other form does the reverse.
                if (!chbSeparatePcs.Checked)
                {
                    if (isRemoteForm)
                    {
                        // Disables the base station form's BER group, if that form exists, while
                        // this form runs the combined test.
                        if (adkForm.frmBsmForm != null)
                            adkForm.frmBsmForm.grpBerTest.Enabled = false;
                        // The base station module object is created on first use. If init fails,
                        // it is set back to null so that the next press tries creating it again.
                        if (adkForm.bsmMod == null)
                        {
                            adkForm.bsmMod = new BsmApi();
                            if (adkForm.bsmMod.init(ref reason) < 0)
                            {
                                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to initialize interface to base station module: " + reason);
                                adkForm.bsmMod = null;
                                return;
                            }
                        }
                        // The base station starts receiving first, using the current per-packet
                        // bit count. The remote then transmits totalPackets packets of that size.
                        if (adkForm.bsmMod.startBerRx((uint)totalBitPPkt, ref reason) < 0)
                        {
                            Util.Util.errorDisplay(ref txtSysMsgs, "Failed to start BER RX: " + reason);
                            return;
                        }
                        if (adkForm.rmMod.startBerTx((uint)totalPackets, (uint)totalBitPPkt, ref reason) < 0)
                        {
                            Util.Util.errorDisplay(ref txtSysMsgs, "Failed to start BER TX: " + reason);
                            return;
                        }
                    }
                    else
                    {
                        // Mirror of the remote-form path: this form disables the remote form's BER
                        // group, creates rmMod on first use, arms the remote as receiver and then
                        // starts the base station transmitting.
                        if (adkForm.frmRmForm != null)
                            adkForm.frmRmForm.grpBerTest.Enabled = false;
                        if (adkForm.rmMod == null)
                        {
                            adkForm.rmMod = new RmApi();
                            if (adkForm.rmMod.init(ref reason) < 0)
                            {
                                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to initialize interface to remote module: " + reason);
                                adkForm.rmMod = null;
                                return;
                            }
                        }
                        if (adkForm.rmMod.startBerRx((uint)totalBitPPkt,  ref reason) < 0)
                        {
                            Util.Util.errorDisplay(ref txtSysMsgs, "Failed to start BER RX: " + reason);
                            return;
                        }
                        if (adkForm.bsmMod.startBerTx((uint)totalPackets, (uint)totalBitPPkt, ref reason) < 0)
                        {
                            Util.Util.errorDisplay(ref txtSysMsgs, "Failed to start BER TX: " + reason);
                            return;
                        }
                    }
                    // The combined run is recorded as SURF_BER_TX once both start calls have
                    // succeeded.
                    updateState(CommonApi.SURF_STATE.SURF_BER_TX);
                }
                else
                {
                    // In separate-PC mode, each PC starts only its own module's part. The
                    // direction radio and the kind of form decide whether that part is receive or
                    // transmit.
                    if (radBerBaseToRem.Checked)
                    {
                        // Base to remote: the remote form arms its module as receiver and records
                        // SURF_BER_RX, and the base form transmits and records SURF_BER_TX.
                        if (isRemoteForm)
                        {
                            if (adkForm.rmMod.startBerRx((uint)totalBitPPkt, ref reason) < 0)
                            {
                                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to start BER RX: " + reason);
                                return;
                            }
                            updateState(CommonApi.SURF_STATE.SURF_BER_RX);
                        }
                        else
                        {
                            if (adkForm.bsmMod.startBerTx((uint)totalPackets, (uint)totalBitPPkt, ref reason) < 0)
                            {
                                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to start BER TX: " + reason);
                                return;
                            }
                            updateState(CommonApi.SURF_STATE.SURF_BER_TX);
                        }
                    }
                    else if (radBerRemToBase.Checked)
                    {
                        // Remote to base: the remote form transmits, and the base form receives.
                        if (isRemoteForm)
                        {
                            if (adkForm.rmMod.startBerTx((uint)totalPackets, (uint)totalBitPPkt, ref reason) < 0)
                            {
                                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to start BER TX: " + reason);
                                return;
                            }
                            updateState(CommonApi.SURF_STATE.SURF_BER_TX);
                        }
                        else
                        {
                            if (adkForm.bsmMod.startBerRx((uint)totalBitPPkt, ref reason) < 0)
                            {
                                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to start BER RX: " + reason);
                                return;
                            }
                            updateState(CommonApi.SURF_STATE.SURF_BER_RX);
                        }
                    }
                }

                // Results from an earlier run are replaced by the INVALID_VALUE placeholder. In
                // separate mode with neither direction radio checked, nothing is started but these
                // fields are still cleared.
                txtBerDataErrs.Text = INVALID_VALUE;
                txtPktsWithBitErrs.Text = INVALID_VALUE;
                txtBerDropPkts.Text = INVALID_VALUE;
                txtBerBitErrs.Text = INVALID_VALUE;
                txtLinkErrPct.Text = INVALID_VALUE;
                txtRawBerPct.Text = INVALID_VALUE;

                txtEffDataRate.Text = INVALID_VALUE;
                txtOverheadPct.Text = INVALID_VALUE;
            }
            else
            {
                // The stop path aborts only the module belonging to this form, whichever mode was
                // used to start.
                if (isRemoteForm)
                {                    
                    if (adkForm.rmMod.abortSurf(ref reason) < 0)
                    {
                        Util.Util.errorDisplay(ref txtSysMsgs, "Failed to stop BER test: " + reason);
                        return;
                    }
                }
                else 
                {
                    if (adkForm.bsmMod.abortSurf(ref reason) < 0)
                    {
                        Util.Util.errorDisplay(ref txtSysMsgs, "Failed to stop BER test: " + reason);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps totalPackets and totalBits in step with the packet count box. Clearing the box
        /// writes "0" back, which raises TextChanged again. ignoreTextChangedEvent makes that
        /// nested call clear the flag and return, and the outer call goes on to parse "0". Trace:
        /// the user empties the box, the flag is set and Text becomes "0", the nested call returns,
        /// the outer call parses 0, and totalBits becomes 0.
        /// </summary>
        private void txtBerTotPkt_TextChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            TextBox txtTxt = (TextBox)sender;

            // This flag is shared with txtBerBytesPerPkt_TextChanged. A pending set flag swallows
            // the next TextChanged from either box.
            if (ignoreTextChangedEvent)
            {
                ignoreTextChangedEvent = false;
                return;
            }

            if (txtTxt.Text == "")
            {
                ignoreTextChangedEvent = true;
                txtTxt.Text = "0";
            }

            // int.TryParse leaves totalPackets at 0 when the text is not a whole number. Example:
            // "12" packets with totalBitPPkt 100 shows 1200 in txtBerTotalBits.
            int.TryParse(txtBerTotPkt.Text, out totalPackets);
            totalBits = totalPackets * totalBitPPkt;
            txtBerTotalBits.Text = totalBits.ToString();
        }

        /// <summary>
        /// Same pattern as the packet count handler. The parsed value goes into totalBitPPkt, which
        /// the BER start calls pass as the per-packet size.
        /// </summary>
        private void txtBerBytesPerPkt_TextChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            TextBox txtTxt = (TextBox)sender;

            if (ignoreTextChangedEvent)
            {
                ignoreTextChangedEvent = false;
                return;
            }

            if (txtTxt.Text == "")
            {
                ignoreTextChangedEvent = true;
                txtTxt.Text = "0";
            }

            // Unparseable text gives 0. Example: 50 packets and "8" here give totalBits 400.
            int.TryParse(txtBerBytesPerPkt.Text, out totalBitPPkt);
            totalBits = totalPackets * totalBitPPkt;
            txtBerTotalBits.Text = totalBits.ToString();
        }

        /// <summary>
        /// Enables or disables result fields to match this form's role. In separate-PC mode, the
        /// receiving side shows error counts and "Expected Pkts" and greys out rate and overhead,
        /// and the transmitting side does the opposite. In combined mode, the direction is forced
        /// to match the form and every field is enabled.
        /// </summary>
        private void updateBerFields()
        {
            if (chbSeparatePcs.Checked)
            {
                // This form receives: base-to-remote on the remote form, or remote-to-base on the
                // base form.
                if ((radBerBaseToRem.Checked && isRemoteForm) || (radBerRemToBase.Checked && !isRemoteForm))
                {
                    lblNoPackets.Text = "Expected Pkts";
                    lblEffDataRate.Enabled = false;
                    txtEffDataRate.Enabled = false;
                    lblOverheadPct.Enabled = false;
                    txtOverheadPct.Enabled = false;
                    lblNoDataErrors.Enabled = true;
                    txtBerDataErrs.Enabled = true;
                    txtPktsWithBitErrs.Enabled = true;
                    lblNoDropPkts.Enabled = true;
                    txtBerDropPkts.Enabled = true;
                    lblTotBitErrors.Enabled = true;
                    txtBerBitErrs.Enabled = true;
                    lblRawBerPct.Enabled = true;
                    txtRawBerPct.Enabled = true;
                    lblLinkErrorPct.Enabled = true;
                    txtLinkErrPct.Enabled = true;
                }
                else if ((radBerRemToBase.Checked && isRemoteForm) || (radBerBaseToRem.Checked && !isRemoteForm))
                {
                    lblNoPackets.Text = "Packets";
                    lblEffDataRate.Enabled = true;
                    txtEffDataRate.Enabled = true;
                    lblOverheadPct.Enabled = true;
                    txtOverheadPct.Enabled = true;
                    lblNoDataErrors.Enabled = false;
                    txtPktsWithBitErrs.Enabled = false;
                    txtBerDataErrs.Enabled = false;
                    lblNoDropPkts.Enabled = false;
                    txtBerDropPkts.Enabled = false;
                    lblTotBitErrors.Enabled = false;
                    txtBerBitErrs.Enabled = false;
                    lblRawBerPct.Enabled = false;
                    txtRawBerPct.Enabled = false;
                    lblLinkErrorPct.Enabled = false;
                    txtLinkErrPct.Enabled = false;
                }

                // In separate-PC mode, either direction may be chosen.
                radBerBaseToRem.Enabled = true;
                radBerRemToBase.Enabled = true;
            }
            else
            {
                // In combined mode, the remote form can only run remote-to-base and the base form
                // only base-to-remote. The other radio is disabled and the allowed one is checked.
                if (isRemoteForm)
                {
                    radBerBaseToRem.Enabled = false;
                    radBerRemToBase.Checked = true;
                }
                else
                {
                    radBerRemToBase.Enabled = false;
                    radBerBaseToRem.Checked = true;
                }

                lblNoPackets.Text = "Packets";
                lblNoDataErrors.Enabled = true;
                txtPktsWithBitErrs.Enabled = true;
                txtBerDataErrs.Enabled = true;
                lblNoDropPkts.Enabled = true;
                txtBerDropPkts.Enabled = true;
                lblTotBitErrors.Enabled = true;
                txtBerBitErrs.Enabled = true;
                lblRawBerPct.Enabled = true;
                txtRawBerPct.Enabled = true;
                lblLinkErrorPct.Enabled = true;
                txtLinkErrPct.Enabled = true;
                lblEffDataRate.Enabled = true;
                txtEffDataRate.Enabled = true;
                lblOverheadPct.Enabled = true;
                txtOverheadPct.Enabled = true;
            }
        }

        /// <summary>
        /// Re-evaluates the field layout whenever the direction changes.
        /// </summary>
        private void radBerRemToBase_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            updateBerFields();
        }

        /// <summary>
        /// Switching between combined and separate-PC mode changes which direction is allowed and
        /// which fields apply.
        /// </summary>
        private void chbSeparatePcs_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            updateBerFields();
        }

        #endregion
        #region tabFactoryCal

        /// <summary>
        /// Runs the full calibration set. Unless preamble-detect receive mode is selected, it then
        /// derives the RSSI receive threshold from a fresh reading. The threshold is the average
        /// plus 4, held at 31 once the average passes 27. Examples: an average of 20 gives 24, 27
        /// gives 31, and 40 gives 31. The calibration registers are re-read at the end.
        /// </summary>
        private void btnCalAll_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            if (adkMod.calibrate(CommonApi.SM_CALS.SM_ALL_SURF_CALS, ref reason) < 0)
            {
                Util.Util.errorDisplay(ref txtSysMsgs, "Calibration All failed: " + reason);
                return;
            }
            if (!radRxPreamDet.Checked)
            {
                CommonApi.SM_RSSI rssi;
                // A negative getRssi result returns here, which also skips the calibration re-read
                // at the end.
                if (getRssi(out rssi, adkMod.CfgChan) < 0)
                    return;
                byte rssiThreshold;
                if (rssi.ave > 27)
                    rssiThreshold = 31;
                else
                    rssiThreshold = (byte)(rssi.ave + 4);
                // The result of this write is not checked. The up-down control is set to the
                // computed value either way.
                adkMod.writeReg(RX_RSSI_THRESH, rssiThreshold, false, ref reason);
                udMacRxRssiThresh.Value = rssiThreshold;
            }
            readCcaCalRegisterAndDisplay();

        }

        /// <summary>
        /// After the VCO frequency calibration, its results are read back. Each 16-bit value is
        /// assembled from two 8-bit registers as high * 256 + low. Example: a high byte of 1 and a
        /// low byte of 44 give 300.
        /// </summary>
        private void btnCalVft_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            if (adkMod.calibrate(CommonApi.SM_CALS.SM_VCO_FREQ_CALS, ref reason) < 0)
            {
                Util.Util.errorDisplay(ref txtSysMsgs, "VCO Freqs Calibration failed: " + reason);
                return;
            }

            // The byte cast keeps only the low eight bits of what readReg returns, so each
            // register value shown is between 0 and 255.
            int val = (byte)adkMod.readReg(Defines.REG_37, false, ref reason);
            udVcoAmpTrim.Value = val;
            val = (byte)adkMod.readReg(Defines.REG_114_VFT_REG_5, false, ref reason);
            int lsb = (byte)adkMod.readReg(Defines.REG_113_VFT_REG_4, false, ref reason);
            udVftPaoff.Value = val * 256 + lsb;
            val = (byte)adkMod.readReg(Defines.REG_116_VFT_REG_7, false, ref reason);
            lsb = (byte)adkMod.readReg(Defines.REG_115_VFT_REG_6, false, ref reason);
            udVftPaon.Value = val * 256 + lsb;
            val = (byte)adkMod.readReg(Defines.REG_112_VFT_REG_2, false, ref reason);
            lsb = (byte)adkMod.readReg(Defines.REG_111_VFT_REG_1, false, ref reason);
            udVftRx.Value = val * 256 + lsb;
        }

        /// <summary>
        /// Runs the LNA load calibration, then shows its single result register in udLnaLoadTune.
        /// </summary>
        private void btnLnaTrim_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            if (adkMod.calibrate(CommonApi.SM_CALS.SM_LNA_CAL, ref reason) < 0)
            {
                Util.Util.errorDisplay(ref txtSysMsgs, "LNA Load Calibration failed: " + reason);
                return;
            }
            
            int val = (byte)adkMod.readReg(Defines.REG_40, false, ref reason);
            udLnaLoadTune.Value = val;
        }

        /// <summary>
        /// Runs the antenna calibration, then shows REG_38 in udAntTrim.
        /// </summary>
        private void btnAntTrim_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            if (adkMod.calibrate(CommonApi.SM_CALS.SM_ANT_CAL, ref reason) < 0)
            {
                Util.Util.errorDisplay(ref txtSysMsgs, "Antenna Calibration failed: " + reason);
                return;
            }

            int val = (byte)adkMod.readReg(Defines.REG_38, false, ref reason);
            udAntTrim.Value = val;
        }

        /// <summary>
        /// Refreshes every calibration display without running a calibration.
        /// </summary>
        private void btnCalRead_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            readCcaCalRegisterAndDisplay();
        }

        #endregion
        #region tabTstRfSetup

        /// <summary>
        /// The button's caption acts as the toggle state: "TX EN" enables the test and any other
        /// caption disables it.
        /// </summary>
        private void btnTstTxEn_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            Button btnPressed = (Button)sender;

            if (btnPressed.Text.Contains("TX EN"))
                enabTxTest();
            else
                disabTxTest();
        }

        /// <summary>
        /// Sets the channel from the combo box before switching RF_EN1 to the transmit state. The
        /// caption flips to "TX DIS" so the next click disables. With no item selected,
        /// SelectedIndex is -1, which the byte cast turns into 255.
        /// </summary>
        private void enabTxTest()
        {
            string reason = "";

            inTxTest = true;
            btnTstTxEn.Text = "TX DIS";
            btnTstTxEn.BackColor = Color.LimeGreen;
            adkMod.CfgChan = (byte)cmbTestTxCh.SelectedIndex;
            adkMod.writeReg(RF_EN1, (uint)RfState.RfStateTx, false, ref reason);
        }

        /// <summary>
        /// Puts the radio into the sleep state and restores the caption, so the next click enables
        /// again.
        /// </summary>
        private void disabTxTest()
        {
            string reason = "";

            inTxTest = false;
            btnTstTxEn.Text = "TX EN";
            btnTstTxEn.BackColor = Color.Transparent;
            adkMod.writeReg(RF_EN1, (uint)RfState.RfStateSleep, false, ref reason);
        }

        /// <summary>
        /// While a transmit test is running, a new channel is applied at once by re-running
        /// enabTxTest. Otherwise the selection is used only on the next enable.
        /// </summary>
        private void cmbTestTxCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (inTxTest)
            {
                enabTxTest();
            }
        }

        /// <summary>
        /// Same caption toggle as the transmit button, using "RX EN".
        /// </summary>
        private void btnTstRxEn_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            Button btnPressed = (Button)sender;

            if (btnPressed.Text.Contains("RX EN"))
                enabRxTest();
            else
                disabRxTest();
        }

        /// <summary>
        /// Writes SYNTH_CTL before switching RF_EN1 to receive. disabRxTest reverses this order,
        /// returning to sleep first and then writing a different SYNTH_CTL value.
        /// </summary>
        private void enabRxTest()
        {
            string reason = "";
            inRxTest = true;
            btnTstRxEn.Text = "RX DIS";
            btnTstRxEn.BackColor = Color.LimeGreen;
            adkMod.CfgChan = (byte)cmbTestRxCh.SelectedIndex;
            adkMod.writeReg(SYNTH_CTL, 3, false, ref reason);
            adkMod.writeReg(RF_EN1, (uint)RfState.RfStateRx, false, ref reason);
        }

        /// <summary>
        /// Sleeps the radio first, then restores SYNTH_CTL, the reverse of the enable order.
        /// </summary>
        private void disabRxTest()
        {
            string reason = "";

            inRxTest = false;
            btnTstRxEn.Text = "RX EN";
            btnTstRxEn.BackColor = Color.Transparent;
            adkMod.writeReg(RF_EN1, (uint)RfState.RfStateSleep, false, ref reason);
            adkMod.writeReg(SYNTH_CTL, 7, false, ref reason);
        }

        /// <summary>
        /// While a receive test is running, a new channel is applied at once by re-running
        /// enabRxTest.
        /// </summary>
        private void cmbTestRxCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (inRxTest)
                enabRxTest();
        }

        #endregion
        #region tabLnkSetup

        /// <summary>
        /// Refreshes the link setup tab from the chip on every entry and caches each value in
        /// surfRegisters. The mode radio comes from bits 1 and 2 of MAC_CTL1: both set means
        /// bidirectional, only bit 2 means TX, only bit 1 means RX, and neither means none.
        /// Example: 0x16 has bits 1, 2 and 4 set, so value &amp; 6 equals 6 and bidirectional is
        /// chosen.
        /// </summary>
        private void tabLnkSetup_Enter(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            surfRegisters[MAC_CTL1] = (byte)adkMod.readReg(MAC_CTL1, false, ref reason);
            chbMacMultiPktEn.Checked = Util.Util.bitVal(surfRegisters[MAC_CTL1], 6);
            chbMacTxFirst.Checked = Util.Util.bitVal(surfRegisters[MAC_CTL1], 4);

            if ((surfRegisters[MAC_CTL1] & 6) == 6)
                radBiDirMode.Checked = true;
            else if ((surfRegisters[MAC_CTL1] & 4) > 0)
                radTxMode.Checked = true;
            else if ((surfRegisters[MAC_CTL1] & 2) > 0)
                radRxMode.Checked = true;
            else
                radNoMode.Checked = true;

            surfRegisters[MAC_CTL2] = (byte)adkMod.readReg(MAC_CTL2, false, ref reason);
            chbMacTxBitCntEn.Checked = Util.Util.bitVal(surfRegisters[MAC_CTL2], 0);
            chbMacRxBitCntEn.Checked = Util.Util.bitVal(surfRegisters[MAC_CTL2], 1);
            chbMacWhiteEn.Checked = Util.Util.bitVal(surfRegisters[MAC_CTL2], 7);
            if (Util.Util.bitVal(surfRegisters[MAC_CTL2], 6))
                radPreamMode2.Checked = true;
            else
                radPreamMode1.Checked = true;                             

            surfRegisters[TX_CNT2] = (byte)adkMod.readReg(TX_CNT2, false, ref reason);
            surfRegisters[TX_CNT1] = (byte)adkMod.readReg(TX_CNT1, false, ref reason);
            // The counts are 16-bit values, with CNT2 as the high byte and CNT1 as the low byte.
            udMacTxBitCnt.Value = surfRegisters[TX_CNT2] * 256 + surfRegisters[TX_CNT1];
            surfRegisters[RX_CNT2] = (byte)adkMod.readReg(RX_CNT2, false, ref reason);
            surfRegisters[RX_CNT1] = (byte)adkMod.readReg(RX_CNT1, false, ref reason);
            udMacRxBitCnt.Value = surfRegisters[RX_CNT2] * 256 + surfRegisters[RX_CNT1];
            
            surfRegisters[PREAM_CNT] = (byte)adkMod.readReg(PREAM_CNT, false, ref reason);
            udMacPreamCnt.Value = surfRegisters[PREAM_CNT];

            surfRegisters[MAC_CTL4] = (byte)adkMod.readReg(MAC_CTL4, false, ref reason);
            if (Util.Util.bitVal(surfRegisters[MAC_CTL4], 5))
                radRxPreamDet.Checked = true;
            else
                radRxRssiMode.Checked = true;

            surfRegisters[LNA_GAIN] = (byte)adkMod.readReg(LNA_GAIN, false, ref reason);
            // The LNA gain register is expected to hold 0, 1, 3, 7 or 0xF, with each step setting
            // one more low bit. These map to slider positions 0 to 4. Any other value is shown as
            // position 3 with "b'0111", so the display may not match the register.
            switch (surfRegisters[LNA_GAIN])
            {
                case 0x0:
                    trbMacLnaGain.Value = 0;
                    txtMacLnaGain.Text = "b'0000";
                    break;
                case 0x1:
                    trbMacLnaGain.Value = 1;
                    txtMacLnaGain.Text = "b'0001";
                    break;
                case 0x3:
                    trbMacLnaGain.Value = 2;
                    txtMacLnaGain.Text = "b'0011";
                    break;
                case 0x7:
                    trbMacLnaGain.Value = 3;
                    txtMacLnaGain.Text = "b'0111";
                    break;
                case 0xF:
                    trbMacLnaGain.Value = 4;
                    txtMacLnaGain.Text = "b'1111";
                    break;
                default:
                    trbMacLnaGain.Value = 3;
                    txtMacLnaGain.Text = "b'0111";
                    break;
            }

            udMacRxRssiThresh.Value = (byte)adkMod.readReg(RX_RSSI_THRESH, false, ref reason);

            surfRegisters[RF_CTL4] = (byte)adkMod.readReg(RF_CTL4, false, ref reason);
            // The PA power is the low six bits (value & 63, range 0–63). Bit 6 is shown separately
            // as the DAC scale-down checkbox.
            udMacPaPwr.Value = surfRegisters[RF_CTL4] & 63;
            chbMacDacScaleDwn.Checked = Util.Util.bitVal(surfRegisters[RF_CTL4], 6);
        }

        #endregion
        #region tabDebug

        /// <summary>
        /// Fills the debug tab. Each register is read into surfRegisters before its display helper
        /// runs. displayMacCtl1 decodes from that cached byte, so each read must come before its
        /// display call.
        /// </summary>
        private void tabMainRegs_Enter(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            surfRegisters[MAC_CTL1] = (byte)adkMod.readReg(MAC_CTL1, false, ref reason);
            displayMacCtl1();

            surfRegisters[MAC_CTL2] = (byte)adkMod.readReg(MAC_CTL2, false, ref reason);
            displayMacCtl2();

            surfRegisters[Defines.REG_59_MAC_CTL3] = (byte)adkMod.readReg(Defines.REG_59_MAC_CTL3, false, ref reason);
            displayMacCtl3();

            surfRegisters[TX_CNT2] = (byte)adkMod.readReg(TX_CNT2, false, ref reason);
            surfRegisters[TX_CNT1] = (byte)adkMod.readReg(TX_CNT1, false, ref reason);
            udTxCnt.Value = surfRegisters[TX_CNT2] * 256 + surfRegisters[TX_CNT1];
            surfRegisters[RX_CNT2] = (byte)adkMod.readReg(RX_CNT2, false, ref reason);
            surfRegisters[RX_CNT1] = (byte)adkMod.readReg(RX_CNT1, false, ref reason);
            udRxCnt.Value = surfRegisters[RX_CNT2] * 256 + surfRegisters[RX_CNT1];

            surfRegisters[PREAM_CNT] = (byte)adkMod.readReg(PREAM_CNT, false, ref reason);
            udPreamCnt.Value = surfRegisters[PREAM_CNT];

            surfRegisters[RF_EN1] = (byte)adkMod.readReg(RF_EN1, false, ref reason);
            displayRfEn1();

            surfRegisters[SYNTH_CH_MDIV] = (byte)adkMod.readReg(SYNTH_CH_MDIV, false, ref reason);
            udChMDiv.Value = surfRegisters[SYNTH_CH_MDIV];

            surfRegisters[SYNTH_CH_ADIV] = (byte)adkMod.readReg(SYNTH_CH_ADIV, false, ref reason);
            // SYNTH_CH_ADIV packs several fields. The SURF_RF masks split it into the two flags
            // kept in ch_lo_ctrl and vco_low_range, and the A divider value shown in udChADiv.
            ch_lo_ctrl = (byte)(surfRegisters[SYNTH_CH_ADIV] & (byte)SURF_RF.CH_LO_CTRL);
            vco_low_range = (byte)(surfRegisters[SYNTH_CH_ADIV] & (byte)SURF_RF.VCO_LOW_RANGE);
            udChADiv.Value = surfRegisters[SYNTH_CH_ADIV] & (byte)SURF_RF.CHB_A_DIV_MASK;

            surfRegisters[SYNTH_CTL] = (byte)adkMod.readReg(SYNTH_CTL, false, ref reason);
            displaySynthCtl();

            surfRegisters[124] = (byte)adkMod.readReg(124, false, ref reason);
            displayRfCtl8();

            surfRegisters[Defines.REG_110_CONT_TRIM_EN] = (byte)adkMod.readReg(Defines.REG_110_CONT_TRIM_EN, false, ref reason);
            displayContTrimEn();
        }

        #endregion
        #region tabInterrupts

        /// <summary>
        /// Fills the interrupt tab by reading the two interrupt-enable registers, the two interrupt
        /// registers and the status registers into the cache, then calling their display helpers.
        /// </summary>
        private void tabInterrupts_Enter(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            surfRegisters[Defines.REG_7_IRQ_EN_1] = (byte)adkMod.readReg(Defines.REG_7_IRQ_EN_1, false, ref reason);
            displayIrqEn1();

            surfRegisters[Defines.REG_6_IRQ_EN_2] = (byte)adkMod.readReg(Defines.REG_6_IRQ_EN_2, false, ref reason);
            displayIrqEn2();

            surfRegisters[Defines.REG_105_IRQ_1] = (byte)adkMod.readReg(Defines.REG_105_IRQ_1, false, ref reason);
            displayIrq1();

            surfRegisters[Defines.REG_107_IRQ_2] = (byte)adkMod.readReg(Defines.REG_107_IRQ_2, false, ref reason);
            displayIrq2();

            surfRegisters[Defines.REG_108_RFSTAT] = (byte)adkMod.readReg(Defines.REG_108_RFSTAT, false, ref reason);
            displayRfStat();

            surfRegisters[130] = (byte)adkMod.readReg(130, false, ref reason);
            displayMacStat();
        }

        #endregion
        #region tabCca

        /// <summary>
        /// Every entry to the CCA calibration tab re-reads the chip.
        /// </summary>
        private void tabCCACal_Enter(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            readCcaCalRegisterAndDisplay();
        }

        /// <summary>
        /// Shared by btnCalAll_Click, btnCalRead_Click and tabCCACal_Enter, so all three show the
        /// same set of trim values. Only register 43 is cached in surfRegisters. The other values
        /// go straight to their controls, and the VFT pairs are combined as high * 256 + low.
        /// </summary>
        private void readCcaCalRegisterAndDisplay()
        {
            string reason = "";

            surfRegisters[43] = (byte)adkMod.readReg(43, false, ref reason);
            txtDpCorrectDc.Text = surfRegisters[43].ToString();

            int val = (byte)adkMod.readReg(Defines.REG_38, false, ref reason);
            udAntTrim.Value = val;
            val = (byte)adkMod.readReg(Defines.REG_40, false, ref reason);
            udLnaLoadTune.Value = val;
            val = (byte)adkMod.readReg(Defines.REG_39, false, ref reason);
            udPdTrim.Value = val;
            val = (byte)adkMod.readReg(Defines.REG_37, false, ref reason);
            udVcoAmpTrim.Value = val;
            
            val = (byte)adkMod.readReg(RX_RSSI_THRESH, false, ref reason);
            udMacRxRssiThresh.Value = val;

            int msb = (byte)adkMod.readReg(Defines.REG_114_VFT_REG_5, false, ref reason);
            int lsb = (byte)adkMod.readReg(Defines.REG_113_VFT_REG_4, false, ref reason);
            udVftPaoff.Value = msb * 256 + lsb;
            msb = (byte)adkMod.readReg(Defines.REG_116_VFT_REG_7, false, ref reason);
            lsb = (byte)adkMod.readReg(Defines.REG_115_VFT_REG_6, false, ref reason);
            udVftPaon.Value = msb * 256 + lsb;
            msb = (byte)adkMod.readReg(Defines.REG_112_VFT_REG_2, false, ref reason);
            lsb = (byte)adkMod.readReg(Defines.REG_111_VFT_REG_1, false, ref reason);
            udVftRx.Value = msb * 256 + lsb;

            val = (byte)adkMod.readReg(Defines.REG_33_XO_TRIM, false, ref reason);
            udXoTrim.Value = val;
            
            val = (byte)adkMod.readReg(Defines.REG_35_MOD_DAC_TRIM, false, ref reason);
            udModDacTrim.Value = val;
            val = (byte)adkMod.readReg(Defines.REG_36_GAUSS_FLTR_TRIM, false, ref reason);
            udGausTrim.Value = val;
            
            val = (byte)adkMod.readReg(Defines.REG_41_LNA_TRIM_2, false, ref reason);
            // The LNA trim 2 byte is passed directly to its display helper and is not cached.
            displayLnaTrim2((byte)val);

            val = (byte)adkMod.readReg(Defines.REG_110_CONT_TRIM_EN, false, ref reason);
            displayContTrimEn();
        }

        #endregion
        #region tabAdcAgc

        /// <summary>
        /// Fills the ADC/AGC tab. Configuration registers are decoded by display helpers, and
        /// measurement registers such as the ADC result, peak, average and RSSI are shown as plain
        /// numbers.
        /// </summary>
        private void tabAdcAgc_Enter(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            surfRegisters[ADC_CTL1] = (byte)adkMod.readReg(ADC_CTL1, false, ref reason);
            displayAdcCtl1();

            surfRegisters[44] = (byte)adkMod.readReg(44, false, ref reason);
            displayAdcCtl2();

            surfRegisters[46] = (byte)adkMod.readReg(46, false, ref reason);
            udRssiLostCnt.Value = surfRegisters[46];

            surfRegisters[131] = (byte)adkMod.readReg(131, false, ref reason);
            displayAdcCtl5();

            surfRegisters[LNA_GAIN] = (byte)adkMod.readReg(LNA_GAIN, false, ref reason);
            displayLnaGain();

            surfRegisters[RX_RSSI_THRESH] = (byte)adkMod.readReg(RX_RSSI_THRESH, false, ref reason);
            udAgcThreshRssi.Value = surfRegisters[RX_RSSI_THRESH];

            surfRegisters[53] = (byte)adkMod.readReg(53, false, ref reason);
            txtAdcResult.Text = surfRegisters[53].ToString();

            surfRegisters[ADC_PEAK] = (byte)adkMod.readReg(ADC_PEAK, false, ref reason);
            txtAdcPeak.Text = surfRegisters[ADC_PEAK].ToString();

            surfRegisters[ADC_AVE] = (byte)adkMod.readReg(ADC_AVE, false, ref reason);
            txtAdcAvg.Text = surfRegisters[ADC_AVE].ToString();

            surfRegisters[RX_RSSI_RESULT] = (byte)adkMod.readReg(RX_RSSI_RESULT, false, ref reason);
            txtAgcResultRssi.Text = surfRegisters[RX_RSSI_RESULT].ToString();

            surfRegisters[132] = (byte)adkMod.readReg(132, false, ref reason);
            txtAgcRssiAvg.Text = surfRegisters[132].ToString();
        }

        #endregion
        #region tabTest

        /// <summary>
        /// Fills the test tab from RF_CTL4, the two MAC data-out registers and the LNA gain
        /// register, caching each value before displaying it.
        /// </summary>
        private void tabTest_Enter(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";

            surfRegisters[RF_CTL4] = (byte)adkMod.readReg(RF_CTL4, false, ref reason);
            displayRfCtl4();

            surfRegisters[93] = (byte)adkMod.readReg(93, false, ref reason);
            displayMacDout0();

            surfRegisters[94] = (byte)adkMod.readReg(94, false, ref reason);
            displayMacDout1();

            surfRegisters[RF_CTL4] = (byte)adkMod.readReg(RF_CTL4, false, ref reason);
            displayRfCtl4();

            surfRegisters[LNA_GAIN] = (byte)adkMod.readReg(LNA_GAIN, false, ref reason);
            displayLnaGain();
        }

        #endregion

        #region Sliders

        #region MacCtl1Reg

        /// <summary>
        /// Each MAC_CTL1 checkbox handler stores either its enum bit value or 0 in its own field,
        /// then rebuilds the cached register byte. Nothing is sent to the chip until
        /// btnMacCtl1Wr_Click runs.
        /// </summary>
        private void chbRssiRetryEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbRssiRetryEn.Checked)
                chbRssiRetryEnVal = (int)MacCtl1Enable.MacRssiRetryEn;
            else
                chbRssiRetryEnVal = 0;

            setMacCtl1();
        }

        private void chbMultiPktEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbMultiPktEn.Checked)
                chbMultiPktEnVal = (int)MacCtl1Enable.MacMultiPktEnEn;
            else
                chbMultiPktEnVal = 0;

            setMacCtl1();
        }

        private void chbAutoTxrxEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbAutoTxrxEn.Checked)
                chbAutoTxrxEnVal = (int)MacCtl1Enable.MacAutoTxRxEn;
            else
                chbAutoTxrxEnVal = 0;

            setMacCtl1();
        }

        private void chbTxFirst_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbTxFirst.Checked)
                chbTxFirstVal = (int)MacCtl1Enable.MacTxFirstEn;
            else
                chbTxFirstVal = 0;

            setMacCtl1();
        }

        private void chbAutoOff_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbAutoOff.Checked)
                chbAutoOffVal = (int)MacCtl1Enable.MacAutoOffEn;
            else
                chbAutoOffVal = 0;

            setMacCtl1();
        }

        private void chbTransmitEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbTransmitEn.Checked)
                chbTransmitEnVal = (int)MacCtl1Enable.MacTxEnEn;
            else
                chbTransmitEnVal = 0;

            setMacCtl1();
        }

        private void chbReceiveEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbReceiveEn.Checked)
                chbReceiveEnVal = (int)MacCtl1Enable.MacRxEnEn;
            else
                chbReceiveEnVal = 0;

            setMacCtl1();
        }

        private void chbPortEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbPortEn.Checked)
                chbPortEnVal = (int)MacCtl1Enable.MacPortEnEn;
            else
                chbPortEnVal = 0;

            setMacCtl1();
        }

        /// <summary>
        /// Sends the cached MAC_CTL1 byte built by setMacCtl1 to the chip. The write result is not
        /// checked.
        /// </summary>
        private void btnMacCtl1Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";
            adkMod.writeReg(MAC_CTL1, surfRegisters[MAC_CTL1], false, ref reason);
        }

        /// <summary>
        /// Replaces the cached byte with the chip's value and updates the eight checkboxes to
        /// match.
        /// </summary>
        private void btnMacCtl1Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string reason = "";
            surfRegisters[MAC_CTL1] = (byte)adkMod.readReg(MAC_CTL1, false, ref reason);
            displayMacCtl1();
        }

        /// <summary>
        /// Builds MAC_CTL1 as the sum of the eight per-bit fields, each 0 or its enum value. The
        /// byte cast keeps the low eight bits.
        /// </summary>
        private void setMacCtl1()
        {
            surfRegisters[MAC_CTL1] = (byte)(chbRssiRetryEnVal + chbMultiPktEnVal + chbAutoTxrxEnVal + chbTxFirstVal + chbAutoOffVal + chbTransmitEnVal + chbReceiveEnVal + chbPortEnVal);
        }

        /// <summary>
        /// Maps each bit of the cached byte to a checkbox: bit 0 is port enable, bits 1 and 2 are
        /// receive and transmit, bit 3 is auto off, bit 4 is TX first, bit 5 is auto TX/RX, bit 6
        /// is multi-packet and bit 7 is RSSI retry.
        /// </summary>
        private void displayMacCtl1()
        {
            byte displayVar = surfRegisters[MAC_CTL1];
            chbPortEn.Checked = Util.Util.bitVal(displayVar, 0);
            chbReceiveEn.Checked = Util.Util.bitVal(displayVar, 1);
            chbTransmitEn.Checked = Util.Util.bitVal(displayVar, 2);
            chbAutoOff.Checked = Util.Util.bitVal(displayVar, 3);
            chbTxFirst.Checked = Util.Util.bitVal(displayVar, 4);
            chbAutoTxrxEn.Checked = Util.Util.bitVal(displayVar, 5);
            chbMultiPktEn.Checked = Util.Util.bitVal(displayVar, 6);
            chbRssiRetryEn.Checked = Util.Util.bitVal(displayVar, 7);
        }

        #endregion

        #region MacCtl2Reg

        /// <summary>
        /// The MAC_CTL2 checkbox handlers follow the MAC_CTL1 pattern: each stores its enum bit
        /// value or 0 in its own field, then calls setMacCtl2.
        /// </summary>
        private void chbWhiteEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbWhiteEn.Checked)
                chbWhiteEnVal = (int)MacCtl2Enable.MacWhiteEnEn;
            else
                chbWhiteEnVal = 0;

            setMacCtl2();
        }

        private void chbPreamSel_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbPreamSel.Checked)
                chbPreamSelVal = (int)MacCtl2Enable.MacPreamSelEn;
            else
                chbPreamSelVal = 0;

            setMacCtl2();
        }

        private void chbRxPolarityInv_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbRxPolarityInv.Checked)
                chbRxPolarityInvVal = (int)MacCtl2Enable.MacRxPolarityInvEn;
            else
                chbRxPolarityInvVal = 0;

            setMacCtl2();
        }

        private void chbTxAlways_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbTxAlways.Checked)
                chbTxAlwaysVal = (int)MacCtl2Enable.MacTxAlwaysEn;
            else
                chbTxAlwaysVal = 0;

            setMacCtl2();
        }

        private void chbTxRandomAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (chbTxRandomAll.Checked)
                chbTxRandomAllVal = (int)MacCtl2Enable.MacTxRandomAllEn;
            else
                chbTxRandomAllVal = 0;

            setMacCtl2();
        }

        #endregion

        #endregion
    }
}
