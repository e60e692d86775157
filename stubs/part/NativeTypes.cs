// Opaque stand-ins for the native types that the decompiled engine fragment (part) names and no
// file declares: the C++ standard library, boost, OpenCV, HALCON, ACE, CUDA, Win32, log4cplus and the
// engine's own classes. They carry no members; the fragment only passes pointers to them.
#pragma warning disable CS8981

namespace ATL
{
    public struct CAtlComModule { }
}
namespace HalconCpp
{
    public struct HImage { }
    public struct HObject { }
    public struct HRegion { }
    public struct HTuple { }
    public struct HTupleElement { }
}
namespace boost
{
    public struct condition_variable_any { }
    namespace date_time
    {
        public struct eq { }
        public struct er { }
        public struct gx { }
        /// <summary>
        /// Boost's special_values enum ends with a further member, NumSpecialValues, after
        /// not_special; this stub stops at not_special, so that count member does not exist here,
        /// while the listed members keep Boost's order and so its values 0 to 5.
        /// </summary>
        public enum special_values { not_a_date_time, neg_infin, pos_infin, min_date_time, max_date_time, not_special }
        namespace winapi
        {
            public struct FILETIME { }
        }
    }
    namespace detail
    {
        public struct aaf { }
        public struct aed { }
        public struct aee { }
        public struct aef { }
        public struct aeg { }
        public struct basic_condition_variable { }
        public struct basic_timed_mutex { }
        public struct thread_data_base { }
        public struct timeout { }
        public struct tp { }
        namespace win32
        {
            public struct _SECURITY_ATTRIBUTES { }
            public struct handle_manager { }
        }
        public struct yb { }
    }
    public struct gb { }
    namespace gregorian
    {
        public struct bad_day_of_month { }
        public struct bad_month { }
        public struct bad_year { }
    }
    public struct hk { }
    public struct hm { }
    public struct mutex { }
    namespace posix_time
    {
        public struct time_duration { }
    }
    namespace system
    {
        public struct error_category { }
    }
    public struct thread
    {
        public struct id { }
    }
}
namespace cv
{
    /// <summary>
    /// In OpenCV, cv::Mat has header fields (flags, dims, rows, cols, a data pointer and more) and
    /// reference-counts its data; this empty struct has none of them, so nothing can be read
    /// through a pointer to it and its size is not that of the real class.
    /// </summary>
    public struct Mat { }
    public struct MatConstIterator { }
    public struct MatExpr { }
    public struct _InputArray { }
    public struct _OutputArray { }
    public struct fw { }
    public struct gf { }
    public struct jn { }
    public struct jo { }
    public struct lf { }
}
namespace db
{
    public struct lv { }
}
namespace g
{
    namespace Progress
    {
        public struct State { }
    }
}
namespace log4cplus
{
    public struct Hierarchy { }
    public struct Logger { }
    public struct RollingFileAppender { }
    public struct TTCCLayout { }
    namespace helpers
    {
        public struct LogLog { }
        public struct SharedObject { }
    }
}
namespace rapidjson
{
    namespace uc
    {
        public struct ClearStackOnExit { }
    }
    public struct ue { }
    public struct uj { }
    public struct uk
    {
        public struct um { }
    }
}
namespace std
{
    public struct Block16Bytes004 { }
    public struct Block16Bytes005 { }
    public struct Block16Bytes006 { }
    public struct Block16Bytes043 { }
    public struct Block16Bytes044 { }
    public struct Block16Bytes045 { }
    public struct Block16Bytes046 { }
    public struct Block16Bytes047 { }
    public struct Block16Bytes050 { }
    public struct Block16Bytes051 { }
    public struct Block16Bytes052 { }
    public struct Block16Bytes053 { }
    public struct Block16Bytes054 { }
    public struct Block16Bytes055 { }
    public struct Block16Bytes059 { }
    public struct Block16Bytes060 { }
    public struct Block16Bytes073 { }
    public struct Block16Bytes074 { }
    public struct Block16Bytes076 { }
    public struct Block16Bytes079 { }
    public struct Block16Bytes100 { }
    public struct Block16Bytes101 { }
    public struct Block16Bytes102 { }
    public struct Block16Bytes103 { }
    public struct Block16Bytes104 { }
    public struct Block16Bytes108 { }
    public struct Block16Bytes109 { }
    public struct Block16Bytes110 { }
    public struct Block16Bytes111 { }
    public struct Block16Bytes112 { }
    public struct Block16Bytes114 { }
    public struct Block16Bytes117 { }
    public struct Block16Bytes118 { }
    public struct Block24Bytes023 { }
    public struct Block8Bytes017 { }
    public struct Block8Bytes033 { }
    public struct Block8Bytes039 { }
    public struct Block8Bytes120 { }
    public struct Block8Bytes121 { }
    public struct Block8Bytes122 { }
    public struct Block8Bytes123 { }
    public struct Block8Bytes124 { }
    public struct Block8Bytes127 { }
    public struct Block8Bytes128 { }
    public struct Block8Bytes129 { }
    public struct Block8Bytes130 { }
    public struct Block8Bytes131 { }
    public struct Block8Bytes132 { }
    public struct Block8Bytes134 { }
    public struct DataBlock01 { }
    public struct DataBlock02 { }
    public struct DataBlock03 { }
    public struct DataBlock06 { }
    public struct DataBlock07 { }
    public struct DataBlock08 { }
    public struct DataBlock10 { }
    public struct DataBlock11 { }
    public struct DataBlock12 { }
    public struct DataBlock13 { }
    public struct DataBlock14 { }
    public struct DataBlock15 { }
    public struct DataBlock16 { }
    public struct DataBlock17 { }
    public struct DataBlock18 { }
    public struct DataBlock20 { }
    public struct DataBlock22 { }
    public struct DataBlock23 { }
    public struct DataBlock24 { }
    public struct DataBlock25 { }
    public struct DataBlock26 { }
    public struct DataBlock27 { }
    public struct DataBlock28 { }
    public struct DataBlock29 { }
    public struct _Container_base0 { }
    public struct _Container_base12 { }
    public struct _Iterator_base12 { }
    public struct _Nonscalar_ptr_iterator_tag { }
    public struct aao { }
    public struct aav { }
    public struct aaw { }
    public struct abg { }
    public struct abh { }
    public struct abr { }
    public struct ack { }
    public struct acs { }
    public struct acu { }
    public struct acw { }
    public struct acx { }
    public struct adb { }
    public struct ade { }
    public struct adf { }
    public struct adh { }
    public struct adj { }
    public struct adk { }
    public struct agp { }
    public struct agr { }
    public struct agv { }
    public struct agw { }
    public struct agx { }
    public struct agy { }
    public struct agz { }
    public struct aha { }
    public struct ahd { }
    public struct ahf { }
    public struct ahl { }
    public struct ahm { }
    public struct bad_cast { }
    public struct bc { }
    public struct bd { }
    public struct be { }
    public struct bi { }
    public struct bj { }
    public struct bk { }
    public struct bo { }
    public struct codecvt_base { }
    public struct dp { }
    public struct exception { }
    public struct exception_ptr { }
    public struct fh { }
    public struct gh { }
    public struct gi { }
    public struct gk { }
    public struct gm { }
    public struct go { }
    public struct gp { }
    public struct gq { }
    public struct gs { }
    public struct gt { }
    public struct hs { }
    public struct hy { }
    public struct hz { }
    public struct ie { }
    public struct il { }
    public struct im { }
    public struct io { }
    public struct ios_base { }
    public struct iu { }
    public struct iv { }
    public struct ja { }
    public struct jd { }
    public struct ji { }
    public struct locale
    {
        public struct _Locimp { }
        public struct facet { }
        public struct id { }
    }
    public struct logic_error { }
    public struct lt { }
    public struct ma { }
    public struct md { }
    public struct me { }
    public struct mm { }
    public struct mp { }
    public struct mr { }
    public struct my { }
    public struct ni { }
    public struct nothrow_t { }
    public struct oe { }
    public struct of { }
    public struct ol { }
    public struct oo { }
    public struct ou { }
    public struct out_of_range { }
    public struct pq { }
    public struct pr { }
    public struct ps { }
    public struct qg { }
    public struct qi { }
    public struct qm { }
    public struct qo { }
    public struct qp { }
    public struct rb { }
    public struct rc { }
    public struct rj { }
    public struct rk { }
    public struct rl { }
    public struct rn { }
    public struct rp { }
    public struct rq { }
    public struct runtime_error { }
    public struct si { }
    public struct sj { }
    public struct tc { }
    public struct tr { }
    public struct tt { }
    public struct ur { }
    public struct ut { }
    public struct uu { }
    public struct vk { }
    public struct vp { }
    public struct vs { }
    public struct vu { }
    public struct vw { }
    public struct vx { }
    public struct wb { }
    public struct we { }
    public struct ws { }
    public struct wt { }
    public struct wu { }
    public struct xm { }
    public struct xo { }
    public struct xp { }
    public struct yg { }
    public struct yi { }
    public struct zm { }
    public struct zn { }
    public struct zy { }
    public struct zz { }
}

public struct ACE_Addr { }
public struct ACE_Allocator { }
public struct ACE_Configuration { }
public struct ACE_Configuration_Heap { }
public struct ACE_Configuration_Section_Key { }
public struct ACE_Event_Handler { }
public struct ACE_INET_Addr { }
public struct ACE_IPC_SAP { }
public struct ACE_Ini_ImpExp { }
public struct ACE_Lock { }
public struct ACE_Log_Category { }
public struct ACE_Log_Category_TSS { }
public struct ACE_Message_Block { }
public struct ACE_Null_Mutex { }
public struct ACE_RW_Thread_Mutex { }
public struct ACE_Reactor { }
public struct ACE_Recursive_Thread_Mutex { }
public struct ACE_SOCK_Connector { }
public struct ACE_SOCK_IO { }
public struct ACE_SOCK_Stream { }
public struct ACE_Time_Value { }
public struct ACE_mutexattr_t { }
public struct BoundingBox { }
public struct BuildBoundingBox { }
public struct CCreateThumbnail { }
public struct CUstream_st { }
public struct Client_daemon_base { }
public struct CuRect { }
public struct CvBox2D { }
public struct CvHistogram { }
public struct CvMat { }
public struct CvMemStorage { }
public struct CvPoint { }
public struct CvRect { }
public struct CvScalar { }
public struct CvSeq { }
public struct CvSize { }
public struct CvSlice { }
public struct DSArefNode { }
public struct DSBoxNode { }
public struct DSBuild { }
public struct DSCellList { }
public struct DSCellNode { }
public struct DSLayerSize { }
public struct DSOrientation { }
public struct DSOrientationStack { }
public struct DSParse { }
public struct DSPolygonNode { }
public struct DSSrefNode { }
public struct DSXYNode { }
public struct D_RegData4DB { }
public struct Evaluate_node { }
public struct GDSGrid { }
public struct GetLayerSize { }
public struct HINSTANCE__ { }
public struct LoadGDSIIFile { }
public struct ParseFile { }
public struct PerspectivePara { }
public struct PolyPointHead { }
public struct PolygonMakerDP { }
public struct SingletonData { }
public struct SplitPara { }
public struct StormInspect { }
public struct SystemResMonitor { }
public struct Thread { }
public struct Timer { }
public struct VOS_Logger { }
public struct VertexMaker { }
public struct VertexMakerDP { }
public struct _EXCEPTION_POINTERS { }
public struct _IplImage { }
public struct _LARGE_INTEGER { }
public struct _LBParaZoom { }
public struct _MEMORYSTATUSEX { }
public struct _PATH_NODE_DP { }
public struct _RTL_CRITICAL_SECTION { }
public struct _SECURITY_ATTRIBUTES { }
public struct _SYSTEMTIME { }
public struct _StormContour { }
public struct _ULARGE_INTEGER { }
public struct _finddata64i32_t { }
public struct _iobuf { }
public struct _s__ThrowInfo { }
public struct cudaDeviceProp { }
public struct cudaError { }
public struct cudaError_enum { }
public struct cudaMemcpyKind { }
public struct cufftResult_t { }
public struct cufftType_t { }
public struct dim3 { }
public struct ei { }
public struct ej { }
public struct ek { }
public struct float2 { }
public struct nvmlDevice_st { }
public struct nvmlReturn_enum { }
public struct nvmlUtilization_st { }
public struct ref_offset_value { }
public struct tm { }
