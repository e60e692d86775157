/*
 * Carries the full die-to-die inspection parameter set as a data contract: file paths, layer
 * choice, image geometry and resolution, scan layout, thresholds, no-inspect bounds and
 * optical-head settings. Each property has an explicit DataMember Order, and serializers that
 * honour it write members by that number rather than in source order. The class only holds values.
 * It checks no ranges and has no defaults beyond zero, null and false.
 */
using System.Runtime.Serialization;

namespace common {
    [DataContract]
    public class JMDie2DiePara {
        [DataMember(Order = 0)] public string m_gdsPath { get; set; }                // 文件路径
        /// <summary>
        /// m_layerNo2 is serialized whatever the mode; nothing here zeroes it in single-layer mode.
        /// </summary>
        [DataMember(Order = 1)] public int m_layerMode { get; set; }                 // 层模式： 0－单层；1－组合层
        [DataMember(Order = 2)] public int m_layerNo { get; set; }                   // 组合层的第一层编号
        [DataMember(Order = 3)] public int m_layerNo2 { get; set; }                  // 组合层的第2层编号
        [DataMember(Order = 4)] public bool m_bMirrorX { get; set; }                 // 检测图像是否进行上下镜像反折
        /// <summary>
        /// The unaligned and aligned widths are independent ints with no link kept between them, so
        /// both must be set when the image width changes.
        /// </summary>
        [DataMember(Order = 5)] public int m_org_img_width { get; set; }             // From Die2db,获取的掩膜条带图像宽度，未对齐的图像宽度，now 也是进行了对齐后的宽度
        [DataMember(Order = 6)] public int m_width { get; set; }                     // From Die2db,掩膜条带图像宽度，与gds图像宽度对齐后的条带图像宽度。
        [DataMember(Order = 7)] public int m_height { get; set; }                    // From Die2db,
        /// <summary>
        /// Raw and optical pixel sizes come as separate X and Y doubles, so a non-square pixel can
        /// be expressed.
        /// </summary>
        [DataMember(Order = 8)] public double m_pixelSizeX { get; set; }             // From Die2db,原始分辨率
        [DataMember(Order = 9)] public double m_pixelSizeY { get; set; }             // From Die2db
        [DataMember(Order = 10)] public double m_pixelSizeX_Len { get; set; }        // From Die2db，光学分辨率
        [DataMember(Order = 11)] public double m_pixelSizeY_Len { get; set; }        // From Die2db
        [DataMember(Order = 12)] public int m_gridlen { get; set; }                  // From Grid,GDS跑图需要的grid格网尺寸
        [DataMember(Order = 13)] public int m_channel { get; set; }                  // From Grid,层的图形通道
        /// <summary>
        /// This overlay pair is separate from m_inspect_OverlayX/Y at Order 40 and 41; neither pair
        /// is derived from the other.
        /// </summary>
        [DataMember(Order = 14)] public int m_overlay_width { get; set; }            // 条带图像的漂移量
        [DataMember(Order = 15)] public int m_overlay_height { get; set; }
        /// <summary>
        /// The 0 to 10 range in the note is not enforced here.
        /// </summary>
        [DataMember(Order = 16)] public int m_OpticalSourceType { get; set; }        //0-10
        [DataMember(Order = 17)] public double m_Scale { get; set; }                 // GDS图经过组合的调整因子
        [DataMember(Order = 18)] public double m_Rotate { get; set; }                // die2die缺陷可用

        /// <summary>
        /// Both scan counts default to zero when an instance is sent without setting them.
        /// </summary>
        [DataMember(Order = 19)] public int m_row { get; set; }                      // die2die每行扫描次数
        [DataMember(Order = 20)] public int m_col { get; set; }                      // die2die每列扫描次数

        [DataMember(Order = 21)] public int m_algV { get; set; }                     // 算法版本
        /// <summary>
        /// Only 0 and 2 are named for the two precision modes; other values pass through unchecked.
        /// </summary>
        [DataMember(Order = 22)] public int m_CDprecisionMode { get; set; }          // CD 参数优化：0-正常模式，2-精细模式
        [DataMember(Order = 23)] public int m_ParprecisionMode { get; set; }         // 参数优化：0-正常模式，2-精细模式
        [DataMember(Order = 24)] public int m_batchNum { get; set; }                 // 优化参数所处的上下文范围
        [DataMember(Order = 25)] public string m_fillPath { get; set; }              // 填2次，2次gds文件路径是一样的。
        [DataMember(Order = 26)] public bool m_bCPUFill { get; set; }                // 是否使用CPU进行内切，经常是true
        [DataMember(Order = 27)] public int m_scanMode { get; set; }                 // 扫描模式：0－连续扫描，1－间断扫描
        /// <summary>
        /// No check keeps m_min_optical at or below m_max_optical.
        /// </summary>
        [DataMember(Order = 28)] public int m_min_optical { get; set; }              // 最小条带
        [DataMember(Order = 29)] public int m_max_optical { get; set; }		        // 最大条带

        // Variables for noInspectArea
        [DataMember(Order = 30)] public bool m_bAreaInspection { get; set; }         // 设置不检位置开关
        /// <summary>
        /// The four coordinates form a box on the mask; no order between begin and end is checked.
        /// </summary>
        [DataMember(Order = 31)] public int m_beginX { get; set; }                   // 掩膜上x起始坐标=x*全图像素宽度？
        [DataMember(Order = 32)] public int m_beginY { get; set; }                   // 掩膜上y起始坐标
        [DataMember(Order = 33)] public int m_endX { get; set; }                     // 掩膜上x结束坐标
        [DataMember(Order = 34)] public int m_endY { get; set; }                     // 掩膜上y结束坐标
        [DataMember(Order = 35)] public string m_noInspectArea { get; set; }         // 不检区域文件路径
        /// <summary>
        /// The int m_Resolution_Defect here and the float m_Defect_resolution at Order 92 are
        /// distinct members.
        /// </summary>
        [DataMember(Order = 36)] public int m_Resolution_Defect { get; set; }        // die2db整型的缺陷判定分辨率（调节缺陷灵敏度）
        /// <summary>
        /// m_Combine_defect_distance here and m_combine_defect_distance at Order 99 differ only in
        /// letter case and are independent properties.
        /// </summary>
        [DataMember(Order = 37)] public int m_Combine_defect_distance { get; set; }  // 合并缺陷距离
        [DataMember(Order = 38)] public string m_grid_path { get; set; }             // 目前暂未使用
        [DataMember(Order = 39)] public bool m_bsave_grid { get; set; }

        // 参检新增
        [DataMember(Order = 40)] public int m_inspect_OverlayX { get; set; }		    //设置当前检测批次掩膜Overlay X值
        [DataMember(Order = 41)] public int m_inspect_OverlayY { get; set; }		    //设置当前检测批次掩膜Overlay Y值

        // 蒙版晶圆检测
        [DataMember(Order = 42)] public int m_mask_inspection_mode { get; set; }	    // 0:正常PA检测模式, 1:蒙版晶圆检测
        /// <summary>
        /// The [10, 100] pixel range is documentation only; out-of-range values are sent as they
        /// are.
        /// </summary>
        [DataMember(Order = 43)] public int m_unpattern_mask_inspect_size { get; set; } // [10, 100],指定蒙版晶圆的误差大小（单位：pixel）

        // 2024－03－28集成新增
        [DataMember(Order = 44)] public int m_left_thrd { get; set; }                   // int,1μm,0 0.05μm ~   0.2 μm                                
        [DataMember(Order = 45)] public int m_right_thrd { get; set; }                  // int,5μm,2000  0.2 μm ~ 1 μm
        [DataMember(Order = 46)] public int FilterKernelNum { get; set; }               //int,0,4000 die2die
        [DataMember(Order = 47)] public int m_gray_threshold { get; set; }              //int,0,110
        [DataMember(Order = 48)] public int iBlackOffset { get; set; }                  // int,0,0,
        [DataMember(Order = 49)] public int caliDustThd { get; set; }                   // int,0,0      
        [DataMember(Order = 50)] public int m_Resolution_IntSec_Defect { get; set; }    //int,400,0, 单体无用；Die2DieParams-Resolution_IntSec_Defect
        [DataMember(Order = 51)] public int m_GrayDiffThd { get; set; }                 //int,400,0 
        [DataMember(Order = 52)] public int m_PinholeThd { get; set; }                  //int,30,0
        [DataMember(Order = 53)] public int m_IslandThd { get; set; }                    //int,30,0 17-05-24测试新算法感觉20比30效果更好
        // 2024－03－28集成新增
        [DataMember(Order = 54)] public float m_DefectAreaThrd { get; set; }         //float, 10, 缺陷面积阈值
        [DataMember(Order = 55)] public int m_rowColScan { get; set; }               //int, 0,行列扫描优先，0行列扫描，1列行扫描
        [DataMember(Order = 56)] public int m_mask_pattern_mode_mask { get; set; }   //int, 0, 0: 正常PA 检测, 1: 蒙版lamp
        // 2024－04－26调整后用到的值
        [DataMember(Order = 57)] public int m_AL { get; set; }                       // int,0,1，1：AL_no_gdsmin_mode , 0：AL_mode
        [DataMember(Order = 58)] public int m_lcol { get; set; }                     // int, 0, 6: 单个strip条带使用的激光器数量
        [DataMember(Order = 59)] public int m_tolerance_mode { get; set; }           // m_tolerance_mode, 0, 0,1
        [DataMember(Order = 60)] public float m_x_tolerance { get; set; }            //m_x_tolerance, 2.100000, x坐标容差范围
        [DataMember(Order = 61)] public float m_y_tolerance { get; set; }            //m_y_tolerance, 2.100000, y坐标容差范围
        [DataMember(Order = 62)] public float m_CD_Defect_resolution { get; set; }   //m_CD_Defect_resolution, 0.9, CD异常检测阈值
        [DataMember(Order = 63)] public float m_pinhole_Defect_resolution { get; set; } // pinhole_Defect_resolution, 0.9, 针孔异常检测阈值
        [DataMember(Order = 64)] public int m_degreeThrd { get; set; }                    // m_degreeThrd int,20,0:
        [DataMember(Order = 65)] public int m_cornerThrd { get; set; }                    // m_cornerThrd 15,13 int
        /// <summary>
        /// An unset instance sends zero for m_Lens_multiplex, not the 1 given in the note.
        /// </summary>
        [DataMember(Order = 66)] public int m_Lens_multiplex { get; set; }                // m_Lens_multiplex , 1, 条带拆分，1：拆分为1份，XPS机台为2 2024-5-24 测试复检8倍镜时为s1
        [DataMember(Order = 67)] public int m_offsetX { get; set; }                       // m_offsetX, 0, 条带纵向偏移值
        [DataMember(Order = 68)] public int m_DefectCombine { get; set; }                 // m_DefectCombine 0 int        0:进行合并，1:不合并
        // 2024－05－24集成新增:光源切换
        [DataMember(Order = 69)] public string m_DPPath { get; set; }                    // DP文件路径
        [DataMember(Order = 70)] public bool m_bUseDP { get; set; }                      // 是否使用DP（LCT需要使用）
        [DataMember(Order = 71)] public int m_pyramid_factor { get; set; }               // 灰度化因子，默认使用4*4灰度化（LCT需要使用）
        [DataMember(Order = 72)] public int m_gds_clip_thread_num { get; set; }          // gds切割线程数
        
        // 传片debug机新增调整
        [DataMember(Order = 73)] public int m_total_strip { get; set; }                 // 一次检测中条带总数
        /// <summary>
        /// m_strip_nos is null until assigned, and its length is not tied to m_total_strip,
        /// m_strip_count or m_strip_count4die.
        /// </summary>
        [DataMember(Order = 74)] public int[] m_strip_nos { get; set; }                 // 条带号数组
        [DataMember(Order = 75)] public string m_resultPath { get; set; }               // 结果路径
        [DataMember(Order = 76)] public int m_line_camera_ud_offset { get; set; }      // 行相机上下偏移量
        [DataMember(Order = 77)] public int m_line_camera_lr_offset { get; set; }      // 行相机左右偏移量
        [DataMember(Order = 78)] public int m_start_strip_no { get; set; }	            // 起始条带号
        [DataMember(Order = 79)] public int m_bin { get; set; }                        // 传片机合并数
         
        // 2024-10-24 调整新的Advance参检参数
        [DataMember(Order = 80)] public string m_picPath { get; set; }                 // 保存临时GDS切割图（实验跟踪bug）
        [DataMember(Order = 81)] public int m_optical_head_total { get; set; }         // 光头总数量：8，10，对应2048*4和1024*4两种不同的切割图 
        /// <summary>
        /// m_optical_head_total and m_optical_head_id are not cross-checked, so an id above the
        /// total is accepted.
        /// </summary>
        [DataMember(Order = 82)] public int m_optical_head_id { get; set; }            // 光学头编号。1-6,7/8 
        [DataMember(Order = 83)] public double m_compensate { get; set; }              // 补偿因子：1.23 
        /// <summary>
        /// Orders 100 to 102 are declared here but follow Order 99 on the wire, because DataMember
        /// Order, not source position, sets member sequence.
        /// </summary>
        [DataMember(Order = 100)]  public float m_inner_round { get; set; }             // float, 内缘阈值，ENIG:0.04
        [DataMember(Order = 101)]  public float m_outer_round { get; set; }             // float, 外缘阈值，ENIG:2.2
        [DataMember(Order = 102)] public int m_row_die { get; set; }                    // 行上的阵列计算，保留（大版DP优化参数）暂时比写代替（对性能有影响）
        /// <summary>
        /// Numbering resumes at 84 after the 100 to 102 block, so source order and Order sequence
        /// differ up to Order 99.
        /// </summary>
        [DataMember(Order = 84)] public int m_die_thrd { get; set; }                   // 阵列检阈值，保留
        [DataMember(Order = 85)] public int m_small_die_width { get; set; }            // 阵列lamp的灰度化参数宽度，保留  
        [DataMember(Order = 86)] public int m_small_die_height { get; set; }           // 阵列lamp的灰度化参数高度，保留
        [DataMember(Order = 87)] public int m_die_factor { get; set; }                 // 阵列lamp的灰度化参数 
        [DataMember(Order = 88)] public int m_Filter_kernel_factor { get; set; }       // 阵列lamp的kernel截断因子，保留
        [DataMember(Order = 89)] public int m_filter_batch_num { get; set; }           // 阵列lamp批次数量
        /// <summary>
        /// m_strip_count is a separate counter from m_total_strip and m_strip_count4die; none is
        /// derived from another.
        /// </summary>
        [DataMember(Order = 90)] public int m_strip_count { get; set; }
        [DataMember(Order = 91)] public int m_background_gray { get; set; }            // Backgrd_gray,默认120,用于计算缺陷面积比例
        [DataMember(Order = 92)] public float m_Defect_resolution { get; set; }        //	defect_resolution,灰度判定阈值 : ENIM：0.23; ENOG:0.17;
        [DataMember(Order = 93)] public int m_strip_count4die { get; set; }             //strip计数,die2die检测查看strip计数  
        [DataMember(Order = 94)] public int m_Lighting_mode { get; set; }               //光源模式开关,需要设置给DPU,去做相应的触发          
        [DataMember(Order = 95)] public int m_isColor { get; set; }                     //彩色开关，检测到彩色的，进行过滤，过滤背景除外
        [DataMember(Order = 96)] public float m_ratio4Lens { get; set; }                //倍镜切换时，检测到的缺陷上报到哪一倍镜上
        [DataMember(Order = 97)] public float m_min_part4die { get; set; }            //岛和针孔面积占比小于

        /// <summary>
        /// These two members take the last Orders before the 100 to 102 block.
        /// </summary>
        [DataMember(Order = 98)] public int m_defect_ratio { get; set; }
        [DataMember(Order = 99)] public int m_combine_defect_distance { get; set; }
    }
}
