/*
 * Patch upgrade request: the paths of the patch files and a version string.
 */
using System.Runtime.Serialization;

namespace common
{
    /*
     * 升级补丁 信息结构体
     */
    [DataContract]
    public class JMPatchInfo
    {
        [DataMember(Order = 0)] public string[] patch_file_paths { get; set; }
        [DataMember(Order = 1)] public string version { get; set; }
    }


}
