/*
 * Three directory file listing modes; Normal (0) is the default.
 */
namespace Common.Spider
{
    public enum Spider101_GET_DirFiles_Method
    {
        Normal = 0,
        GetFilesByPage = 1,
        GetRecByFile = 2
    };
}
