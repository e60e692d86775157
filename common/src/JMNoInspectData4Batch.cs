/*
 * No-inspect data for one batch; the constructor preallocates 100 ints, and count is kept apart
 * from that length.
 */
using System.Runtime.Serialization;

namespace common
{
    [DataContract]
    public class JMNoInspectData4Batch
    {
        [DataMember (Order = 0)] public int count { get; set; }
        [DataMember (Order = 1)] public int[] item { get; set; }

        public JMNoInspectData4Batch() {
            item = new int[100];
        }
    }
}
