/*
 * Reply to a parameter-setting call: pixel grid size, lasers per strip, a status code and a
 * message. The empty constructor leaves the ints at zero and msg null, so an unset ret reads as
 * success.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMDie2dbSetParaResault
    {
        [DataMember(Order = 0)] public int cols { get; set; }                // 像素列数
        [DataMember(Order = 1)] public int rows { get; set; }                // 像素行数
        [DataMember(Order = 2)] public int lcol { get; set; }                // 单个strip条带使用的激光器数量
        [DataMember(Order = 3)] public int ret { get; set; }                 // 参检后的返回结果， 0-成功，-1错误
        [DataMember(Order = 4)] public string msg { get; set; }              // 错误消息

        public  JMDie2dbSetParaResault() {

        }
    }	//end class
}	//end namespace
