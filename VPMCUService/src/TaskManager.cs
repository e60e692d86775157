/*
 * Picks the task-manager implementation once from GlobalCfg.project_tag, using double-checked
 * locking: 0 gives TM3000 and 1 gives TM2000P. Any other tag logs an error and returns null. Since
 * nothing is stored in that case, each later call takes the lock and logs the error again.
 */
using common;

namespace VPMCUService
{
    internal class TaskManager
    {
        static TaskManagerBase _instance = null;

        static object _lock = new object();
        
        public static TaskManagerBase GetInstance()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        if (GlobalCfg.project_tag == 0)
                        {
                            VOS_Log.Info("service tag: storm3000");
                            _instance = new TM3000();
                        }
                        else if (GlobalCfg.project_tag == 1)
                        {
                            VOS_Log.Info("service tag: storm2000P");
                            _instance = new TM2000P();
                        }
                        else
                        {
                            VOS_Log.ErrorFormatted("invalid config: project_tag = {0}", GlobalCfg.project_tag);
                        }
                    }
                }
            }

            return _instance;
        }
    }
}
