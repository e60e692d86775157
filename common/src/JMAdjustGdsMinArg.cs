/*
 * Arguments for adjusting GDS min, as a data contract: the strip's stitching offsets, its strip
 * number and its optical head.
 */
using System.Runtime.Serialization;

namespace common
{
	/*
	 * 校准gds min参数
	 */
	[DataContract]
	public class JMAdjustGdsMinArg
	{
		[DataMember(Order = 0)] public int dx { get; set; }		// 条带拼接的横向偏移量
		[DataMember(Order = 1)] public int dy { get; set; }		// 条带拼接的纵向偏移量
		[DataMember(Order = 2)] public int StripNo { get; set; }                 // 条带编号
		[DataMember(Order = 3)] public int OpticalHeadId { get; set; }		// 光学头Id
	}
}
