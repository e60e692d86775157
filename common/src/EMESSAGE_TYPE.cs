namespace common
{
    /*
        msgType 协议类型定义(业务相关的消息ID统一写在这里)
        msgtype是16位的整形（最大值 0xffff）
        统一按照分类 模块类型 操作类型
    */
    public enum EMESSAGE_TYPE
    {
        //主要用于区分序列化类型
        JSON_MSG_BEG = 0x0000,

        /*************JSON 消息类型  BEG*******************/
        /**************请求类********************/
        INIT_DIE_DB_RES = 0x0001,   // 初始化 die 2 db 跑图资源
        ADD_STRIP = 0x0002,         // 添加strip
        RELEASE_DIE_DB_RES = 0x0003,    // 释放资源
        QUERY_TASK_STATUS = 0x0004, // 查询任务状态
        QUERY_DIE_DB_RES_STATUS = 0x0005,   // 查询资源状态
        KEEP_ALIVE = 0x0006,        // 心跳
        SET_DIE_DB_PARA = 0x0007,   // 设置参检参数
        SET_DIE_DB_PARA_TEST = 0x0008, // 测试用－－－设置die2db参数
        SET_TASK_MODEL = 0x0009,        // 设置任务是否常驻
        GET_STRIP_COL_ROW = 0x000A,     // 获取strip的行列数
        SUBSCRIBE = 0x000B, // 订阅消息
        UNSUBSCRIBE = 0x000C, // 取消订阅消息
        DPU_REGISTER = 0x000D, // DPU建联后，将DPU存储在map里
        SERVICE_RESET = 0x000E, // 服务启停
        ADD_DEVICE = 0x000F,    // 添加设备
        DEL_DEVICE = 0x0010,     // 删除设备
        UPDATE_DEVICE = 0x0011, // 修改设备信息
        QUERY_DEVICE = 0x0012,  // 查询设备信息
        SDK_KEEP_ALIVE = 0x0013,    // sdk将心跳保持信息存入redis
        PATCH_INFO = 0x0014,    // 升补丁信息
        PATCH_ROLLBACK = 0x0015,    // 回滚补丁
        PATCH_PROCESS_RESULT = 0x0016,  // 升级补丁进度
        QUERY_STRIP_OFFSET = 0x0017,    // 查询条带偏移
        GET_STRIP_INFO_BY_NO = 0x0018,   // 查询条带状态
        SET_DIE_DIE_PARA = 0x0019,   // 设置die2die参检参数
        INIT_DIE_DIE_RES = 0x001A,   // 初始化 die 2 die 跑图资源
        ADJUST_GDS_MIN = 0x001B, // 矫正GDS min
        SAVE_REG_INFO = 0x001C, // 保存配准图和临时GDS

        RUNNING_EVENT = 0x001D,         // 发送执行过程中的事件信息
        JSON_MSG_END = 0x001E,


        /***************订阅类************/
        SUB_MSG_BEG = 0x001F,
        SUB_DEVICE_STATUS_CHANGE = 0x0020,  // 订阅DPU状态
        SUB_DIE_DB_RESULT = 0x0021,  // 订阅die2db结果
        SUB_RUNNING_EVENT = 0x0022,  // 订阅执行过程事件
        /// <summary>
        /// 0x2E is past SUB_MSG_END and past the system ids, so a range check against the SUB
        /// markers does not include it.
        /// </summary>
        SUB_DPU_RES_INFO = 0x2E, // 订阅DPU资源信息
        // 订阅DPU升级补丁结果
        SUB_PATCH_RESULT = 0x0023,
        SUB_MSG_END = 0X0024,

        /*************STRUCT 消息类型 BEG*****************/
        BYTE_MSG_BEG = 0x0025,

        DIE_DB_RESULT = 0x0026,     // DPU返回die2db结果
        RELEASE_STRIP = 0x0027,     // release条带
        SET_ORGGDS_FLAG = 0x0028,   // 只检查原理图
        SET_ALLMASK_FLAG = 0x0029,  // 设置全mask
        DISCARD_STRIP_VALUE = 0x002A,   // 强制丢弃条带
        BYTE_MSG_END = 0x002B,

        /******************系统******************/
        CLIENT_CONNECT = 0x002C, // 建链，向MCU发送
        SET_DPU_RES_UPLOAD_INTERVAL = 0x002D,   // 设置DPU资源上报间隔

        /******************DPU守护进程的服务控制******************/
        SERVICE_CTRL_START = 0x002F,
        SERVICE_CTRL_STOP = 0x0030,
        SERVICE_CTRL_RESET = 0x0031
    }

}
