namespace Telvazo.Adk.Api
{
    /// <summary>
    /// API of the remote module (ADP board with a REMOTE251 mezzanine).
    /// </summary>
    public class RmApi : SmApi
    {
        public class RmStat : CommonApi.SmStat
        {
            public string rmErr;
        };

        public RmApi()
        {
            // Unless anyAdp is set, initAdp asks for an ADP board that carries this mezzanine
            // type.
            mezzDevType = "REMOTE251";
            adkModName = "ZL70251 Remote Module (REMOTE251)";
        }

        /// <summary>
        /// rmErr receives the mezzanine error message, or null.
        /// </summary>
        public int getStat(RmStat rmStat, bool force, ref string err)
        {
            return getMezzStat(rmStat, force, ref rmStat.rmErr, ref err);
        }
    }
}
