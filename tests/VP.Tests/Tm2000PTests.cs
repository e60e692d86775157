/*
 * Drives fresh TM2000P instances directly, rather than the MCU's own task manager, against the
 * DPUs that FakeDpu units register in the shared MCU. The checks cover how optical heads claim
 * units, as seen in the return codes of SetDie2DBPara, SetDie2DBParaTest and SetDie2DiePara. They
 * also check that strip commands reach the unit of the strip's head and that releasing resources
 * forgets the strips.
 */
using common;
using VPMCUService;
using Xunit;

namespace VP.Tests
{
    /// <summary>The multi-head task manager (project_tag 1) over the running MCU's DPU table.</summary>
    [Collection("MCU")]
    public class Tm2000PTests
    {
        readonly McuFixture _mcu;
        public Tm2000PTests(McuFixture mcu) { _mcu = mcu; }

        /// <summary>
        /// Each head is given four strips starting at 0, plus its head id and head count.
        /// </summary>
        static JMInspectPara Para(int head, int total) =>
            new JMInspectPara { m_optical_head_id = head, m_optical_head_total = total, m_start_strip_no = 0, m_total_strip = 4 };

        [Fact]
        public void WithoutOnlineDpusNothingIsAssigned()
        {
            var tm = new TM2000P();
            // With no units online, the two calls return -2 and -3.
            Assert.Equal(-2, tm.SetDie2DBPara(Para(1, 1)).ret);
            Assert.Equal(-3, tm.SetDie2DiePara(new JMDie2DiePara { m_optical_head_id = 1, m_optical_head_total = 1 }));
        }

        [Fact]
        public void HeadsShareTheDpusAndStripsGoToTheirHeadsDpu()
        {
            using var a = new FakeDpu(_mcu, 17201);
            using var b = new FakeDpu(_mcu, 17202);
            // Both units echo the query text, so the answer shows which strip was asked for.
            a.Answer = b.Answer = r => r.Code == (int)EMESSAGE_TYPE.QUERY_STRIP_OFFSET ? "offset-" + r.Msg : "";
            var tm = new TM2000P();

            // With two units online, a head count of 3 returns -4. SetDie2DBParaTest likewise
            // fails for 3 and succeeds for 2.
            Assert.Equal(-4, tm.SetDie2DiePara(new JMDie2DiePara { m_optical_head_id = 1, m_optical_head_total = 3 }));
            Assert.Equal(-2, tm.SetDie2DBParaTest(3).ret);
            Assert.Equal(0, tm.SetDie2DBParaTest(2).ret);

            Assert.Equal(0, tm.SetDie2DBPara(Para(1, 2)).ret);
            // Which unit head 1 gets is not fixed. It is whichever one received the parameters
            // within one second.
            var first = a.Next(EMESSAGE_TYPE.SET_DIE_DB_PARA, 1) != null ? a : b;
            var second = first == a ? b : a;
            Assert.Equal(0, tm.SetDie2DBPara(Para(2, 2)).ret);
            // Head 2's single unit is given all four strips, 0 to 3.
            Assert.Equal(new[] { 0, 1, 2, 3 }, McuFixture.Json<JMInspectPara>(second.Next(EMESSAGE_TYPE.SET_DIE_DB_PARA).Msg).m_strip_nos);
            // A head id above the head count returns -5.
            Assert.Equal(-5, tm.SetDie2DiePara(new JMDie2DiePara { m_optical_head_id = 3, m_optical_head_total = 2 }));

            Assert.Equal(0, tm.AddStripData(new StripInfo { strip_no = 2, optical_head_id = 1 }));
            Assert.NotNull(first.Next(EMESSAGE_TYPE.ADD_STRIP));
            // Strip 9 lies outside head 1's strips 0 to 3, so the add is refused.
            Assert.Equal(-1, tm.AddStripData(new StripInfo { strip_no = 9, optical_head_id = 1 }));
            // The id 2001 reaches head 1's unit as strip "2", as the echoed answer shows.
            Assert.Equal("offset-2", tm.GetStripOffsetInfo(2001));
            tm.ResendStripData2Dpu(2001);
            Assert.Equal(2, McuFixture.Json<StripInfo>(first.Next(EMESSAGE_TYPE.ADD_STRIP).Msg).strip_no);
            tm.DiscardStripValue(2001);
            Assert.Equal("2", first.Next(EMESSAGE_TYPE.DISCARD_STRIP_VALUE).Msg);
            tm.AdjustGdsMin(new JMAdjustGdsMinArg { StripNo = 2, OpticalHeadId = 1, dx = 5 });
            Assert.Equal(5, McuFixture.Json<JMAdjustGdsMinArg>(first.Next(EMESSAGE_TYPE.ADJUST_GDS_MIN).Msg).dx);
            Assert.Equal(0, tm.InitRes(new Die2DBResInfo { optical_head_id = 2 }));
            Assert.NotNull(second.Next(EMESSAGE_TYPE.INIT_DIE_DB_RES));
            // There is no head 5, so the init is refused with -1.
            Assert.Equal(-1, tm.InitDie2DieRes(new Die2DieInitPara { optical_head_id = 5 }));
            Assert.Equal(0, tm.ReleaseStripData(2));
            Assert.NotNull(first.Next(EMESSAGE_TYPE.RELEASE_STRIP));

            tm.ReleaseDie2DBRes(new JMReleaseRes());
            // After the release, the same strip id is answered like an unknown strip.
            Assert.Equal(-10010, McuFixture.Json<JMStripOffsetInfo>(tm.GetStripOffsetInfo(2001)).ret);
        }

        [Fact]
        public void ThreeHeadsShareSixDpus()
        {
            // Six units on ports 17211 to 17216, registered in order.
            var dpus = Enumerable.Range(17211, 6).Select(port => new FakeDpu(_mcu, port)).ToList();
            try
            {
                var tm = new TM2000P();
                // Heads 1 and 2 of 3 claim units first, then the test call for 3 heads succeeds
                // before head 3 claims its own.
                Assert.Equal(0, tm.SetDie2DBPara(Para(1, 3)).ret);
                Assert.Equal(0, tm.SetDie2DBPara(Para(2, 3)).ret);
                Assert.Equal(0, tm.SetDie2DBParaTest(3).ret);
                Assert.Equal(0, tm.SetDie2DBPara(Para(3, 3)).ret);

                // A separate manager is used so that die-to-die assignment starts with no heads
                // claimed.
                var d2d = new TM2000P();
                for (int head = 1; head <= 3; head++)
                    Assert.Equal(0, d2d.SetDie2DiePara(new JMDie2DiePara { m_optical_head_id = head, m_optical_head_total = 3, m_total_strip = 4 }));
                // The members added later come after the older ones on the wire.
                Assert.Contains("\"m_picPath\":null,\"m_optical_head_total\":3,", dpus[0].Next(EMESSAGE_TYPE.SET_DIE_DIE_PARA).Msg);
            }
            finally
            {
                // The units are held in a list rather than in using declarations, so finally
                // disposes each one even when an assert fails.
                dpus.ForEach(d => d.Dispose());
            }
        }
    }
}
