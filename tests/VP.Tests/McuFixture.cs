using System.Text;
using common;
using NetMQ;
using NetMQ.Sockets;
using Storm.DAO;
using VPGrpc;
using VPMCUService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VP.Tests
{
    /// <summary>
    /// Starts the MCU once in this process, as its Program does on Linux, on the tables of the tests' own
    /// database (vpmcu_test, made by scripts/services.sh), emptied first.
    /// </summary>
    public class McuFixture
    {
        public readonly GrpcClient Client = new GrpcClient();

        public McuFixture()
        {
            GlobalCfg.db_connect_str = "Server=127.0.0.1;Port=3306;Database=vpmcu_test;User ID=vpmcu;Password=vpmcu;";
            Sql("DELETE FROM tbl_device;");
            Sql("DELETE FROM tbl_strip_task;");
            // A row left by an earlier run, which the MCU must load back at its start.
            Sql("INSERT INTO tbl_device VALUES ('kept-id', 'kept-dpu', '127.0.0.8', 17000, 1);");
            Assert.True(DeviceManager.GetInstance().init());
            Assert.True(Client.init("127.0.0.1:15810", 5));
        }

        /// <summary>Runs SQL on the MCU's (test) database; the number of rows it returns.</summary>
        public static int Sql(string sql)
        {
            var db = CommonFactory.CreateInstance(CommonData.SqlServer, GlobalCfg.db_connect_str);
            Assert.NotNull(db);
            try
            {
                return db.ExeForDtl(sql).Rows.Count;
            }
            finally
            {
                db.Close();
            }
        }

        public StringMsg Send(EMESSAGE_TYPE type, string msg)
        {
            return Client.GPRtInterface(msg, (int)type);
        }

        public static T Json<T>(string json) => JsonHelper.JsonToObject<T>(json);
    }

    /// <summary>A subscriber on the MCU's publisher: frames as (type, payload text).</summary>
    public sealed class Subscriber : IDisposable
    {
        readonly SubscriberSocket _socket = new SubscriberSocket();

        public Subscriber()
        {
            _socket.Connect("tcp://127.0.0.1:16811");
            _socket.SubscribeToAnyTopic();
            Thread.Sleep(1000);
        }

        /// <summary>The first frame of that type within the time, or null.</summary>
        public string WaitFor(EMESSAGE_TYPE type, int seconds = 10, Func<string, bool> match = null)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                if (!_socket.TryReceiveFrameBytes(TimeSpan.FromMilliseconds(200), out byte[] frame))
                    continue;
                if (BitConverter.ToInt32(frame, 0) != (int)type)
                    continue;
                string text = Encoding.UTF8.GetString(frame, 4, frame.Length - 4);
                if (match == null || match(text))
                    return text;
            }
            return null;
        }

        public void Dispose() => _socket.Dispose();
    }

    [CollectionDefinition("MCU")]
    public class McuCollection : ICollectionFixture<McuFixture> { }
}
