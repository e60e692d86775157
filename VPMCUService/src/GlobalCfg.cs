/*
 * Loads settings once, in the static constructor, from appsettings.json and exposes them as static
 * fields. Other code reads them, for example DeviceManager reads device_access_mode.
 */
using System;


using Microsoft.Extensions.Configuration;

namespace VPMCUService
{
    class GlobalCfg
    {
        static IConfiguration configuration;
        static GlobalCfg()
        {
            IConfigurationBuilder builder = new ConfigurationBuilder();
            // The file is not marked optional, so Build throws if it is missing, failing the
            // type's first use.
            builder.AddJsonFile("appsettings.json");

            configuration = builder.Build();

            local_ip = configuration.GetSection("local_ip").Value;
            local_port = configuration.GetSection("local_port").Get<int>();
            db_connect_str = configuration.GetSection("db_connect_str").Value;
            device_access_mode = configuration.GetSection("device_access_mode").Get<int>();
            // A fresh GUID written as 32 hex digits without hyphens, so the tag changes on every
            // process start.
            device_tag = Guid.NewGuid().ToString("N");
            project_tag = configuration.GetSection("project_tag").Get<int>();
        }

        public GlobalCfg()
        {

        }

        public static string local_ip;
        public static int local_port;
        public static string db_connect_str;
        public static int device_access_mode;
        public static string device_tag;
        public static int project_tag;
    }
}
