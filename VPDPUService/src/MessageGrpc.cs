/*
 * Serves the GrpcGPI gRPC methods. The unary call routes a message by its numeric code either to
 * the JSON handlers or, for byte-type codes, to the byte handlers, and answers with text. The
 * client-streaming call gathers chunks into one buffer and hands it to the byte handlers. Both
 * record a _recv0 and a _recv1 monitor entry named after the message type. The server-streaming
 * and bidirectional methods only send zero-filled chunks.
 */
using Grpc.Core;
using System;
using System.Threading.Tasks;
using VPGrpc;
using common;
using Google.Protobuf.Collections;
using System.Collections.Generic;


namespace VPDPUService
{
    class MessageGrpc : GrpcGPI.GrpcGPIBase
    {
        /// <summary>
        /// Returns the request code with the reply text, or code -1 with a fixed error text if any
        /// handler throws, so the exception does not reach gRPC. A code that matches none of the
        /// three branches gets an empty reply with its own code.
        /// </summary>
        public override Task<StringMsg> GPRtInterface(StringMsg request, ServerCallContext context)
        {
            int msgType = request.Code;
            string requestMessage = request.Msg;

            string responseMessage = "";
            // Enum.GetName returns null for a code with no EMESSAGE_TYPE member, and null plus the
            // suffix leaves just "_recv0".
            ServiceMonitor.AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), (EMESSAGE_TYPE)msgType) + "_recv0");
            try
            {
                // JSON codes are those strictly between 0 and JSON_MSG_END, plus
                // SET_DPU_RES_UPLOAD_INTERVAL, which is let in by name.
                if ((msgType > 0 && msgType < (int)EMESSAGE_TYPE.JSON_MSG_END) || msgType == (int)EMESSAGE_TYPE.SET_DPU_RES_UPLOAD_INTERVAL)
                {
                    // Messages of this query type are kept out of the info log.
                    if (msgType != (int)EMESSAGE_TYPE.QUERY_DIE_DB_RES_STATUS)
                    {
                        VOS_Log.InfoFormatted("receive msg type: {0}, message: {1}", msgType, requestMessage);
                    }
                    MessageProcess.JsonMsgProc(requestMessage, (EMESSAGE_TYPE)msgType, ref responseMessage);
                }
                else if (msgType > (int)EMESSAGE_TYPE.BYTE_MSG_BEG && msgType < (int)EMESSAGE_TYPE.BYTE_MSG_END)
                {
                    // The request text must be a decimal integer, such as "5", and is passed on as
                    // its four bytes in machine byte order; non-numeric text throws
                    // FormatException and lands in the catch. result starts as 0 and ByteMsgProc
                    // never assigns it, so the reply text is "0".
                    byte[] result = BitConverter.GetBytes(0);
                    VOS_Log.InfoFormatted("receive msg type: {0}, message: {1}", msgType, int.Parse(requestMessage));
                    MessageProcess.ByteMsgProc(BitConverter.GetBytes(int.Parse(requestMessage)), (EMESSAGE_TYPE)msgType, ref result);
                    responseMessage = BitConverter.ToInt32(result, 0).ToString();
                }
                else if (msgType == (int)EMESSAGE_TYPE.CLIENT_CONNECT)
                {
                    // The request's registration info is echoed back with ResultCode -2 to refuse
                    // the client.
                    VOS_Log.InfoFormatted("this is DPU service, client connections are not accepted");
                    var info = JsonHelper.JsonToObject<JMClientRegisterInfo>(requestMessage);
                    info.ResultCode = -2;
                    info.ResultMsg = "this is DPU service, client connections are not accepted.";
                    responseMessage = JsonHelper.ObjectToJSON<JMClientRegisterInfo>(info);
                }
            }
            catch (Exception ex)
            {
                VOS_Log.ErrorFormatted("message process error: msgType: {0}\r\n, msg: {1}\r\n, ex: {2}, \r\n{3}, \r\ntrace:{4}",
                        msgType,
                        requestMessage,
                        ex.Message,
                        ex.InnerException,
                        ex.StackTrace);
                // Setting -1 also changes the name of the _recv1 monitor entry, since -1 is looked
                // up in EMESSAGE_TYPE like any other code.
                msgType = -1;
                responseMessage = "message process error";
            }

            ServiceMonitor.AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), (EMESSAGE_TYPE)msgType) + "_recv1");
            return Task.FromResult(new StringMsg
            {
                Msg = responseMessage,
                Code = msgType
            });
        }

        /// <summary>
        /// Appends every chunk to one buffer, and the code of the last chunk decides the message
        /// type. The reply's Code is the number of bytes received; for example, three 1000-byte
        /// chunks give 3000. It is 0 when nothing arrived or the size limit was hit.
        /// </summary>
        public override async Task<StringMsg> GPCSInterface(IAsyncStreamReader<StreamMsg> requestStream, ServerCallContext context)
        {
            List<byte> received = new List<byte>();
            int msgType = -1;

            while (await requestStream.MoveNext())
            {
                msgType = requestStream.Current.Code;
                received.AddRange(requestStream.Current.Msg);
                // 524288000 bytes is 500 MiB. Past that, the buffer is dropped and reading stops,
                // so the oversized message is never processed and the reply is Code 0.
                if (received.Count > 524288000)
                {
                    received.Clear();
                    break;
                }
            }
            ServiceMonitor.AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), (EMESSAGE_TYPE)msgType) + "_recv0");

            // This also covers an empty stream, where msgType stays -1.
            if (received.Count == 0)
                return new StringMsg { Code = 0 };

            if (msgType > (int)EMESSAGE_TYPE.BYTE_MSG_BEG && msgType < (int)EMESSAGE_TYPE.BYTE_MSG_END)
            {
                byte[] byteResult = BitConverter.GetBytes(0);

                // Neither the handler's return value nor byteResult is sent back; only the byte
                // count is.
                MessageProcess.ByteMsgProc(received.ToArray(), (EMESSAGE_TYPE)msgType, ref byteResult);
            }
            else
            {
                VOS_Log.WarnFormatted("invalid msg type: {0}", msgType);
            }
            ServiceMonitor.AddMonitor(Enum.GetName(typeof(EMESSAGE_TYPE), (EMESSAGE_TYPE)msgType) + "_recv1");
            return new StringMsg
            {
                Code = received.Count
            };
        }

        /// <summary>
        /// Ignores the request and writes a 15222-byte zero chunk about every 10 ms. The loop has
        /// no exit, so the call ends only when WriteAsync throws, and Thread.Sleep blocks the
        /// thread between writes.
        /// </summary>
        public override async Task GPSSInterface(StringMsg request, IServerStreamWriter<StreamMsg> responseStream, ServerCallContext context)
        {
            while (true)
            {
                await responseStream.WriteAsync(new StreamMsg()
                {
                    Msg = Google.Protobuf.ByteString.CopyFrom(new byte[15222]),
                });

                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers each incoming message with one 10-byte zero message until the client ends its
        /// stream.
        /// </summary>
        public override async Task GPSSCSInterface(IAsyncStreamReader<StreamMsg> requestStream, IServerStreamWriter<StreamMsg> responseStream, ServerCallContext context)
        {
            List<byte> received = new List<byte>();
            while (await requestStream.MoveNext())
            {
                received.AddRange(requestStream.Current.Msg);

                await responseStream.WriteAsync(new StreamMsg()
                {
                    Msg = Google.Protobuf.ByteString.CopyFrom(new byte[10]),
                });
            }
        }
    }
}
