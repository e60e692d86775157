/*
 * Fixed port numbers for the receive and send sides of a big-data channel.
 */
namespace common {
    public class GrneralCfg {
        // 16811
        public static readonly int portA_big_data_channel_receive = 0x41AB;
        // 16812
        public static readonly int portA_big_data_channel_send = 0x41AC;
    }
}
