/*
 * Handles the controls of the form's register-editing panel, each register group working through a
 * cached byte in surfRegisters. Control changes recompute that cached byte from per-bit fields or
 * control values. A Rd button reads the device register into the cache and redraws the controls. A
 * Wr button sends the cached byte to the device through adkMod. Most hardware handlers return at
 * once until initialized is true, and the closing handler clears it again. Public hooks set the
 * poll timer intervals, and one button opens a single register viewer window per side.
 */
using System;
using System.Windows.Forms;
using Telvazo.Adk.Api;
using Telvazo.Adk.Util;

namespace Telvazo.Adk.Forms
{
    /// <summary>
    /// AnyModForm
    /// </summary>
    public partial class AnyModForm : System.Windows.Forms.Form
    {



        /// <summary>
        /// Reads register 130 into the cache and redraws its checkboxes; this status group has a
        /// read path only and no write handler here.
        /// </summary>
        private void btnMacStatRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[130] = (byte)adkMod.readReg(130, false, ref msg);
            displayMacStat();
        }

        private void displayMacStat()
        {
            // Each of the eight bits drives one checkbox, from bit 0 (chbTxRxSel) up to bit 7
            // (chbDin0); for example 0x09 checks only chbTxRxSel and chbPaTxEn.
            byte b = surfRegisters[130];
            chbTxRxSel.Checked = Util.Util.bitVal(b, 0);
            chbRxRssiHigh.Checked = Util.Util.bitVal(b, 1);
            chbArmCorr.Checked = Util.Util.bitVal(b, 2);
            chbPaTxEn.Checked = Util.Util.bitVal(b, 3);
            chbRadioOff.Checked = Util.Util.bitVal(b, 4);
            chbDout0.Checked = Util.Util.bitVal(b, 5);
            chbDout1.Checked = Util.Util.bitVal(b, 6);
            chbDin0.Checked = Util.Util.bitVal(b, 7);
        }


        /// <summary>
        /// Splits the 16-bit transmit counter across two cached bytes, TX_CNT2 high and TX_CNT1
        /// low; nothing reaches the device until btnTxCntWr_Click.
        /// </summary>
        private void udTxCnt_ValueChanged(object sender, EventArgs e)
        {
            if (!initialized) return;
            // The clamp keeps the value in 0..65535 so that it fits exactly in the two bytes.
            if (udTxCnt.Value > 65535)
                udTxCnt.Value = 65535;
            else if (udTxCnt.Value < 0)
                udTxCnt.Value = 0;
            // Masking with 0xff00 and dividing by 256 gives the high byte; for 1000 (0x03E8) this
            // stores 3, and the next line stores 232 (0xE8).
            surfRegisters[TX_CNT2] = (byte)(((int)udTxCnt.Value & 0xff00) / 256);
            surfRegisters[TX_CNT1] = (byte)((uint)udTxCnt.Value & 0xff);
        }


        /// <summary>
        /// Reads both counter bytes from the device, refreshing the cache before the up-down
        /// control is rebuilt from it.
        /// </summary>
        private void btnTxCntRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            surfRegisters[TX_CNT2] = (byte)adkMod.readReg(TX_CNT2, false, ref msg);
            surfRegisters[TX_CNT1] = (byte)adkMod.readReg(TX_CNT1, false, ref msg);
            // Rebuilds the count as high*256 + low, so bytes 3 and 232 give 1000; assigning Value
            // raises udTxCnt_ValueChanged when the value changes, and that handler stores the same
            // two bytes back.
            udTxCnt.Value = surfRegisters[TX_CNT2] * 256 + surfRegisters[TX_CNT1];
        }


        private void btnTxCntWr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";

            // Two separate writes, high byte first, taken from the cache, so the control must have
            // been changed or read beforehand for the device to match what is shown.
            adkMod.writeReg(TX_CNT2, surfRegisters[TX_CNT2], false, ref msg);
            adkMod.writeReg(TX_CNT1, surfRegisters[TX_CNT1], false, ref msg);
        }


        /// <summary>
        /// Same 16-bit split as the transmit counter, into RX_CNT2 (high byte) and RX_CNT1 (low
        /// byte).
        /// </summary>
        private void udRxCnt_ValueChanged(object sender, EventArgs e)
        {
            if (!initialized) return;
            if (udRxCnt.Value > 65535)
                udRxCnt.Value = 65535;
            else if (udRxCnt.Value < 0)
                udRxCnt.Value = 0;
            surfRegisters[RX_CNT2] = (byte)(((int)udRxCnt.Value & 0xff00) / 256);
            surfRegisters[RX_CNT1] = (byte)((uint)udRxCnt.Value & 0xff);
        }

        private void btnRxCntRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[RX_CNT2] = (byte)adkMod.readReg(RX_CNT2, false, ref msg);
            surfRegisters[RX_CNT1] = (byte)adkMod.readReg(RX_CNT1, false, ref msg);
            // high*256 + low, the inverse of the split in udRxCnt_ValueChanged.
            udRxCnt.Value = surfRegisters[RX_CNT2] * 256 + surfRegisters[RX_CNT1];
        }

        private void btnRxCntWr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";

            adkMod.writeReg(RX_CNT2, surfRegisters[RX_CNT2], false, ref msg);
            adkMod.writeReg(RX_CNT1, surfRegisters[RX_CNT1], false, ref msg);
        }


        /// <summary>
        /// Single-byte preamble count clamped to 0..255, cached at PREAM_CNT.
        /// </summary>
        private void udPreamCnt_ValueChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (udPreamCnt.Value > 255)
                udPreamCnt.Value = 255;
            else if (udPreamCnt.Value < 0)
                udPreamCnt.Value = 0;
            surfRegisters[PREAM_CNT] = (byte)((uint)udPreamCnt.Value & 0xff);
        }

        private void btnPreamCntRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[PREAM_CNT] = (byte)adkMod.readReg(PREAM_CNT, false, ref msg);
            udPreamCnt.Value = surfRegisters[PREAM_CNT];
        }

        private void btnPreamCntWr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";

            adkMod.writeReg(PREAM_CNT, surfRegisters[PREAM_CNT], false, ref msg);
        }

        private void udChMDiv_ValueChanged(object sender, EventArgs e)
        {
            if (!initialized) return;

            if (udChMDiv.Value > 255)
                udChMDiv.Value = 255;
            else if (udChMDiv.Value < 0)
                udChMDiv.Value = 0;
            // The clamp to 0..255 lets the decimal value be cast straight to the register byte.
            surfRegisters[SYNTH_CH_MDIV] = (byte)(udChMDiv.Value);
        }


        private void btnChMDivRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[SYNTH_CH_MDIV] = (byte)adkMod.readReg(SYNTH_CH_MDIV, false, ref msg);
            udChMDiv.Value = surfRegisters[SYNTH_CH_MDIV];
        }


        private void btnChMDivWr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";

            adkMod.writeReg(SYNTH_CH_MDIV, surfRegisters[SYNTH_CH_MDIV], false, ref msg);
        }

        /// <summary>
        /// The divider is clamped to 5..63 and then combined with the two flag bits kept from the
        /// last read or write of SYNTH_CH_ADIV.
        /// </summary>
        private void udChADiv_ValueChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            if (udChADiv.Value > 63)
                udChADiv.Value = 63;
            else if (udChADiv.Value < 5)
                udChADiv.Value = 5;
            // Adds ch_lo_ctrl and vco_low_range so that the cached byte keeps those flag bits
            // alongside the divider; they hold whatever the last read or write captured.
            surfRegisters[SYNTH_CH_ADIV] = (byte)((int)udChADiv.Value + ch_lo_ctrl + vco_low_range);
        }

        private void btnChADivRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[SYNTH_CH_ADIV] = (byte)adkMod.readReg(SYNTH_CH_ADIV, false, ref msg);

            // Separates the read byte with the SURF_RF masks: the two flag fields are kept for
            // later recombination, and the divider bits go to the control.
            ch_lo_ctrl = (byte)(surfRegisters[SYNTH_CH_ADIV] & (byte)SURF_RF.CH_LO_CTRL);
            vco_low_range = (byte)(surfRegisters[SYNTH_CH_ADIV] & (byte)SURF_RF.VCO_LOW_RANGE);

            // Assigning Value raises udChADiv_ValueChanged when the value changes, which rebuilds
            // the cache from this divider and the flags just extracted.
            udChADiv.Value = surfRegisters[SYNTH_CH_ADIV] & (byte)SURF_RF.CHB_A_DIV_MASK;
        }


        private void btnChADivWr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";

            // This write path re-reads the device first, so the flag bits sent come from the
            // hardware rather than the cache, and the divider comes straight from the up-down
            // control.
            byte b = (byte)adkMod.readReg(SYNTH_CH_ADIV, false, ref msg) ;
            ch_lo_ctrl = (byte)(b & (byte)SURF_RF.CH_LO_CTRL);
            vco_low_range = (byte)(b & (byte)SURF_RF.VCO_LOW_RANGE);
            adkMod.writeReg(SYNTH_CH_ADIV, (UInt32)udChADiv.Value + ch_lo_ctrl + vco_low_range, false, ref msg);
        }

        /// <summary>
        /// SYNTH_CTL is built from four per-bit fields set by these checkbox handlers: inversion 8,
        /// transmit mode 4, LO offset 2 and phase-error accumulate 1.
        /// </summary>
        private void chbSynthInvCtl_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbSynthInvCtl.Checked)
                chbSynthInvCtlVal = 8;
            else
                chbSynthInvCtlVal = 0;
            setSynthCtl();
        }

        private void chbTxModeEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbTxModeEn.Checked)
                chbTxModeEnVal = 4;
            else
                chbTxModeEnVal = 0;
            setSynthCtl();
        }

        private void chbLoOffsetEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbLoOffsetEn.Checked)
                chbLoOffsetEnVal = 2;
            else
                chbLoOffsetEnVal = 0;
            setSynthCtl();
        }

        private void chbPherrAccumEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbPherrAccumEn.Checked)
                chbPherrAccumEnVal = 1;
            else
                chbPherrAccumEnVal = 0;
            setSynthCtl();
        }

        private void setSynthCtl()
        {
            // The sum acts as a bitwise OR because each field is either 0 or its own distinct bit;
            // for example, inversion plus phase-error accumulate gives 8 + 1 = 9.
            surfRegisters[SYNTH_CTL] = (byte)(chbSynthInvCtlVal + chbTxModeEnVal + chbLoOffsetEnVal + chbPherrAccumEnVal);
        }


        private void btnSynthCtlWr_Click(object sender, EventArgs e)
        {
            if (!initialized) return;

            string msg = "";
            adkMod.writeReg(SYNTH_CTL, surfRegisters[SYNTH_CTL], false, ref msg);
        }


        private void btnSynthCtlRd_Click(object sender, EventArgs e)
        {
            if (!initialized) return;

            string msg = "";
            surfRegisters[SYNTH_CTL] = (byte)adkMod.readReg(SYNTH_CTL, false, ref msg);
            displaySynthCtl();
        }


        /// <summary>
        /// Inverse of setSynthCtl. Setting Checked raises the matching CheckedChanged handler only
        /// on a real change, which updates that bit field and recomputes the cache.
        /// </summary>
        private void displaySynthCtl()
        {
            byte b = surfRegisters[SYNTH_CTL];
            chbPherrAccumEn.Checked = Util.Util.bitVal(b, 0);
            chbLoOffsetEn.Checked = Util.Util.bitVal(b, 1);
            chbTxModeEn.Checked = Util.Util.bitVal(b, 2);
            chbSynthInvCtl.Checked = Util.Util.bitVal(b, 3);
        }


        /// <summary>
        /// Register 43 is read and shown as a decimal number only; there is no write for it here.
        /// </summary>
        private void btnDpCorrectDcRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            surfRegisters[43] = (byte)adkMod.readReg(43, false, ref msg);
            txtDpCorrectDc.Text = surfRegisters[43].ToString();
        }


        /// <summary>
        /// The four mux radio handlers share muxInSelVal, and only the button being checked stores
        /// its code (0, 0x20, 0x40 or 0x80). Whichever order the check and uncheck events arrive
        /// in, the final setAdcCtl1 call uses the newly checked code.
        /// </summary>
        private void radMuxInNone_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (radMuxInNone.Checked)
                muxInSelVal = 0;
            setAdcCtl1();
        }

        private void radMuxInAmx2_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (radMuxInAmx2.Checked)
                muxInSelVal = 0x20;
            setAdcCtl1();
        }

        private void radMuxInPd_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (radMuxInPd.Checked)
                muxInSelVal = 0x40;
            setAdcCtl1();
        }

        private void radMuxInRssi_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (radMuxInRssi.Checked)
                muxInSelVal = 0x80;
            setAdcCtl1();
        }


        /// <summary>
        /// Peak-threshold enable owns bit 4 (0x10) of ADC_CTL1.
        /// </summary>
        private void chbPeakThreshEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbPeakThreshEn.Checked)
                peakThreshEnVal = (1 << 4);
            else
                peakThreshEnVal = 0;
            setAdcCtl1();
        }

        /// <summary>
        /// Manual-gain enable owns bit 2 (0x04) of ADC_CTL1.
        /// </summary>
        private void chbAgcManGainEn_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbAgcManGainEn.Checked)
                agcManGainEnVal = (1 << 2);
            else
                agcManGainEnVal = 0;
            setAdcCtl1();
        }


        /// <summary>
        /// The AGC mode index is used directly as bits 0-1 of ADC_CTL1.
        /// </summary>
        private void cmbAgcMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            setAdcCtl1();
        }

        private void setAdcCtl1()
        {
            // Layout: mux code in bits 5-7, peak threshold bit 4, external AGC bit 3 (read
            // straight from its checkbox), manual gain bit 2, mode bits 0-1. For example, RSSI
            // 0x80 + peak 0x10 + external 0x08 + mode 2 gives 0x9A.
            surfRegisters[ADC_CTL1] = (byte)((muxInSelVal + peakThreshEnVal + (chbExtAgcSel.Checked ? 0x08 : 0) + agcManGainEnVal) + cmbAgcMode.SelectedIndex);
        }


        private void btnAdcCtl1Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            adkMod.writeReg(ADC_CTL1, surfRegisters[ADC_CTL1], false, ref msg);
        }


        private void btnAdcCtl1Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[ADC_CTL1] = (byte)adkMod.readReg(ADC_CTL1, false, ref msg);
            displayAdcCtl1();
        }

        private void displayAdcCtl1()
        {
            byte b = surfRegisters[ADC_CTL1];
            // Bits 0-1 select the AGC mode entry.
            cmbAgcMode.SelectedIndex = b & 0x03;
            chbAgcManGainEn.Checked = Util.Util.bitVal(b, 2);
            chbExtAgcSel.Checked = Util.Util.bitVal(b, 3);
            chbPeakThreshEn.Checked = Util.Util.bitVal(b, 4);
            // The top three bits become 0..7, but only 0, 1, 2 and 4 (codes 0x00, 0x20, 0x40,
            // 0x80) match a button. Any other pattern selects None; for example 0x60 gives 3,
            // which falls to the default.
            byte tmpb = (byte)((b & 0xe0) / 32);
            switch (tmpb)
            {
                case 0:
                    radMuxInNone.Checked = true;
                    break;
                case 1:
                    radMuxInAmx2.Checked = true;
                    break;
                case 2:
                    radMuxInPd.Checked = true;
                    break;
                case 4:
                    radMuxInRssi.Checked = true;
                    break;
                default:
                    radMuxInNone.Checked = true;
                    break;
            }
        }


        /// <summary>
        /// The ADC control 2 group lives in register 44; each of these handlers recomputes the
        /// cached byte through setAdcCtl2.
        /// </summary>
        private void cmbPowNConv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            setAdcCtl2();
        }

        private void chbAgcStart_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbAgcStart.Checked)
                agcStartVal = (1 << 2);
            else
                agcStartVal = 0;
            setAdcCtl2();
        }

        private void chbSingleConv_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbSingleConv.Checked)
                singleConvVal = (1 << 1);
            else
                singleConvVal = 0;
            setAdcCtl2();
        }

        private void chbContConv_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbContConv.Checked)
                contConvVal = 1;
            else
                contConvVal = 0;
            setAdcCtl2();
        }

        private void setAdcCtl2()
        {
            // Layout: conversion-count index in bits 3 and up, AGC start bit 2, single conversion
            // bit 1, continuous bit 0. For example, index 5 with continuous checked gives 40 + 1 =
            // 41.
            surfRegisters[44] = (byte)((cmbPowNConv.SelectedIndex * 8) + agcStartVal + singleConvVal + contConvVal);
        }


        private void btnAdcCtl2Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            adkMod.writeReg(44, surfRegisters[44], false, ref msg);
        }
        private void btnAdcCtl2Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[44] = (byte)adkMod.readReg(44, false, ref msg);
            displayAdcCtl2();
        }

        private void displayAdcCtl2()
        {
            byte b = surfRegisters[44];
            chbContConv.Checked = Util.Util.bitVal(b, 0);
            chbSingleConv.Checked = Util.Util.bitVal(b, 1);
            chbAgcStart.Checked = Util.Util.bitVal(b, 2);
            // Mask 0x78 takes bits 3-6, giving 0..15; anything above 11 is shown as index 11, the
            // highest one this code selects.
            byte tmpb = (byte)((b & 0x78) / 8);
            if (tmpb > 11)
                cmbPowNConv.SelectedIndex = 11;
            else
                cmbPowNConv.SelectedIndex = tmpb;
        }


        /// <summary>
        /// RSSI lost count, 0..255, cached in register 46; the AdcCtl4 Rd and Wr buttons below act
        /// on that same register.
        /// </summary>
        private void udRssiLostCnt_ValueChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (udRssiLostCnt.Value > 255)
                udRssiLostCnt.Value = 255;
            else if (udRssiLostCnt.Value < 0)
                udRssiLostCnt.Value = 0;
            surfRegisters[46] = (byte)udRssiLostCnt.Value;
        }

        private void btnAdcCtl4Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[46] = (byte)adkMod.readReg(46, false, ref msg);
            udRssiLostCnt.Value = surfRegisters[46];
        }

        private void btnAdcCtl4Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            adkMod.writeReg(46, surfRegisters[46], false, ref msg);
        }


        /// <summary>
        /// Register 131 combines the skip-search flag with the AGC conversion-count index through
        /// setAdcCtl5.
        /// </summary>
        private void cmbAgcPowNConv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            setAdcCtl5();
        }

        private void chbSkipPdSearch_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbSkipPdSearch.Checked)
                skipPdSearch = 8;
            else
                skipPdSearch = 0;
            setAdcCtl5();
        }

        private void setAdcCtl5()
        {
            // The skip flag is bit 3 (8) and the combo index fills bits 0-2; for example, skip
            // checked with index 2 gives 10.
            surfRegisters[131] = (byte)(skipPdSearch + cmbAgcPowNConv.SelectedIndex);
        }


        private void btnAdcCtl5Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            adkMod.writeReg(131, surfRegisters[131], false, ref msg);
        }


        private void btnAdcCtl5Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[131] = (byte)adkMod.readReg(131, false, ref msg);
            displayAdcCtl5();
        }

        private void displayAdcCtl5()
        {
            byte b = surfRegisters[131];
            chbSkipPdSearch.Checked = Util.Util.bitVal(b, 3);
            // Bits 0-2 select the combo entry, matching the layout used by setAdcCtl5.
            cmbAgcPowNConv.SelectedIndex = b & 0x07;
        }


        private void cmbDout0Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            setMacDout0();
        }

        /// <summary>
        /// Reads register 93 from the device on every selection change and keeps its top three bits
        /// (0xe0), replacing the low five with the combo index. For example, device 0xA3 with index
        /// 6 gives 0xA0 + 6 = 0xA6. This method has no initialized check of its own.
        /// </summary>
        private void setMacDout0()
        {
            string msg = "";
            byte tmpb = (byte)adkMod.readReg(93, false, ref msg);

            surfRegisters[93] = (byte)((tmpb & 0xe0) + cmbDout0Sel.SelectedIndex);
        }


        private void btnMacDout0Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";

            adkMod.writeReg(93, surfRegisters[93], false, ref msg);
        }


        private void btnMacDout0Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[93] = (byte)adkMod.readReg(93, false, ref msg);
            displayMacDout0();
        }

        private void displayMacDout0()
        {
            byte b = surfRegisters[93];
            // Setting SelectedIndex raises cmbDout0Sel_SelectedIndexChanged when it changes, which
            // reruns setMacDout0 and so reads the device again.
            cmbDout0Sel.SelectedIndex = b & 0x1f;
        }


        private void cmbDout1Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            setMacDout1();
        }

        /// <summary>
        /// Same read-and-keep-top-bits scheme as setMacDout0, for register 94.
        /// </summary>
        private void setMacDout1()
        {
            string msg = "";
            byte tmpb = (byte)adkMod.readReg(94, false, ref msg);

            surfRegisters[94] = (byte)((tmpb & 0xe0) + cmbDout1Sel.SelectedIndex);
        }


        private void btnMacDout1Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";

            adkMod.writeReg(94, surfRegisters[94], false, ref msg);
        }


        private void btnMacDout1Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[94] = (byte)adkMod.readReg(94, false, ref msg);
            displayMacDout1();
        }

        private void displayMacDout1()
        {
            byte b = surfRegisters[94];
            cmbDout1Sel.SelectedIndex = b & 0x1f;
        }




        /// <summary>
        /// Both combos share register 127, with one nibble each, so a change to either one rebuilds
        /// the whole byte.
        /// </summary>
        private void cmbDout0bSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            setMacDout2();
        }

        private void cmbDout1bSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            setMacDout2();
        }
        private void btnMacDout2Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";

            adkMod.writeReg(127, surfRegisters[127], false, ref msg);
        }
        private void btnMacDout2Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[127] = (byte)adkMod.readReg(127, false, ref msg);
            displayMacDout2();
        }

        private void setMacDout2()
        {
            // cmbDout1bSel fills the high nibble and cmbDout0bSel the low one; indexes 2 and 5
            // give 0x25.
            surfRegisters[127] = (byte)((cmbDout1bSel.SelectedIndex << 4) + cmbDout0bSel.SelectedIndex);
        }
        private void displayMacDout2()
        {
            byte b = surfRegisters[127];
            // The first assignment raises its handler, which calls setMacDout2 while the other
            // combo still holds its old index; the second assignment's handler then stores the
            // final byte.
            cmbDout1bSel.SelectedIndex = (b & 0xf0) >> 4;
            cmbDout0bSel.SelectedIndex = b & 0x0f;
        }



        /// <summary>
        /// Slider positions 0..4 map to thermometer codes in which position n sets the low n bits
        /// (0, 1, 3, 7, 15), and the text box shows the same pattern. Any other position uses 7.
        /// </summary>
        private void trbLnaGainInt_Scroll(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            switch (trbLnaGainInt.Value)
            {
                case 0:
                    surfRegisters[LNA_GAIN] = 0;
                    txtLnaGainInt.Text = "0000";
                    break;
                case 1:
                    surfRegisters[LNA_GAIN] = 1;
                    txtLnaGainInt.Text = "0001";
                    break;
                case 2:
                    surfRegisters[LNA_GAIN] = 3;
                    txtLnaGainInt.Text = "0011";
                    break;
                case 3:
                    surfRegisters[LNA_GAIN] = 7;
                    txtLnaGainInt.Text = "0111";
                    break;
                case 4:
                    surfRegisters[LNA_GAIN] = 15;
                    txtLnaGainInt.Text = "1111";
                    break;
                default:
                    surfRegisters[LNA_GAIN] = 7;
                    txtLnaGainInt.Text = "0111";
                    break;
            }
        }

        /// <summary>
        /// Inverse of the slider mapping, using only the low nibble of LNA_GAIN and updating the
        /// slider, the combo and the bit text together.
        /// </summary>
        private void displayLnaGain()
        {
            byte b = (byte)(surfRegisters[LNA_GAIN] & 0x0f);

            switch (b)
            {
                case 0:
                    trbLnaGainInt.Value = 0;
                    // Setting cmbLnaGain.SelectedIndex raises cmbLnaGain_SelectedIndexChanged when
                    // the index changes, which replaces the cached byte with that index's code.
                    // Setting the trackbar Value does not raise Scroll.
                    cmbLnaGain.SelectedIndex = 0;
                    break;
                case 1:
                    trbLnaGainInt.Value = 1;
                    cmbLnaGain.SelectedIndex = 1;
                    break;
                case 3:
                    trbLnaGainInt.Value = 2;
                    cmbLnaGain.SelectedIndex = 2;
                    break;
                case 7:
                    trbLnaGainInt.Value = 3;
                    cmbLnaGain.SelectedIndex = 3;
                    break;
                case 15:
                    trbLnaGainInt.Value = 4;
                    cmbLnaGain.SelectedIndex = 4;
                    break;
                // Any nibble that is not a thermometer code, such as 5, places the slider and
                // combo at position 3.
                default:
                    trbLnaGainInt.Value = 3;
                    cmbLnaGain.SelectedIndex = 3;
                    break;
            }
            // The text shows the nibble actually read, so 5 displays "0101" even though the slider
            // sits at position 3.
            txtLnaGainInt.Text = Convert.ToString(b, 2).PadLeft(4, '0');
        }

        /// <summary>
        /// Both this button pair and btnLnaGainRd/Wr below read and write the same LNA_GAIN byte in
        /// the same way.
        /// </summary>
        private void btnLnaGainIntWr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            adkMod.writeReg(LNA_GAIN, surfRegisters[LNA_GAIN], false, ref msg);
        }


        private void btnLnaGainIntRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[LNA_GAIN] = (byte)adkMod.readReg(LNA_GAIN, false, ref msg);
            displayLnaGain();
        }

        /// <summary>
        /// Same index-to-code table as the slider, but it updates only the cache, not the slider or
        /// the bit text.
        /// </summary>
        private void cmbLnaGain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            switch (cmbLnaGain.SelectedIndex)
            {
                case 0:
                    surfRegisters[LNA_GAIN] = 0;
                    break;
                case 1:
                    surfRegisters[LNA_GAIN] = 1;
                    break;
                case 2:
                    surfRegisters[LNA_GAIN] = 3;
                    break;
                case 3:
                    surfRegisters[LNA_GAIN] = 7;
                    break;
                case 4:
                    surfRegisters[LNA_GAIN] = 15;
                    break;
                default:
                    surfRegisters[LNA_GAIN] = 7;
                    break;
            }
        }

        private void btnLnaGainRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[LNA_GAIN] = (byte)adkMod.readReg(LNA_GAIN, false, ref msg);
            displayLnaGain();
        }

        private void btnLnaGainWr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            adkMod.writeReg(LNA_GAIN, surfRegisters[LNA_GAIN], false, ref msg);
        }


        /// <summary>
        /// The RSSI threshold is clamped to 0..31 before being cached at RX_RSSI_THRESH.
        /// </summary>
        private void udAgcThreshRssi_ValueChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (udAgcThreshRssi.Value > 31)
                udAgcThreshRssi.Value = 31;
            else if (udAgcThreshRssi.Value < 0)
                udAgcThreshRssi.Value = 0;
            surfRegisters[RX_RSSI_THRESH] = (byte)udAgcThreshRssi.Value;
        }

        private void btnAgcThreshRssiRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            surfRegisters[RX_RSSI_THRESH] = (byte)adkMod.readReg(RX_RSSI_THRESH, false, ref msg);
            udAgcThreshRssi.Value = surfRegisters[RX_RSSI_THRESH];
        }

        private void btnAgcThreshRssiWr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            adkMod.writeReg(RX_RSSI_THRESH, surfRegisters[RX_RSSI_THRESH], false, ref msg);
        }


        /// <summary>
        /// These result readers (register 53, ADC_PEAK, ADC_AVE, RX_RSSI_RESULT and 132) only read
        /// the device and show the value in decimal.
        /// </summary>
        private void btnAdcResultRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[53] = (byte)adkMod.readReg(53, false, ref msg);
            txtAdcResult.Text = surfRegisters[53].ToString();
        }

        private void btnAdcPeakRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[ADC_PEAK] = (byte)adkMod.readReg(ADC_PEAK, false, ref msg);
            txtAdcPeak.Text = surfRegisters[ADC_PEAK].ToString();
        }

        private void btnAdcAvgRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[ADC_AVE] = (byte)adkMod.readReg(ADC_AVE, false, ref msg);
            txtAdcAvg.Text = surfRegisters[ADC_AVE].ToString();
        }

        private void btnAgcResultRssiRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[RX_RSSI_RESULT] = (byte)adkMod.readReg(RX_RSSI_RESULT, false, ref msg);
            txtAgcResultRssi.Text = surfRegisters[RX_RSSI_RESULT].ToString();
        }

        private void btnAgcRssiAvgRd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[132] = (byte)adkMod.readReg(132, false, ref msg);
            txtAgcRssiAvg.Text = surfRegisters[132].ToString();
        }



        /// <summary>
        /// RF control 8 lives in register 124: nominal Vref owns bit 4 (16) and low Vref owns bit 3
        /// (8).
        /// </summary>
        private void chbVrefNom_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbVrefNom.Checked)
                vrefNomVal = (1 << 4);
            else
                vrefNomVal = 0;
            setRfCtl8();
        }

        private void chbVrefLow_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbVrefLow.Checked)
                vrefLowVal = 8;
            else
                vrefLowVal = 0;
            setRfCtl8();
        }

        private void cmbVcoFrq_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            setRfCtl8();
        }

        private void setRfCtl8()
        {
            // The VCO index fills bits 0-2; for example, nominal Vref with index 3 gives 16 + 3 =
            // 19.
            surfRegisters[124] = (byte)(vrefNomVal + vrefLowVal + cmbVcoFrq.SelectedIndex);
        }

        private void btnRfCtl8Wr_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            string msg = "";
            adkMod.writeReg(124, surfRegisters[124], false, ref msg);
        }
        private void btnRfCtl8Rd_Click(object sender, EventArgs e)
        {
            if (!initialized)
                return;

            string msg = "";
            surfRegisters[124] = (byte)adkMod.readReg(124, false, ref msg);
            displayRfCtl8();
        }

        private void displayRfCtl8()
        {
            byte b = surfRegisters[124];
            // Bits 0-2 select the VCO entry, and bits 3 and 4 drive the two Vref checkboxes.
            cmbVcoFrq.SelectedIndex = b & 0x07;
            chbVrefLow.Checked = Util.Util.bitVal(b, 3);
            chbVrefNom.Checked = Util.Util.bitVal(b, 4);
        }


        /// <summary>
        /// Clearing the reference lets btnStatRegs_Click create a fresh viewer on the next click
        /// instead of focusing a closed one.
        /// </summary>
        private void regBsm_FormClosed(object sender, EventArgs e)
        {
            frmRegistersBsm = null;
        }

        private void regRm_FormClosed(object sender, EventArgs e)
        {
            frmRegistersRm = null;
        }

        /// <summary>
        /// Keeps at most one register viewer per side: it creates the window when the field is null
        /// and otherwise brings the existing one to the front.
        /// </summary>
        private void btnStatRegs_Click(object sender, EventArgs e)
        {
            if (isRemoteForm)
            {
                if (frmRegistersRm == null)
                {
                    // The remote form passes the parent's rmMod and the base form passes bsmMod,
                    // and both share txtSysMsgs by reference.
                    frmRegistersRm = new RegistersForm(isRemoteForm, adkForm.rmMod, false, ref txtSysMsgs);
                    frmRegistersRm.Text = "ZL70251 Registers (REMOTE251)";
                    frmRegistersRm.FormClosed += new FormClosedEventHandler(regRm_FormClosed);
                    frmRegistersRm.Show();
                }
                else
                    frmRegistersRm.Focus();
            }
            else
            {
                if (frmRegistersBsm == null)
                {
                    frmRegistersBsm = new RegistersForm(isRemoteForm, adkForm.bsmMod, false, ref txtSysMsgs);
                    frmRegistersBsm.Text = "ZL70251 Registers (BASE251)";
                    frmRegistersBsm.FormClosed += new FormClosedEventHandler(regBsm_FormClosed);
                    frmRegistersBsm.Show();
                }
                else
                    frmRegistersBsm.Focus();
            }
        }


        /// <summary>
        /// Called when the Any Modulation frm is closing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AnyModForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            string msg = "";
            // The flags are cleared before the module is closed, so the handlers guarded by
            // initialized stop touching adkMod; close is called only when a module exists.
            inContinuousCca = false;
            initialized = false;
            if (adkMod != null)
                adkMod.close(ref msg);

        }




        /// <summary>
        /// Invoked by the parent form, to alter the interval at which this sub-form 
        /// polls the status registers.  
        /// This method is called during initialization of this sub-form, and
        /// is re-invoked each time the user changes his specified poll rate on the form.
        /// </summary>
        /// <param name="selectedIndex">an integer index (0..n), corresponding to the
        /// list of status poll rates being used by this sub-form.
        /// The combo box for this control, must have its SelectedIndexChanged event wired to
        /// the parent form, so that when the user selects a different rate, the parent
        /// can invoke this method on all sub-forms.</param>
        public void StatusPollRateChange(int selectedIndex)
        {
            // The status timer takes the millisecond value from convertRate.
            tmrStatPoll.Interval = convertRate(selectedIndex);



        }

        /// <summary>
        /// Invoked by the parent form, to alter the interval at which we poll for Channel
        /// Clear Assessment (CCA) - a CPU intensive function that is useful to note, but should
        /// not be polled faster that 200ms, or it will negatively affect other form operations.
        /// This method is called during initialization of this sub-form, and
        /// is re-invoked each time the user changes his specified poll rate on the form.
        /// </summary>
        /// <param name="selectedIndex">an integer index (0..n), corresponding to the
        /// list of poll rates being used by this sub-form.
        /// The combo box for this control, must have its SelectedIndexChanged event wired to
        /// the parent form, so that when the user selects a different rate, the parent
        /// can invoke this method on all sub-forms.</param>
        public void CCAPollRateChange(int selectedIndex)
        {
            // Integer division turns milliseconds into a count of background ticks; if
            // BKGND_TASK_INTERVAL were 100, index 3 would give 200 / 100 = 2 ticks, and index 4 or
            // above would give 1.
            ccaIntervalCnt = convertRate(selectedIndex) / BKGND_TASK_INTERVAL;
        }






        /// <summary>
        /// Invoked by the parent form, to alter the interval at which our background task loop operates.
        /// This loop has scheduling capabilities of its own, and will run various tasks at the specified
        /// poll rates.
        /// This method is called during initialization of this sub-form, and will not be re-invoked.
        /// </summary>
        /// <param name="hz">The rate that the background task loop will execute at.
        /// If this sub-form needs to poll a status register at a specified rate, the task should 
        /// be scheduled with the slowest rate possible, so as not to pollute the loop's rate with
        /// fast hardware polling at rates unnecessary for performance of other sub-form tasks.</param>
        public void BackgrndTaskRateChange(int hz)
        {
            // Uses the constant that CCAPollRateChange also divides by, so the tick counts stay
            // consistent with the timer period.
            tmrBkgrdTasks.Interval = BKGND_TASK_INTERVAL;
        }




        /// <summary>
        /// Ignores last entered keypress when static disabled textbox has focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ignoreEntry_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marking the key as handled stops the text box from receiving the character.
            e.Handled = true;
        }



        /// <summary>
        /// Converts a selection index (0,1,2,3) from a combo box into a rate
        /// in milliseconds.
        /// </summary>
        /// <param name="selectedIndex">The index value (0,1,2,etc) of the chosen combo rate selection.
        /// The sub-form base class constructor must instantiate a combo box of poll rates, with at least
        /// 6 entries, and choices of the example values listed.</param>
        /// <returns>Wait interval value in milliseconds.</returns>
        private int convertRate(int selectedIndex)
        {
            // The starting value is replaced in every branch below.
            int rate = BKGND_TASK_INTERVAL;

            switch (selectedIndex)
            {
                // Index 0 gives 2000 ms, 1 gives 1000, 2 gives 500 and 3 gives 200; index 4 and
                // any other index use the background tick interval.
                case 0:
                    rate = (5 * 10) * 40;
                    break;
                case 1:
                    rate = (5 * 10) * 20;
                    break;
                case 2:
                    rate = (5 * 10) * 10;
                    break;
                case 3:
                    rate = (5 * 10) * 4;
                    break;
                case 4:
                    rate = BKGND_TASK_INTERVAL;
                    break;
                default:
                    rate = BKGND_TASK_INTERVAL;
                    break;
            }
            return rate;
        }


        /// <summary>
        /// Checking the box sets forceStat. Unchecking it blanks both supply readouts with
        /// INVALID_VALUE and moves the state machine to STATUS_DISABLED.
        /// </summary>
        private void chbStatPoll_CheckedChanged(object sender, EventArgs e)
        {
            if (!initialized)
                return;
            if (chbStatPoll.Checked)
                forceStat = true;
            else
            {
                txtStatVsup1.Text = INVALID_VALUE;
                txtStatVsup2.Text = INVALID_VALUE;
                inState = STATE.STATUS_DISABLED;
            }
        }



        /// <summary>
        /// There is no initialized check here. Volts are multiplied by 1000 into a ushort, so 3.3
        /// becomes 3300 mV. If the adapter is not yet initialized, initAnyAdp runs instead, and
        /// this call does not store the value.
        /// </summary>
        private void udSetVsup1_ValueChanged(object sender, EventArgs e)
        {
            if (adkMod.AdpInitialized)
                adkMod.CfgVsup1Mv = (ushort)(udSetVsup1.Value * 1000);
            else
                initAnyAdp();
        }

        private void udSetVsup2_ValueChanged(object sender, EventArgs e)
        {
            if (adkMod.AdpInitialized)
                adkMod.CfgVsup2Mv = (ushort)(udSetVsup2.Value * 1000);
            else
                initAnyAdp();
        }




    }
}
