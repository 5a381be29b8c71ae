/*
 * Drives a Windows Forms test panel for one radio module, either the local base station module or
 * the remote module, chosen at construction. Load binds the form to a module API object shared
 * through the parent AdkForm, fills controls from the module's configuration and channel table,
 * then starts two timers: a status poll and a background tick. The status poll alternates between
 * two status snapshots and repaints only the fields that changed. The background tick paces
 * continuous CCA scans. Polling also tracks the module's operating state, and when a BER run
 * returns to idle it reads TX and RX statistics to compute error and throughput figures. Entering
 * a base frequency rebuilds the eight-entry channel table (divider pair plus VCO band code per
 * channel) and writes it back to the module. Most control handlers return early until Load has
 * finished with a successful initialization.
 */
using System;
using System.Windows.Forms;
using Telvazo.Adk.Api;
using Telvazo.Adk.Util;

namespace Telvazo.Adk.Forms
{
    public partial class AnyModForm : Form
    {
        /// <summary>
        /// Last operating state shown. updateState compares each report against it, so each
        /// transition is acted on once; for example, a BER run is ended only on the first idle
        /// report after it.
        /// </summary>
        private STATE inState = STATE.UNKNOWN;
        /// <summary>
        /// Two status snapshots used alternately: one receives the new poll while the other still
        /// holds the previous one for change detection.
        /// </summary>
        private StatBuf[] statBufs = new StatBuf[] { new StatBuf(), new StatBuf() };

        /// <summary>
        /// Continuous CCA runs once every this many background-timer ticks.
        /// </summary>
        private int ccaIntervalCnt = 10;
        /// <summary>
        /// Local copy of the module's eight-channel table. Each entry's a and m encode the channel
        /// frequency as (a*17 + m*16)*CHAN_WIDTH in Hz, and vcoFreq holds its VCO band code.
        /// </summary>
        private CommonApi.SM_CHAN_ENTRY[] chanTable = new CommonApi.SM_CHAN_ENTRY[8];
        /// <summary>
        /// Cleared to zero on Load.
        /// </summary>
        public byte[] surfRegisters = new byte[137];
        private byte[] rssiResults = new byte[150];

        // VCO frequency ranges
        private int[] band_min = { 
            (int)778.4e6, (int)789.7e6, (int)800.3e6, (int)812.6e6, (int)822.9e6, (int)836.2e6, (int)848.4e6, 
            (int)862.9e6, (int)860.4e6, (int)875.8e6, (int)888.1e6, (int)905.3e6, (int)919.3e6, (int)938.35e6, 
            (int)934.5e6,  (int)954.5e6 };
        /// <summary>
        /// Paired with band_min by index: band j covers [band_min[j], band_max[j]) in Hz.
        /// Neighbouring bands overlap, so a frequency can fall in several. btnApplyBaseFreq picks
        /// the one whose centre is nearest, then encodes j as j/2, with the half-band flag set when
        /// j is odd.
        /// </summary>
        private int[] band_max = {
            (int)803.0e6, (int)815.4e6, (int)827.05e6, (int)840.55e6, (int)851.9e6, (int)866.7e6, (int)880.2e6, 
            (int)896.7e6, (int)893.25e6, (int)910.7e6, (int)924.55e6, (int)943.9e6, (int)959.6e6, (int)981.3e6, 
            (int)977.2e6,  (int)1000.1e6 };
        // VCO frequency ranges for the low band
        private int[] low_range_band_min = {(int)769.8e6, (int)780.8e6};
        /// <summary>
        /// Two low-range bands, used when the base frequency is at or below 795 MHz. Index 0 maps
        /// to VCO code 2 and index 1 to code 10.
        /// </summary>
        private int[] low_range_band_max = {(int)793.6e6, (int)805.6e6};

        /// <summary>
        /// Status labels indexed directly by a high-range vcoFreq code: the eight whole-band labels
        /// come first, the eight half-band labels after them.
        /// </summary>
        private string[] vco_freq_range = new string[]{
            "0.0 : 795.0 ~ 803.0 MHz",
            "1.0 : 800.3 ~ 827.1 MHz",
            "2.0 : 822.9 ~ 851.9 MHz",
            "3.0 : 848.4 ~ 880.2 MHz",
            "4.0 : 860.4 ~ 893.3 MHz",
            "5.0 : 888.1 ~ 924.6 MHz",
            "6.0 : 919.3 ~ 959.6 MHz",
            "7.0 : 934.5 ~ 965.0 MHz",
            
            "0.5 : 795.0 ~ 815.4 MHz",
            "1.5 : 812.6 ~ 840.6 MHz",
            "2.5 : 836.2 ~ 866.7 MHz",
            "3.5 : 862.9 ~ 896.7 MHz",
            "4.5 : 875.8 ~ 910.7 MHz",
            "5.5 : 905.3 ~ 943.9 MHz",
            "6.5 : 938.4 ~ 965.0 MHz",
            "7.5 : 954.5 ~ 965.0 MHz"
        };
        /// <summary>
        /// Low-range labels, picked by whether the half-band flag is set in vcoFreq rather than by
        /// the code's value.
        /// </summary>
        private string[] vco_freq_low_range = new string[]{
            "2.0 : 779.0 ~ 793.6 MHz",
            "2.5 : 780.8 ~ 798.0 MHz"
        };

        /// <summary>
        /// Marks the form as local and sets no parent form.
        /// </summary>
        public AnyModForm()
        {
            this.InitializeComponent();
            this.isRemoteForm = false;
        }

        /// <summary>
        /// bsm true makes this the base station form, false the remote form. adkForm supplies the
        /// shared module objects and the peer form.
        /// </summary>
        public AnyModForm( bool bsm, AdkForm adkForm)
        {
            this.InitializeComponent();

            if (bsm)
            {
                this.isRemoteForm = false;
            }
            else
            {
                this.isRemoteForm = true;
            }

            this.adkForm = adkForm;
        }

      
        /// <summary>
        /// Runs once when the form opens. The module object is taken from adkForm if the peer form
        /// or an earlier form already created it, so both forms share one instance and init runs
        /// only on first creation; error stays 0 when an instance is reused. Only when error is 0
        /// are controls filled from the module and initialized set, which lets the event handlers
        /// act.
        /// </summary>
        public void AnyModForm_Load(object sender, EventArgs e)
        {
            string err = "";

            // Base timer period; continuous CCA runs every ccaIntervalCnt of these ticks.
            this.tmrBkgrdTasks.Interval = BKGND_TASK_INTERVAL;

            this.hideUnsupported();

            int error;
            if (this.isRemoteForm)
            {
                // Remote form: BER direction is fixed to remote-to-base, the SAW filter group is
                // hidden and the frequency group is resized to take its place.
                this.grpStatControl.Text = "Remote Status + Control";
                this.radBerBaseToRem.Enabled = false;
                this.radBerRemToBase.Checked = true;
                this.grpSawFiltConfig.Visible = false;
                this.grpFreqSetup.Size = new System.Drawing.Size(420,91);

                // Reuse the remote module object if one exists. Otherwise create it, store it on
                // adkForm where the other form can find it, and initialize it.
                if (this.adkForm.rmMod != null)
                {
                    this.adkMod = this.adkForm.rmMod;
                    error = 0;
                }
                else
                {
                    this.adkMod = this.adkForm.rmMod = new RmApi();
                    if ( (error = this.adkMod.init(ref err)) < 0)
                    {
                        Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to initialize interface to remote module: " + err);
                    }
                }
            }
            else
            {
                // Base form: BER direction is fixed to base-to-remote and the second supply
                // setting is disabled.
                this.radBerRemToBase.Enabled = false;
                this.radBerBaseToRem.Checked = true;
                this.udSetVsup2.Enabled = false;

                if (this.adkForm.bsmMod != null)
                {
                    this.adkMod = this.adkForm.bsmMod;
                    error = 0;
                }
                else
                {
                    this.adkMod = this.adkForm.bsmMod = new BsmApi();
                    if ((error = this.adkMod.init(ref err)) < 0)
                    {
                        Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to initialize interface to base station module: " + err);
                    }
                }
            }

            this.Text = this.adkMod.adkModName;

            // Default list selections; the LNA gain list starts at its fourth entry.
            this.cmbTestTxCh.SelectedIndex = 0;
            this.cmbTestRxCh.SelectedIndex = 0;
            this.cmbLnaGain.SelectedIndex = 3;
            
            this.cmbAgcMode.SelectedIndex = 0;
            this.cmbPowNConv.SelectedIndex = 0;
            this.cmbVcoFrq.SelectedIndex = 0;
            this.cmbAgcPowNConv.SelectedIndex = 0;

            this.cmbDout0Sel.SelectedIndex = 0;
            this.cmbDout1Sel.SelectedIndex = 0;
            this.cmbDout0bSel.SelectedIndex = 0;
            this.cmbDout1bSel.SelectedIndex = 0;

            // Bits expected in a BER run are packets times the per-packet count; for example, 100
            // packets of 256 gives 25600. The end-of-run routines use these three fields.
            this.totalBitPPkt = int.Parse(this.txtBerBytesPerPkt.Text);
            this.totalPackets = int.Parse(this.txtBerTotPkt.Text);
            this.totalBits = this.totalPackets * this.totalBitPPkt;
            this.txtBerTotalBits.Text = this.totalBits.ToString();

            // Clear the register shadow before first use.
            for (int i = 0; i < 137; i++)
            {
                this.surfRegisters[i] = 0;
            }

            if (error == 0)
            {
                // Makes the first status poll repaint every field, since there is no earlier
                // snapshot to compare against.
                this.forceStat = true;
                
                this.getChanTable();

                // Base frequency from channel 0's dividers. For example, a=8 and m=54 give 8*17 +
                // 54*16 = 1000 channel widths.
                int baseFreq = (this.chanTable[0].a * 17
                                  + (this.chanTable[0].m * 16)) * CHAN_WIDTH;
                this.updateDisplayedFreqs(baseFreq);

                // Setting SelectedIndex raises cmbLinkChannel_SelectedIndexChanged, but
                // initialized is still false here, so the value is not written back to the module.
                this.cmbLinkChannel.SelectedIndex = this.adkMod.CfgChan;

                if (this.adkMod.CfgLowDataRate)
                {
                    this.radLowDataRate.Checked = true;
                }
                else
                {
                    this.radHighDataRate.Checked = true;
                }

                // Any positive txrx command value shows as high; zero or negative shows as low.
                this.adkMod.getTxRx(ref this.txrx_cmd, ref err);
                if ( this.txrx_cmd > 0 )
                {
                    this.radTxrxCmdHi.Checked = true;
                }
                else
                {
                    this.radTxrxCmdLow.Checked = true;
                }

                if (!isRemoteForm)
                {
                    // Only the base station module has a SAW filter setting. Values other than the
                    // US and EUR codes show as bypass.
                    this.adkForm.bsmMod.getSawFilt(ref this.sawFilt, ref err);
                    switch (sawFilt)
                    {
                        case (int)BsmApi.SM_SAW_FILT.SM_US_SAW_FILT:
                            this.radUsSawFilt.Checked = true;
                            break;
                        case (int)BsmApi.SM_SAW_FILT.SM_EUR_SAW_FILT:
                            this.radEurSawFilt.Checked = true;
                            break;
                        default:
                            this.radBypassSawFilt.Checked = true;
                            break;
                    }
                }

                // Supply voltages are held in millivolts; for example, 3300 shows as 3.3 in the
                // up-down control.
                this.udSetVsup1.Value = (decimal)this.adkMod.CfgVsup1Mv / 1000;
                this.udSetVsup2.Value = (decimal)this.adkMod.CfgVsup2Mv / 1000;
            }

            if (error == 0)
            {
                 // allow onscreen control changes to be executed
                this.initialized = true;
            }

            // Both timers start even after a failed init; the poll tick checks AdpInitialized and
            // initialized separately before each part.
            this.tmrStatPoll.Enabled = true;
            this.tmrBkgrdTasks.Enabled = true;
        }

        /// <summary>
        /// Maps a reported module state to the display. Each case acts only when the state differs
        /// from inState, so repeated polls of the same state change nothing. Returning to idle from
        /// a BER state runs the matching end routine once, which collects statistics and resets the
        /// Start button. Entering a BER state relabels the button Stop only if the BER group is
        /// enabled on this form.
        /// </summary>
        private void updateState( CommonApi.SURF_STATE surfState )
        {
            switch (surfState)
            {
                case CommonApi.SURF_STATE.SURF_IDLE:
                    if (this.inState != STATE.IDLE)
                    {
                        if (this.inState == STATE.BER_TX)
                        {
                            this.endBerTxState();
                        }

                        if (this.inState == STATE.BER_RX)
                        {
                            this.endBerRxState();
                        }

                        this.txtStatOpState.Text = SURF_IDLE_STR;
                        this.txtStatOpState.BackColor = System.Drawing.Color.White;
                        this.inState = STATE.IDLE;
                    }
                    break;
                case CommonApi.SURF_STATE.SURF_BER_TX:
                    if (this.inState != STATE.BER_TX)
                    {
                        if (this.grpBerTest.Enabled)
                        {
                            this.btnBerStart.Text = "Stop";
                        }
                        this.txtStatOpState.Text = SURF_BER_TX_STR;
                        this.txtStatOpState.BackColor = System.Drawing.Color.LimeGreen;
                        this.inState = STATE.BER_TX;
                    }
                    break;
                case CommonApi.SURF_STATE.SURF_BER_RX:
                    if (this.inState != STATE.BER_RX)
                    {
                        if (this.grpBerTest.Enabled)
                        {
                            this.btnBerStart.Text = "Stop";
                        }
                        this.txtStatOpState.Text = SURF_BER_RX_STR;
                        this.txtStatOpState.BackColor = System.Drawing.Color.LimeGreen;
                        this.inState = STATE.BER_RX;
                        
                    }
                    break;

                // An unrecognised state resets inState to UNKNOWN, so the next valid report is
                // handled as a fresh transition.
                default:
                    this.inState = STATE.UNKNOWN;
                    Util.Util.errorDisplay(ref this.txtSysMsgs, "Received unrecongized state from unit. ");
                    return;
            }
            
        }

        /// <summary>
        /// Runs when this form's module goes idle after transmitting BER data. With both modules on
        /// one PC it also finishes the receiving side: it reads RX statistics from the peer module,
        /// aborts that module's receive and re-enables the peer form's BER group. It then reads TX
        /// statistics from this form's own module to compute throughput.
        /// </summary>
        private void endBerTxState()
        {
            string err = "";

            int dropPkts, bitErrs, totBitErrs;
            float linkErrPct, rawBerPct, effDataRate, overheadPct;

            CommonApi.SM_BER_RX_STAT berRxStat = new CommonApi.SM_BER_RX_STAT();

            // When separate PCs is checked, the receiving form computes the RX figures itself in
            // endBerRxState, so this block is skipped.
            if (!this.chbSeparatePcs.Checked)
            {
                if (this.isRemoteForm)
                {
                    if (this.adkForm.bsmMod != null)
                    {
                        if (this.adkForm.bsmMod.getBerRxStat(out berRxStat, ref err) < 0)
                        {
                            Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to get BER RX status: " + err);
                        }

                        if (this.adkForm.bsmMod.abortSurf(ref err) < 0)
                        {
                            Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to stop BER RX: " + err);
                        }
                    }

                    if (this.adkForm.frmBsmForm != null)
                    {
                        this.adkForm.frmBsmForm.grpBerTest.Enabled = true;
                    }
                }
                else
                {
                    if (this.adkForm.rmMod != null)
                    {
                        if (this.adkForm.rmMod.getBerRxStat(out berRxStat, ref err) < 0)
                        {
                            Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to get BER RX status: " + err);
                        }

                        if (this.adkForm.rmMod.abortSurf(ref err) < 0)
                        {
                            Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to stop BER RX: " + err);
                        }
                    }
                    if (this.adkForm.frmRmForm != null)
                    {
                        this.adkForm.frmRmForm.grpBerTest.Enabled = true;
                    }

                }

                // Packets never received count as fully errored. For example, with 100 packets of
                // 256 of which 98 arrive carrying 10 bit errors: dropPkts is 2, bitErrs is 2*256 +
                // 10 = 522, link error is 522/25600*100 ≈ 2.04%, and raw BER is 10/(98*256)*100 ≈
                // 0.04%, counted over received bits only.
                dropPkts = this.totalPackets - berRxStat.packCount;
                totBitErrs = (int)berRxStat.bitErrCount;
                bitErrs = (dropPkts * this.totalBitPPkt) + totBitErrs;
                linkErrPct = (float)bitErrs / (float)this.totalBits * 100;
                rawBerPct = (float)totBitErrs / (((float)this.totalPackets - dropPkts) * this.totalBitPPkt ) * 100;

                this.txtBerDataErrs.Text = berRxStat.bitErrCount.ToString();
                this.txtPktsWithBitErrs.Text = berRxStat.pktsWithBitErrCount.ToString();
                this.txtBerDropPkts.Text = dropPkts.ToString();
                this.txtBerBitErrs.Text = bitErrs.ToString();
                this.txtLinkErrPct.Text = linkErrPct.ToString();
                this.txtRawBerPct.Text = rawBerPct.ToString();
            }

            // TX statistics always come from this form's own module.
            CommonApi.SM_BER_TX_STAT berTxStat = new CommonApi.SM_BER_TX_STAT();

            if (this.isRemoteForm)
            {
                if (this.adkForm.rmMod.getBerTxStat(out berTxStat, ref err) < 0)
                {
                    Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to get BER TX status: " + err);
                }
            }
            else
            {
                if (this.adkForm.bsmMod.getBerTxStat(out berTxStat, ref err) < 0)
                {
                    Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to get BER TX status: " + err);
                }
            }

            if (berTxStat.timeMs == 0) berTxStat.timeMs = 1; // no zero div
            // Rate per second from the run time in ms; for example, 25600 bits in 2000 ms gives
            // 12800. Overhead is the shortfall from DATA_RATE as a percentage of DATA_RATE.
            effDataRate = (this.totalBits / (float)berTxStat.timeMs) * 1000;
            overheadPct = ((DATA_RATE - effDataRate) / DATA_RATE) * 100.0f;

            this.txtEffDataRate.Text = effDataRate.ToString();
            this.txtOverheadPct.Text = overheadPct.ToString();

            this.btnBerStart.Text = "Start";
        }
        /// <summary>
        /// Runs when this form's module goes idle after receiving. It computes the RX figures only
        /// when separate PCs is checked, because otherwise the transmitting form's endBerTxState
        /// already did. The button label is reset either way.
        /// </summary>
        private void endBerRxState()
        {
            string err = "";

            if (this.chbSeparatePcs.Checked)
            {
                int dropPkts, bitErrs, totBitErrs;
                float linkErrPct, rawBerPct;

                CommonApi.SM_BER_RX_STAT berRxStat = new CommonApi.SM_BER_RX_STAT();

                if (this.isRemoteForm)
                {
                    if (this.adkForm.rmMod.getBerRxStat(out berRxStat, ref err) < 0)
                    {
                        Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to get BER RX status: " + err);
                    }
                }
                else
                {
                    if (this.adkForm.bsmMod.getBerRxStat(out berRxStat, ref err) < 0)
                    {
                        Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to get BER RX status: " + err);
                    }
                }


                // Same formulas as in endBerTxState, here applied on the form whose module was the
                // receiver.
                dropPkts = this.totalPackets - berRxStat.packCount;
                totBitErrs = (int)berRxStat.bitErrCount;
                bitErrs = (dropPkts * this.totalBitPPkt) + totBitErrs;
                linkErrPct = (float)bitErrs / (float)this.totalBits * 100;
                rawBerPct = (float)totBitErrs / (((float)this.totalPackets - dropPkts) * this.totalBitPPkt) * 100;

                this.txtBerDataErrs.Text = berRxStat.bitErrCount.ToString();
                this.txtPktsWithBitErrs.Text = berRxStat.pktsWithBitErrCount.ToString();
                this.txtBerDropPkts.Text = dropPkts.ToString();
                this.txtBerBitErrs.Text = bitErrs.ToString();
                this.txtLinkErrPct.Text = linkErrPct.ToString();
                this.txtRawBerPct.Text = rawBerPct.ToString();
            }

            this.btnBerStart.Text = "Start";
        }

        /// <summary>
        /// Counts ticks and, while continuous CCA is on, scans all eight channels every
        /// ccaIntervalCnt ticks. Any RSSI failure ends continuous mode.
        /// </summary>
        private void tmrBkgrdTasks_Tick(object sender, EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.bkgrdTaskTmrCnt++;

            if (this.inContinuousCca && ((this.bkgrdTaskTmrCnt % this.ccaIntervalCnt) == 0))
            { // get new cca values if interval has elapsed
                if (this.updateRssi(-1) < 0)
                {
                    this.stopContinuousCca();
                    Util.Util.errorDisplay(ref this.txtSysMsgs, "Continuous CCA stopped due to error.");
                }
            }           
        }

        /// <summary>
        /// statBufs[nextStatIndex] receives the new snapshot while the other buffer holds the
        /// previous one. XOR with 1 flips the index between 0 and 1, so the buffers swap roles each
        /// tick. When forceStat is set, prev points at the same buffer and the updaters repaint
        /// every field; forceStat is cleared after that first tick.
        /// </summary>
        private void tmrStatPoll_Tick(object sender, EventArgs e)
        {
            if (!this.chbStatPoll.Checked)
            {
                return;
            }

            StatBuf nextStatBuf = this.statBufs[this.nextStatIndex];
            StatBuf prevStatBuf = this.forceStat ? nextStatBuf : this.statBufs[this.nextStatIndex ^ 1];

            // The adapter and module parts are polled independently, so supply voltages can still
            // update when module initialization failed.
            if (this.adkMod.AdpInitialized)
            {
                this.updateAdpStat(nextStatBuf, prevStatBuf);
            }

            if (this.initialized)
            {
                this.updateMezzStat(nextStatBuf, prevStatBuf);
            }

            this.nextStatIndex ^= 1u;
            this.forceStat = false;
        }

        /// <summary>
        /// Fills nextStatBuf.adpStat from the module and repaints each supply reading that differs
        /// from prevStatBuf, or all of them when forced. Millivolts are zero-padded to four digits
        /// and split after the first digit: 3300 becomes 3.300 V and 950 becomes 0.950 V.
        /// </summary>
        private void updateAdpStat(StatBuf nextStatBuf, StatBuf prevStatBuf)
        {
            string err = "";

            if (!this.chbStatPoll.Checked)
            {
                return;
            }

            CommonApi.AdpStat nextStat = nextStatBuf.adpStat;
            CommonApi.AdpStat prevStat = prevStatBuf.adpStat;

            // On failure, polling is switched off through reportGetStatErr and nothing is
            // repainted.
            if (this.adkMod.getAdpStat(nextStat, this.forceStat, ref err) < 0)
            {
                this.reportGetStatErr(ref err);
                return;
            }

            // Adapter error text is shown, but the readings are still processed.
            if (nextStat.adpErr != null)
            {
                Util.Util.errorDisplay(ref this.txtSysMsgs, nextStat.adpErr);
            }

            if (nextStat.vsup1Mv != prevStat.vsup1Mv || this.forceStat)
            {
                string tmpVsup = nextStat.vsup1Mv.ToString("D4");
                this.txtStatVsup1.Text = tmpVsup.Substring(0, 1) + "." + tmpVsup.Substring(1, 3) + " V";
            }

            if (nextStat.vsup2Mv != prevStat.vsup2Mv || this.forceStat)
            {
                string tmpVsup = nextStat.vsup2Mv.ToString("D4");
                this.txtStatVsup2.Text = tmpVsup.Substring(0, 1) + "." + tmpVsup.Substring(1, 3) + " V";
            }
        }

        /// <summary>
        /// Polls the remote or base module status into the matching slot of nextStatBuf and
        /// forwards any module error text. It then updates the operating state and, when the link
        /// status changed, repaints the dividers, channel and VCO range.
        /// </summary>
        private void updateMezzStat(StatBuf nextStatBuf, StatBuf prevStatBuf)
        {
            CommonApi.SmStat nextMezzStat;

            BsmApi.BsmStat nextBsmStat;
            RmApi.RmStat nextRmStat;
            string err = "";

            if (!this.chbStatPoll.Checked)
            {
                return;
            }

            if (this.isRemoteForm)
            {
                // nextMezzStat refers to the same object, so common fields are read through it
                // after getStat fills it.
                nextRmStat = (RmApi.RmStat)(nextMezzStat = nextStatBuf.rmStat);

                nextBsmStat = null;

                if (this.adkForm.rmMod.getStat(nextRmStat, this.forceStat, ref err) < 0)
                {
                    this.reportGetStatErr(ref err);
                    return;
                }

                if (nextRmStat.rmErr != null)
                {
                    Util.Util.errorDisplay(ref this.txtSysMsgs, nextRmStat.rmErr);
                }
            }
            else
            {
                nextBsmStat = (BsmApi.BsmStat)(nextMezzStat = nextStatBuf.bsmStat);

                nextRmStat = null;

                if (this.adkForm.bsmMod.getStat(nextBsmStat, this.forceStat, ref err) < 0)
                {
                    this.reportGetStatErr(ref err);
                    return;
                }

                if (nextBsmStat.bsmErr != null)
                {
                    Util.Util.errorDisplay(ref this.txtSysMsgs, nextBsmStat.bsmErr);
                }
            }

            // State tracking runs on every successful poll, before the link details, so BER end
            // handling happens as soon as idle is seen.
            this.updateState(nextMezzStat.surfState);

            if (nextMezzStat.linkStatUpdated)
            {
                // Only the bits under CHB_A_DIV_MASK are the divider value; the VCO_LOW_RANGE flag
                // shares this byte and is tested separately below.
                int tmpA = nextMezzStat.linkStat.a & (byte)SURF_RF.CHB_A_DIV_MASK;
                int tmpM = nextMezzStat.linkStat.m;


                this.txtStatADivVal.Text = tmpA.ToString();
                this.txtStatMDivVal.Text = tmpM.ToString();
                // Same frequency formula as in Load, in Hz. The text takes the first three digits
                // as MHz and the next three as the fraction, so 868300000 shows as 868.300 MHz;
                // this needs a nine-digit value.
                int baseFreq = (tmpA * 17
                                  + (tmpM * 16)) * CHAN_WIDTH;

                // Channel numbers above 7 are outside the eight-entry table, so only the frequency
                // is shown.
                if (nextMezzStat.linkStat.chan > 7)
                {
                    this.txtStatChannel.Text = "Ch. Unknown: " + baseFreq.ToString().Substring(0, 3) + "." + baseFreq.ToString().Substring(3, 3) + " MHz";
                }
                else
                {
                    this.txtStatChannel.Text = nextMezzStat.linkStat.chan + " : " + 
                        baseFreq.ToString().Substring(0, 3) + "." + baseFreq.ToString().Substring(3, 3) + " MHz";
                }

                // set VCO range
                if ( (nextMezzStat.linkStat.a & (byte)SURF_RF.VCO_LOW_RANGE) != 0 )
                {
                    // low freq range
                    if ((nextMezzStat.linkStat.vcoFreq & CommonApi.SM_HALF_BAND) != 0)
                    {
                        // The half-band flag selects the second low-range label.
                        this.txtStatVcoRange.Text = this.vco_freq_low_range[1];
                    }
                    else
                    {
                        this.txtStatVcoRange.Text = this.vco_freq_low_range[0];
                    }
                }
                else
                {
                    // high freq range
                    this.txtStatVcoRange.Text = this.vco_freq_range[nextMezzStat.linkStat.vcoFreq];
                }
            }
        }

        /// <summary>
        /// Unchecking the poll box makes every later poll tick return at once, so polling stays off
        /// until the user checks it again.
        /// </summary>
        private void reportGetStatErr( ref string err )
        {
            Util.Util.errorDisplay(ref this.txtSysMsgs, "Status polling disabled due to error: " + err);
            this.chbStatPoll.Checked = false;
        }

        private void cmbLinkChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            ComboBox control = (ComboBox)sender;

            // Writes the chosen list index to the module configuration as the active link channel.
            this.adkMod.CfgChan = (byte)control.SelectedIndex;
        }

        /// <summary>
        /// Guards the base frequency text box. Text containing * is left alone. An emptied box is
        /// reset to 0; that assignment raises this handler again, and ignoreTextChangedEvent makes
        /// the nested call return after clearing the flag. An e or a minus sign brings up a
        /// warning, but the text is kept.
        /// </summary>
        private void txtBaseFreq_TextChanged(object sender, EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            TextBox control = (TextBox)sender;
            string baseFreq = control.Text;

            if (baseFreq.Contains("*"))
            {
                return;
            }

            if (this.ignoreTextChangedEvent)
            {
                this.ignoreTextChangedEvent = false;
                return;
            }

            if (baseFreq == "")
            {
                this.ignoreTextChangedEvent = true;
                control.Text = "0";
            }
            
            if (baseFreq.Contains("e") || baseFreq.Contains("-"))
            {
                System.Windows.Forms.MessageBox.Show("Invalid Character Entered, value must be between 0-9.");
            }
        }

        /// <summary>
        /// Turns a typed base frequency in MHz into a new eight-channel table. The value is snapped
        /// to a whole number of channel widths, test modes are stopped and all channel lists reset
        /// to channel 0. For each channel i, at base + i widths, the a/m dividers and VCO band code
        /// are computed. The table is then sent to the module.
        /// </summary>
        private void btnApplyBaseFreq_Click(object sender, EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string err = "";

            decimal baseFreqMhz;
            decimal baseFreqA;
            int baseFreq;
            CommonApi.SM_CHAN_TABLE_BUF chanTableBuf;

            //Variables to determine VCO band
            int newVCO = 0;
            int newVCOFreq = 0;
            int diff = 0;
            int prev_diff = 100000000;
            byte cReg;

            // A failed parse leaves 0, which the range check below rejects.
            decimal.TryParse(txtBaseFreq.Text, out baseFreqMhz);

            if (baseFreqMhz < 779 || baseFreqMhz > 965)
            {
                System.Windows.Forms.MessageBox.Show("Frequency out of range, must be between 779 and 965 MHz.");
                return;
            }

            baseFreqMhz = baseFreqMhz * 1000000;
            // baseFreqA is the frequency in channel widths, rounded with decimal's default to-even
            // rounding; baseFreq is that value converted back to Hz.
            baseFreqA = decimal.Round( baseFreqMhz / CHAN_WIDTH);
            baseFreq = ((int)baseFreqA) * CHAN_WIDTH;
            this.updateDisplayedFreqs(baseFreq);

            if (this.inTxTest)
            {
                this.disabTxTest();
            }

            if (this.inRxTest)
            {
                this.disabRxTest();
            }

            this.cmbTestTxCh.SelectedIndex = 0;
            this.cmbTestRxCh.SelectedIndex = 0;

            // Moving to channel 0 raises cmbLinkChannel_SelectedIndexChanged, which writes
            // CfgChan.
            if (this.adkMod.CfgChan != 0 || this.cmbLinkChannel.SelectedIndex != 0)
            {
                this.cmbLinkChannel.SelectedIndex = 0;
            }

            for (int i = 0; i < 8; i++)
            {
                // a is chosen congruent to b = baseFreqA + i modulo 16, so b - 17a divides exactly
                // by 16 and a*17 + m*16 gives back b. For example, with b = 1000: a = 995 % 16 + 5
                // = 8, and m = (1000 - 136) / 16 = 54.
                this.chanTable[i].a = (byte)( (baseFreqA + i - 5) % 16 + 5 );  // 5 <= a <= 20;
                this.chanTable[i].m = (byte)( (baseFreqA + i - (this.chanTable[i].a * 17)) / 16 );    // m = b / 16;

                // Determine VCO Freq
                newVCOFreq = baseFreq + (CHAN_WIDTH * i);
                // At or below 795 MHz the low-range VCO is used. Each channel gets code 2 or 10
                // depending on which low band holds it. The VCO_LOW_RANGE bit of SYNTH_CH_ADIV is
                // set with a read-modify-write so the register's other bits keep their values.
                if (baseFreq <= 795000000)
                {
                    if (newVCOFreq >= this.low_range_band_min[0] && newVCOFreq < this.low_range_band_max[0])
                    {
                        this.chanTable[i].vcoFreq = 2;
                    }
                    else if (newVCOFreq >= this.low_range_band_min[1] && newVCOFreq < this.low_range_band_max[1])
                    {
                        this.chanTable[i].vcoFreq = 10;
                    }

                    //reg43[6] product below 762MHz
                    cReg = (byte)this.adkMod.readReg(SYNTH_CH_ADIV, false, ref err);
                    this.adkMod.writeReg(SYNTH_CH_ADIV, (uint)(cReg | (byte)SURF_RF.VCO_LOW_RANGE), false, ref err);
                }
                else
                {
                    // prev_diff is reset for each channel, so each channel picks its own
                    // nearest-centre band among all the bands that contain it.
                    prev_diff = 100000000;
                    for( int j=0; j<16; j++ )
                    {
                        if ( (newVCOFreq >= this.band_min[j]) && (newVCOFreq < this.band_max[j]) )
                        {
                            int vcoCenter = (this.band_max[j] + this.band_min[j]) / 2;
                            diff = Math.Abs( newVCOFreq - vcoCenter );
                            if (diff < prev_diff)
                            {
                                prev_diff = diff;
                                newVCO = j;
                            }

                        }
                    }

                    // Odd j are the half bands: j = 5 gives code SM_HALF_BAND | 2, and j = 4 gives
                    // plain 2.
                    if ((newVCO % 2) > 0)
                    {
                        chanTable[i].vcoFreq = (byte)(CommonApi.SM_HALF_BAND | (newVCO / 2));
                    }
                    else
                    {
                        chanTable[i].vcoFreq = (byte)(newVCO / 2);
                    }

                    // Clear External VCO Table Bit
                    cReg = (byte)this.adkMod.readReg(SYNTH_CH_ADIV, false, ref err);
                    this.adkMod.writeReg(SYNTH_CH_ADIV, (uint)(cReg & ~(byte)SURF_RF.VCO_LOW_RANGE), false, ref err);

                }
            }

            // The per-channel array is flattened into the fixed-field buffer that the module call
            // takes.
            this.unwrapChanTable(out chanTableBuf);
            if (this.adkMod.setChanTable(ref chanTableBuf, ref err) < 0)
            {
                Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to set channel table: " + err);
            }
        }

        /// <summary>
        /// Shows the base frequency and relabels all eight entries in the link, TX test and RX test
        /// lists as "index / MHz", with each channel one CHAN_WIDTH above the last. Items are
        /// replaced in place, so each list must already hold eight entries.
        /// </summary>
        private void updateDisplayedFreqs(int baseFreq)
        {
            this.txtBaseFreq.Text = baseFreq.ToString().Substring(0, 3) + "." + baseFreq.ToString().Substring(3, 3);

            for (int i = 0; i < 8; i++)
            {
                int dispFreq = baseFreq + (CHAN_WIDTH * i);
                string dispFreqStr = dispFreq.ToString();

                string item = i.ToString() + " / " + dispFreqStr.Substring(0, 3) + "." + dispFreqStr.Substring(3, 3) + "MHz";

                this.cmbLinkChannel.Items[i] = item;
                this.cmbTestTxCh.Items[i] = item;
                this.cmbTestRxCh.Items[i] = item;
            }
        }

        /// <summary>
        /// Reads the module's channel table into chanTable; the buffer is copied even when the read
        /// reports an error.
        /// </summary>
        private void getChanTable()
        {
            string err = "";

            CommonApi.SM_CHAN_TABLE_BUF chanTableBuf;

            if (this.adkMod.getChanTable(out chanTableBuf, ref err) < 0)
            {
                Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to get channel table: " + err);
            }

            this.wrapChanTable(chanTableBuf);
        }

        /// <summary>
        /// Copies the buffer's numbered fields into chanTable by index; unwrapChanTable is its
        /// exact reverse.
        /// </summary>
        private void wrapChanTable(CommonApi.SM_CHAN_TABLE_BUF chanTableBuf)
        {
            this.chanTable[0].a = chanTableBuf.a0;
            this.chanTable[1].a = chanTableBuf.a1;
            this.chanTable[2].a = chanTableBuf.a2;
            this.chanTable[3].a = chanTableBuf.a3;
            this.chanTable[4].a = chanTableBuf.a4;
            this.chanTable[5].a = chanTableBuf.a5;
            this.chanTable[6].a = chanTableBuf.a6;
            this.chanTable[7].a = chanTableBuf.a7;

            this.chanTable[0].m = chanTableBuf.m0;
            this.chanTable[1].m = chanTableBuf.m1;
            this.chanTable[2].m = chanTableBuf.m2;
            this.chanTable[3].m = chanTableBuf.m3;
            this.chanTable[4].m = chanTableBuf.m4;
            this.chanTable[5].m = chanTableBuf.m5;
            this.chanTable[6].m = chanTableBuf.m6;
            this.chanTable[7].m = chanTableBuf.m7;

            this.chanTable[0].vcoFreq = chanTableBuf.vcoFreq0;
            this.chanTable[1].vcoFreq = chanTableBuf.vcoFreq1;
            this.chanTable[2].vcoFreq = chanTableBuf.vcoFreq2;
            this.chanTable[3].vcoFreq = chanTableBuf.vcoFreq3;
            this.chanTable[4].vcoFreq = chanTableBuf.vcoFreq4;
            this.chanTable[5].vcoFreq = chanTableBuf.vcoFreq5;
            this.chanTable[6].vcoFreq = chanTableBuf.vcoFreq6;
            this.chanTable[7].vcoFreq = chanTableBuf.vcoFreq7;
        }

        /// <summary>
        /// As an out parameter, every field of the buffer must be assigned before return, which the
        /// assignments below do.
        /// </summary>
        private void unwrapChanTable(out CommonApi.SM_CHAN_TABLE_BUF chanTableBuf)
        {
            chanTableBuf.a0 = this.chanTable[0].a;
            chanTableBuf.a1 = this.chanTable[1].a;
            chanTableBuf.a2 = this.chanTable[2].a;
            chanTableBuf.a3 = this.chanTable[3].a;
            chanTableBuf.a4 = this.chanTable[4].a;
            chanTableBuf.a5 = this.chanTable[5].a;
            chanTableBuf.a6 = this.chanTable[6].a;
            chanTableBuf.a7 = this.chanTable[7].a;

            chanTableBuf.m0 = this.chanTable[0].m;
            chanTableBuf.m1 = this.chanTable[1].m;
            chanTableBuf.m2 = this.chanTable[2].m;
            chanTableBuf.m3 = this.chanTable[3].m;
            chanTableBuf.m4 = this.chanTable[4].m;
            chanTableBuf.m5 = this.chanTable[5].m;
            chanTableBuf.m6 = this.chanTable[6].m;
            chanTableBuf.m7 = this.chanTable[7].m;

            chanTableBuf.vcoFreq0 = this.chanTable[0].vcoFreq;
            chanTableBuf.vcoFreq1 = this.chanTable[1].vcoFreq;
            chanTableBuf.vcoFreq2 = this.chanTable[2].vcoFreq;
            chanTableBuf.vcoFreq3 = this.chanTable[3].vcoFreq;
            chanTableBuf.vcoFreq4 = this.chanTable[4].vcoFreq;
            chanTableBuf.vcoFreq5 = this.chanTable[5].vcoFreq;
            chanTableBuf.vcoFreq6 = this.chanTable[6].vcoFreq;
            chanTableBuf.vcoFreq7 = this.chanTable[7].vcoFreq;
        }

        /// <summary>
        /// In continuous mode the button toggles: its label reads Perform when idle and Stop CCA
        /// while running, so the label decides whether to start or stop. Otherwise a single
        /// synchronous scan of all channels runs with the button disabled. The CCA calibration
        /// register is shown after either path.
        /// </summary>
        private void btnPerformCca_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            Button control = (Button)sender;

            if (this.chbCCAContinuous.Checked)
            {
                if (control.Text.Contains("Perform"))
                {
                    this.startContinuousCca();
                }
                else
                {
                    this.stopContinuousCca();
                }
            }
            else
            {
                this.btnPerformCca.Enabled = false;                 // Disable button while CCA running
                this.updateRssi(-1);
                this.btnPerformCca.Enabled = true;                  // Re-enable button
            }

            this.readCcaCalRegisterAndDisplay();
        }

        /// <summary>
        /// The scanning itself happens in tmrBkgrdTasks_Tick. The continuous checkbox is locked so
        /// the mode cannot change while a run is active.
        /// </summary>
        private void startContinuousCca()
        {
            this.inContinuousCca = true;
            this.btnPerformCca.Text = "Stop CCA";
            this.chbCCAContinuous.Enabled = false;
        }

        /// <summary>
        /// Also called from the background tick when a scan fails.
        /// </summary>
        private void stopContinuousCca()
        {
            this.inContinuousCca = false;
            this.btnPerformCca.Text = "Perform CCA";
            this.chbCCAContinuous.Enabled = true;
        }

        /// <summary>
        /// Each of the eight per-channel buttons reads RSSI for its own channel only.
        /// </summary>
        private void btnCCACh0Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.updateRssi(0);
        }

        private void btnCCACh1Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.updateRssi(1);
        }

        private void btnCCACh2Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.updateRssi(2);
        }

        private void btnCCACh3Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.updateRssi(3);
        }

        private void btnCCACh4Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.updateRssi(4);
        }

        private void btnCCACh5Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.updateRssi(5);
        }

        private void btnCCACh6Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.updateRssi(6);
        }

        private void btnCCACh7Rd_Click(object sender, System.EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            this.updateRssi(7);
        }
 
        /// <summary>
        /// Reads RSSI for one channel, or for all eight when chanOrAll is negative, into the
        /// matching average and peak boxes. Returns -1 on the first failed read, leaving later
        /// channels unchanged and skipping the steps after the loop; otherwise returns 0.
        /// </summary>
        private int updateRssi(int chanOrAll)
        {
            uint chanBegin, chanEnd;
            if (chanOrAll < 0)
            {
                chanBegin = 0;
                chanEnd = 7;
            }
            else
            {
                chanBegin = chanEnd = (uint)chanOrAll;
            }

            for (uint c = chanBegin; c <= chanEnd; c++)
            {
                CommonApi.SM_RSSI rssi;
                if (getRssi(out rssi, c) < 0)
                {
                    return (-1);
                }

                switch (c)
                {
                    case 0:
                        this.txtAveCCACh0.Text = rssi.ave.ToString();
                        this.txtPkCCACh0.Text = rssi.peak.ToString();
                        break;

                    case 1:
                        this.txtAveCCACh1.Text = rssi.ave.ToString();
                        this.txtPkCCACh1.Text = rssi.peak.ToString();
                        break;

                    case 2:
                        this.txtAveCCACh2.Text = rssi.ave.ToString();
                        this.txtPkCCACh2.Text = rssi.peak.ToString();
                        break;

                    case 3:
                        this.txtAveCCACh3.Text = rssi.ave.ToString();
                        this.txtPkCCACh3.Text = rssi.peak.ToString();
                        break;

                    case 4:
                        this.txtAveCCACh4.Text = rssi.ave.ToString();
                        this.txtPkCCACh4.Text = rssi.peak.ToString();
                        break;

                    case 5:
                        this.txtAveCCACh5.Text = rssi.ave.ToString();
                        this.txtPkCCACh5.Text = rssi.peak.ToString();
                        break;

                    case 6:
                        this.txtAveCCACh6.Text = rssi.ave.ToString();
                        this.txtPkCCACh6.Text = rssi.peak.ToString();
                        break;

                    case 7:
                        this.txtAveCCACh7.Text = rssi.ave.ToString();
                        this.txtPkCCACh7.Text = rssi.peak.ToString();
                        break;
                }
            }

            // Reassigns CfgChan its own value so its setter runs again once the scan is over.
            this.adkMod.CfgChan = this.adkMod.CfgChan;
            this.readCcaCalRegisterAndDisplay();

            return (0);
        }

        /// <summary>
        /// Sets the receive RSSI threshold to the current channel's average RSSI plus 4, capped at
        /// 31: an average of 10 gives 14, and anything over 27 gives 31. The same value is mirrored
        /// in the up-down control.
        /// </summary>
        private void btnSetRssiThresh_Click(object sender, EventArgs e)
        {
            if (!this.initialized)
            {
                return;
            }

            string err = "";

            CommonApi.SM_RSSI rssi;
            if (this.getRssi(out rssi, this.adkMod.CfgChan) < 0)
            {
                return;
            }

            byte val;
            if (rssi.ave > 27)
            {
                val = 31;
            }
            else
            {
                val = (byte)(rssi.ave + 4);
            }

            this.adkMod.writeReg(RX_RSSI_THRESH, val, false, ref err);

            this.udMacRxRssiThresh.Value = val;
        }

        /// <summary>
        /// Wraps the module RSSI call, reporting failures in the message box and returning -1;
        /// returns 0 on success.
        /// </summary>
        private int getRssi(out CommonApi.SM_RSSI rssi, uint chan)
        {
            string err = "";

            if (this.adkMod.rssi(out rssi, chan, ref err) < 0)
            {
                Util.Util.errorDisplay(ref this.txtSysMsgs, "Failed to get RSSI results: " + err);
                return (-1);
            }

            return (0);
        }
    }
}
