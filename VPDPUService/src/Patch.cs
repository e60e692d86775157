/*
 * Applies and reverts patches for the service. A lazily created singleton sets up upgrade and
 * rollback folders under the application base directory and reads a "major.minor" version from
 * version.txt there. upgrade fetches each listed patch file through FTPHelper into the upgrade
 * folder, copies the current version.txt into the rollback folder and writes the new version.
 * rollback replaces the upgrade folder's files with the rollback folder's files. Both send a
 * JMPatchResult to the MCU through DeviceManager, with Code 0 for success and -1 for failure.
 */
using common;
using System;
using static VPDPUService.PublicTools;

namespace VPDPUService
{
    class Patch
    {
        private static Patch _instance = null;
        private static readonly object _lock = new object();

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner check stops two threads that both saw null from each creating an instance. If the
        /// constructor throws, _instance stays null and the next call tries again.
        /// </summary>
        public static Patch GetInstance()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new Patch();
                    }
                }
            }
            return _instance;
        }


        string upgrade_dir = System.Threading.Thread.GetDomain().BaseDirectory + "upgrade";
        string rollback_dir = System.Threading.Thread.GetDomain().BaseDirectory + "rollback";
        string version_file_name = "version.txt";
        /// <summary>
        /// Holds the major and minor parts of the version, set only in the constructor;
        /// WriteVersion2File does not update them.
        /// </summary>
        public int[] version_number = new int[2];
        string work_dir = System.Threading.Thread.GetDomain().BaseDirectory;

        /// <summary>
        /// Field initializers run before this body, so the folder paths are already set. A
        /// version.txt without exactly one dot, such as "1.2.3", is reset to "0.0". Two parts with
        /// a non-number, such as "1.x", make int.Parse throw, so GetInstance throws too.
        /// </summary>
        public Patch()
        {
            if(!System.IO.Directory.Exists(upgrade_dir)) System.IO.Directory.CreateDirectory(upgrade_dir);
            if (!System.IO.Directory.Exists(rollback_dir)) System.IO.Directory.CreateDirectory(rollback_dir);

            string file_path = work_dir + "/" + version_file_name;
            if (!System.IO.File.Exists(file_path))
            {
                // Create returns an open stream, and disposing it releases the file before
                // WriteAllText opens it again.
                System.IO.File.Create(file_path).Dispose();
                version_number[0] = 0;
                version_number[1] = 0;
                System.IO.File.WriteAllText(file_path, "0.0");
            }
            else
            {
                string str = System.IO.File.ReadAllText(file_path);
                str = str.Trim();
                string[] vs = str.Split('.');
                if (vs.Length != 2)
                {
                    version_number[0] = 0;
                    version_number[1] = 0;
                    System.IO.File.WriteAllText(file_path, "0.0");
                }
                else
                {
                    version_number[0] = int.Parse(vs[0]);
                    version_number[1] = int.Parse(vs[1]);
                }
            }

        }


        //补丁升级
        public void upgrade(JMPatchInfo PatchInfo)
        {
            // DevID is read through DeviceManager's device info, so a null anywhere on that chain
            // throws before any work is done.
            JMPatchResult result = new JMPatchResult();
            result.DevID = DeviceManager.GetInstance()._device_info.BaseInfo.DeviceID;

            string file_path = work_dir + "/" + version_file_name;

            if(!System.IO.Directory.Exists(upgrade_dir))
            {
                System.IO.Directory.CreateDirectory(upgrade_dir);
            }


            // Files download one after another through the shared FTP pool. Each is saved as
            // upgrade_dir plus the file's own name, so two remote paths with the same name
            // overwrite each other.
            foreach(string str in PatchInfo.patch_file_paths)
            {
                if(!FTPHelper.download(str, upgrade_dir + "/" + System.IO.Path.GetFileName(str)))
                {
                    // The first failed download deletes the whole upgrade folder recursively,
                    // including files fetched earlier in this call, and stops; version.txt and the
                    // rollback folder are left as they were.
                    System.IO.Directory.Delete(upgrade_dir,true);
                    VOS_Log.ErrorFormatted("patch upgrade error, failed to download file: {0}", str);
                    result.Code = -1;
                    result.Message = "patch upgrade error, failed to download file: " + str;
                    DeviceManager.GetInstance().SendMsgToMCU(JsonHelper.ObjectToJSON<JMPatchResult>(result), (int)EMESSAGE_TYPE.PATCH_PROCESS_RESULT);
                    return;
                }
                VOS_Log.InfoFormatted("patch: download: {0}", str);
            }



            // The current version.txt is copied into the rollback folder, replacing any earlier
            // copy, before the new version is written; it is the only file upgrade puts there.
            System.IO.FileInfo file_info = new System.IO.FileInfo(file_path);
            file_info.CopyTo(rollback_dir + "/" + version_file_name, true);

            WriteVersion2File(PatchInfo.version);

            result.Code = 0;
            result.Message = "";
            DeviceManager.GetInstance().SendMsgToMCU(JsonHelper.ObjectToJSON<JMPatchResult>(result), (int)EMESSAGE_TYPE.PATCH_PROCESS_RESULT);
        }

        //补丁回滚
        public void rollback()
        {
            JMPatchResult result = new JMPatchResult();
            result.DevID = DeviceManager.GetInstance()._device_info.BaseInfo.DeviceID;

            // An absent or empty rollback folder means there is nothing to restore and is reported
            // with Code -1.
            if (!System.IO.Directory.Exists(rollback_dir) || System.IO.Directory.GetFiles(rollback_dir).Length == 0)
            {
                result.Code = -1;
                result.Message = "rollback finish, not find file to rollback.";
                DeviceManager.GetInstance().SendMsgToMCU(JsonHelper.ObjectToJSON<JMPatchResult>(result), (int)EMESSAGE_TYPE.PATCH_PROCESS_RESULT);
                VOS_Log.InfoFormatted("rollback finish, not find file to rollback.");
                return;
            }

            if(!System.IO.Directory.Exists(upgrade_dir))
            {
                System.IO.Directory.CreateDirectory(upgrade_dir);
            }

            // Only top-level files are deleted; subfolders of upgrade_dir remain.
            var files = System.IO.Directory.GetFiles(upgrade_dir);
            foreach(string str in files)
            {
                var info = new System.IO.FileInfo(str);
                info.Delete();
            }

            //备份文件
            var backfiles = System.IO.Directory.GetFiles(rollback_dir);
            foreach(string str in backfiles)
            {
                var info = new System.IO.FileInfo(str);
                // CopyTo without overwrite throws if the target exists, and the deletion above
                // prevents that for top-level files.
                info.CopyTo(upgrade_dir + "/" + info.Name);
                VOS_Log.InfoFormatted("patch rollback: {0} copy to {1}", str, upgrade_dir + "/" + info.Name);

            }

            // The base directory's version.txt is not rewritten; only the upgrade folder changes.
            result.Code = 0;
            result.Message = "";
            DeviceManager.GetInstance().SendMsgToMCU(JsonHelper.ObjectToJSON<JMPatchResult>(result), (int)EMESSAGE_TYPE.PATCH_PROCESS_RESULT);
        }

        /// <summary>
        /// Writes version as given, such as "1.3", replacing the file's contents. A write error is
        /// logged and not rethrown, so upgrade still reports Code 0.
        /// </summary>
        private void WriteVersion2File(string version)
        {
            string file_path = work_dir + "/" + version_file_name;
            if(!System.IO.File.Exists(file_path))
            {
                System.IO.File.Create(file_path).Dispose();
            }
            try
            {
                System.IO.File.WriteAllText(file_path, version);
            }
            catch(Exception ex)
            {
                VOS_Log.ErrorFormatted("save version error: {0}", ex.Message);
            }
        }

    }
}
