/*
 * Checks the DPU service from the MCU's side: its registration and reported resources, its
 * heartbeat rate, directory cleanup at startup and its answer to client connections. Heartbeats
 * are counted without any hook into the DPU by watching whether the MCU's DeviceManager hands back
 * a new info object for the DPU's id. Each test starts its own DpuProcess, and the constructor
 * returns only once the DPU is online.
 */
using common;
using VPMCUService;
using Xunit;

namespace VP.Tests
{
    [Collection("MCU")]
    public class DpuServiceTests
    {
        readonly McuFixture _mcu;
        public DpuServiceTests(McuFixture mcu) { _mcu = mcu; }

        [Fact]
        public void DpuStartsAndItsHeartbeatMakesItOnlineWithItsResources()
        {
            using var dpu = new DpuProcess(_mcu);
            // Asks the MCU for every device; exactly one entry may carry this DPU's id, and its
            // name is the one DpuProcess gave with ADD_DEVICE.
            var all = McuFixture.Json<JMDPUDeviceInfos>(_mcu.Send(EMESSAGE_TYPE.QUERY_DEVICE, "{\"IsQueryAll\":1}").Msg);
            var info = Assert.Single(all.infos, i => i.BaseInfo.DeviceID == DpuProcess.Id);
            Assert.Equal(0, info.DPUDeviceStatus);
            Assert.Equal("dpu-process", info.BaseInfo.DeviceName);
            Assert.True(info.ResInfo.mem_size > 0);
            Assert.InRange(info.ResInfo.mem_percent, 1, 100);
            Assert.Matches(@"^\d+\.\d+$", info.BaseInfo.PatchVersion);
            Assert.False(string.IsNullOrEmpty(info.ServiceStartTime));
        }

        /// <summary>
        /// Counts heartbeats by polling every 20 ms and counting each time GetDpuInfo returns a
        /// different object than the poll before; two heartbeats between polls count as one.
        /// </summary>
        static int HeartbeatsIn(int milliseconds)
        {
            int count = 0;
            object last = DeviceManager.GetInstance().GetDpuInfo(DpuProcess.Id);
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (DateTime.UtcNow < end)
            {
                object now = DeviceManager.GetInstance().GetDpuInfo(DpuProcess.Id);
                if (!ReferenceEquals(now, last))
                    count++;
                last = now;
                Thread.Sleep(20);
            }
            return count;
        }

        [Fact]
        public void UploadIntervalSentToTheMcuChangesTheDpusHeartbeat()
        {
            using var dpu = new DpuProcess(_mcu);
            // At the DPU's default rate, 3000 ms gives 2 to 4 changes; with the interval set to
            // 200 ms, 3000 / 200 = 15, so 10 to 16 are expected.
            Assert.InRange(HeartbeatsIn(3000), 2, 4);
            _mcu.Send(EMESSAGE_TYPE.SET_DPU_RES_UPLOAD_INTERVAL, "200");
            // Gives the DPU time to pick up the new interval before counting again.
            Thread.Sleep(1200);
            Assert.InRange(HeartbeatsIn(3000), 10, 16);
        }

        [Fact]
        public void ClearDirRemovesFilesOlderThanItsMinutes()
        {
            string dir = "/tmp/vp_dpu";
            Directory.CreateDirectory(Path.Combine(dir, "old_dir"));
            string oldFile = Path.Combine(dir, "old_dir", "old.bin"), newFile = Path.Combine(dir, "new.bin");
            File.WriteAllText(oldFile, "old");
            File.WriteAllText(newFile, "new");
            // The old file is dated 61 minutes back; the new one keeps its current time.
            File.SetLastWriteTime(oldFile, DateTime.Now.AddMinutes(-61));

            using var dpu = new DpuProcess(_mcu);
            // Cleanup happens after the DPU starts: the old file and its folder must go within 10
            // seconds while the new file stays.
            Assert.True(DpuProcess.WaitUntil(() => !File.Exists(oldFile), 10));
            Assert.False(Directory.Exists(Path.Combine(dir, "old_dir")));
            Assert.True(File.Exists(newFile));
        }

        [Fact]
        public void DpuRefusesClientConnections()
        {
            using var dpu = new DpuProcess(_mcu);
            // Sent straight to the DPU; its reply is a JMClientRegisterInfo whose ResultCode must
            // be -2.
            var answer = McuFixture.Json<JMClientRegisterInfo>(dpu.Send(EMESSAGE_TYPE.CLIENT_CONNECT, JsonHelper.ObjectToJSON(new JMClientRegisterInfo())).Msg);
            Assert.Equal(-2, answer.ResultCode);
        }
    }
}
