/*
 * Runs a real DPU service for a test and removes it afterwards. The static fields are set up once
 * per test run in textual order: the build configuration and repository root are worked out from
 * the test's base directory, the DPU's build output is copied, and only then is the original
 * appsettings.json read, so Settings always comes from the copy. Each instance rewrites the
 * settings for its FTP port, registers the DPU at the MCU, starts the process and collects every
 * line it prints into Output until Dispose kills it and removes the device. Tests read Output
 * through Said and can also talk to the DPU's gRPC port directly with Send.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using common;
using VPGrpc;
using VPMCUService;
using Xunit;

namespace VP.Tests
{
    /// <summary>
    /// The DPU run as its own process from a copy of its output folder, made anew each test run, so that
    /// the patches the tests apply leave its build alone (its appsettings.json: 127.0.0.1:15821); added
    /// at the MCU and waited for until its heartbeat makes it online.
    /// </summary>
    public sealed class DpuProcess : IDisposable
    {
        public const int Port = 15821;
        /// <summary>
        /// The device id the MCU knows this DPU by, made from the same address and port that
        /// ADD_DEVICE registers.
        /// </summary>
        public static readonly string Id = tools.CreateDevID("127.0.0.1", Port);
        /// <summary>
        /// With a base directory like .../bin/Debug/net10.0/, the parent folder's name gives
        /// "Debug", which picks the matching DPU and daemon builds.
        /// </summary>
        static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
        /// <summary>
        /// Five levels up from .../tests/VP.Tests/bin/Debug/net10.0/ is the folder holding
        /// VPDPUService and stubs.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
        public static readonly string Folder = Copy(Path.Combine(Root, "VPDPUService/bin", Configuration, "net10.0"),
            Path.Combine(AppContext.BaseDirectory, "dpu"));
        static readonly string Settings = File.ReadAllText(Path.Combine(Folder, "appsettings.json"));

        /// <summary>
        /// Deletes the target first; File.Copy below does not overwrite, so a folder left by an
        /// earlier run would otherwise make the copy throw. All directories are created before any
        /// file, from itself included by Prepend, so every file's folder exists when it is copied.
        /// </summary>
        static string Copy(string from, string to)
        {
            if (Directory.Exists(to))
                Directory.Delete(to, true);
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories).Prepend(from))
                Directory.CreateDirectory(Path.Combine(to, Path.GetRelativePath(from, dir)));
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, Path.Combine(to, Path.GetRelativePath(from, file)));
            return to;
        }

        /// <summary>
        /// Filled from two event handlers on the process's reader threads while tests read it,
        /// hence a concurrent queue.
        /// </summary>
        public readonly ConcurrentQueue<string> Output = new ConcurrentQueue<string>();
        readonly McuFixture _mcu;
        readonly bool _underDaemon;
        Process _process;

        /// <summary>With underDaemon, the DPU runs as the child of the VPDaemon stand-in on Port - 1; ftpPort
        /// goes into its appsettings.json.</summary>
        public DpuProcess(McuFixture mcu, bool underDaemon = false, int ftpPort = 2121)
        {
            // Always starts from the cached original text, so a port set by an earlier instance
            // does not carry over. The replace only matches the exact text "ftp_port": 2121 with
            // that spacing; otherwise the file is written back unchanged.
            File.WriteAllText(Path.Combine(Folder, "appsettings.json"), Settings.Replace("\"ftp_port\": 2121", "\"ftp_port\": " + ftpPort));
            _mcu = mcu;
            _underDaemon = underDaemon;
            var dev = new JMBaseDeviceInfo { DeviceName = "dpu-process", DevIp = "127.0.0.1", DevPort = Port, DeviceType = 1 };
            // The device is added at the MCU before the process starts, so the MCU already knows
            // it when the first heartbeat arrives.
            mcu.Send(EMESSAGE_TYPE.ADD_DEVICE, JsonHelper.ObjectToJSON(dev));
            Start();
        }

        public void Start()
        {
            string daemon = Path.Combine(Root, "stubs/VPDaemon/bin", Configuration, "net10.0/VPDaemon.dll");
            // Under the daemon, dotnet runs VPDaemon.dll with port 15820 and the command it should
            // start; otherwise the DPU dll is run directly from the copied folder.
            var info = new ProcessStartInfo("dotnet", _underDaemon ? $"{daemon} {Port - 1} dotnet VPDPUService.dll" : "VPDPUService.dll")
            {
                WorkingDirectory = Folder,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            _process = Process.Start(info);
            // The handlers are attached before BeginOutputReadLine and BeginErrorReadLine start
            // reading, so no early line is lost; a null Data marks the end of a stream and is
            // skipped.
            _process.OutputDataReceived += (s, e) => { if (e.Data != null) Output.Enqueue(e.Data); };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) Output.Enqueue(e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            // Online means the MCU's DeviceManager holds info for this id with DPUDeviceStatus 0;
            // the ?. lets the wait go on while no info has arrived yet.
            Assert.True(WaitUntil(() => DeviceManager.GetInstance().GetDpuInfo(Id)?.DPUDeviceStatus == 0), "DPU not online");
        }

        public bool HasExited => _process.HasExited;

        /// <summary>
        /// Polls every 100 ms until the deadline and then checks once more, so a condition that
        /// turned true during the last sleep still counts; with 0 seconds it is checked just once.
        /// </summary>
        public static bool WaitUntil(Func<bool> condition, int seconds = 20)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                if (condition())
                    return true;
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>Waits for a line of the DPU's output (its log, the engine's lines) holding the text.</summary>
        public bool Said(string text, int seconds = 10) => WaitUntil(() => Output.Any(l => l.Contains(text)), seconds);

        /// <summary>
        /// Bypasses the MCU: a new gRPC client per call connects to the DPU's own port, and the
        /// assert fails the test if it cannot connect.
        /// </summary>
        public StringMsg Send(EMESSAGE_TYPE type, string msg)
        {
            var client = new GrpcClient();
            Assert.True(client.init("127.0.0.1:" + Port, 5));
            return client.GPRtInterface(msg, (int)type);
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree, so under the daemon the DPU child goes as
            // well; WaitForExit then makes sure it is gone before the device is deleted at the
            // MCU.
            if (!_process.HasExited)
                _process.Kill(true);
            _process.WaitForExit();
            _mcu.Send(EMESSAGE_TYPE.DEL_DEVICE, JsonHelper.ObjectToJSON(new JMBaseDeviceInfo { DeviceID = Id }));
        }
    }
}
