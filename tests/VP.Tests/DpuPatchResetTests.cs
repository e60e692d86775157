/*
 * Covers patching, rollback and service reset of a DPU process. Patch results come back as a
 * SUB_PATCH_RESULT publication, not as the reply to the send, so the helper sends a message
 * through the MCU and then waits on a Subscriber. The DPU works in a folder copied once per test
 * run, so files a test writes there (upgrade files, version.txt) are seen by later tests of the
 * same run. Reset is tested twice: sent straight to the DPU, which ends it, and sent through the
 * MCU to a DPU under its daemon, which brings it back with a new start time.
 */
using common;
using FluentFTP;
using VPMCUService;
using Xunit;

namespace VP.Tests
{
    [Collection("MCU")]
    public class DpuPatchResetTests
    {
        readonly McuFixture _mcu;
        public DpuPatchResetTests(McuFixture mcu) { _mcu = mcu; }

        /// <summary>
        /// Where the DPU keeps downloaded patch files and backups, inside the copied DPU folder.
        /// </summary>
        static string Upgrade(string name) => Path.Combine(DpuProcess.Folder, "upgrade", name);

        /// <summary>
        /// The Subscriber must already be listening when the send goes out, or the result could be
        /// published before WaitFor starts.
        /// </summary>
        JMPatchResult Patch(Subscriber sub, EMESSAGE_TYPE type, string json)
        {
            _mcu.Send(type, json);
            return McuFixture.Json<JMPatchResult>(sub.WaitFor(EMESSAGE_TYPE.SUB_PATCH_RESULT));
        }

        [Fact]
        public void PatchDownloadsTheFilesAndRollbackBringsTheBackupBack()
        {
            using (var ftp = new FtpClient("127.0.0.1", "vpftp", "vpftp", 2121))
            {
                ftp.Connect();
                // The patch file goes on the FTP server before the DPU starts; its text is
                // compared byte for byte after download.
                ftp.UploadBytes("patch body"u8.ToArray(), "/patch/p1.bin", FtpRemoteExists.Overwrite, true);
            }
            string versionFile = Path.Combine(DpuProcess.Folder, "version.txt");
            using var dpu = new DpuProcess(_mcu);
            using var sub = new Subscriber();
            // Read after the DPU starts, and after any patch an earlier test of this run applied,
            // so it holds whatever version is current now.
            string before = File.ReadAllText(versionFile);

            var info = new JMPatchInfo { patch_file_paths = new[] { "/patch/p1.bin" }, version = "3.7" };
            var result = Patch(sub, EMESSAGE_TYPE.PATCH_INFO, JsonHelper.ObjectToJSON(info));
            Assert.Equal((0, DpuProcess.Id), (result.Code, result.DevID));
            Assert.Equal("patch body", File.ReadAllText(Upgrade("p1.bin")));
            // A successful patch writes the given version into version.txt in the DPU folder.
            Assert.Equal("3.7", File.ReadAllText(versionFile));

            result = Patch(sub, EMESSAGE_TYPE.PATCH_ROLLBACK, "");
            Assert.Equal(0, result.Code);
            // Rollback removes the downloaded file, and upgrade/version.txt then holds the version
            // text read before patching.
            Assert.False(File.Exists(Upgrade("p1.bin")));
            Assert.Equal(before, File.ReadAllText(Upgrade("version.txt")));
        }

        [Fact]
        public void APatchFileThatCannotBeDownloadedFails()
        {
            using var dpu = new DpuProcess(_mcu);
            using var sub = new Subscriber();
            var info = new JMPatchInfo { patch_file_paths = new[] { "/patch/missing.bin" }, version = "9.9" };
            var result = Patch(sub, EMESSAGE_TYPE.PATCH_INFO, JsonHelper.ObjectToJSON(info));
            // A file that cannot be downloaded gives Code -1 and a Message naming its remote path.
            Assert.Equal(-1, result.Code);
            Assert.Contains("/patch/missing.bin", result.Message);
            // The failed patch must leave version.txt untouched, so it never holds 9.9.
            Assert.NotEqual("9.9", File.ReadAllText(Path.Combine(DpuProcess.Folder, "version.txt")));
        }

        [Fact]
        public void ServiceResetSentToADpuEndsIt()
        {
            using var dpu = new DpuProcess(_mcu);
            // Sent straight to the DPU's own gRPC port, not through the MCU.
            dpu.Send(EMESSAGE_TYPE.SERVICE_RESET, "");
            Assert.True(DpuProcess.WaitUntil(() => dpu.HasExited, 10));
        }

        [Fact]
        public void McuServiceResetRestartsEachDpuThroughItsDaemon()
        {
            // The daemon runs the DPU as its child; killing the daemon's process tree in Dispose
            // ends both.
            using var dpu = new DpuProcess(_mcu, underDaemon: true);
            using var sub = new Subscriber();
            string started = DeviceManager.GetInstance().GetDpuInfo(DpuProcess.Id).ServiceStartTime;
            // Waits until the strip offset query no longer gives -10010 after the parameters are
            // sent.
            _mcu.Send(EMESSAGE_TYPE.SET_DIE_DB_PARA, JsonHelper.ObjectToJSON(new JMInspectPara { m_total_strip = 1, m_algo_para = "{}" }));
            Assert.True(DpuProcess.WaitUntil(() => McuFixture.Json<JMStripOffsetInfo>(_mcu.Send(EMESSAGE_TYPE.QUERY_STRIP_OFFSET, "0").Msg).ret != -10010));

            _mcu.Send(EMESSAGE_TYPE.SERVICE_RESET, JsonHelper.ObjectToJSON(new JMServiceReset { service_id = new[] { DpuProcess.Id } }));
            // Right after the MCU's reset, the same query gives -10010 again.
            Assert.Equal(-10010, McuFixture.Json<JMStripOffsetInfo>(_mcu.Send(EMESSAGE_TYPE.QUERY_STRIP_OFFSET, "0").Msg).ret);
            // Waits up to 20 for a status change that names this DPU and no longer holds the old
            // start time, which shows that the daemon started a new DPU process.
            Assert.NotNull(sub.WaitFor(EMESSAGE_TYPE.SUB_DEVICE_STATUS_CHANGE, 20, t => t.Contains(DpuProcess.Id) && !t.Contains(started)));
            Assert.NotEqual(started, DeviceManager.GetInstance().GetDpuInfo(DpuProcess.Id).ServiceStartTime);
        }
    }
}
