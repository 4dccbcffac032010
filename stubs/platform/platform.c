/* Stand-in for the native platform.dll, which can't be had: the entry points that the library's
   own code calls, built by gcc into libplatform.so next to Common.dll (src/Common.csproj). */

#include <stddef.h>
#include <stdint.h>
#include <string.h>

/* CommonConstant.MAX_STR_LEN: the file name and the description of a record-file list element. */
#define MAX_STR_LEN 128

/* The count is returned as 64 bits: some declarations read it as Int64, the others as Int32, which
   is the low half of the same register. */
typedef int64_t PF_RESULT;

/* ---- Struct <-> buffer ----------------------------------------------------------------------- */

/* Struct2Buff(buffer, ref struct, size) and Buff2Struct(ref struct, buffer, size) under every alias:
   the struct as marshalled is the record, so size bytes are copied; the count is returned. */
PF_RESULT PF_Struct2Buff(void *pBuffer, const void *pStruct, int size)
{
    if (pBuffer == NULL || pStruct == NULL || size <= 0)
        return 0;
    memcpy(pBuffer, pStruct, (size_t)size);
    return size;
}

PF_RESULT PF_Buff2Struct(void *pStruct, const void *pBuffer, int size)
{
    if (pBuffer == NULL || pStruct == NULL || size <= 0)
        return 0;
    memcpy(pStruct, pBuffer, (size_t)size);
    return size;
}

/* ---- Schedule entry <-> 88-byte record ------------------------------------------------------- */

/* Common.Spider.ScheduleEntry as marshalled starts with its 22 numeric DWORDs (DwordSize = 22,
   ByteSize = 88): the record. Its strings, fValue0..16 and the rest after them stay on the host. */
typedef struct
{
    int32_t s_type;                 /* ScheduleEntryType */
    int32_t nRes;
    int32_t param[10];              /* param0..param9 */
    float fparam[10];               /* fparam0..fparam9 */
} ScheduleEntryRecord;

_Static_assert(sizeof(ScheduleEntryRecord) == 88, "schedule entry record is 88 bytes");

PF_RESULT PF_Entry2Buff(void *pBuffer, const ScheduleEntryRecord *pEntry)
{
    if (pBuffer == NULL || pEntry == NULL)
        return 0;
    memcpy(pBuffer, pEntry, sizeof(ScheduleEntryRecord));
    return sizeof(ScheduleEntryRecord);
}

PF_RESULT PF_Buff2Entry(ScheduleEntryRecord *pEntry, const void *pBuffer)
{
    if (pBuffer == NULL || pEntry == NULL)
        return 0;
    memcpy(pEntry, pBuffer, sizeof(ScheduleEntryRecord));
    return sizeof(ScheduleEntryRecord);
}

/* ---- Device record-file list ----------------------------------------------------------------- */

/* The list as the device keeps it: a SpiderFileListHeader at the start, then nCurFileNum elements
   of PF_GetSpiderRecordFileListElementSize bytes each. These functions return 1 on success. */

typedef struct
{
    uint32_t nTotalSectorNumber;
    uint32_t nUsedSectorNumber;
    uint32_t nSectorSize;
    uint32_t nNextFreeSectorNo;
    uint32_t nMaxFileNum;
    uint32_t nCurFileNum;
    uint32_t nFreeSizeHi;
    uint32_t nFreeSizeLo;
    uint32_t nReserved[24];         /* nReserved0..nReserved23 */
} SpiderFileListHeader;

typedef struct
{
    uint16_t wYear, wMonth, wDay, wHour, wMinute, wSecond, wMilliseconds, wMicroseconds;
} SystemTime;

typedef struct
{
    int32_t a;
    int16_t b, c;
    uint8_t d[8];
} DSPGuid;

/* SpiderFileListElemWRAP as marshalled: the element without its file name and description. */
typedef struct
{
    int32_t nFileOffsetHi, nFileLengthHi;
    uint32_t nFileOffset, nFileLength;
    struct                          /* ODSFileHeaderWrap */
    {
        int32_t nVersion, nReserved0, nReserved1, ID;
        SystemTime tmCreateTime;
        int32_t nPhys_dimention_TotalNum, nAoUnit_TotalNum, nAoQuantity_TotalNum,
            nAoMesQuantity_TotalNum, nSubMatrix_TotalNum;
        DSPGuid guid;
        int32_t nReserved2, nReserved3, nReserved4;
    } FileHeader;
} SpiderFileListElemWRAP;

/* One element: SpiderFileListElem's words, then its ODSFileHeader in the 336 bytes of
   ODSFileHeader.Size, the name and the description in place between ID and tmCreateTime. */
typedef struct
{
    int32_t nFileOffsetHi, nFileLengthHi;
    uint32_t nFileOffset, nFileLength;
    int32_t nVersion, nReserved0, nReserved1, ID;
    char Name[MAX_STR_LEN];
    char Description[MAX_STR_LEN];
    SystemTime tmCreateTime;
    int32_t nPhys_dimention_TotalNum, nAoUnit_TotalNum, nAoQuantity_TotalNum,
        nAoMesQuantity_TotalNum, nSubMatrix_TotalNum;
    DSPGuid guid;
    int32_t nReserved2, nReserved3, nReserved4;
} SpiderFileListElem;

_Static_assert(sizeof(SpiderFileListHeader) == 128, "file list header is 32 DWORDs");
_Static_assert(sizeof(SpiderFileListElemWRAP) == 96, "element wrap is 96 bytes");
_Static_assert(sizeof(SpiderFileListElem) == 16 + 336, "element is 4 DWORDs and an ODS file header");

int PF_GetSpiderRecordFileListHeader(SpiderFileListHeader *pHeader, const void *pListHeaderBuffer)
{
    if (pHeader == NULL || pListHeaderBuffer == NULL)
        return 0;
    memcpy(pHeader, pListHeaderBuffer, sizeof(SpiderFileListHeader));
    return 1;
}

int PF_GetSpiderRecordFileListElementSize(int *pdwSize)
{
    if (pdwSize == NULL)
        return 0;
    *pdwSize = (int)sizeof(SpiderFileListElem);
    return 1;
}

int PF_GetSpiderRecordFileListElementLabel(char *pFileName, char *pDescription, const SpiderFileListElem *pElem)
{
    if (pFileName == NULL || pDescription == NULL || pElem == NULL)
        return 0;
    /* Copied whole: the description may hold a binary GUID in its first 16 bytes. */
    memcpy(pFileName, pElem->Name, MAX_STR_LEN);
    memcpy(pDescription, pElem->Description, MAX_STR_LEN);
    return 1;
}

int PF_GetSpiderRecordFileListElement(SpiderFileListElemWRAP *pWrap, const SpiderFileListElem *pElem)
{
    if (pWrap == NULL || pElem == NULL)
        return 0;
    pWrap->nFileOffsetHi = pElem->nFileOffsetHi;
    pWrap->nFileLengthHi = pElem->nFileLengthHi;
    pWrap->nFileOffset = pElem->nFileOffset;
    pWrap->nFileLength = pElem->nFileLength;
    pWrap->FileHeader.nVersion = pElem->nVersion;
    pWrap->FileHeader.nReserved0 = pElem->nReserved0;
    pWrap->FileHeader.nReserved1 = pElem->nReserved1;
    pWrap->FileHeader.ID = pElem->ID;
    pWrap->FileHeader.tmCreateTime = pElem->tmCreateTime;
    pWrap->FileHeader.nPhys_dimention_TotalNum = pElem->nPhys_dimention_TotalNum;
    pWrap->FileHeader.nAoUnit_TotalNum = pElem->nAoUnit_TotalNum;
    pWrap->FileHeader.nAoQuantity_TotalNum = pElem->nAoQuantity_TotalNum;
    pWrap->FileHeader.nAoMesQuantity_TotalNum = pElem->nAoMesQuantity_TotalNum;
    pWrap->FileHeader.nSubMatrix_TotalNum = pElem->nSubMatrix_TotalNum;
    pWrap->FileHeader.guid = pElem->guid;
    pWrap->FileHeader.nReserved2 = pElem->nReserved2;
    pWrap->FileHeader.nReserved3 = pElem->nReserved3;
    pWrap->FileHeader.nReserved4 = pElem->nReserved4;
    return 1;
}

int PF_SetSpiderRecordFileListElement(const SpiderFileListElemWRAP *pWrap, const char *pFileName,
    const char *pDescription, SpiderFileListElem *pElem)
{
    if (pWrap == NULL || pElem == NULL)
        return 0;
    pElem->nFileOffsetHi = pWrap->nFileOffsetHi;
    pElem->nFileLengthHi = pWrap->nFileLengthHi;
    pElem->nFileOffset = pWrap->nFileOffset;
    pElem->nFileLength = pWrap->nFileLength;
    pElem->nVersion = pWrap->FileHeader.nVersion;
    pElem->nReserved0 = pWrap->FileHeader.nReserved0;
    pElem->nReserved1 = pWrap->FileHeader.nReserved1;
    pElem->ID = pWrap->FileHeader.ID;
    /* A null text (Utils.String2BytesEx of an empty string) is stored empty. */
    memset(pElem->Name, 0, MAX_STR_LEN);
    memset(pElem->Description, 0, MAX_STR_LEN);
    if (pFileName != NULL)
        memcpy(pElem->Name, pFileName, MAX_STR_LEN);
    if (pDescription != NULL)
        memcpy(pElem->Description, pDescription, MAX_STR_LEN);
    pElem->tmCreateTime = pWrap->FileHeader.tmCreateTime;
    pElem->nPhys_dimention_TotalNum = pWrap->FileHeader.nPhys_dimention_TotalNum;
    pElem->nAoUnit_TotalNum = pWrap->FileHeader.nAoUnit_TotalNum;
    pElem->nAoQuantity_TotalNum = pWrap->FileHeader.nAoQuantity_TotalNum;
    pElem->nAoMesQuantity_TotalNum = pWrap->FileHeader.nAoMesQuantity_TotalNum;
    pElem->nSubMatrix_TotalNum = pWrap->FileHeader.nSubMatrix_TotalNum;
    pElem->guid = pWrap->FileHeader.guid;
    pElem->nReserved2 = pWrap->FileHeader.nReserved2;
    pElem->nReserved3 = pWrap->FileHeader.nReserved3;
    pElem->nReserved4 = pWrap->FileHeader.nReserved4;
    return 1;
}
