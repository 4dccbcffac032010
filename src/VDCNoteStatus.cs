/*
 * Note states 0 to 3, with LoadFromDB as the default.
 */
namespace Common
{
    public enum VDCNoteStatus : int
    {
        LoadFromDB,
        CreateNew,
        ModifyExisting,
        Discard
    }
}
