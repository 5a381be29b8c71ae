using Telvazo.Adk.Connection;
using Telvazo.Adk.Devices.Any.Adk;
using Telvazo.Adk.Messages;
using Telvazo.Adk.Util;

namespace Telvazo.Adk.Forms
{
    /// <summary>
    /// ADK window form
    /// </summary>
    public partial class AnyModForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// TxRandomData checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbTxRandomData_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbTxRandomData.Checked)
            {
                this.chbTxRandomDataVal = (byte)(1 << 2); // enable Tx random data
            }
            else
            {
                this.chbTxRandomDataVal = 0; // disable Tx random data
            }
            this.setMacCtl2();
        }

        /// <summary>
        /// RxCntEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbRxCntEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbRxCntEn.Checked)
            {
                this.chbRxCntEnVal = (byte)(1 << 1); // Rx embedded counter enable
            }
            else
            {
                this.chbRxCntEnVal = 0; // Rx embedded counter disable
            }
            this.setMacCtl2();
        }

        /// <summary>
        /// TxCntEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbTxCntEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbTxCntEn.Checked)
            {
                this.chbTxCntEnVal = 1; // Tx embedded counter enable
            }
            else
            {
                this.chbTxCntEnVal = 0; // Tx embedded counter disable
            }
            this.setMacCtl2();
        }

        /// <summary>
        /// MAC control register 2 write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnMacCtl2Wr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_10_MAC_CTL2, this.surfRegisters[Defines.REG_10_MAC_CTL2], false, ref errMessage);
        }

        /// <summary>
        /// MAC control register 2 read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnMacCtl2Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_10_MAC_CTL2] = (byte)this.adkMod.readReg(Defines.REG_10_MAC_CTL2, false, ref errMessage);

            this.displayMacCtl2();
        }

        /// <summary>
        /// Set the macCtl2 variable
        /// </summary>
        private void setMacCtl2()
        {
            this.surfRegisters[Defines.REG_10_MAC_CTL2] = (byte)(this.chbWhiteEnVal + this.chbPreamSelVal + this.chbRxPolarityInvVal + this.chbTxAlwaysVal + this.chbTxRandomAllVal + this.chbTxRandomDataVal + this.chbRxCntEnVal + this.chbTxCntEnVal);
        }

        /// <summary>
        /// Display the MAC CTL 2 register value
        /// </summary>
        private void displayMacCtl2()
        {
            byte temp;

            temp = this.surfRegisters[Defines.REG_10_MAC_CTL2];
            this.chbTxCntEn.Checked = Util.Util.bitVal(temp, 0);
            this.chbRxCntEn.Checked = Util.Util.bitVal(temp, 1);
            this.chbTxRandomData.Checked = Util.Util.bitVal(temp, 2);
            this.chbTxRandomAll.Checked = Util.Util.bitVal(temp, 3);
            this.chbTxAlways.Checked = Util.Util.bitVal(temp, 4);
            this.chbRxPolarityInv.Checked = Util.Util.bitVal(temp, 5);
            this.chbPreamSel.Checked = Util.Util.bitVal(temp, 6);
            this.chbWhiteEn.Checked = Util.Util.bitVal(temp, 7);
        }

        /// <summary>
        /// DcResEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbDcResEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbDcResEn.Checked)
            {
                this.chbDcResEnVal = (byte)(1 << 5); // DC restore enable
            }
            else
            {
                this.chbDcResEnVal = 0; // DC resotre disable
            }
            this.setMacCtl3();
        }

        /// <summary>
        /// PdfEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbPdfEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbPdfEn.Checked)
            {
                this.chbPdfEnVal = (byte)(1 << 4); // Programmable data filter enable
            }
            else
            {
                this.chbPdfEnVal = 0; // Programmable data filter disable
            }
            this.setMacCtl3();
        }

        /// <summary>
        /// BitSyncEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbBitSyncEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbBitSyncEn.Checked)
            {
                this.chbBitSyncEnVal = (byte)(1 << 3); // Bit synchronization enable
            }
            else
            {
                this.chbBitSyncEnVal = 0; // Bit synchronization disable
            }
            this.setMacCtl3();
        }

        /// <summary>
        /// RawBitEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbRawBitEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbRawBitEn.Checked)
            {
                this.chbRawBitEnVal = (byte)(1 << 2); // Raw bit mode enable
            }
            else
            {
                this.chbRawBitEnVal = 0; // Raw bit mode disable
            }
            this.setMacCtl3();
        }

        /// <summary>
        /// SyncAlways checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbSyncAlways_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbSyncAlways.Checked)
            {
                this.chbSyncAlwaysVal = (byte)(1 << 1); // Start receiver when byte synchronization is detected
            }
            else
            {
                this.chbSyncAlwaysVal = 0; // no action
            }
            this.setMacCtl3();
        }

        /// <summary>
        /// PreamAlways checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbPreamAlways_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbPreamAlways.Checked)
            {
                this.chbPreamAlwaysVal = 1; // Start receiver when preamble is detected
            }
            else
            {
                this.chbPreamAlwaysVal = 0; // no action
            }
            this.setMacCtl3();
        }

        /// <summary>
        /// MAC control register 3 write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnMacCtl3Wr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_59_MAC_CTL3, this.surfRegisters[Defines.REG_59_MAC_CTL3], false, ref errMessage);
        }

        /// <summary>
        /// MAC control register 3 read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnMacCtl3Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_59_MAC_CTL3] = (byte)this.adkMod.readReg(Defines.REG_59_MAC_CTL3, false, ref errMessage);

            this.displayMacCtl3();
        }

        /// <summary>
        /// Set the macCtl3 variable
        /// </summary>
        private void setMacCtl3()
        {
            this.surfRegisters[Defines.REG_59_MAC_CTL3] = (byte)(this.chbDcResEnVal + this.chbPdfEnVal + this.chbBitSyncEnVal + this.chbRawBitEnVal + this.chbSyncAlwaysVal + this.chbPreamAlwaysVal);
        }

        /// <summary>
        /// Display the MAC CTL 3 register value
        /// </summary>
        private void displayMacCtl3()
        {
            byte temp;

            temp = this.surfRegisters[Defines.REG_59_MAC_CTL3];
            this.chbPreamAlways.Checked = Util.Util.bitVal(temp, 0);
            this.chbSyncAlways.Checked = Util.Util.bitVal(temp, 1);
            this.chbRawBitEn.Checked = Util.Util.bitVal(temp, 2);
            this.chbBitSyncEn.Checked = Util.Util.bitVal(temp, 3);
            this.chbPdfEn.Checked = Util.Util.bitVal(temp, 4);
            this.chbDcResEn.Checked = Util.Util.bitVal(temp, 5);
        }

        /// <summary>
        /// ManPllEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbManPllEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbManPllEn.Checked)
            {
                this.chbManPllEnVal = (byte)(1 << 2); // Manual PLL enable
            }
            else
            {
                this.chbManPllEnVal = 0; // Manual PLL disable
            }
            this.setRfEn1();
        }

        /// <summary>
        /// ManRcvrEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbManRcvrEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbManRcvrEn.Checked)
            {
                this.chbManRcvrEnVal = (byte)(1 << 1); // Manual Receiver enable
            }
            else
            {
                this.chbManRcvrEnVal = 0; // Manual Receiver disable
            }
            this.setRfEn1();
        }

        /// <summary>
        /// ManXmtrEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbManXmtrEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbManXmtrEn.Checked)
            {
                this.chbManXmtrEnVal = 1; // Manual Transmitter enable
            }
            else
            {
                this.chbManXmtrEnVal = 0; // Manual Transmitter disable
            }
            this.setRfEn1();
        }

        /// <summary>
        /// Set the rfEn1 variable
        /// </summary>
        private void setRfEn1()
        {
            this.surfRegisters[Defines.REG_11_RF_EN_1] = (byte)(this.chbManPllEnVal + this.chbManRcvrEnVal + this.chbManXmtrEnVal);
        }

        /// <summary>
        /// RF enable register 1 write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnRfEn1Wr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_11_RF_EN_1, this.surfRegisters[Defines.REG_11_RF_EN_1], false, ref errMessage);
        }

        /// <summary>
        /// RF enable register 1 read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnRfEn1Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_11_RF_EN_1] = (byte)this.adkMod.readReg(Defines.REG_11_RF_EN_1, false, ref errMessage);

            this.displayRfEn1();
        }

        /// <summary>
        /// Display the RF EN 1 register value
        /// </summary>
        private void displayRfEn1()
        {
            byte temp;

            temp = (byte)this.surfRegisters[Defines.REG_11_RF_EN_1];
            this.chbManXmtrEn.Checked = Util.Util.bitVal(temp, 0);
            this.chbManRcvrEn.Checked = Util.Util.bitVal(temp, 1);
            this.chbManPllEn.Checked = Util.Util.bitVal(temp, 2);
        }

        /// <summary>
        /// IncDecCntEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbIncDecCntEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbIncDecCntEn.Checked)
            {
                this.chbIncDecCntEnVal = (byte)(1 << 1); // Incremental decremental counter enable
            }
            else
            {
                this.chbIncDecCntEnVal = 0; // Incremental decremental counter disable
            }
            this.setContTrimEn();
        }

        /// <summary>
        /// IncDecModetransEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbIncDecModetransEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbIncDecModetransEn.Checked)
            {
                this.chbIncDecModetransEnVal = 1; // Increment/decremental after mode transition enable
            }
            else
            {
                this.chbIncDecModetransEnVal = 0; // Increment/decremental after mode transition disable
            }
            this.setContTrimEn();
        }

        /// <summary>
        /// Set the contTrimEn variable
        /// </summary>
        private void setContTrimEn()
        {
            this.surfRegisters[Defines.REG_110_CONT_TRIM_EN] = (byte)(this.chbIncDecCntEnVal + this.chbIncDecModetransEnVal);
        }

        /// <summary>
        /// Continuous trim enable register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnContTrimEnWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_110_CONT_TRIM_EN, this.surfRegisters[Defines.REG_110_CONT_TRIM_EN], false, ref errMessage);
        }

        /// <summary>
        /// Continuous trim enable register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnContTrimEnRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_110_CONT_TRIM_EN] = (byte)this.adkMod.readReg(Defines.REG_110_CONT_TRIM_EN, false, ref errMessage);

            this.displayContTrimEn();
        }

        /// <summary>
        /// Display the continuous trim enable register value
        /// </summary>
        private void displayContTrimEn()
        {
            byte temp;
            string errMessage = "";

            temp = (byte)this.adkMod.readReg(Defines.REG_110_CONT_TRIM_EN, false, ref errMessage);
            this.chbIncDecModetransEn.Checked = Util.Util.bitVal(temp, 0);
            this.chbIncDecCntEn.Checked = Util.Util.bitVal(temp, 1);
        }

        /// <summary>
        /// SyncDetIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbSyncDetIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbSyncDetIrqEn.Checked)
            {
                this.chbSyncDetIrqEnVal = (byte)(1 << 6); // Sync detected interrupt enable
            }
            else
            {
                this.chbSyncDetIrqEnVal = 0; // Sync detected interrupt disable
            }
            this.setIrqEn1();
        }

        /// <summary>
        /// TrimDoneIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbTrimDoneIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbTrimDoneIrqEn.Checked)
            {
                this.chbTrimDoneIrqEnVal = (byte)(1 << 5); // Trimming is done interrupt enable
            }
            else
            {
                this.chbTrimDoneIrqEnVal = 0; // Trimming is done interrupt disable
            }
            this.setIrqEn1();
        }

        /// <summary>
        /// TrimFailIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbTrimFailIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbTrimFailIrqEn.Checked)
            {
                this.chbTrimFailIrqEnVal = (byte)(1 << 4); // Trimming is not done interrupt enable
            }
            else
            {
                this.chbTrimFailIrqEnVal = 0; // Trimming is not done interrupt disable
            }
            this.setIrqEn1();
        }

        /// <summary>
        /// AdcDoneIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbAdcDoneIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbAdcDoneIrqEn.Checked)
            {
                this.chbAdcDoneIrqEnVal = (byte)(1 << 3); // AGC ADC has been read interrupt enable
            }
            else
            {
                this.chbAdcDoneIrqEnVal = 0; // AGC ADC has been read interrupt disable
            }
            this.setIrqEn1();
        }

        /// <summary>
        /// RssiNosigIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbRssiNosigIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbRssiNosigIrqEn.Checked)
            {
                this.chbAgcNosigIrqEnVal = (byte)(1 << 2); // AGC no signal detected interrupt enable
            }
            else
            {
                this.chbAgcNosigIrqEnVal = 0; // AGC no signal detected interrupt disable
            }
            this.setIrqEn1();
        }

        /// <summary>
        /// RssiThreshIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbRssiThreshIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbRssiThreshIrqEn.Checked)
            {
                this.chbThreshRssiIrqEnVal = (byte)(1 << 1); // Threshold RSSI interrupt enable
            }
            else
            {
                this.chbThreshRssiIrqEnVal = 0; // Threshold RSSI interrupt disable
            }
            this.setIrqEn1();
        }

        /// <summary>
        /// Set the irqEn1 variable
        /// </summary>
        private void setIrqEn1()
        {
            this.surfRegisters[Defines.REG_7_IRQ_EN_1] = (byte)(this.chbSyncDetIrqEnVal + this.chbTrimDoneIrqEnVal + this.chbTrimFailIrqEnVal + this.chbAdcDoneIrqEnVal + this.chbAgcNosigIrqEnVal + this.chbThreshRssiIrqEnVal);
        }

        /// <summary>
        /// IRQ Enable register 1 write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnIrqEn1Wr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_7_IRQ_EN_1, this.surfRegisters[Defines.REG_7_IRQ_EN_1], false, ref errMessage);
        }

        /// <summary>
        /// IRQ Enable register 1 read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnIrqEn1Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_7_IRQ_EN_1] = (byte)this.adkMod.readReg(Defines.REG_7_IRQ_EN_1, false, ref errMessage);

            this.displayIrqEn1();
        }

        /// <summary>
        /// Display the IRQ Enable 1 register value
        /// </summary>
        private void displayIrqEn1()
        {
            byte temp;

            temp = this.surfRegisters[Defines.REG_7_IRQ_EN_1];
            this.chbRssiThreshIrqEn.Checked = Util.Util.bitVal(temp, 1);
            this.chbRssiNosigIrqEn.Checked = Util.Util.bitVal(temp, 2);
            this.chbAdcDoneIrqEn.Checked = Util.Util.bitVal(temp, 3);
            this.chbTrimFailIrqEn.Checked = Util.Util.bitVal(temp, 4);
            this.chbTrimDoneIrqEn.Checked = Util.Util.bitVal(temp, 5);
            this.chbSyncDetIrqEn.Checked = Util.Util.bitVal(temp, 6);
        }

        /// <summary>
        /// RxDoneIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbRxDoneIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbRxDoneIrqEn.Checked)
            {
                this.chbRxDoneIrqEnVal = (byte)(1 << 3); // Receive done interrupt enable
            }
            else
            {
                this.chbRxDoneIrqEnVal = 0; // Receive done interrupt disable
            }
            this.setIrqEn2();
        }

        /// <summary>
        /// TxDoneIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbTxDoneIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbTxDoneIrqEn.Checked)
            {
                this.chbTxDoneIrqEnVal = (byte)(1 << 2); // Transmit done interrupt enable
            }
            else
            {
                this.chbTxDoneIrqEnVal = 0; // Transmit done interrupt disable
            }
            this.setIrqEn2();
        }

        /// <summary>
        /// PllLockErrIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbPllLockErrIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbPllLockErrIrqEn.Checked)
            {
                this.chbPllLockErrIrqEnVal = (byte)(1 << 1); // PLL has lost lock interrupt enable
            }
            else
            {
                this.chbPllLockErrIrqEnVal = 0; // PLL has lost lock interrupt disable
            }
            this.setIrqEn2();
        }

        /// <summary>
        /// SyncErrIrqEn checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbSyncErrIrqEn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbSyncErrIrqEn.Checked)
            {
                this.chbSyncErrIrqEnVal = (byte)(1 << 00); // Unexpected sync word has been detected interrupt enable
            }
            else
            {
                this.chbSyncErrIrqEnVal = 0; // Unexpected sync word has been detected interrupt disable
            }
            this.setIrqEn2();
        }

        /// <summary>
        /// Set the irqEn2 variable
        /// </summary>
        private void setIrqEn2()
        {
            this.surfRegisters[Defines.REG_6_IRQ_EN_2] = (byte)(this.chbRxDoneIrqEnVal + this.chbTxDoneIrqEnVal + this.chbPllLockErrIrqEnVal + this.chbSyncErrIrqEnVal);
        }

        /// <summary>
        /// IRQ Enable register 2 write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnIrqEn2Wr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_6_IRQ_EN_2, this.surfRegisters[Defines.REG_6_IRQ_EN_2], false, ref errMessage);
        }

        /// <summary>
        /// IRQ Enable register 2 read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnIrqEn2Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_6_IRQ_EN_2] = (byte)this.adkMod.readReg(Defines.REG_6_IRQ_EN_2, false, ref errMessage);

            this.displayIrqEn2();
        }

        /// <summary>
        /// Display the IRQ Enable 2 register value
        /// </summary>
        private void displayIrqEn2()
        {
            byte temp;

            temp = this.surfRegisters[Defines.REG_6_IRQ_EN_2];
            this.chbSyncErrIrqEn.Checked = Util.Util.bitVal(temp, 0);
            this.chbPllLockErrIrqEn.Checked = Util.Util.bitVal(temp, 1);
            this.chbTxDoneIrqEn.Checked = Util.Util.bitVal(temp, 2);
            this.chbRxDoneIrqEn.Checked = Util.Util.bitVal(temp, 3);
        }

        /// <summary>
        /// IRQ 1 register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnIrq1Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_105_IRQ_1] = (byte)this.adkMod.readReg(Defines.REG_105_IRQ_1, false, ref errMessage);

            this.displayIrq1();
        }

        /// <summary>
        /// Display the IRQ 1 register value
        /// </summary>
        private void displayIrq1()
        {
            byte temp;

            temp = this.surfRegisters[Defines.REG_105_IRQ_1];
            this.chbRssiThreshIrq.Checked = Util.Util.bitVal(temp, 1);
            this.chbRssiNosigIrq.Checked = Util.Util.bitVal(temp, 2);
            this.chbAdcDoneIrq.Checked = Util.Util.bitVal(temp, 3);
            this.chbTrimFailIrq.Checked = Util.Util.bitVal(temp, 4);
            this.chbTrimDoneIrq.Checked = Util.Util.bitVal(temp, 5);
            this.chbSyncDetIrq.Checked = Util.Util.bitVal(temp, 6);
        }

        /// <summary>
        /// IRQ 2 register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnIrq2Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_107_IRQ_2] = (byte)this.adkMod.readReg(Defines.REG_107_IRQ_2, false, ref errMessage);

            this.displayIrq2();
        }

        /// <summary>
        /// Display the IRQ 2 register value
        /// </summary>
        private void displayIrq2()
        {
            byte temp;

            temp = this.surfRegisters[Defines.REG_107_IRQ_2];
            this.chbSyncErrIrq.Checked = Util.Util.bitVal(temp, 0);
            this.chbPllLockErrIrq.Checked = Util.Util.bitVal(temp, 1);
            this.chbTxDoneIrq.Checked = Util.Util.bitVal(temp, 2);
            this.chbRxDoneIrq.Checked = Util.Util.bitVal(temp, 3);
        }

        /// <summary>
        /// AntTrim numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udAntTrim_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udAntTrim.Value > 31)
            {
                this.udAntTrim.Value = 31;
            }
            else if (this.udAntTrim.Value < 0)
            {
                this.udAntTrim.Value = 0;
            }
            this.surfRegisters[Defines.REG_38] = (byte)this.udAntTrim.Value;
        }

        /// <summary>
        /// Antenna trim register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnAntTrimRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_38] = (byte)this.adkMod.readReg(Defines.REG_38, false, ref errMessage);

            this.udAntTrim.Value = (decimal)this.surfRegisters[Defines.REG_38];
        }

        /// <summary>
        /// Antenna trim register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnAntTrimWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_38, this.surfRegisters[Defines.REG_38], false, ref errMessage);
        }

        /// <summary>
        /// LnaLoadTune numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udLnaLoadTune_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udLnaLoadTune.Value > 31)
            {
                this.udLnaLoadTune.Value = 31;
            }
            else if (this.udLnaLoadTune.Value < 0)
            {
                this.udLnaLoadTune.Value = 0;
            }
            this.surfRegisters[Defines.REG_40] = (byte)this.udLnaLoadTune.Value;
        }

        /// <summary>
        /// LNA load tune register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnLnaLoadTuneRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_40] = (byte)this.adkMod.readReg(Defines.REG_40, false, ref errMessage);

            this.udLnaLoadTune.Value = (decimal)this.surfRegisters[Defines.REG_40];
        }

        /// <summary>
        /// LNA load tune register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnLnaLoadTuneWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_40, this.surfRegisters[Defines.REG_40], false, ref errMessage);
        }

        /// <summary>
        /// PdTrim numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udPdTrim_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udPdTrim.Value > 31)
            {
                this.udPdTrim.Value = 31;
            }
            else if (this.udPdTrim.Value < 0)
            {
                this.udPdTrim.Value = 0;
            }
            this.surfRegisters[Defines.REG_39] = (byte)this.udPdTrim.Value;
        }

        /// <summary>
        /// Powerdetect trim register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnPdTrimRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_39] = (byte)this.adkMod.readReg(Defines.REG_39, false, ref errMessage);

            this.udPdTrim.Value = (decimal)this.surfRegisters[Defines.REG_39];
        }

        /// <summary>
        /// Powerdetect trim register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnPdTrimWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_39, this.surfRegisters[Defines.REG_39], false, ref errMessage);
        }

        /// <summary>
        /// VcoAmpTrim numericUpDown Value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udVcoAmpTrim_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udVcoAmpTrim.Value > 63)
            {
                this.udVcoAmpTrim.Value = 63;
            }
            else if (this.udVcoAmpTrim.Value < 0)
            {
                this.udVcoAmpTrim.Value = 0;
            }
            this.surfRegisters[Defines.REG_37] = (byte)this.udVcoAmpTrim.Value;
        }

        /// <summary>
        /// VCO amplitude trim register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVcoAmpTrimRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_37] = (byte)this.adkMod.readReg(Defines.REG_37, false, ref errMessage);

            this.udVcoAmpTrim.Value = (decimal)this.surfRegisters[Defines.REG_37];
        }

        /// <summary>
        /// VCO amplitude trim register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVcoAmpTrimWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_37, this.surfRegisters[Defines.REG_37], false, ref errMessage);
        }

        /// <summary>
        /// VftReg5 numericUpDown Value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udVftPaoff_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udVftPaoff.Value > 2047)
            {
                this.udVftPaoff.Value = 2047;
            }
            else if (this.udVftPaoff.Value < 0)
            {
                this.udVftPaoff.Value = 0;
            }
            this.surfRegisters[Defines.REG_114_VFT_REG_5] = (byte)(((int)this.udVftPaoff.Value & 0xFF00) / 256);
            this.surfRegisters[Defines.REG_113_VFT_REG_4] = (byte)((int)this.udVftPaoff.Value & 0x00FF);
        }

        /// <summary>
        /// VCO frequency trim register 5 read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVftPaoffRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_114_VFT_REG_5] = (byte)this.adkMod.readReg(Defines.REG_114_VFT_REG_5, false, ref errMessage);
            this.surfRegisters[Defines.REG_113_VFT_REG_4] = (byte)this.adkMod.readReg(Defines.REG_113_VFT_REG_4, false, ref errMessage);

            this.udVftPaoff.Value = (decimal)(this.surfRegisters[Defines.REG_114_VFT_REG_5] * 256 + this.surfRegisters[Defines.REG_113_VFT_REG_4]);
        }

        /// <summary>
        /// VCO frequency trim register 5 write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVftPaoffWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_114_VFT_REG_5, this.surfRegisters[Defines.REG_114_VFT_REG_5], false, ref errMessage);
            this.adkMod.writeReg(Defines.REG_113_VFT_REG_4, this.surfRegisters[Defines.REG_113_VFT_REG_4], false, ref errMessage);
        }

        /// <summary>
        /// VftReg7 numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udVftPaon_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udVftPaon.Value > 2047)
            {
                this.udVftPaon.Value = 2047;
            }
            else if (this.udVftPaon.Value < 0)
            {
                this.udVftPaon.Value = 0;
            }
            this.surfRegisters[Defines.REG_116_VFT_REG_7] = (byte)(((int)this.udVftPaon.Value & 0xFF00) / 256);
            this.surfRegisters[Defines.REG_115_VFT_REG_6] = (byte)((int)this.udVftPaon.Value & 0x00FF);
        }

        /// <summary>
        /// VCO frequency trim register 7 read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVftPaonRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_116_VFT_REG_7] = (byte)this.adkMod.readReg(Defines.REG_116_VFT_REG_7, false, ref errMessage);
            this.surfRegisters[Defines.REG_115_VFT_REG_6] = (byte)this.adkMod.readReg(Defines.REG_115_VFT_REG_6, false, ref errMessage);
            this.udVftPaon.Value = (decimal)(this.surfRegisters[Defines.REG_116_VFT_REG_7] * 256 + this.surfRegisters[Defines.REG_115_VFT_REG_6]);
        }

        /// <summary>
        /// VCO frequency trim register 7 write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVftPaonWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_116_VFT_REG_7, this.surfRegisters[Defines.REG_116_VFT_REG_7], false, ref errMessage);
            this.adkMod.writeReg(Defines.REG_115_VFT_REG_6, this.surfRegisters[Defines.REG_115_VFT_REG_6], false, ref errMessage);
        }

        /// <summary>
        /// VftReg2_numericUpDown Changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udVftRx_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udVftRx.Value > 2047)
            {
                this.udVftRx.Value = 2047;
            }
            else if (this.udVftRx.Value < 0)
            {
                this.udVftRx.Value = 0;
            }
            this.surfRegisters[Defines.REG_112_VFT_REG_2] = (byte)(((int)this.udVftRx.Value & 0xFF00) / 256);
            this.surfRegisters[Defines.REG_111_VFT_REG_1] = (byte)((int)this.udVftRx.Value & 0x00FF);
        }

        /// <summary>
        /// VCO frequency trim register 2 read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVftRxRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_112_VFT_REG_2] = (byte)this.adkMod.readReg(Defines.REG_112_VFT_REG_2, false, ref errMessage);
            this.surfRegisters[Defines.REG_111_VFT_REG_1] = (byte)this.adkMod.readReg(Defines.REG_111_VFT_REG_1, false, ref errMessage);
            this.udVftRx.Value = (decimal)(this.surfRegisters[Defines.REG_112_VFT_REG_2] * 256 + this.surfRegisters[Defines.REG_111_VFT_REG_1]);
        }

        /// <summary>
        /// VCO frequency trim register 2 write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVftRxWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_112_VFT_REG_2, this.surfRegisters[Defines.REG_112_VFT_REG_2], false, ref errMessage);
            this.adkMod.writeReg(Defines.REG_111_VFT_REG_1, this.surfRegisters[Defines.REG_111_VFT_REG_1], false, ref errMessage);
        }

        /// <summary>
        /// VCO frequency trim register High and Low read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnVcoFrqTrimRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            int highByte = (byte)this.adkMod.readReg(Defines.REG_118_VCO_FRQ_TRIM_HIGH, false, ref errMessage);
            int lowByte = (byte)this.adkMod.readReg(Defines.REG_117_VCO_FRQ_TRIM_LOW, false, ref errMessage);
        }

        /// <summary>
        /// XoTrim numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udXoTrim_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udXoTrim.Value > 63)
            {
                this.udXoTrim.Value = 63;
            }
            else if (this.udXoTrim.Value < 0)
            {
                this.udXoTrim.Value = 0;
            }
            this.surfRegisters[Defines.REG_33_XO_TRIM] = (byte)this.udXoTrim.Value;
        }

        /// <summary>
        /// XO trim register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnXoTrimRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_33_XO_TRIM] = (byte)this.adkMod.readReg(Defines.REG_33_XO_TRIM, false, ref errMessage);

            this.udXoTrim.Value = this.surfRegisters[Defines.REG_33_XO_TRIM];
        }

        /// <summary>
        /// XO trim register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnXoTrimWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_33_XO_TRIM, this.surfRegisters[Defines.REG_33_XO_TRIM], false, ref errMessage);
        }

        /// <summary>
        /// ModDacTrim numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udModDacTrim_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udModDacTrim.Value > 31)
            {
                this.udModDacTrim.Value = 31;
            }
            else if (this.udModDacTrim.Value < 0)
            {
                this.udModDacTrim.Value = 0;
            }
            this.surfRegisters[Defines.REG_35_MOD_DAC_TRIM] = (byte)this.udModDacTrim.Value;
        }

        /// <summary>
        /// ModDacTrim register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnModDacTrimRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_35_MOD_DAC_TRIM] = (byte)this.adkMod.readReg(Defines.REG_35_MOD_DAC_TRIM, false, ref errMessage);

            this.udModDacTrim.Value = (decimal)this.surfRegisters[Defines.REG_35_MOD_DAC_TRIM];
        }

        /// <summary>
        /// ModDacTrim register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnModDacTrimWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_35_MOD_DAC_TRIM, this.surfRegisters[Defines.REG_35_MOD_DAC_TRIM], false, ref errMessage);
        }

        /// <summary>
        /// GausTrim numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udGausTrim_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udGausTrim.Value > 255)
            {
                this.udGausTrim.Value = 255;
            }
            else if (this.udGausTrim.Value < 0)
            {
                this.udGausTrim.Value = 0;
            }
            this.surfRegisters[Defines.REG_36_GAUSS_FLTR_TRIM] = (byte)this.udGausTrim.Value;
        }

        /// <summary>
        /// GsTrim register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnGausTrimRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_36_GAUSS_FLTR_TRIM] = (byte)this.adkMod.readReg(Defines.REG_36_GAUSS_FLTR_TRIM, false, ref errMessage);

            this.udGausTrim.Value = (decimal)this.surfRegisters[Defines.REG_36_GAUSS_FLTR_TRIM];
        }

        /// <summary>
        /// GsTrim register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnGausTrimWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_36_GAUSS_FLTR_TRIM, this.surfRegisters[Defines.REG_36_GAUSS_FLTR_TRIM], false, ref errMessage);
        }

        /// <summary>
        /// LnaBiasTrim numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udLnaBiasTrim_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udLnaBiasTrim.Value > 3)
            {
                this.udLnaBiasTrim.Value = 3;
            }
            else if (this.udLnaBiasTrim.Value < 0)
            {
                this.udLnaBiasTrim.Value = 0;
            }
            this.setLnaTrim2();
        }

        /// <summary>
        /// MixBiasTrim numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udMixBiasTrim_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udMixBiasTrim.Value > 3)
            {
                this.udMixBiasTrim.Value = 3;
            }
            else if (this.udMixBiasTrim.Value < 0)
            {
                this.udMixBiasTrim.Value = 0;
            }
            this.setLnaTrim2();
        }

        /// <summary>
        /// LnaTrim2 register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnLnaTrim2Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_41_LNA_TRIM_2] = (byte)this.adkMod.readReg(Defines.REG_41_LNA_TRIM_2, false, ref errMessage);

            this.displayLnaTrim2(this.surfRegisters[Defines.REG_41_LNA_TRIM_2]);
        }

        /// <summary>
        /// LnaTrim2 register write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnLnaTrim2Wr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_41_LNA_TRIM_2, this.surfRegisters[Defines.REG_41_LNA_TRIM_2], false, ref errMessage);
        }

        /// <summary>
        /// Set the lnaTrim2 variable
        /// </summary>
        private void setLnaTrim2()
        {
            this.surfRegisters[Defines.REG_41_LNA_TRIM_2] = (byte)((this.udLnaBiasTrim.Value * 4) + this.udMixBiasTrim.Value);
        }

        /// <summary>
        /// Display the LNA Trim 2 register value
        /// </summary>
        /// <param name="regVal">register value</param>
        private void displayLnaTrim2(byte regVal)
        {
            this.udLnaBiasTrim.Value = (decimal)((regVal & 12) / 4);
            this.udMixBiasTrim.Value = (decimal)(regVal & 3);
        }

        /// <summary>
        /// DacScaleDown checked status changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void chbDacScaleDown_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.chbDacScaleDown.Checked)
            {
                this.dacScaleDown = 64; // scale down
            }
            else
            {
                this.dacScaleDown = 0; // not scale down
            }
            this.setRfCtl4();
        }

        /// <summary>
        /// PaPwr numericUpDown value changed event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void udPaPwr_ValueChanged(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            if (this.udPaPwr.Value > 63)
            {
                this.udPaPwr.Value = 63;
            }
            if (this.udPaPwr.Value < 0)
            {
                this.udPaPwr.Value = 0;
            }
            this.udPaPwr.ForeColor = System.Drawing.Color.Red; // to indicate that the value of this numericUpDown has been changed
            this.setRfCtl4();
        }

        /// <summary>
        /// Set the RF control 4 register variable
        /// </summary>
        private void setRfCtl4()
        {
            this.surfRegisters[Defines.REG_20_RF_CTL_4] = (byte)((decimal)this.dacScaleDown + this.udPaPwr.Value);
        }

        /// <summary>
        /// PaPwr numericUpDown read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnPaPwrRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_20_RF_CTL_4] = (byte)this.adkMod.readReg(Defines.REG_20_RF_CTL_4, false, ref errMessage);

            this.displayRfCtl4();
        }

        /// <summary>
        /// PaPwr numericUpDown write event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnPaPwrWr_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.adkMod.writeReg(Defines.REG_20_RF_CTL_4, this.surfRegisters[Defines.REG_20_RF_CTL_4], false, ref errMessage);
            this.udPaPwr.ForeColor = System.Drawing.Color.Black; // to indicate that the value of this numericUpDown has been written to the register
        }

        /// <summary>
        /// Display the RF Control 4 register value
        /// </summary>
        private void displayRfCtl4()
        {
            byte temp;

            temp = this.surfRegisters[Defines.REG_20_RF_CTL_4];
            this.chbDacScaleDown.Checked = Util.Util.bitVal(temp, 6);
            this.udPaPwr.Value = (decimal)(temp & 63);
            this.udPaPwr.ForeColor = System.Drawing.Color.Black; // to indicate that the value of this numericUpDown has been read from the register
        }

        /// <summary>
        /// RFStat register read event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnRfStatRd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string errMessage = "";
            this.surfRegisters[Defines.REG_108_RFSTAT] = (byte)this.adkMod.readReg(Defines.REG_108_RFSTAT, false, ref errMessage);

            this.displayRfStat();
        }

        /// <summary>
        /// Display the RF Status register value
        /// </summary>
        private void displayRfStat()
        {
            byte temp;

            temp = this.surfRegisters[Defines.REG_108_RFSTAT];
            this.chbVcoLow.Checked = Util.Util.bitVal(temp, 0);
            this.chbVcoHigh.Checked = Util.Util.bitVal(temp, 1);
            this.chbVcoFrqCmpOut.Checked = Util.Util.bitVal(temp, 2);
            this.chbVcoAmpCmpOut.Checked = Util.Util.bitVal(temp, 3);
            this.chbIrefCmpOut.Checked = Util.Util.bitVal(temp, 4);
            this.chbPllLock.Checked = Util.Util.bitVal(temp, 5);
        }

        /// <summary>
        /// Clear the status messages event handler
        /// </summary>
        /// <param name="sender">Object that invoked this event</param>
        /// <param name="e">Event arguments</param>
        private void btnClrSysMsg_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.txtSysMsgs.Clear();
        }
    }
}
