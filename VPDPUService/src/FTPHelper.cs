/*
 * Keeps a fixed pool of FluentFTP clients and lends one client to each transfer call. The static
 * constructor runs init, which builds the clients and tries to connect them. The download, upload
 * and delete calls take a client from the bounded queue, waiting while all clients are busy, and
 * put it back whether the call succeeds or throws. The three download overloads write to a local
 * file, a byte array or a caller's stream. Download failures are logged and also raised as a
 * running event, while upload and delete failures are only logged. CreateFtpCmdFile and
 * download_cmd form a separate path that runs the Windows ftp.exe client, and download_cmd expects
 * the script that CreateFtpCmdFile wrote for the same file.
 */
using System;
using FluentFTP;
using System.IO;
using System.Diagnostics;
using System.Collections.Concurrent;
using System.Net;

namespace VPDPUService
{
    public class FTPHelper
    {
        /// <summary>
        /// Pool size: init creates this many clients and the queue is bounded to the same number,
        /// so at most three transfers run at once and further callers wait in Take.
        /// </summary>
        public static readonly int _ftp_connect_size = 3;
        /// <summary>
        /// Filled from GlobalCfg by init; CreateFtpCmdFile also reads the address, user and
        /// password from here.
        /// </summary>
        public static string FtpServerIP;
        public static string FtpUserID;
        public static string FtpPassword;
        public static int FtpPort;
        /// <summary>
        /// A BlockingCollection uses a concurrent queue by default; Take removes a client and
        /// blocks while the collection is empty, and Add blocks while it already holds
        /// _ftp_connect_size clients.
        /// </summary>
        private static BlockingCollection<FtpClient> _client_queue = new BlockingCollection<FtpClient>(_ftp_connect_size);

        static FTPHelper()
        {
            // Runs once, before the first use of any FTPHelper member; reading GlobalCfg here
            // triggers GlobalCfg's own static constructor, which loads appsettings.json.
            init();
        }

        /// <summary>
        /// Set as each client's LegacyLogger; the empty body discards FluentFTP's trace output.
        /// </summary>
        private static void ftplog(FtpTraceLevel level, string msg)
        {
        }

        /// <summary>
        /// Returns false if any client failed to connect, but every client still ends up in the
        /// pool. Transfer calls always put their client back, so the pool stays full between calls,
        /// and a second call to init would block in Add.
        /// </summary>
        public static bool init()
        {
            FtpServerIP = GlobalCfg.ftp_ip;
            FtpUserID = GlobalCfg.ftp_user_id;
            FtpPassword = GlobalCfg.ftp_password;
            FtpPort = GlobalCfg.ftp_port;

            bool ret = true;
            for (int i = 0; i < _ftp_connect_size; i++)
            {
                try
                {
                    FtpClient client = new FtpClient();
                    client.Host = FtpServerIP;
                    client.Port = FtpPort;
                    client.Config.SocketKeepAlive = true;
                    client.Credentials = new NetworkCredential(FtpUserID, FtpPassword);

                    client.LegacyLogger = ftplog;
                    // Active mode: the server opens the data connection back to this host after
                    // the PORT command.
                    client.Config.DataConnectionType = FtpDataConnectionType.PORT;

                    // A client that cannot connect now stays in the pool and connects when used.
                    _client_queue.Add(client);
                    client.Connect();

                    VOS_Log.InfoFormatted("FTP service connect success, info: {0}", client.Host + ":" + FtpUserID + "," + client.Status.ToString());
                }
                catch (Exception ex)
                {
                    // A connect failure is reported with the download error code, which is the
                    // only FTP error code used in this file.
                    PublicTools.SendRunningEvent(common.EEVENT_LEVEL.ERROR, common.ErrorCode.ftp_download_error, String.Format("ftp connect error, ex:{0}", ex.Message));
                    VOS_Log.ErrorFormatted("FTP service connect error: {0}", ex.Message);
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns true only for FtpStatus.Success; any other status or an exception is logged,
        /// raised as a running event and gives false. The client goes back to the pool before the
        /// status is checked, so the early return still releases it.
        /// </summary>
        public static bool download(string ftp_file, string local_path)
        {
            FtpClient client = _client_queue.Take();

            try
            {
                var status = client.DownloadFile(local_path, ftp_file);
                _client_queue.Add(client);

                if (status == FtpStatus.Success)
                {
                    return true;
                }
                else
                {
                    VOS_Log.ErrorFormatted("ftp download error, ftp file: {0}, local path:{1}, status: {2}", ftp_file, local_path, status);
                }
            }
            catch (Exception ex)
            {
                // Re-adding the client here keeps the pool at full size after a failed transfer;
                // without it each exception would shrink the pool until Take waits forever.
                _client_queue.Add(client);
                VOS_Log.ErrorFormatted("FTP download error: {0}", ex.Message);
            }

            PublicTools.SendRunningEvent(common.EEVENT_LEVEL.ERROR, common.ErrorCode.ftp_download_error, String.Format("ftp download error, remove path:{0}, local path: {1}", ftp_file, local_path));
            return false;
        }

        /// <summary>
        /// Writes an ftp.exe script for strip_file_name. For example, "/a/S1.bmp" is fetched to
        /// T:\StripPic\S1.bmp and the script is T:\StripPic\S1.txt. Any older script with the same
        /// name is replaced.
        /// </summary>
        public static void CreateFtpCmdFile(string strip_file_name)
        {
            string path = @"T:\StripPic";
            // Determine whether the directory exists.
            if (!Directory.Exists(path))
            {
                // Create the directory.
                Directory.CreateDirectory(path);
            }

            string local_file = @"T:\StripPic\" + Path.GetFileName(strip_file_name);
            string path_str = @"T:\StripPic\" + Path.GetFileNameWithoutExtension(strip_file_name) + ".txt";
            // Script lines are: open the host, send the user and password for the login prompts,
            // get the remote file into the local file, then close. No port is written, so FtpPort
            // is not used on this path.
            string str = string.Format("open {0}\r\n{1}\r\n{2}\r\nget {3} {4}\r\nbye\r\nquit",
               FtpServerIP, FtpUserID, FtpPassword, strip_file_name, local_file);

            if (File.Exists(path_str))
            {
                File.Delete(path_str);
            }

            using (FileStream fs = File.Create(path_str))
            {
                // GetBytes never emits the byte-order mark, so the file holds only the script text
                // despite the true flag.
                byte[] title = new System.Text.UTF8Encoding(true).GetBytes(str);
                fs.Write(title);
            }

            VOS_Log.InfoFormatted("create ftp file: {0}", path_str);
        }

        /// <summary>
        /// Runs ftp.exe with a script named after local_path in the same folder; for example,
        /// T:\StripPic\S1.bmp uses T:\StripPic\S1.txt, which matches CreateFtpCmdFile's naming.
        /// Success is judged only by the local file existing afterwards, so a file that was already
        /// there also counts. The script is deleted once ftp.exe exits.
        /// </summary>
        public static bool download_cmd(string ftp_file, string local_path)
        {
            string path_str = Path.GetDirectoryName(local_path) + @"\" + Path.GetFileNameWithoutExtension(local_path) + ".txt";

            Process p = new Process();
            p.StartInfo.FileName = "ftp.exe";
            p.StartInfo.ArgumentList.Add("-s:" + path_str);
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.RedirectStandardInput = true;
            p.Start();

            // Closing the redirected input leaves ftp.exe with no console input to wait on beyond
            // the script; WaitForExit then blocks with no timeout.
            p.StandardInput.Close();
            p.WaitForExit();
            p.Close();

            File.Delete(path_str);

            if (File.Exists(local_path))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same pooling and error path as the file overload, but FluentFTP fills data
        /// instead. data is set to null on every failure path before returning false.
        /// </summary>
        public static bool download(string ftp_file, out byte[] data)
        {
            FtpClient client = _client_queue.Take();

            try
            {
                bool Status = client.DownloadBytes(out data, ftp_file);
                _client_queue.Add(client);
                if (Status)
                {
                    return true;
                }
                else
                {
                    VOS_Log.ErrorFormatted("ftp download error, ftp file: {0}", ftp_file);
                }
            }
            catch (Exception ex)
            {
                _client_queue.Add(client);
                VOS_Log.ErrorFormatted("FTP download error: {0}", ex.Message);
            }

            PublicTools.SendRunningEvent(common.EEVENT_LEVEL.ERROR, common.ErrorCode.ftp_download_error, String.Format("ftp download error, remove path:{0}", ftp_file));
            data = null;
            return false;
        }

        /// <summary>
        /// Copies the remote file into outStream, which the caller owns; nothing here closes or
        /// rewinds the stream.
        /// </summary>
        public static bool download(System.IO.Stream outStream, string remotePath)
        {
            FtpClient client = _client_queue.Take();

            try
            {
                bool Status = client.DownloadStream(outStream, remotePath);
                _client_queue.Add(client);
                if (Status)
                {
                    return true;
                }
                else
                {
                    VOS_Log.ErrorFormatted("ftp download error, ftp file: {0}", remotePath);
                }
            }
            catch (Exception ex)
            {
                _client_queue.Add(client);
                VOS_Log.ErrorFormatted("FTP download error: {0}", ex.Message);
            }

            PublicTools.SendRunningEvent(common.EEVENT_LEVEL.ERROR, common.ErrorCode.ftp_download_error, String.Format("ftp download error, remove path:{0}", remotePath));
            return false;
        }

        /// <summary>
        /// ftp_path is joined to the local file name by plain concatenation, so it must end with a
        /// separator: "/up/" and "C:\d\x.bmp" give "/up/x.bmp". An existing remote file is
        /// overwritten. Failures are only logged, with no running event.
        /// </summary>
        public static bool upload(string ftp_path, string local_file)
        {
            FtpClient client = _client_queue.Take();
            try
            {
                var status = client.UploadFile(local_file, ftp_path + Path.GetFileName(local_file), FtpRemoteExists.Overwrite);
                _client_queue.Add(client);

                if (status == FtpStatus.Success)
                {
                    return true;
                }
                else
                {
                    VOS_Log.ErrorFormatted("ftp upload error, ftp file: {0}, local path:{1}", ftp_path, local_file);
                }
            }
            catch (Exception ex)
            {
                _client_queue.Add(client);
                VOS_Log.ErrorFormatted("FTP upload error: {0}", ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns true when DeleteFile does not throw, and false with a log entry when it does.
        /// The client is returned to the pool on both paths.
        /// </summary>
        public static bool delete(string ftp_path)
        {
            FtpClient client = _client_queue.Take();
            try
            {
                client.DeleteFile(ftp_path);
                _client_queue.Add(client);
                return true;
            }
            catch (Exception ex)
            {
                _client_queue.Add(client);
                VOS_Log.ErrorFormatted("FTP delete error: {0}", ex.Message);
            }

            return false;
        }

    }
}
