/*
 * Sets up the queue side: a publisher on port 16811 and a request-reply service on port 15811. The
 * request-reply handler republishes each received message unchanged and replies with its length as
 * four bytes.
 */
using common;
using System;
using VPZMQBase;

namespace VPMCUService
{
    class ServiceMq
    {
        public static readonly Publisher _publisher = new Publisher();
        public readonly ResponseService _responseService = new ResponseService();

        private readonly CbDelegate<byte[]> _cbDelegate = mqlink;

        static byte[] mqlink(byte[] msg)
        {
            if (!_publisher.publish(msg))
            {
                VOS_Log.ErrorFormatted("publish error");
            }

            return BitConverter.GetBytes(msg.Length);
        }

        static void ZMQLog(int lev, string msg)
        {
        }

        public int init()
        {
            // The handler is attached before the response service starts. Because &&
            // short-circuits, a failed publisher start leaves the response service unstarted.
            _responseService._receive_process = _cbDelegate;

            VPZMQLog.ZMQLog = ZMQLog;

            if (_publisher.init(16811) && _responseService.init(15811))
                return 0;

            VOS_Log.ErrorFormatted("MQ init error");
            return -1;
        }
    }
}
