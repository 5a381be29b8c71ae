namespace Telvazo.Adk.Api
{
    /// <summary>
    /// API of the remote module (ADP board with a REMOTE251 mezzanine).
    /// </summary>
    public class RmApi : CommonApi
    {
        public class RmStat : CommonApi.SmStat
        {
            public string rmErr;
        };

        public RmApi()
        {
            mezzDevType = "REMOTE251";
            adkModName = "ZL70251 Remote Module (REMOTE251)";
        }

        public override int init(ref string err)
        {
            if (base.init(ref err) < 0)
                return -1;

            if (openMezz(ref err) < 0)
            {
                string err2 = "";
                close(ref err2);
                return -1;
            }

            initialized = true;
            return 0;
        }

        public override int close(ref string err)
        {
            int ret = closeMezz(ref err);
            if (base.close(ref err) < 0)
                ret = -1;
            return ret;
        }

        public int getStat(RmStat rmStat, bool force, ref string err)
        {
            return getMezzStat(rmStat, force, ref rmStat.rmErr, ref err);
        }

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
