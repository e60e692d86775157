using System.Threading;
using System.Threading.Tasks;
using log4net;
using log4net.Config;
using log4net.Appender;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Hosting;
using common;

namespace VPMCUService
{
    public class Worker : BackgroundService
    {
        private readonly ILogger<Worker> _logger;

        public Worker(ILogger<Worker> logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Waits once a minute until stop is requested. If init fails the loop is skipped and the
        /// method returns at once; a stop ends the wait, and any other exception ends the process
        /// with exit code 1.
        /// </summary>
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            try
            {
                bool ret = DeviceManager.GetInstance().init();

                while (!stoppingToken.IsCancellationRequested & ret)
                {
                    await Task.Delay(1000 * 60, stoppingToken);
                }
                
            }
            catch (OperationCanceledException) when (stoppingToken.IsCancellationRequested)
            {
            }
            catch
            {
                System.Environment.Exit(1);
            }
        }
    }
}
