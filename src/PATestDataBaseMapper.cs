/*
 * Declares contracts for database objects: a settable integer Id, and table and GUID column names.
 */
namespace Common
{
    public interface IDBObjectId
    {
        int Id { set; get; }
    }

    /// <summary>
    /// IDbObject Interface.
    /// </summary>
    public interface IDbObject
    {
        string TableName { get; }
        string GuidFieldName { get; }
    }
}
