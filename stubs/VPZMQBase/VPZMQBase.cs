// Stand-in for VPZMQBase: Publisher and ResponseService over NetMQ, with the callback and log
// hooks the MCU sets.
using System;
using System.Threading;
using NetMQ;
using NetMQ.Sockets;

namespace VPZMQBase
{
    public delegate T CbDelegate<T>(T msg);

    public static class VPZMQLog
    {
        /// <summary>(level, text) callback the stub logs through; 0 info, 2 error.</summary>
        public static Action<int, string> ZMQLog;

        internal static void Log(int level, string text)
        {
            ZMQLog?.Invoke(level, text);
        }
    }

    public class Publisher
    {
        PublisherSocket _socket;
        readonly object _lock = new object();

        public bool init(int port)
        {
            try
            {
                _socket = new PublisherSocket();
                _socket.Bind("tcp://*:" + port);
                return true;
            }
            catch (Exception ex)
            {
                VPZMQLog.Log(2, "publisher bind error: " + ex.Message);
                return false;
            }
        }

        /// <summary>One frame: the type as 4 little-endian bytes, then the payload.</summary>
        public bool publish(int type, byte[] msg)
        {
            byte[] frame = new byte[4 + msg.Length];
            BitConverter.GetBytes(type).CopyTo(frame, 0);
            msg.CopyTo(frame, 4);
            return publish(frame);
        }

        public bool publish(int type, string msg)
        {
            return publish(type, System.Text.Encoding.UTF8.GetBytes(msg ?? ""));
        }

        public bool publish(byte[] msg)
        {
            lock (_lock)
            {
                if (_socket == null)
                    return false;
                return _socket.TrySendFrame(TimeSpan.FromSeconds(1), msg);
            }
        }
    }

    public class ResponseService
    {
        /// <summary>Answers each request with its return value.</summary>
        public CbDelegate<byte[]> _receive_process;
        ResponseSocket _socket;

        public bool init(int port)
        {
            try
            {
                _socket = new ResponseSocket();
                _socket.Bind("tcp://*:" + port);
            }
            catch (Exception ex)
            {
                VPZMQLog.Log(2, "response service bind error: " + ex.Message);
                return false;
            }

            new Thread(work) { IsBackground = true }.Start();
            return true;
        }

        void work()
        {
            while (true)
            {
                byte[] request = _socket.ReceiveFrameBytes();
                byte[] reply;
                try
                {
                    reply = _receive_process != null ? _receive_process(request) : request;
                }
                catch (Exception ex)
                {
                    VPZMQLog.Log(2, "response process error: " + ex.Message);
                    reply = new byte[0];
                }
                _socket.SendFrame(reply ?? new byte[0]);
            }
        }
    }
}
