/*
 * Loads the service settings once from appsettings.json into static fields, the first time the
 * class is used. Numbers read through Get<int> become 0 when their key is missing. tmp_path falls
 * back to "T:". The clear_dir array fills dir_save_time with a retention time in minutes for each
 * directory path.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;

namespace VPDPUService
{
    public static class GlobalCfg
    {
        /// <summary>
        /// AddJsonFile without an optional flag makes appsettings.json required. If the file is
        /// missing, Build throws and the type initializer fails, so every later use of GlobalCfg
        /// throws.
        /// </summary>
        private static IConfiguration configuration = new ConfigurationBuilder().AddJsonFile("appsettings.json").Build();
        //服务端口和IP
        public static String local_ip;
        public static int local_port;
        public static String mcu_ip;
        public static int mcu_port;


        public static String ftp_ip;
        public static int ftp_port;
        public static String ftp_user_id;
        public static String ftp_password;


        public static String tmp_path;

        /// <summary>
        /// Keyed by directory path; a path listed twice in clear_dir keeps the time from its last
        /// entry.
        /// </summary>
        public static Dictionary<string, int> dir_save_time = new Dictionary<string, int>();

        static GlobalCfg()
        {
            local_ip = configuration.GetSection("local_ip").Value;
            local_port = configuration.GetSection("local_port").Get<System.Int32>();
            mcu_ip = configuration.GetSection("mcu_ip").Value;
            mcu_port = configuration.GetSection("mcu_port").Get<System.Int32>();

            ftp_ip = configuration.GetSection("ftp_ip").Value;
            ftp_port = configuration.GetSection("ftp_port").Get<System.Int32>(); 
            ftp_user_id = configuration.GetSection("ftp_user_id").Value;
            ftp_password = configuration.GetSection("ftp_password").Value;

            tmp_path = configuration.GetSection("tmp_path").Value;
            if (string.IsNullOrEmpty(tmp_path))
            {
                tmp_path = "T:";
            }

            var data_save = configuration.GetSection("clear_dir").GetChildren();
            foreach (IConfigurationSection section in data_save)
            {
                // An entry with no path gives a null key, which the dictionary indexer rejects
                // with an exception.
                dir_save_time[section.GetSection("path").Value] = section.GetSection("time").Get<System.Int32>();
                VOS_Log.InfoFormatted("dir: {0}, time: {1}minutes", section.GetSection("path").Value, section.GetSection("time").Get<System.Int32>());
            }
        }

    }
}
