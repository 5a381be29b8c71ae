/*
 * Register addresses for the module APIs' readReg and writeReg calls, as uint constants whose
 * value is the number in each name. For example, REG_11_RF_EN_1 is 11, the register the RfState
 * values are written to.
 */
namespace Telvazo.Adk.Devices.Any.Adk
{
    /// <summary>
    /// ZL70251 register addresses, each the number in its name.
    /// </summary>
    public static class Defines
    {
        public const uint REG_6_IRQ_EN_2 = 6;
        public const uint REG_7_IRQ_EN_1 = 7;
        public const uint REG_10_MAC_CTL2 = 10;
        public const uint REG_11_RF_EN_1 = 11;
        public const uint REG_20_RF_CTL_4 = 20;
        public const uint REG_33_XO_TRIM = 33;
        public const uint REG_35_MOD_DAC_TRIM = 35;
        public const uint REG_36_GAUSS_FLTR_TRIM = 36;
        /// <summary>
        /// 37 to 40 carry only their number; the tests compare them with the VCO amplitude,
        /// antenna, PD and LNA load trim fields.
        /// </summary>
        public const uint REG_37 = 37;
        public const uint REG_38 = 38;
        public const uint REG_39 = 39;
        public const uint REG_40 = 40;
        public const uint REG_41_LNA_TRIM_2 = 41;
        public const uint REG_59_MAC_CTL3 = 59;
        public const uint REG_105_IRQ_1 = 105;
        public const uint REG_107_IRQ_2 = 107;
        public const uint REG_108_RFSTAT = 108;
        public const uint REG_110_CONT_TRIM_EN = 110;
        public const uint REG_111_VFT_REG_1 = 111;
        public const uint REG_112_VFT_REG_2 = 112;
        public const uint REG_113_VFT_REG_4 = 113;
        public const uint REG_114_VFT_REG_5 = 114;
        public const uint REG_115_VFT_REG_6 = 115;
        public const uint REG_116_VFT_REG_7 = 116;
        public const uint REG_117_VCO_FRQ_TRIM_LOW = 117;
        public const uint REG_118_VCO_FRQ_TRIM_HIGH = 118;
    }
}
