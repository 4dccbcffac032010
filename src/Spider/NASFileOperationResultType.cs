/*
 * Reports file-operation outcomes as bit flags, with remote error codes up to 16384 and local ones
 * from 32768.
 */
namespace Common.Spider
{
    using System;
    
    /// <summary>
    /// Values are distinct powers of two, so results can be ORed together and tested with HasFlag;
    /// 4 | 8 = 12 names no single member.
    /// </summary>
    [Flags()]
    public enum NASFileOperationResultType
    {
        
        /// <summary>
        /// Success is 1, so a default value of 0 matches no member and does not mean success.
        /// </summary>
        OpResult_Success = 1,
        
        OpResult_Remote_genericException = 2,
        
        OpResult_Remote_fileNotFound = 4,
        
        OpResult_Remote_badPath = 8,
        
        OpResult_Remote_tooManyOpenFiles = 16,
        
        OpResult_Remote_accessDenied = 32,
        
        OpResult_Remote_invalidFile = 64,
        
        OpResult_Remote_removeCurrentDir = 128,
        
        OpResult_Remote_directoryFull = 256,
        
        OpResult_Remote_badSeek = 512,
        
        OpResult_Remote_hardIO = 1024,
        
        OpResult_Remote_sharingViolation = 2048,
        
        OpResult_Remote_lockViolation = 4096,
        
        OpResult_Remote_diskFull = 8192,
        
        OpResult_Remote_endOfFile = 16384,
        
        OpResult_Local_Response_Timeout = 32768,
        
        OpResult_Local_WaitHandle_Create_Failed = 65536,
        
        OpResult_Local_MsgCore_Memory_Error = 131072,
        
        OpResult_Local_FileManager_Not_Inited = 262144,
        
        OpResult_Local_FileManager_No_More_FD = 524288,
        
        OpResult_Local_UsbConnection_Missed = 1048576,
    }
}
