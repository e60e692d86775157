/*
 * Runs SQL against the database configured in GlobalCfg through one shared MysqlManager, which
 * holds no per-call state. Each of the three methods creates its own connection object with
 * CommonFactory, runs one statement, logs any failure together with the SQL text, and closes the
 * object in a finally block, so calls never share a connection. Failures come back as return
 * values rather than exceptions: -1 for execute and scalar calls, and null for table queries.
 */
using System.Data;
using Storm.DAO;
using System.Runtime.CompilerServices;

namespace VPMCUService
{
    class MysqlManager
    {
        // single instance
        static MysqlManager instance = null;
        /// <summary>
        /// Guards creation of instance. The second null check inside the lock stops two threads
        /// that both saw null from each creating an instance.
        /// </summary>
        static object _lock = new object();
        /// <summary>
        /// Read once when the type is initialized, so later changes to GlobalCfg.db_connect_str are
        /// not seen here.
        /// </summary>
        static string _mysql_conn = GlobalCfg.db_connect_str;

        public static MysqlManager GetInstance()
        {
            if (instance == null)
            {
                lock (_lock)
                {
                    if (instance == null)
                    {
                        instance = new MysqlManager();
                    }
                }
            }

            return instance;

        }
        
        #region functions

        // Exec sql to db, such as insert / update/...
        public int ExecSql2DB(string sqlstr)
        {
            var db_obj = CommonFactory.CreateInstance(CommonData.SqlServer, _mysql_conn);
            // A null factory result is logged with the connection string and reported as -1
            // without running the SQL.
            if (null == db_obj)
            {
                VOS_Log.ErrorFormatted("ExecSql2DB: DB con is null, connect message: {0}", _mysql_conn);
                return -1;
            }


            try
            {
                db_obj.Execute(sqlstr);
            }
            catch (Exception e)
            {
                VOS_Log.ErrorFormatted("ExecSql2DB. Msg={0}, sql: {1}", e.Message, sqlstr);
                return -1;
            }
            finally
            {
                // The finally block runs on both the success path and the catch path, so the
                // connection object is closed after every attempted statement.
                db_obj.Close();
            }
            
            // Callers get 0 for success and -1 for any failure. The value from Execute is not
            // passed back.
            return 0;
        }

        // Exec sql to db for only one row, as: insert last_insert_id()
        public object ExeForScalar(string querySqlStr)
        {
            var db_obj = CommonFactory.CreateInstance(CommonData.SqlServer, _mysql_conn);
            if (null == db_obj)
            {
                VOS_Log.ErrorFormatted("ExeForScalar: DB con is null, connect message: {0}", _mysql_conn);
                // Failure is signalled by a boxed int -1 rather than by null.
                return -1;
            }

            try
            {
                return db_obj.ExecuteScalar(querySqlStr);
            }
            catch (Exception e)
            {
                VOS_Log.ErrorFormatted("ExeForScalar error: Msg={0}, sql: {1}", e.Message, querySqlStr);
                return -1;
            }
            finally
            {
                // This runs after ExecuteScalar has produced the return value, so the result is
                // read before the connection object is closed.
                db_obj.Close();
            }
        }

        // Query sql from db
        public DataTable ExeForDtl(string querySqlStr)
        {
            var db_obj = CommonFactory.CreateInstance(CommonData.SqlServer, _mysql_conn);
            if (null == db_obj)
            {
                VOS_Log.ErrorFormatted("ExeForDtl: DB con is null, connect message: {0}", _mysql_conn);
                return null;
            }
            
            try
            {
                return db_obj.ExeForDtl(querySqlStr);
            }
            catch (Exception e)
            {
                VOS_Log.ErrorFormatted("ExeForDtl failed. Msg={0}, sql: {1}", e.Message, querySqlStr);
                // A query exception gives null, the same as a failed connection, so callers must
                // null-check before reading rows.
                return null;
            }
            finally
            {
                db_obj.Close();
            }
        }
   

        #endregion functions
    }
}
