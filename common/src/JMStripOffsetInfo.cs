/*
 * Offset of one strip as a data contract: its id, x and y offsets, and a return code.
 */
using System.Runtime.Serialization;

namespace common
{
	/*
	 * 条带偏移信息
	*/
	[DataContract]
	public class JMStripOffsetInfo
	{
		[DataMember(Order = 0)] public int strip_id { get; set; }
		[DataMember(Order = 1)] public int x { get; set; }
		[DataMember(Order = 2)] public int y { get; set; }
		[DataMember(Order = 3)] public int ret { get; set; }
	}
}
