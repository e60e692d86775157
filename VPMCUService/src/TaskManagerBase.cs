/*
 * Declares the task-manager operations that TM2000P and TM3000 both implement: resource setup,
 * parameter splits over DPUs, per-strip add, release and resend, offset queries and clearing of
 * all state.
 */
using log4net;
using log4net.Config;
using log4net.Appender;
using common;
using VPGrpc;
using Microsoft.Extensions.Configuration;
using Google.Protobuf;
using Grpc.Core;

namespace VPMCUService
{
    interface TaskManagerBase
    {
        // 释放所有资源
        void release();

        // 分配die2db消息到DPU
        int InitRes(common.Die2DBResInfo info);

        int InitDie2DieRes(common.Die2DieInitPara info);

        int AddStripData(common.StripInfo info);

        JMDie2dbSetParaResault SetDie2DBPara(common.JMInspectPara para);

        int SetDie2DiePara(JMDie2DiePara para);

        /// <summary>
        /// TM2000P reads strip_no as strip*1000+head, while TM3000 reads it as a plain strip
        /// number.
        /// </summary>
        string GetStripOffsetInfo(int strip_no);

        void DiscardStripValue(int strip_no);

        int ReleaseDie2DBRes(JMReleaseRes resInfo);

        void ResendStripData2Dpu(int no);

        int ReleaseStripData(int stripNo);

        JMResult SetDie2DBParaTest(int optical_head_total);

        void AdjustGdsMin(JMAdjustGdsMinArg arg);

        void SaveRegInfo();
    }
}
