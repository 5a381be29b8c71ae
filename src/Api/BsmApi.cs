/*
 * Base-station flavour of SmApi: the constructor sets the mezzanine type string and module name,
 * getStat fills a status record whose bsmErr receives the mezzanine error, and the SAW filter is
 * set and read through the Sm DLL, each failure returning -1 with err filled by errReport.
 */
namespace Telvazo.Adk.Api
{
    /// <summary>
    /// API of the base station module (ADP board with a BASE251 mezzanine).
    /// </summary>
    public class BsmApi : SmApi
    {
        public enum SM_SAW_FILT : uint
        {
            SM_US_SAW_FILT = 8, SM_EUR_SAW_FILT = 16, SM_BYPASS_SAW_FILT = 0
        };

        public class BsmStat : CommonApi.SmStat
        {
            public string bsmErr;
        };

        public BsmApi()
        {
            mezzDevType = "BASE251";
            adkModName = "ZL70251 Base Station Module (BASE251)";
        }

        public int getStat(BsmStat bsmStat, bool force, ref string err)
        {
            return getMezzStat(bsmStat, force, ref bsmStat.bsmErr, ref err);
        }

        public unsafe int setSawFilt(SM_SAW_FILT sawFilt, ref string err)
        {
            if (SmSetSawFilt(smId, (uint)sawFilt, eiId) < 0)
            {
                err = errReport("Failed SmSetSawFilt(): ", eiId);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns the filter as a raw int, so a caller compares it with the SM_SAW_FILT values
        /// cast to int, e.g. 8 for the US filter.
        /// </summary>
        public unsafe int getSawFilt(ref int sawFilt, ref string err)
        {
            if (SmGetSawFilt(smId, out sawFilt, eiId) < 0)
            {
                err = errReport("Failed SmGetSawFilt(): ", eiId);
                return -1;
            }
            return 0;
        }
    }
}
