/*
 * Serves the gRPC calls of the message interface. The unary call sends each request by its numeric
 * code to MessageProcess's JSON handlers or its four-byte integer handlers, or echoes a client
 * registration. The client-streaming call gathers byte chunks for the byte handlers, the
 * server-streaming call sends a file in 1 MB pieces, and the bidirectional call acknowledges each
 * chunk. The first two calls bump a '_recv0' counter in ServiceMonitorLog on arrival and a
 * '_recv1' counter when done, keyed by the type's enum name.
 */
using Google.Protobuf;
using Grpc.Core;
using VPGrpc;
using common;
using static VPMCUService.ServiceMonitorLog;

namespace VPMCUService
{
    class MessageGrpc : GrpcGPI.GrpcGPIBase
    {
        public override Task<StringMsg> GPRtInterface(StringMsg request, ServerCallContext context)
        {
            int msgType = request.Code;
            string requestMessage = request.Msg;

            // Enum.GetName yields null for a code with no named member, so such calls are counted
            // under the bare key '_recv0'.
            AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), msgType) + "_recv0");

            switch (msgType)
            {
                case (int)EMESSAGE_TYPE.KEEP_ALIVE:
                case (int)EMESSAGE_TYPE.SDK_KEEP_ALIVE:
                    break;
                default:
                    VOS_Log.InfoFormatted("receive msg type: {0}, message: {1}", msgType, requestMessage);
                    break;
            }
            
            // Stays empty when no branch matches or a JSON handler returns null, so those calls
            // answer with an empty Msg and the request's own Code.
            string retMsg = "";
            try
            {
                // JSON types are the codes strictly between 0 and JSON_MSG_END, and the equality
                // test lets SET_DPU_RES_UPLOAD_INTERVAL take this path wherever its value lies.
                // The status JsonMsgProc returns is not checked, so an unregistered type also gets
                // an empty reply.
                if ((0 < msgType && (int)EMESSAGE_TYPE.JSON_MSG_END > msgType) || (int)EMESSAGE_TYPE.SET_DPU_RES_UPLOAD_INTERVAL == msgType)
                {
                    MessageProcess.JsonMsgProc(requestMessage, (EMESSAGE_TYPE)msgType, ref retMsg);
                }
                else if ((int)EMESSAGE_TYPE.BYTE_MSG_BEG < msgType && (int)EMESSAGE_TYPE.BYTE_MSG_END > msgType)
                {
                    // Four zero bytes, so a handler that leaves the result untouched makes the
                    // reply '0'.
                    var result = BitConverter.GetBytes(0);

                    // The request text must be a decimal integer, sent on as four bytes in machine
                    // byte order; for example, '7' becomes 07 00 00 00 on a little-endian host.
                    // Non-numeric text throws and lands in the catch.
                    MessageProcess.ByteMsgProc(BitConverter.GetBytes(Int32.Parse(requestMessage)), (EMESSAGE_TYPE)msgType, ref result);

                    retMsg = BitConverter.ToInt32(result, 0).ToString();
                }
                else if ((int)EMESSAGE_TYPE.CLIENT_CONNECT == msgType)
                {
                    JMClientRegisterInfo info = JsonHelper.JsonToObject<JMClientRegisterInfo>(requestMessage);

                    info.ResultCode = 0;
                    info.ResultMsg = "succeed";

                    retMsg = JsonHelper.ObjectToJSON(info);
                }
            }
            catch (Exception ex)
            {
                VOS_Log.ErrorFormatted("message process error: msgType: {0}\r\n, msg: {1}\r\n, ex: {2}", msgType, requestMessage, ex.Message);

                // Any failure above answers with this text and Code -1, which also keys the
                // '_recv1' counter.
                retMsg = "process error";
                msgType = -1;
            }

            AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), msgType) + "_recv1");

            return Task.FromResult(new StringMsg { Msg = retMsg, Code = msgType });
        }

        /// <summary>
        /// Collects a client stream of byte chunks and runs the byte handlers after the stream
        /// ends. The reply Code is the number of bytes received, not the handler's result.
        /// </summary>
        public override async Task<StringMsg> GPCSInterface(IAsyncStreamReader<StreamMsg> requestStream, ServerCallContext context)
        {
            var received = new List<byte>();
            int msgType = -1;
            while (await requestStream.MoveNext())
            {
                // Each chunk overwrites the type, so the last chunk's code picks the handler.
                msgType = requestStream.Current.Code;

                received.AddRange(requestStream.Current.Msg);

                // Past 1000 MiB the buffer is dropped and reading stops, which leads to the
                // empty-buffer reply of Code 0 below.
                if (received.Count > (1024 * 1024 * 1000)) //1000M
                {
                    received.Clear();
                    break;
                }
            }

            AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), msgType) + "_recv0");

            if (received.Count == 0)
            {
                return new StringMsg { Code = 0 };
            }

            if ((int)EMESSAGE_TYPE.BYTE_MSG_BEG < msgType && (int)EMESSAGE_TYPE.BYTE_MSG_END > msgType)
            {
                var result = BitConverter.GetBytes(0);
                MessageProcess.ByteMsgProc(received.ToArray(), (EMESSAGE_TYPE)msgType, ref result);
            }
            else
            {
                VOS_Log.WarnFormatted("invalid msg type: {0}", msgType);
            }

            AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), msgType) + "_recv1");

            return new StringMsg { Code = received.Count };
        }

        public override async Task GPSSInterface(StringMsg request, IServerStreamWriter<StreamMsg> responseStream, ServerCallContext context)
        {
            // Only files inside the service's working folder are sent.
            string folder = Path.GetFullPath("./");
            // Path.GetFullPath("./") ends with a directory separator, so the prefix test also
            // rejects a sibling folder whose name only starts with the same text. The comparison
            // is ordinal and so case-sensitive.
            string filePath = Path.GetFullPath(request.Msg, folder);
            if (!filePath.StartsWith(folder, StringComparison.Ordinal))
            {
                throw new RpcException(new Status(StatusCode.PermissionDenied, "file outside the service folder"));
            }
            using (var fs = File.OpenRead(filePath))
            {
                var buffer = new byte[1024 * 1024];
                long totallength = fs.Length;
                VOS_Log.InfoFormatted("get file size: {0}", totallength);
                // Reads up to 1 MB at a time until the size taken at open is used up; a 2.5 MB
                // file goes out as 1 MB, 1 MB and 0.5 MB messages.
                while (totallength > 0)
                {
                    int length = await fs.ReadAsync(buffer);
                    totallength -= length;

                    VOS_Log.InfoFormatted("send file size: {0}", length);

                    await responseStream.WriteAsync(new StreamMsg { Msg = ByteString.CopyFrom(buffer, 0, length) });
                }
            }
        }

        public override async Task GPSSCSInterface(IAsyncStreamReader<StreamMsg> requestStream, IServerStreamWriter<StreamMsg> responseStream, ServerCallContext context)
        {
            List<byte> received = new List<byte>();

            while (await requestStream.MoveNext())
            {
                received.AddRange(requestStream.Current.Msg);
                // Each incoming chunk gets one reply of ten zero bytes, written before the next
                // chunk is read.
                await responseStream.WriteAsync(new StreamMsg { Msg = ByteString.CopyFrom(new byte[10]) });
            }
        }
    }
}
