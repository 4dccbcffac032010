namespace Common
{
    /// <summary>
    /// Outcome of opening a database: a lower version only warns, while a higher version is an
    /// error.
    /// </summary>
    public enum DatabaseAccessResult
    {
        OK,

        AccessLowerVersionWarning,

        AccessHigherVersionError
    }

    /// <summary>
    /// Implicit values from Unconnected = 0 through SQLite; Unknown is pinned at ushort.MaxValue
    /// (65535), far from the others.
    /// </summary>
    public enum DatabasePlatformType
    {
        /// <summary>
        /// 未连接数据库.
        /// </summary>
        Unconnected,
        /// <summary>
        /// SQL SERVER 2005.
        /// </summary>
        SQLServer2005,
        /// <summary>
        /// MySQL.
        /// </summary>
        MySQL,
        /// <summary>
        /// FireBird.
        /// </summary>
        Firebird,
        /// <summary>
        /// SQLServerCe.
        /// </summary>
        SQLServerCe,
        /// <summary>
        /// SQL SERVER 2008.
        /// </summary>
        SQLServer2008,
        /// <summary>
        /// SQL SERVER 2012.
        /// </summary>
        SQLServer2012,
        /// <summary>
        /// SQL SERVER 2014.
        /// </summary>
        SQLServer2014,
        /// <summary>
        /// SQL SERVER 2016.
        /// </summary>
        SQLServer2016,
        /// <summary>
        /// SQL SERVER 2017.
        /// </summary>
        SQLServer2017,
        /// <summary>
        /// SQL SERVER 2019.
        /// </summary>
        SQLServer2019,
        /// <summary>
        /// SQLite follows SQLServer2019 numerically, so add new platforms after it, before Unknown.
        /// </summary>
        SQLite,

        /// <summary>
        /// 未知的数据库类型.
        /// </summary>
        Unknown = ushort.MaxValue
    }
}
