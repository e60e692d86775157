namespace common {
    public class ErrorCode {
        /// <summary>
        /// Zero is the only success value. Every failure is negative and grouped by thousands per
        /// area: -1xxx device, -2xxx version, -3xxx parameters, -4xxx MCU, -5xxx SDK, -6xxx FTP,
        /// -7xxx patch.
        /// </summary>
        public static readonly int success = 0;
        /// <summary>
        /// Generic failure, used when no more specific code applies.
        /// </summary>
        public static readonly int error = -1;

        //device manage
        public static readonly int device_already_exists = -1001;   //设备已存在
        public static readonly int device_not_exist = -1002;        //设备不存在
        public static readonly int device_refuse_add = -1003;       //连接不上，拒绝添加

        //common version
        public static readonly int invalid_common_version = -2001;       //无效的公共模块版本

        //incorrect parameter
        public static readonly int parameter_empty_null = -3001;        //空指针参数
        public static readonly int parameter_invalid = -3002;           //非法参数

        //MCU相关
        public static readonly int mcu_service_connect_error = -4001;   //MCU业务模块建链错误
        public static readonly int mcu_send_syncmsg_error = -4002;      //MCU发送同步消息失败

        //SDK 调用
        public static readonly int sdk_interface_call_order_error = -5001; //SDK 接口调用顺序错误

        //FTP传输
        public static readonly int ftp_download_error = -6001;   //ftp下载错误
        public static readonly int ftp_upload_error = -6002;     //ftp上传错误

        //升级补丁
        public static readonly int patch_upgrade_error = -7001;  // 补丁升级错误
    }
}
