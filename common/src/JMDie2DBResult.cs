/*
 * One die-to-database result batch: a start position, a batch value, per-index defect results and
 * the batch's no-inspect data. Defect and NoInsData stay null until assigned.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMDie2DBResult
    {
        [DataMember (Order = 0)] public int begin_pos { get; set; }
        [DataMember (Order = 1)] public int batch { get; set; }
        [DataMember (Order = 2)] public JMDefectResult[] Defect { get; set; }
        [DataMember (Order = 3)] public JMNoInspectData4Batch NoInsData { get; set; }
    }
}
