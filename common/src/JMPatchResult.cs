/*
 * Outcome of a patch upgrade for one device: a numeric code, the device id and a message.
 */
using System.Runtime.Serialization;

namespace common
{
	/*
	 * 升级补丁结果
	 */
	[DataContract]
	public class JMPatchResult
	{
		[DataMember(Order = 0)] public int Code { get; set; }
		[DataMember(Order = 1)] public string DevID { get; set; }
		[DataMember(Order = 2)] public string Message { get; set; }
	}
}
