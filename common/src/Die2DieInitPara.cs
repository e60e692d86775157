/*
 * Data-contract carrier of die-to-die initialisation values: large and small strip sizes, a cap on
 * strip count, an inspection mode and an optical head id. Nothing here checks the values, so a
 * mode outside its listed codes is sent unchanged.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class Die2DieInitPara
    {
        [DataMember(Order = 0)] public int width { get; set; }                                  //大条宽度
        [DataMember(Order = 1)] public int height { get; set; }                                //大条高度
        [DataMember(Order = 2)] public int strip_max_num { get; set; }            //最大原理图数量
        [DataMember(Order = 3)] public int die_golden_width { get; set; }         // 小条宽度
        [DataMember(Order = 4)] public int die_golden_height { get; set; }        // 小条高度
        [DataMember(Order = 5)] public int mode { get; set; }                       //模式：0-GDS; 1-Die2Die;2-Die2GDS
        [DataMember(Order = 6)] public int optical_head_id { get; set; }            //光头id
    }
}
