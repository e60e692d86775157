// Stand-in for the daemon that supervises a DPU (a host program, not rebuilt here).
// VPDaemon <port> <command...>: starts the command (the DPU) as its child, serves GrpcGPI on
// 127.0.0.1:<port>, and on SERVICE_CTRL_STOP / START / RESET stops, starts or restarts the
// child, answering with the request's code.
using System.Diagnostics;
using common;
using Grpc.Core;
using VPGrpc;

class VPDaemon : GrpcGPI.GrpcGPIBase
{
    static string[] _command;
    static Process _child;
    static readonly object _lock = new object();

    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: VPDaemon <port> <command...>");
            return 2;
        }
        _command = args[1..];
        StartChild();
        if (new GrpcService().init("127.0.0.1", int.Parse(args[0]), new VPDaemon()) != 0)
        {
            Console.Error.WriteLine("VPDaemon: cannot listen on 127.0.0.1:" + args[0]);
            StopChild();
            return 1;
        }
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }

    static void StartChild()
    {
        if (_child != null && !_child.HasExited)
            return;
        var info = new ProcessStartInfo(_command[0]);
        foreach (string arg in _command.Skip(1))
            info.ArgumentList.Add(arg);
        _child = Process.Start(info);
    }

    static void StopChild()
    {
        if (_child == null || _child.HasExited)
            return;
        _child.Kill(true);
        _child.WaitForExit();
    }

    public override Task<StringMsg> GPRtInterface(StringMsg request, ServerCallContext context)
    {
        lock (_lock)
        {
            switch ((EMESSAGE_TYPE)request.Code)
            {
                case EMESSAGE_TYPE.SERVICE_CTRL_STOP:
                    StopChild();
                    break;
                case EMESSAGE_TYPE.SERVICE_CTRL_START:
                    StartChild();
                    break;
                case EMESSAGE_TYPE.SERVICE_CTRL_RESET:
                    StopChild();
                    StartChild();
                    break;
            }
        }
        return Task.FromResult(new StringMsg { Code = request.Code, Msg = "" });
    }
}
