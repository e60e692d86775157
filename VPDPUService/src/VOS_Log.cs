/*
 * Wraps one log4net logger. The static constructor runs before the first log call and loads
 * log4net.config from the program's base folder into this assembly's repository. The Formatted
 * methods pass the format and arguments to log4net's Format methods, which follow string.Format
 * rules.
 */
using System.Reflection;
using log4net;
using log4net.Config;

namespace VPDPUService
{
    /// <summary>
    /// The service's log: log4net, configured from log4net.config beside the program.
    /// </summary>
    public static class VOS_Log
    {
        static readonly ILog _log;

        static VOS_Log()
        {
            var repository = LogManager.GetRepository(Assembly.GetExecutingAssembly());
            XmlConfigurator.Configure(repository, new FileInfo(Path.Combine(AppContext.BaseDirectory, "log4net.config")));
            // The logger name VPDPUService is what the config file's logger entries can match.
            _log = LogManager.GetLogger(repository.Name, "VPDPUService");
        }

        public static void Info(string msg) => _log.Info(msg);

        public static void Error(string msg) => _log.Error(msg);

        public static void InfoFormatted(string format, params object[] args) => _log.InfoFormat(format, args);

        public static void WarnFormatted(string format, params object[] args) => _log.WarnFormat(format, args);

        public static void ErrorFormatted(string format, params object[] args) => _log.ErrorFormat(format, args);
    }
}
