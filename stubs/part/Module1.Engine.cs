// The engine's own static fields and native functions that the decompiled fragment (part) uses
// and no piece declares: declared here so that Module1 compiles. Nothing calls them at run time.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    [FixedAddressValueType]
    internal static unsafe VOS_Logger* apj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* asz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* avy;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* azl;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* biw;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bji;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bjz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bmo;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bnb;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bnx;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bpy;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bqi;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* brc;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bta;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bti;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* btt;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bvb;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bvl;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bwd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bwt;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bxk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bxs;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* byo;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* byx;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bzj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cas;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cba;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cbu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ccu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cdc;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cdt;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cek;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cet;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cfj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cgp;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cgy;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* chl;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cij;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* civ;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cjh;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ckk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ckv;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* clo;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cqd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cqn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cqz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ctc;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ctj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ctu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cuq;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cux;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cvn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cvy;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cwi;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cww;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cxp;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cxx;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cyk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* czd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* czk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* daa;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dao;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dbd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dbl;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dby;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dck;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dco;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dcr;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dcz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ddm;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* deo;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dey;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dfk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dij;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* diz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* djh;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* djo;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dkd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dkl;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dla;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dlh;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dls;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dmw;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dnj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dnz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dph;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dpq;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dqd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dra;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dri;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* drw;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dsl;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dsu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dtg;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dul;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* duw;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dvl;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dxm;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dyb;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dyj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dyp;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dyu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dzb;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* eaa;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* eag;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* eao;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ebd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ebo;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ecj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* edb;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* edn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* eea;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* egv;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ehc;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ehs;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* eiu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ejd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* eju;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ews;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* exo;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* eyd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fac;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* faj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fau;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fbm;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fbt;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fce;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fdd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fdk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fdv;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fem;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* feu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ffk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fgd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fhn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fir;
    [FixedAddressValueType]
    internal static double fjw;
    [FixedAddressValueType]
    internal static int fjx;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fko;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fkv;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* flg;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* flz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fmg;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fmy;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fnn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fnu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fom;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* frq;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fsi;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fsu;
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void _atexit_m(delegate*<void> p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int clear_adjust();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void gur(std.bc* p0, std.bc* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void gus(std.bc* p0, std.bc* p1, ulong p2, ulong p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void guu(std.bc* p0, bool p1, ulong p2);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void gzi(CCreateThumbnail* p0, DSArefNode* p1, DSOrientationStack* p2, void* p3, int p4, int p5, _LBParaZoom* p6, int p7, int p8, int p9, int p10, int p11);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hay(std.gh* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void haz(std.gi* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hba(std.gk* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hbb(std.DataBlock16* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hbd(std.go* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hbe(std.gp* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hbf(std.gq* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hbg(std.gt* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hbh(std.DataBlock17* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool hcj(std.bc* p0, std.bc* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hgq(std.DataBlock15* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hjf(ulong p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hkm(std.DataBlock23* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hkn(std.DataBlock11* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hko(std.DataBlock29* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe SystemResMonitor* hkp();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hnr(std.pr* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe cv.jn* hny(cv.jn* p0, cv.jn* p1, cv.jn* p2, std.ps* p3, void* p4, std._Nonscalar_ptr_iterator_tag p5);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hwt(std.DataBlock14* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hwu(std.tr* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hxw(long p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hyd(rapidjson.uj* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ibk(std.DataBlock02* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ibn(std.DataBlock24* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void iby(std.DataBlock20* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void icb(std.DataBlock02* p0, std.vk* p1, std.ur p2, ulong p3, Evaluate_node* p4);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void icj(std.DataBlock20* p0, std.vu* p1, std.ut p2, ulong p3, ref_offset_value* p4);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ico(std.DataBlock28* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void idk(std.uu* p0, std.uu p1, std.uu p2, std.uu p3, std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Evaluate_node* iee(Evaluate_node* p0, Evaluate_node* p1, Evaluate_node* p2, std.vx* p3, void* p4, std._Nonscalar_ptr_iterator_tag p5);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe ref_offset_value* ieg(ref_offset_value* p0, ref_offset_value* p1, ref_offset_value* p2, std.wb* p3, void* p4, std._Nonscalar_ptr_iterator_tag p5);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ifp(std.DataBlock25* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ihy(std.DataBlock12* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ikf(boost.detail.basic_condition_variable* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ilp(std.DataBlock10* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int InitGpuMem4Die2DB();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe DSCellNode* iou(DSBuild* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ipx(std.yi* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ipz(std.DataBlock22* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void iqa(std.gm* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void iqb(std.DataBlock08* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void irb(std.Block16Bytes043* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void isd(std.gi* p0);
    [DllImport("StormInspect", EntryPoint = "itt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ParseCellContent(DSParse* p0, int* p1, DSCellNode* p2, DSOrientationStack* p3, int p4);
    [DllImport("StormInspect", EntryPoint = "itw", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ParseSref(DSParse* p0, int* p1, DSSrefNode* p2, DSOrientationStack* p3, int p4);
    [DllImport("StormInspect", EntryPoint = "itz", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ParseAref(DSParse* p0, int* p1, DSArefNode* p2, DSOrientationStack* p3, int p4);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void iud(DSParse* p0, DSCellNode* p1, DSOrientationStack* p2, int p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void iue(DSParse* p0, DSCellNode* p1, DSOrientationStack* p2, int p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void iuf(DSParse* p0, DSCellNode* p1, DSOrientationStack* p2, int p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void iuh(DSParse* p0, DSCellNode* p1, DSOrientationStack* p2, int p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void iuz(std.DataBlock01* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ivc(std.DataBlock07* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ive(std.DataBlock06* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void ivg(std.DataBlock03* p0);
    [DllImport("StormInspect", EntryPoint = "izw", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int CellNameEquals(DSCellNode* p0, std.bc* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe DSPolygonNode* izz(DSCellNode* p0, int p1);
    [DllImport("StormInspect", EntryPoint = "jab", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe DSSrefNode* GetSrefAt(DSCellNode* p0, int p1);
    [DllImport("StormInspect", EntryPoint = "jad", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe DSArefNode* GetArefAt(DSCellNode* p0, int p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jae(DSCellNode* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jaf(DSCellNode* p0);
    [DllImport("StormInspect", EntryPoint = "jah", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int GetArefCount(DSCellNode* p0);
    [DllImport("StormInspect", EntryPoint = "jai", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int GetSrefCount(DSCellNode* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jak(DSCellNode* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jal(DSCellNode* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jam(DSCellNode* p0);
    [DllImport("StormInspect", EntryPoint = "jay", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe DSCellNode* GetCellAt(DSCellList* p0, int p1);
    [DllImport("StormInspect", EntryPoint = "jaz", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int GetCellCount(DSCellList* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jdb(std.aao* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jgi(GetLayerSize* p0, DSCellNode* p1, DSOrientationStack* p2, int p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jgj(GetLayerSize* p0, DSCellNode* p1, DSOrientationStack* p2, int p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jgk(GetLayerSize* p0, DSSrefNode* p1, DSOrientationStack* p2, int p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jgl(GetLayerSize* p0, DSArefNode* p1, DSOrientationStack* p2, int p3);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe byte jif(LoadGDSIIFile* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jku(std.bc* p0, std.bc* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jmn(BuildBoundingBox* p0, DSBuild* p1, DSCellNode* p2);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jto(std.DataBlock18* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jtq(std.DataBlock26* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jzt(Thread* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void kci(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int* p7, int* p8, int* p9, uint* p10, double p11);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int kck(sbyte* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int kcm(sbyte* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe sbyte* kcn(sbyte* p0, int p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void kgr(std.DataBlock27* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void kgt(std.DataBlock13* p0);
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* azp;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* axv;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bjk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bnn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bqn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* btk;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bvx;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bxm;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* bza;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cbn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cdn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cfd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* chc;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ciy;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ckz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cqp;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ctl;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cuz;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cwn;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* cya;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* czm;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dbf;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ddb;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dfa;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* djb;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dkf;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dlj;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dnr;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dpu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* drm;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dsx;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dva;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* dyd;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* eai;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ebt;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* edr;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ehm;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ejf;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* exu;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fal;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fbv;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fdm;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ffe;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fic;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fkx;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fms;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* foe;
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* fsn;
    [FixedAddressValueType]
    internal static double dii;
    [FixedAddressValueType]
    internal static double djn;
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe GDSGrid* jqn();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe DSBoxNode* izy(DSCellNode* p0, int p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void hnf();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jgt();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jno();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jnq();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jns();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void kbl();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void kbr();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void kdh();
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jnv(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jpz(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jqa(GDSGrid* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe _IplImage* jqb(GDSGrid* p0, int* p1, int* p2, int* p3, double* p4, int* p5, int* p6, int* p7, int* p8, int* p9, int* p10);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe _IplImage* jqc(GDSGrid* p0, int* p1, int* p2);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jqd(GDSGrid* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jqe(GDSGrid* p0, sbyte* p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int* p9, int* p10, int* p11, uint* p12);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jqg(GDSGrid* p0, int* p1, int* p2, int* p3, int* p4);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jqh(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jqi(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe _IplImage* jqj(GDSGrid* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe _IplImage* jqj(GDSGrid* p0, sbyte* p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe sbyte* jqv(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe sbyte* jqw(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jrc(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jrd(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jrf(GDSGrid* p0);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jsb(GDSGrid* p0, sbyte* p1);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void jsb(GDSGrid* p0, sbyte* p1, sbyte* p2);
    [DllImport("StormInspect", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int jsc(GDSGrid* p0, sbyte* p1, sbyte* p2);
}
