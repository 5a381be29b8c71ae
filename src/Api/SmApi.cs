/*
 * Shares one mezzanine handle, smId, between the base-station and remote module APIs. init first
 * runs the base init, then opens the handle for adpId, reads the mezzanine version text and the
 * stored channel and data-rate configuration, and only then sets initialized; a failure at any
 * step closes everything again. close undoes this in reverse order. The remaining methods forward
 * to one DLL call on smId and turn a negative result into -1 (readReg: the negative value itself)
 * with err built by errReport; status polling reports through eiIdStat, all else through eiId.
 */
using System;

namespace Telvazo.Adk.Api
{
    /// <summary>
    /// What the base station and remote modules share: an ADP board with a ZL70251 surface
    /// mezzanine (SM), driven through the ADK DLL's Sm functions.
    /// </summary>
    public abstract class SmApi : CommonApi
    {
        /// <summary>
        /// Null until SmOpen succeeds and again after close, which tests it, so a second close, or
        /// one after a failed init, skips SmClose.
        /// </summary>
        protected unsafe void* smId = null;

        public override unsafe int init(ref string err)
        {
            if (base.init(ref err) < 0)
                return -1;

            // SmInitSpecs fills the whole struct first; only localAdpId is then overridden, so the
            // handle is opened for this object's ADP board.
            SM_SPECS smSpecs;
            SmInitSpecs(out smSpecs, sizeof(SM_SPECS));
            smSpecs.localAdpId = adpId;
            if ((smId = SmOpen(ref smSpecs, sizeof(SM_SPECS), eiId)) == null)
            {
                err = errReport("Failed SmOpen(): ", eiId);
                goto initFail;
            }

            SByte[] buf = new SByte[125];
            if (SmGetMezzVer(smId, buf, 120, eiId) < 0)
            {
                err = errReport("Failed SmGetMezzVer(): ", eiId);
                goto initFail;
            }
            // Appends bytes up to the first zero, e.g. bytes 'A', 'B', 0 give "AB"; because
            // mezzVer is appended to, close empties it so a second init does not double the text.
            for (int i = 0; i < 125; i++)
            {
                if (buf[i] == 0) break;
                mezzVer += (char)buf[i];
            }

            // Get mezzanine configuration before initialized is set, so nothing is written back.
            SM_SURF_CONFIG surfConfig;
            if (SmGetConfig(smId, out surfConfig, sizeof(SM_SURF_CONFIG), eiId) < 0)
            {
                err = errReport("Failed SmGetConfig(): ", eiId);
                goto initFail;
            }
            // E.g. flags with the SM_LOW_DATA_RATE bit set give CfgLowDataRate true; configMezz
            // later rebuilds the flags from it.
            CfgChan = surfConfig.chan;
            CfgLowDataRate = (surfConfig.flags & SM_LOW_DATA_RATE) != 0;

            initialized = true;
            return 0;

        // Closes with its own err2 so that close cannot overwrite the message of the step that
        // failed; smId ends null either way.
        initFail:
            string err2 = "";
            close(ref err2);
            return -1;
        }

        public override unsafe int close(ref string err)
        {
            int ret = 0;

            // A failing SmClose still falls through: smId is cleared, the base is closed, and -1
            // is returned; base.close receives the same err and may replace its message.
            if (smId != null)
            {
                if (SmClose(smId, eiId) < 0)
                {
                    err = errReport("Failed SmClose(): ", eiId);
                    ret = -1;
                }
                smId = null;
            }
            mezzVer = "";

            if (base.close(ref err) < 0)
                ret = -1;
            return ret;
        }

        /// <summary>
        /// Polls through eiIdStat. mezzErr gets an errReport message when the error flag is up and
        /// null otherwise, so a caller tests it for null. The link status is fetched only when
        /// force is true or the changed flag is set; otherwise smStat.linkStat keeps its old
        /// contents, and linkStatUpdated false tells the caller not to use it.
        /// </summary>
        protected unsafe int getMezzStat(SmStat smStat, bool force, ref string mezzErr, ref string err)
        {
            SM_STAT stat;

            if (SmGetStat(smId, out stat, sizeof(SM_STAT), eiIdStat) < 0)
            {
                err = errReport("Failed SmGetStat(): ", eiIdStat);
                return -1;
            }

            // Set according to error flag.
            if ((stat.flags & SM_ERR_OCCURRED) != 0)
                mezzErr = errReport("Error on mezzanine board: ", eiIdStat);
            else
                mezzErr = null;

            smStat.surfState = (SURF_STATE)stat.surfState;
            smStat.linkStatUpdated = force || (stat.flags & SM_LINK_STAT_CHANGED) != 0;
            if (smStat.linkStatUpdated &&
                SmGetLinkStat(smId, out smStat.linkStat, sizeof(SM_LINK_STAT), eiIdStat) < 0)
            {
                err = errReport("Failed SmGetLinkStat(): ", eiIdStat);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reverse of init's read: CfgLowDataRate becomes the SM_LOW_DATA_RATE flag (or no flags)
        /// and CfgChan the channel, written in one SmSetConfig.
        /// </summary>
        protected override unsafe int configMezz(ref string err)
        {
            SM_SURF_CONFIG surfConfig;
            surfConfig.flags = CfgLowDataRate ? SM_LOW_DATA_RATE : (byte)0;
            surfConfig.chan = CfgChan;
            if (SmSetConfig(smId, ref surfConfig, sizeof(SM_SURF_CONFIG), eiId) < 0)
            {
                err = errReport("Failed SmSetConfig(): ", eiId);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Unlike the other methods, this returns the register value itself; a negative result is
        /// both the failure signal and the value returned, and err is filled only then.
        /// </summary>
        public override unsafe int readReg(uint register, bool remote, ref string err)
        {
            int regVal;
            if ((regVal = SmReadReg(smId, register, remote, eiId)) < 0)
                err = errReport("Failed SmReadReg(): ", eiId);
            return regVal;
        }

        public override unsafe int writeReg(uint register, uint regVal, bool remote, ref string err)
        {
            if (SmWriteReg(smId, register, regVal, remote, eiId) < 0)
            {
                err = errReport("Failed SmWriteReg(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int setChanTable(ref SM_CHAN_TABLE_BUF chanTableBuf, ref string err)
        {
            if (SmSetChanTable(smId, ref chanTableBuf, sizeof(SM_CHAN_TABLE_BUF), eiId) < 0)
            {
                err = errReport("Failed SmSetChanTable(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int getChanTable(out SM_CHAN_TABLE_BUF chanTableBuf, ref string err)
        {
            if (SmGetChanTable(smId, out chanTableBuf, sizeof(SM_CHAN_TABLE_BUF), eiId) < 0)
            {
                err = errReport("Failed SmGetChanTable(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int startBerTx(uint packCount, uint bitsPerPack, ref string err)
        {
            if (SmStartBerTx(smId, packCount, bitsPerPack, eiId) < 0)
            {
                err = errReport("Failed SmStartBerTx(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int getBerTxStat(out SM_BER_TX_STAT berTxStat, ref string err)
        {
            if (SmGetBerTxStat(smId, out berTxStat, sizeof(SM_BER_TX_STAT), eiId) < 0)
            {
                err = errReport("Failed SmGetBerTxStat(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int startBerRx(uint bitsPerPack, ref string err)
        {
            if (SmStartBerRx(smId, bitsPerPack, eiId) < 0)
            {
                err = errReport("Failed SmStartBerRx(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int getBerRxStat(out SM_BER_RX_STAT berRxStat, ref string err)
        {
            if (SmGetBerRxStat(smId, out berRxStat, sizeof(SM_BER_RX_STAT), eiId) < 0)
            {
                err = errReport("Failed SmGetBerRxStat(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int rssi(out SM_RSSI rssi, uint chan, ref string err)
        {
            if (SmRssi(smId, chan, out rssi, sizeof(SM_RSSI), eiId) < 0)
            {
                err = errReport("Failed SmRssi(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int setTxRx(int txRx, uint txData, ref string err)
        {
            if (SmSetTxRx(smId, txRx, txData, eiId) < 0)
            {
                err = errReport("Failed SmSetTxRx(): ", eiId);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// txRx is written through out by the DLL; the tests read 1 after the high radio button and
        /// 0 after the low one.
        /// </summary>
        public override unsafe int getTxRx(ref int txRx, ref string err)
        {
            if (SmGetTxRx(smId, out txRx, eiId) < 0)
            {
                err = errReport("Failed SmGetTxRx(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int abortSurf(ref string err)
        {
            if (SmAbortSurf(smId, eiId) < 0)
            {
                err = errReport("Failed SmAbortSurf(): ", eiId);
                return -1;
            }
            return 0;
        }

        public override unsafe int calibrate(SM_CALS cal, ref string err)
        {
            if (SmCalibrate(smId, cal, eiId) < 0)
            {
                err = errReport("Failed SmCalibrate(): ", eiId);
                return -1;
            }
            return 0;
        }
    }
}
