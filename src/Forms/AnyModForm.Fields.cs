#region Title

// ----------------------------------------------------------------------------
//  AnyModForm.Fields.cs
// ----------------------------------------------------------------------------

#endregion

#region Using directives

using System;
using System.Windows.Forms;
using System.Threading;

using System.IO;

#endregion

namespace Telvazo.Adk.Forms
    {
    public partial class AnyModForm : Form
        {

        #region Public properties

        
        /// <summary>
        /// This is a public field rather than a property, so any code holding the form can read or
        /// swap the CommonApi object with no notification. As a reference field it stays null until
        /// something assigns it.
        /// </summary>
        public Telvazo.Adk.Api.CommonApi adkMod;
        #endregion

        #region Private members

        /// <summary>
        /// isRemoteForm and ignoreTextChangedEvent have no initializer, and like every bool field
        /// in C# they start as false. The explicit "= false" on the fields below is equivalent and
        /// changes nothing.
        /// </summary>
        bool isRemoteForm;
        bool ignoreTextChangedEvent;
        bool initialized = false;

        /// <summary>
        /// These are independent bools, so nothing here stops continuous CCA, a TX test and an RX
        /// test from all being true at once. Any mutual exclusion has to be kept by the code that
        /// sets them.
        /// </summary>
        bool inContinuousCca = false;
        bool inTxTest = false;
        bool inRxTest = false;
        bool unsupportedVisible = false;
        bool forceStat = false;
        /// <summary>
        /// nextStatIndex is unsigned. Under default unchecked arithmetic, decrementing it past 0
        /// wraps to 4,294,967,295 instead of going negative.
        /// </summary>
        uint nextStatIndex = 0;
        /// <summary>
        /// At the 100 ms BKGND_TASK_INTERVAL below, and if this count is advanced once per
        /// interval, 10 counts make one second and 600 make one minute.
        /// </summary>
        int bkgrdTaskTmrCnt = 0; 
        /// <summary>
        /// The three totals are signed 32-bit ints, so any sum or product above 2,147,483,647 wraps
        /// negative in unchecked code. For example, 1,000,000 packets of 4,096 bits each is
        /// 4,096,000,000 bits, which does not fit.
        /// </summary>
        int totalPackets = 0;
        int totalBitPPkt = 0;
        int totalBits = 0;
        /// <summary>
        /// txrx_cmd and sawFilt have no initializer, so as int fields both start at 0.
        /// </summary>
        int txrx_cmd;
        int sawFilt;

        /// <summary>
        /// These are two separate RegistersForm references, and each starts null, so it has to be
        /// created before use. A Form that has been closed and disposed throws
        /// ObjectDisposedException if shown again, so a stale reference cannot simply be reused.
        /// </summary>
        RegistersForm frmRegistersBsm;
        RegistersForm frmRegistersRm;

        /// <summary>
        /// Four asterisks cannot parse as a number, so a text box holding this string fails int or
        /// byte parsing rather than yielding a value.
        /// </summary>
        const string INVALID_VALUE = "****";

        /// <summary>
        /// These const strings are compiled into each place that uses them. Ordinary string
        /// equality against them is exact and case-sensitive, so "idle" would not match
        /// SURF_IDLE_STR.
        /// </summary>
        const string SURF_IDLE_STR   = "Idle";
        const string SURF_BER_TX_STR = "BER Transmitting";
        const string SURF_BER_RX_STR = "BER Receiving";

        /// <summary>
        /// 100 ms gives 10 intervals per second. A System.Windows.Forms.Timer does not tick
        /// precisely at this resolution, so time derived from counting intervals is approximate.
        /// </summary>
        const int BKGND_TASK_INTERVAL = 100; // milli-seconds

        /// <summary>
        /// Each BITn equals 1 &lt;&lt; n, so BIT7 is 0x80 and BIT0 is 0x01. A bit is tested with
        /// (value &amp; BITn) != 0, set with value | BITn, and cleared with value &amp; ~BITn.
        /// </summary>
        const Byte BIT7 = 0x80;
        const Byte BIT6 = 0x40;
        const Byte BIT5 = 0x20;
        const Byte BIT4 = 0x10;
        const Byte BIT3 = 0x08;
        const Byte BIT2 = 0x04;
        const Byte BIT1 = 0x02;
        const Byte BIT0 = 0x01;

        // for Synth control register
        const int SYNTH_Q = 5;

        const Byte MAC_CTL1           = 0x09;
        /// <summary>
        /// MAC_CTL1 is followed by one mask for each of its eight bit positions. They run from
        /// RSSI_RETRY_EN_BIT at 0x80 (BIT7) down to PORT_EN_BIT at 0x01 (BIT0), so every bit of
        /// that byte has a name and no two masks overlap.
        /// </summary>
        const Byte RSSI_RETRY_EN_BIT  = 0x80;
        const Byte MULTI_PKT_EN_BIT   = 0x40;
        const Byte AUTO_TXRX_EN_BIT   = 0x20;
        const Byte TX_FIRST_BIT       = 0x10;
        const Byte AUTO_OFF_BIT       = 0x08;
        const Byte TRANSMIT_EN_BIT    = 0x04;
        const Byte RECEIVE_EN_BIT     = 0x02;
        const Byte PORT_EN_BIT        = 0x01;

        /// <summary>
        /// The mode bytes are unions of the MAC_CTL1 masks above. TRANSMIT_MODE 37 is 0x25, which
        /// is AUTO_TXRX_EN_BIT 0x20 | TRANSMIT_EN_BIT 0x04 | PORT_EN_BIT 0x01. RECEIVE_MODE 35 is
        /// 0x23, which is 0x20 | RECEIVE_EN_BIT 0x02 | 0x01.
        /// </summary>
        const Byte TRANSMIT_MODE      = 37;
        const Byte RECEIVE_MODE       = 35;
        /// <summary>
        /// BIDIR_MODE 231 is 0xE7, which sets RSSI_RETRY_EN_BIT, MULTI_PKT_EN_BIT,
        /// AUTO_TXRX_EN_BIT, TRANSMIT_EN_BIT, RECEIVE_EN_BIT and PORT_EN_BIT. TX_FIRST_BIT 0x10 and
        /// AUTO_OFF_BIT 0x08 stay clear. These are decimal literals, so changing a mask above
        /// leaves them unchanged and out of step.
        /// </summary>
        const Byte BIDIR_MODE         = 231;

        // for testing RSSI threshold levels
        const Byte RX_RSSI_MODE1      = 0x01;

        // for AGC & ADC monitoring
        const Byte ADC_AVE            = 0x39;
        /// <summary>
        /// ADC_PEAK 0x38 and ADC_AVE 0x39 are consecutive values, declared here in reverse numeric
        /// order.
        /// </summary>
        const Byte ADC_PEAK           = 0x38;

        /// <summary>
        /// Only BIT7, BIT6, BIT1 and BIT0 of the MAC_CTL2 group have named masks here. BIT5 through
        /// BIT2 (0x3C together) have none, so a byte built only from these masks leaves those four
        /// bits 0.
        /// </summary>
        const Byte MAC_CTL2           = 0x0A;
        const Byte WHITE_EN_BIT       = 0x80;
        const Byte PREAM_SEL_BIT      = 0x40;
        const Byte RX_CNT_EN_BIT      = 0x02;
        const Byte TX_CNT_EN_BIT      = 0x01;

        // for DC power mangement options
        const Byte ADC_CTL1           = 0x08;

        /// <summary>
        /// Each counter is split over two 8-bit values: the high byte at TX_CNT2/RX_CNT2 and the
        /// low byte at TX_CNT1/RX_CNT1. Read as a pair, high 0x01 and low 0x2C give 1 * 256 + 44 =
        /// 300, and the largest pair value is 65,535.
        /// </summary>
        const Byte TX_CNT2            = 0x48; // 8 bit High counter
        const Byte TX_CNT1            = 0x47; // 8 bit Low counter
        const Byte RX_CNT2            = 0x4A; // 8 bit High counter
        const Byte RX_CNT1            = 0x49; // 8 bit Low counter

        /// <summary>
        /// PREAM_CNT is a single 8-bit counter, so it holds only 0 to 255, unlike the paired TX and
        /// RX counters above.
        /// </summary>
        const Byte PREAM_CNT          = 0x51; // 8 bit counter

        // for LNA gain calculations
        const Byte LNA_GAIN           = 0x2F;

        const Byte RX_RSSI_THRESH     = 0x34;

        // for reading the RSSI Value
        const Byte RX_RSSI_RESULT     = 0x37;

        // Synth Control register bits
        const Byte SYNTH_CTL          = 0x61;
        const Byte RX_DELAY           = 0x46;

        /// <summary>
        /// DAC_SCALE_DOWN is 0x40, the same bit as BIT6. The Byte fields dacScaleDown and
        /// macDacScaleDown declared further down are separate variables that start at 0.
        /// </summary>
        const Byte RF_CTL4            = 0x14;
        const Byte DAC_SCALE_DOWN     = 0x40;

        // for setting the channel
        const Byte SYNTH_CH_MDIV      = 0x5F;
        /// <summary>
        /// SYNTH_CH_MDIV 0x5F, SYNTH_CH_ADIV 0x60 and SYNTH_CTL 0x61 above form a consecutive run
        /// of three values.
        /// </summary>
        const Byte SYNTH_CH_ADIV      = 0x60;
        /// <summary>
        /// ADIV_MASK 0x3F keeps the low six bits (0 to 63), and VCO_LOW_RANGE 0x40 is bit 6, just
        /// above it. The two masks do not overlap: a divider of 20 (0x14) OR-ed with the low-range
        /// bit gives 0x54, and 0x54 &amp; 0x3F returns 20 again.
        /// </summary>
        const Byte ADIV_MASK          = 0x3F;
        const Byte VCO_LOW_RANGE      = 0x40;

        /// <summary>
        /// MAC_CTL4 has the same value, 0x80, as BIT7 and RSSI_RETRY_EN_BIT, and PREAM_DET_MODE
        /// 0x20 equals BIT5 and AUTO_TXRX_EN_BIT. Equal constants are interchangeable to the
        /// compiler, so using one in place of another compiles without any warning.
        /// </summary>
        const Byte MAC_CTL4           = 0x80;
        const Byte PREAM_DET_MODE     = 0x20;

        /// <summary>
        /// The RF_EN1 masks cover only the three low bits: MAN_PLL_EN 0x04, MAN_RCVR_EN 0x02 and
        /// MAN_XMTR_EN 0x01. All three together make 0x07, and bits 3 to 7 (0xF8) have no name
        /// here.
        /// </summary>
        const Byte RF_EN1             = 0x0B;
        const Byte MAN_PLL_EN         = 0x04;
        const Byte MAN_RCVR_EN        = 0x02;
        const Byte MAN_XMTR_EN        = 0x01;

        /// <summary>
        /// These are plain int constants with no unit given. A product with even a four-digit
        /// number can pass int.MaxValue, for example 303,407 * 10,000 = 3,034,070,000, so such
        /// arithmetic needs long.
        /// </summary>
        const int DATA_RATE = 186181;
        const int CHAN_WIDTH = 303407;

        /// <summary>
        /// sw is null until a writer is opened. A StreamWriter buffers its output, so text reaches
        /// the file only after Flush, Close or Dispose, and the file stays held while the writer is
        /// open.
        /// </summary>
        StreamWriter sw;

        /// <summary>
        /// ignoreNext is protected, unlike the private flags above, so a form derived from
        /// AnyModForm can read and set it too.
        /// </summary>
        protected bool ignoreNext;

        AdkForm adkForm;

        /// <summary>
        /// All of these Byte fields start at 0. Combining one with a Byte mask by |, &amp; or ~
        /// produces an int in C#, so storing the result back into a Byte field needs an explicit
        /// (Byte) cast. This first group has eight fields, one for each MAC_CTL1 mask name, such as
        /// chbTxFirstVal for TX_FIRST_BIT.
        /// </summary>
        private Byte chbRssiRetryEnVal  = 0;
        private Byte chbMultiPktEnVal   = 0;
        private Byte chbAutoTxrxEnVal   = 0;
        private Byte chbTxFirstVal      = 0;
        private Byte chbAutoOffVal      = 0;
        private Byte chbTransmitEnVal   = 0;
        private Byte chbReceiveEnVal    = 0;
        private Byte chbPortEnVal       = 0;

        /// <summary>
        /// There are eight fields here, and each has a checkbox of the same name minus the Val
        /// suffix among the form controls, for example chbTxAlwaysVal and chbTxAlways.
        /// </summary>
        private Byte chbWhiteEnVal      = 0;
        private Byte chbPreamSelVal     = 0;
        private Byte chbRxPolarityInvVal= 0;
        private Byte chbTxAlwaysVal     = 0;
        private Byte chbTxRandomAllVal  = 0;
        private Byte chbTxRandomDataVal = 0;
        private Byte chbRxCntEnVal      = 0;
        private Byte chbTxCntEnVal      = 0;

        /// <summary>
        /// These six fields pair by name with the six checkboxes chbDcResEn, chbPdfEn,
        /// chbBitSyncEn, chbRawBitEn, chbSyncAlways and chbPreamAlways.
        /// </summary>
        private Byte chbDcResEnVal      = 0; 
        private Byte chbPdfEnVal        = 0; 
        private Byte chbBitSyncEnVal    = 0;
        private Byte chbRawBitEnVal     = 0; 
        private Byte chbSyncAlwaysVal   = 0;   
        private Byte chbPreamAlwaysVal  = 0;

        /// <summary>
        /// These three fields share names with the MAN_PLL_EN, MAN_RCVR_EN and MAN_XMTR_EN masks
        /// and with the checkboxes chbManPllEn, chbManRcvrEn and chbManXmtrEn.
        /// </summary>
        private Byte chbManPllEnVal         = 0;
        private Byte chbManRcvrEnVal        = 0;
        private Byte chbManXmtrEnVal        = 0;

        private Byte chbIncDecCntEnVal      = 0;
        private Byte chbIncDecModetransEnVal= 0;

        /// <summary>
        /// Two of these names do not match the checkbox names word for word. chbAgcNosigIrqEnVal
        /// and chbThreshRssiIrqEnVal sit beside the checkboxes chbRssiNosigIrqEn and
        /// chbRssiThreshIrqEn, so a search by exact name will not pair them.
        /// </summary>
        private Byte chbSyncDetIrqEnVal     = 0;
        private Byte chbTrimDoneIrqEnVal    = 0;
        private Byte chbTrimFailIrqEnVal    = 0;
        private Byte chbAdcDoneIrqEnVal     = 0;
        private Byte chbAgcNosigIrqEnVal    = 0;
        private Byte chbThreshRssiIrqEnVal  = 0;

        /// <summary>
        /// These four fields line up by name with chbRxDoneIrqEn, chbTxDoneIrqEn,
        /// chbPllLockErrIrqEn and chbSyncErrIrqEn, making ten interrupt-enable fields in total with
        /// the group above.
        /// </summary>
        private Byte chbRxDoneIrqEnVal      = 0; 
        private Byte chbTxDoneIrqEnVal      = 0;
        private Byte chbPllLockErrIrqEnVal  = 0;
        private Byte chbSyncErrIrqEnVal     = 0;

        /// <summary>
        /// vco_low_range and dacScaleDown echo the VCO_LOW_RANGE and DAC_SCALE_DOWN constants by
        /// name, but they are separate Byte variables. Each starts at 0, not at the constant's
        /// value.
        /// </summary>
        private Byte dacScaleDown   = 0;
        private Byte ch_lo_ctrl     = 0;
        private Byte vco_low_range  = 0;
        private Byte chbSynthInvCtlVal  = 0;
        private Byte chbTxModeEnVal     = 0;
        private Byte chbLoOffsetEnVal   = 0;
        private Byte chbPherrAccumEnVal = 0;

        private Byte muxInSelVal    = 0;
        private Byte peakThreshEnVal= 0;
        private Byte agcManGainEnVal= 0;
        private Byte agcStartVal    = 0;
        private Byte singleConvVal  = 0;
        private Byte contConvVal    = 0;

        /// <summary>
        /// These three fields correspond by name to the checkboxes chbSkipPdSearch, chbVrefNom and
        /// chbVrefLow. Like every Byte field here, they start at 0.
        /// </summary>
        private Byte skipPdSearch = 0;
        private Byte vrefNomVal = 0;
        private Byte vrefLowVal = 0;

        /// <summary>
        /// macDacScaleDown is a separate field from dacScaleDown, just as the checkboxes
        /// chbMacDacScaleDwn and chbDacScaleDown are separate controls.
        /// </summary>
        private Byte macDacScaleDown = 0;
        #endregion

        #region Form controls

        /// <summary>
        /// In the standard Windows Forms pattern, this container collects non-control components
        /// such as timers and tooltips, so they are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private TabControl tabBSM;
        private TabPage tabLnkSetup;
        private TabPage tabCCACal;
        private TabPage tabTest;
        /// <summary>
        /// The type is written in full because System.Threading is also imported and has its own
        /// Timer, so a bare Timer would be ambiguous. This timer raises Tick on the UI thread, so
        /// its handlers can touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer tmrStatPoll;
        private Button btnCalRead;
        private GroupBox grpCCA;
        private Label label45;
        private CheckBox chbCCAContinuous;
        private Button btnPerformCca;
        /// <summary>
        /// There are eight CCA channels, 0 to 7, each with a read button, an average box and a peak
        /// box. The channel 6 and 7 controls are declared further down and the peak boxes near the
        /// end, so a change for every channel has to cover all three places.
        /// </summary>
        private Button btnCCACh5Rd;
        private Button btnCCACh4Rd;
        private Button btnCCACh3Rd;
        private Button btnCCACh2Rd;
        private Button btnCCACh1Rd;
        private Button btnCCACh0Rd;
        private Label label38;
        private TextBox txtAveCCACh4;
        private Label label37;
        private TextBox txtAveCCACh3;
        private Label label36;
        private TextBox txtAveCCACh2;
        private Label label35;
        private TextBox txtAveCCACh1;
        private Label label34;
        private TextBox txtAveCCACh0;
        private Label label33;
        private Label label15;
        private TextBox txtAveCCACh5;
        /// <summary>
        /// tmrBkgrdTasks is also fully qualified to avoid the System.Threading.Timer clash, and it
        /// ticks on the UI thread like tmrStatPoll.
        /// </summary>
        private System.Windows.Forms.Timer tmrBkgrdTasks;
        private ToolTip tipMainFrm;
        private GroupBox grpTstTx;
        private Button btnTstTxEn;
        private GroupBox grpStat;
        private GroupBox grpStatSession;
        private CheckBox chkDataGat;
        private CheckBox chbStatPoll;
        private Label lblStatVsup1;
        private TextBox txtStatVsup2;
        private Label lblStatVsup2;
        private GroupBox grpStatControl;
        private Button btnStatRegs;
        private TextBox txtStatVsup1;
        private TextBox txtSysMsgs;
        private GroupBox grpBerTest;
        private TextBox txtBerBytesPerPkt;
        private Label lblNoPackets;
        private Label label6;
        private TextBox txtBerTotPkt;
        private TextBox txtBerTotalBits;
        private Label lblRawBerPct;
        private Label lblLinkErrorPct;
        private Label lblTotBitErrors;
        private Label lblNoDropPkts;
        private Label lblNoDataErrors;
        private Label lblTotalBits;
        private Button btnBerStart;
        private TextBox txtRawBerPct;
        private TextBox txtLinkErrPct;
        private TextBox txtBerBitErrs;
        private TextBox txtBerDropPkts;
        private TextBox txtBerDataErrs;
        private Label lblEffDataRate;
        private TextBox txtEffDataRate;
        private GroupBox grpBerStatus;
        private GroupBox grpBerSetup;
        private Button btnCalAll;
        private Label label10;
        private TextBox txtStatOpState;
        private GroupBox grpTuneTrim;
        /// <summary>
        /// NumericUpDown.Value is a decimal. An explicit cast from decimal to Byte throws
        /// OverflowException outside 0 to 255, so Minimum and Maximum on these spinners have to
        /// stay within that range for Byte writes.
        /// </summary>
        private NumericUpDown udVcoAmpTrim;
        private NumericUpDown udPdTrim;
        private NumericUpDown udLnaLoadTune;
        private NumericUpDown udAntTrim;
        private Button btnAntTrimWr;
        private Button btnPdTrimWr;
        private Button btnVcoAmpTrimWr;
        private Button btnVftPaoffRd;
        private Button btnVcoAmpTrimRd;
        private Button btnPdTrimRd;
        private Button btnLnaLoadTuneRd;
        private Button btnAntTrimRd;
        private Button btnLnaLoadTuneWr;
        private Label label12;
        private Button btnPaPwrWr;
        private Button btnPaPwrRd;
        private Label label13;
        private NumericUpDown udPaPwr;
        private TabPage tabInterrupts;
        private GroupBox grpIrqEn2;
        private Button btnIrqEn2Rd;
        private Button btnIrqEn2Wr;
        private CheckBox chbSyncErrIrqEn;
        private CheckBox chbRxDoneIrqEn;
        private CheckBox chbTxDoneIrqEn;
        private CheckBox chbPllLockErrIrqEn;
        private GroupBox grpIrqEn1;
        private Button btnIrqEn1Rd;
        private Button btnIrqEn1Wr;
        private CheckBox chbAdcDoneIrqEn;
        private CheckBox chbSyncDetIrqEn;
        private CheckBox chbTrimDoneIrqEn;
        private CheckBox chbRssiThreshIrqEn;
        private CheckBox chbTrimFailIrqEn;
        private CheckBox chbRssiNosigIrqEn;
        private Button button1;
        private Button button2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private GroupBox grpIrq2;
        private Button btnIrq2Rd;
        private CheckBox chbSyncErrIrq;
        private CheckBox chbRxDoneIrq;
        private CheckBox chbTxDoneIrq;
        private CheckBox chbPllLockErrIrq;
        private GroupBox grpIrq1;
        private Button btnIrq1Rd;
        private CheckBox chbAdcDoneIrq;
        private CheckBox chbSyncDetIrq;
        private CheckBox chbTrimDoneIrq;
        private CheckBox chbRssiThreshIrq;
        private CheckBox chbTrimFailIrq;
        private CheckBox chbRssiNosigIrq;
        private TextBox txtOverheadPct;
        private Label lblOverheadPct;
        private Label label18;
        private Button btnLnaTrim;
        private Label label17;
        private Button btnAntTrim;
        private Label label19;
        private Label label21;
        private Button btnCalVft;
        private Label label20;
        private Button button3;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private GroupBox grpRfStat;
        private Button btnRfStatRd;
        private CheckBox chbVcoFrqCmpOut;
        private CheckBox chbPllLock;
        private CheckBox chbIrefCmpOut;
        private CheckBox chbVcoLow;
        private CheckBox chbVcoAmpCmpOut;
        private CheckBox chbVcoHigh;
        private Button btnCCACh7Rd;
        private Button btnCCACh6Rd;
        private TextBox txtAveCCACh7;
        private Label label23;
        private TextBox txtAveCCACh6;
        private Label label24;
        private NumericUpDown udVftPaoff;
        private Label label26;
        private Button btnVftRxRd;
        private Label label25;
        private Button btnVftPaonRd;
        private Button btnVftPaoffWr;
        private Button btnVftRxWr;
        private Button btnVftPaonWr;
        private NumericUpDown udVftRx;
        private NumericUpDown udVftPaon;
        private ComboBox cmbTestTxCh;
        private Label label27;
        private Button btnClrSysMsg;
        private TabPage tabMainRegs;
        private GroupBox grpRfEn1;
        private Button btnRfEn1Rd;
        private Button btnRfEn1Wr;
        private CheckBox chbManPllEn;
        private CheckBox chbManRcvrEn;
        private CheckBox chbManXmtrEn;
        private GroupBox grpMacCtl2;
        private Button btnMacCtl2Rd;
        private Button btnMacCtl2Wr;
        private CheckBox chbTxAlways;
        private CheckBox chbTxCntEn;
        private CheckBox chbWhiteEn;
        private CheckBox chbRxCntEn;
        private CheckBox chbPreamSel;
        private CheckBox chbTxRandomData;
        private CheckBox chbRxPolarityInv;
        private CheckBox chbTxRandomAll;
        private GroupBox grpMacCtl1;
        private Button btnMacCtl1Rd;
        private Button btnMacCtl1Wr;
        private CheckBox chbTxFirst;
        private CheckBox chbPortEn;
        private CheckBox chbRssiRetryEn;
        private CheckBox chbReceiveEn;
        private CheckBox chbMultiPktEn;
        private CheckBox chbTransmitEn;
        private CheckBox chbAutoTxrxEn;
        private CheckBox chbAutoOff;
        private GroupBox grpLinkStatus;
        private GroupBox grpLinkSetup;
        private TextBox txtStatChannel;
        private ComboBox cmbLinkChannel;
        private Label label31;
        private Label lblStatChannel;
        private Label label40;
        private TextBox txtBaseFreq;
        private GroupBox grpManTrims;
        private GroupBox grpLnaTrim2;
        private Label label42;
        private Label label11;
        private NumericUpDown udMixBiasTrim;
        private Button btnLnaTrim2Wr;
        private Button btnLnaTrim2Rd;
        private NumericUpDown udLnaBiasTrim;
        private GroupBox grpGausTrim;
        private Button btnGausTrimWr;
        private Button btnGausTrimRd;
        private NumericUpDown udGausTrim;
        private Button btnModDacTrimWr;
        private Button btnModDacTrimRd;
        private NumericUpDown udModDacTrim;
        private GroupBox grpXoTrim;
        private Button btnXoTrimWr;
        private Button btnXoTrimRd;
        private NumericUpDown udXoTrim;
        private GroupBox grpContTrimEn;
        private CheckBox chbIncDecCntEn;
        private CheckBox chbIncDecModetransEn;
        private Button button4;
        private Button button5;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private Button btnContTrimEnWr;
        private Button btnContTrimEnRd;
        private GroupBox grpRxCnt;
        private Button btnRxCntWr;
        private Button btnRxCntRd;
        private NumericUpDown udRxCnt;
        private GroupBox grpTxCnt;
        private Button btnTxCntWr;
        private Button btnTxCntRd;
        private NumericUpDown udTxCnt;
        private GroupBox grpPreamCnt;
        private Button btnPreamCntWr;
        private Button btnPreamCntRd;
        private NumericUpDown udPreamCnt;
        private GroupBox grpMacCtl3;
        private Button btnMacCtl3Rd;
        private Button btnMacCtl3Wr;
        private CheckBox chbPdfEn;
        private CheckBox chbPreamAlways;
        private CheckBox chbSyncAlways;
        private CheckBox chbRawBitEn;
        private CheckBox chbDcResEn;
        private CheckBox chbBitSyncEn;
        private GroupBox grpChADiv;
        private Button btnChADivWr;
        private Button btnChADivRd;
        private NumericUpDown udChADiv;
        private GroupBox grpChMDiv;
        private Button btnChMDivWr;
        private Button btnChMDivRd;
        private NumericUpDown udChMDiv;
        private GroupBox grpSynthCtl;
        private GroupBox grpRegSynthCtl;
        private Button btnSynthCtlRd;
        private Button btnSynthCtlWr;
        private CheckBox chbTxModeEn;
        private CheckBox chbPherrAccumEn;
        private CheckBox chbSynthInvCtl;
        private CheckBox chbLoOffsetEn;
        private TabPage tabAdcAgc;
        private GroupBox grpAdcCtl1;
        private GroupBox grpMuxInSel;
        /// <summary>
        /// RadioButtons exclude each other only among siblings in the same container. These four
        /// mux choices behave as a single choice only while they share one parent.
        /// </summary>
        private RadioButton radMuxInNone;
        private Label label1;
        private ComboBox cmbAgcMode;
        private CheckBox chbAgcManGainEn;
        private CheckBox chbExtAgcSel;
        private CheckBox chbPeakThreshEn;
        private RadioButton radMuxInRssi;
        private RadioButton radMuxInPd;
        private RadioButton radMuxInAmx2;
        private Button btnAdcCtl1Rd;
        private Button btnAdcCtl1Wr;
        private GroupBox grpAdcCtl2;
        private Button btnAdcCtl2Rd;
        private Button btnAdcCtl2Wr;
        private Label lblPowNConv;
        private ComboBox cmbPowNConv;
        private CheckBox chbAgcStart;
        private CheckBox chbSingleConv;
        private CheckBox chbContConv;
        private GroupBox grpAdcCtl4;
        private Button btnAdcCtl4Rd;
        private Label lblRssiLostCnt;
        private Button btnAdcCtl4Wr;
        private NumericUpDown udRssiLostCnt;
        private GroupBox grpAgcRssiThresh;
        private Button btnAgcThreshRssiRd;
        private Button btnAgcThreshRssiWr;
        private NumericUpDown udAgcThreshRssi;
        private GroupBox grpAdcAvg;
        private Button btnAdcAvgRd;
        private TextBox txtAdcAvg;
        private GroupBox grpAdcPeak;
        private Button btnAdcPeakRd;
        private TextBox txtAdcPeak;
        private GroupBox grpAdcResult;
        private Button btnAdcResultRd;
        private TextBox txtAdcResult;
        private GroupBox grpAgcResultRssi;
        private Button btnAgcResultRssiRd;
        private TextBox txtAgcResultRssi;
        private GroupBox grpRfCtl8;
        private Label lblVcoFrqSel;
        private ComboBox cmbVcoFrq;
        private Button btnRfCtl8Rd;
        private Button btnRfCtl8Wr;
        private CheckBox chbVrefNom;
        private CheckBox chbVrefLow;
        private Label lblStatVcoRange;
        private TextBox txtStatVcoRange;
        private Label lblStatMDivVal;
        private TextBox txtStatMDivVal;
        private Label lblStatADivVal;
        private TextBox txtStatADivVal;
        private Button btnApplyBaseFreq;
        private GroupBox grpLnaGainInt;
        private TextBox txtLnaGainInt;
        private Button btnLnaGainIntRd;
        private Button btnLnaGainIntWr;
        /// <summary>
        /// TrackBar.Value is an int that must lie between Minimum and Maximum, and setting it
        /// outside that range throws ArgumentOutOfRangeException. A number taken from the paired
        /// text box needs a range check before it moves the bar.
        /// </summary>
        private TrackBar trbLnaGainInt;
        private CheckBox chbSeparatePcs;
        private GroupBox grpBerDirection;
        private RadioButton radBerRemToBase;
        private RadioButton radBerBaseToRem;
        private Label lblVsupActual;
        private Label lblVsupConfig;
        private NumericUpDown udSetVsup2;
        private NumericUpDown udSetVsup1;
        private TabPage tabFactoryUse;
        private GroupBox grpFactBerSetup;
        private Button btnManDcRestoreWr;
        private Button btnManDcRestoreRd;
        private NumericUpDown udManDcRestore;
        private CheckBox chbManDcRestore;
        private Button btnFactBerStart;
        private Button btnFindRssiThresh;
        private Button btnTxPacket;
        private GroupBox grpTxRxTestModes;
        private Button btnRxAgc3;
        private Button btnDisableTx;
        private Button btnRssiTest;
        private TextBox txtRssiResults;
        private GroupBox grpAgcRssiAvg;
        private Button btnAgcRssiAvgRd;
        private TextBox txtAgcRssiAvg;
        private GroupBox grpAdcCtl5;
        private Button btnAdcCtl5Rd;
        private Button btnAdcCtl5Wr;
        private Label lblAgcPowNConv;
        private ComboBox cmbAgcPowNConv;
        private CheckBox chbSkipPdSearch;
        private CheckBox chbDacScaleDown;
        private GroupBox grpMacStatus;
        private CheckBox chbTxRxSel;
        private CheckBox chbRxRssiHigh;
        private Button btnMacStatRd;
        private CheckBox chbRadioOff;
        private CheckBox chbDin0;
        private CheckBox chbDout1;
        private CheckBox chbArmCorr;
        private CheckBox chbDout0;
        private CheckBox chbPaTxEn;
        private GroupBox grpMacDout0;
        private Button btnMacDout0Wr;
        private Button btnMacDout0Rd;
        private Label lblDout0Sel;
        private ComboBox cmbDout0Sel;
        private GroupBox grpMacDout1;
        private Button btnMacDout1Wr;
        private Button btnMacDout1Rd;
        private Label lblDout1Sel;
        private ComboBox cmbDout1Sel;
        private GroupBox grpMacModes;
        private GroupBox groupBox6;
        private CheckBox chbMacTxBitCntEn;
        private NumericUpDown udMacPreamCnt;
        private GroupBox grpPreamSel;
        private RadioButton radPreamMode2;
        private RadioButton radPreamMode1;
        private CheckBox chbMacTxFirst;
        /// <summary>
        /// The four radio buttons radTxMode, radRxMode, radBiDirMode and radNoMode exclude each
        /// other only if they share a parent container, like the other radio groups.
        /// </summary>
        private RadioButton radBiDirMode;
        private RadioButton radRxMode;
        private RadioButton radTxMode;
        private GroupBox grpRxRssiThresh;
        private GroupBox grpTxRxOptions;
        private RadioButton radNoMode;
        private NumericUpDown udMacTxBitCnt;
        private GroupBox grpRxTst;
        private ComboBox cmbLnaGain;
        private Button btnTstRxEn;
        private Label label7;
        private ComboBox cmbTestRxCh;
        private Label label9;
        private Button btnLnaGainWr;
        private Button btnLnaGainRd;
        private Label lblTxBitCnt;
        private GroupBox grpTxrxCmdCtrl;
        private NumericUpDown udSpiDataIn;
        private Label label2;
        private Button btnTxrxCmdPulse;
        private RadioButton radTxrxCmdLow;
        private RadioButton radTxrxCmdHi;
        private GroupBox grpMacLnaGain;
        private GroupBox grpFreqSetup;
        private GroupBox grpMacDout2;
        private Label label5;
        private ComboBox cmbDout1bSel;
        private Button btnMacDout2Wr;
        private Button btnMacDout2Rd;
        private Label label4;
        private ComboBox cmbDout0bSel;
        private CheckBox chbMacWhiteEn;
        private Label label28;
        private Label label16;
        private TextBox txtPkCCACh7;
        private TextBox txtPkCCACh6;
        private TextBox txtPkCCACh5;
        private TextBox txtPkCCACh4;
        private TextBox txtPkCCACh3;
        private TextBox txtPkCCACh2;
        private TextBox txtPkCCACh1;
        private TextBox txtPkCCACh0;
        private CheckBox chbMacMultiPktEn;
        private GroupBox grpDcRestore;
        private TextBox txtDpCorrectDc;
        private Button btnDpCorrectDcRd;
        /// <summary>
        /// udMacRxBitCnt and udMacTxBitCnt are decimal-valued spinners like the rest. A count wider
        /// than one byte has to be split into high and low bytes, as with the TX_CNT and RX_CNT
        /// pairs above.
        /// </summary>
        private NumericUpDown udMacRxBitCnt;
        private Label lblRxBitCnt;
        private CheckBox chbMacRxBitCntEn;
        private GroupBox grpMacTxBitCnt;
        private GroupBox grpSawFiltConfig;
        private RadioButton radBypassSawFilt;
        private RadioButton radEurSawFilt;
        private RadioButton radUsSawFilt;
        private GroupBox groupBox4;
        private RadioButton radLowDataRate;
        private RadioButton radHighDataRate;
        private Label label8;
        private Label label3;
        private Label label30;
        private TextBox txtMacLnaGain;
        private TrackBar trbMacLnaGain;
        private GroupBox grpMacMiscOptions;
        private GroupBox grpSystemMessages;
        private Label lblPktsWithBitErrs;
        private TextBox txtPktsWithBitErrs;
        private RadioButton radRxPreamDet;
        private RadioButton radRxRssiMode;
        private Button btnSetRssiThresh;
        private Label lblMacRssiThresh;
        private NumericUpDown udMacRxRssiThresh;
        private Button btnMacRxRssiThreshRd;
        private Button btnMacRxRssiThreshWr;
        private GroupBox groupBox1;
        /// <summary>
        /// udMacPaPwr and udPaPwr are distinct controls, as are chbMacDacScaleDwn and
        /// chbDacScaleDown. Changing one leaves the other untouched unless code copies the value
        /// across.
        /// </summary>
        private NumericUpDown udMacPaPwr;
        private CheckBox chbMacDacScaleDwn;
        #endregion
        }
    }
