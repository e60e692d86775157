/*
 * A thin pass-through to InteropProxy with no checks or state of its own. The resource set-up
 * calls unpack the info objects into plain arguments, structs go by ref, and every method returns
 * the engine's int code as it is. Only the argument order ties each call to its native signature,
 * and the compiler cannot catch two swapped arguments of the same type.
 */
using common;

namespace VPDPUService.BLL
{
    /// <summary>
    /// The engine facade: each call goes to the native engine through InteropProxy.
    /// </summary>
    public class StormInterface
    {
        public int InitRes(Die2DBResInfo info) =>
            InteropProxy.InitDie2DBRes(info.width, info.height, info.strip_sum, info.pic_count, info.pic_count_pack, info.max_batch, info.mode);

        public int InitDie2DieRes(Die2DieInitPara info) =>
            InteropProxy.InitDie2DieRes(info.width, info.height, info.strip_max_num, info.die_golden_width, info.die_golden_height, info.mode);

        /// <summary>
        /// para is the method's own copy, so any change the engine makes through ref never reaches
        /// the caller.
        /// </summary>
        public int SetInspectPara(InspectPara para) => InteropProxy.SetInspectPara(ref para);

        /// <summary>
        /// head and noInspect are written back through ref. The defects and counts arrays are
        /// passed as is, and the engine's results land in them.
        /// </summary>
        public int InspectStrip(ref st_strip_head head, StormDefectItem[] defects, int[] defectCounts, ref NoInspectData4Batch noInspect) =>
            InteropProxy.InspectStrip(ref head, defects, defectCounts, ref noInspect);

        public int GetStripOffset(int stripNo, out int x, out int y) => InteropProxy.GetStripOffset(stripNo, out x, out y);

        public int AdjustGdsMin(int stripNo, int dx, int dy) => InteropProxy.AdjustGdsMin(stripNo, dx, dy);

        public int SetOrgGdsFlag(int flag) => InteropProxy.SetOrgGdsFlag(flag);

        public int SetAllMaskFlag(int flag) => InteropProxy.SetAllMaskFlag(flag);

        public int DiscardStrip(int stripNo) => InteropProxy.DiscardStrip(stripNo);

        public int SaveRegInfo() => InteropProxy.SaveRegInfo();

        public int Release() => InteropProxy.Release();

        public int GetSystemResInfo(ref SystemResInfo info) => InteropProxy.GetSystemResInfo(ref info);
    }
}
