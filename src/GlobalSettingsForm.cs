/*
 * Declares plain data holders for database configuration: a set of callbacks plus platform
 * information, a status record with the current adapter and three state flags, and a backup file's
 * identifier and version.
 */
using System;
using System.Security;
using System.Collections.Generic;

using Common;

namespace Common
{
    /// <summary> 数据库配置状态改变事件.CoCoA02和CoCo80X共用 </summary>
    public class DBConfigreHandlers
    {
        /// <summary>
        /// No constructor sets these members, so each starts null until a caller assigns it.
        /// </summary>
        public Func<DatabasePlatformType, IDBPlatformCommon> DefaultInitHandler;
        public Func<Dictionary<string, uint>> GetLocalInstanceHandler;
        public IsLocalHostSQLHandler IsLocalHostHandler;
        public InstalledPlatform InstalledPlatformInfo;
    }

    /// <summary> 数据库配置状态信息. </summary>
    public class DbConfiguredStatus
    {
        /// <summary> 当前数据库适配器对象 </summary>
        public IDBPlatformCommon IPF;
        /// <summary> 数据库已经被切换 </summary>
        public bool DatabaseSwitched;
        /// <summary> 数据库处于可用状态(连接数据库成功或是创建数据成功) </summary>
        public bool DatabaseReady;
        /// <summary> 用户确认了配置 </summary>
        public bool ConfigConfirmed;
    }

    /// <summary> 备份文件信息. </summary>
    public class BackupFileInfo
    {
        public string Guid;
        public Version Version;

        public BackupFileInfo(string guid, Version v)
        {
            this.Guid = guid;
            this.Version = v;
        }
    }
}
