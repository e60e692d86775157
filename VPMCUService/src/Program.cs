/*
 * Starts the service in one of two ways, depending on the operating system. On Windows, a generic
 * host runs as a Windows service with event-log logging settings, a singleton ServiceGeneral and
 * the Worker hosted service, and RunAsync awaits until the host stops. On Linux, DeviceManager is
 * initialized directly, and the main thread then sleeps in an endless loop to keep the process
 * alive. On any other platform Main returns at once.
 */
using Microsoft.Extensions.Logging.Configuration;
using Microsoft.Extensions.Logging.EventLog;
using VPMCUService;

class Program
{
    static async Task Main(string[] args)
    {
        // start windows service
        if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
        {
            await Host.CreateDefaultBuilder(args)
        .UseWindowsService(options =>
        {
            options.ServiceName = "VPMCUService";
        })
        .ConfigureServices((services) =>
        {
            LoggerProviderOptions.RegisterProviderOptions<EventLogSettings, EventLogLoggerProvider>(services);
            //config common service
            services.AddSingleton<ServiceGeneral>();
            //workers
            services.AddHostedService<Worker>();
            
        })
        .ConfigureLogging((context, logging) =>
        {
            logging.AddConfiguration(context.Configuration.GetSection("Logging"));
        })
        .Build().RunAsync();
        }
        else
        {
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
            {
                var initRet = DeviceManager.GetInstance().init();
                VOS_Log.Info("MCU service start ...");

                // The start message is logged before this check, so it appears even when init
                // fails.
                if (false == initRet)
                {
                    VOS_Log.ErrorFormatted("mcu device init error. service exit");
                    return;
                }

                while (true)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

    }
}
