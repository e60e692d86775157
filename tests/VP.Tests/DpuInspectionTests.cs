/*
 * Drives inspection jobs end to end. Each test starts a DPU process and sends commands through the
 * MCU fixture, except the last, which calls a TM2000P directly. Three kinds of evidence are
 * checked: lines the DPU prints (engine calls logged as "StormInspect: ..."), messages a
 * Subscriber receives from publications, and strip offset replies queried back through the MCU.
 * Pictures are first put on the local FTP server so that the DPU can download them by remote path.
 * Inside a test the order matters: parameters come before strips, resources are initialised before
 * inspection, and discard or release come last.
 */
using common;
using FluentFTP;
using VPMCUService;
using Xunit;

namespace VP.Tests
{
    /// <summary>The inspection jobs, sent to the MCU, handed to the DPU process and run on its engine.</summary>
    [Collection("MCU")]
    public class DpuInspectionTests
    {
        readonly McuFixture _mcu;
        public DpuInspectionTests(McuFixture mcu) { _mcu = mcu; }

        /// <summary>Puts pictures on the FTP server; their remote paths.</summary>
        static string[] Pictures(string name, int count)
        {
            // Connects to the FTP server on port 2121, the same port DpuProcess leaves in the
            // DPU's settings by default, so the DPU downloads what is uploaded here.
            using var ftp = new FtpClient("127.0.0.1", "vpftp", "vpftp", 2121);
            ftp.Connect();
            return Enumerable.Range(0, count).Select(i =>
            {
                string path = $"/strips/{name}_{i}.raw";
                // Each picture is 64 * 32 = 2048 bytes, matching width 64 and height 32 in Strip,
                // and every byte is i + 1, so picture 0 is all 1s and picture 1 all 2s. The last
                // argument lets FluentFTP create /strips when it is missing, and Overwrite
                // replaces pictures left by earlier runs.
                ftp.UploadBytes(Enumerable.Repeat((byte)(i + 1), 64 * 32).ToArray(), path, FtpRemoteExists.Overwrite, true);
                return path;
            }).ToArray();
        }

        /// <summary>
        /// The count always equals the number of paths, and every strip reports die_begin_pos 7,
        /// which comes back as begin_pos in the published result.
        /// </summary>
        static string Strip(int no, string[] paths) =>
            JsonHelper.ObjectToJSON(new StripInfo { strip_no = no, count = paths.Length, width = 64, height = 32, die_begin_pos = 7, paths = paths });

        /// <summary>
        /// Asks the MCU, not the DPU directly, for a strip's offset and parses the reply's Msg; a
        /// ret of -1 means that strip has no offset.
        /// </summary>
        JMStripOffsetInfo Offset(int no) => McuFixture.Json<JMStripOffsetInfo>(_mcu.Send(EMESSAGE_TYPE.QUERY_STRIP_OFFSET, no.ToString()).Msg);

        [Fact]
        public void Die2DbJobsRunOnTheDpusEngine()
        {
            using var dpu = new DpuProcess(_mcu);
            using var sub = new Subscriber();
            var core = new JMInspectPara_core { m_gdsPath = "/gds/mask.gds", m_width = 64, m_height = 32 };
            var para = new JMInspectPara { m_total_strip = 3, m_start_strip_no = 0, m_algo_para = JsonHelper.ObjectToJSON(core) };
            _mcu.Send(EMESSAGE_TYPE.SET_DIE_DB_PARA, JsonHelper.ObjectToJSON(para));
            // Setting 3 strips from start 0 makes the DPU print the strip numbers 0, 1 and 2;
            // later strips must be among these to be inspected.
            Assert.True(dpu.Said("StormInspect: SetInspectPara m_gdsPath=/gds/mask.gds m_width=64 m_height=32"));
            Assert.True(dpu.Said("strips: 0 1 2"));

            _mcu.Send(EMESSAGE_TYPE.INIT_DIE_DB_RES, JsonHelper.ObjectToJSON(new Die2DBResInfo { width = 64, height = 32, strip_sum = 3 }));
            Assert.True(dpu.Said("StormInspect: InitDie2DBRes width=64 height=32 strip_sum=3"));

            // Strip 1 with two pictures gives one published result whose batch is 2 and whose
            // Defect list has indexes 0 and 1, one per picture.
            _mcu.Send(EMESSAGE_TYPE.ADD_STRIP, Strip(1, Pictures("db", 2)));
            string published = sub.WaitFor(EMESSAGE_TYPE.SUB_DIE_DB_RESULT);
            // Checked as raw text, so the key order of the published JSON (begin_pos, then batch,
            // then Defect) is part of what the test requires, not only the values.
            Assert.StartsWith("{\"begin_pos\":7,\"batch\":2,\"Defect\":[", published);
            var result = McuFixture.Json<JMDie2DBResult>(published);
            Assert.Equal(7, result.begin_pos);
            Assert.Equal(2, result.batch);
            Assert.Equal(new[] { 0, 1 }, result.Defect.Select(d => d.index));
            Assert.All(result.Defect, d => Assert.Equal(0, d.DefectCount));
            Assert.Equal(0, result.NoInsData.count);
            Assert.True(dpu.Said("StormInspect: InspectStrip strip_no=1 count=2 die_begin_pos=7"));

            var offset = Offset(1);
            Assert.Equal((1, 0, 0, 0), (offset.strip_id, offset.ret, offset.x, offset.y));
            // Strip 2 was never added, so its offset query gives -1, while strip 1 gives ret 0 at
            // (0, 0).
            Assert.Equal(-1, Offset(2).ret);

            _mcu.Send(EMESSAGE_TYPE.SET_ORGGDS_FLAG, "1");
            Assert.True(dpu.Said("StormInspect: SetOrgGdsFlag flag=1"));
            _mcu.Send(EMESSAGE_TYPE.SET_ALLMASK_FLAG, "1");
            Assert.True(dpu.Said("StormInspect: SetAllMaskFlag flag=1"));
            _mcu.Send(EMESSAGE_TYPE.SAVE_REG_INFO, "");
            // Strip 1 is the only strip added so far, hence strips=1.
            Assert.True(dpu.Said("StormInspect: SaveRegInfo strips=1"));
            _mcu.Send(EMESSAGE_TYPE.DISCARD_STRIP_VALUE, "1");
            Assert.True(dpu.Said("StormInspect: DiscardStrip strip_no=1"));
            // After the discard, strip 1 reports -1 like a strip that was never added.
            Assert.Equal(-1, Offset(1).ret);

            _mcu.Send(EMESSAGE_TYPE.RELEASE_DIE_DB_RES, JsonHelper.ObjectToJSON(new JMReleaseRes()));
            Assert.True(dpu.Said("StormInspect: Release"));
        }

        [Fact]
        public void StripErrorsReachNoEngineAndAFailedDownloadIsPublished()
        {
            using var dpu = new DpuProcess(_mcu);
            using var sub = new Subscriber();
            // One strip from start 0, so the DPU lists only strip 0; strip 77 below falls outside
            // it.
            var para = new JMInspectPara { m_total_strip = 1, m_start_strip_no = 0, m_algo_para = JsonHelper.ObjectToJSON(new JMInspectPara_core()) };
            _mcu.Send(EMESSAGE_TYPE.SET_DIE_DB_PARA, JsonHelper.ObjectToJSON(para));
            Assert.True(dpu.Said("strips: 0"));

            _mcu.Send(EMESSAGE_TYPE.ADD_STRIP, Strip(77, Pictures("unowned", 1)));
            _mcu.Send(EMESSAGE_TYPE.ADD_STRIP, Strip(0, new[] { "/strips/missing.raw" }));
            // Only strip 0's missing picture gives a running event: ftp_download_error from this
            // DPU's id, naming the remote path.
            var evt = McuFixture.Json<JMEventInfo>(sub.WaitFor(EMESSAGE_TYPE.SUB_RUNNING_EVENT));
            Assert.Equal(ErrorCode.ftp_download_error, evt.EventType);
            Assert.Equal(DpuProcess.Id, evt.DeviceID);
            Assert.Contains("/strips/missing.raw", evt.Msg);
            // Neither strip may publish a die result within the short wait of 2, and no line of
            // output may show InspectStrip, so neither the unowned strip nor the failed download
            // reaches the engine.
            Assert.Null(sub.WaitFor(EMESSAGE_TYPE.SUB_DIE_DB_RESULT, 2));
            Assert.DoesNotContain(dpu.Output, l => l.Contains("InspectStrip"));
        }

        [Fact]
        public void AStripFailsWithoutHangingWhileTheFtpServerCannotBeReached()
        {
            // The DPU is pointed at FTP port 2199 instead of 2121, where the test expects no
            // server to answer, so every download fails.
            using var dpu = new DpuProcess(_mcu, ftpPort: 2199);
            var para = new JMInspectPara { m_total_strip = 1, m_start_strip_no = 0, m_algo_para = JsonHelper.ObjectToJSON(new JMInspectPara_core()) };
            _mcu.Send(EMESSAGE_TYPE.SET_DIE_DB_PARA, JsonHelper.ObjectToJSON(para));
            Assert.True(dpu.Said("strips: 0"));

            // On a thread of its own, so that a DPU which hangs fails the test instead of holding it.
            Task.Run(() => _mcu.Send(EMESSAGE_TYPE.ADD_STRIP, Strip(0, new[] { "/strips/any.raw" })));
            // Said waits up to 10 seconds, so a download that hangs longer fails the test.
            Assert.True(dpu.Said("strip 0 not inspected, download failed"));
        }

        [Fact]
        public void Die2DieJobsAndGdsMinThroughTheMultiHeadManager()
        {
            using var dpu = new DpuProcess(_mcu);
            // TM2000P is called in the test process rather than through the MCU's message types;
            // each call below returns 0 on success.
            var tm = new TM2000P();
            Assert.Equal(0, tm.SetDie2DiePara(new JMDie2DiePara { m_optical_head_id = 1, m_optical_head_total = 1, m_total_strip = 2, m_width = 48, m_gdsPath = "/gds/d2d.gds" }));
            Assert.True(dpu.Said("StormInspect: SetInspectPara m_gdsPath=/gds/d2d.gds m_width=48"));
            Assert.Equal(0, tm.InitDie2DieRes(new Die2DieInitPara { optical_head_id = 1, width = 48, height = 16, strip_max_num = 2 }));
            Assert.True(dpu.Said("StormInspect: InitDie2DieRes width=48 height=16 strip_max_num=2"));

            Assert.Equal(0, tm.AddStripData(new StripInfo { strip_no = 1, optical_head_id = 1, count = 1, paths = Pictures("d2d", 1) }));
            // Only ret is checked before the adjustment; the coordinates are checked after it.
            Assert.Equal(0, McuFixture.Json<JMStripOffsetInfo>(tm.GetStripOffsetInfo(1001)).ret);
            tm.AdjustGdsMin(new JMAdjustGdsMinArg { StripNo = 1, OpticalHeadId = 1, dx = 3, dy = -4 });
            var offset = McuFixture.Json<JMStripOffsetInfo>(tm.GetStripOffsetInfo(1001));
            // The dx 3 and dy -4 given to AdjustGdsMin come back as x and y of the same query,
            // with ret still 0.
            Assert.Equal((0, 3, -4), (offset.ret, offset.x, offset.y));
            tm.ReleaseDie2DBRes(new JMReleaseRes());
        }
    }
}
