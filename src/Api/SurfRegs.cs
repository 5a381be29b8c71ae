namespace Telvazo.Adk.Api
{
    /// <summary>
    /// RF state written to RF_EN1 (register 11).
    /// </summary>
    public enum RfState : byte
    {
        /// <summary>
        /// Both active states share bit 0x04, so MAN_PLL_EN is 0x04. Tx adds 0x01 and Rx adds 0x02.
        /// </summary>
        RfStateSleep = 0,
        RfStateTx = 0x05, // MAN_PLL_EN | MAN_XMTR_EN
        RfStateRx = 0x06  // MAN_PLL_EN | MAN_RCVR_EN
    };

    /// <summary>
    /// Bits of SYNTH_CH_ADIV (register 96).
    /// </summary>
    public enum SURF_RF : byte
    {
        CH_LO_CTRL = 0x80,
        VCO_LOW_RANGE = 0x40,
        /// <summary>
        /// The low six bits hold the A divider, 0 to 63. For example, 0x55 is VCO_LOW_RANGE with A
        /// = 21.
        /// </summary>
        CHB_A_DIV_MASK = 0x3F
    };

    /// <summary>
    /// Bits of MAC_CTL1 (register 9).
    /// </summary>
    public enum MacCtl1Enable : byte
    {
        MacPortEnEn = 0x01,
        MacRxEnEn = 0x02,
        MacTxEnEn = 0x04,
        MacAutoOffEn = 0x08,
        MacTxFirstEn = 0x10,
        MacAutoTxRxEn = 0x20,
        MacMultiPktEnEn = 0x40,
        MacRssiRetryEn = 0x80
    };

    /// <summary>
    /// Bits of MAC_CTL2 (register 10).
    /// </summary>
    public enum MacCtl2Enable : byte
    {
        MacTxRandomAllEn = 0x08,
        MacTxAlwaysEn = 0x10,
        MacRxPolarityInvEn = 0x20,
        MacPreamSelEn = 0x40,
        MacWhiteEnEn = 0x80
    };
}
