/*
 * Static helpers shared across the program. They cover a locked counter that tags message types
 * with a 16-bit sequence number, a check against the executing assembly's version, and Unix-epoch
 * timestamps. They also turn an IP and port into an ID, validate a dotted quad, and clean
 * directories by last-write time. The cleanup methods chain: ClearDirByTime first deletes old
 * files throughout a tree, then prunes the subdirectories left empty, keeping the root.
 */
using System;
using System.Net.Sockets;

namespace common
{
    public class tools
    {
        /// <summary>
        /// Shared by all callers and changed only while holding _lock_sync_no.
        /// </summary>
        private static ushort _sync_no = 1;     //同步线程组号
        private static object _lock_sync_no = new object ();
        /// <summary>
        /// Hands out 1 to 0xFFFE in turn. After 0xFFFE the counter stands at 0xFFFF and is reset to
        /// 1 before use, so 0 and 0xFFFF are never returned, and the lock keeps concurrent callers
        /// from getting the same number.
        /// </summary>
        private static int GetSyncNo()
        {
            int syncNo = 0;
            lock (_lock_sync_no) {
                if (_sync_no == 0xffff) {
                    _sync_no = 1;
                }

                syncNo = _sync_no++;
            }
            return syncNo;
        }

        /// <summary>
        /// Returns 0 only when version exactly equals the executing assembly's version string,
        /// otherwise -1.
        /// </summary>
        public static int CheckVersion(string version) 
        {
            string localVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (localVersion != version) {
                return -1;
            }

            return  0;
        }

        public static string GetCommonVersion()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Keeps the low 16 bits of msgType and puts the next sync number in the high 16; for
        /// example, msgType 0x0006 with sync number 3 gives 0x00030006. Sync numbers from 0x8000 up
        /// reach the sign bit, so the result is negative.
        /// </summary>
        public static int GetSyncMsgType(int msgType)
        {
            int syncNo = GetSyncNo();
            return (msgType & 0x0000FFFF) | (syncNo << 16);
        }


        public static long getTime13() {
            // The epoch value has unspecified Kind and subtraction ignores Kind, so the UTC
            // conversion alone sets the reference; the cast truncates fractional milliseconds.
            TimeSpan t = DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1);
            return (long)t.TotalMilliseconds;
        }

        /// <summary>
        /// Same as getTime13 but in whole seconds, truncated.
        /// </summary>
        public static long getTime10() {
	        TimeSpan t = DateTime.Now.ToUniversalTime() - new DateTime (1970, 1, 1);
            return (long) t.TotalSeconds;
        }

        public static string CreateDevID(string ip, int port) {
            char[] splitChar = { '.' };
            string[] strIP = ip.Split (splitChar);
            // Packs the octets into one int, printed in hex without leading zeros and padded right
            // with 'Q' to eight characters; the port is padded right with 'I' to four. Packed
            // 0x01020304 with port 16 gives 1020-304Q-10II. Fewer than four parts or a non-number
            // throws, extra parts are ignored, and a first octet of 128 or more turns the int
            // negative, giving eight hex digits.
            int int_ip = int.Parse (strIP[0]) << 24 | int.Parse (strIP[1]) << 16 | int.Parse (strIP[2]) << 8 | int.Parse (strIP[3]);
            string hex_ip = int_ip.ToString ("X").PadRight (8, 'Q');     // 左对齐，右补字符
            string hex_port = port.ToString ("X").PadRight(4, 'I');
            return hex_ip.Insert(4, "-") + "-" + hex_port;
        }

        /// <summary>
        /// True only for exactly four dot parts, each parsing to an int in 0..255; an empty part
        /// fails, while int.TryParse's default style lets surrounding spaces and a sign through.
        /// </summary>
        public static bool IsIP(string ip)
        {
            char[] splitChar = { '.' };
            string[] strIP = ip.Split(splitChar);
            if (strIP.Length != 4) {
                return false;
            }

            foreach (var item in strIP) {
                if (!int.TryParse (item, out int value) || 255 < value || 0 > value) {
                    return false;
                }
            }
            
            return true;
        }

        public static void ClearFileByTime (string FileName, DateTime time)
        {
            // A directory is walked depth first, deleting files last written strictly before time
            // and keeping all directories. A path that is a file gets the same test, and anything
            // else is only reported on the console.
            if (System.IO.Directory.Exists(FileName)) {
                string[] dirs = System.IO.Directory.GetDirectories(FileName);
                foreach (string dir in dirs) {
                    ClearFileByTime (dir, time);
                }
                string[] files = System.IO.Directory.GetFiles(FileName);
                foreach (string f in files)
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(f);
                    if (fi.LastWriteTime < time)
                    {
                        System.IO.File.Delete(f);
                    }
                }
            }
            else if (System.IO.File.Exists (FileName)) {
                System.IO.FileInfo fi = new System.IO.FileInfo(FileName);
                if (fi.LastWriteTime < time)
                    System.IO.File.Delete(FileName);
            } else {
                Console.WriteLine ("{0} not a file", FileName);
            }
        }

        /**
 * 删除空目录
 * */
        public static void ClearEmptyDir (string Dir) {
            if (System.IO.Directory.Exists (Dir)) {
                string[] dirs = System.IO.Directory.GetDirectories (Dir);
                // Children are pruned first, so a parent emptied by that pass is removed in the
                // same call; Delete with false removes a directory only when it is empty.
                foreach (string dir in dirs) {
                    ClearEmptyDir (dir);
                }

                string[] dirinfo = System.IO.Directory.GetFileSystemEntries(Dir);
                if (dirinfo.Length == 0)    //删除空文件夹
                {
                    System.IO.Directory.Delete (Dir, false);
                }
            }
        }

        /**
         * 删除指定时间之前的文件
         **/
        public static void ClearDirByTime(string FileName, DateTime time)
        {
            // Old files go first so that the empty-directory pass can see the folders they leave
            // empty.
            ClearFileByTime (FileName, time);
            if (!System.IO.Directory.Exists (FileName)) {
                return;
            }
            // Only subdirectories are pruned; the root itself is kept even if it ends up empty.
            string[] dirs = System.IO.Directory.GetDirectories (FileName);
            foreach (string dir in dirs) {
                ClearEmptyDir (dir);
            }
        }

    }
}
