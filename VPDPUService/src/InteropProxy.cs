/*
 * Declares fixed-layout structs that mirror the native inspection engine's memory layout, plus the
 * static P/Invoke entry points that exchange them. Field order, Pack values and every SizeConst
 * must match the engine byte for byte, because resizing or reordering one field silently shifts
 * every field after it. InspectPara goes in through SetInspectPara. Each strip is described in
 * st_strip_head and passed with caller-allocated result arrays to InspectStrip, and
 * GetSystemResInfo fills SystemResInfo. Every entry point returns an int.
 */
using System.Runtime.InteropServices;
using VPDPUService.BLL;
using VPDPUService.Util;

namespace VPDPUService
{
    #region definition
    /// <summary>
    /// Pack = 1 removes padding, so mem_size starts at byte 4 right after mem_percent, and the six
    /// scalar fields take 4+8+4+8+4+4 = 32 bytes before gpu_info.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemResInfo
    {
        public int mem_percent;
        public Int64 mem_size;
        public int ramdisk_percent;
        public Int64 ramdisk_size;
        public int msg_count;
        public int gpu_num;
        /// <summary>
        /// Marshaled as four GPUInfo entries stored inline, so the managed array should hold
        /// exactly four elements when the struct is passed by ref.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public GPUInfo[] gpu_info;
    }
    /// <summary>
    /// As a struct it still lays out sequentially: two ints, 8 bytes per entry inside
    /// st_strip_head.item.
    /// </summary>
    public struct st_die_row
    {
        public int row;
        public int flag;
    }
    /// <summary>
    /// With Pack = 1 the 19 leading ints fill 76 bytes and item adds 500 * 8 = 4000 bytes, so
    /// _pdata sits at offset 4076.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct st_strip_head
    {
        public int strip_no;
        public int substrip_no;
        public int source_light_type;
        public int width;
        public int height;
        public int count;
        public int count_pack;
        public int die_width;
        public int die_height;
        public int die_count;
        public int die_begin_pos;
        public int die_begin_pos_X;
        public int die_cycle_width;
        public int die_cycle_height;
        public int die_inter_X_len;
        public int Action;
        public int stripCount4Die;
        public int subStripNo4Die;
        public int die_col;
        /// <summary>
        /// An inline fixed block, so the managed array must be allocated with 500 elements before
        /// the head is passed by ref.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 500)]
        public st_die_row[] item;
        /// <summary>
        /// Kept as Int64 rather than IntPtr, so the field is 8 bytes and the struct size does not
        /// change with process bitness.
        /// </summary>
        public Int64 _pdata;
    }
    /// <summary>
    /// count followed by a fixed block of 100 ints, 404 bytes in all with Pack = 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NoInspectData4Batch
    {
        public int count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public int[] item;
    }
    #endregion

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StormRectangle
    {
        public int x;
        public int y;
        public int width;
        public int height;
    }
    /// <summary>
    /// Holds only ints, so it is blittable at 24 bytes (16 for Rect plus two ints), and an array of
    /// it can be pinned and written by the engine directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StormDefectItem
    {
        public StormRectangle Rect;
        public int DefectType;
        public int DefectArea;
    }
    /// <summary>
    /// Pack = 4 aligns doubles on 4 bytes, not 8: after the 256-byte m_gdsPath and seven 4-byte
    /// fields, m_pixelSizeX lands at offset 284 rather than 288.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct InspectPara
    {
        /// <summary>
        /// ByValTStr with the default Ansi character set reserves 256 bytes inline, and a longer
        /// string is cut short to leave room for the terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string m_gdsPath;
        public int m_layerMode;
        public int m_layerNo;
        public int m_layerNo2;
        /// <summary>
        /// A bool in this struct marshals as a 4-byte value by default, which the offsets above
        /// rely on.
        /// </summary>
        public bool m_bMirrorX;
        public int m_org_img_width;
        public int m_width;
        public int m_height;
        public double m_pixelSizeX;
        public double m_pixelSizeY;
        public double m_pixelSizeX_Len;
        public double m_pixelSizeY_Len;
        public int m_gridlen;
        public int m_channel;
        public int m_overlay_width;
        public int m_overlay_height;
        public int m_OpticalSourceType;
        public double m_Scale;
        public double m_Rotate;
        public int m_row;
        public int m_col;
        public int m_row_die;
        public int m_algV;
        public int m_CDprecisionMode;
        public int m_ParprecisionMode;
        public int m_batchNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string m_fillPath;
        public bool m_bCPUFill;
        public int m_scanMode;
        public int m_min_optical;
        public int m_max_optical;
        public bool m_bAreaInspection;
        public int m_beginX;
        public int m_beginY;
        public int m_endX;
        public int m_endY;
        /// <summary>
        /// Reserves 131072 bytes inline, so the struct exceeds 128 KB and is converted in full on
        /// every marshaled call.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 131072)]
        public string m_noInspectArea;
        public int m_Resolution_Defect;
        public int m_Combine_defect_distance;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string m_grid_path;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string m_picPath;
        public bool m_bsave_grid;
        public int m_inspect_OverlayX;
        public int m_inspect_OverlayY;
        public int m_mask_inspection_mode;
        public int m_unpattern_mask_inspect_size;
        public int m_left_thrd;
        public int m_right_thrd;
        public int FilterKernelNum;
        public int m_gray_threshold;
        public int iBlackOffset;
        public int caliDustThd;
        public int m_Resolution_IntSec_Defect;
        public int m_GrayDiffThd;
        public int m_PinholeThd;
        public int m_IslandThd;
        public float m_DefectAreaThrd;
        public int m_rowColScan;
        public int m_mask_pattern_mode_mask;
        public int m_AL;
        public int m_lcol;
        public int m_tolerance_mode;
        public float m_x_tolerance;
        public float m_y_tolerance;
        public float m_inner_round;
        public float m_outer_round;
        public float m_CD_Defect_resolution;
        public float m_pinhole_Defect_resolution;
        public int m_degreeThrd;
        public int m_cornerThrd;
        public int m_Lens_multiplex;
        public int m_offsetX;
        public int m_DefectCombine;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string m_DPPath;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string m_resultPath;
        public bool m_bUseDP;
        public int m_pyramid_factor;
        public int m_line_camera_ud_offset;
        public int m_line_camera_lr_offset;
        public int m_bin;
        public int die_count;
        public float m_CNT_width;
        public float m_CNT_thrd;
        public float m_CD2_Defect_resolution;
        public int m_DD_Alg;
        public int m_LineThrd_minX;
        public int m_LineThrd_minY;
        public int m_LineThrd_maxX;
        public int m_LineThrd_maxY;
    }
}

namespace VPDPUService
{
    /// <summary>
    /// The inspection engine's native calls (libStormInspect), over the structs above.
    /// </summary>
    public static class InteropProxy
    {
        const string Engine = "StormInspect";

        [DllImport(Engine)]
        public static extern int InitDie2DBRes(int width, int height, int strip_sum, int pic_count, int pic_count_pack, int max_batch, int mode);

        [DllImport(Engine)]
        public static extern int InitDie2DieRes(int width, int height, int strip_max_num, int die_golden_width, int die_golden_height, int mode);

        /// <summary>
        /// InspectPara holds strings and bools, so it is not blittable: ref marshals a converted
        /// copy to the engine and back instead of pinning the managed value.
        /// </summary>
        [DllImport(Engine)]
        public static extern int SetInspectPara(ref InspectPara para);

        /// <summary>Inspects one strip: defects holds count * 30 items, defect_counts one count a picture.</summary>
        [DllImport(Engine)]
        public static extern int InspectStrip(ref st_strip_head head, [Out] StormDefectItem[] defects, [Out] int[] defect_counts, ref NoInspectData4Batch no_inspect);

        [DllImport(Engine)]
        public static extern int GetStripOffset(int strip_no, out int x, out int y);

        [DllImport(Engine)]
        public static extern int AdjustGdsMin(int strip_no, int dx, int dy);

        [DllImport(Engine)]
        public static extern int SetOrgGdsFlag(int flag);

        [DllImport(Engine)]
        public static extern int SetAllMaskFlag(int flag);

        [DllImport(Engine)]
        public static extern int DiscardStrip(int strip_no);

        [DllImport(Engine)]
        public static extern int SaveRegInfo();

        [DllImport(Engine)]
        public static extern int Release();

        /// <summary>
        /// Copied in and out by ref, so gpu_info must already be allocated before the call.
        /// </summary>
        [DllImport(Engine)]
        public static extern int GetSystemResInfo(ref SystemResInfo info);
    }
}
