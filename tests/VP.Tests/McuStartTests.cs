/*
 * Runs one pass through the shared MCU as a client would. The test connects, adds a DPU, and then
 * finds it through QUERY_DEVICE and in tbl_device.
 */
using common;
using Xunit;

namespace VP.Tests
{
    [Collection("MCU")]
    public class McuStartTests
    {
        readonly McuFixture _mcu;
        public McuStartTests(McuFixture mcu) { _mcu = mcu; }

        [Fact]
        public void ClientConnectsThenAddsAndQueriesADevice()
        {
            var reg = McuFixture.Json<JMClientRegisterInfo>(
                _mcu.Send(EMESSAGE_TYPE.CLIENT_CONNECT, JsonHelper.ObjectToJSON(new JMClientRegisterInfo())).Msg);
            Assert.Equal(0, reg.ResultCode);
            Assert.Equal("succeed", reg.ResultMsg);

            var dev = new JMBaseDeviceInfo { DeviceName = "start-dpu", DevIp = "127.0.0.9", DevPort = 17001, DeviceType = 1 };
            var added = McuFixture.Json<JMResult>(_mcu.Send(EMESSAGE_TYPE.ADD_DEVICE, JsonHelper.ObjectToJSON(dev)).Msg);
            Assert.Equal(0, added.ret);

            var all = McuFixture.Json<JMDPUDeviceInfos>(_mcu.Send(EMESSAGE_TYPE.QUERY_DEVICE, "{\"IsQueryAll\":1}").Msg);
            // Other devices, such as the fixture's kept row, may be listed, so the check asks for
            // exactly one with this name.
            var found = Assert.Single(all.infos, i => i.BaseInfo.DeviceName == "start-dpu");
            // The add request sent no id; the MCU derived it from the address and port.
            Assert.Equal(tools.CreateDevID("127.0.0.9", 17001), found.BaseInfo.DeviceID);
            Assert.Equal(1, McuFixture.Sql("SELECT * FROM tbl_device WHERE name = 'start-dpu' AND port = 17001;"));
        }
    }
}
