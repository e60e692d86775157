namespace common
{
    // redis内服务的建链状态
    public enum ECONNECT_STATUS
    {
        // 在线
        ONLINE = 0,
        // 不在线
        OFFLINE = 1
    }

    // dpu设备类型
    public enum EDEVICE_TYPE
    {
        /// <summary>
        /// The numeric values may be exchanged between services, so keep them fixed.
        /// </summary>
        MCU = 0,
        DPU = 1
    }

    // 设备使用 模式
    public enum EDEV_USING_MODEL
    {
        // 设备逐个使用
        ONE_BY_ONE,
        // 负载均衡
        LOAD_BALANCE,
        // 指定下发
        DEV_PRE
    };

    // dpu服务状态
    public enum EDPU_DEVICE_STATUS
    {
        // DPU上线
        ONLINE = 0,
        // DPU下线
        OFFLINE = 1
    }

    // dpu offline消息
    public enum EDPU_OFFLINE_MSG
    {
        // 不显示
        NONE = 0,
        // 相应超时
        TIMEOUT = 1,
        // 手动停止
        MANUAL_STOP = 2
    }

    // 日志事件等级
    public enum EEVENT_LEVEL
    {
        // 通知事件
        INFO = 0,
        /// <summary>
        /// Levels rise in severity, so comparisons such as level &gt;= ERROR rely on this order.
        /// </summary>
        WARN = 1,
        ERROR = 2,
        FATAL = 3
    }

    /// <summary>
    /// A resource begins at NO_INIT, goes to INITING, and ends at SUCCESS or FAILED.
    /// </summary>
    public enum ERES_INIT_STATUS
    {
        // 资源初始化成功
        SUCCESS = 0,
        // 资源初始化失败
        FAILED = 1,
        // 未初始化资源
        NO_INIT = 2,
        // 资源初始化中
        INITING = 3
    }

    // 服务管理
    public enum ESERVICE_CTRL_COMMAND
    {
        // 停止
        STOP = 0,
        // 启动
        START = 1,
        // 重启
        RESTART = 2
    }

    // 任务状态
    public enum ETASK_STATUS
    {
        /// <summary>
        /// The names do not match their comments: YES_START is the completed state, and NO_START
        /// means not yet run.
        /// </summary>
        NO_ISSUED = 0, // 未下发
        YES_ISSUED = 1, // 已下发
        NO_START = 2, // 未执行
        YES_START = 3, // 执行完成
        TIME_OUT = 4, // 超时
    }

    // 产品类型
    public enum EPROJECT_TYPE
    {
        STORM_3000 = 0,
        STORM_2000P = 1
    }
}
