/*
 * Checks the MCU's device handling. Add, update, delete, query and heartbeat requests go over
 * gRPC, and results are read back from QUERY_DEVICE, straight from tbl_device, and as
 * SUB_DEVICE_STATUS_CHANGE frames on the publisher. Two tests build their own DeviceManager in a
 * chosen access mode. They call its private timer step by reflection, so heartbeat timeouts are
 * reached by counting steps instead of waiting.
 */
using System.Reflection;
using common;
using VPMCUService;
using Xunit;

namespace VP.Tests
{
    /// <summary>
    /// Shares the single McuFixture, and so the one running MCU, with the other test classes.
    /// Parallelization is disabled for the assembly, so they run one at a time.
    /// </summary>
    [Collection("MCU")]
    public class McuDeviceTests
    {
        readonly McuFixture _mcu;
        public McuDeviceTests(McuFixture mcu) { _mcu = mcu; }

        /// <summary>
        /// Sends the device info as JSON and parses the reply's Msg as a JMResult. A ret of 0 is
        /// success; any other value is compared with ErrorCode members.
        /// </summary>
        JMResult Dev(EMESSAGE_TYPE type, JMBaseDeviceInfo info) =>
            McuFixture.Json<JMResult>(_mcu.Send(type, JsonHelper.ObjectToJSON(info)).Msg);

        static JMBaseDeviceInfo Info(string name, string ip, int port) =>
            new JMBaseDeviceInfo { DeviceName = name, DevIp = ip, DevPort = port, DeviceType = 1 };

        /// <summary>
        /// Gets null both when infos is null and when no row has the id. Tests use this to assert
        /// that a device is gone.
        /// </summary>
        JMDPUDeviceInfo Query(string id) =>
            McuFixture.Json<JMDPUDeviceInfos>(_mcu.Send(EMESSAGE_TYPE.QUERY_DEVICE, "{\"IsQueryAll\":1}").Msg)
                .infos?.FirstOrDefault(i => i.BaseInfo.DeviceID == id);

        [Fact]
        public void SdkKeepAliveAnswersTheDeviceTag()
        {
            Assert.Equal(GlobalCfg.device_tag, _mcu.Send(EMESSAGE_TYPE.SDK_KEEP_ALIVE, "{}").Msg);
        }

        [Fact]
        public void DeviceRowsAreLoadedBackAtStart()
        {
            // The fixture inserted this row before the MCU's init, and no heartbeat has come
            // since, so its status is 1, not 0.
            var kept = Query("kept-id");
            Assert.Equal("kept-dpu", kept.BaseInfo.DeviceName);
            Assert.Equal(1, kept.DPUDeviceStatus);
        }

        [Fact]
        public void DeviceErrorsAndRowChanges()
        {
            // A name of only a space counts as empty.
            Assert.Equal(ErrorCode.parameter_empty_null, Dev(EMESSAGE_TYPE.ADD_DEVICE, Info(" ", "127.0.0.10", 17010)).ret);
            Assert.Equal(0, Dev(EMESSAGE_TYPE.ADD_DEVICE, Info("rules-dpu", "127.0.0.10", 17010)).ret);
            // Both the name and the address must be unique. Reusing either one is refused, as this
            // line and the next show.
            Assert.Equal(ErrorCode.device_already_exists, Dev(EMESSAGE_TYPE.ADD_DEVICE, Info("rules-dpu", "127.0.0.11", 17011)).ret);
            Assert.Equal(ErrorCode.device_already_exists, Dev(EMESSAGE_TYPE.ADD_DEVICE, Info("other-name", "127.0.0.10", 17010)).ret);

            string id = tools.CreateDevID("127.0.0.10", 17010);
            var renamed = new JMBaseDeviceInfo { DeviceID = id, DeviceName = "renamed-dpu" };
            // Only the id and the new name are sent. The change must reach both the in-memory list
            // and tbl_device.
            Assert.Equal(0, Dev(EMESSAGE_TYPE.UPDATE_DEVICE, renamed).ret);
            Assert.Equal("renamed-dpu", Query(id).BaseInfo.DeviceName);
            // Sql returns the row count, so 1 means the stored row now carries the new name.
            Assert.Equal(1, McuFixture.Sql($"SELECT * FROM tbl_device WHERE id = '{id}' AND name = 'renamed-dpu';"));

            var unknown = new JMBaseDeviceInfo { DeviceID = "no-such-id", DeviceName = "x" };
            Assert.Equal(ErrorCode.device_not_exist, Dev(EMESSAGE_TYPE.UPDATE_DEVICE, unknown).ret);
            Assert.Equal(ErrorCode.device_not_exist, Dev(EMESSAGE_TYPE.DEL_DEVICE, unknown).ret);

            Assert.Equal(0, Dev(EMESSAGE_TYPE.DEL_DEVICE, renamed).ret);
            Assert.Null(Query(id));
            Assert.Equal(0, McuFixture.Sql($"SELECT * FROM tbl_device WHERE id = '{id}';"));
        }

        [Fact]
        public void HeartbeatOfAKnownDpuMakesItOnlineAndIsPublished()
        {
            // The subscriber connects before the heartbeat because frames published before it
            // subscribes are never received. Its constructor waits 1 s for this.
            using var sub = new Subscriber();
            string id = tools.CreateDevID("127.0.0.12", 17012);
            Assert.Equal(0, Dev(EMESSAGE_TYPE.ADD_DEVICE, Info("beat-dpu", "127.0.0.12", 17012)).ret);
            try
            {
                // The heartbeat carries only the id and a patch version. The name checked below
                // stays the one given at ADD_DEVICE.
                var beat = new JMDPUDeviceInfo { ServiceStartTime = "t1", BaseInfo = new JMBaseDeviceInfo { DeviceID = id, PatchVersion = "1.2" } };
                _mcu.Send(EMESSAGE_TYPE.KEEP_ALIVE, JsonHelper.ObjectToJSON(beat));

                // Matching on the id skips status frames about other devices.
                Assert.NotNull(sub.WaitFor(EMESSAGE_TYPE.SUB_DEVICE_STATUS_CHANGE, match: t => t.Contains(id)));
                var online = Query(id);
                // 0 here is online, against 1 for the loaded-but-unseen row above.
                Assert.Equal(0, online.DPUDeviceStatus);
                Assert.Equal("beat-dpu", online.BaseInfo.DeviceName);
                Assert.Equal("1.2", online.BaseInfo.PatchVersion);

                // Access mode 0: a heartbeat from a unit nobody added is ignored.
                string stranger = tools.CreateDevID("127.0.0.13", 17013);
                beat.BaseInfo = new JMBaseDeviceInfo { DeviceID = stranger };
                _mcu.Send(EMESSAGE_TYPE.KEEP_ALIVE, JsonHelper.ObjectToJSON(beat));
                Assert.Null(Query(stranger));
            }
            finally
            {
                // Runs even when an assert fails, so later tests see the MCU without this device.
                Dev(EMESSAGE_TYPE.DEL_DEVICE, new JMBaseDeviceInfo { DeviceID = id });
            }
        }

        /// <summary>
        /// Each call runs one timer step, so a timeout is reached by counting calls instead of
        /// waiting in real time.
        /// </summary>
        static void Tick(DeviceManager dm, int times)
        {
            var work = typeof(DeviceManager).GetMethod("DPUTimerWork", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < times; i++)
                work.Invoke(dm, null);
        }

        /// <summary>
        /// The global mode is changed only while the constructor runs and is restored in finally,
        /// so the shared MCU keeps its own mode. The new manager is then used in the mode it was
        /// built in.
        /// </summary>
        static DeviceManager ManagerInMode(int mode)
        {
            int saved = GlobalCfg.device_access_mode;
            GlobalCfg.device_access_mode = mode;
            try { return new DeviceManager(); }
            finally { GlobalCfg.device_access_mode = saved; }
        }

        /// <summary>
        /// The address matches the one added in the mode-zero test. Only the id and PatchVersion
        /// vary between calls.
        /// </summary>
        static JMDPUDeviceInfo Beat(string id, string patchVersion = "1.0") =>
            new JMDPUDeviceInfo { ServiceStartTime = "t", BaseInfo = new JMBaseDeviceInfo { DeviceID = id, DevIp = "127.0.0.14", DevPort = 17014, PatchVersion = patchVersion } };

        [Fact]
        public void AccessModeOneRegistersByHeartbeatAndDropsOnTimeout()
        {
            using var sub = new Subscriber();
            var dm = ManagerInMode(1);
            // In mode 1 a heartbeat alone creates the unit, with no ADD_DEVICE first.
            dm.keepAliveProcess(Beat("mode1-id"));
            Assert.Equal(0, dm.GetDpuInfo("mode1-id").DPUDeviceStatus);
            dm.keepAliveProcess(Beat("mode1-id", "1.1"));
            Assert.Equal("1.1", dm.GetDpuInfo("mode1-id").BaseInfo.PatchVersion);

            // After 40 steps the unit is still online. The 41st step passes the timeout, and in
            // mode 1 the unit is removed entirely and the change is published.
            Tick(dm, 40);
            Assert.Equal(0, dm.GetDpuInfo("mode1-id").DPUDeviceStatus);
            Tick(dm, 1);
            Assert.Null(dm.GetDpuInfo("mode1-id"));
            Assert.NotNull(sub.WaitFor(EMESSAGE_TYPE.SUB_DEVICE_STATUS_CHANGE, match: t => t.Contains("mode1-id")));
        }

        [Fact]
        public void AccessModeZeroKeepsATimedOutUnitAsOffline()
        {
            var dm = ManagerInMode(0);
            Assert.Equal(0, dm.AddDPUDevice(Info("mode0-dpu", "127.0.0.14", 17014)).ret);
            string id = tools.CreateDevID("127.0.0.14", 17014);
            try
            {
                dm.keepAliveProcess(Beat(id));
                Assert.Equal(0, dm.GetDpuInfo(id).DPUDeviceStatus);
                // The same 41 steps that removed the unit in mode 1 keep it here as offline, with
                // status 1 and the offline flag set.
                Tick(dm, 41);
                Assert.Equal(1, dm.GetDpuInfo(id).DPUDeviceStatus);
                Assert.Equal(1, dm.GetDpuInfo(id).DPUDeviceOfflineMsg);
            }
            finally
            {
                // Removes the added unit even if an assert failed.
                dm.DelDeviceInfo(new JMBaseDeviceInfo { DeviceID = id });
            }
        }
    }
}
