/*
 * Drives the MCU's task handling against FakeDpu units. Strip tasks are split across online DPUs,
 * and commands go to one unit or to every unit. DPU events and results are republished on the
 * subscriber socket, and the test covers the gRPC stream calls. Because FakeDpu.Next drops
 * requests of other types, each check reads a unit's requests in the order they were sent.
 */
using common;
using Grpc.Core;
using NetMQ;
using NetMQ.Sockets;
using VPGrpc;
using VPMCUService;
using Xunit;

namespace VP.Tests
{
    [Collection("MCU")]
    public class McuTaskTests
    {
        readonly McuFixture _mcu;
        public McuTaskTests(McuFixture mcu) { _mcu = mcu; }

        /// <summary>
        /// Parses the inspect parameters forwarded to a unit and returns the strips it was given.
        /// </summary>
        static int[] StripNos(StringMsg m) => McuFixture.Json<JMInspectPara>(m.Msg).m_strip_nos;

        [Fact]
        public void Tm3000HandsTasksToItsDpus()
        {
            using var a = new FakeDpu(_mcu, 17101);
            using var b = new FakeDpu(_mcu, 17102);
            // Only offset queries get a marked answer, so the MCU's reply shows which unit holds
            // the strip.
            a.Answer = r => r.Code == (int)EMESSAGE_TYPE.QUERY_STRIP_OFFSET ? "offset-a" : "";
            b.Answer = r => r.Code == (int)EMESSAGE_TYPE.QUERY_STRIP_OFFSET ? "offset-b" : "";

            var para = new JMInspectPara { m_total_strip = 5, m_start_strip_no = 0 };
            var answer = McuFixture.Json<JMDie2dbSetParaResault>(_mcu.Send(EMESSAGE_TYPE.SET_DIE_DB_PARA, JsonHelper.ObjectToJSON(para)).Msg);
            // The reply's ret is -2, yet both units still receive a share, as the next lines
            // check.
            Assert.Equal(-2, answer.ret);
            int[] toA = StripNos(a.Next(EMESSAGE_TYPE.SET_DIE_DB_PARA)), toB = StripNos(b.Next(EMESSAGE_TYPE.SET_DIE_DB_PARA));
            // Strips 0 to 4 are split between the two units with none lost or repeated.
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, toA.Concat(toB).OrderBy(n => n));
            // Each unit's first two strips are two apart, so the strips alternate, for example
            // 0,2,4 to one unit and 1,3 to the other.
            Assert.Equal(2, Math.Abs(toA[1] - toA[0]));
            var (owner, other) = toA.Contains(3) ? (a, b) : (b, a);

            _mcu.Send(EMESSAGE_TYPE.ADD_STRIP, JsonHelper.ObjectToJSON(new StripInfo { strip_no = 3 }));
            Assert.Equal(3, McuFixture.Json<StripInfo>(owner.Next(EMESSAGE_TYPE.ADD_STRIP).Msg).strip_no);
            // The other unit gets only one second to show that nothing arrives.
            Assert.Null(other.Next(EMESSAGE_TYPE.ADD_STRIP, 1));
            // The task row records the strip as status 1 under the owner's id.
            Assert.Equal(1, McuFixture.Sql($"SELECT * FROM tbl_strip_task WHERE strip_no = 3 AND status = 1 AND dev_id = '{owner.Id}';"));

            // The MCU forwards the offset query to the owner and returns its answer unchanged.
            Assert.Equal(owner == a ? "offset-a" : "offset-b", _mcu.Send(EMESSAGE_TYPE.QUERY_STRIP_OFFSET, "3").Msg);
            // Strip 99 was never handed out, so the reply is JSON with ret -10010.
            Assert.Equal(-10010, McuFixture.Json<JMStripOffsetInfo>(_mcu.Send(EMESSAGE_TYPE.QUERY_STRIP_OFFSET, "99").Msg).ret);

            // The MCU replies "0", the owner receives a RELEASE_STRIP whose Msg is "0", and the
            // task row is deleted.
            Assert.Equal("0", _mcu.Send(EMESSAGE_TYPE.RELEASE_STRIP, "3").Msg);
            Assert.Equal("0", owner.Next(EMESSAGE_TYPE.RELEASE_STRIP).Msg);
            Assert.Equal(0, McuFixture.Sql("SELECT * FROM tbl_strip_task WHERE strip_no = 3;"));

            // These three types go to both units with the payload unchanged, and the MCU replies
            // "0".
            foreach (var type in new[] { EMESSAGE_TYPE.SET_ORGGDS_FLAG, EMESSAGE_TYPE.SET_ALLMASK_FLAG, EMESSAGE_TYPE.DISCARD_STRIP_VALUE })
            {
                Assert.Equal("0", _mcu.Send(type, "7").Msg);
                Assert.Equal("7", a.Next(type).Msg);
                Assert.Equal("7", b.Next(type).Msg);
            }

            _mcu.Send(EMESSAGE_TYPE.INIT_DIE_DB_RES, JsonHelper.ObjectToJSON(new Die2DBResInfo { width = 64, strip_sum = 5, optical_head_id = 2 }));
            Assert.Equal(64, McuFixture.Json<Die2DBResInfo>(a.Next(EMESSAGE_TYPE.INIT_DIE_DB_RES).Msg).width);
            // The MCU keeps the resource info it forwarded, readable through its TM3000 task
            // manager.
            Assert.Equal(2, ((TM3000)TaskManager.GetInstance()).GetDie2DBRes().optical_head_id);
            Assert.NotNull(b.Next(EMESSAGE_TYPE.INIT_DIE_DB_RES));

            _mcu.Send(EMESSAGE_TYPE.SAVE_REG_INFO, "");
            Assert.NotNull(a.Next(EMESSAGE_TYPE.SAVE_REG_INFO));
            Assert.NotNull(b.Next(EMESSAGE_TYPE.SAVE_REG_INFO));

            // With this task manager the die-to-die parameters are answered with "-100".
            Assert.Equal("-100", _mcu.Send(EMESSAGE_TYPE.SET_DIE_DIE_PARA, JsonHelper.ObjectToJSON(new JMDie2DiePara())).Msg);

            _mcu.Send(EMESSAGE_TYPE.RELEASE_DIE_DB_RES, JsonHelper.ObjectToJSON(new JMReleaseRes { res_type = 0 }));
            Assert.NotNull(a.Next(EMESSAGE_TYPE.RELEASE_DIE_DB_RES));
            Assert.NotNull(b.Next(EMESSAGE_TYPE.RELEASE_DIE_DB_RES));
            // After the resources are released, strip 3 is answered like an unknown strip.
            Assert.Equal(-10010, McuFixture.Json<JMStripOffsetInfo>(_mcu.Send(EMESSAGE_TYPE.QUERY_STRIP_OFFSET, "3").Msg).ret);
        }

        [Fact]
        public void ReleasingAStripNeverSentIsAnError()
        {
            var answer = _mcu.Send(EMESSAGE_TYPE.RELEASE_STRIP, "4242");
            // The reply keeps the RELEASE_STRIP code and carries "-1".
            Assert.Equal(((int)EMESSAGE_TYPE.RELEASE_STRIP, "-1"), (answer.Code, answer.Msg));
        }

        [Fact]
        public void PatchesAndIntervalGoToEveryOnlineDpu()
        {
            using var a = new FakeDpu(_mcu, 17103);
            using var b = new FakeDpu(_mcu, 17104);
            var patch = JsonHelper.ObjectToJSON(new JMPatchInfo { patch_file_paths = new[] { "/p/a.bin" }, version = "1.1" });

            // All three broadcasts are sent before any reads, and each unit is then read in this
            // send order so Next drops nothing still needed.
            _mcu.Send(EMESSAGE_TYPE.PATCH_INFO, patch);
            _mcu.Send(EMESSAGE_TYPE.SET_DPU_RES_UPLOAD_INTERVAL, "500");
            _mcu.Send(EMESSAGE_TYPE.PATCH_ROLLBACK, "");
            foreach (var dpu in new[] { a, b })
            {
                Assert.Equal(patch, dpu.Next(EMESSAGE_TYPE.PATCH_INFO).Msg);
                Assert.Equal("500", dpu.Next(EMESSAGE_TYPE.SET_DPU_RES_UPLOAD_INTERVAL).Msg);
                Assert.NotNull(dpu.Next(EMESSAGE_TYPE.PATCH_ROLLBACK));
            }
        }

        [Fact]
        public void DpuEventsAndResultsArePublished()
        {
            using var sub = new Subscriber();
            _mcu.Send(EMESSAGE_TYPE.RUNNING_EVENT, "{\"Msg\":\"event-1\"}");
            // The payload is republished unchanged under the SUB_ type.
            Assert.Equal("{\"Msg\":\"event-1\"}", sub.WaitFor(EMESSAGE_TYPE.SUB_RUNNING_EVENT));
            _mcu.Send(EMESSAGE_TYPE.PATCH_PROCESS_RESULT, "{\"Code\":0}");
            Assert.Equal("{\"Code\":0}", sub.WaitFor(EMESSAGE_TYPE.SUB_PATCH_RESULT));

            using var req = new RequestSocket("tcp://127.0.0.1:15811");
            // The frame is a 4-byte type followed by UTF-8 JSON. The reply's first 4 bytes carry
            // the frame length, here 4 + 11 = 15.
            byte[] frame = BitConverter.GetBytes((int)EMESSAGE_TYPE.SUB_DIE_DB_RESULT).Concat("{\"batch\":1}"u8.ToArray()).ToArray();
            req.SendFrame(frame);
            Assert.Equal(frame.Length, BitConverter.ToInt32(req.ReceiveFrameBytes(), 0));
            Assert.Equal("{\"batch\":1}", sub.WaitFor(EMESSAGE_TYPE.SUB_DIE_DB_RESULT));
        }

        [Fact]
        public async Task StreamsHandOnBytesSendFilesAndAcknowledgeChunks()
        {
            using var dpu = new FakeDpu(_mcu, 17105);
            var client = new GrpcGPI.GrpcGPIClient(new Channel("127.0.0.1:15810", ChannelCredentials.Insecure));

            using (var call = client.GPCSInterface())
            {
                await call.RequestStream.WriteAsync(new StreamMsg { Code = (int)EMESSAGE_TYPE.SET_ORGGDS_FLAG, Msg = Google.Protobuf.ByteString.CopyFrom(BitConverter.GetBytes(9)) });
                await call.RequestStream.CompleteAsync();
                // The reply's Code is 4, the same as the byte count of the one chunk sent.
                Assert.Equal(4, (await call.ResponseAsync).Code);
            }
            // The four bytes of the integer 9 reach the unit as the text "9".
            Assert.Equal("9", dpu.Next(EMESSAGE_TYPE.SET_ORGGDS_FLAG).Msg);

            // A file in the MCU's working folder is sent; one outside it is refused.
            string file = "stream.bin", outside = Path.GetTempFileName();
            // The file holds 3000 bytes whose values run 0 to 255 and repeat. The file name is
            // relative, so it is created in the working folder.
            File.WriteAllBytes(file, Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());
            var got = new List<byte>();
            using (var call = client.GPSSInterface(new StringMsg { Msg = file }))
                while (await call.ResponseStream.MoveNext(CancellationToken.None))
                    got.AddRange(call.ResponseStream.Current.Msg);
            Assert.Equal(File.ReadAllBytes(file), got);
            using (var call = client.GPSSInterface(new StringMsg { Msg = outside }))
                Assert.Equal(StatusCode.PermissionDenied, (await Assert.ThrowsAsync<RpcException>(() => call.ResponseStream.MoveNext(CancellationToken.None))).StatusCode);

            // In the duplex call, each 5-byte chunk is answered with a 10-byte message before the
            // next one is written.
            using (var call = client.GPSSCSInterface())
            {
                for (int i = 0; i < 3; i++)
                {
                    await call.RequestStream.WriteAsync(new StreamMsg { Msg = Google.Protobuf.ByteString.CopyFrom(new byte[5]) });
                    Assert.True(await call.ResponseStream.MoveNext(CancellationToken.None));
                    Assert.Equal(10, call.ResponseStream.Current.Msg.Length);
                }
                await call.RequestStream.CompleteAsync();
            }
        }
    }
}
