/*
 * Maps rows of tbl_device to common.JMBaseDeviceInfo objects and back, building each SQL statement
 * as text and running it through MysqlManager. String values pass through Escape and are wrapped
 * in single quotes, while port and device type are inserted as bare numbers. Reads return null or
 * an empty list when the query fails, and writes return MysqlManager's 0 or -1.
 */
using System.Data;

namespace VPMCUService
{
    class TableDevice
    {
        // search all records do not use inheritance class.
        private static readonly string _id_col = "id";
        private static readonly string _name_col = "name";
        private static readonly string _ip_col = "ip";
        private static readonly string _port_col = "port";
        private static readonly string _dev_type_col = "dev_type";
        private static readonly string _tbl_name = "tbl_device";

        /// <summary>
        /// Doubles backslashes and single quotes so they stay literal inside a quoted SQL string;
        /// for example, O'Neil\x becomes O''Neil\\x. A null value stays null.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        public static common.JMBaseDeviceInfo QueryDevInfoByName(string name)
        {
            string sql = string.Format(@"SELECT {0}, {1}, {2}, {3}, {4} FROM {5} WHERE {6} = '{7}';",
                _id_col, _name_col, _ip_col, _port_col, _dev_type_col, _tbl_name, _name_col, Escape(name));

            DataTable dt = MysqlManager.GetInstance().ExeForDtl(sql);
            // Exactly one matching row is required. Zero rows, several rows with the same name, or
            // a failed query all give null.
            if (dt != null && dt.Rows.Count == 1)
            {
                var devInfo = new common.JMBaseDeviceInfo();

                devInfo.DeviceID = dt.Rows[0][_id_col].ToString();
                devInfo.DeviceName = dt.Rows[0][_name_col].ToString();
                // This is a direct unboxing cast. It throws InvalidCastException if the column
                // value is not a boxed int, including DBNull for a NULL column.
                devInfo.DeviceType = (int)dt.Rows[0][_dev_type_col];
                devInfo.DevIp = dt.Rows[0][_ip_col].ToString();
                devInfo.DevPort = (int)dt.Rows[0][_port_col];
                return devInfo;
            }

            return null;
        }

        public static List<common.JMBaseDeviceInfo> QueryAllDevInfo()
        {
            var devInfos = new List<common.JMBaseDeviceInfo>();

            string sql = string.Format(@"SELECT {0}, {1}, {2}, {3}, {4} FROM {5};",
                _id_col, _name_col, _ip_col, _port_col, _dev_type_col, _tbl_name);

            DataTable dt = MysqlManager.GetInstance().ExeForDtl(sql);
            // A failed query leaves the list empty, which looks the same as a table with no rows.
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var device = new common.JMBaseDeviceInfo();

                    device.DeviceID = dt.Rows[i][_id_col].ToString();
                    device.DeviceName = dt.Rows[i][_name_col].ToString();
                    device.DeviceType = (int)dt.Rows[i][_dev_type_col];
                    device.DevIp = dt.Rows[i][_ip_col].ToString();
                    device.DevPort = (int)dt.Rows[i][_port_col];

                    devInfos.Add(device);
                }
            }

            return devInfos;
        }

        public static int Insert(common.JMBaseDeviceInfo info)
        {
            // VALUE with no column list fills columns in table order, so the table's columns must
            // be in the order id, name, ip, port, dev_type for each value to land in the right
            // column.
            string sql = string.Format(@"INSERT INTO {0} VALUE ('{1}', '{2}', '{3}', {4}, {5});",
                _tbl_name, Escape(info.DeviceID), Escape(info.DeviceName), Escape(info.DevIp), info.DevPort, info.DeviceType);

            return MysqlManager.GetInstance().ExecSql2DB(sql);
        }

        public static int Update(common.JMBaseDeviceInfo info)
        {
            // Only the name is changed, on the row matched by id; the other fields of info are
            // ignored.
            string sql = string.Format(@"UPDATE {0} SET  {1} = '{2}' WHERE {3} = '{4}';", 
                _tbl_name, _name_col, Escape(info.DeviceName), _id_col, Escape(info.DeviceID));

            return MysqlManager.GetInstance().ExecSql2DB(sql);
        }

        public static int Delete(string id)
        {
            // Deletes every row whose id equals the given value. The result is ExecSql2DB's 0 or
            // -1.
            string sql = string.Format(@"DELETE FROM {0} WHERE {1} = '{2}';", 
                _tbl_name, _id_col, Escape(id)); 

            return MysqlManager.GetInstance().ExecSql2DB(sql);
        }
    }
}
