/*
 * Holds the job-level data contracts exchanged as JSON: strip and die geometry, result sizing,
 * task paths, resource and task states, and the large inspection parameter set. StripInfo carries
 * a per-strip layout with a die-row table. Die2DBResInfo can copy itself through clone.
 * JMInspectPara_core repeats the strip and optical-head members of JMInspectPara alongside many
 * algorithm settings. Only DataMember members cross the wire, and their Order values set the
 * output order; this matters wherever source order and Order disagree.
 */
using System.Runtime.Serialization;

namespace common
{
    /// <summary>
    /// Per-strip geometry message. DevId and status have no DataMember, so they stay in memory only
    /// and are neither written nor read.
    /// </summary>
    [DataContract]
    public class StripInfo
    {
        /// <summary>
        /// Local bookkeeping only: without DataMember, a deserialized instance has DevId null.
        /// </summary>
        public string DevId;

        [DataMember(Order = 0)]
        public int strip_no { set; get; }
        [DataMember(Order = 1)]
        public int substrip_no { set; get; }
        [DataMember(Order = 2)]
        public int source_light_type { set; get; }
        [DataMember(Order = 3)]
        public int width { set; get; }
        [DataMember(Order = 4)]
        public int height { set; get; } 
        [DataMember(Order = 5)]
        public int count { set; get; }
        [DataMember(Order = 6)]
        public int count_pack { set; get; }
        [DataMember(Order = 7)]
        public int die_width { set; get; } 
        [DataMember(Order = 8)]
        public int die_height { set; get; } 
        [DataMember(Order = 9)]
        public int die_count { set; get; } 
        [DataMember(Order = 10)]
        public int die_begin_pos { set; get; } 
        [DataMember(Order = 11)]
        public int die_cycle_width { set; get; } 
        [DataMember(Order = 12)] 
        public int die_cycle_height { set; get; } 
        [DataMember(Order = 13)]
        public int die_inter_X_len { set; get; }	
        /// <summary>
        /// isRotate is an int, not a bool, so JSON carries it as a number.
        /// </summary>
        [DataMember(Order = 14)]
        public int isRotate { set; get; }
        [DataMember(Order = 15)]
        public int stripCount4Die { set; get; }
        [DataMember(Order = 16)]
        public int subStripNo4Die { set; get; }
        [DataMember(Order = 17)]
        public int die_col { set; get; }
        /// <summary>
        /// An array of reference objects. Entries stay null until filled, and the serializer writes
        /// a null entry as JSON null.
        /// </summary>
        [DataMember(Order = 18)]
        public DieRow[] die_row_item { set; get; }
        /// <summary>
        /// paths is not allocated here, so it stays null until set and is then written as JSON
        /// null.
        /// </summary>
        [DataMember(Order = 19)]
        public string[] paths { set; get; } 
        [DataMember(Order = 20)]
        public int info_total { set; get; }
        [DataMember(Order = 21)]
        public int optical_head_id { set; get; }
        /// <summary>
        /// die_begin_pos_X has Order 22, the last slot, so it is written after optical_head_id.
        /// </summary>
        [DataMember(Order = 22)]
        public int die_begin_pos_X { set; get; }
        /// <summary>
        /// 0: normal,1: be modified,2: deleted
        /// </summary>
        public int status;
        // 使用最大可能长度初始化
        public StripInfo()
        {
            // Sizes the table to 500 empty slots when code builds a StripInfo, so indexes 0 to 499
            // can be assigned without growing it. Serializing such an instance writes all 500
            // slots, null ones included. The serializer skips this constructor on read, so a
            // parsed StripInfo holds exactly the array from the JSON, or null if the member is
            // absent.
            this.die_row_item = new DieRow[500];
        }
    }

    /// <summary>
    /// All six members are ints, so a default instance serializes as zeros.
    /// </summary>
    [DataContract]
    public class Die2DieResInfo
    {
        [DataMember(Order = 0)]
        public int width { set; get; }
        [DataMember(Order = 1)]
        public int height { set; get; }
        [DataMember(Order = 2)]
        public int strip_max_num { set; get; }
        [DataMember(Order = 3)]
        public int die_width { set; get; }
        [DataMember(Order = 4)]
        public int die_height { set; get; }
        [DataMember(Order = 5)]
        public int mode { set; get; }
    }

    /// <summary>
    /// Pairs a resource path with an integer task type; neither is checked here.
    /// </summary>
    [DataContract]
    public class TaskInfo
    {
        [DataMember(Order = 0)]
        public string ResourcePath { set; get; }
        [DataMember(Order = 1)]
        public int TaskType { set; get; }
    }

    [DataContract]
    public class Die2DBResInfo
    {
        [DataMember(Order = 0)]
        public int width { set; get; }
        [DataMember(Order = 1)]
        public int height { set; get; } 
        [DataMember(Order = 2)]
        public int strip_sum { set; get; } 
        [DataMember(Order = 3)]
        public int pic_count { set; get; } 
        [DataMember(Order = 4)]
        public int pic_count_pack { set; get; } 
        [DataMember(Order = 5)]
        public int max_batch { set; get; } 
        [DataMember(Order = 6)]
        public int mode { set; get; }
        [DataMember(Order = 7)]
        public int optical_head_id { set; get; }
        /// <summary>
        /// Builds a new instance and copies all eight members one by one. Since every member is an
        /// int, the copy shares nothing with the original, and later edits to either stay separate.
        /// A member added to the class must also be added here, or clone leaves it at 0.
        /// </summary>
        public Die2DBResInfo clone()
        {
            Die2DBResInfo d2db = new Die2DBResInfo();
            d2db.height = height;
            d2db.max_batch = max_batch;
            d2db.mode = mode;
            d2db.pic_count = pic_count;
            d2db.pic_count_pack = pic_count_pack;
            d2db.strip_sum = strip_sum;
            d2db.width = width;
            d2db.optical_head_id = optical_head_id;
            return d2db;
        }

    }

    /// <summary>
    /// is_mcu is a bool, so JSON carries it as true or false, not 0 or 1.
    /// </summary>
    [DataContract]
    public class JMResState
    {
        [DataMember(Order = 0)]
        public int status { set; get; }
        [DataMember(Order = 1)]
        public string dev_id { set; get; }
        [DataMember(Order = 2)]
        public bool is_mcu { set; get; }
    }

    [DataContract]
    public class JMResStateList
    {
        [DataMember(Order = 0)]
        public JMResState[] res_state_list { set; get; } 
    }

    [DataContract]
    public class JMReleaseRes
    {
        /// <summary>
        /// 0: del all 1: del algo,
        /// 2: del alg_lic, 3 del av_lic 4, release all dev
        /// </summary>
        [DataMember(Order = 0)]
        public int res_type { set; get; } 
    }

    [DataContract]
    public class JMTaskState
    {
        [DataMember(Order = 0)]
        public string dev_id { set; get; }
        /// <summary>
        /// dev_id and status both use Order 0. Members with equal Order are written alphabetically
        /// by name, so dev_id comes before status.
        /// </summary>
        [DataMember(Order = 0)]
        public int status { set; get; }
    }

    [DataContract]
    public class JMTaskStateList
    {
        /// <summary>
        /// task_state_list, like res_state_list, is a plain array with no count member beside it,
        /// so its length is the only count.
        /// </summary>
        [DataMember(Order = 0)]
        public JMTaskState[] task_state_list { set; get; } 
    }


    /// <summary>
    /// A short form of the strip and optical-head members that JMInspectPara_core also carries
    /// under the same names, plus m_algo_para as a single string.
    /// </summary>
    [DataContract]
    public class JMInspectPara
    {
        /// <summary>
        /// m_total_strip and m_strip_nos are independent members; the class does not check that the
        /// count matches the array.
        /// </summary>
        [DataMember(Order = 0)]
        public int m_total_strip { set; get; } 
        [DataMember(Order = 1)]
        public int[] m_strip_nos { set; get; } 
        [DataMember(Order = 2)]
        public int m_start_strip_no { set; get; } 
        [DataMember(Order = 3)]
        public int m_optical_head_total { set; get; } 
        [DataMember(Order = 4)]
        public int m_optical_head_id { set; get; } 
        [DataMember(Order = 5)]
        public string m_algo_para { set; get; } 

    }
    //编写连接器版本的用于下发任务的数据结构
    [DataContract]
    public class JMInspectPara_core
    {
        /// <summary>
        /// Order values in this class run from 0 to 106 with no gaps, each used once, so every
        /// member has a fixed slot in the output.
        /// </summary>
        [DataMember(Order = 0)]
        public string m_gdsPath { set; get; } 
        [DataMember(Order = 1)]
        public int m_layerMode { set; get; } 
        [DataMember(Order = 2)]
        public int m_layerNo { set; get; } 
        [DataMember(Order = 3)]
        public int m_layerNo2 { set; get; } 
        [DataMember(Order = 4)]
        public bool m_bMirrorX { set; get; } 
        [DataMember(Order = 5)]
        public int m_org_img_width { set; get; } 
        [DataMember(Order = 6)]
        public int m_width { set; get; } 
        [DataMember(Order = 7)]
        public int m_height { set; get; } 
        /// <summary>
        /// The pixel sizes and lengths are doubles, so they keep fractional values that the int
        /// width and height members cannot.
        /// </summary>
        [DataMember(Order = 8)]
        public double m_pixelSizeX { set; get; } 
        [DataMember(Order = 9)]
        public double m_pixelSizeY { set; get; } 
        [DataMember(Order = 10)]
        public double m_pixelSizeX_Len { set; get; } 
        [DataMember(Order = 11)]
        public double m_pixelSizeY_Len { set; get; } 
        [DataMember(Order = 12)]
        public int m_gridlen { set; get; } 
        [DataMember(Order = 13)]
        public int m_channel { set; get; } 
        [DataMember(Order = 14)]
        public int m_overlay_width { set; get; }

        [DataMember(Order = 15)]
        public int m_overlay_height { set; get; } 
        [DataMember(Order = 16)]
        public int m_OpticalSourceType { set; get; } 
        [DataMember(Order = 17)]
        public double m_Scale { set; get; } 
        [DataMember(Order = 18)]
        public double m_Rotate { set; get; } 
        [DataMember(Order = 19)]
        public int m_row { set; get; } 
        [DataMember(Order = 20)]
        public int m_col { set; get; } 
        /// <summary>
        /// m_algV precedes two precision modes whose meanings the existing comments describe. All
        /// three are plain ints with no range check.
        /// </summary>
        [DataMember(Order = 21)] 
        public int m_algV { set; get; } 
        /// <summary>
        /// 0:三个物镜用第一个，1:三个物镜分别校正
        /// </summary>
        [DataMember(Order = 22)]
        public int m_CDprecisionMode { set; get; } 
        /// <summary>
        /// 0:三个物镜用第一个，1:三个物镜分别校正
        /// </summary>
        [DataMember(Order = 23)]
        public int m_ParprecisionMode { set; get; } 
        /// <summary>
        /// 检测传批数量
        /// </summary>
        [DataMember(Order = 24)]
        public int m_batchNum { set; get; } 
        /// <summary>
        /// //检测传批图像路径
        /// </summary>
        [DataMember(Order = 25)]
        public string m_fillPath { set; get; } 
        [DataMember(Order = 26)]
        public bool m_bCPUFill { set; get; } 
        /// <summary>
        /// 传条带模式
        /// </summary>
        [DataMember(Order = 27)]
        public int m_scanMode { set; get; } 
        [DataMember(Order = 28)]
        public int m_min_optical { set; get; } 
        [DataMember(Order = 29)]
        public int m_max_optical { set; get; } 
        /// <summary>
        /// m_bAreaInspection is a bool flag. The bounds m_beginX to m_endY that follow are separate
        /// ints that this class does not validate against each other.
        /// </summary>
        [DataMember(Order = 30)]
        public bool m_bAreaInspection { set; get; } 
        [DataMember(Order = 31)]
        public int m_beginX { set; get; } 
        [DataMember(Order = 32)]
        public int m_beginY { set; get; } 
        [DataMember(Order = 33)]
        public int m_endX { set; get; } 
        [DataMember(Order = 34)]
        public int m_endY { set; get; } 
        [DataMember(Order = 35)]
        public string m_noInspectArea { set; get; } 
        [DataMember(Order = 36)]
        public int m_Resolution_Defect { set; get; } 
        [DataMember(Order = 37)]
        public int m_Combine_defect_distance { set; get; } 
        [DataMember(Order = 38)]
        public string m_grid_path { set; get; } 
        [DataMember(Order = 39)]
        public bool m_bsave_grid { set; get; } 
        [DataMember(Order = 40)]
        public int m_inspect_OverlayX { set; get; } 
        [DataMember(Order = 41)]
        public int m_inspect_OverlayY { set; get; } 
        [DataMember(Order = 42)]
        public int m_mask_inspection_mode { set; get; } 
        [DataMember(Order = 43)]
        public int m_unpattern_mask_inspect_size { set; get; } 
        [DataMember(Order = 44)]
        public int m_left_thrd { set; get; } 
        [DataMember(Order = 45)]
        public int m_right_thrd { set; get; } 
        [DataMember(Order = 46)]
        public int FilterKernelNum { set; get; } 
        [DataMember(Order = 47)]
        public int m_gray_threshold { set; get; } 
        ///  0:不启用该功能，>0启用，=1设置成图像最小值  
        [DataMember(Order = 48)]
        public int iBlackOffset { set; get; } 
        /// <summary>
        /// //标定片定量模式下除尘阈值默认126
        /// </summary>
        [DataMember(Order = 49)]
        public int caliDustThd { set; get; } 
        [DataMember(Order = 50)]
        public int m_Resolution_IntSec_Defect { set; get; } 
        [DataMember(Order = 51)]
        public int m_GrayDiffThd { set; get; } 
        [DataMember(Order = 52)]
        public int m_PinholeThd { set; get; } 
        [DataMember(Order = 53)]
        public int m_IslandThd { set; get; } 
        /// <summary>
        /// float rather than double, so values are held to single precision when assigned.
        /// </summary>
        [DataMember(Order = 54)]
        public float m_DefectAreaThrd { set; get; } 
        [DataMember(Order = 55)] 
        public int m_rowColScan { set; get; } 
        [DataMember(Order = 56)]
        public int m_mask_pattern_mode_mask { set; get; } 
        [DataMember(Order = 57)]
        public int m_AL { set; get; } 
        [DataMember(Order = 58)]
        public int m_lcol { set; get; } 
        [DataMember(Order = 59)]
        public int m_tolerance_mode { set; get; } 
        [DataMember(Order = 60)]
        public float m_x_tolerance { set; get; } 
        [DataMember(Order = 61)]
        public float m_y_tolerance { set; get; } 
        [DataMember(Order = 62)]
        public float m_CD_Defect_resolution { set; get; } 
        [DataMember(Order = 63)]
        public float m_pinhole_Defect_resolution { set; get; } 
        [DataMember(Order = 64)]
        public int m_degreeThrd { set; get; } 
        [DataMember(Order = 65)]
        public int m_cornerThrd { set; get; } 
        [DataMember(Order = 66)]
        public int m_Lens_multiplex { set; get; } 
        [DataMember(Order = 67)]
        public int m_offsetX { set; get; } 
        [DataMember(Order = 68)]
        public int m_DefectCombine { set; get; } 
        /// <summary>
        /// m_DPPath and m_bUseDP are separate members; nothing here requires the path to be set
        /// when the flag is true.
        /// </summary>
        [DataMember(Order = 69)]
        public string m_DPPath { set; get; }
        [DataMember(Order = 70)]
        public bool m_bUseDP { set; get; } 
        [DataMember(Order = 71)]
        public int m_pyramid_factor { set; get; } 
        [DataMember(Order = 72)]
        public int m_gds_clip_thread_num { set; get; }
        //// 条带结果文件夹传XML
        [DataMember(Order = 73)]
        public int m_total_strip { set; get; } 
        /// <summary>
        /// m_strip_nos is an int array with no fixed size. It stays null unless set, and this class
        /// does not tie m_total_strip to its length.
        /// </summary>
        [DataMember(Order = 74)]
        public int[] m_strip_nos { set; get; } 
        [DataMember(Order = 75)]
        public string m_resultPath { set; get; } 
        /// <summary>
        /// l次升级增加
        /// </summary>
        [DataMember(Order = 76)]
        public int m_line_camera_ud_offset { set; get; } 
        [DataMember(Order = 77)]
        public int m_line_camera_lr_offset { set; get; } 
        [DataMember(Order = 78)]
        public int m_start_strip_no { set; get; } 
        [DataMember(Order = 79)]
        public  int m_bin { set; get; } 

        [DataMember(Order = 80)]
        public string m_picPath { set; get; } 
        [DataMember(Order = 81)]
        public int m_optical_head_total { set; get; } 
        [DataMember(Order = 82)]
        public int m_optical_head_id { set; get; } 
        /// <summary>
        /// m_compensate is the last double in the class and, at Order 83, the member written just
        /// before m_adjust_org_img_width.
        /// </summary>
        [DataMember(Order = 83)]
        public double m_compensate { set; get; } 
        //新增开放参数碎片量测
        [DataMember(Order = 104)]
        public float m_inner_round { set; get; } 
        /// <summary>
        /// m_inner_round, m_outer_round and m_row_die sit here in source but carry Orders 104 to
        /// 106, the highest in the class, so they are written after m_LineThrd_maxY (Order 103).
        /// Moving these lines would not change the JSON; only changing their Order numbers would.
        /// </summary>
        [DataMember(Order = 105)]
        public float m_outer_round { set; get; } 
        [DataMember(Order = 106)]
        public int m_row_die { set; get; } 
        /// <summary>
        /// Order resumes at 84 here and runs up to 103 at the end of the class.
        /// </summary>
        [DataMember(Order = 84)]
        public int m_adjust_org_img_width { set; get; } 
        [DataMember(Order = 85)]
        public int m_adjust_flag { set; get; } 
        [DataMember(Order = 86)]
        public float m_adjust_u0 { set; get; } 
        [DataMember(Order = 87)]
        public float m_adjust_a { set; get; } 
        [DataMember(Order = 88)]
        public float m_adjust_b { set; get; } 
        [DataMember(Order = 89)]
        public int m_adjustLeft_shift { set; get; } 
        [DataMember(Order = 90)]
        public int m_adjustRight_shift { set; get; } 
        [DataMember(Order = 91)]
        public int m_rough_reg_gray_Thrd { set; get; } 
        [DataMember(Order = 92)]
        public int m_fine_reg_gray_Thrd { set; get; } 
        [DataMember(Order = 93)]
        public int m_DPU_correction { set; get; } 
        [DataMember(Order = 94)]
        public int m_pinhole_range { set; get; } 
        /// <summary>
        /// die_count shares its name with StripInfo.die_count, but the two are separate members of
        /// separate contracts.
        /// </summary>
        [DataMember(Order = 95)]
        public int die_count { set; get; } 
        [DataMember(Order = 96)]
        public float m_CNT_width { set; get; } 
        [DataMember(Order = 97)]
        public float m_CNT_thrd { set; get; } 
        [DataMember(Order = 98)]
        public float m_CD2_Defect_resolution { set; get; } 
        [DataMember(Order = 99)]
        public int m_DD_Alg { set; get; } 
        [DataMember(Order = 100)]
        public int m_LineThrd_minX { set; get; } 
        [DataMember(Order = 101)]
        public int m_LineThrd_minY { set; get; } 
        [DataMember(Order = 102)]
        public int m_LineThrd_maxX { set; get; } 
        [DataMember(Order = 103)]
        public int m_LineThrd_maxY { set; get; } 
    }

    [DataContract]
    public class JMDeviceModel
    {
        [DataMember(Order = 0)]
        public int model { set; get; } 
    }
}
