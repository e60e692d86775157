/*
 * Stand-in for the StormInspect inspection engine (native, CUDA), which is not rebuilt here.
 * It keeps what it is given (resource sizes, parameters, flags, per-strip offsets), reports the
 * strips it inspects with no defects, answers the offset of a strip it knows, forgets a strip on
 * discard and everything on release, and reads the system resources from the OS (memory; no GPU).
 * Each call is written to standard output as one "StormInspect:" line.
 */
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#pragma pack(push, 1)
typedef struct { char name[64]; int utilization_core; int utilization_mem; } GPUInfo;
typedef struct {
    int mem_percent; int64_t mem_size; int ramdisk_percent; int64_t ramdisk_size;
    int msg_count; int gpu_num; GPUInfo gpu_info[4];
} SystemResInfo;
typedef struct { int row; int flag; } st_die_row;
typedef struct {
    int strip_no, substrip_no, source_light_type, width, height, count, count_pack;
    int die_width, die_height, die_count, die_begin_pos, die_begin_pos_X;
    int die_cycle_width, die_cycle_height, die_inter_X_len, Action;
    int stripCount4Die, subStripNo4Die, die_col;
    st_die_row item[500];
    int64_t _pdata;
} st_strip_head;
typedef struct { int count; int item[100]; } NoInspectData4Batch;
typedef struct { int x, y, width, height; } StormRectangle;
typedef struct { StormRectangle Rect; int DefectType; int DefectArea; } StormDefectItem;
#pragma pack(pop)

#pragma pack(push, 4)
typedef struct {
    char m_gdsPath[256];
    int m_layerMode;
    int m_layerNo;
    int m_layerNo2;
    int m_bMirrorX;
    int m_org_img_width;
    int m_width;
    int m_height;
    double m_pixelSizeX;
    double m_pixelSizeY;
    double m_pixelSizeX_Len;
    double m_pixelSizeY_Len;
    int m_gridlen;
    int m_channel;
    int m_overlay_width;
    int m_overlay_height;
    int m_OpticalSourceType;
    double m_Scale;
    double m_Rotate;
    int m_row;
    int m_col;
    int m_row_die;
    int m_algV;
    int m_CDprecisionMode;
    int m_ParprecisionMode;
    int m_batchNum;
    char m_fillPath[256];
    int m_bCPUFill;
    int m_scanMode;
    int m_min_optical;
    int m_max_optical;
    int m_bAreaInspection;
    int m_beginX;
    int m_beginY;
    int m_endX;
    int m_endY;
    char m_noInspectArea[131072];
    int m_Resolution_Defect;
    int m_Combine_defect_distance;
    char m_grid_path[256];
    char m_picPath[256];
    int m_bsave_grid;
    int m_inspect_OverlayX;
    int m_inspect_OverlayY;
    int m_mask_inspection_mode;
    int m_unpattern_mask_inspect_size;
    int m_left_thrd;
    int m_right_thrd;
    int FilterKernelNum;
    int m_gray_threshold;
    int iBlackOffset;
    int caliDustThd;
    int m_Resolution_IntSec_Defect;
    int m_GrayDiffThd;
    int m_PinholeThd;
    int m_IslandThd;
    float m_DefectAreaThrd;
    int m_rowColScan;
    int m_mask_pattern_mode_mask;
    int m_AL;
    int m_lcol;
    int m_tolerance_mode;
    float m_x_tolerance;
    float m_y_tolerance;
    float m_inner_round;
    float m_outer_round;
    float m_CD_Defect_resolution;
    float m_pinhole_Defect_resolution;
    int m_degreeThrd;
    int m_cornerThrd;
    int m_Lens_multiplex;
    int m_offsetX;
    int m_DefectCombine;
    char m_DPPath[256];
    char m_resultPath[256];
    int m_bUseDP;
    int m_pyramid_factor;
    int m_line_camera_ud_offset;
    int m_line_camera_lr_offset;
    int m_bin;
    int die_count;
    float m_CNT_width;
    float m_CNT_thrd;
    float m_CD2_Defect_resolution;
    int m_DD_Alg;
    int m_LineThrd_minX;
    int m_LineThrd_minY;
    int m_LineThrd_maxX;
    int m_LineThrd_maxY;
} InspectPara;
#pragma pack(pop)

#define MAX_STRIPS 4096

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int db_res[7], dd_res[6];
static InspectPara para;
static int org_gds_flag, all_mask_flag;
static struct { int strip_no, x, y; } strips[MAX_STRIPS];
static int strip_count;

static void say(const char *fmt, ...)
{
    va_list args;
    va_start(args, fmt);
    printf("StormInspect: ");
    vprintf(fmt, args);
    printf("\n");
    fflush(stdout);
    va_end(args);
}

static int find_strip(int strip_no)
{
    for (int i = 0; i < strip_count; i++)
        if (strips[i].strip_no == strip_no)
            return i;
    return -1;
}

int InitDie2DBRes(int width, int height, int strip_sum, int pic_count, int pic_count_pack, int max_batch, int mode)
{
    int v[7] = { width, height, strip_sum, pic_count, pic_count_pack, max_batch, mode };
    pthread_mutex_lock(&lock);
    memcpy(db_res, v, sizeof v);
    pthread_mutex_unlock(&lock);
    say("InitDie2DBRes width=%d height=%d strip_sum=%d", width, height, strip_sum);
    return 0;
}

int InitDie2DieRes(int width, int height, int strip_max_num, int die_golden_width, int die_golden_height, int mode)
{
    int v[6] = { width, height, strip_max_num, die_golden_width, die_golden_height, mode };
    pthread_mutex_lock(&lock);
    memcpy(dd_res, v, sizeof v);
    pthread_mutex_unlock(&lock);
    say("InitDie2DieRes width=%d height=%d strip_max_num=%d", width, height, strip_max_num);
    return 0;
}

int SetInspectPara(const InspectPara *p)
{
    pthread_mutex_lock(&lock);
    para = *p;
    pthread_mutex_unlock(&lock);
    say("SetInspectPara m_gdsPath=%s m_width=%d m_height=%d", p->m_gdsPath, p->m_width, p->m_height);
    return 0;
}

int InspectStrip(const st_strip_head *head, StormDefectItem *defects, int *defect_counts, NoInspectData4Batch *no_inspect)
{
    (void)defects;
    pthread_mutex_lock(&lock);
    if (find_strip(head->strip_no) < 0) {
        if (strip_count == MAX_STRIPS) {
            pthread_mutex_unlock(&lock);
            return -1;
        }
        strips[strip_count].strip_no = head->strip_no;
        strips[strip_count].x = strips[strip_count].y = 0;
        strip_count++;
    }
    pthread_mutex_unlock(&lock);
    for (int i = 0; i < head->count; i++)
        defect_counts[i] = 0;
    no_inspect->count = 0;
    say("InspectStrip strip_no=%d count=%d die_begin_pos=%d", head->strip_no, head->count, head->die_begin_pos);
    return 0;
}

int GetStripOffset(int strip_no, int *x, int *y)
{
    pthread_mutex_lock(&lock);
    int i = find_strip(strip_no);
    *x = i < 0 ? 0 : strips[i].x;
    *y = i < 0 ? 0 : strips[i].y;
    pthread_mutex_unlock(&lock);
    return i < 0 ? -1 : 0;
}

int AdjustGdsMin(int strip_no, int dx, int dy)
{
    pthread_mutex_lock(&lock);
    int i = find_strip(strip_no);
    if (i >= 0) {
        strips[i].x = dx;
        strips[i].y = dy;
    }
    pthread_mutex_unlock(&lock);
    say("AdjustGdsMin strip_no=%d dx=%d dy=%d", strip_no, dx, dy);
    return i < 0 ? -1 : 0;
}

int SetOrgGdsFlag(int flag)
{
    org_gds_flag = flag;
    say("SetOrgGdsFlag flag=%d", flag);
    return 0;
}

int SetAllMaskFlag(int flag)
{
    all_mask_flag = flag;
    say("SetAllMaskFlag flag=%d", flag);
    return 0;
}

int DiscardStrip(int strip_no)
{
    pthread_mutex_lock(&lock);
    int i = find_strip(strip_no);
    if (i >= 0)
        strips[i] = strips[--strip_count];
    pthread_mutex_unlock(&lock);
    say("DiscardStrip strip_no=%d", strip_no);
    return i < 0 ? -1 : 0;
}

int SaveRegInfo(void)
{
    say("SaveRegInfo strips=%d", strip_count);
    return 0;
}

int Release(void)
{
    pthread_mutex_lock(&lock);
    strip_count = 0;
    memset(db_res, 0, sizeof db_res);
    memset(dd_res, 0, sizeof dd_res);
    memset(&para, 0, sizeof para);
    org_gds_flag = all_mask_flag = 0;
    pthread_mutex_unlock(&lock);
    say("Release");
    return 0;
}

int GetSystemResInfo(SystemResInfo *info)
{
    long long total = 0, available = 0, value;
    char key[64];
    FILE *f = fopen("/proc/meminfo", "r");
    while (f && fscanf(f, "%63s %lld kB", key, &value) == 2) {
        if (strcmp(key, "MemTotal:") == 0)
            total = value * 1024;
        else if (strcmp(key, "MemAvailable:") == 0)
            available = value * 1024;
    }
    if (f)
        fclose(f);
    memset(info, 0, sizeof *info);
    info->mem_size = total;
    info->mem_percent = total > 0 ? (int)((total - available) * 100 / total) : 0;
    pthread_mutex_lock(&lock);
    info->msg_count = strip_count;
    pthread_mutex_unlock(&lock);
    return 0;
}
