/*
 * Wraps a native ADK DLL through P/Invoke, opening error/info (EI) handles and an ADP board
 * handle, and leaves the surface mezzanine operations to derived classes. initAdp must run first.
 * It checks that the DLL can be loaded, opens two EI handles, opens the ADP, reads the board
 * version string and caches the supply settings. Any failure jumps to a path that calls close,
 * which releases the ADP handle and then both EI handles. The Cfg properties store a value and
 * push it to hardware only while the matching initialized flag is set. A push that fails is
 * reported in a message box.
 */
using System;
using System.Runtime.InteropServices;
using Telvazo.Adk.Util;

namespace Telvazo.Adk.Api
{
    public abstract class CommonApi
    {
        protected const byte SM_LOW_DATA_RATE = 1;
        protected const byte SM_ERR_OCCURRED = 1;
        public const byte SM_HALF_BAND = 8;
        protected const byte SM_LINK_STAT_CHANGED = 2;
        /// <summary>
        /// Mask tested against ADP_STAT.flags in getAdpStat; a set bit makes getAdpStat fetch the
        /// EI message into adpErr.
        /// </summary>
        private const byte ADP_ERR_OCCURRED = 1;

        /// <summary>
        /// The only member has the value 22, which is 0x16, and it is the default of zlId.
        /// </summary>
        public enum ZL_ID : byte
        {
            ZL70251_ID_0x16 = 22,
        }

        #region ZL7025XAdkDll_1_1_X External Functions
        /// <summary>
        /// Every import below binds to this DLL with cdecl. A missing DLL shows up only on the
        /// first call, which initAdp makes inside a DllNotFoundException handler.
        /// </summary>
        const string C_API_DLL = "ZL7025XAdkDll_1_1_X.dll";
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern sbyte* AdkGetApiVer();


        // EI (Error and Info interface) operations
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern void EiInitSpecs(out EI_SPECS eiSpecs,
            int specsSize);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern void* EiOpen(ref EI_SPECS specs, int specsSize);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern sbyte* EiGetMsg(void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern int EiClose(void* e);
        /// <summary>
        /// Sequential layout keeps fields in declaration order, so the struct can be passed by ref
        /// or out across the P/Invoke boundary. Each call passes its managed sizeof as the size
        /// argument.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        struct EI_SPECS
        {
            public uint magic;
        };



        // ADK driver operations
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern void AdpInitSpecs(
            out ADP_SPECS adpSpecs, int specsSize);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern void* AdpOpen(ref ADP_SPECS specs, int specsSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern int AdpClose(
            void* adpId, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern int AdpGetStat(
            void* adpId, out ADP_STAT adpStat, uint asSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern int AdpGetBoardVer(void* adpId,
            SByte[] ver, int size, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern int AdpSetVsup(void* adpId,
            uint vsup1Mv, uint vsup2Mv, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe private static extern int AdpGetConfig(void* adpId,
            out ADP_CONFIG adpConfig, int acSize, void* e);

        /// <summary>
        /// AdpInitSpecs fills all fields. initAdp then overwrites only localMezzDevType, and only
        /// when anyAdp is false. magic has no public modifier, so managed code never sets it.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        struct ADP_SPECS
        {
            UInt32 magic;
            [MarshalAs(UnmanagedType.I1)]
            public bool remote;
            unsafe public byte* localMezzDevType;
            unsafe public byte* localMezzDevName;
            public uint defTimeoutMs;
            unsafe public void* localAdpId;
        };

        /// <summary>
        /// vsup1Adc and vsup2Adc are raw converter counts; getAdpStat scales them to millivolts.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        struct ADP_STAT
        {
            public byte flags;  // ADP_ERR_OCCURRED
            public byte unused1;
            public UInt16 vsup1Adc;
            public UInt16 vsup2Adc;
        };

        [StructLayoutAttribute(LayoutKind.Sequential)]
        struct ADP_CONFIG
        {
            public byte flags;
            public byte unused1;
            /// <summary>
            /// ADP_POW_CONFIG is embedded inline, so its two ushorts follow flags and unused1 in
            /// memory. getAdpConfig reads only pow.
            /// </summary>
            public ADP_POW_CONFIG pow;
        };

        [StructLayoutAttribute(LayoutKind.Sequential)]
        struct ADP_POW_CONFIG
        {
            public ushort vsup1Mv;
            public ushort vsup2Mv;
        };

        // Surface mezzanine (SM) operations
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        protected static extern void SmInitSpecs(out SM_SPECS smSpecs, int specsSize);
        /// <summary>
        /// The SM imports are protected so derived classes can call them. They take the smId
        /// returned by SmOpen plus an EI handle. Throughout this class a negative return from an
        /// Adp or Ei call is treated as failure.
        /// </summary>
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern void* SmOpen(ref SM_SPECS specs, int specsSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmClose(void* smId, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetMezzVer(void* smId,
            SByte[] ver, int size, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetStat(void* smId,
            out SM_STAT smStat, int ssSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetLinkStat(void* smId,
            out SM_LINK_STAT linkStat, int lsSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetConfig(void* smId,
            out SM_SURF_CONFIG surfConfig, int scSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmSetConfig(void* smId,
            ref SM_SURF_CONFIG surfConfig, int scSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmReadReg(void* smId, uint register,
            [MarshalAs(UnmanagedType.I1)] bool remote, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmWriteReg(void* smId, uint register, uint regVal,
            [MarshalAs(UnmanagedType.I1)] bool remote, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetChanTable(void* smId,
            out SM_CHAN_TABLE_BUF chanTableBuf, int ctSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmSetChanTable(void* smId,
            ref SM_CHAN_TABLE_BUF chanTableBuf, int ctSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmStartBerTx(void* smId,
            uint packCount, uint bitsPerPack, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetBerTxStat(void* smId,
            out SM_BER_TX_STAT berTxStat, int btsSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmStartBerRx(void* smId,
            uint bitsPerPack, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetBerRxStat(void* smId,
            out SM_BER_RX_STAT berRxStat, int brsSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmRssi(void* smId, uint chan,
            out SM_RSSI rssi, int rssiSize, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmSetTxRx(void* smId,
            int txRx, uint txData, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetTxRx(void* smId,
            out int txRx, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmAbortSurf(void* smId, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmCalibrate(void* smId,
            SM_CALS cal, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmSetSawFilt(void* smId,
            uint sawFilt, void* e);
        [DllImport(C_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int SmGetSawFilt(void* smId,
            out int sawFilt, void* e);

        #endregion

        /// <summary>
        /// surfState is a byte, the same underlying type as SURF_STATE, so it can be cast to that
        /// enum directly.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        protected struct SM_STAT
        {
            public byte flags;  // bit usage depends on type of surface mezzanine.
            public byte surfState;
        };

        /// <summary>
        /// Holds the same a, m and vcoFreq bytes as SM_CHAN_ENTRY, preceded by chan.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct SM_LINK_STAT
        {
            public byte chan;
            public byte a;
            public byte m;
            public byte vcoFreq;
        };

        [StructLayoutAttribute(LayoutKind.Sequential)]
        protected struct SM_SURF_CONFIG
        {
            public byte flags;
            public byte chan;
        };

        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct SM_BER_TX_STAT
        {
            public UInt32 timeMs;
        };

        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct SM_BER_RX_STAT
        {
            public UInt32 bitErrCount;
            public UInt16 packCount;
            public UInt16 pktsWithBitErrCount;
        };

        /// <summary>
        /// Values are 0 to 3 in declaration order, so SURF_UNKNOWN is 0.
        /// </summary>
        public enum SURF_STATE : byte
        {
            SURF_UNKNOWN, SURF_IDLE, SURF_BER_TX, SURF_BER_RX
        };
        /// <summary>
        /// Uses a uint base so SmCalibrate can take it by value as a uint. SM_ALL_SURF_CALS is 0
        /// and the rest are 1 to 3.
        /// </summary>
        public enum SM_CALS : uint
        {
            SM_ALL_SURF_CALS = 0, SM_ANT_CAL, SM_LNA_CAL, SM_VCO_FREQ_CALS
        };

        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct SM_RSSI
        {
            public byte ave;
            public byte peak;
        };

        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct SM_CHAN_ENTRY
        {
            public byte a;
            public byte m;
            public byte vcoFreq;
        };

        /// <summary>
        /// Eight channel entries flattened into 24 consecutive bytes, each triple in SM_CHAN_ENTRY
        /// order. Entry n starts at byte 3n, so a5 is at offset 15 and vcoFreq7 at offset 23.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct SM_CHAN_TABLE_BUF
        {
            public byte a0;
            public byte m0;
            public byte vcoFreq0;
            public byte a1;
            public byte m1;
            public byte vcoFreq1;
            public byte a2;
            public byte m2;
            public byte vcoFreq2;
            public byte a3;
            public byte m3;
            public byte vcoFreq3;
            public byte a4;
            public byte m4;
            public byte vcoFreq4;
            public byte a5;
            public byte m5;
            public byte vcoFreq5;
            public byte a6;
            public byte m6;
            public byte vcoFreq6;
            public byte a7;
            public byte m7;
            public byte vcoFreq7;
        };


        /// <summary>
        /// eiId collects errors for open, version, config, supply and close calls, while eiIdStat
        /// is used only by getAdpStat. Both are null until initAdp opens them and again after
        /// close, and close relies on those null checks.
        /// </summary>
        protected unsafe void* eiId = null;
        protected unsafe void* eiIdStat = null;
        /// <summary>
        /// Null until AdpOpen succeeds and again after close; every Adp call passes it as the board
        /// handle.
        /// </summary>
        public unsafe void* adpId = null;
        private string adpVer = "";
        public string adkModName = "";
        protected string mezzDevType = "";

        private ZL_ID zlId = ZL_ID.ZL70251_ID_0x16;

        public ZL_ID ZlId
        {
            set { zlId = value; }
            get { return zlId; }
        }

        /// <summary>
        /// Cached supply values, loaded from the board by getAdpConfig and sent back by
        /// configVsupAndReportAnyErr.
        /// </summary>
        private UInt16 cfgVsup1Mv;
        private UInt16 cfgVsup2Mv;
        private byte cfgChan;


        private bool cfgLowDataRate;



        /// <summary>
        /// This class only ever clears this flag, in close. While it is false,
        /// configMezzAndReportAnyErr returns without touching the mezzanine.
        /// </summary>
        protected bool initialized = false;

        /// <summary>
        /// The setter stores the value and then sends both supplies through AdpSetVsup, but only
        /// once AdpInitialized is true. getAdpConfig assigns these properties before initAdp sets
        /// that flag, so values read from the board are not written back.
        /// </summary>
        public ushort CfgVsup1Mv
        {
            set
            {
                cfgVsup1Mv = value;
                configVsupAndReportAnyErr();
            }
            get { return cfgVsup1Mv; }
        }
        public ushort CfgVsup2Mv
        {
            set
            {
                cfgVsup2Mv = value;
                configVsupAndReportAnyErr();
            }
            get { return cfgVsup2Mv; }
        }

        /// <summary>
        /// With initialized false, the setter only caches the channel; otherwise it runs configMezz
        /// and shows any error.
        /// </summary>
        public byte CfgChan
        {
            set
            {
                cfgChan = value;
                configMezzAndReportAnyErr();
            }
            get { return cfgChan; }
        }

        public bool CfgLowDataRate
        {
            set
            {
                cfgLowDataRate = value;
                configMezzAndReportAnyErr();
            }
            get { return cfgLowDataRate; }
        }

        public bool AdpInitialized { get; private set; }

        unsafe public CommonApi()
        {
            AdpInitialized = false;
        }

        /// <summary>
        /// The default override opens only an ADP whose mezzanine device type matches mezzDevType,
        /// because anyAdp is false.
        /// </summary>
        virtual public int init(ref string err)
        {
            return initAdp(false, ref err);
        }

        /// <summary>
        /// Returns 0 on success. On failure it returns -1 with err set, and every failure reaches
        /// initFail, so nothing stays half-open.
        /// </summary>
        public unsafe int initAdp(bool anyAdp, ref string err)
        {
            try
            {
                // The result is discarded. The call only triggers DllNotFoundException before any
                // handle is opened, and that case shows a message box and sets err.
                AdkGetApiVer();
            }
            catch (System.DllNotFoundException)
            {
                System.Windows.Forms.MessageBox.Show(
                    "One of the required DLL's could not be found. Make sure the " +
                    "ADK DLL exists, and that the USB driver was installed properly " +
                    "the first time an ADK module was connected to the PC.");
                err = "One of the required DLL's could not be found.";
                goto initFail;
            }
         
            EI_SPECS eiSpecs;
            EiInitSpecs(out eiSpecs, sizeof(EI_SPECS));
            // Both EI handles come from the same specs. A failure on the second one still goes
            // through close, which releases the first.
            if ((eiId = EiOpen(ref eiSpecs, sizeof(EI_SPECS))) == null)
            {
                err = errReport("Failed EiOpen().", null);
                goto initFail;
            }
            if ((eiIdStat = EiOpen(ref eiSpecs, sizeof(EI_SPECS))) == null)
            {
                err = errReport("Failed EiOpen().", null);
                goto initFail;
            }

            ADP_SPECS adpSpecs;
            AdpInitSpecs(out adpSpecs, sizeof(ADP_SPECS));
            byte[] mezzDevTypeDataBytes = Telvazo.Adk.Util.Util.StrToByteArrayAscii(mezzDevType);
            // fixed pins the byte array so its address stays valid during AdpOpen; the pointer
            // must not be used after the block. When anyAdp is true, localMezzDevType keeps
            // whatever AdpInitSpecs wrote.
            fixed (byte* mezzDevTypeData = &mezzDevTypeDataBytes[0])
            {
                if (!anyAdp)
                {
                    adpSpecs.localMezzDevType = mezzDevTypeData;
                }
                adpId = AdpOpen(ref adpSpecs, sizeof(ADP_SPECS), eiId);
            }
            if (adpId == null)
            {
                // AdpOpen reports its errors through eiId, which is why the EI handles are opened
                // first.
                err = errReport("Failed AdpOpen(): ", eiId);
                goto initFail;
            }

            // The buffer holds 125 bytes, but AdpGetBoardVer is told only 120, leaving slack after
            // whatever the driver writes.
            SByte[] buf = new SByte[125]; // ADP_VER_LEN
            if (AdpGetBoardVer(adpId, buf, 120, eiId) < 0) // ADP_VER_LEN-5
            {
                err = errReport("Failed AdpGetBoardVer(): ", eiId);
                goto initFail;
            }
            adpVer = "";
            // Copies bytes as chars up to the first zero. If no zero is present, all 125 entries
            // are appended.
            for (int i = 0; i < 125; i++)
            {
                if (buf[i] == 0) break;
                adpVer += (char)buf[i];
            }

            // Get ADP configuration settings and store in class vars.
            if (getAdpConfig(ref err) < 0)
                goto initFail;

            // Set only after getAdpConfig, so the Cfg setters it triggers do not call AdpSetVsup
            // during init.
            AdpInitialized = true;
            return (0);

        // close releases whatever was opened so far. Its own error text goes into err2, so err
        // keeps the message of the failure that jumped here.
        initFail:
            string err2 = "";
            close(ref err2);
            return (-1);
        }

        /// <summary>
        /// Can be called more than once: each handle is nulled after closing, so a second call
        /// finds nothing to release and returns 0. Returns -1 if any close failed, and err then
        /// holds the last failure message.
        /// </summary>
        virtual public unsafe int close(ref string err)
        {
            int ret = 0;

            if (adpId != null)
            {
                // AdpClose runs before EiClose(eiId) because it reports errors through eiId, which
                // must still be open.
                if (AdpClose(adpId, eiId) < 0)
                {
                    err = errReport("Failed AdpClose(): ", eiId);
                    ret = -1;
                }
                adpId = null;
            }

            if (eiId != null)
            {
                if (EiClose(eiId) < 0)
                {
                    err = errReport("Failed EiClose().", null);
                    ret = -1;
                }
                eiId = null;
            }

            if (eiIdStat != null)
            {
                if (EiClose(eiIdStat) < 0)
                {
                    err = errReport("Failed EiClose().", null);
                    ret = -1;
                }
                eiIdStat = null;
            }

            // Both flags are cleared even when a close failed, so the Cfg setters stop talking to
            // hardware.
            AdpInitialized = false;
            initialized = false;

            return (ret);
        }

        /// <summary>
        /// Reads the board's current supply settings into the Cfg properties. It returns -1 with
        /// err set if AdpGetConfig fails, and initAdp then aborts.
        /// </summary>
        unsafe private int getAdpConfig(ref string err)
        {
            ADP_CONFIG adpConfig;
            if (AdpGetConfig(adpId, out adpConfig,
                sizeof(ADP_CONFIG), eiId) < 0)
            {
                err = errReport("Failed AdpGetConfig(): ", eiId);
                return -1;
            }
            CfgVsup1Mv = adpConfig.pow.vsup1Mv;
            CfgVsup2Mv = adpConfig.pow.vsup2Mv;
            return 0;
        }

        public class SmStat
        {
            public SURF_STATE surfState;
            public bool linkStatUpdated;
            public SM_LINK_STAT linkStat;
        };

        public class AdpStat
        {
            public string adpErr;
            public ushort vsup1Mv;
            public ushort vsup2Mv;
        };

        /// <summary>
        /// Uses eiIdStat rather than eiId for both the call and its error text. adps must be
        /// non-null; adpErr is set to null when the error flag is clear.
        /// </summary>
        public unsafe int getAdpStat(AdpStat adps, bool force, ref string err)
        {
            ADP_STAT adpStat;

            if (AdpGetStat(adpId, out adpStat, (uint)sizeof(ADP_STAT), eiIdStat) < 0)
            {
                err = errReport("Failed AdpGetStat(): ", eiIdStat);
                return -1;
            }

            // Set according to error flag.
            if ((adpStat.flags & ADP_ERR_OCCURRED) != 0)
                adps.adpErr = errReport("Error on ADP board: ", eiIdStat);
            else
                adps.adpErr = null;

            // Convert A2D reading to voltage.
            adps.vsup1Mv = (ushort)(adpStat.vsup1Adc * 2.5 * 1.43 * 1000.0 / 4095.0);
            // Each supply is computed as counts × 3575 / 4095 and truncated by the cast. For
            // example, 4095 counts gives 3575 mV and 2048 counts gives 1787 mV (1787.94
            // truncated).
            adps.vsup2Mv = (ushort)(adpStat.vsup2Adc * 2.5 * 1.43 * 1000.0 / 4095.0);

            return (0);
        }

        /// <summary>
        /// With a null handle it returns area unchanged. Otherwise it appends the EI message, read
        /// as a null-terminated ANSI string from native memory.
        /// </summary>
        protected unsafe string errReport(string area, void* eiId)
        {
            string s;
            if (eiId != null)
                s = area + new string(EiGetMsg(eiId));
            else
                s = area;
            return s;
        }

        protected struct SM_SPECS
        {
            public uint magic;
            unsafe public void* localAdpId;
        };

        public abstract int calibrate(SM_CALS cal, ref string err);

        /// <summary>
        /// A failure does not propagate: the caller, a property setter, gets no return value, and
        /// the error goes to a message box.
        /// </summary>
        protected void configMezzAndReportAnyErr()
        {
            if (!initialized)
                return;

            string err = "";
            if (configMezz(ref err) < 0)
                System.Windows.Forms.MessageBox.Show(
                    "Failed to configure ZL7025X mezzanine board: " + err);
        }

        /// <summary>
        /// Both cached supplies are sent on every call, so setting one property also re-sends the
        /// other's current value.
        /// </summary>
        unsafe void configVsupAndReportAnyErr()
        {
            if (!AdpInitialized)
                return;

            if (AdpSetVsup(adpId, CfgVsup1Mv, CfgVsup2Mv, eiId) < 0)
            {
                string err = errReport("Failed AdpSetVsup(): ", eiId);
                System.Windows.Forms.MessageBox.Show(
                    "Failed to set VSUP1/VSUP2 on ADP board: " + err);
            }
        }

        /// <summary>
        /// Called only through configMezzAndReportAnyErr, which treats a negative return as failure
        /// and shows err.
        /// </summary>
        protected abstract int configMezz(ref string err);

        public abstract int readReg(uint register, bool remote, ref string err);

        public abstract int writeReg(uint register, uint regVal, bool remote, ref string err);

        public abstract int setChanTable(ref SM_CHAN_TABLE_BUF chanTableBuf, ref string err);

        public abstract int getChanTable(out SM_CHAN_TABLE_BUF chanTableBuf, ref string err);

        public abstract int getBerTxStat(out SM_BER_TX_STAT berTxStat, ref string err);

        public abstract int startBerTx(uint packCount, uint bitsPerPack, ref string err);

        public abstract int getBerRxStat(out SM_BER_RX_STAT berRxStat, ref string err);

        public abstract int rssi(out SM_RSSI rssi, uint chan, ref string err);

        public abstract int startBerRx(uint bitsPerPack, ref string err);

        public abstract int setTxRx(int txRx, uint txData, ref string err);

        public abstract int getTxRx(ref int txRx, ref string err);

        public abstract int abortSurf(ref string err);

        // mezzanine
        public string getMezzVer()
        {
            return mezzVer;
        }
        /// <summary>
        /// Returned by getMezzVer; it stays an empty string unless a derived class assigns it.
        /// </summary>
        protected string mezzVer = "";

        }
}
