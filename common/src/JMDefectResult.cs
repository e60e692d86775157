/*
 * Defect results for one index. The constructor preallocates thirty null slots, and DefectCount is
 * kept apart from the array length and is not checked against it.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMDefectResult
    {
        [DataMember (Order = 0)] public int index { get; set; }
        [DataMember (Order = 1)] public int DefectCount { get; set; }
        [DataMember (Order = 2)] public JMDefectItem[] item { get; set; }

        public JMDefectResult() {
            item = new JMDefectItem[30];
        }
    }
}
