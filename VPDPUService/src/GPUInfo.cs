using System.Runtime.InteropServices;

namespace VPDPUService.Util
{
    /// <summary>One GPU as the engine reports it inside SystemResInfo.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GPUInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string name;
        public int utilization_core;
        public int utilization_mem;
    }
}
