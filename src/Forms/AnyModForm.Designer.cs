using Telvazo.Adk.Devices.Any.Adk;
using Telvazo.Adk.Util;

namespace Telvazo.Adk.Forms
{
    /// <summary>
    /// ADK window form
    /// </summary>
    public partial class AnyModForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpStat = new System.Windows.Forms.GroupBox();
            this.grpStatControl = new System.Windows.Forms.GroupBox();
            this.lblVsupConfig = new System.Windows.Forms.Label();
            this.lblVsupActual = new System.Windows.Forms.Label();
            this.lblStatVsup1 = new System.Windows.Forms.Label();
            this.udSetVsup1 = new System.Windows.Forms.NumericUpDown();
            this.txtStatVsup1 = new System.Windows.Forms.TextBox();
            this.lblStatVsup2 = new System.Windows.Forms.Label();
            this.udSetVsup2 = new System.Windows.Forms.NumericUpDown();
            this.txtStatVsup2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtStatOpState = new System.Windows.Forms.TextBox();
            this.grpLinkStatus = new System.Windows.Forms.GroupBox();
            this.lblStatChannel = new System.Windows.Forms.Label();
            this.txtStatChannel = new System.Windows.Forms.TextBox();
            this.lblStatADivVal = new System.Windows.Forms.Label();
            this.txtStatADivVal = new System.Windows.Forms.TextBox();
            this.lblStatMDivVal = new System.Windows.Forms.Label();
            this.txtStatMDivVal = new System.Windows.Forms.TextBox();
            this.lblStatVcoRange = new System.Windows.Forms.Label();
            this.txtStatVcoRange = new System.Windows.Forms.TextBox();
            this.chbStatPoll = new System.Windows.Forms.CheckBox();
            this.btnStatRegs = new System.Windows.Forms.Button();
            this.grpSystemMessages = new System.Windows.Forms.GroupBox();
            this.txtSysMsgs = new System.Windows.Forms.TextBox();
            this.btnClrSysMsg = new System.Windows.Forms.Button();
            this.tabBSM = new System.Windows.Forms.TabControl();
            this.tabLnkSetup = new System.Windows.Forms.TabPage();
            this.grpLinkSetup = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbLinkChannel = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radHighDataRate = new System.Windows.Forms.RadioButton();
            this.radLowDataRate = new System.Windows.Forms.RadioButton();
            this.grpTxrxCmdCtrl = new System.Windows.Forms.GroupBox();
            this.radTxrxCmdLow = new System.Windows.Forms.RadioButton();
            this.radTxrxCmdHi = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.udSpiDataIn = new System.Windows.Forms.NumericUpDown();
            this.btnTxrxCmdPulse = new System.Windows.Forms.Button();
            this.grpFreqSetup = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtBaseFreq = new System.Windows.Forms.TextBox();
            this.btnApplyBaseFreq = new System.Windows.Forms.Button();
            this.grpSawFiltConfig = new System.Windows.Forms.GroupBox();
            this.radUsSawFilt = new System.Windows.Forms.RadioButton();
            this.radEurSawFilt = new System.Windows.Forms.RadioButton();
            this.radBypassSawFilt = new System.Windows.Forms.RadioButton();
            this.grpMacModes = new System.Windows.Forms.GroupBox();
            this.radNoMode = new System.Windows.Forms.RadioButton();
            this.radTxMode = new System.Windows.Forms.RadioButton();
            this.radRxMode = new System.Windows.Forms.RadioButton();
            this.radBiDirMode = new System.Windows.Forms.RadioButton();
            this.grpTxRxOptions = new System.Windows.Forms.GroupBox();
            this.chbMacTxFirst = new System.Windows.Forms.CheckBox();
            this.chbMacMultiPktEn = new System.Windows.Forms.CheckBox();
            this.grpMacTxBitCnt = new System.Windows.Forms.GroupBox();
            this.chbMacTxBitCntEn = new System.Windows.Forms.CheckBox();
            this.lblTxBitCnt = new System.Windows.Forms.Label();
            this.udMacTxBitCnt = new System.Windows.Forms.NumericUpDown();
            this.chbMacRxBitCntEn = new System.Windows.Forms.CheckBox();
            this.lblRxBitCnt = new System.Windows.Forms.Label();
            this.udMacRxBitCnt = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.udMacPreamCnt = new System.Windows.Forms.NumericUpDown();
            this.grpPreamSel = new System.Windows.Forms.GroupBox();
            this.radPreamMode1 = new System.Windows.Forms.RadioButton();
            this.radPreamMode2 = new System.Windows.Forms.RadioButton();
            this.grpRxRssiThresh = new System.Windows.Forms.GroupBox();
            this.radRxPreamDet = new System.Windows.Forms.RadioButton();
            this.radRxRssiMode = new System.Windows.Forms.RadioButton();
            this.lblMacRssiThresh = new System.Windows.Forms.Label();
            this.udMacRxRssiThresh = new System.Windows.Forms.NumericUpDown();
            this.btnMacRxRssiThreshRd = new System.Windows.Forms.Button();
            this.btnMacRxRssiThreshWr = new System.Windows.Forms.Button();
            this.btnSetRssiThresh = new System.Windows.Forms.Button();
            this.grpMacLnaGain = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.trbMacLnaGain = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMacLnaGain = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.udMacPaPwr = new System.Windows.Forms.NumericUpDown();
            this.chbMacDacScaleDwn = new System.Windows.Forms.CheckBox();
            this.grpMacMiscOptions = new System.Windows.Forms.GroupBox();
            this.chbMacWhiteEn = new System.Windows.Forms.CheckBox();
            this.tabCCACal = new System.Windows.Forms.TabPage();
            this.grpCCA = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtAveCCACh0 = new System.Windows.Forms.TextBox();
            this.txtPkCCACh0 = new System.Windows.Forms.TextBox();
            this.btnCCACh0Rd = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.txtAveCCACh1 = new System.Windows.Forms.TextBox();
            this.txtPkCCACh1 = new System.Windows.Forms.TextBox();
            this.btnCCACh1Rd = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtAveCCACh2 = new System.Windows.Forms.TextBox();
            this.txtPkCCACh2 = new System.Windows.Forms.TextBox();
            this.btnCCACh2Rd = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.txtAveCCACh3 = new System.Windows.Forms.TextBox();
            this.txtPkCCACh3 = new System.Windows.Forms.TextBox();
            this.btnCCACh3Rd = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.txtAveCCACh4 = new System.Windows.Forms.TextBox();
            this.txtPkCCACh4 = new System.Windows.Forms.TextBox();
            this.btnCCACh4Rd = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAveCCACh5 = new System.Windows.Forms.TextBox();
            this.txtPkCCACh5 = new System.Windows.Forms.TextBox();
            this.btnCCACh5Rd = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAveCCACh6 = new System.Windows.Forms.TextBox();
            this.txtPkCCACh6 = new System.Windows.Forms.TextBox();
            this.btnCCACh6Rd = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.txtAveCCACh7 = new System.Windows.Forms.TextBox();
            this.txtPkCCACh7 = new System.Windows.Forms.TextBox();
            this.btnCCACh7Rd = new System.Windows.Forms.Button();
            this.btnPerformCca = new System.Windows.Forms.Button();
            this.chbCCAContinuous = new System.Windows.Forms.CheckBox();
            this.grpTuneTrim = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.udAntTrim = new System.Windows.Forms.NumericUpDown();
            this.btnAntTrimRd = new System.Windows.Forms.Button();
            this.btnAntTrimWr = new System.Windows.Forms.Button();
            this.btnAntTrim = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.udLnaLoadTune = new System.Windows.Forms.NumericUpDown();
            this.btnLnaLoadTuneRd = new System.Windows.Forms.Button();
            this.btnLnaLoadTuneWr = new System.Windows.Forms.Button();
            this.btnLnaTrim = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.udPdTrim = new System.Windows.Forms.NumericUpDown();
            this.btnPdTrimRd = new System.Windows.Forms.Button();
            this.btnPdTrimWr = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.udVcoAmpTrim = new System.Windows.Forms.NumericUpDown();
            this.btnVcoAmpTrimRd = new System.Windows.Forms.Button();
            this.btnVcoAmpTrimWr = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.udVftPaoff = new System.Windows.Forms.NumericUpDown();
            this.btnVftPaoffRd = new System.Windows.Forms.Button();
            this.btnVftPaoffWr = new System.Windows.Forms.Button();
            this.btnCalVft = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.udVftPaon = new System.Windows.Forms.NumericUpDown();
            this.btnVftPaonRd = new System.Windows.Forms.Button();
            this.btnVftPaonWr = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.udVftRx = new System.Windows.Forms.NumericUpDown();
            this.btnVftRxRd = new System.Windows.Forms.Button();
            this.btnVftRxWr = new System.Windows.Forms.Button();
            this.btnCalAll = new System.Windows.Forms.Button();
            this.btnCalRead = new System.Windows.Forms.Button();
            this.grpDcRestore = new System.Windows.Forms.GroupBox();
            this.txtDpCorrectDc = new System.Windows.Forms.TextBox();
            this.btnDpCorrectDcRd = new System.Windows.Forms.Button();
            this.grpManTrims = new System.Windows.Forms.GroupBox();
            this.grpXoTrim = new System.Windows.Forms.GroupBox();
            this.udXoTrim = new System.Windows.Forms.NumericUpDown();
            this.btnXoTrimRd = new System.Windows.Forms.Button();
            this.btnXoTrimWr = new System.Windows.Forms.Button();
            this.grpGausTrim = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.udGausTrim = new System.Windows.Forms.NumericUpDown();
            this.btnGausTrimRd = new System.Windows.Forms.Button();
            this.btnGausTrimWr = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.udModDacTrim = new System.Windows.Forms.NumericUpDown();
            this.btnModDacTrimRd = new System.Windows.Forms.Button();
            this.btnModDacTrimWr = new System.Windows.Forms.Button();
            this.grpLnaTrim2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.udLnaBiasTrim = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.udMixBiasTrim = new System.Windows.Forms.NumericUpDown();
            this.btnLnaTrim2Rd = new System.Windows.Forms.Button();
            this.btnLnaTrim2Wr = new System.Windows.Forms.Button();
            this.grpContTrimEn = new System.Windows.Forms.GroupBox();
            this.chbIncDecCntEn = new System.Windows.Forms.CheckBox();
            this.chbIncDecModetransEn = new System.Windows.Forms.CheckBox();
            this.btnContTrimEnRd = new System.Windows.Forms.Button();
            this.btnContTrimEnWr = new System.Windows.Forms.Button();
            this.tabTest = new System.Windows.Forms.TabPage();
            this.grpTstTx = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbTestTxCh = new System.Windows.Forms.ComboBox();
            this.btnTstTxEn = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.udPaPwr = new System.Windows.Forms.NumericUpDown();
            this.btnPaPwrRd = new System.Windows.Forms.Button();
            this.btnPaPwrWr = new System.Windows.Forms.Button();
            this.chbDacScaleDown = new System.Windows.Forms.CheckBox();
            this.grpRxTst = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTestRxCh = new System.Windows.Forms.ComboBox();
            this.btnTstRxEn = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbLnaGain = new System.Windows.Forms.ComboBox();
            this.btnLnaGainRd = new System.Windows.Forms.Button();
            this.btnLnaGainWr = new System.Windows.Forms.Button();
            this.grpMacDout0 = new System.Windows.Forms.GroupBox();
            this.lblDout0Sel = new System.Windows.Forms.Label();
            this.cmbDout0Sel = new System.Windows.Forms.ComboBox();
            this.btnMacDout0Rd = new System.Windows.Forms.Button();
            this.btnMacDout0Wr = new System.Windows.Forms.Button();
            this.grpMacDout1 = new System.Windows.Forms.GroupBox();
            this.lblDout1Sel = new System.Windows.Forms.Label();
            this.cmbDout1Sel = new System.Windows.Forms.ComboBox();
            this.btnMacDout1Rd = new System.Windows.Forms.Button();
            this.btnMacDout1Wr = new System.Windows.Forms.Button();
            this.grpMacDout2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDout0bSel = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDout1bSel = new System.Windows.Forms.ComboBox();
            this.btnMacDout2Rd = new System.Windows.Forms.Button();
            this.btnMacDout2Wr = new System.Windows.Forms.Button();
            this.grpBerTest = new System.Windows.Forms.GroupBox();
            this.grpBerSetup = new System.Windows.Forms.GroupBox();
            this.lblNoPackets = new System.Windows.Forms.Label();
            this.txtBerTotPkt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBerBytesPerPkt = new System.Windows.Forms.TextBox();
            this.lblTotalBits = new System.Windows.Forms.Label();
            this.txtBerTotalBits = new System.Windows.Forms.TextBox();
            this.grpBerDirection = new System.Windows.Forms.GroupBox();
            this.radBerBaseToRem = new System.Windows.Forms.RadioButton();
            this.radBerRemToBase = new System.Windows.Forms.RadioButton();
            this.chbSeparatePcs = new System.Windows.Forms.CheckBox();
            this.btnBerStart = new System.Windows.Forms.Button();
            this.grpBerStatus = new System.Windows.Forms.GroupBox();
            this.lblNoDataErrors = new System.Windows.Forms.Label();
            this.txtBerDataErrs = new System.Windows.Forms.TextBox();
            this.lblPktsWithBitErrs = new System.Windows.Forms.Label();
            this.txtPktsWithBitErrs = new System.Windows.Forms.TextBox();
            this.lblNoDropPkts = new System.Windows.Forms.Label();
            this.txtBerDropPkts = new System.Windows.Forms.TextBox();
            this.lblTotBitErrors = new System.Windows.Forms.Label();
            this.txtBerBitErrs = new System.Windows.Forms.TextBox();
            this.lblRawBerPct = new System.Windows.Forms.Label();
            this.txtRawBerPct = new System.Windows.Forms.TextBox();
            this.lblLinkErrorPct = new System.Windows.Forms.Label();
            this.txtLinkErrPct = new System.Windows.Forms.TextBox();
            this.lblEffDataRate = new System.Windows.Forms.Label();
            this.txtEffDataRate = new System.Windows.Forms.TextBox();
            this.lblOverheadPct = new System.Windows.Forms.Label();
            this.txtOverheadPct = new System.Windows.Forms.TextBox();
            this.tabMainRegs = new System.Windows.Forms.TabPage();
            this.grpMacCtl1 = new System.Windows.Forms.GroupBox();
            this.chbPortEn = new System.Windows.Forms.CheckBox();
            this.chbReceiveEn = new System.Windows.Forms.CheckBox();
            this.chbTransmitEn = new System.Windows.Forms.CheckBox();
            this.chbAutoOff = new System.Windows.Forms.CheckBox();
            this.chbTxFirst = new System.Windows.Forms.CheckBox();
            this.chbAutoTxrxEn = new System.Windows.Forms.CheckBox();
            this.chbMultiPktEn = new System.Windows.Forms.CheckBox();
            this.chbRssiRetryEn = new System.Windows.Forms.CheckBox();
            this.btnMacCtl1Rd = new System.Windows.Forms.Button();
            this.btnMacCtl1Wr = new System.Windows.Forms.Button();
            this.grpMacCtl2 = new System.Windows.Forms.GroupBox();
            this.chbTxCntEn = new System.Windows.Forms.CheckBox();
            this.chbRxCntEn = new System.Windows.Forms.CheckBox();
            this.chbTxRandomData = new System.Windows.Forms.CheckBox();
            this.chbTxRandomAll = new System.Windows.Forms.CheckBox();
            this.chbTxAlways = new System.Windows.Forms.CheckBox();
            this.chbRxPolarityInv = new System.Windows.Forms.CheckBox();
            this.chbPreamSel = new System.Windows.Forms.CheckBox();
            this.chbWhiteEn = new System.Windows.Forms.CheckBox();
            this.btnMacCtl2Rd = new System.Windows.Forms.Button();
            this.btnMacCtl2Wr = new System.Windows.Forms.Button();
            this.grpMacCtl3 = new System.Windows.Forms.GroupBox();
            this.chbPreamAlways = new System.Windows.Forms.CheckBox();
            this.chbSyncAlways = new System.Windows.Forms.CheckBox();
            this.chbRawBitEn = new System.Windows.Forms.CheckBox();
            this.chbBitSyncEn = new System.Windows.Forms.CheckBox();
            this.chbPdfEn = new System.Windows.Forms.CheckBox();
            this.chbDcResEn = new System.Windows.Forms.CheckBox();
            this.btnMacCtl3Rd = new System.Windows.Forms.Button();
            this.btnMacCtl3Wr = new System.Windows.Forms.Button();
            this.grpTxCnt = new System.Windows.Forms.GroupBox();
            this.udTxCnt = new System.Windows.Forms.NumericUpDown();
            this.btnTxCntRd = new System.Windows.Forms.Button();
            this.btnTxCntWr = new System.Windows.Forms.Button();
            this.grpRxCnt = new System.Windows.Forms.GroupBox();
            this.udRxCnt = new System.Windows.Forms.NumericUpDown();
            this.btnRxCntRd = new System.Windows.Forms.Button();
            this.btnRxCntWr = new System.Windows.Forms.Button();
            this.grpPreamCnt = new System.Windows.Forms.GroupBox();
            this.udPreamCnt = new System.Windows.Forms.NumericUpDown();
            this.btnPreamCntRd = new System.Windows.Forms.Button();
            this.btnPreamCntWr = new System.Windows.Forms.Button();
            this.grpRfEn1 = new System.Windows.Forms.GroupBox();
            this.chbManPllEn = new System.Windows.Forms.CheckBox();
            this.chbManRcvrEn = new System.Windows.Forms.CheckBox();
            this.chbManXmtrEn = new System.Windows.Forms.CheckBox();
            this.btnRfEn1Rd = new System.Windows.Forms.Button();
            this.btnRfEn1Wr = new System.Windows.Forms.Button();
            this.grpRfCtl8 = new System.Windows.Forms.GroupBox();
            this.lblVcoFrqSel = new System.Windows.Forms.Label();
            this.cmbVcoFrq = new System.Windows.Forms.ComboBox();
            this.chbVrefNom = new System.Windows.Forms.CheckBox();
            this.chbVrefLow = new System.Windows.Forms.CheckBox();
            this.btnRfCtl8Rd = new System.Windows.Forms.Button();
            this.btnRfCtl8Wr = new System.Windows.Forms.Button();
            this.grpSynthCtl = new System.Windows.Forms.GroupBox();
            this.grpChMDiv = new System.Windows.Forms.GroupBox();
            this.udChMDiv = new System.Windows.Forms.NumericUpDown();
            this.btnChMDivRd = new System.Windows.Forms.Button();
            this.btnChMDivWr = new System.Windows.Forms.Button();
            this.grpChADiv = new System.Windows.Forms.GroupBox();
            this.udChADiv = new System.Windows.Forms.NumericUpDown();
            this.btnChADivRd = new System.Windows.Forms.Button();
            this.btnChADivWr = new System.Windows.Forms.Button();
            this.grpRegSynthCtl = new System.Windows.Forms.GroupBox();
            this.chbPherrAccumEn = new System.Windows.Forms.CheckBox();
            this.chbLoOffsetEn = new System.Windows.Forms.CheckBox();
            this.chbTxModeEn = new System.Windows.Forms.CheckBox();
            this.chbSynthInvCtl = new System.Windows.Forms.CheckBox();
            this.btnSynthCtlRd = new System.Windows.Forms.Button();
            this.btnSynthCtlWr = new System.Windows.Forms.Button();
            this.tabAdcAgc = new System.Windows.Forms.TabPage();
            this.grpAdcCtl1 = new System.Windows.Forms.GroupBox();
            this.grpMuxInSel = new System.Windows.Forms.GroupBox();
            this.radMuxInNone = new System.Windows.Forms.RadioButton();
            this.radMuxInAmx2 = new System.Windows.Forms.RadioButton();
            this.radMuxInPd = new System.Windows.Forms.RadioButton();
            this.radMuxInRssi = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAgcMode = new System.Windows.Forms.ComboBox();
            this.chbAgcManGainEn = new System.Windows.Forms.CheckBox();
            this.chbExtAgcSel = new System.Windows.Forms.CheckBox();
            this.chbPeakThreshEn = new System.Windows.Forms.CheckBox();
            this.btnAdcCtl1Rd = new System.Windows.Forms.Button();
            this.btnAdcCtl1Wr = new System.Windows.Forms.Button();
            this.grpAdcCtl2 = new System.Windows.Forms.GroupBox();
            this.lblPowNConv = new System.Windows.Forms.Label();
            this.cmbPowNConv = new System.Windows.Forms.ComboBox();
            this.chbAgcStart = new System.Windows.Forms.CheckBox();
            this.chbSingleConv = new System.Windows.Forms.CheckBox();
            this.chbContConv = new System.Windows.Forms.CheckBox();
            this.btnAdcCtl2Rd = new System.Windows.Forms.Button();
            this.btnAdcCtl2Wr = new System.Windows.Forms.Button();
            this.grpAdcCtl4 = new System.Windows.Forms.GroupBox();
            this.lblRssiLostCnt = new System.Windows.Forms.Label();
            this.udRssiLostCnt = new System.Windows.Forms.NumericUpDown();
            this.btnAdcCtl4Rd = new System.Windows.Forms.Button();
            this.btnAdcCtl4Wr = new System.Windows.Forms.Button();
            this.grpAdcCtl5 = new System.Windows.Forms.GroupBox();
            this.lblAgcPowNConv = new System.Windows.Forms.Label();
            this.cmbAgcPowNConv = new System.Windows.Forms.ComboBox();
            this.chbSkipPdSearch = new System.Windows.Forms.CheckBox();
            this.btnAdcCtl5Rd = new System.Windows.Forms.Button();
            this.btnAdcCtl5Wr = new System.Windows.Forms.Button();
            this.grpLnaGainInt = new System.Windows.Forms.GroupBox();
            this.trbLnaGainInt = new System.Windows.Forms.TrackBar();
            this.txtLnaGainInt = new System.Windows.Forms.TextBox();
            this.btnLnaGainIntRd = new System.Windows.Forms.Button();
            this.btnLnaGainIntWr = new System.Windows.Forms.Button();
            this.grpAgcRssiThresh = new System.Windows.Forms.GroupBox();
            this.udAgcThreshRssi = new System.Windows.Forms.NumericUpDown();
            this.btnAgcThreshRssiRd = new System.Windows.Forms.Button();
            this.btnAgcThreshRssiWr = new System.Windows.Forms.Button();
            this.grpAdcResult = new System.Windows.Forms.GroupBox();
            this.txtAdcResult = new System.Windows.Forms.TextBox();
            this.btnAdcResultRd = new System.Windows.Forms.Button();
            this.grpAdcPeak = new System.Windows.Forms.GroupBox();
            this.txtAdcPeak = new System.Windows.Forms.TextBox();
            this.btnAdcPeakRd = new System.Windows.Forms.Button();
            this.grpAdcAvg = new System.Windows.Forms.GroupBox();
            this.txtAdcAvg = new System.Windows.Forms.TextBox();
            this.btnAdcAvgRd = new System.Windows.Forms.Button();
            this.grpAgcResultRssi = new System.Windows.Forms.GroupBox();
            this.txtAgcResultRssi = new System.Windows.Forms.TextBox();
            this.btnAgcResultRssiRd = new System.Windows.Forms.Button();
            this.grpAgcRssiAvg = new System.Windows.Forms.GroupBox();
            this.txtAgcRssiAvg = new System.Windows.Forms.TextBox();
            this.btnAgcRssiAvgRd = new System.Windows.Forms.Button();
            this.tabInterrupts = new System.Windows.Forms.TabPage();
            this.grpIrqEn1 = new System.Windows.Forms.GroupBox();
            this.chbSyncDetIrqEn = new System.Windows.Forms.CheckBox();
            this.chbTrimDoneIrqEn = new System.Windows.Forms.CheckBox();
            this.chbTrimFailIrqEn = new System.Windows.Forms.CheckBox();
            this.chbAdcDoneIrqEn = new System.Windows.Forms.CheckBox();
            this.chbRssiNosigIrqEn = new System.Windows.Forms.CheckBox();
            this.chbRssiThreshIrqEn = new System.Windows.Forms.CheckBox();
            this.btnIrqEn1Rd = new System.Windows.Forms.Button();
            this.btnIrqEn1Wr = new System.Windows.Forms.Button();
            this.grpIrqEn2 = new System.Windows.Forms.GroupBox();
            this.chbRxDoneIrqEn = new System.Windows.Forms.CheckBox();
            this.chbTxDoneIrqEn = new System.Windows.Forms.CheckBox();
            this.chbPllLockErrIrqEn = new System.Windows.Forms.CheckBox();
            this.chbSyncErrIrqEn = new System.Windows.Forms.CheckBox();
            this.btnIrqEn2Rd = new System.Windows.Forms.Button();
            this.btnIrqEn2Wr = new System.Windows.Forms.Button();
            this.grpIrq1 = new System.Windows.Forms.GroupBox();
            this.chbSyncDetIrq = new System.Windows.Forms.CheckBox();
            this.chbTrimDoneIrq = new System.Windows.Forms.CheckBox();
            this.chbTrimFailIrq = new System.Windows.Forms.CheckBox();
            this.chbAdcDoneIrq = new System.Windows.Forms.CheckBox();
            this.chbRssiNosigIrq = new System.Windows.Forms.CheckBox();
            this.chbRssiThreshIrq = new System.Windows.Forms.CheckBox();
            this.btnIrq1Rd = new System.Windows.Forms.Button();
            this.grpIrq2 = new System.Windows.Forms.GroupBox();
            this.chbRxDoneIrq = new System.Windows.Forms.CheckBox();
            this.chbTxDoneIrq = new System.Windows.Forms.CheckBox();
            this.chbPllLockErrIrq = new System.Windows.Forms.CheckBox();
            this.chbSyncErrIrq = new System.Windows.Forms.CheckBox();
            this.btnIrq2Rd = new System.Windows.Forms.Button();
            this.grpRfStat = new System.Windows.Forms.GroupBox();
            this.chbVcoLow = new System.Windows.Forms.CheckBox();
            this.chbVcoHigh = new System.Windows.Forms.CheckBox();
            this.chbVcoFrqCmpOut = new System.Windows.Forms.CheckBox();
            this.chbVcoAmpCmpOut = new System.Windows.Forms.CheckBox();
            this.chbIrefCmpOut = new System.Windows.Forms.CheckBox();
            this.chbPllLock = new System.Windows.Forms.CheckBox();
            this.btnRfStatRd = new System.Windows.Forms.Button();
            this.grpMacStatus = new System.Windows.Forms.GroupBox();
            this.chbTxRxSel = new System.Windows.Forms.CheckBox();
            this.chbRxRssiHigh = new System.Windows.Forms.CheckBox();
            this.chbArmCorr = new System.Windows.Forms.CheckBox();
            this.chbPaTxEn = new System.Windows.Forms.CheckBox();
            this.chbRadioOff = new System.Windows.Forms.CheckBox();
            this.chbDout0 = new System.Windows.Forms.CheckBox();
            this.chbDout1 = new System.Windows.Forms.CheckBox();
            this.chbDin0 = new System.Windows.Forms.CheckBox();
            this.btnMacStatRd = new System.Windows.Forms.Button();
            this.tabFactoryUse = new System.Windows.Forms.TabPage();
            this.grpFactBerSetup = new System.Windows.Forms.GroupBox();
            this.chbManDcRestore = new System.Windows.Forms.CheckBox();
            this.udManDcRestore = new System.Windows.Forms.NumericUpDown();
            this.btnManDcRestoreRd = new System.Windows.Forms.Button();
            this.btnManDcRestoreWr = new System.Windows.Forms.Button();
            this.btnFactBerStart = new System.Windows.Forms.Button();
            this.btnFindRssiThresh = new System.Windows.Forms.Button();
            this.btnTxPacket = new System.Windows.Forms.Button();
            this.grpTxRxTestModes = new System.Windows.Forms.GroupBox();
            this.btnRxAgc3 = new System.Windows.Forms.Button();
            this.btnDisableTx = new System.Windows.Forms.Button();
            this.btnRssiTest = new System.Windows.Forms.Button();
            this.txtRssiResults = new System.Windows.Forms.TextBox();
            this.tmrStatPoll = new System.Windows.Forms.Timer(this.components);
            this.tmrBkgrdTasks = new System.Windows.Forms.Timer(this.components);
            this.tipMainFrm = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.SuspendLayout();
            this.tabBSM.SuspendLayout();
            this.SuspendLayout();
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.grpStat);
            this.splitContainer1.Panel2.Controls.Add(this.tabBSM);
            this.splitContainer1.Size = new System.Drawing.Size(1180, 760);
            this.splitContainer1.SplitterDistance = 300;
            this.grpStat.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpStatControl, this.grpSystemMessages});
            this.grpStat.Location = new System.Drawing.Point(3, 3);
            this.grpStat.Name = "grpStat";
            this.grpStat.Size = new System.Drawing.Size(294, 754);
            this.grpStat.Text = "Status";
            this.grpStatControl.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblVsupConfig, this.lblVsupActual, this.lblStatVsup1, this.udSetVsup1, this.txtStatVsup1,
                this.lblStatVsup2, this.udSetVsup2, this.txtStatVsup2, this.label10, this.txtStatOpState,
                this.grpLinkStatus, this.chbStatPoll, this.btnStatRegs});
            this.grpStatControl.Location = new System.Drawing.Point(6, 19);
            this.grpStatControl.Name = "grpStatControl";
            this.grpStatControl.Size = new System.Drawing.Size(282, 300);
            this.grpStatControl.Text = "Base Station Status + Control";
            this.lblVsupConfig.Location = new System.Drawing.Point(70, 20);
            this.lblVsupConfig.Name = "lblVsupConfig";
            this.lblVsupConfig.Size = new System.Drawing.Size(80, 17);
            this.lblVsupConfig.Text = "Set (V)";
            this.lblVsupActual.Location = new System.Drawing.Point(160, 20);
            this.lblVsupActual.Name = "lblVsupActual";
            this.lblVsupActual.Size = new System.Drawing.Size(100, 17);
            this.lblVsupActual.Text = "Actual";
            this.lblStatVsup1.Location = new System.Drawing.Point(8, 43);
            this.lblStatVsup1.Name = "lblStatVsup1";
            this.lblStatVsup1.Size = new System.Drawing.Size(58, 17);
            this.lblStatVsup1.Text = "VSUP1";
            this.udSetVsup1.DecimalPlaces = 3;
            this.udSetVsup1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udSetVsup1.Location = new System.Drawing.Point(70, 40);
            this.udSetVsup1.Maximum = new decimal(new int[] { 35, 0, 0, 65536 });
            this.udSetVsup1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udSetVsup1.Name = "udSetVsup1";
            this.udSetVsup1.Size = new System.Drawing.Size(80, 20);
            this.udSetVsup1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.udSetVsup1.ValueChanged += new System.EventHandler(this.udSetVsup1_ValueChanged);
            this.txtStatVsup1.Location = new System.Drawing.Point(160, 40);
            this.txtStatVsup1.Name = "txtStatVsup1";
            this.txtStatVsup1.ReadOnly = true;
            this.txtStatVsup1.Size = new System.Drawing.Size(110, 20);
            this.txtStatVsup1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblStatVsup2.Location = new System.Drawing.Point(8, 69);
            this.lblStatVsup2.Name = "lblStatVsup2";
            this.lblStatVsup2.Size = new System.Drawing.Size(58, 17);
            this.lblStatVsup2.Text = "VSUP2";
            this.udSetVsup2.DecimalPlaces = 3;
            this.udSetVsup2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udSetVsup2.Location = new System.Drawing.Point(70, 66);
            this.udSetVsup2.Maximum = new decimal(new int[] { 35, 0, 0, 65536 });
            this.udSetVsup2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udSetVsup2.Name = "udSetVsup2";
            this.udSetVsup2.Size = new System.Drawing.Size(80, 20);
            this.udSetVsup2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.udSetVsup2.ValueChanged += new System.EventHandler(this.udSetVsup2_ValueChanged);
            this.txtStatVsup2.Location = new System.Drawing.Point(160, 66);
            this.txtStatVsup2.Name = "txtStatVsup2";
            this.txtStatVsup2.ReadOnly = true;
            this.txtStatVsup2.Size = new System.Drawing.Size(110, 20);
            this.txtStatVsup2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.label10.Location = new System.Drawing.Point(8, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 17);
            this.label10.Text = "Op State";
            this.label10.DoubleClick += new System.EventHandler(this.label10_DoubleClick);
            this.txtStatOpState.Location = new System.Drawing.Point(100, 96);
            this.txtStatOpState.Name = "txtStatOpState";
            this.txtStatOpState.ReadOnly = true;
            this.txtStatOpState.Size = new System.Drawing.Size(170, 20);
            this.txtStatOpState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.grpLinkStatus.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblStatChannel, this.txtStatChannel, this.lblStatADivVal, this.txtStatADivVal, this.lblStatMDivVal,
                this.txtStatMDivVal, this.lblStatVcoRange, this.txtStatVcoRange});
            this.grpLinkStatus.Location = new System.Drawing.Point(6, 124);
            this.grpLinkStatus.Name = "grpLinkStatus";
            this.grpLinkStatus.Size = new System.Drawing.Size(270, 130);
            this.grpLinkStatus.Text = "Link Status";
            this.lblStatChannel.Location = new System.Drawing.Point(6, 25);
            this.lblStatChannel.Name = "lblStatChannel";
            this.lblStatChannel.Size = new System.Drawing.Size(74, 17);
            this.lblStatChannel.Text = "Channel";
            this.txtStatChannel.Location = new System.Drawing.Point(84, 22);
            this.txtStatChannel.Name = "txtStatChannel";
            this.txtStatChannel.ReadOnly = true;
            this.txtStatChannel.Size = new System.Drawing.Size(178, 20);
            this.txtStatChannel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblStatADivVal.Location = new System.Drawing.Point(6, 51);
            this.lblStatADivVal.Name = "lblStatADivVal";
            this.lblStatADivVal.Size = new System.Drawing.Size(74, 17);
            this.lblStatADivVal.Text = "A Div";
            this.txtStatADivVal.Location = new System.Drawing.Point(84, 48);
            this.txtStatADivVal.Name = "txtStatADivVal";
            this.txtStatADivVal.ReadOnly = true;
            this.txtStatADivVal.Size = new System.Drawing.Size(178, 20);
            this.txtStatADivVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblStatMDivVal.Location = new System.Drawing.Point(6, 77);
            this.lblStatMDivVal.Name = "lblStatMDivVal";
            this.lblStatMDivVal.Size = new System.Drawing.Size(74, 17);
            this.lblStatMDivVal.Text = "M Div";
            this.txtStatMDivVal.Location = new System.Drawing.Point(84, 74);
            this.txtStatMDivVal.Name = "txtStatMDivVal";
            this.txtStatMDivVal.ReadOnly = true;
            this.txtStatMDivVal.Size = new System.Drawing.Size(178, 20);
            this.txtStatMDivVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblStatVcoRange.Location = new System.Drawing.Point(6, 103);
            this.lblStatVcoRange.Name = "lblStatVcoRange";
            this.lblStatVcoRange.Size = new System.Drawing.Size(74, 17);
            this.lblStatVcoRange.Text = "VCO Range";
            this.txtStatVcoRange.Location = new System.Drawing.Point(84, 100);
            this.txtStatVcoRange.Name = "txtStatVcoRange";
            this.txtStatVcoRange.ReadOnly = true;
            this.txtStatVcoRange.Size = new System.Drawing.Size(178, 20);
            this.txtStatVcoRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.chbStatPoll.Checked = true;
            this.chbStatPoll.Location = new System.Drawing.Point(8, 266);
            this.chbStatPoll.Name = "chbStatPoll";
            this.chbStatPoll.Size = new System.Drawing.Size(130, 20);
            this.chbStatPoll.Text = "Poll Status";
            this.chbStatPoll.CheckedChanged += new System.EventHandler(this.chbStatPoll_CheckedChanged);
            this.btnStatRegs.Location = new System.Drawing.Point(176, 265);
            this.btnStatRegs.Name = "btnStatRegs";
            this.btnStatRegs.Size = new System.Drawing.Size(94, 23);
            this.btnStatRegs.Text = "Registers...";
            this.btnStatRegs.Click += new System.EventHandler(this.btnStatRegs_Click);
            this.grpSystemMessages.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtSysMsgs, this.btnClrSysMsg});
            this.grpSystemMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSystemMessages.Location = new System.Drawing.Point(6, 326);
            this.grpSystemMessages.Name = "grpSystemMessages";
            this.grpSystemMessages.Size = new System.Drawing.Size(282, 420);
            this.grpSystemMessages.Text = "System Messages";
            this.txtSysMsgs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSysMsgs.Location = new System.Drawing.Point(6, 20);
            this.txtSysMsgs.Multiline = true;
            this.txtSysMsgs.Name = "txtSysMsgs";
            this.txtSysMsgs.ReadOnly = true;
            this.txtSysMsgs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSysMsgs.Size = new System.Drawing.Size(270, 360);
            this.txtSysMsgs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnClrSysMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClrSysMsg.Location = new System.Drawing.Point(6, 388);
            this.btnClrSysMsg.Name = "btnClrSysMsg";
            this.btnClrSysMsg.Size = new System.Drawing.Size(75, 23);
            this.btnClrSysMsg.Text = "Clear";
            this.btnClrSysMsg.Click += new System.EventHandler(this.btnClrSysMsg_Click);
            this.tabBSM.TabPages.Add(this.tabLnkSetup);
            this.tabBSM.TabPages.Add(this.tabCCACal);
            this.tabBSM.TabPages.Add(this.tabTest);
            this.tabBSM.TabPages.Add(this.tabMainRegs);
            this.tabBSM.TabPages.Add(this.tabAdcAgc);
            this.tabBSM.TabPages.Add(this.tabInterrupts);
            this.tabBSM.TabPages.Add(this.tabFactoryUse);
            this.tabBSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBSM.Location = new System.Drawing.Point(0, 0);
            this.tabBSM.Name = "tabBSM";
            this.tabBSM.Size = new System.Drawing.Size(876, 760);
            this.tabLnkSetup.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpLinkSetup, this.grpTxrxCmdCtrl, this.grpFreqSetup, this.grpMacModes, this.grpMacTxBitCnt,
                this.groupBox6, this.grpRxRssiThresh, this.grpMacLnaGain, this.groupBox1, this.grpMacMiscOptions});
            this.tabLnkSetup.Name = "tabLnkSetup";
            this.tabLnkSetup.Text = "Link Setup";
            this.tabLnkSetup.Enter += new System.EventHandler(this.tabLnkSetup_Enter);
            this.grpLinkSetup.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label31, this.cmbLinkChannel, this.groupBox4});
            this.grpLinkSetup.Location = new System.Drawing.Point(6, 6);
            this.grpLinkSetup.Name = "grpLinkSetup";
            this.grpLinkSetup.Size = new System.Drawing.Size(420, 76);
            this.grpLinkSetup.Text = "Link Setup";
            this.label31.Location = new System.Drawing.Point(8, 33);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 17);
            this.label31.Text = "Channel";
            this.cmbLinkChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinkChannel.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7"});
            this.cmbLinkChannel.Location = new System.Drawing.Point(70, 30);
            this.cmbLinkChannel.Name = "cmbLinkChannel";
            this.cmbLinkChannel.Size = new System.Drawing.Size(150, 21);
            this.cmbLinkChannel.SelectedIndexChanged += new System.EventHandler(this.cmbLinkChannel_SelectedIndexChanged);
            this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radHighDataRate, this.radLowDataRate});
            this.groupBox4.Location = new System.Drawing.Point(232, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(180, 52);
            this.groupBox4.Text = "Data Rate";
            this.radHighDataRate.Location = new System.Drawing.Point(8, 22);
            this.radHighDataRate.Name = "radHighDataRate";
            this.radHighDataRate.Size = new System.Drawing.Size(80, 20);
            this.radHighDataRate.Text = "High";
            this.radLowDataRate.Location = new System.Drawing.Point(92, 22);
            this.radLowDataRate.Name = "radLowDataRate";
            this.radLowDataRate.Size = new System.Drawing.Size(80, 20);
            this.radLowDataRate.Text = "Low";
            this.radLowDataRate.CheckedChanged += new System.EventHandler(this.radLowDataRate_CheckedChanged);
            this.grpTxrxCmdCtrl.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radTxrxCmdLow, this.radTxrxCmdHi, this.label2, this.udSpiDataIn, this.btnTxrxCmdPulse});
            this.grpTxrxCmdCtrl.Location = new System.Drawing.Point(6, 88);
            this.grpTxrxCmdCtrl.Name = "grpTxrxCmdCtrl";
            this.grpTxrxCmdCtrl.Size = new System.Drawing.Size(420, 54);
            this.grpTxrxCmdCtrl.Text = "TX/RX Command Line";
            this.radTxrxCmdLow.Location = new System.Drawing.Point(8, 22);
            this.radTxrxCmdLow.Name = "radTxrxCmdLow";
            this.radTxrxCmdLow.Size = new System.Drawing.Size(60, 20);
            this.radTxrxCmdLow.Text = "Low";
            this.radTxrxCmdHi.Location = new System.Drawing.Point(70, 22);
            this.radTxrxCmdHi.Name = "radTxrxCmdHi";
            this.radTxrxCmdHi.Size = new System.Drawing.Size(64, 20);
            this.radTxrxCmdHi.Text = "High";
            this.radTxrxCmdHi.CheckedChanged += new System.EventHandler(this.radTxrxCmdHi_CheckedChanged);
            this.label2.Location = new System.Drawing.Point(142, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.Text = "SPI Data";
            this.udSpiDataIn.Location = new System.Drawing.Point(212, 22);
            this.udSpiDataIn.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udSpiDataIn.Name = "udSpiDataIn";
            this.udSpiDataIn.Size = new System.Drawing.Size(64, 20);
            this.btnTxrxCmdPulse.Location = new System.Drawing.Point(290, 21);
            this.btnTxrxCmdPulse.Name = "btnTxrxCmdPulse";
            this.btnTxrxCmdPulse.Size = new System.Drawing.Size(75, 23);
            this.btnTxrxCmdPulse.Text = "Pulse";
            this.btnTxrxCmdPulse.Click += new System.EventHandler(this.btnTxrxCmdPulse_Click);
            this.grpFreqSetup.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label40, this.txtBaseFreq, this.btnApplyBaseFreq, this.grpSawFiltConfig});
            this.grpFreqSetup.Location = new System.Drawing.Point(6, 148);
            this.grpFreqSetup.Name = "grpFreqSetup";
            this.grpFreqSetup.Size = new System.Drawing.Size(420, 150);
            this.grpFreqSetup.Text = "Frequency Setup";
            this.label40.Location = new System.Drawing.Point(8, 33);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(118, 17);
            this.label40.Text = "Base Freq (MHz)";
            this.txtBaseFreq.Location = new System.Drawing.Point(130, 30);
            this.txtBaseFreq.Name = "txtBaseFreq";
            this.txtBaseFreq.Size = new System.Drawing.Size(100, 20);
            this.txtBaseFreq.TextChanged += new System.EventHandler(this.txtBaseFreq_TextChanged);
            this.btnApplyBaseFreq.Location = new System.Drawing.Point(240, 29);
            this.btnApplyBaseFreq.Name = "btnApplyBaseFreq";
            this.btnApplyBaseFreq.Size = new System.Drawing.Size(75, 23);
            this.btnApplyBaseFreq.Text = "Apply";
            this.btnApplyBaseFreq.Click += new System.EventHandler(this.btnApplyBaseFreq_Click);
            this.grpSawFiltConfig.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radUsSawFilt, this.radEurSawFilt, this.radBypassSawFilt});
            this.grpSawFiltConfig.Location = new System.Drawing.Point(6, 94);
            this.grpSawFiltConfig.Name = "grpSawFiltConfig";
            this.grpSawFiltConfig.Size = new System.Drawing.Size(408, 48);
            this.grpSawFiltConfig.Text = "SAW Filter";
            this.radUsSawFilt.Location = new System.Drawing.Point(10, 20);
            this.radUsSawFilt.Name = "radUsSawFilt";
            this.radUsSawFilt.Size = new System.Drawing.Size(110, 20);
            this.radUsSawFilt.Text = "US";
            this.radUsSawFilt.CheckedChanged += new System.EventHandler(this.radUsSawFilt_CheckedChanged);
            this.radEurSawFilt.Location = new System.Drawing.Point(130, 20);
            this.radEurSawFilt.Name = "radEurSawFilt";
            this.radEurSawFilt.Size = new System.Drawing.Size(110, 20);
            this.radEurSawFilt.Text = "Europe";
            this.radEurSawFilt.CheckedChanged += new System.EventHandler(this.radEurSawFilt_CheckedChanged);
            this.radBypassSawFilt.Location = new System.Drawing.Point(250, 20);
            this.radBypassSawFilt.Name = "radBypassSawFilt";
            this.radBypassSawFilt.Size = new System.Drawing.Size(110, 20);
            this.radBypassSawFilt.Text = "Bypass";
            this.radBypassSawFilt.CheckedChanged += new System.EventHandler(this.radBypassSawFilt_CheckedChanged);
            this.grpMacModes.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radNoMode, this.radTxMode, this.radRxMode, this.radBiDirMode, this.grpTxRxOptions});
            this.grpMacModes.Location = new System.Drawing.Point(436, 6);
            this.grpMacModes.Name = "grpMacModes";
            this.grpMacModes.Size = new System.Drawing.Size(420, 104);
            this.grpMacModes.Text = "MAC Mode";
            this.radNoMode.Location = new System.Drawing.Point(8, 20);
            this.radNoMode.Name = "radNoMode";
            this.radNoMode.Size = new System.Drawing.Size(96, 20);
            this.radNoMode.Text = "None";
            this.radNoMode.CheckedChanged += new System.EventHandler(this.radNoMode_CheckedChanged);
            this.radTxMode.Location = new System.Drawing.Point(108, 20);
            this.radTxMode.Name = "radTxMode";
            this.radTxMode.Size = new System.Drawing.Size(96, 20);
            this.radTxMode.Text = "TX";
            this.radTxMode.CheckedChanged += new System.EventHandler(this.radTxMode_CheckedChanged);
            this.radRxMode.Location = new System.Drawing.Point(208, 20);
            this.radRxMode.Name = "radRxMode";
            this.radRxMode.Size = new System.Drawing.Size(96, 20);
            this.radRxMode.Text = "RX";
            this.radRxMode.CheckedChanged += new System.EventHandler(this.radRxMode_CheckedChanged);
            this.radBiDirMode.Location = new System.Drawing.Point(308, 20);
            this.radBiDirMode.Name = "radBiDirMode";
            this.radBiDirMode.Size = new System.Drawing.Size(106, 20);
            this.radBiDirMode.Text = "Bi-Directional";
            this.radBiDirMode.CheckedChanged += new System.EventHandler(this.radBiDirMode_CheckedChanged);
            this.grpTxRxOptions.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbMacTxFirst, this.chbMacMultiPktEn});
            this.grpTxRxOptions.Location = new System.Drawing.Point(6, 46);
            this.grpTxRxOptions.Name = "grpTxRxOptions";
            this.grpTxRxOptions.Size = new System.Drawing.Size(408, 50);
            this.grpTxRxOptions.Text = "TX/RX Options";
            this.chbMacTxFirst.Location = new System.Drawing.Point(8, 20);
            this.chbMacTxFirst.Name = "chbMacTxFirst";
            this.chbMacTxFirst.Size = new System.Drawing.Size(130, 20);
            this.chbMacTxFirst.Text = "TX First";
            this.chbMacTxFirst.CheckedChanged += new System.EventHandler(this.chbMacTxFirst_CheckedChanged);
            this.chbMacMultiPktEn.Location = new System.Drawing.Point(150, 20);
            this.chbMacMultiPktEn.Name = "chbMacMultiPktEn";
            this.chbMacMultiPktEn.Size = new System.Drawing.Size(150, 20);
            this.chbMacMultiPktEn.Text = "Multi-Packet";
            this.chbMacMultiPktEn.CheckedChanged += new System.EventHandler(this.chbMacMultiPktEn_CheckedChanged);
            this.grpMacTxBitCnt.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbMacTxBitCntEn, this.lblTxBitCnt, this.udMacTxBitCnt, this.chbMacRxBitCntEn, this.lblRxBitCnt,
                this.udMacRxBitCnt});
            this.grpMacTxBitCnt.Location = new System.Drawing.Point(436, 116);
            this.grpMacTxBitCnt.Name = "grpMacTxBitCnt";
            this.grpMacTxBitCnt.Size = new System.Drawing.Size(420, 80);
            this.grpMacTxBitCnt.Text = "Bit Counts";
            this.chbMacTxBitCntEn.Location = new System.Drawing.Point(8, 20);
            this.chbMacTxBitCntEn.Name = "chbMacTxBitCntEn";
            this.chbMacTxBitCntEn.Size = new System.Drawing.Size(140, 20);
            this.chbMacTxBitCntEn.Text = "TX Count En";
            this.chbMacTxBitCntEn.CheckedChanged += new System.EventHandler(this.chbMacTxBitCntEn_CheckedChanged);
            this.lblTxBitCnt.Location = new System.Drawing.Point(160, 23);
            this.lblTxBitCnt.Name = "lblTxBitCnt";
            this.lblTxBitCnt.Size = new System.Drawing.Size(64, 17);
            this.lblTxBitCnt.Text = "TX Bits";
            this.udMacTxBitCnt.Location = new System.Drawing.Point(226, 20);
            this.udMacTxBitCnt.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.udMacTxBitCnt.Name = "udMacTxBitCnt";
            this.udMacTxBitCnt.Size = new System.Drawing.Size(80, 20);
            this.udMacTxBitCnt.ValueChanged += new System.EventHandler(this.udMacTxBitCnt_ValueChanged);
            this.chbMacRxBitCntEn.Location = new System.Drawing.Point(8, 48);
            this.chbMacRxBitCntEn.Name = "chbMacRxBitCntEn";
            this.chbMacRxBitCntEn.Size = new System.Drawing.Size(140, 20);
            this.chbMacRxBitCntEn.Text = "RX Count En";
            this.chbMacRxBitCntEn.CheckedChanged += new System.EventHandler(this.chbMacRxBitCntEn_CheckedChanged);
            this.lblRxBitCnt.Location = new System.Drawing.Point(160, 51);
            this.lblRxBitCnt.Name = "lblRxBitCnt";
            this.lblRxBitCnt.Size = new System.Drawing.Size(64, 17);
            this.lblRxBitCnt.Text = "RX Bits";
            this.udMacRxBitCnt.Location = new System.Drawing.Point(226, 48);
            this.udMacRxBitCnt.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.udMacRxBitCnt.Name = "udMacRxBitCnt";
            this.udMacRxBitCnt.Size = new System.Drawing.Size(80, 20);
            this.udMacRxBitCnt.ValueChanged += new System.EventHandler(this.udMacRxBitCnt_ValueChanged);
            this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label30, this.udMacPreamCnt, this.grpPreamSel});
            this.groupBox6.Location = new System.Drawing.Point(436, 202);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(420, 70);
            this.groupBox6.Text = "Preamble";
            this.label30.Location = new System.Drawing.Point(8, 33);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(50, 17);
            this.label30.Text = "Count";
            this.udMacPreamCnt.Location = new System.Drawing.Point(60, 30);
            this.udMacPreamCnt.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udMacPreamCnt.Name = "udMacPreamCnt";
            this.udMacPreamCnt.Size = new System.Drawing.Size(64, 20);
            this.udMacPreamCnt.ValueChanged += new System.EventHandler(this.udMacPreamCnt_ValueChanged);
            this.grpPreamSel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radPreamMode1, this.radPreamMode2});
            this.grpPreamSel.Location = new System.Drawing.Point(140, 14);
            this.grpPreamSel.Name = "grpPreamSel";
            this.grpPreamSel.Size = new System.Drawing.Size(274, 48);
            this.grpPreamSel.Text = "Preamble Select";
            this.radPreamMode1.Location = new System.Drawing.Point(8, 20);
            this.radPreamMode1.Name = "radPreamMode1";
            this.radPreamMode1.Size = new System.Drawing.Size(110, 20);
            this.radPreamMode1.Text = "Mode 1";
            this.radPreamMode1.CheckedChanged += new System.EventHandler(this.radPreamMode1_CheckedChanged);
            this.radPreamMode2.Location = new System.Drawing.Point(130, 20);
            this.radPreamMode2.Name = "radPreamMode2";
            this.radPreamMode2.Size = new System.Drawing.Size(110, 20);
            this.radPreamMode2.Text = "Mode 2";
            this.grpRxRssiThresh.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radRxPreamDet, this.radRxRssiMode, this.lblMacRssiThresh, this.udMacRxRssiThresh,
                this.btnMacRxRssiThreshRd, this.btnMacRxRssiThreshWr, this.btnSetRssiThresh});
            this.grpRxRssiThresh.Location = new System.Drawing.Point(436, 278);
            this.grpRxRssiThresh.Name = "grpRxRssiThresh";
            this.grpRxRssiThresh.Size = new System.Drawing.Size(420, 80);
            this.grpRxRssiThresh.Text = "RX Start Detection";
            this.radRxPreamDet.Location = new System.Drawing.Point(8, 20);
            this.radRxPreamDet.Name = "radRxPreamDet";
            this.radRxPreamDet.Size = new System.Drawing.Size(160, 20);
            this.radRxPreamDet.Text = "Preamble Detect";
            this.radRxPreamDet.CheckedChanged += new System.EventHandler(this.radRxPreamDet_CheckedChanged);
            this.radRxRssiMode.Checked = true;
            this.radRxRssiMode.Location = new System.Drawing.Point(180, 20);
            this.radRxRssiMode.Name = "radRxRssiMode";
            this.radRxRssiMode.Size = new System.Drawing.Size(160, 20);
            this.radRxRssiMode.Text = "RSSI Threshold";
            this.radRxRssiMode.CheckedChanged += new System.EventHandler(this.radRxRssiMode_CheckedChanged);
            this.lblMacRssiThresh.Location = new System.Drawing.Point(8, 51);
            this.lblMacRssiThresh.Name = "lblMacRssiThresh";
            this.lblMacRssiThresh.Size = new System.Drawing.Size(76, 17);
            this.lblMacRssiThresh.Text = "Threshold";
            this.udMacRxRssiThresh.Location = new System.Drawing.Point(86, 48);
            this.udMacRxRssiThresh.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udMacRxRssiThresh.Name = "udMacRxRssiThresh";
            this.udMacRxRssiThresh.Size = new System.Drawing.Size(60, 20);
            this.udMacRxRssiThresh.ValueChanged += new System.EventHandler(this.udMacRxRssiThresh_ValueChanged);
            this.btnMacRxRssiThreshRd.Location = new System.Drawing.Point(154, 47);
            this.btnMacRxRssiThreshRd.Name = "btnMacRxRssiThreshRd";
            this.btnMacRxRssiThreshRd.Size = new System.Drawing.Size(40, 23);
            this.btnMacRxRssiThreshRd.Text = "Rd";
            this.btnMacRxRssiThreshRd.Click += new System.EventHandler(this.btnMacRxRssiThreshRd_Click);
            this.btnMacRxRssiThreshWr.Location = new System.Drawing.Point(198, 47);
            this.btnMacRxRssiThreshWr.Name = "btnMacRxRssiThreshWr";
            this.btnMacRxRssiThreshWr.Size = new System.Drawing.Size(40, 23);
            this.btnMacRxRssiThreshWr.Text = "Wr";
            this.btnMacRxRssiThreshWr.Click += new System.EventHandler(this.btnMacRxRssiThreshWr_Click);
            this.btnSetRssiThresh.Location = new System.Drawing.Point(250, 47);
            this.btnSetRssiThresh.Name = "btnSetRssiThresh";
            this.btnSetRssiThresh.Size = new System.Drawing.Size(90, 23);
            this.btnSetRssiThresh.Text = "Auto Set";
            this.btnSetRssiThresh.Click += new System.EventHandler(this.btnSetRssiThresh_Click);
            this.grpMacLnaGain.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label8, this.trbMacLnaGain, this.label3, this.txtMacLnaGain});
            this.grpMacLnaGain.Location = new System.Drawing.Point(436, 364);
            this.grpMacLnaGain.Name = "grpMacLnaGain";
            this.grpMacLnaGain.Size = new System.Drawing.Size(420, 72);
            this.grpMacLnaGain.Text = "LNA Gain";
            this.label8.Location = new System.Drawing.Point(8, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 17);
            this.label8.Text = "Min";
            this.trbMacLnaGain.Location = new System.Drawing.Point(46, 18);
            this.trbMacLnaGain.Maximum = 4;
            this.trbMacLnaGain.Name = "trbMacLnaGain";
            this.trbMacLnaGain.Size = new System.Drawing.Size(200, 45);
            this.trbMacLnaGain.Scroll += new System.EventHandler(this.trbMacLnaGain_Scroll);
            this.label3.Location = new System.Drawing.Point(250, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 17);
            this.label3.Text = "Max";
            this.txtMacLnaGain.Location = new System.Drawing.Point(300, 24);
            this.txtMacLnaGain.Name = "txtMacLnaGain";
            this.txtMacLnaGain.ReadOnly = true;
            this.txtMacLnaGain.Size = new System.Drawing.Size(90, 20);
            this.txtMacLnaGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.udMacPaPwr, this.chbMacDacScaleDwn});
            this.groupBox1.Location = new System.Drawing.Point(436, 442);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 52);
            this.groupBox1.Text = "PA Power";
            this.udMacPaPwr.Location = new System.Drawing.Point(8, 22);
            this.udMacPaPwr.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udMacPaPwr.Name = "udMacPaPwr";
            this.udMacPaPwr.Size = new System.Drawing.Size(64, 20);
            this.udMacPaPwr.ValueChanged += new System.EventHandler(this.udMacPaPwr_ValueChanged);
            this.chbMacDacScaleDwn.Location = new System.Drawing.Point(90, 22);
            this.chbMacDacScaleDwn.Name = "chbMacDacScaleDwn";
            this.chbMacDacScaleDwn.Size = new System.Drawing.Size(180, 20);
            this.chbMacDacScaleDwn.Text = "DAC Scale Down";
            this.chbMacDacScaleDwn.CheckedChanged += new System.EventHandler(this.chbMacDacScaleDwn_CheckedChanged);
            this.grpMacMiscOptions.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbMacWhiteEn});
            this.grpMacMiscOptions.Location = new System.Drawing.Point(436, 500);
            this.grpMacMiscOptions.Name = "grpMacMiscOptions";
            this.grpMacMiscOptions.Size = new System.Drawing.Size(420, 52);
            this.grpMacMiscOptions.Text = "Misc Options";
            this.chbMacWhiteEn.Location = new System.Drawing.Point(8, 22);
            this.chbMacWhiteEn.Name = "chbMacWhiteEn";
            this.chbMacWhiteEn.Size = new System.Drawing.Size(180, 20);
            this.chbMacWhiteEn.Text = "Data Whitening";
            this.chbMacWhiteEn.CheckedChanged += new System.EventHandler(this.chbMacWhiteEn_CheckedChanged);
            this.tabCCACal.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpCCA, this.grpTuneTrim, this.grpDcRestore, this.grpManTrims});
            this.tabCCACal.Name = "tabCCACal";
            this.tabCCACal.Text = "CCA / Calibration";
            this.tabCCACal.Enter += new System.EventHandler(this.tabCCACal_Enter);
            this.grpCCA.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label33, this.label28, this.label16, this.label34, this.txtAveCCACh0, this.txtPkCCACh0,
                this.btnCCACh0Rd, this.label35, this.txtAveCCACh1, this.txtPkCCACh1, this.btnCCACh1Rd, this.label36,
                this.txtAveCCACh2, this.txtPkCCACh2, this.btnCCACh2Rd, this.label37, this.txtAveCCACh3,
                this.txtPkCCACh3, this.btnCCACh3Rd, this.label38, this.txtAveCCACh4, this.txtPkCCACh4, this.btnCCACh4Rd,
                this.label15, this.txtAveCCACh5, this.txtPkCCACh5, this.btnCCACh5Rd, this.label24, this.txtAveCCACh6,
                this.txtPkCCACh6, this.btnCCACh6Rd, this.label23, this.txtAveCCACh7, this.txtPkCCACh7, this.btnCCACh7Rd,
                this.btnPerformCca, this.chbCCAContinuous});
            this.grpCCA.Location = new System.Drawing.Point(6, 6);
            this.grpCCA.Name = "grpCCA";
            this.grpCCA.Size = new System.Drawing.Size(258, 290);
            this.grpCCA.Text = "Clear Channel Assessment";
            this.label33.Location = new System.Drawing.Point(8, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(56, 17);
            this.label33.Text = "Channel";
            this.label28.Location = new System.Drawing.Point(68, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 17);
            this.label28.Text = "Average";
            this.label16.Location = new System.Drawing.Point(133, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 17);
            this.label16.Text = "Peak";
            this.label34.Location = new System.Drawing.Point(8, 43);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 17);
            this.label34.Text = "Ch 0";
            this.txtAveCCACh0.Location = new System.Drawing.Point(68, 40);
            this.txtAveCCACh0.Name = "txtAveCCACh0";
            this.txtAveCCACh0.ReadOnly = true;
            this.txtAveCCACh0.Size = new System.Drawing.Size(60, 20);
            this.txtAveCCACh0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.txtPkCCACh0.Location = new System.Drawing.Point(133, 40);
            this.txtPkCCACh0.Name = "txtPkCCACh0";
            this.txtPkCCACh0.ReadOnly = true;
            this.txtPkCCACh0.Size = new System.Drawing.Size(60, 20);
            this.txtPkCCACh0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnCCACh0Rd.Location = new System.Drawing.Point(198, 39);
            this.btnCCACh0Rd.Name = "btnCCACh0Rd";
            this.btnCCACh0Rd.Size = new System.Drawing.Size(44, 23);
            this.btnCCACh0Rd.Text = "Rd";
            this.btnCCACh0Rd.Click += new System.EventHandler(this.btnCCACh0Rd_Click);
            this.label35.Location = new System.Drawing.Point(8, 69);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(56, 17);
            this.label35.Text = "Ch 1";
            this.txtAveCCACh1.Location = new System.Drawing.Point(68, 66);
            this.txtAveCCACh1.Name = "txtAveCCACh1";
            this.txtAveCCACh1.ReadOnly = true;
            this.txtAveCCACh1.Size = new System.Drawing.Size(60, 20);
            this.txtAveCCACh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.txtPkCCACh1.Location = new System.Drawing.Point(133, 66);
            this.txtPkCCACh1.Name = "txtPkCCACh1";
            this.txtPkCCACh1.ReadOnly = true;
            this.txtPkCCACh1.Size = new System.Drawing.Size(60, 20);
            this.txtPkCCACh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnCCACh1Rd.Location = new System.Drawing.Point(198, 65);
            this.btnCCACh1Rd.Name = "btnCCACh1Rd";
            this.btnCCACh1Rd.Size = new System.Drawing.Size(44, 23);
            this.btnCCACh1Rd.Text = "Rd";
            this.btnCCACh1Rd.Click += new System.EventHandler(this.btnCCACh1Rd_Click);
            this.label36.Location = new System.Drawing.Point(8, 95);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(56, 17);
            this.label36.Text = "Ch 2";
            this.txtAveCCACh2.Location = new System.Drawing.Point(68, 92);
            this.txtAveCCACh2.Name = "txtAveCCACh2";
            this.txtAveCCACh2.ReadOnly = true;
            this.txtAveCCACh2.Size = new System.Drawing.Size(60, 20);
            this.txtAveCCACh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.txtPkCCACh2.Location = new System.Drawing.Point(133, 92);
            this.txtPkCCACh2.Name = "txtPkCCACh2";
            this.txtPkCCACh2.ReadOnly = true;
            this.txtPkCCACh2.Size = new System.Drawing.Size(60, 20);
            this.txtPkCCACh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnCCACh2Rd.Location = new System.Drawing.Point(198, 91);
            this.btnCCACh2Rd.Name = "btnCCACh2Rd";
            this.btnCCACh2Rd.Size = new System.Drawing.Size(44, 23);
            this.btnCCACh2Rd.Text = "Rd";
            this.btnCCACh2Rd.Click += new System.EventHandler(this.btnCCACh2Rd_Click);
            this.label37.Location = new System.Drawing.Point(8, 121);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 17);
            this.label37.Text = "Ch 3";
            this.txtAveCCACh3.Location = new System.Drawing.Point(68, 118);
            this.txtAveCCACh3.Name = "txtAveCCACh3";
            this.txtAveCCACh3.ReadOnly = true;
            this.txtAveCCACh3.Size = new System.Drawing.Size(60, 20);
            this.txtAveCCACh3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.txtPkCCACh3.Location = new System.Drawing.Point(133, 118);
            this.txtPkCCACh3.Name = "txtPkCCACh3";
            this.txtPkCCACh3.ReadOnly = true;
            this.txtPkCCACh3.Size = new System.Drawing.Size(60, 20);
            this.txtPkCCACh3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnCCACh3Rd.Location = new System.Drawing.Point(198, 117);
            this.btnCCACh3Rd.Name = "btnCCACh3Rd";
            this.btnCCACh3Rd.Size = new System.Drawing.Size(44, 23);
            this.btnCCACh3Rd.Text = "Rd";
            this.btnCCACh3Rd.Click += new System.EventHandler(this.btnCCACh3Rd_Click);
            this.label38.Location = new System.Drawing.Point(8, 147);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 17);
            this.label38.Text = "Ch 4";
            this.txtAveCCACh4.Location = new System.Drawing.Point(68, 144);
            this.txtAveCCACh4.Name = "txtAveCCACh4";
            this.txtAveCCACh4.ReadOnly = true;
            this.txtAveCCACh4.Size = new System.Drawing.Size(60, 20);
            this.txtAveCCACh4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.txtPkCCACh4.Location = new System.Drawing.Point(133, 144);
            this.txtPkCCACh4.Name = "txtPkCCACh4";
            this.txtPkCCACh4.ReadOnly = true;
            this.txtPkCCACh4.Size = new System.Drawing.Size(60, 20);
            this.txtPkCCACh4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnCCACh4Rd.Location = new System.Drawing.Point(198, 143);
            this.btnCCACh4Rd.Name = "btnCCACh4Rd";
            this.btnCCACh4Rd.Size = new System.Drawing.Size(44, 23);
            this.btnCCACh4Rd.Text = "Rd";
            this.btnCCACh4Rd.Click += new System.EventHandler(this.btnCCACh4Rd_Click);
            this.label15.Location = new System.Drawing.Point(8, 173);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.Text = "Ch 5";
            this.txtAveCCACh5.Location = new System.Drawing.Point(68, 170);
            this.txtAveCCACh5.Name = "txtAveCCACh5";
            this.txtAveCCACh5.ReadOnly = true;
            this.txtAveCCACh5.Size = new System.Drawing.Size(60, 20);
            this.txtAveCCACh5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.txtPkCCACh5.Location = new System.Drawing.Point(133, 170);
            this.txtPkCCACh5.Name = "txtPkCCACh5";
            this.txtPkCCACh5.ReadOnly = true;
            this.txtPkCCACh5.Size = new System.Drawing.Size(60, 20);
            this.txtPkCCACh5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnCCACh5Rd.Location = new System.Drawing.Point(198, 169);
            this.btnCCACh5Rd.Name = "btnCCACh5Rd";
            this.btnCCACh5Rd.Size = new System.Drawing.Size(44, 23);
            this.btnCCACh5Rd.Text = "Rd";
            this.btnCCACh5Rd.Click += new System.EventHandler(this.btnCCACh5Rd_Click);
            this.label24.Location = new System.Drawing.Point(8, 199);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 17);
            this.label24.Text = "Ch 6";
            this.txtAveCCACh6.Location = new System.Drawing.Point(68, 196);
            this.txtAveCCACh6.Name = "txtAveCCACh6";
            this.txtAveCCACh6.ReadOnly = true;
            this.txtAveCCACh6.Size = new System.Drawing.Size(60, 20);
            this.txtAveCCACh6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.txtPkCCACh6.Location = new System.Drawing.Point(133, 196);
            this.txtPkCCACh6.Name = "txtPkCCACh6";
            this.txtPkCCACh6.ReadOnly = true;
            this.txtPkCCACh6.Size = new System.Drawing.Size(60, 20);
            this.txtPkCCACh6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnCCACh6Rd.Location = new System.Drawing.Point(198, 195);
            this.btnCCACh6Rd.Name = "btnCCACh6Rd";
            this.btnCCACh6Rd.Size = new System.Drawing.Size(44, 23);
            this.btnCCACh6Rd.Text = "Rd";
            this.btnCCACh6Rd.Click += new System.EventHandler(this.btnCCACh6Rd_Click);
            this.label23.Location = new System.Drawing.Point(8, 225);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 17);
            this.label23.Text = "Ch 7";
            this.txtAveCCACh7.Location = new System.Drawing.Point(68, 222);
            this.txtAveCCACh7.Name = "txtAveCCACh7";
            this.txtAveCCACh7.ReadOnly = true;
            this.txtAveCCACh7.Size = new System.Drawing.Size(60, 20);
            this.txtAveCCACh7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.txtPkCCACh7.Location = new System.Drawing.Point(133, 222);
            this.txtPkCCACh7.Name = "txtPkCCACh7";
            this.txtPkCCACh7.ReadOnly = true;
            this.txtPkCCACh7.Size = new System.Drawing.Size(60, 20);
            this.txtPkCCACh7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnCCACh7Rd.Location = new System.Drawing.Point(198, 221);
            this.btnCCACh7Rd.Name = "btnCCACh7Rd";
            this.btnCCACh7Rd.Size = new System.Drawing.Size(44, 23);
            this.btnCCACh7Rd.Text = "Rd";
            this.btnCCACh7Rd.Click += new System.EventHandler(this.btnCCACh7Rd_Click);
            this.btnPerformCca.Location = new System.Drawing.Point(8, 255);
            this.btnPerformCca.Name = "btnPerformCca";
            this.btnPerformCca.Size = new System.Drawing.Size(110, 23);
            this.btnPerformCca.Text = "Perform CCA";
            this.btnPerformCca.Click += new System.EventHandler(this.btnPerformCca_Click);
            this.chbCCAContinuous.Location = new System.Drawing.Point(130, 256);
            this.chbCCAContinuous.Name = "chbCCAContinuous";
            this.chbCCAContinuous.Size = new System.Drawing.Size(120, 20);
            this.chbCCAContinuous.Text = "Continuous";
            this.grpTuneTrim.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label17, this.udAntTrim, this.btnAntTrimRd, this.btnAntTrimWr, this.btnAntTrim, this.label18,
                this.udLnaLoadTune, this.btnLnaLoadTuneRd, this.btnLnaLoadTuneWr, this.btnLnaTrim, this.label19,
                this.udPdTrim, this.btnPdTrimRd, this.btnPdTrimWr, this.label20, this.udVcoAmpTrim,
                this.btnVcoAmpTrimRd, this.btnVcoAmpTrimWr, this.label21, this.udVftPaoff, this.btnVftPaoffRd,
                this.btnVftPaoffWr, this.btnCalVft, this.label25, this.udVftPaon, this.btnVftPaonRd, this.btnVftPaonWr,
                this.label26, this.udVftRx, this.btnVftRxRd, this.btnVftRxWr, this.btnCalAll, this.btnCalRead});
            this.grpTuneTrim.Location = new System.Drawing.Point(270, 6);
            this.grpTuneTrim.Name = "grpTuneTrim";
            this.grpTuneTrim.Size = new System.Drawing.Size(356, 252);
            this.grpTuneTrim.Text = "Trims / Calibration";
            this.label17.Location = new System.Drawing.Point(8, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 17);
            this.label17.Text = "Antenna Trim";
            this.udAntTrim.Location = new System.Drawing.Point(110, 22);
            this.udAntTrim.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udAntTrim.Name = "udAntTrim";
            this.udAntTrim.Size = new System.Drawing.Size(70, 20);
            this.udAntTrim.ValueChanged += new System.EventHandler(this.udAntTrim_ValueChanged);
            this.btnAntTrimRd.Location = new System.Drawing.Point(186, 21);
            this.btnAntTrimRd.Name = "btnAntTrimRd";
            this.btnAntTrimRd.Size = new System.Drawing.Size(40, 23);
            this.btnAntTrimRd.Text = "Rd";
            this.btnAntTrimRd.Click += new System.EventHandler(this.btnAntTrimRd_Click);
            this.btnAntTrimWr.Location = new System.Drawing.Point(230, 21);
            this.btnAntTrimWr.Name = "btnAntTrimWr";
            this.btnAntTrimWr.Size = new System.Drawing.Size(40, 23);
            this.btnAntTrimWr.Text = "Wr";
            this.btnAntTrimWr.Click += new System.EventHandler(this.btnAntTrimWr_Click);
            this.btnAntTrim.Location = new System.Drawing.Point(276, 21);
            this.btnAntTrim.Name = "btnAntTrim";
            this.btnAntTrim.Size = new System.Drawing.Size(72, 23);
            this.btnAntTrim.Text = "Cal Ant";
            this.btnAntTrim.Click += new System.EventHandler(this.btnAntTrim_Click);
            this.label18.Location = new System.Drawing.Point(8, 52);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 17);
            this.label18.Text = "LNA Load Tune";
            this.udLnaLoadTune.Location = new System.Drawing.Point(110, 49);
            this.udLnaLoadTune.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udLnaLoadTune.Name = "udLnaLoadTune";
            this.udLnaLoadTune.Size = new System.Drawing.Size(70, 20);
            this.udLnaLoadTune.ValueChanged += new System.EventHandler(this.udLnaLoadTune_ValueChanged);
            this.btnLnaLoadTuneRd.Location = new System.Drawing.Point(186, 48);
            this.btnLnaLoadTuneRd.Name = "btnLnaLoadTuneRd";
            this.btnLnaLoadTuneRd.Size = new System.Drawing.Size(40, 23);
            this.btnLnaLoadTuneRd.Text = "Rd";
            this.btnLnaLoadTuneRd.Click += new System.EventHandler(this.btnLnaLoadTuneRd_Click);
            this.btnLnaLoadTuneWr.Location = new System.Drawing.Point(230, 48);
            this.btnLnaLoadTuneWr.Name = "btnLnaLoadTuneWr";
            this.btnLnaLoadTuneWr.Size = new System.Drawing.Size(40, 23);
            this.btnLnaLoadTuneWr.Text = "Wr";
            this.btnLnaLoadTuneWr.Click += new System.EventHandler(this.btnLnaLoadTuneWr_Click);
            this.btnLnaTrim.Location = new System.Drawing.Point(276, 48);
            this.btnLnaTrim.Name = "btnLnaTrim";
            this.btnLnaTrim.Size = new System.Drawing.Size(72, 23);
            this.btnLnaTrim.Text = "Cal LNA";
            this.btnLnaTrim.Click += new System.EventHandler(this.btnLnaTrim_Click);
            this.label19.Location = new System.Drawing.Point(8, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 17);
            this.label19.Text = "PD Trim";
            this.udPdTrim.Location = new System.Drawing.Point(110, 76);
            this.udPdTrim.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udPdTrim.Name = "udPdTrim";
            this.udPdTrim.Size = new System.Drawing.Size(70, 20);
            this.udPdTrim.ValueChanged += new System.EventHandler(this.udPdTrim_ValueChanged);
            this.btnPdTrimRd.Location = new System.Drawing.Point(186, 75);
            this.btnPdTrimRd.Name = "btnPdTrimRd";
            this.btnPdTrimRd.Size = new System.Drawing.Size(40, 23);
            this.btnPdTrimRd.Text = "Rd";
            this.btnPdTrimRd.Click += new System.EventHandler(this.btnPdTrimRd_Click);
            this.btnPdTrimWr.Location = new System.Drawing.Point(230, 75);
            this.btnPdTrimWr.Name = "btnPdTrimWr";
            this.btnPdTrimWr.Size = new System.Drawing.Size(40, 23);
            this.btnPdTrimWr.Text = "Wr";
            this.btnPdTrimWr.Click += new System.EventHandler(this.btnPdTrimWr_Click);
            this.label20.Location = new System.Drawing.Point(8, 106);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 17);
            this.label20.Text = "VCO Amp Trim";
            this.udVcoAmpTrim.Location = new System.Drawing.Point(110, 103);
            this.udVcoAmpTrim.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udVcoAmpTrim.Name = "udVcoAmpTrim";
            this.udVcoAmpTrim.Size = new System.Drawing.Size(70, 20);
            this.udVcoAmpTrim.ValueChanged += new System.EventHandler(this.udVcoAmpTrim_ValueChanged);
            this.btnVcoAmpTrimRd.Location = new System.Drawing.Point(186, 102);
            this.btnVcoAmpTrimRd.Name = "btnVcoAmpTrimRd";
            this.btnVcoAmpTrimRd.Size = new System.Drawing.Size(40, 23);
            this.btnVcoAmpTrimRd.Text = "Rd";
            this.btnVcoAmpTrimRd.Click += new System.EventHandler(this.btnVcoAmpTrimRd_Click);
            this.btnVcoAmpTrimWr.Location = new System.Drawing.Point(230, 102);
            this.btnVcoAmpTrimWr.Name = "btnVcoAmpTrimWr";
            this.btnVcoAmpTrimWr.Size = new System.Drawing.Size(40, 23);
            this.btnVcoAmpTrimWr.Text = "Wr";
            this.btnVcoAmpTrimWr.Click += new System.EventHandler(this.btnVcoAmpTrimWr_Click);
            this.label21.Location = new System.Drawing.Point(8, 133);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 17);
            this.label21.Text = "VFT PA Off";
            this.udVftPaoff.Location = new System.Drawing.Point(110, 130);
            this.udVftPaoff.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.udVftPaoff.Name = "udVftPaoff";
            this.udVftPaoff.Size = new System.Drawing.Size(70, 20);
            this.udVftPaoff.ValueChanged += new System.EventHandler(this.udVftPaoff_ValueChanged);
            this.btnVftPaoffRd.Location = new System.Drawing.Point(186, 129);
            this.btnVftPaoffRd.Name = "btnVftPaoffRd";
            this.btnVftPaoffRd.Size = new System.Drawing.Size(40, 23);
            this.btnVftPaoffRd.Text = "Rd";
            this.btnVftPaoffRd.Click += new System.EventHandler(this.btnVftPaoffRd_Click);
            this.btnVftPaoffWr.Location = new System.Drawing.Point(230, 129);
            this.btnVftPaoffWr.Name = "btnVftPaoffWr";
            this.btnVftPaoffWr.Size = new System.Drawing.Size(40, 23);
            this.btnVftPaoffWr.Text = "Wr";
            this.btnVftPaoffWr.Click += new System.EventHandler(this.btnVftPaoffWr_Click);
            this.btnCalVft.Location = new System.Drawing.Point(276, 129);
            this.btnCalVft.Name = "btnCalVft";
            this.btnCalVft.Size = new System.Drawing.Size(72, 23);
            this.btnCalVft.Text = "Cal VFT";
            this.btnCalVft.Click += new System.EventHandler(this.btnCalVft_Click);
            this.label25.Location = new System.Drawing.Point(8, 160);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 17);
            this.label25.Text = "VFT PA On";
            this.udVftPaon.Location = new System.Drawing.Point(110, 157);
            this.udVftPaon.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.udVftPaon.Name = "udVftPaon";
            this.udVftPaon.Size = new System.Drawing.Size(70, 20);
            this.udVftPaon.ValueChanged += new System.EventHandler(this.udVftPaon_ValueChanged);
            this.btnVftPaonRd.Location = new System.Drawing.Point(186, 156);
            this.btnVftPaonRd.Name = "btnVftPaonRd";
            this.btnVftPaonRd.Size = new System.Drawing.Size(40, 23);
            this.btnVftPaonRd.Text = "Rd";
            this.btnVftPaonRd.Click += new System.EventHandler(this.btnVftPaonRd_Click);
            this.btnVftPaonWr.Location = new System.Drawing.Point(230, 156);
            this.btnVftPaonWr.Name = "btnVftPaonWr";
            this.btnVftPaonWr.Size = new System.Drawing.Size(40, 23);
            this.btnVftPaonWr.Text = "Wr";
            this.btnVftPaonWr.Click += new System.EventHandler(this.btnVftPaonWr_Click);
            this.label26.Location = new System.Drawing.Point(8, 187);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 17);
            this.label26.Text = "VFT RX";
            this.udVftRx.Location = new System.Drawing.Point(110, 184);
            this.udVftRx.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.udVftRx.Name = "udVftRx";
            this.udVftRx.Size = new System.Drawing.Size(70, 20);
            this.udVftRx.ValueChanged += new System.EventHandler(this.udVftRx_ValueChanged);
            this.btnVftRxRd.Location = new System.Drawing.Point(186, 183);
            this.btnVftRxRd.Name = "btnVftRxRd";
            this.btnVftRxRd.Size = new System.Drawing.Size(40, 23);
            this.btnVftRxRd.Text = "Rd";
            this.btnVftRxRd.Click += new System.EventHandler(this.btnVftRxRd_Click);
            this.btnVftRxWr.Location = new System.Drawing.Point(230, 183);
            this.btnVftRxWr.Name = "btnVftRxWr";
            this.btnVftRxWr.Size = new System.Drawing.Size(40, 23);
            this.btnVftRxWr.Text = "Wr";
            this.btnVftRxWr.Click += new System.EventHandler(this.btnVftRxWr_Click);
            this.btnCalAll.Location = new System.Drawing.Point(8, 219);
            this.btnCalAll.Name = "btnCalAll";
            this.btnCalAll.Size = new System.Drawing.Size(110, 23);
            this.btnCalAll.Text = "Calibrate All";
            this.btnCalAll.Click += new System.EventHandler(this.btnCalAll_Click);
            this.btnCalRead.Location = new System.Drawing.Point(124, 219);
            this.btnCalRead.Name = "btnCalRead";
            this.btnCalRead.Size = new System.Drawing.Size(110, 23);
            this.btnCalRead.Text = "Read All";
            this.btnCalRead.Click += new System.EventHandler(this.btnCalRead_Click);
            this.grpDcRestore.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtDpCorrectDc, this.btnDpCorrectDcRd});
            this.grpDcRestore.Location = new System.Drawing.Point(632, 6);
            this.grpDcRestore.Name = "grpDcRestore";
            this.grpDcRestore.Size = new System.Drawing.Size(226, 52);
            this.grpDcRestore.Text = "DP Correct DC (Reg 43)";
            this.txtDpCorrectDc.Location = new System.Drawing.Point(8, 22);
            this.txtDpCorrectDc.Name = "txtDpCorrectDc";
            this.txtDpCorrectDc.ReadOnly = true;
            this.txtDpCorrectDc.Size = new System.Drawing.Size(80, 20);
            this.txtDpCorrectDc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnDpCorrectDcRd.Location = new System.Drawing.Point(96, 21);
            this.btnDpCorrectDcRd.Name = "btnDpCorrectDcRd";
            this.btnDpCorrectDcRd.Size = new System.Drawing.Size(40, 23);
            this.btnDpCorrectDcRd.Text = "Rd";
            this.btnDpCorrectDcRd.Click += new System.EventHandler(this.btnDpCorrectDcRd_Click);
            this.grpManTrims.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpXoTrim, this.grpGausTrim, this.grpLnaTrim2, this.grpContTrimEn});
            this.grpManTrims.Location = new System.Drawing.Point(6, 302);
            this.grpManTrims.Name = "grpManTrims";
            this.grpManTrims.Size = new System.Drawing.Size(852, 112);
            this.grpManTrims.Text = "Manual Trims";
            this.grpXoTrim.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.udXoTrim, this.btnXoTrimRd, this.btnXoTrimWr});
            this.grpXoTrim.Location = new System.Drawing.Point(6, 18);
            this.grpXoTrim.Name = "grpXoTrim";
            this.grpXoTrim.Size = new System.Drawing.Size(150, 86);
            this.grpXoTrim.Text = "XO Trim";
            this.udXoTrim.Location = new System.Drawing.Point(8, 22);
            this.udXoTrim.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udXoTrim.Name = "udXoTrim";
            this.udXoTrim.Size = new System.Drawing.Size(64, 20);
            this.udXoTrim.ValueChanged += new System.EventHandler(this.udXoTrim_ValueChanged);
            this.btnXoTrimRd.Location = new System.Drawing.Point(8, 51);
            this.btnXoTrimRd.Name = "btnXoTrimRd";
            this.btnXoTrimRd.Size = new System.Drawing.Size(40, 23);
            this.btnXoTrimRd.Text = "Rd";
            this.btnXoTrimRd.Click += new System.EventHandler(this.btnXoTrimRd_Click);
            this.btnXoTrimWr.Location = new System.Drawing.Point(52, 51);
            this.btnXoTrimWr.Name = "btnXoTrimWr";
            this.btnXoTrimWr.Size = new System.Drawing.Size(40, 23);
            this.btnXoTrimWr.Text = "Wr";
            this.btnXoTrimWr.Click += new System.EventHandler(this.btnXoTrimWr_Click);
            this.grpGausTrim.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label12, this.udGausTrim, this.btnGausTrimRd, this.btnGausTrimWr, this.label45, this.udModDacTrim,
                this.btnModDacTrimRd, this.btnModDacTrimWr});
            this.grpGausTrim.Location = new System.Drawing.Point(162, 18);
            this.grpGausTrim.Name = "grpGausTrim";
            this.grpGausTrim.Size = new System.Drawing.Size(240, 86);
            this.grpGausTrim.Text = "Gauss / Mod DAC Trim";
            this.label12.Location = new System.Drawing.Point(8, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 17);
            this.label12.Text = "Gauss";
            this.udGausTrim.Location = new System.Drawing.Point(74, 22);
            this.udGausTrim.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udGausTrim.Name = "udGausTrim";
            this.udGausTrim.Size = new System.Drawing.Size(64, 20);
            this.udGausTrim.ValueChanged += new System.EventHandler(this.udGausTrim_ValueChanged);
            this.btnGausTrimRd.Location = new System.Drawing.Point(146, 21);
            this.btnGausTrimRd.Name = "btnGausTrimRd";
            this.btnGausTrimRd.Size = new System.Drawing.Size(40, 23);
            this.btnGausTrimRd.Text = "Rd";
            this.btnGausTrimRd.Click += new System.EventHandler(this.btnGausTrimRd_Click);
            this.btnGausTrimWr.Location = new System.Drawing.Point(190, 21);
            this.btnGausTrimWr.Name = "btnGausTrimWr";
            this.btnGausTrimWr.Size = new System.Drawing.Size(40, 23);
            this.btnGausTrimWr.Text = "Wr";
            this.btnGausTrimWr.Click += new System.EventHandler(this.btnGausTrimWr_Click);
            this.label45.Location = new System.Drawing.Point(8, 55);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(64, 17);
            this.label45.Text = "Mod DAC";
            this.udModDacTrim.Location = new System.Drawing.Point(74, 52);
            this.udModDacTrim.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udModDacTrim.Name = "udModDacTrim";
            this.udModDacTrim.Size = new System.Drawing.Size(64, 20);
            this.udModDacTrim.ValueChanged += new System.EventHandler(this.udModDacTrim_ValueChanged);
            this.btnModDacTrimRd.Location = new System.Drawing.Point(146, 51);
            this.btnModDacTrimRd.Name = "btnModDacTrimRd";
            this.btnModDacTrimRd.Size = new System.Drawing.Size(40, 23);
            this.btnModDacTrimRd.Text = "Rd";
            this.btnModDacTrimRd.Click += new System.EventHandler(this.btnModDacTrimRd_Click);
            this.btnModDacTrimWr.Location = new System.Drawing.Point(190, 51);
            this.btnModDacTrimWr.Name = "btnModDacTrimWr";
            this.btnModDacTrimWr.Size = new System.Drawing.Size(40, 23);
            this.btnModDacTrimWr.Text = "Wr";
            this.btnModDacTrimWr.Click += new System.EventHandler(this.btnModDacTrimWr_Click);
            this.grpLnaTrim2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label11, this.udLnaBiasTrim, this.label42, this.udMixBiasTrim, this.btnLnaTrim2Rd,
                this.btnLnaTrim2Wr});
            this.grpLnaTrim2.Location = new System.Drawing.Point(408, 18);
            this.grpLnaTrim2.Name = "grpLnaTrim2";
            this.grpLnaTrim2.Size = new System.Drawing.Size(240, 86);
            this.grpLnaTrim2.Text = "LNA Trim 2 (Reg 41)";
            this.label11.Location = new System.Drawing.Point(8, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 17);
            this.label11.Text = "LNA Bias";
            this.udLnaBiasTrim.Location = new System.Drawing.Point(90, 22);
            this.udLnaBiasTrim.Name = "udLnaBiasTrim";
            this.udLnaBiasTrim.Size = new System.Drawing.Size(56, 20);
            this.udLnaBiasTrim.ValueChanged += new System.EventHandler(this.udLnaBiasTrim_ValueChanged);
            this.label42.Location = new System.Drawing.Point(8, 55);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(80, 17);
            this.label42.Text = "Mixer Bias";
            this.udMixBiasTrim.Location = new System.Drawing.Point(90, 52);
            this.udMixBiasTrim.Name = "udMixBiasTrim";
            this.udMixBiasTrim.Size = new System.Drawing.Size(56, 20);
            this.udMixBiasTrim.ValueChanged += new System.EventHandler(this.udMixBiasTrim_ValueChanged);
            this.btnLnaTrim2Rd.Location = new System.Drawing.Point(154, 21);
            this.btnLnaTrim2Rd.Name = "btnLnaTrim2Rd";
            this.btnLnaTrim2Rd.Size = new System.Drawing.Size(40, 23);
            this.btnLnaTrim2Rd.Text = "Rd";
            this.btnLnaTrim2Rd.Click += new System.EventHandler(this.btnLnaTrim2Rd_Click);
            this.btnLnaTrim2Wr.Location = new System.Drawing.Point(154, 51);
            this.btnLnaTrim2Wr.Name = "btnLnaTrim2Wr";
            this.btnLnaTrim2Wr.Size = new System.Drawing.Size(40, 23);
            this.btnLnaTrim2Wr.Text = "Wr";
            this.btnLnaTrim2Wr.Click += new System.EventHandler(this.btnLnaTrim2Wr_Click);
            this.grpContTrimEn.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbIncDecCntEn, this.chbIncDecModetransEn, this.btnContTrimEnRd, this.btnContTrimEnWr});
            this.grpContTrimEn.Location = new System.Drawing.Point(654, 18);
            this.grpContTrimEn.Name = "grpContTrimEn";
            this.grpContTrimEn.Size = new System.Drawing.Size(192, 86);
            this.grpContTrimEn.Text = "Continuous Trim";
            this.chbIncDecCntEn.Location = new System.Drawing.Point(8, 16);
            this.chbIncDecCntEn.Name = "chbIncDecCntEn";
            this.chbIncDecCntEn.Size = new System.Drawing.Size(180, 20);
            this.chbIncDecCntEn.Text = "Inc/Dec Counter";
            this.chbIncDecCntEn.CheckedChanged += new System.EventHandler(this.chbIncDecCntEn_CheckedChanged);
            this.chbIncDecModetransEn.Location = new System.Drawing.Point(8, 36);
            this.chbIncDecModetransEn.Name = "chbIncDecModetransEn";
            this.chbIncDecModetransEn.Size = new System.Drawing.Size(180, 20);
            this.chbIncDecModetransEn.Text = "Inc/Dec on Mode Trans";
            this.chbIncDecModetransEn.CheckedChanged += new System.EventHandler(this.chbIncDecModetransEn_CheckedChanged);
            this.btnContTrimEnRd.Location = new System.Drawing.Point(8, 59);
            this.btnContTrimEnRd.Name = "btnContTrimEnRd";
            this.btnContTrimEnRd.Size = new System.Drawing.Size(40, 23);
            this.btnContTrimEnRd.Text = "Rd";
            this.btnContTrimEnRd.Click += new System.EventHandler(this.btnContTrimEnRd_Click);
            this.btnContTrimEnWr.Location = new System.Drawing.Point(52, 59);
            this.btnContTrimEnWr.Name = "btnContTrimEnWr";
            this.btnContTrimEnWr.Size = new System.Drawing.Size(40, 23);
            this.btnContTrimEnWr.Text = "Wr";
            this.btnContTrimEnWr.Click += new System.EventHandler(this.btnContTrimEnWr_Click);
            this.tabTest.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpTstTx, this.grpRxTst, this.grpMacDout0, this.grpMacDout1, this.grpMacDout2, this.grpBerTest});
            this.tabTest.Name = "tabTest";
            this.tabTest.Text = "Test";
            this.tabTest.Enter += new System.EventHandler(this.tabTest_Enter);
            this.grpTstTx.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label27, this.cmbTestTxCh, this.btnTstTxEn, this.label13, this.udPaPwr, this.btnPaPwrRd,
                this.btnPaPwrWr, this.chbDacScaleDown});
            this.grpTstTx.Location = new System.Drawing.Point(6, 6);
            this.grpTstTx.Name = "grpTstTx";
            this.grpTstTx.Size = new System.Drawing.Size(420, 84);
            this.grpTstTx.Text = "TX Test";
            this.label27.Location = new System.Drawing.Point(8, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(66, 17);
            this.label27.Text = "Channel";
            this.cmbTestTxCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestTxCh.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7"});
            this.cmbTestTxCh.Location = new System.Drawing.Point(76, 22);
            this.cmbTestTxCh.Name = "cmbTestTxCh";
            this.cmbTestTxCh.Size = new System.Drawing.Size(150, 21);
            this.cmbTestTxCh.SelectedIndexChanged += new System.EventHandler(this.cmbTestTxCh_SelectedIndexChanged);
            this.btnTstTxEn.Location = new System.Drawing.Point(236, 21);
            this.btnTstTxEn.Name = "btnTstTxEn";
            this.btnTstTxEn.Size = new System.Drawing.Size(80, 23);
            this.btnTstTxEn.Text = "TX EN";
            this.btnTstTxEn.Click += new System.EventHandler(this.btnTstTxEn_Click);
            this.label13.Location = new System.Drawing.Point(8, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 17);
            this.label13.Text = "PA Power";
            this.udPaPwr.Location = new System.Drawing.Point(76, 52);
            this.udPaPwr.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udPaPwr.Name = "udPaPwr";
            this.udPaPwr.Size = new System.Drawing.Size(60, 20);
            this.udPaPwr.ValueChanged += new System.EventHandler(this.udPaPwr_ValueChanged);
            this.btnPaPwrRd.Location = new System.Drawing.Point(142, 51);
            this.btnPaPwrRd.Name = "btnPaPwrRd";
            this.btnPaPwrRd.Size = new System.Drawing.Size(40, 23);
            this.btnPaPwrRd.Text = "Rd";
            this.btnPaPwrRd.Click += new System.EventHandler(this.btnPaPwrRd_Click);
            this.btnPaPwrWr.Location = new System.Drawing.Point(186, 51);
            this.btnPaPwrWr.Name = "btnPaPwrWr";
            this.btnPaPwrWr.Size = new System.Drawing.Size(40, 23);
            this.btnPaPwrWr.Text = "Wr";
            this.btnPaPwrWr.Click += new System.EventHandler(this.btnPaPwrWr_Click);
            this.chbDacScaleDown.Location = new System.Drawing.Point(236, 52);
            this.chbDacScaleDown.Name = "chbDacScaleDown";
            this.chbDacScaleDown.Size = new System.Drawing.Size(170, 20);
            this.chbDacScaleDown.Text = "DAC Scale Down";
            this.chbDacScaleDown.CheckedChanged += new System.EventHandler(this.chbDacScaleDown_CheckedChanged);
            this.grpRxTst.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label9, this.cmbTestRxCh, this.btnTstRxEn, this.label7, this.cmbLnaGain, this.btnLnaGainRd,
                this.btnLnaGainWr});
            this.grpRxTst.Location = new System.Drawing.Point(6, 96);
            this.grpRxTst.Name = "grpRxTst";
            this.grpRxTst.Size = new System.Drawing.Size(420, 84);
            this.grpRxTst.Text = "RX Test";
            this.label9.Location = new System.Drawing.Point(8, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 17);
            this.label9.Text = "Channel";
            this.cmbTestRxCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestRxCh.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7"});
            this.cmbTestRxCh.Location = new System.Drawing.Point(76, 22);
            this.cmbTestRxCh.Name = "cmbTestRxCh";
            this.cmbTestRxCh.Size = new System.Drawing.Size(150, 21);
            this.cmbTestRxCh.SelectedIndexChanged += new System.EventHandler(this.cmbTestRxCh_SelectedIndexChanged);
            this.btnTstRxEn.Location = new System.Drawing.Point(236, 21);
            this.btnTstRxEn.Name = "btnTstRxEn";
            this.btnTstRxEn.Size = new System.Drawing.Size(80, 23);
            this.btnTstRxEn.Text = "RX EN";
            this.btnTstRxEn.Click += new System.EventHandler(this.btnTstRxEn_Click);
            this.label7.Location = new System.Drawing.Point(8, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 17);
            this.label7.Text = "LNA Gain";
            this.cmbLnaGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLnaGain.Items.AddRange(new object[] {
                "b'0000", "b'0001", "b'0011", "b'0111", "b'1111"});
            this.cmbLnaGain.Location = new System.Drawing.Point(76, 52);
            this.cmbLnaGain.Name = "cmbLnaGain";
            this.cmbLnaGain.Size = new System.Drawing.Size(100, 21);
            this.cmbLnaGain.SelectedIndexChanged += new System.EventHandler(this.cmbLnaGain_SelectedIndexChanged);
            this.btnLnaGainRd.Location = new System.Drawing.Point(184, 51);
            this.btnLnaGainRd.Name = "btnLnaGainRd";
            this.btnLnaGainRd.Size = new System.Drawing.Size(40, 23);
            this.btnLnaGainRd.Text = "Rd";
            this.btnLnaGainRd.Click += new System.EventHandler(this.btnLnaGainRd_Click);
            this.btnLnaGainWr.Location = new System.Drawing.Point(228, 51);
            this.btnLnaGainWr.Name = "btnLnaGainWr";
            this.btnLnaGainWr.Size = new System.Drawing.Size(40, 23);
            this.btnLnaGainWr.Text = "Wr";
            this.btnLnaGainWr.Click += new System.EventHandler(this.btnLnaGainWr_Click);
            this.grpMacDout0.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDout0Sel, this.cmbDout0Sel, this.btnMacDout0Rd, this.btnMacDout0Wr});
            this.grpMacDout0.Location = new System.Drawing.Point(436, 6);
            this.grpMacDout0.Name = "grpMacDout0";
            this.grpMacDout0.Size = new System.Drawing.Size(420, 52);
            this.grpMacDout0.Text = "DOUT0 Select (Reg 93)";
            this.lblDout0Sel.Location = new System.Drawing.Point(8, 25);
            this.lblDout0Sel.Name = "lblDout0Sel";
            this.lblDout0Sel.Size = new System.Drawing.Size(60, 17);
            this.lblDout0Sel.Text = "DOUT0";
            this.cmbDout0Sel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDout0Sel.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18",
                "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cmbDout0Sel.Location = new System.Drawing.Point(70, 22);
            this.cmbDout0Sel.Name = "cmbDout0Sel";
            this.cmbDout0Sel.Size = new System.Drawing.Size(70, 21);
            this.cmbDout0Sel.SelectedIndexChanged += new System.EventHandler(this.cmbDout0Sel_SelectedIndexChanged);
            this.btnMacDout0Rd.Location = new System.Drawing.Point(150, 21);
            this.btnMacDout0Rd.Name = "btnMacDout0Rd";
            this.btnMacDout0Rd.Size = new System.Drawing.Size(40, 23);
            this.btnMacDout0Rd.Text = "Rd";
            this.btnMacDout0Rd.Click += new System.EventHandler(this.btnMacDout0Rd_Click);
            this.btnMacDout0Wr.Location = new System.Drawing.Point(194, 21);
            this.btnMacDout0Wr.Name = "btnMacDout0Wr";
            this.btnMacDout0Wr.Size = new System.Drawing.Size(40, 23);
            this.btnMacDout0Wr.Text = "Wr";
            this.btnMacDout0Wr.Click += new System.EventHandler(this.btnMacDout0Wr_Click);
            this.grpMacDout1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDout1Sel, this.cmbDout1Sel, this.btnMacDout1Rd, this.btnMacDout1Wr});
            this.grpMacDout1.Location = new System.Drawing.Point(436, 64);
            this.grpMacDout1.Name = "grpMacDout1";
            this.grpMacDout1.Size = new System.Drawing.Size(420, 52);
            this.grpMacDout1.Text = "DOUT1 Select (Reg 94)";
            this.lblDout1Sel.Location = new System.Drawing.Point(8, 25);
            this.lblDout1Sel.Name = "lblDout1Sel";
            this.lblDout1Sel.Size = new System.Drawing.Size(60, 17);
            this.lblDout1Sel.Text = "DOUT1";
            this.cmbDout1Sel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDout1Sel.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18",
                "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cmbDout1Sel.Location = new System.Drawing.Point(70, 22);
            this.cmbDout1Sel.Name = "cmbDout1Sel";
            this.cmbDout1Sel.Size = new System.Drawing.Size(70, 21);
            this.cmbDout1Sel.SelectedIndexChanged += new System.EventHandler(this.cmbDout1Sel_SelectedIndexChanged);
            this.btnMacDout1Rd.Location = new System.Drawing.Point(150, 21);
            this.btnMacDout1Rd.Name = "btnMacDout1Rd";
            this.btnMacDout1Rd.Size = new System.Drawing.Size(40, 23);
            this.btnMacDout1Rd.Text = "Rd";
            this.btnMacDout1Rd.Click += new System.EventHandler(this.btnMacDout1Rd_Click);
            this.btnMacDout1Wr.Location = new System.Drawing.Point(194, 21);
            this.btnMacDout1Wr.Name = "btnMacDout1Wr";
            this.btnMacDout1Wr.Size = new System.Drawing.Size(40, 23);
            this.btnMacDout1Wr.Text = "Wr";
            this.btnMacDout1Wr.Click += new System.EventHandler(this.btnMacDout1Wr_Click);
            this.grpMacDout2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label4, this.cmbDout0bSel, this.label5, this.cmbDout1bSel, this.btnMacDout2Rd, this.btnMacDout2Wr});
            this.grpMacDout2.Location = new System.Drawing.Point(436, 122);
            this.grpMacDout2.Name = "grpMacDout2";
            this.grpMacDout2.Size = new System.Drawing.Size(420, 52);
            this.grpMacDout2.Text = "DOUT0b / DOUT1b Select (Reg 127)";
            this.label4.Location = new System.Drawing.Point(8, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 17);
            this.label4.Text = "DOUT0b";
            this.cmbDout0bSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDout0bSel.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15"});
            this.cmbDout0bSel.Location = new System.Drawing.Point(70, 22);
            this.cmbDout0bSel.Name = "cmbDout0bSel";
            this.cmbDout0bSel.Size = new System.Drawing.Size(60, 21);
            this.cmbDout0bSel.SelectedIndexChanged += new System.EventHandler(this.cmbDout0bSel_SelectedIndexChanged);
            this.label5.Location = new System.Drawing.Point(140, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 17);
            this.label5.Text = "DOUT1b";
            this.cmbDout1bSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDout1bSel.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15"});
            this.cmbDout1bSel.Location = new System.Drawing.Point(202, 22);
            this.cmbDout1bSel.Name = "cmbDout1bSel";
            this.cmbDout1bSel.Size = new System.Drawing.Size(60, 21);
            this.cmbDout1bSel.SelectedIndexChanged += new System.EventHandler(this.cmbDout1bSel_SelectedIndexChanged);
            this.btnMacDout2Rd.Location = new System.Drawing.Point(272, 21);
            this.btnMacDout2Rd.Name = "btnMacDout2Rd";
            this.btnMacDout2Rd.Size = new System.Drawing.Size(40, 23);
            this.btnMacDout2Rd.Text = "Rd";
            this.btnMacDout2Rd.Click += new System.EventHandler(this.btnMacDout2Rd_Click);
            this.btnMacDout2Wr.Location = new System.Drawing.Point(316, 21);
            this.btnMacDout2Wr.Name = "btnMacDout2Wr";
            this.btnMacDout2Wr.Size = new System.Drawing.Size(40, 23);
            this.btnMacDout2Wr.Text = "Wr";
            this.btnMacDout2Wr.Click += new System.EventHandler(this.btnMacDout2Wr_Click);
            this.grpBerTest.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpBerSetup, this.grpBerDirection, this.chbSeparatePcs, this.btnBerStart, this.grpBerStatus});
            this.grpBerTest.Location = new System.Drawing.Point(6, 186);
            this.grpBerTest.Name = "grpBerTest";
            this.grpBerTest.Size = new System.Drawing.Size(850, 284);
            this.grpBerTest.Text = "BER Test";
            this.grpBerSetup.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNoPackets, this.txtBerTotPkt, this.label6, this.txtBerBytesPerPkt, this.lblTotalBits,
                this.txtBerTotalBits});
            this.grpBerSetup.Location = new System.Drawing.Point(6, 18);
            this.grpBerSetup.Name = "grpBerSetup";
            this.grpBerSetup.Size = new System.Drawing.Size(270, 112);
            this.grpBerSetup.Text = "Setup";
            this.lblNoPackets.Location = new System.Drawing.Point(8, 25);
            this.lblNoPackets.Name = "lblNoPackets";
            this.lblNoPackets.Size = new System.Drawing.Size(120, 17);
            this.lblNoPackets.Text = "Packets";
            this.txtBerTotPkt.Location = new System.Drawing.Point(132, 22);
            this.txtBerTotPkt.Name = "txtBerTotPkt";
            this.txtBerTotPkt.Size = new System.Drawing.Size(128, 20);
            this.txtBerTotPkt.Text = "1000";
            this.txtBerTotPkt.TextChanged += new System.EventHandler(this.txtBerTotPkt_TextChanged);
            this.label6.Location = new System.Drawing.Point(8, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 17);
            this.label6.Text = "Bits per Packet";
            this.txtBerBytesPerPkt.Location = new System.Drawing.Point(132, 50);
            this.txtBerBytesPerPkt.Name = "txtBerBytesPerPkt";
            this.txtBerBytesPerPkt.Size = new System.Drawing.Size(128, 20);
            this.txtBerBytesPerPkt.Text = "200";
            this.txtBerBytesPerPkt.TextChanged += new System.EventHandler(this.txtBerBytesPerPkt_TextChanged);
            this.lblTotalBits.Location = new System.Drawing.Point(8, 81);
            this.lblTotalBits.Name = "lblTotalBits";
            this.lblTotalBits.Size = new System.Drawing.Size(120, 17);
            this.lblTotalBits.Text = "Total Bits";
            this.txtBerTotalBits.Location = new System.Drawing.Point(132, 78);
            this.txtBerTotalBits.Name = "txtBerTotalBits";
            this.txtBerTotalBits.ReadOnly = true;
            this.txtBerTotalBits.Size = new System.Drawing.Size(128, 20);
            this.txtBerTotalBits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.grpBerDirection.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radBerBaseToRem, this.radBerRemToBase});
            this.grpBerDirection.Location = new System.Drawing.Point(6, 136);
            this.grpBerDirection.Name = "grpBerDirection";
            this.grpBerDirection.Size = new System.Drawing.Size(270, 74);
            this.grpBerDirection.Text = "Direction";
            this.radBerBaseToRem.Location = new System.Drawing.Point(8, 20);
            this.radBerBaseToRem.Name = "radBerBaseToRem";
            this.radBerBaseToRem.Size = new System.Drawing.Size(250, 20);
            this.radBerBaseToRem.Text = "Base -> Remote";
            this.radBerRemToBase.Location = new System.Drawing.Point(8, 44);
            this.radBerRemToBase.Name = "radBerRemToBase";
            this.radBerRemToBase.Size = new System.Drawing.Size(250, 20);
            this.radBerRemToBase.Text = "Remote -> Base";
            this.radBerRemToBase.CheckedChanged += new System.EventHandler(this.radBerRemToBase_CheckedChanged);
            this.chbSeparatePcs.Location = new System.Drawing.Point(12, 218);
            this.chbSeparatePcs.Name = "chbSeparatePcs";
            this.chbSeparatePcs.Size = new System.Drawing.Size(200, 20);
            this.chbSeparatePcs.Text = "Separate PCs";
            this.chbSeparatePcs.CheckedChanged += new System.EventHandler(this.chbSeparatePcs_CheckedChanged);
            this.btnBerStart.Location = new System.Drawing.Point(12, 246);
            this.btnBerStart.Name = "btnBerStart";
            this.btnBerStart.Size = new System.Drawing.Size(110, 30);
            this.btnBerStart.Text = "Start";
            this.btnBerStart.Click += new System.EventHandler(this.btnBerStart_Click);
            this.grpBerStatus.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNoDataErrors, this.txtBerDataErrs, this.lblPktsWithBitErrs, this.txtPktsWithBitErrs,
                this.lblNoDropPkts, this.txtBerDropPkts, this.lblTotBitErrors, this.txtBerBitErrs, this.lblRawBerPct,
                this.txtRawBerPct, this.lblLinkErrorPct, this.txtLinkErrPct, this.lblEffDataRate, this.txtEffDataRate,
                this.lblOverheadPct, this.txtOverheadPct});
            this.grpBerStatus.Location = new System.Drawing.Point(284, 18);
            this.grpBerStatus.Name = "grpBerStatus";
            this.grpBerStatus.Size = new System.Drawing.Size(560, 136);
            this.grpBerStatus.Text = "Results";
            this.lblNoDataErrors.Location = new System.Drawing.Point(8, 25);
            this.lblNoDataErrors.Name = "lblNoDataErrors";
            this.lblNoDataErrors.Size = new System.Drawing.Size(144, 17);
            this.lblNoDataErrors.Text = "Data Errors";
            this.txtBerDataErrs.Location = new System.Drawing.Point(156, 22);
            this.txtBerDataErrs.Name = "txtBerDataErrs";
            this.txtBerDataErrs.ReadOnly = true;
            this.txtBerDataErrs.Size = new System.Drawing.Size(116, 20);
            this.txtBerDataErrs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblPktsWithBitErrs.Location = new System.Drawing.Point(8, 52);
            this.lblPktsWithBitErrs.Name = "lblPktsWithBitErrs";
            this.lblPktsWithBitErrs.Size = new System.Drawing.Size(144, 17);
            this.lblPktsWithBitErrs.Text = "Pkts with Bit Errors";
            this.txtPktsWithBitErrs.Location = new System.Drawing.Point(156, 49);
            this.txtPktsWithBitErrs.Name = "txtPktsWithBitErrs";
            this.txtPktsWithBitErrs.ReadOnly = true;
            this.txtPktsWithBitErrs.Size = new System.Drawing.Size(116, 20);
            this.txtPktsWithBitErrs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblNoDropPkts.Location = new System.Drawing.Point(8, 79);
            this.lblNoDropPkts.Name = "lblNoDropPkts";
            this.lblNoDropPkts.Size = new System.Drawing.Size(144, 17);
            this.lblNoDropPkts.Text = "Dropped Pkts";
            this.txtBerDropPkts.Location = new System.Drawing.Point(156, 76);
            this.txtBerDropPkts.Name = "txtBerDropPkts";
            this.txtBerDropPkts.ReadOnly = true;
            this.txtBerDropPkts.Size = new System.Drawing.Size(116, 20);
            this.txtBerDropPkts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblTotBitErrors.Location = new System.Drawing.Point(8, 106);
            this.lblTotBitErrors.Name = "lblTotBitErrors";
            this.lblTotBitErrors.Size = new System.Drawing.Size(144, 17);
            this.lblTotBitErrors.Text = "Total Bit Errors";
            this.txtBerBitErrs.Location = new System.Drawing.Point(156, 103);
            this.txtBerBitErrs.Name = "txtBerBitErrs";
            this.txtBerBitErrs.ReadOnly = true;
            this.txtBerBitErrs.Size = new System.Drawing.Size(116, 20);
            this.txtBerBitErrs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblRawBerPct.Location = new System.Drawing.Point(284, 25);
            this.lblRawBerPct.Name = "lblRawBerPct";
            this.lblRawBerPct.Size = new System.Drawing.Size(144, 17);
            this.lblRawBerPct.Text = "Raw BER %";
            this.txtRawBerPct.Location = new System.Drawing.Point(432, 22);
            this.txtRawBerPct.Name = "txtRawBerPct";
            this.txtRawBerPct.ReadOnly = true;
            this.txtRawBerPct.Size = new System.Drawing.Size(116, 20);
            this.txtRawBerPct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblLinkErrorPct.Location = new System.Drawing.Point(284, 52);
            this.lblLinkErrorPct.Name = "lblLinkErrorPct";
            this.lblLinkErrorPct.Size = new System.Drawing.Size(144, 17);
            this.lblLinkErrorPct.Text = "Link Error %";
            this.txtLinkErrPct.Location = new System.Drawing.Point(432, 49);
            this.txtLinkErrPct.Name = "txtLinkErrPct";
            this.txtLinkErrPct.ReadOnly = true;
            this.txtLinkErrPct.Size = new System.Drawing.Size(116, 20);
            this.txtLinkErrPct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblEffDataRate.Location = new System.Drawing.Point(284, 79);
            this.lblEffDataRate.Name = "lblEffDataRate";
            this.lblEffDataRate.Size = new System.Drawing.Size(144, 17);
            this.lblEffDataRate.Text = "Eff. Data Rate (bps)";
            this.txtEffDataRate.Location = new System.Drawing.Point(432, 76);
            this.txtEffDataRate.Name = "txtEffDataRate";
            this.txtEffDataRate.ReadOnly = true;
            this.txtEffDataRate.Size = new System.Drawing.Size(116, 20);
            this.txtEffDataRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.lblOverheadPct.Location = new System.Drawing.Point(284, 106);
            this.lblOverheadPct.Name = "lblOverheadPct";
            this.lblOverheadPct.Size = new System.Drawing.Size(144, 17);
            this.lblOverheadPct.Text = "Overhead %";
            this.txtOverheadPct.Location = new System.Drawing.Point(432, 103);
            this.txtOverheadPct.Name = "txtOverheadPct";
            this.txtOverheadPct.ReadOnly = true;
            this.txtOverheadPct.Size = new System.Drawing.Size(116, 20);
            this.txtOverheadPct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.tabMainRegs.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpMacCtl1, this.grpMacCtl2, this.grpMacCtl3, this.grpTxCnt, this.grpRxCnt, this.grpPreamCnt,
                this.grpRfEn1, this.grpRfCtl8, this.grpSynthCtl});
            this.tabMainRegs.Name = "tabMainRegs";
            this.tabMainRegs.Text = "Main Registers";
            this.tabMainRegs.Enter += new System.EventHandler(this.tabMainRegs_Enter);
            this.grpMacCtl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbPortEn, this.chbReceiveEn, this.chbTransmitEn, this.chbAutoOff, this.chbTxFirst,
                this.chbAutoTxrxEn, this.chbMultiPktEn, this.chbRssiRetryEn, this.btnMacCtl1Rd, this.btnMacCtl1Wr});
            this.grpMacCtl1.Location = new System.Drawing.Point(6, 6);
            this.grpMacCtl1.Name = "grpMacCtl1";
            this.grpMacCtl1.Size = new System.Drawing.Size(276, 148);
            this.grpMacCtl1.Text = "MAC Control 1 (Reg 9)";
            this.chbPortEn.Location = new System.Drawing.Point(8, 18);
            this.chbPortEn.Name = "chbPortEn";
            this.chbPortEn.Size = new System.Drawing.Size(130, 20);
            this.chbPortEn.Text = "Port En";
            this.chbPortEn.CheckedChanged += new System.EventHandler(this.chbPortEn_CheckedChanged);
            this.chbReceiveEn.Location = new System.Drawing.Point(142, 18);
            this.chbReceiveEn.Name = "chbReceiveEn";
            this.chbReceiveEn.Size = new System.Drawing.Size(130, 20);
            this.chbReceiveEn.Text = "Receive En";
            this.chbReceiveEn.CheckedChanged += new System.EventHandler(this.chbReceiveEn_CheckedChanged);
            this.chbTransmitEn.Location = new System.Drawing.Point(8, 40);
            this.chbTransmitEn.Name = "chbTransmitEn";
            this.chbTransmitEn.Size = new System.Drawing.Size(130, 20);
            this.chbTransmitEn.Text = "Transmit En";
            this.chbTransmitEn.CheckedChanged += new System.EventHandler(this.chbTransmitEn_CheckedChanged);
            this.chbAutoOff.Location = new System.Drawing.Point(142, 40);
            this.chbAutoOff.Name = "chbAutoOff";
            this.chbAutoOff.Size = new System.Drawing.Size(130, 20);
            this.chbAutoOff.Text = "Auto Off";
            this.chbAutoOff.CheckedChanged += new System.EventHandler(this.chbAutoOff_CheckedChanged);
            this.chbTxFirst.Location = new System.Drawing.Point(8, 62);
            this.chbTxFirst.Name = "chbTxFirst";
            this.chbTxFirst.Size = new System.Drawing.Size(130, 20);
            this.chbTxFirst.Text = "TX First";
            this.chbTxFirst.CheckedChanged += new System.EventHandler(this.chbTxFirst_CheckedChanged);
            this.chbAutoTxrxEn.Location = new System.Drawing.Point(142, 62);
            this.chbAutoTxrxEn.Name = "chbAutoTxrxEn";
            this.chbAutoTxrxEn.Size = new System.Drawing.Size(130, 20);
            this.chbAutoTxrxEn.Text = "Auto TX/RX En";
            this.chbAutoTxrxEn.CheckedChanged += new System.EventHandler(this.chbAutoTxrxEn_CheckedChanged);
            this.chbMultiPktEn.Location = new System.Drawing.Point(8, 84);
            this.chbMultiPktEn.Name = "chbMultiPktEn";
            this.chbMultiPktEn.Size = new System.Drawing.Size(130, 20);
            this.chbMultiPktEn.Text = "Multi-Pkt En";
            this.chbMultiPktEn.CheckedChanged += new System.EventHandler(this.chbMultiPktEn_CheckedChanged);
            this.chbRssiRetryEn.Location = new System.Drawing.Point(142, 84);
            this.chbRssiRetryEn.Name = "chbRssiRetryEn";
            this.chbRssiRetryEn.Size = new System.Drawing.Size(130, 20);
            this.chbRssiRetryEn.Text = "RSSI Retry En";
            this.chbRssiRetryEn.CheckedChanged += new System.EventHandler(this.chbRssiRetryEn_CheckedChanged);
            this.btnMacCtl1Rd.Location = new System.Drawing.Point(8, 111);
            this.btnMacCtl1Rd.Name = "btnMacCtl1Rd";
            this.btnMacCtl1Rd.Size = new System.Drawing.Size(40, 23);
            this.btnMacCtl1Rd.Text = "Rd";
            this.btnMacCtl1Rd.Click += new System.EventHandler(this.btnMacCtl1Rd_Click);
            this.btnMacCtl1Wr.Location = new System.Drawing.Point(52, 111);
            this.btnMacCtl1Wr.Name = "btnMacCtl1Wr";
            this.btnMacCtl1Wr.Size = new System.Drawing.Size(40, 23);
            this.btnMacCtl1Wr.Text = "Wr";
            this.btnMacCtl1Wr.Click += new System.EventHandler(this.btnMacCtl1Wr_Click);
            this.grpMacCtl2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbTxCntEn, this.chbRxCntEn, this.chbTxRandomData, this.chbTxRandomAll, this.chbTxAlways,
                this.chbRxPolarityInv, this.chbPreamSel, this.chbWhiteEn, this.btnMacCtl2Rd, this.btnMacCtl2Wr});
            this.grpMacCtl2.Location = new System.Drawing.Point(6, 160);
            this.grpMacCtl2.Name = "grpMacCtl2";
            this.grpMacCtl2.Size = new System.Drawing.Size(276, 148);
            this.grpMacCtl2.Text = "MAC Control 2 (Reg 10)";
            this.chbTxCntEn.Location = new System.Drawing.Point(8, 18);
            this.chbTxCntEn.Name = "chbTxCntEn";
            this.chbTxCntEn.Size = new System.Drawing.Size(130, 20);
            this.chbTxCntEn.Text = "TX Cnt En";
            this.chbTxCntEn.CheckedChanged += new System.EventHandler(this.chbTxCntEn_CheckedChanged);
            this.chbRxCntEn.Location = new System.Drawing.Point(142, 18);
            this.chbRxCntEn.Name = "chbRxCntEn";
            this.chbRxCntEn.Size = new System.Drawing.Size(130, 20);
            this.chbRxCntEn.Text = "RX Cnt En";
            this.chbRxCntEn.CheckedChanged += new System.EventHandler(this.chbRxCntEn_CheckedChanged);
            this.chbTxRandomData.Location = new System.Drawing.Point(8, 40);
            this.chbTxRandomData.Name = "chbTxRandomData";
            this.chbTxRandomData.Size = new System.Drawing.Size(130, 20);
            this.chbTxRandomData.Text = "TX Random Data";
            this.chbTxRandomData.CheckedChanged += new System.EventHandler(this.chbTxRandomData_CheckedChanged);
            this.chbTxRandomAll.Location = new System.Drawing.Point(142, 40);
            this.chbTxRandomAll.Name = "chbTxRandomAll";
            this.chbTxRandomAll.Size = new System.Drawing.Size(130, 20);
            this.chbTxRandomAll.Text = "TX Random All";
            this.chbTxRandomAll.CheckedChanged += new System.EventHandler(this.chbTxRandomAll_CheckedChanged);
            this.chbTxAlways.Location = new System.Drawing.Point(8, 62);
            this.chbTxAlways.Name = "chbTxAlways";
            this.chbTxAlways.Size = new System.Drawing.Size(130, 20);
            this.chbTxAlways.Text = "TX Always";
            this.chbTxAlways.CheckedChanged += new System.EventHandler(this.chbTxAlways_CheckedChanged);
            this.chbRxPolarityInv.Location = new System.Drawing.Point(142, 62);
            this.chbRxPolarityInv.Name = "chbRxPolarityInv";
            this.chbRxPolarityInv.Size = new System.Drawing.Size(130, 20);
            this.chbRxPolarityInv.Text = "RX Polarity Inv";
            this.chbRxPolarityInv.CheckedChanged += new System.EventHandler(this.chbRxPolarityInv_CheckedChanged);
            this.chbPreamSel.Location = new System.Drawing.Point(8, 84);
            this.chbPreamSel.Name = "chbPreamSel";
            this.chbPreamSel.Size = new System.Drawing.Size(130, 20);
            this.chbPreamSel.Text = "Preamble Sel";
            this.chbPreamSel.CheckedChanged += new System.EventHandler(this.chbPreamSel_CheckedChanged);
            this.chbWhiteEn.Location = new System.Drawing.Point(142, 84);
            this.chbWhiteEn.Name = "chbWhiteEn";
            this.chbWhiteEn.Size = new System.Drawing.Size(130, 20);
            this.chbWhiteEn.Text = "Whitening En";
            this.chbWhiteEn.CheckedChanged += new System.EventHandler(this.chbWhiteEn_CheckedChanged);
            this.btnMacCtl2Rd.Location = new System.Drawing.Point(8, 111);
            this.btnMacCtl2Rd.Name = "btnMacCtl2Rd";
            this.btnMacCtl2Rd.Size = new System.Drawing.Size(40, 23);
            this.btnMacCtl2Rd.Text = "Rd";
            this.btnMacCtl2Rd.Click += new System.EventHandler(this.btnMacCtl2Rd_Click);
            this.btnMacCtl2Wr.Location = new System.Drawing.Point(52, 111);
            this.btnMacCtl2Wr.Name = "btnMacCtl2Wr";
            this.btnMacCtl2Wr.Size = new System.Drawing.Size(40, 23);
            this.btnMacCtl2Wr.Text = "Wr";
            this.btnMacCtl2Wr.Click += new System.EventHandler(this.btnMacCtl2Wr_Click);
            this.grpMacCtl3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbPreamAlways, this.chbSyncAlways, this.chbRawBitEn, this.chbBitSyncEn, this.chbPdfEn,
                this.chbDcResEn, this.btnMacCtl3Rd, this.btnMacCtl3Wr});
            this.grpMacCtl3.Location = new System.Drawing.Point(6, 314);
            this.grpMacCtl3.Name = "grpMacCtl3";
            this.grpMacCtl3.Size = new System.Drawing.Size(276, 126);
            this.grpMacCtl3.Text = "MAC Control 3 (Reg 59)";
            this.chbPreamAlways.Location = new System.Drawing.Point(8, 18);
            this.chbPreamAlways.Name = "chbPreamAlways";
            this.chbPreamAlways.Size = new System.Drawing.Size(130, 20);
            this.chbPreamAlways.Text = "Pream Always";
            this.chbPreamAlways.CheckedChanged += new System.EventHandler(this.chbPreamAlways_CheckedChanged);
            this.chbSyncAlways.Location = new System.Drawing.Point(142, 18);
            this.chbSyncAlways.Name = "chbSyncAlways";
            this.chbSyncAlways.Size = new System.Drawing.Size(130, 20);
            this.chbSyncAlways.Text = "Sync Always";
            this.chbSyncAlways.CheckedChanged += new System.EventHandler(this.chbSyncAlways_CheckedChanged);
            this.chbRawBitEn.Location = new System.Drawing.Point(8, 40);
            this.chbRawBitEn.Name = "chbRawBitEn";
            this.chbRawBitEn.Size = new System.Drawing.Size(130, 20);
            this.chbRawBitEn.Text = "Raw Bit En";
            this.chbRawBitEn.CheckedChanged += new System.EventHandler(this.chbRawBitEn_CheckedChanged);
            this.chbBitSyncEn.Location = new System.Drawing.Point(142, 40);
            this.chbBitSyncEn.Name = "chbBitSyncEn";
            this.chbBitSyncEn.Size = new System.Drawing.Size(130, 20);
            this.chbBitSyncEn.Text = "Bit Sync En";
            this.chbBitSyncEn.CheckedChanged += new System.EventHandler(this.chbBitSyncEn_CheckedChanged);
            this.chbPdfEn.Location = new System.Drawing.Point(8, 62);
            this.chbPdfEn.Name = "chbPdfEn";
            this.chbPdfEn.Size = new System.Drawing.Size(130, 20);
            this.chbPdfEn.Text = "PDF En";
            this.chbPdfEn.CheckedChanged += new System.EventHandler(this.chbPdfEn_CheckedChanged);
            this.chbDcResEn.Location = new System.Drawing.Point(142, 62);
            this.chbDcResEn.Name = "chbDcResEn";
            this.chbDcResEn.Size = new System.Drawing.Size(130, 20);
            this.chbDcResEn.Text = "DC Restore En";
            this.chbDcResEn.CheckedChanged += new System.EventHandler(this.chbDcResEn_CheckedChanged);
            this.btnMacCtl3Rd.Location = new System.Drawing.Point(8, 89);
            this.btnMacCtl3Rd.Name = "btnMacCtl3Rd";
            this.btnMacCtl3Rd.Size = new System.Drawing.Size(40, 23);
            this.btnMacCtl3Rd.Text = "Rd";
            this.btnMacCtl3Rd.Click += new System.EventHandler(this.btnMacCtl3Rd_Click);
            this.btnMacCtl3Wr.Location = new System.Drawing.Point(52, 89);
            this.btnMacCtl3Wr.Name = "btnMacCtl3Wr";
            this.btnMacCtl3Wr.Size = new System.Drawing.Size(40, 23);
            this.btnMacCtl3Wr.Text = "Wr";
            this.btnMacCtl3Wr.Click += new System.EventHandler(this.btnMacCtl3Wr_Click);
            this.grpTxCnt.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.udTxCnt, this.btnTxCntRd, this.btnTxCntWr});
            this.grpTxCnt.Location = new System.Drawing.Point(288, 6);
            this.grpTxCnt.Name = "grpTxCnt";
            this.grpTxCnt.Size = new System.Drawing.Size(276, 52);
            this.grpTxCnt.Text = "TX Count (Reg 71/72)";
            this.udTxCnt.Location = new System.Drawing.Point(8, 22);
            this.udTxCnt.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.udTxCnt.Name = "udTxCnt";
            this.udTxCnt.Size = new System.Drawing.Size(80, 20);
            this.udTxCnt.ValueChanged += new System.EventHandler(this.udTxCnt_ValueChanged);
            this.btnTxCntRd.Location = new System.Drawing.Point(96, 21);
            this.btnTxCntRd.Name = "btnTxCntRd";
            this.btnTxCntRd.Size = new System.Drawing.Size(40, 23);
            this.btnTxCntRd.Text = "Rd";
            this.btnTxCntRd.Click += new System.EventHandler(this.btnTxCntRd_Click);
            this.btnTxCntWr.Location = new System.Drawing.Point(140, 21);
            this.btnTxCntWr.Name = "btnTxCntWr";
            this.btnTxCntWr.Size = new System.Drawing.Size(40, 23);
            this.btnTxCntWr.Text = "Wr";
            this.btnTxCntWr.Click += new System.EventHandler(this.btnTxCntWr_Click);
            this.grpRxCnt.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.udRxCnt, this.btnRxCntRd, this.btnRxCntWr});
            this.grpRxCnt.Location = new System.Drawing.Point(288, 64);
            this.grpRxCnt.Name = "grpRxCnt";
            this.grpRxCnt.Size = new System.Drawing.Size(276, 52);
            this.grpRxCnt.Text = "RX Count (Reg 73/74)";
            this.udRxCnt.Location = new System.Drawing.Point(8, 22);
            this.udRxCnt.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.udRxCnt.Name = "udRxCnt";
            this.udRxCnt.Size = new System.Drawing.Size(80, 20);
            this.udRxCnt.ValueChanged += new System.EventHandler(this.udRxCnt_ValueChanged);
            this.btnRxCntRd.Location = new System.Drawing.Point(96, 21);
            this.btnRxCntRd.Name = "btnRxCntRd";
            this.btnRxCntRd.Size = new System.Drawing.Size(40, 23);
            this.btnRxCntRd.Text = "Rd";
            this.btnRxCntRd.Click += new System.EventHandler(this.btnRxCntRd_Click);
            this.btnRxCntWr.Location = new System.Drawing.Point(140, 21);
            this.btnRxCntWr.Name = "btnRxCntWr";
            this.btnRxCntWr.Size = new System.Drawing.Size(40, 23);
            this.btnRxCntWr.Text = "Wr";
            this.btnRxCntWr.Click += new System.EventHandler(this.btnRxCntWr_Click);
            this.grpPreamCnt.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.udPreamCnt, this.btnPreamCntRd, this.btnPreamCntWr});
            this.grpPreamCnt.Location = new System.Drawing.Point(288, 122);
            this.grpPreamCnt.Name = "grpPreamCnt";
            this.grpPreamCnt.Size = new System.Drawing.Size(276, 52);
            this.grpPreamCnt.Text = "Preamble Count (Reg 81)";
            this.udPreamCnt.Location = new System.Drawing.Point(8, 22);
            this.udPreamCnt.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udPreamCnt.Name = "udPreamCnt";
            this.udPreamCnt.Size = new System.Drawing.Size(80, 20);
            this.udPreamCnt.ValueChanged += new System.EventHandler(this.udPreamCnt_ValueChanged);
            this.btnPreamCntRd.Location = new System.Drawing.Point(96, 21);
            this.btnPreamCntRd.Name = "btnPreamCntRd";
            this.btnPreamCntRd.Size = new System.Drawing.Size(40, 23);
            this.btnPreamCntRd.Text = "Rd";
            this.btnPreamCntRd.Click += new System.EventHandler(this.btnPreamCntRd_Click);
            this.btnPreamCntWr.Location = new System.Drawing.Point(140, 21);
            this.btnPreamCntWr.Name = "btnPreamCntWr";
            this.btnPreamCntWr.Size = new System.Drawing.Size(40, 23);
            this.btnPreamCntWr.Text = "Wr";
            this.btnPreamCntWr.Click += new System.EventHandler(this.btnPreamCntWr_Click);
            this.grpRfEn1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbManPllEn, this.chbManRcvrEn, this.chbManXmtrEn, this.btnRfEn1Rd, this.btnRfEn1Wr});
            this.grpRfEn1.Location = new System.Drawing.Point(288, 180);
            this.grpRfEn1.Name = "grpRfEn1";
            this.grpRfEn1.Size = new System.Drawing.Size(276, 100);
            this.grpRfEn1.Text = "RF Enable 1 (Reg 11)";
            this.chbManPllEn.Location = new System.Drawing.Point(8, 18);
            this.chbManPllEn.Name = "chbManPllEn";
            this.chbManPllEn.Size = new System.Drawing.Size(130, 20);
            this.chbManPllEn.Text = "Man PLL En";
            this.chbManPllEn.CheckedChanged += new System.EventHandler(this.chbManPllEn_CheckedChanged);
            this.chbManRcvrEn.Location = new System.Drawing.Point(142, 18);
            this.chbManRcvrEn.Name = "chbManRcvrEn";
            this.chbManRcvrEn.Size = new System.Drawing.Size(130, 20);
            this.chbManRcvrEn.Text = "Man Rcvr En";
            this.chbManRcvrEn.CheckedChanged += new System.EventHandler(this.chbManRcvrEn_CheckedChanged);
            this.chbManXmtrEn.Location = new System.Drawing.Point(8, 40);
            this.chbManXmtrEn.Name = "chbManXmtrEn";
            this.chbManXmtrEn.Size = new System.Drawing.Size(130, 20);
            this.chbManXmtrEn.Text = "Man Xmtr En";
            this.chbManXmtrEn.CheckedChanged += new System.EventHandler(this.chbManXmtrEn_CheckedChanged);
            this.btnRfEn1Rd.Location = new System.Drawing.Point(8, 67);
            this.btnRfEn1Rd.Name = "btnRfEn1Rd";
            this.btnRfEn1Rd.Size = new System.Drawing.Size(40, 23);
            this.btnRfEn1Rd.Text = "Rd";
            this.btnRfEn1Rd.Click += new System.EventHandler(this.btnRfEn1Rd_Click);
            this.btnRfEn1Wr.Location = new System.Drawing.Point(52, 67);
            this.btnRfEn1Wr.Name = "btnRfEn1Wr";
            this.btnRfEn1Wr.Size = new System.Drawing.Size(40, 23);
            this.btnRfEn1Wr.Text = "Wr";
            this.btnRfEn1Wr.Click += new System.EventHandler(this.btnRfEn1Wr_Click);
            this.grpRfCtl8.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblVcoFrqSel, this.cmbVcoFrq, this.chbVrefNom, this.chbVrefLow, this.btnRfCtl8Rd, this.btnRfCtl8Wr});
            this.grpRfCtl8.Location = new System.Drawing.Point(288, 286);
            this.grpRfCtl8.Name = "grpRfCtl8";
            this.grpRfCtl8.Size = new System.Drawing.Size(276, 104);
            this.grpRfCtl8.Text = "RF Control 8 (Reg 124)";
            this.lblVcoFrqSel.Location = new System.Drawing.Point(8, 23);
            this.lblVcoFrqSel.Name = "lblVcoFrqSel";
            this.lblVcoFrqSel.Size = new System.Drawing.Size(64, 17);
            this.lblVcoFrqSel.Text = "VCO Freq";
            this.cmbVcoFrq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVcoFrq.Items.AddRange(new object[] {
                "0.0 : 795.0 ~ 803.0 MHz", "1.0 : 800.3 ~ 827.1 MHz", "2.0 : 822.9 ~ 851.9 MHz",
                "3.0 : 848.4 ~ 880.2 MHz", "4.0 : 860.4 ~ 893.3 MHz", "5.0 : 888.1 ~ 924.6 MHz",
                "6.0 : 919.3 ~ 959.6 MHz", "7.0 : 934.5 ~ 965.0 MHz"});
            this.cmbVcoFrq.Location = new System.Drawing.Point(74, 20);
            this.cmbVcoFrq.Name = "cmbVcoFrq";
            this.cmbVcoFrq.Size = new System.Drawing.Size(194, 21);
            this.cmbVcoFrq.SelectedIndexChanged += new System.EventHandler(this.cmbVcoFrq_SelectedIndexChanged);
            this.chbVrefNom.Location = new System.Drawing.Point(8, 46);
            this.chbVrefNom.Name = "chbVrefNom";
            this.chbVrefNom.Size = new System.Drawing.Size(130, 20);
            this.chbVrefNom.Text = "Vref Nom";
            this.chbVrefNom.CheckedChanged += new System.EventHandler(this.chbVrefNom_CheckedChanged);
            this.chbVrefLow.Location = new System.Drawing.Point(142, 46);
            this.chbVrefLow.Name = "chbVrefLow";
            this.chbVrefLow.Size = new System.Drawing.Size(130, 20);
            this.chbVrefLow.Text = "Vref Low";
            this.chbVrefLow.CheckedChanged += new System.EventHandler(this.chbVrefLow_CheckedChanged);
            this.btnRfCtl8Rd.Location = new System.Drawing.Point(8, 73);
            this.btnRfCtl8Rd.Name = "btnRfCtl8Rd";
            this.btnRfCtl8Rd.Size = new System.Drawing.Size(40, 23);
            this.btnRfCtl8Rd.Text = "Rd";
            this.btnRfCtl8Rd.Click += new System.EventHandler(this.btnRfCtl8Rd_Click);
            this.btnRfCtl8Wr.Location = new System.Drawing.Point(52, 73);
            this.btnRfCtl8Wr.Name = "btnRfCtl8Wr";
            this.btnRfCtl8Wr.Size = new System.Drawing.Size(40, 23);
            this.btnRfCtl8Wr.Text = "Wr";
            this.btnRfCtl8Wr.Click += new System.EventHandler(this.btnRfCtl8Wr_Click);
            this.grpSynthCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpChMDiv, this.grpChADiv, this.grpRegSynthCtl});
            this.grpSynthCtl.Location = new System.Drawing.Point(570, 6);
            this.grpSynthCtl.Name = "grpSynthCtl";
            this.grpSynthCtl.Size = new System.Drawing.Size(276, 232);
            this.grpSynthCtl.Text = "Synthesizer";
            this.grpChMDiv.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.udChMDiv, this.btnChMDivRd, this.btnChMDivWr});
            this.grpChMDiv.Location = new System.Drawing.Point(6, 18);
            this.grpChMDiv.Name = "grpChMDiv";
            this.grpChMDiv.Size = new System.Drawing.Size(264, 52);
            this.grpChMDiv.Text = "Channel M Div (Reg 95)";
            this.udChMDiv.Location = new System.Drawing.Point(8, 22);
            this.udChMDiv.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udChMDiv.Name = "udChMDiv";
            this.udChMDiv.Size = new System.Drawing.Size(64, 20);
            this.udChMDiv.ValueChanged += new System.EventHandler(this.udChMDiv_ValueChanged);
            this.btnChMDivRd.Location = new System.Drawing.Point(80, 21);
            this.btnChMDivRd.Name = "btnChMDivRd";
            this.btnChMDivRd.Size = new System.Drawing.Size(40, 23);
            this.btnChMDivRd.Text = "Rd";
            this.btnChMDivRd.Click += new System.EventHandler(this.btnChMDivRd_Click);
            this.btnChMDivWr.Location = new System.Drawing.Point(124, 21);
            this.btnChMDivWr.Name = "btnChMDivWr";
            this.btnChMDivWr.Size = new System.Drawing.Size(40, 23);
            this.btnChMDivWr.Text = "Wr";
            this.btnChMDivWr.Click += new System.EventHandler(this.btnChMDivWr_Click);
            this.grpChADiv.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.udChADiv, this.btnChADivRd, this.btnChADivWr});
            this.grpChADiv.Location = new System.Drawing.Point(6, 74);
            this.grpChADiv.Name = "grpChADiv";
            this.grpChADiv.Size = new System.Drawing.Size(264, 52);
            this.grpChADiv.Text = "Channel A Div (Reg 96)";
            this.udChADiv.Location = new System.Drawing.Point(8, 22);
            this.udChADiv.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udChADiv.Name = "udChADiv";
            this.udChADiv.Size = new System.Drawing.Size(64, 20);
            this.udChADiv.ValueChanged += new System.EventHandler(this.udChADiv_ValueChanged);
            this.btnChADivRd.Location = new System.Drawing.Point(80, 21);
            this.btnChADivRd.Name = "btnChADivRd";
            this.btnChADivRd.Size = new System.Drawing.Size(40, 23);
            this.btnChADivRd.Text = "Rd";
            this.btnChADivRd.Click += new System.EventHandler(this.btnChADivRd_Click);
            this.btnChADivWr.Location = new System.Drawing.Point(124, 21);
            this.btnChADivWr.Name = "btnChADivWr";
            this.btnChADivWr.Size = new System.Drawing.Size(40, 23);
            this.btnChADivWr.Text = "Wr";
            this.btnChADivWr.Click += new System.EventHandler(this.btnChADivWr_Click);
            this.grpRegSynthCtl.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbPherrAccumEn, this.chbLoOffsetEn, this.chbTxModeEn, this.chbSynthInvCtl, this.btnSynthCtlRd,
                this.btnSynthCtlWr});
            this.grpRegSynthCtl.Location = new System.Drawing.Point(6, 130);
            this.grpRegSynthCtl.Name = "grpRegSynthCtl";
            this.grpRegSynthCtl.Size = new System.Drawing.Size(264, 96);
            this.grpRegSynthCtl.Text = "Synth Control (Reg 97)";
            this.chbPherrAccumEn.Location = new System.Drawing.Point(8, 18);
            this.chbPherrAccumEn.Name = "chbPherrAccumEn";
            this.chbPherrAccumEn.Size = new System.Drawing.Size(124, 20);
            this.chbPherrAccumEn.Text = "Pherr Accum En";
            this.chbPherrAccumEn.CheckedChanged += new System.EventHandler(this.chbPherrAccumEn_CheckedChanged);
            this.chbLoOffsetEn.Location = new System.Drawing.Point(136, 18);
            this.chbLoOffsetEn.Name = "chbLoOffsetEn";
            this.chbLoOffsetEn.Size = new System.Drawing.Size(124, 20);
            this.chbLoOffsetEn.Text = "LO Offset En";
            this.chbLoOffsetEn.CheckedChanged += new System.EventHandler(this.chbLoOffsetEn_CheckedChanged);
            this.chbTxModeEn.Location = new System.Drawing.Point(8, 40);
            this.chbTxModeEn.Name = "chbTxModeEn";
            this.chbTxModeEn.Size = new System.Drawing.Size(124, 20);
            this.chbTxModeEn.Text = "TX Mode En";
            this.chbTxModeEn.CheckedChanged += new System.EventHandler(this.chbTxModeEn_CheckedChanged);
            this.chbSynthInvCtl.Location = new System.Drawing.Point(136, 40);
            this.chbSynthInvCtl.Name = "chbSynthInvCtl";
            this.chbSynthInvCtl.Size = new System.Drawing.Size(124, 20);
            this.chbSynthInvCtl.Text = "Synth Inv Ctl";
            this.chbSynthInvCtl.CheckedChanged += new System.EventHandler(this.chbSynthInvCtl_CheckedChanged);
            this.btnSynthCtlRd.Location = new System.Drawing.Point(8, 67);
            this.btnSynthCtlRd.Name = "btnSynthCtlRd";
            this.btnSynthCtlRd.Size = new System.Drawing.Size(40, 23);
            this.btnSynthCtlRd.Text = "Rd";
            this.btnSynthCtlRd.Click += new System.EventHandler(this.btnSynthCtlRd_Click);
            this.btnSynthCtlWr.Location = new System.Drawing.Point(52, 67);
            this.btnSynthCtlWr.Name = "btnSynthCtlWr";
            this.btnSynthCtlWr.Size = new System.Drawing.Size(40, 23);
            this.btnSynthCtlWr.Text = "Wr";
            this.btnSynthCtlWr.Click += new System.EventHandler(this.btnSynthCtlWr_Click);
            this.tabAdcAgc.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpAdcCtl1, this.grpAdcCtl2, this.grpAdcCtl4, this.grpAdcCtl5, this.grpLnaGainInt,
                this.grpAgcRssiThresh, this.grpAdcResult, this.grpAdcPeak, this.grpAdcAvg, this.grpAgcResultRssi,
                this.grpAgcRssiAvg});
            this.tabAdcAgc.Name = "tabAdcAgc";
            this.tabAdcAgc.Text = "ADC / AGC";
            this.tabAdcAgc.Enter += new System.EventHandler(this.tabAdcAgc_Enter);
            this.grpAdcCtl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpMuxInSel, this.label1, this.cmbAgcMode, this.chbAgcManGainEn, this.chbExtAgcSel,
                this.chbPeakThreshEn, this.btnAdcCtl1Rd, this.btnAdcCtl1Wr});
            this.grpAdcCtl1.Location = new System.Drawing.Point(6, 6);
            this.grpAdcCtl1.Name = "grpAdcCtl1";
            this.grpAdcCtl1.Size = new System.Drawing.Size(276, 180);
            this.grpAdcCtl1.Text = "ADC Control 1 (Reg 8)";
            this.grpMuxInSel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radMuxInNone, this.radMuxInAmx2, this.radMuxInPd, this.radMuxInRssi});
            this.grpMuxInSel.Location = new System.Drawing.Point(6, 18);
            this.grpMuxInSel.Name = "grpMuxInSel";
            this.grpMuxInSel.Size = new System.Drawing.Size(264, 46);
            this.grpMuxInSel.Text = "Mux Input";
            this.radMuxInNone.Location = new System.Drawing.Point(6, 18);
            this.radMuxInNone.Name = "radMuxInNone";
            this.radMuxInNone.Size = new System.Drawing.Size(62, 20);
            this.radMuxInNone.Text = "None";
            this.radMuxInNone.CheckedChanged += new System.EventHandler(this.radMuxInNone_CheckedChanged);
            this.radMuxInAmx2.Location = new System.Drawing.Point(70, 18);
            this.radMuxInAmx2.Name = "radMuxInAmx2";
            this.radMuxInAmx2.Size = new System.Drawing.Size(64, 20);
            this.radMuxInAmx2.Text = "AMX2";
            this.radMuxInAmx2.CheckedChanged += new System.EventHandler(this.radMuxInAmx2_CheckedChanged);
            this.radMuxInPd.Location = new System.Drawing.Point(136, 18);
            this.radMuxInPd.Name = "radMuxInPd";
            this.radMuxInPd.Size = new System.Drawing.Size(52, 20);
            this.radMuxInPd.Text = "PD";
            this.radMuxInPd.CheckedChanged += new System.EventHandler(this.radMuxInPd_CheckedChanged);
            this.radMuxInRssi.Location = new System.Drawing.Point(190, 18);
            this.radMuxInRssi.Name = "radMuxInRssi";
            this.radMuxInRssi.Size = new System.Drawing.Size(66, 20);
            this.radMuxInRssi.Text = "RSSI";
            this.radMuxInRssi.CheckedChanged += new System.EventHandler(this.radMuxInRssi_CheckedChanged);
            this.label1.Location = new System.Drawing.Point(8, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.Text = "AGC Mode";
            this.cmbAgcMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgcMode.Items.AddRange(new object[] {
                "0", "1", "2", "3"});
            this.cmbAgcMode.Location = new System.Drawing.Point(84, 72);
            this.cmbAgcMode.Name = "cmbAgcMode";
            this.cmbAgcMode.Size = new System.Drawing.Size(100, 21);
            this.cmbAgcMode.SelectedIndexChanged += new System.EventHandler(this.cmbAgcMode_SelectedIndexChanged);
            this.chbAgcManGainEn.Location = new System.Drawing.Point(8, 98);
            this.chbAgcManGainEn.Name = "chbAgcManGainEn";
            this.chbAgcManGainEn.Size = new System.Drawing.Size(130, 20);
            this.chbAgcManGainEn.Text = "Man Gain En";
            this.chbAgcManGainEn.CheckedChanged += new System.EventHandler(this.chbAgcManGainEn_CheckedChanged);
            this.chbExtAgcSel.Location = new System.Drawing.Point(142, 98);
            this.chbExtAgcSel.Name = "chbExtAgcSel";
            this.chbExtAgcSel.Size = new System.Drawing.Size(130, 20);
            this.chbExtAgcSel.Text = "Ext AGC Sel";
            this.chbPeakThreshEn.Location = new System.Drawing.Point(8, 120);
            this.chbPeakThreshEn.Name = "chbPeakThreshEn";
            this.chbPeakThreshEn.Size = new System.Drawing.Size(130, 20);
            this.chbPeakThreshEn.Text = "Peak Thresh En";
            this.chbPeakThreshEn.CheckedChanged += new System.EventHandler(this.chbPeakThreshEn_CheckedChanged);
            this.btnAdcCtl1Rd.Location = new System.Drawing.Point(8, 149);
            this.btnAdcCtl1Rd.Name = "btnAdcCtl1Rd";
            this.btnAdcCtl1Rd.Size = new System.Drawing.Size(40, 23);
            this.btnAdcCtl1Rd.Text = "Rd";
            this.btnAdcCtl1Rd.Click += new System.EventHandler(this.btnAdcCtl1Rd_Click);
            this.btnAdcCtl1Wr.Location = new System.Drawing.Point(52, 149);
            this.btnAdcCtl1Wr.Name = "btnAdcCtl1Wr";
            this.btnAdcCtl1Wr.Size = new System.Drawing.Size(40, 23);
            this.btnAdcCtl1Wr.Text = "Wr";
            this.btnAdcCtl1Wr.Click += new System.EventHandler(this.btnAdcCtl1Wr_Click);
            this.grpAdcCtl2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblPowNConv, this.cmbPowNConv, this.chbAgcStart, this.chbSingleConv, this.chbContConv,
                this.btnAdcCtl2Rd, this.btnAdcCtl2Wr});
            this.grpAdcCtl2.Location = new System.Drawing.Point(6, 192);
            this.grpAdcCtl2.Name = "grpAdcCtl2";
            this.grpAdcCtl2.Size = new System.Drawing.Size(276, 124);
            this.grpAdcCtl2.Text = "ADC Control 2 (Reg 44)";
            this.lblPowNConv.Location = new System.Drawing.Point(8, 23);
            this.lblPowNConv.Name = "lblPowNConv";
            this.lblPowNConv.Size = new System.Drawing.Size(90, 17);
            this.lblPowNConv.Text = "Conversions";
            this.cmbPowNConv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowNConv.Items.AddRange(new object[] {
                "1", "2", "4", "8", "16", "32", "64", "128", "256", "512", "1024", "2048"});
            this.cmbPowNConv.Location = new System.Drawing.Point(100, 20);
            this.cmbPowNConv.Name = "cmbPowNConv";
            this.cmbPowNConv.Size = new System.Drawing.Size(90, 21);
            this.cmbPowNConv.SelectedIndexChanged += new System.EventHandler(this.cmbPowNConv_SelectedIndexChanged);
            this.chbAgcStart.Location = new System.Drawing.Point(8, 46);
            this.chbAgcStart.Name = "chbAgcStart";
            this.chbAgcStart.Size = new System.Drawing.Size(130, 20);
            this.chbAgcStart.Text = "AGC Start";
            this.chbAgcStart.CheckedChanged += new System.EventHandler(this.chbAgcStart_CheckedChanged);
            this.chbSingleConv.Location = new System.Drawing.Point(142, 46);
            this.chbSingleConv.Name = "chbSingleConv";
            this.chbSingleConv.Size = new System.Drawing.Size(130, 20);
            this.chbSingleConv.Text = "Single Conv";
            this.chbSingleConv.CheckedChanged += new System.EventHandler(this.chbSingleConv_CheckedChanged);
            this.chbContConv.Location = new System.Drawing.Point(8, 68);
            this.chbContConv.Name = "chbContConv";
            this.chbContConv.Size = new System.Drawing.Size(130, 20);
            this.chbContConv.Text = "Continuous Conv";
            this.chbContConv.CheckedChanged += new System.EventHandler(this.chbContConv_CheckedChanged);
            this.btnAdcCtl2Rd.Location = new System.Drawing.Point(8, 93);
            this.btnAdcCtl2Rd.Name = "btnAdcCtl2Rd";
            this.btnAdcCtl2Rd.Size = new System.Drawing.Size(40, 23);
            this.btnAdcCtl2Rd.Text = "Rd";
            this.btnAdcCtl2Rd.Click += new System.EventHandler(this.btnAdcCtl2Rd_Click);
            this.btnAdcCtl2Wr.Location = new System.Drawing.Point(52, 93);
            this.btnAdcCtl2Wr.Name = "btnAdcCtl2Wr";
            this.btnAdcCtl2Wr.Size = new System.Drawing.Size(40, 23);
            this.btnAdcCtl2Wr.Text = "Wr";
            this.btnAdcCtl2Wr.Click += new System.EventHandler(this.btnAdcCtl2Wr_Click);
            this.grpAdcCtl4.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblRssiLostCnt, this.udRssiLostCnt, this.btnAdcCtl4Rd, this.btnAdcCtl4Wr});
            this.grpAdcCtl4.Location = new System.Drawing.Point(6, 322);
            this.grpAdcCtl4.Name = "grpAdcCtl4";
            this.grpAdcCtl4.Size = new System.Drawing.Size(276, 52);
            this.grpAdcCtl4.Text = "ADC Control 4 (Reg 46)";
            this.lblRssiLostCnt.Location = new System.Drawing.Point(8, 25);
            this.lblRssiLostCnt.Name = "lblRssiLostCnt";
            this.lblRssiLostCnt.Size = new System.Drawing.Size(100, 17);
            this.lblRssiLostCnt.Text = "RSSI Lost Count";
            this.udRssiLostCnt.Location = new System.Drawing.Point(110, 22);
            this.udRssiLostCnt.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udRssiLostCnt.Name = "udRssiLostCnt";
            this.udRssiLostCnt.Size = new System.Drawing.Size(60, 20);
            this.udRssiLostCnt.ValueChanged += new System.EventHandler(this.udRssiLostCnt_ValueChanged);
            this.btnAdcCtl4Rd.Location = new System.Drawing.Point(176, 21);
            this.btnAdcCtl4Rd.Name = "btnAdcCtl4Rd";
            this.btnAdcCtl4Rd.Size = new System.Drawing.Size(40, 23);
            this.btnAdcCtl4Rd.Text = "Rd";
            this.btnAdcCtl4Rd.Click += new System.EventHandler(this.btnAdcCtl4Rd_Click);
            this.btnAdcCtl4Wr.Location = new System.Drawing.Point(220, 21);
            this.btnAdcCtl4Wr.Name = "btnAdcCtl4Wr";
            this.btnAdcCtl4Wr.Size = new System.Drawing.Size(40, 23);
            this.btnAdcCtl4Wr.Text = "Wr";
            this.btnAdcCtl4Wr.Click += new System.EventHandler(this.btnAdcCtl4Wr_Click);
            this.grpAdcCtl5.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAgcPowNConv, this.cmbAgcPowNConv, this.chbSkipPdSearch, this.btnAdcCtl5Rd, this.btnAdcCtl5Wr});
            this.grpAdcCtl5.Location = new System.Drawing.Point(6, 380);
            this.grpAdcCtl5.Name = "grpAdcCtl5";
            this.grpAdcCtl5.Size = new System.Drawing.Size(276, 100);
            this.grpAdcCtl5.Text = "ADC Control 5 (Reg 131)";
            this.lblAgcPowNConv.Location = new System.Drawing.Point(8, 23);
            this.lblAgcPowNConv.Name = "lblAgcPowNConv";
            this.lblAgcPowNConv.Size = new System.Drawing.Size(110, 17);
            this.lblAgcPowNConv.Text = "AGC Conversions";
            this.cmbAgcPowNConv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgcPowNConv.Items.AddRange(new object[] {
                "1", "2", "4", "8", "16", "32", "64", "128"});
            this.cmbAgcPowNConv.Location = new System.Drawing.Point(120, 20);
            this.cmbAgcPowNConv.Name = "cmbAgcPowNConv";
            this.cmbAgcPowNConv.Size = new System.Drawing.Size(90, 21);
            this.cmbAgcPowNConv.SelectedIndexChanged += new System.EventHandler(this.cmbAgcPowNConv_SelectedIndexChanged);
            this.chbSkipPdSearch.Location = new System.Drawing.Point(8, 46);
            this.chbSkipPdSearch.Name = "chbSkipPdSearch";
            this.chbSkipPdSearch.Size = new System.Drawing.Size(200, 20);
            this.chbSkipPdSearch.Text = "Skip PD Search";
            this.chbSkipPdSearch.CheckedChanged += new System.EventHandler(this.chbSkipPdSearch_CheckedChanged);
            this.btnAdcCtl5Rd.Location = new System.Drawing.Point(8, 71);
            this.btnAdcCtl5Rd.Name = "btnAdcCtl5Rd";
            this.btnAdcCtl5Rd.Size = new System.Drawing.Size(40, 23);
            this.btnAdcCtl5Rd.Text = "Rd";
            this.btnAdcCtl5Rd.Click += new System.EventHandler(this.btnAdcCtl5Rd_Click);
            this.btnAdcCtl5Wr.Location = new System.Drawing.Point(52, 71);
            this.btnAdcCtl5Wr.Name = "btnAdcCtl5Wr";
            this.btnAdcCtl5Wr.Size = new System.Drawing.Size(40, 23);
            this.btnAdcCtl5Wr.Text = "Wr";
            this.btnAdcCtl5Wr.Click += new System.EventHandler(this.btnAdcCtl5Wr_Click);
            this.grpLnaGainInt.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.trbLnaGainInt, this.txtLnaGainInt, this.btnLnaGainIntRd, this.btnLnaGainIntWr});
            this.grpLnaGainInt.Location = new System.Drawing.Point(288, 6);
            this.grpLnaGainInt.Name = "grpLnaGainInt";
            this.grpLnaGainInt.Size = new System.Drawing.Size(276, 100);
            this.grpLnaGainInt.Text = "LNA Gain (Reg 47)";
            this.trbLnaGainInt.Location = new System.Drawing.Point(8, 18);
            this.trbLnaGainInt.Maximum = 4;
            this.trbLnaGainInt.Name = "trbLnaGainInt";
            this.trbLnaGainInt.Size = new System.Drawing.Size(170, 45);
            this.trbLnaGainInt.Scroll += new System.EventHandler(this.trbLnaGainInt_Scroll);
            this.txtLnaGainInt.Location = new System.Drawing.Point(186, 24);
            this.txtLnaGainInt.Name = "txtLnaGainInt";
            this.txtLnaGainInt.ReadOnly = true;
            this.txtLnaGainInt.Size = new System.Drawing.Size(80, 20);
            this.txtLnaGainInt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnLnaGainIntRd.Location = new System.Drawing.Point(8, 69);
            this.btnLnaGainIntRd.Name = "btnLnaGainIntRd";
            this.btnLnaGainIntRd.Size = new System.Drawing.Size(40, 23);
            this.btnLnaGainIntRd.Text = "Rd";
            this.btnLnaGainIntRd.Click += new System.EventHandler(this.btnLnaGainIntRd_Click);
            this.btnLnaGainIntWr.Location = new System.Drawing.Point(52, 69);
            this.btnLnaGainIntWr.Name = "btnLnaGainIntWr";
            this.btnLnaGainIntWr.Size = new System.Drawing.Size(40, 23);
            this.btnLnaGainIntWr.Text = "Wr";
            this.btnLnaGainIntWr.Click += new System.EventHandler(this.btnLnaGainIntWr_Click);
            this.grpAgcRssiThresh.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.udAgcThreshRssi, this.btnAgcThreshRssiRd, this.btnAgcThreshRssiWr});
            this.grpAgcRssiThresh.Location = new System.Drawing.Point(288, 112);
            this.grpAgcRssiThresh.Name = "grpAgcRssiThresh";
            this.grpAgcRssiThresh.Size = new System.Drawing.Size(276, 52);
            this.grpAgcRssiThresh.Text = "AGC RSSI Threshold (Reg 52)";
            this.udAgcThreshRssi.Location = new System.Drawing.Point(8, 22);
            this.udAgcThreshRssi.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udAgcThreshRssi.Name = "udAgcThreshRssi";
            this.udAgcThreshRssi.Size = new System.Drawing.Size(64, 20);
            this.udAgcThreshRssi.ValueChanged += new System.EventHandler(this.udAgcThreshRssi_ValueChanged);
            this.btnAgcThreshRssiRd.Location = new System.Drawing.Point(80, 21);
            this.btnAgcThreshRssiRd.Name = "btnAgcThreshRssiRd";
            this.btnAgcThreshRssiRd.Size = new System.Drawing.Size(40, 23);
            this.btnAgcThreshRssiRd.Text = "Rd";
            this.btnAgcThreshRssiRd.Click += new System.EventHandler(this.btnAgcThreshRssiRd_Click);
            this.btnAgcThreshRssiWr.Location = new System.Drawing.Point(124, 21);
            this.btnAgcThreshRssiWr.Name = "btnAgcThreshRssiWr";
            this.btnAgcThreshRssiWr.Size = new System.Drawing.Size(40, 23);
            this.btnAgcThreshRssiWr.Text = "Wr";
            this.btnAgcThreshRssiWr.Click += new System.EventHandler(this.btnAgcThreshRssiWr_Click);
            this.grpAdcResult.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtAdcResult, this.btnAdcResultRd});
            this.grpAdcResult.Location = new System.Drawing.Point(570, 6);
            this.grpAdcResult.Name = "grpAdcResult";
            this.grpAdcResult.Size = new System.Drawing.Size(276, 52);
            this.grpAdcResult.Text = "ADC Result (Reg 53)";
            this.txtAdcResult.Location = new System.Drawing.Point(8, 22);
            this.txtAdcResult.Name = "txtAdcResult";
            this.txtAdcResult.ReadOnly = true;
            this.txtAdcResult.Size = new System.Drawing.Size(80, 20);
            this.txtAdcResult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnAdcResultRd.Location = new System.Drawing.Point(96, 21);
            this.btnAdcResultRd.Name = "btnAdcResultRd";
            this.btnAdcResultRd.Size = new System.Drawing.Size(40, 23);
            this.btnAdcResultRd.Text = "Rd";
            this.btnAdcResultRd.Click += new System.EventHandler(this.btnAdcResultRd_Click);
            this.grpAdcPeak.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtAdcPeak, this.btnAdcPeakRd});
            this.grpAdcPeak.Location = new System.Drawing.Point(570, 64);
            this.grpAdcPeak.Name = "grpAdcPeak";
            this.grpAdcPeak.Size = new System.Drawing.Size(276, 52);
            this.grpAdcPeak.Text = "ADC Peak (Reg 56)";
            this.txtAdcPeak.Location = new System.Drawing.Point(8, 22);
            this.txtAdcPeak.Name = "txtAdcPeak";
            this.txtAdcPeak.ReadOnly = true;
            this.txtAdcPeak.Size = new System.Drawing.Size(80, 20);
            this.txtAdcPeak.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnAdcPeakRd.Location = new System.Drawing.Point(96, 21);
            this.btnAdcPeakRd.Name = "btnAdcPeakRd";
            this.btnAdcPeakRd.Size = new System.Drawing.Size(40, 23);
            this.btnAdcPeakRd.Text = "Rd";
            this.btnAdcPeakRd.Click += new System.EventHandler(this.btnAdcPeakRd_Click);
            this.grpAdcAvg.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtAdcAvg, this.btnAdcAvgRd});
            this.grpAdcAvg.Location = new System.Drawing.Point(570, 122);
            this.grpAdcAvg.Name = "grpAdcAvg";
            this.grpAdcAvg.Size = new System.Drawing.Size(276, 52);
            this.grpAdcAvg.Text = "ADC Average (Reg 57)";
            this.txtAdcAvg.Location = new System.Drawing.Point(8, 22);
            this.txtAdcAvg.Name = "txtAdcAvg";
            this.txtAdcAvg.ReadOnly = true;
            this.txtAdcAvg.Size = new System.Drawing.Size(80, 20);
            this.txtAdcAvg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnAdcAvgRd.Location = new System.Drawing.Point(96, 21);
            this.btnAdcAvgRd.Name = "btnAdcAvgRd";
            this.btnAdcAvgRd.Size = new System.Drawing.Size(40, 23);
            this.btnAdcAvgRd.Text = "Rd";
            this.btnAdcAvgRd.Click += new System.EventHandler(this.btnAdcAvgRd_Click);
            this.grpAgcResultRssi.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtAgcResultRssi, this.btnAgcResultRssiRd});
            this.grpAgcResultRssi.Location = new System.Drawing.Point(570, 180);
            this.grpAgcResultRssi.Name = "grpAgcResultRssi";
            this.grpAgcResultRssi.Size = new System.Drawing.Size(276, 52);
            this.grpAgcResultRssi.Text = "AGC RSSI Result (Reg 55)";
            this.txtAgcResultRssi.Location = new System.Drawing.Point(8, 22);
            this.txtAgcResultRssi.Name = "txtAgcResultRssi";
            this.txtAgcResultRssi.ReadOnly = true;
            this.txtAgcResultRssi.Size = new System.Drawing.Size(80, 20);
            this.txtAgcResultRssi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnAgcResultRssiRd.Location = new System.Drawing.Point(96, 21);
            this.btnAgcResultRssiRd.Name = "btnAgcResultRssiRd";
            this.btnAgcResultRssiRd.Size = new System.Drawing.Size(40, 23);
            this.btnAgcResultRssiRd.Text = "Rd";
            this.btnAgcResultRssiRd.Click += new System.EventHandler(this.btnAgcResultRssiRd_Click);
            this.grpAgcRssiAvg.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtAgcRssiAvg, this.btnAgcRssiAvgRd});
            this.grpAgcRssiAvg.Location = new System.Drawing.Point(570, 238);
            this.grpAgcRssiAvg.Name = "grpAgcRssiAvg";
            this.grpAgcRssiAvg.Size = new System.Drawing.Size(276, 52);
            this.grpAgcRssiAvg.Text = "AGC RSSI Average (Reg 132)";
            this.txtAgcRssiAvg.Location = new System.Drawing.Point(8, 22);
            this.txtAgcRssiAvg.Name = "txtAgcRssiAvg";
            this.txtAgcRssiAvg.ReadOnly = true;
            this.txtAgcRssiAvg.Size = new System.Drawing.Size(80, 20);
            this.txtAgcRssiAvg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.btnAgcRssiAvgRd.Location = new System.Drawing.Point(96, 21);
            this.btnAgcRssiAvgRd.Name = "btnAgcRssiAvgRd";
            this.btnAgcRssiAvgRd.Size = new System.Drawing.Size(40, 23);
            this.btnAgcRssiAvgRd.Text = "Rd";
            this.btnAgcRssiAvgRd.Click += new System.EventHandler(this.btnAgcRssiAvgRd_Click);
            this.tabInterrupts.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpIrqEn1, this.grpIrqEn2, this.grpIrq1, this.grpIrq2, this.grpRfStat, this.grpMacStatus});
            this.tabInterrupts.Name = "tabInterrupts";
            this.tabInterrupts.Text = "Interrupts";
            this.tabInterrupts.Enter += new System.EventHandler(this.tabInterrupts_Enter);
            this.grpIrqEn1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbSyncDetIrqEn, this.chbTrimDoneIrqEn, this.chbTrimFailIrqEn, this.chbAdcDoneIrqEn,
                this.chbRssiNosigIrqEn, this.chbRssiThreshIrqEn, this.btnIrqEn1Rd, this.btnIrqEn1Wr});
            this.grpIrqEn1.Location = new System.Drawing.Point(6, 6);
            this.grpIrqEn1.Name = "grpIrqEn1";
            this.grpIrqEn1.Size = new System.Drawing.Size(276, 126);
            this.grpIrqEn1.Text = "IRQ Enable 1 (Reg 7)";
            this.chbSyncDetIrqEn.Location = new System.Drawing.Point(8, 18);
            this.chbSyncDetIrqEn.Name = "chbSyncDetIrqEn";
            this.chbSyncDetIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbSyncDetIrqEn.Text = "Sync Detected";
            this.chbSyncDetIrqEn.CheckedChanged += new System.EventHandler(this.chbSyncDetIrqEn_CheckedChanged);
            this.chbTrimDoneIrqEn.Location = new System.Drawing.Point(142, 18);
            this.chbTrimDoneIrqEn.Name = "chbTrimDoneIrqEn";
            this.chbTrimDoneIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbTrimDoneIrqEn.Text = "Trim Done";
            this.chbTrimDoneIrqEn.CheckedChanged += new System.EventHandler(this.chbTrimDoneIrqEn_CheckedChanged);
            this.chbTrimFailIrqEn.Location = new System.Drawing.Point(8, 40);
            this.chbTrimFailIrqEn.Name = "chbTrimFailIrqEn";
            this.chbTrimFailIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbTrimFailIrqEn.Text = "Trim Failed";
            this.chbTrimFailIrqEn.CheckedChanged += new System.EventHandler(this.chbTrimFailIrqEn_CheckedChanged);
            this.chbAdcDoneIrqEn.Location = new System.Drawing.Point(142, 40);
            this.chbAdcDoneIrqEn.Name = "chbAdcDoneIrqEn";
            this.chbAdcDoneIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbAdcDoneIrqEn.Text = "ADC Done";
            this.chbAdcDoneIrqEn.CheckedChanged += new System.EventHandler(this.chbAdcDoneIrqEn_CheckedChanged);
            this.chbRssiNosigIrqEn.Location = new System.Drawing.Point(8, 62);
            this.chbRssiNosigIrqEn.Name = "chbRssiNosigIrqEn";
            this.chbRssiNosigIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbRssiNosigIrqEn.Text = "RSSI No Signal";
            this.chbRssiNosigIrqEn.CheckedChanged += new System.EventHandler(this.chbRssiNosigIrqEn_CheckedChanged);
            this.chbRssiThreshIrqEn.Location = new System.Drawing.Point(142, 62);
            this.chbRssiThreshIrqEn.Name = "chbRssiThreshIrqEn";
            this.chbRssiThreshIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbRssiThreshIrqEn.Text = "RSSI Threshold";
            this.chbRssiThreshIrqEn.CheckedChanged += new System.EventHandler(this.chbRssiThreshIrqEn_CheckedChanged);
            this.btnIrqEn1Rd.Location = new System.Drawing.Point(8, 89);
            this.btnIrqEn1Rd.Name = "btnIrqEn1Rd";
            this.btnIrqEn1Rd.Size = new System.Drawing.Size(40, 23);
            this.btnIrqEn1Rd.Text = "Rd";
            this.btnIrqEn1Rd.Click += new System.EventHandler(this.btnIrqEn1Rd_Click);
            this.btnIrqEn1Wr.Location = new System.Drawing.Point(52, 89);
            this.btnIrqEn1Wr.Name = "btnIrqEn1Wr";
            this.btnIrqEn1Wr.Size = new System.Drawing.Size(40, 23);
            this.btnIrqEn1Wr.Text = "Wr";
            this.btnIrqEn1Wr.Click += new System.EventHandler(this.btnIrqEn1Wr_Click);
            this.grpIrqEn2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbRxDoneIrqEn, this.chbTxDoneIrqEn, this.chbPllLockErrIrqEn, this.chbSyncErrIrqEn,
                this.btnIrqEn2Rd, this.btnIrqEn2Wr});
            this.grpIrqEn2.Location = new System.Drawing.Point(6, 138);
            this.grpIrqEn2.Name = "grpIrqEn2";
            this.grpIrqEn2.Size = new System.Drawing.Size(276, 104);
            this.grpIrqEn2.Text = "IRQ Enable 2 (Reg 6)";
            this.chbRxDoneIrqEn.Location = new System.Drawing.Point(8, 18);
            this.chbRxDoneIrqEn.Name = "chbRxDoneIrqEn";
            this.chbRxDoneIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbRxDoneIrqEn.Text = "RX Done";
            this.chbRxDoneIrqEn.CheckedChanged += new System.EventHandler(this.chbRxDoneIrqEn_CheckedChanged);
            this.chbTxDoneIrqEn.Location = new System.Drawing.Point(142, 18);
            this.chbTxDoneIrqEn.Name = "chbTxDoneIrqEn";
            this.chbTxDoneIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbTxDoneIrqEn.Text = "TX Done";
            this.chbTxDoneIrqEn.CheckedChanged += new System.EventHandler(this.chbTxDoneIrqEn_CheckedChanged);
            this.chbPllLockErrIrqEn.Location = new System.Drawing.Point(8, 40);
            this.chbPllLockErrIrqEn.Name = "chbPllLockErrIrqEn";
            this.chbPllLockErrIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbPllLockErrIrqEn.Text = "PLL Lock Error";
            this.chbPllLockErrIrqEn.CheckedChanged += new System.EventHandler(this.chbPllLockErrIrqEn_CheckedChanged);
            this.chbSyncErrIrqEn.Location = new System.Drawing.Point(142, 40);
            this.chbSyncErrIrqEn.Name = "chbSyncErrIrqEn";
            this.chbSyncErrIrqEn.Size = new System.Drawing.Size(130, 20);
            this.chbSyncErrIrqEn.Text = "Sync Error";
            this.chbSyncErrIrqEn.CheckedChanged += new System.EventHandler(this.chbSyncErrIrqEn_CheckedChanged);
            this.btnIrqEn2Rd.Location = new System.Drawing.Point(8, 67);
            this.btnIrqEn2Rd.Name = "btnIrqEn2Rd";
            this.btnIrqEn2Rd.Size = new System.Drawing.Size(40, 23);
            this.btnIrqEn2Rd.Text = "Rd";
            this.btnIrqEn2Rd.Click += new System.EventHandler(this.btnIrqEn2Rd_Click);
            this.btnIrqEn2Wr.Location = new System.Drawing.Point(52, 67);
            this.btnIrqEn2Wr.Name = "btnIrqEn2Wr";
            this.btnIrqEn2Wr.Size = new System.Drawing.Size(40, 23);
            this.btnIrqEn2Wr.Text = "Wr";
            this.btnIrqEn2Wr.Click += new System.EventHandler(this.btnIrqEn2Wr_Click);
            this.grpIrq1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbSyncDetIrq, this.chbTrimDoneIrq, this.chbTrimFailIrq, this.chbAdcDoneIrq, this.chbRssiNosigIrq,
                this.chbRssiThreshIrq, this.btnIrq1Rd});
            this.grpIrq1.Location = new System.Drawing.Point(288, 6);
            this.grpIrq1.Name = "grpIrq1";
            this.grpIrq1.Size = new System.Drawing.Size(276, 126);
            this.grpIrq1.Text = "IRQ Status 1 (Reg 105)";
            this.chbSyncDetIrq.Location = new System.Drawing.Point(8, 18);
            this.chbSyncDetIrq.Name = "chbSyncDetIrq";
            this.chbSyncDetIrq.Size = new System.Drawing.Size(130, 20);
            this.chbSyncDetIrq.Text = "Sync Detected";
            this.chbTrimDoneIrq.Location = new System.Drawing.Point(142, 18);
            this.chbTrimDoneIrq.Name = "chbTrimDoneIrq";
            this.chbTrimDoneIrq.Size = new System.Drawing.Size(130, 20);
            this.chbTrimDoneIrq.Text = "Trim Done";
            this.chbTrimFailIrq.Location = new System.Drawing.Point(8, 40);
            this.chbTrimFailIrq.Name = "chbTrimFailIrq";
            this.chbTrimFailIrq.Size = new System.Drawing.Size(130, 20);
            this.chbTrimFailIrq.Text = "Trim Failed";
            this.chbAdcDoneIrq.Location = new System.Drawing.Point(142, 40);
            this.chbAdcDoneIrq.Name = "chbAdcDoneIrq";
            this.chbAdcDoneIrq.Size = new System.Drawing.Size(130, 20);
            this.chbAdcDoneIrq.Text = "ADC Done";
            this.chbRssiNosigIrq.Location = new System.Drawing.Point(8, 62);
            this.chbRssiNosigIrq.Name = "chbRssiNosigIrq";
            this.chbRssiNosigIrq.Size = new System.Drawing.Size(130, 20);
            this.chbRssiNosigIrq.Text = "RSSI No Signal";
            this.chbRssiThreshIrq.Location = new System.Drawing.Point(142, 62);
            this.chbRssiThreshIrq.Name = "chbRssiThreshIrq";
            this.chbRssiThreshIrq.Size = new System.Drawing.Size(130, 20);
            this.chbRssiThreshIrq.Text = "RSSI Threshold";
            this.btnIrq1Rd.Location = new System.Drawing.Point(8, 89);
            this.btnIrq1Rd.Name = "btnIrq1Rd";
            this.btnIrq1Rd.Size = new System.Drawing.Size(40, 23);
            this.btnIrq1Rd.Text = "Rd";
            this.btnIrq1Rd.Click += new System.EventHandler(this.btnIrq1Rd_Click);
            this.grpIrq2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbRxDoneIrq, this.chbTxDoneIrq, this.chbPllLockErrIrq, this.chbSyncErrIrq, this.btnIrq2Rd});
            this.grpIrq2.Location = new System.Drawing.Point(288, 138);
            this.grpIrq2.Name = "grpIrq2";
            this.grpIrq2.Size = new System.Drawing.Size(276, 104);
            this.grpIrq2.Text = "IRQ Status 2 (Reg 107)";
            this.chbRxDoneIrq.Location = new System.Drawing.Point(8, 18);
            this.chbRxDoneIrq.Name = "chbRxDoneIrq";
            this.chbRxDoneIrq.Size = new System.Drawing.Size(130, 20);
            this.chbRxDoneIrq.Text = "RX Done";
            this.chbTxDoneIrq.Location = new System.Drawing.Point(142, 18);
            this.chbTxDoneIrq.Name = "chbTxDoneIrq";
            this.chbTxDoneIrq.Size = new System.Drawing.Size(130, 20);
            this.chbTxDoneIrq.Text = "TX Done";
            this.chbPllLockErrIrq.Location = new System.Drawing.Point(8, 40);
            this.chbPllLockErrIrq.Name = "chbPllLockErrIrq";
            this.chbPllLockErrIrq.Size = new System.Drawing.Size(130, 20);
            this.chbPllLockErrIrq.Text = "PLL Lock Error";
            this.chbSyncErrIrq.Location = new System.Drawing.Point(142, 40);
            this.chbSyncErrIrq.Name = "chbSyncErrIrq";
            this.chbSyncErrIrq.Size = new System.Drawing.Size(130, 20);
            this.chbSyncErrIrq.Text = "Sync Error";
            this.btnIrq2Rd.Location = new System.Drawing.Point(8, 67);
            this.btnIrq2Rd.Name = "btnIrq2Rd";
            this.btnIrq2Rd.Size = new System.Drawing.Size(40, 23);
            this.btnIrq2Rd.Text = "Rd";
            this.btnIrq2Rd.Click += new System.EventHandler(this.btnIrq2Rd_Click);
            this.grpRfStat.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbVcoLow, this.chbVcoHigh, this.chbVcoFrqCmpOut, this.chbVcoAmpCmpOut, this.chbIrefCmpOut,
                this.chbPllLock, this.btnRfStatRd});
            this.grpRfStat.Location = new System.Drawing.Point(570, 6);
            this.grpRfStat.Name = "grpRfStat";
            this.grpRfStat.Size = new System.Drawing.Size(276, 126);
            this.grpRfStat.Text = "RF Status (Reg 108)";
            this.chbVcoLow.Location = new System.Drawing.Point(8, 18);
            this.chbVcoLow.Name = "chbVcoLow";
            this.chbVcoLow.Size = new System.Drawing.Size(130, 20);
            this.chbVcoLow.Text = "VCO Low";
            this.chbVcoHigh.Location = new System.Drawing.Point(142, 18);
            this.chbVcoHigh.Name = "chbVcoHigh";
            this.chbVcoHigh.Size = new System.Drawing.Size(130, 20);
            this.chbVcoHigh.Text = "VCO High";
            this.chbVcoFrqCmpOut.Location = new System.Drawing.Point(8, 40);
            this.chbVcoFrqCmpOut.Name = "chbVcoFrqCmpOut";
            this.chbVcoFrqCmpOut.Size = new System.Drawing.Size(130, 20);
            this.chbVcoFrqCmpOut.Text = "VCO Freq Cmp";
            this.chbVcoAmpCmpOut.Location = new System.Drawing.Point(142, 40);
            this.chbVcoAmpCmpOut.Name = "chbVcoAmpCmpOut";
            this.chbVcoAmpCmpOut.Size = new System.Drawing.Size(130, 20);
            this.chbVcoAmpCmpOut.Text = "VCO Amp Cmp";
            this.chbIrefCmpOut.Location = new System.Drawing.Point(8, 62);
            this.chbIrefCmpOut.Name = "chbIrefCmpOut";
            this.chbIrefCmpOut.Size = new System.Drawing.Size(130, 20);
            this.chbIrefCmpOut.Text = "Iref Cmp";
            this.chbPllLock.Location = new System.Drawing.Point(142, 62);
            this.chbPllLock.Name = "chbPllLock";
            this.chbPllLock.Size = new System.Drawing.Size(130, 20);
            this.chbPllLock.Text = "PLL Lock";
            this.btnRfStatRd.Location = new System.Drawing.Point(8, 89);
            this.btnRfStatRd.Name = "btnRfStatRd";
            this.btnRfStatRd.Size = new System.Drawing.Size(40, 23);
            this.btnRfStatRd.Text = "Rd";
            this.btnRfStatRd.Click += new System.EventHandler(this.btnRfStatRd_Click);
            this.grpMacStatus.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbTxRxSel, this.chbRxRssiHigh, this.chbArmCorr, this.chbPaTxEn, this.chbRadioOff, this.chbDout0,
                this.chbDout1, this.chbDin0, this.btnMacStatRd});
            this.grpMacStatus.Location = new System.Drawing.Point(570, 138);
            this.grpMacStatus.Name = "grpMacStatus";
            this.grpMacStatus.Size = new System.Drawing.Size(276, 148);
            this.grpMacStatus.Text = "MAC Status (Reg 130)";
            this.chbTxRxSel.Location = new System.Drawing.Point(8, 18);
            this.chbTxRxSel.Name = "chbTxRxSel";
            this.chbTxRxSel.Size = new System.Drawing.Size(130, 20);
            this.chbTxRxSel.Text = "TX/RX Sel";
            this.chbRxRssiHigh.Location = new System.Drawing.Point(142, 18);
            this.chbRxRssiHigh.Name = "chbRxRssiHigh";
            this.chbRxRssiHigh.Size = new System.Drawing.Size(130, 20);
            this.chbRxRssiHigh.Text = "RX RSSI High";
            this.chbArmCorr.Location = new System.Drawing.Point(8, 40);
            this.chbArmCorr.Name = "chbArmCorr";
            this.chbArmCorr.Size = new System.Drawing.Size(130, 20);
            this.chbArmCorr.Text = "Arm Corr";
            this.chbPaTxEn.Location = new System.Drawing.Point(142, 40);
            this.chbPaTxEn.Name = "chbPaTxEn";
            this.chbPaTxEn.Size = new System.Drawing.Size(130, 20);
            this.chbPaTxEn.Text = "PA TX En";
            this.chbRadioOff.Location = new System.Drawing.Point(8, 62);
            this.chbRadioOff.Name = "chbRadioOff";
            this.chbRadioOff.Size = new System.Drawing.Size(130, 20);
            this.chbRadioOff.Text = "Radio Off";
            this.chbDout0.Location = new System.Drawing.Point(142, 62);
            this.chbDout0.Name = "chbDout0";
            this.chbDout0.Size = new System.Drawing.Size(130, 20);
            this.chbDout0.Text = "DOUT0";
            this.chbDout1.Location = new System.Drawing.Point(8, 84);
            this.chbDout1.Name = "chbDout1";
            this.chbDout1.Size = new System.Drawing.Size(130, 20);
            this.chbDout1.Text = "DOUT1";
            this.chbDin0.Location = new System.Drawing.Point(142, 84);
            this.chbDin0.Name = "chbDin0";
            this.chbDin0.Size = new System.Drawing.Size(130, 20);
            this.chbDin0.Text = "DIN0";
            this.btnMacStatRd.Location = new System.Drawing.Point(8, 111);
            this.btnMacStatRd.Name = "btnMacStatRd";
            this.btnMacStatRd.Size = new System.Drawing.Size(40, 23);
            this.btnMacStatRd.Text = "Rd";
            this.btnMacStatRd.Click += new System.EventHandler(this.btnMacStatRd_Click);
            this.tabFactoryUse.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpFactBerSetup, this.grpTxRxTestModes});
            this.tabFactoryUse.Name = "tabFactoryUse";
            this.tabFactoryUse.Text = "Factory Use";
            this.grpFactBerSetup.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chbManDcRestore, this.udManDcRestore, this.btnManDcRestoreRd, this.btnManDcRestoreWr,
                this.btnFactBerStart, this.btnFindRssiThresh, this.btnTxPacket});
            this.grpFactBerSetup.Location = new System.Drawing.Point(6, 6);
            this.grpFactBerSetup.Name = "grpFactBerSetup";
            this.grpFactBerSetup.Size = new System.Drawing.Size(420, 84);
            this.grpFactBerSetup.Text = "Factory BER Setup";
            this.chbManDcRestore.Location = new System.Drawing.Point(8, 22);
            this.chbManDcRestore.Name = "chbManDcRestore";
            this.chbManDcRestore.Size = new System.Drawing.Size(150, 20);
            this.chbManDcRestore.Text = "Man DC Restore";
            this.chbManDcRestore.CheckedChanged += new System.EventHandler(this.chbManDcRestore_CheckedChanged);
            this.udManDcRestore.Location = new System.Drawing.Point(160, 22);
            this.udManDcRestore.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.udManDcRestore.Name = "udManDcRestore";
            this.udManDcRestore.Size = new System.Drawing.Size(60, 20);
            this.udManDcRestore.ValueChanged += new System.EventHandler(this.udManDcRestore_ValueChanged);
            this.btnManDcRestoreRd.Location = new System.Drawing.Point(228, 21);
            this.btnManDcRestoreRd.Name = "btnManDcRestoreRd";
            this.btnManDcRestoreRd.Size = new System.Drawing.Size(40, 23);
            this.btnManDcRestoreRd.Text = "Rd";
            this.btnManDcRestoreRd.Click += new System.EventHandler(this.btnManDcRestoreRd_Click);
            this.btnManDcRestoreWr.Location = new System.Drawing.Point(272, 21);
            this.btnManDcRestoreWr.Name = "btnManDcRestoreWr";
            this.btnManDcRestoreWr.Size = new System.Drawing.Size(40, 23);
            this.btnManDcRestoreWr.Text = "Wr";
            this.btnManDcRestoreWr.Click += new System.EventHandler(this.btnManDcRestoreWr_Click);
            this.btnFactBerStart.Location = new System.Drawing.Point(8, 51);
            this.btnFactBerStart.Name = "btnFactBerStart";
            this.btnFactBerStart.Size = new System.Drawing.Size(90, 23);
            this.btnFactBerStart.Text = "Start";
            this.btnFactBerStart.Click += new System.EventHandler(this.btnFactBerStart_Click);
            this.btnFindRssiThresh.Location = new System.Drawing.Point(104, 51);
            this.btnFindRssiThresh.Name = "btnFindRssiThresh";
            this.btnFindRssiThresh.Size = new System.Drawing.Size(140, 23);
            this.btnFindRssiThresh.Text = "Find RSSI Thresh";
            this.btnFindRssiThresh.Click += new System.EventHandler(this.btnFindRssiThresh_Click);
            this.btnTxPacket.Location = new System.Drawing.Point(250, 51);
            this.btnTxPacket.Name = "btnTxPacket";
            this.btnTxPacket.Size = new System.Drawing.Size(90, 23);
            this.btnTxPacket.Text = "TX Packet";
            this.btnTxPacket.Click += new System.EventHandler(this.btnTxPacket_Click);
            this.grpTxRxTestModes.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.btnRxAgc3, this.btnDisableTx, this.btnRssiTest, this.txtRssiResults});
            this.grpTxRxTestModes.Location = new System.Drawing.Point(6, 96);
            this.grpTxRxTestModes.Name = "grpTxRxTestModes";
            this.grpTxRxTestModes.Size = new System.Drawing.Size(420, 270);
            this.grpTxRxTestModes.Text = "TX/RX Test Modes";
            this.btnRxAgc3.Location = new System.Drawing.Point(8, 21);
            this.btnRxAgc3.Name = "btnRxAgc3";
            this.btnRxAgc3.Size = new System.Drawing.Size(100, 23);
            this.btnRxAgc3.Text = "RX AGC3";
            this.btnRxAgc3.Click += new System.EventHandler(this.btnRxAgc3_Click);
            this.btnDisableTx.Location = new System.Drawing.Point(114, 21);
            this.btnDisableTx.Name = "btnDisableTx";
            this.btnDisableTx.Size = new System.Drawing.Size(100, 23);
            this.btnDisableTx.Text = "Disable TX";
            this.btnDisableTx.Click += new System.EventHandler(this.btnDisableTx_Click);
            this.btnRssiTest.Location = new System.Drawing.Point(220, 21);
            this.btnRssiTest.Name = "btnRssiTest";
            this.btnRssiTest.Size = new System.Drawing.Size(100, 23);
            this.btnRssiTest.Text = "RSSI Test";
            this.btnRssiTest.Click += new System.EventHandler(this.btnRssiTest_Click);
            this.txtRssiResults.Location = new System.Drawing.Point(8, 52);
            this.txtRssiResults.Multiline = true;
            this.txtRssiResults.Name = "txtRssiResults";
            this.txtRssiResults.ReadOnly = true;
            this.txtRssiResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRssiResults.Size = new System.Drawing.Size(404, 210);
            this.txtRssiResults.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ignoreEntry_KeyPress);
            this.tmrStatPoll.Tick += new System.EventHandler(this.tmrStatPoll_Tick);
            this.tmrBkgrdTasks.Tick += new System.EventHandler(this.tmrBkgrdTasks_Tick);
            this.ClientSize = new System.Drawing.Size(1180, 760);
            this.Controls.Add(this.splitContainer1);
            this.Name = "AnyModForm";
            this.Text = "AnyModForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnyModForm_FormClosing);
            this.Load += new System.EventHandler(this.AnyModForm_Load);
            this.splitContainer1.ResumeLayout(false);
            this.tabBSM.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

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
                this.chbTxRandomDataVal = (1 << 2); // enable Tx random data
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
                this.chbRxCntEnVal = (1 << 1); // Rx embedded counter enable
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
                this.chbDcResEnVal = (1 << 5); // DC restore enable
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
                this.chbPdfEnVal = (1 << 4); // Programmable data filter enable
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
                this.chbBitSyncEnVal = (1 << 3); // Bit synchronization enable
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
                this.chbRawBitEnVal = (1 << 2); // Raw bit mode enable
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
                this.chbSyncAlwaysVal = (1 << 1); // Start receiver when byte synchronization is detected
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
                this.chbManPllEnVal = (1 << 2); // Manual PLL enable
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
                this.chbManRcvrEnVal = (1 << 1); // Manual Receiver enable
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

            temp = this.surfRegisters[Defines.REG_11_RF_EN_1];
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
                this.chbIncDecCntEnVal = (1 << 1); // Incremental decremental counter enable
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
                this.chbSyncDetIrqEnVal = (1 << 6); // Sync detected interrupt enable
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
                this.chbTrimDoneIrqEnVal = (1 << 5); // Trimming is done interrupt enable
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
                this.chbTrimFailIrqEnVal = (1 << 4); // Trimming is not done interrupt enable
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
                this.chbAdcDoneIrqEnVal = (1 << 3); // AGC ADC has been read interrupt enable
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
                this.chbAgcNosigIrqEnVal = (1 << 2); // AGC no signal detected interrupt enable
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
                this.chbThreshRssiIrqEnVal = (1 << 1); // Threshold RSSI interrupt enable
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
                this.chbRxDoneIrqEnVal = (1 << 3); // Receive done interrupt enable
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
                this.chbTxDoneIrqEnVal = (1 << 2); // Transmit done interrupt enable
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
                this.chbPllLockErrIrqEnVal = (1 << 1); // PLL has lost lock interrupt enable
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
                this.chbSyncErrIrqEnVal = 1; // Unexpected sync word has been detected interrupt enable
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

            this.udAntTrim.Value = this.surfRegisters[Defines.REG_38];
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

            this.udLnaLoadTune.Value = this.surfRegisters[Defines.REG_40];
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

            this.udPdTrim.Value = this.surfRegisters[Defines.REG_39];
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

            this.udVcoAmpTrim.Value = this.surfRegisters[Defines.REG_37];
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

            this.udVftPaoff.Value = this.surfRegisters[Defines.REG_114_VFT_REG_5] * 256 + this.surfRegisters[Defines.REG_113_VFT_REG_4];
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
            this.udVftPaon.Value = this.surfRegisters[Defines.REG_116_VFT_REG_7] * 256 + this.surfRegisters[Defines.REG_115_VFT_REG_6];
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
            this.udVftRx.Value = this.surfRegisters[Defines.REG_112_VFT_REG_2] * 256 + this.surfRegisters[Defines.REG_111_VFT_REG_1];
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

            this.udModDacTrim.Value = this.surfRegisters[Defines.REG_35_MOD_DAC_TRIM];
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

            this.udGausTrim.Value = this.surfRegisters[Defines.REG_36_GAUSS_FLTR_TRIM];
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
            this.udLnaBiasTrim.Value = (regVal & 12) / 4;
            this.udMixBiasTrim.Value = regVal & 3;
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
            this.surfRegisters[Defines.REG_20_RF_CTL_4] = (byte)(this.dacScaleDown + this.udPaPwr.Value);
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
            this.udPaPwr.Value = temp & 63;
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
