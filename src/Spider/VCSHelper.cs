/*
 * Converts host-side vibration control settings into the contiguous byte layouts that platform.dll
 * and the DSP take, and reads a few such layouts back. Nearly every struct goes through the shared
 * PF_Struct2Buff or PF_Buff2Struct export, which is declared once per struct type. The builders
 * place the converted pieces at computed offsets behind a header that records sizes.
 * GetDSPFormatVCSStruct and GetDSPFormatVCSStructForShock call the schedule, event, profile,
 * limit, dwell and table builders, write each section's length into a 64-byte header and join the
 * sections in a fixed order. Schedule timing also reads the static IsLogSweep and SweepType
 * settings, which every call shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Common.Spider
{
    /// <summary>
    /// 整合各类实时控制的数据结构，提供统一的接口方法，以减少外界对实时控制的了解深度
    /// </summary>
    public static class VCSHelper
    {
        #region 设置载入共享库方法入口
        /// <summary>
        /// 把结构体转化成缓冲流，缓冲流的大小=sizeof(SGVCSStructHeader)
        /// </summary>
        /// <param name="pBuffer"></param>
        /// <param name="pStruct"></param>
        /// <param name="nsize"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_SGVCSStructHeader2Buff([In, Out] byte[] pBuffer, ref SGVCStructHeader pStruct, uint nsize);

        /// <summary>
        /// 把结构体转化成缓冲流，缓冲流的大小=sizeof(SGVCSChannel)
        /// </summary>
        /// <param name="pBuffer"></param>
        /// <param name="pStruct"></param>
        /// <param name="nsize"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_SGVCSChannel2Buff([In, Out] byte[] pBuffer, ref SGVCSChannel pStruct, uint nsize);//返回写入的字节数

        /// <summary>
        /// 把结构体转化成缓冲流，缓冲流的大小=sizeof(VCSChannelLimitListHeader)
        /// </summary>
        /// <param name="pBuffer"></param>
        /// <param name="pStruct"></param>
        /// <param name="nsize"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_ChannelLimitHeader2Buff([In, Out] byte[] pBuffer, ref SpiderChannelLimitHeader pStruct, uint nsize);

        /// <summary>
        /// 把结构体转化成缓冲流，缓冲流的大小=sizeof(VCSChannelLimitList)
        /// </summary>
        /// <param name="pBuffer"></param>
        /// <param name="pStruct"></param>
        /// <param name="nsize"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_ChannelLimitList2Buff([In, Out] byte[] pBuffer, ref SpiderChannelLimitList pList, uint nsize);//返回写入的字节数

        /// <summary>
        /// Binds the shared PF_Struct2Buff export to the host-side SpiderChannelLimitElem type. The
        /// limit builder below converts the DSP form, SpiderChannelLimitElemDSP, through
        /// PF_ChannelLimitElem2Buff instead. Two C# names can reach one native function this way
        /// because each DllImport names its entry point explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_ChannelLimitElem2BuffEx([In, Out] byte[] pBuffer, ref SpiderChannelLimitElem pElem, uint nsize);

        /// <summary>
        /// 把结构体转化成缓冲流，缓冲流的大小=sizeof(VCSChannelLimitListElem)
        /// </summary>
        /// <param name="pBuffer"></param>
        /// <param name="pStruct"></param>
        /// <param name="nsize"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_ChannelLimitElem2Buff([In, Out] byte[] pBuffer, ref SpiderChannelLimitElemDSP pElem, uint nsize);//返回写入的字节数

        /// <summary>
        /// 把调用机的ScheduleEntry格式的数据转化为驱动模块连续内存数据结构
        /// 供VCSModuleHost应用程序调用
        /// </summary>
        /// <param name="pBuffer"></param>
        /// <param name="pModule"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("platform.dll", SetLastError = true)]
        public static extern int PF_Entry2Buff([In, Out] byte[] pBuffer, ref ScheduleEntry pModule);
        
        /// <summary>
        /// Converts the other way from PF_Entry2Buff and fills a ScheduleEntry from bytes. Neither
        /// entry-level binding takes a size argument. GetDSPFormatScheduleList sizes each entry
        /// buffer as ScheduleEntry.ByteSize before it calls PF_Entry2Buff.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", SetLastError = true)]
        public static extern int PF_Buff2Entry(ref ScheduleEntry pModule, [In, Out] byte[] pBuffer);

        /// <summary>
        /// 获取Entry所占用的TotalSize，类似结构体的sizeof
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("platform.dll", SetLastError = true)]
        public static extern int PF_GetEntrySize(ref uint value);
        
        /// <summary>
        /// Every profile builder here calls this for profile nodes. Each one allocates a 40-byte
        /// scratch buffer and passes 40 as nsize, so a ProfileElemDsp takes 40 bytes at a 40-byte
        /// stride in the DSP layout.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_ProfileEntry2Buff([In, Out] byte[] pBuffer, ref ProfileElemDsp pStruct, uint nsize);

        /// <summary>
        /// From here on the declarations are mostly pairs bound to PF_Buff2Struct and
        /// PF_Struct2Buff. The same native export is declared again for each struct type because
        /// P/Invoke needs a concrete ref parameter type to marshal. The EntryPoint value decides
        /// which native function runs; the C# name only picks the struct type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2ScheduleHeader(ref ScheduleHeaderDSP pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_ScheduleHeader2Buff([In, Out] byte[] pBuffer, ref ScheduleHeaderDSP pStruct, uint nsize);
        
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2ProfileEntry(ref ProfileElemDsp pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_ProfileHeader2Buff([In, Out] byte[] pBuffer, ref ProfileHeaderDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2ProfileHeader(ref ProfileHeaderDSP pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2Action(ref SpiderAction pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_Action2Buff([In, Out] byte[] pBuffer, ref SpiderAction pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2Event(ref SpiderEventDSP pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_Event2Buff([In, Out] byte[] pBuffer, ref SpiderEventDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2EventHeader(ref EventHeaderDSP pStruct, [In, Out] byte[] pBuffer, uint nsize);
        
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_EventHeader2Buff([In, Out] byte[] pBuffer, ref EventHeaderDSP pStruct, uint nsize);

        /// <summary>
        /// Eight overloads share one C# name, so GetVCSModuleHost and GetSixDOFModuleHost choose
        /// the marshalling from the static type of the argument they pass. The callers here size
        /// the buffer with Marshal.SizeOf or with the interface's ByteSize.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref VCSRandomModuleHost pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref VCSMultiSineModule pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref VCSSineModuleHost pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref MIMO3Axis6DOFHost pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref VTHRandomModuleHost pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref VCSShockModuleHost pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref VTHShockModuleHost pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref VCSShockModuleHostEx pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHost2Buff([In, Out] byte[] pBuffer, ref VTHShockModuleHostEx pStruct, uint nsize);
        /// <summary>
        /// 把结构体转化成缓冲流
        /// 供VCS2ModuleHost应用程序调用
        /// </summary>
        /// <param name="pBuffer"></param>
        /// <param name="pStruct"></param>
        /// <param name="nsize"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSCommonModuleHost2Buff([In, Out] byte[] pBuffer, ref CommonVCSModule pStruct, uint nsize);

        /// <summary>
        /// Overloads for HaltHassModuleHost and its Ex and Vib forms. GetHHModuleHost below casts
        /// to the Vib form, so that overload is the one it binds to.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_HHModuleHost2Buff([In, Out] byte[] pBuffer, ref HaltHassModuleHost pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_HHModuleHost2Buff([In, Out] byte[] pBuffer, ref HaltHassModuleHostEx pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_HHModuleHost2Buff([In, Out] byte[] pBuffer, ref HaltHassModuleHostVib pStruct, uint nsize);
        /// <summary>
        /// Attribute structs are bound in both directions. These go from struct to buffer. The
        /// PF_Buff2VCSModuleHostAttr and PF_Buff2HHModuleHostAttr overloads below fill attribute
        /// structs from a byte buffer and are chosen by the struct type passed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleHostAttr2Buff([In, Out] byte[] pBuffer, ref VCSRandomModuleHostAttribute pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleShockHost2Buff([In, Out] byte[] pBuffer, ref VCSShockModuleHost pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleShockHostAttr2Buff([In, Out] byte[] pBuffer, ref VCSShockModuleHostAttribute pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSModuleShockHostAttr2Buff([In, Out] byte[] pBuffer, ref VCSShockModuleHostAttributeEx pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref VCSRandomModuleHostAttribute pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref VCSSineModuleHostAttribute pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref MIMO3Axis6DOFAttribute pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref VCSMultiSineModuleAttribute pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref VTHRandomModuleHostAttribute pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2HHModuleHostAttr(ref HaltHassModuleHostAttribute pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2HHModuleHostAttr(ref HaltHassModuleHostAttributeEx pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2HHModuleHostAttr(ref HaltHassModuleHostAttributeVib pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref VCSShockModuleHostAttribute pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref VTHShockModuleHostAttribute pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref VCSShockModuleHostAttributeEx pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSModuleHostAttr(ref VTHShockModuleHostAttributeEx pStruct, [In, Out] byte[] pBuffer, uint nsize);

        /// <summary>
        /// These three read from a float array, not bytes. GetVCSParamsStructure passes the whole
        /// parameter block as floats, then cuts float sub-arrays out of it for the two TWR
        /// parameter parts.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VCSParams(ref VCSParamsDSP pStruct, [In, Out] float[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2TWRPreParams(ref MDOFTWRPREPARAMS pStruct, [In, Out] float[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2TWRRunParams(ref MDOFTWRRUNPARAMS pStruct, [In, Out] float[] pBuffer, uint nsize);
        /// <summary>
        /// Run log structures are only bound from buffer to struct; no Struct2Buff binding for them
        /// exists here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2RunLog(ref RunLogDSP pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2RunLogListHeader(ref RUNLOGLISTHEADER pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2RunLogHeader(ref RUNLOGHEADER pStruct, [In, Out] byte[] pBuffer, uint nsize);

        /// <summary>
        /// Both whole-structure builders write this 64-byte header. Its size fields are the only
        /// record of where each following section starts, so every size must equal the bytes
        /// actually copied for that section.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSStructHeader2Buff([In, Out] byte[] pBuffer, ref VCSStructHeaderDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSDwellHeader2Buff([In, Out] byte[] pBuffer, ref DwellHeader pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSDwellListHeader2Buff([In, Out] byte[] pBuffer, ref DwellListHeader pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSDwellItem2Buff([In, Out] byte[] pBuffer, ref DwellListItem pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_HSignalHeader2Buff([In, Out] byte[] pBuffer, ref HSignalHeaderDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_HarmonicsSuppressionHeader2Buff([In, Out] byte[] pBuffer, ref HarmonicsSuppressionHeader pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_HostHMatrixHeader2Buff([In, Out] byte[] pBuffer, ref HostHMatrixHeader pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_PredictNotchingHeader2Buff([In, Out] byte[] pBuffer, ref PredictNotchingHeader pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_SecondOutputSetup2Buff([In, Out] byte[] pBuffer, ref SecondOutputSetupDSP pStruct, uint nsize);

        /// <summary>
        /// The RorSor header is 32 bytes and each RorSor element 64 bytes.
        /// GetDSPFormatAdvancedProfile uses the same values as strides.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_RorSorHeader2Buff([In, Out] byte[] pBuffer, ref RorSorHeader pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_RorSorElem2Buff([In, Out] byte[] pBuffer, ref RorSorElem pStruct, uint nsize);

        /// <summary>
        /// The variable sweep-rate block has a 12-byte header, a 16-byte list per tone and 12-byte
        /// elements, matching the sizes counted in GetDSPFormatAdvancedProfile.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VarSorHeader2Buff([In, Out] byte[] pBuffer, ref VarSorHeaderDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VarSorList2Buff([In, Out] byte[] pBuffer, ref VarSorListDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VarSorElem2Buff([In, Out] byte[] pBuffer, ref VarSorElemDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_DSALimitHeader2Buff([In, Out] byte[] pBuffer, ref DSALimitBufferHeader pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_TDRDataHeader2Buff([In, Out] byte[] pBuffer, ref TDRDataHeaderDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_TDRAbortElem2Buff([In, Out] byte[] pBuffer, ref TDRAbortElemDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_TransitHeader2Buff([In, Out] byte[] pBuffer, ref TransitHeaderDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_TransitElem2Buff([In, Out] byte[] pBuffer, ref TransitElemDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_MultiSineCursorsInfo2Buff([In, Out] byte[] pBuffer, ref MultiSineCursorsInfo pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2HarmonicElemDSP(ref HarmonicElemDSP pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_CompressRateHeader2Buff([In, Out] byte[] pBuffer, ref CompressRateHeaderDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_CompressRateElem2Buff([In, Out] byte[] pBuffer, ref CompressRateElemDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_RampRateHeader2Buff([In, Out] byte[] pBuffer, ref RampRateHeaderDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_RampRateElem2Buff([In, Out] byte[] pBuffer, ref RampRateElemDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_MultiSineHeader2Buff([In, Out] byte[] pBuffer, ref MultiSineHeader pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_MultiSineElem2Buff([In, Out] byte[] pBuffer, ref MultiSineElem pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_RuntimeDeviceHeader2Buff([In, Out] byte[] pBuffer, ref RuntimeDevices pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_SpiderDevice2Buff([In, Out] byte[] pBuffer, ref SpiderDevice pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_DCOffsetHeader2Buff([In, Out] byte[] pBuffer, ref DCOffsetHeaderDSP pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_DCOffsetElem2Buff([In, Out] byte[] pBuffer, ref DCOffsetElemDSP pStruct, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_StrainGaugeConfigHeader2Buff([In, Out] byte[] pBuffer, ref StrainGaugeConfigHeader pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_StrainGaugeConfig2Buff([In, Out] byte[] pBuffer, ref StrainGaugeConfig pStruct, uint nsize);

        /// <summary>
        /// These read strain gauge configuration and calibration back from buffers. The spelling
        /// Guage appears only in these C# names; all of them bind the shared PF_Buff2Struct export.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2StrainGuageConfigHeader(ref StrainGaugeConfigHeader pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2StrainGuageConfig(ref StrainGaugeConfig pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2StrainGuageCalibrationHeader(ref StrainGaugeCalibrationHeader pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2StrainGuageCalibration(ref StrainGaugeCalibration pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2CECPIDOut(ref CECPIDOUT pStruct, [In, Out] byte[] pBuffer, uint nsize);

        /// <summary>
        /// Timer setup head and element structs are bound in both directions, so the same layout
        /// can be written and read back.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2TimerSetupHead(ref tagTimerSetupHead pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2TimerSetupElem(ref tagTimerSetupElem pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_TimerSetupHead2Buff([In,Out]byte[] pBuffer,ref tagTimerSetupHead pStruct,uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_TimerSetupElem2Buff([In, Out] byte[] pBuffer, ref tagTimerSetupElem pStruct, uint nsize);

        #region 高级通道限值（虚拟通道）
        /// <summary>
        /// The virtual channel list header is 64 bytes and each virtual channel 384 bytes, the
        /// strides both GetDSPFormatVirtualChannelBuffer overloads use.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VirtualChannelList2Buff([In, Out] byte[] pBuffer, ref HostVirtualChannelList pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VirtualChannelList(ref HostVirtualChannelList pStruct, [In, Out] byte[] pBuffer, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VirtualChannel2Buff([In, Out] byte[] pBuffer, ref HostVirtualChannel pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2VirtualChannel(ref HostVirtualChannel pStruct, [In, Out] byte[] pBuffer, uint nsize);
        #endregion

        #region 多对多的控制及信号结构体系
        /// <summary>
        /// The MIMO control list converts into 128 bytes and the MIMO signal table into 512 bytes
        /// in GetDSPFormatMIMOCtrlBuffer and GetDSPFormatMDOFTWRBuffer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_MIMOCtrl2Buff([In, Out] byte[] pBuffer, ref HostMIMOControlList pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2MIMOCtrl(ref HostMIMOControlList pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_MIMOSignal2Buff([In, Out] byte[] pBuffer, ref HostMIMOControlSignal pStruct, uint nsize);
        /// <summary>
        /// Has the same C# name as the line above but takes MIMO3Axis6DOFHost.
        /// GetDSPFormatSixDOFCtrlBuffer relies on overload resolution to reach this binding and
        /// sizes it with Marshal.SizeOf, not the fixed 512.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_MIMOSignal2Buff([In, Out] byte[] pBuffer, ref MIMO3Axis6DOFHost pStruct, uint nsize);
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2MIMOSignal(ref HostMIMOControlSignal pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_MDOFTWRSignal2Buff([In, Out] byte[] pBuffer, ref HostMDOFTWRSignal pStruct, uint nsize);
        #endregion

        #region 多正弦的光标与FC功能
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2MultiSineCursorsInfo(ref MultiSineCursorsInfo pStruct, [In, Out] byte[] pBuffer, uint nsize);
        #endregion

        #region 激振器LOBO计算的本地盘文件    
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2AoLocalColumnDSP(ref AoLocalColumnDSP pStruct, [In, Out] byte[] pBuffer, uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_AoLocalColumnDSP2Buff([In, Out] byte[] pBuffer, ref AoLocalColumnDSP pStruct, uint nsize);
        #endregion

        #region 三维指令协议

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int PF_Buff2ThreeDimFrameHeader(ref ThreeDimFrameHeader pStruct,[In, Out]byte[] pBuffer,uint nsize);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_ThreeDimFrameHeader2Buff([In,Out]byte[] pBuffer, ref ThreeDimFrameHeader pStruct, uint nsize);

        #endregion

        #region Safe PCK
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_VCSDIOLimit2Buff([In, Out] byte[] pBuffer, ref VCSDIOLimit pStruct, uint nsize);
        #endregion

        #region MPTone
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int PF_MIMOSORTones2Buff([In, Out] byte[] pBuffer, ref MIMOSORSTRUCTHEADER pStruct, uint nsize);
        #endregion

        #endregion

        #region 整合DSP载入方法

        /// <summary>
        /// 获取调频限值的DSP连续内存区，每次添加或删除都要调用该方法，调用结束后再调用SaveToFileSource方法进行保存
        /// </summary>
        /// <param name="channelLimit"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatChannelLimitProfile(ChannelLimitCollection channelLimit)
        {
            // Builds one buffer with two regions. The main block holds the header, list records
            // and their frequency elements. An optional time block holds a second header and the
            // time-limit lists that have no elements. The first two loops only count, so both
            // regions' offsets are known before anything is written.
            int sizeOfAllElem = 0;
            int numOfAllList = 0;
            int numOfAllTimeLimitList = 0;

            // Counts only lists that are both time limits and enabled. The writer below skips
            // disabled time limits, so the count and the writes agree.
            foreach (List<SpiderChannelLimitList> limits in channelLimit.dicChanID2ListOfLimitList.Values)
            {
                foreach (SpiderChannelLimitList limit in limits)
                {
                    if (limit.IsTimeLimit && limit.IsChannelEnable)
                    {
                        numOfAllTimeLimitList++;
                        numOfAllList++;
                    }
                }
            }

            // Non-time lists are counted through the element dictionary instead: one list per key
            // that has elements. A key with no elements adds neither a list record nor element
            // space.
            foreach (KeyValuePair<int, List<SpiderChannelLimitElem>> item in channelLimit.dicIndex2ListOfChanElem)
            {
                if (item.Value.Count == 0) continue;
                

                // The key is nChannel * 100 + nFlag, so the remainder gives the flag. C# remainder
                // keeps the sign of the dividend, which is why 100 is added back. Example: channel
                // -2 with flag 3 gives key -197; -197 % 100 is -97, plus 100 is 3.
                int nFunc = item.Key % 100; if (nFunc < 0) nFunc += 100;
                // Flag 3 writes two DSP elements per host element, one from the low values and one
                // from the high values, so it needs twice the element space.
                if (nFunc == 3) sizeOfAllElem += 2 * SpiderChannelLimitElemDSP.ByteSize * item.Value.Count;
                else sizeOfAllElem += SpiderChannelLimitElemDSP.ByteSize * item.Value.Count;

                numOfAllList++;
            }

            // With nothing to send, null is returned; both VCS builders then record a
            // channel-limit size of zero.
            if (numOfAllList == 0) return null;

            // Example with header H, list size L and element size E: lists holding 3 and 2
            // elements plus one enabled time limit give H + 3L + 5E. Because time and non-time
            // lists are mixed, one more H is added for the time block's own header.
            int totalSize = SpiderChannelLimitHeader.ByteSize + numOfAllList * SpiderChannelLimitList.ByteSize + sizeOfAllElem;
            if (numOfAllTimeLimitList > 0 && numOfAllList != numOfAllTimeLimitList) totalSize += SpiderChannelLimitHeader.ByteSize;
            byte[] buf = new byte[totalSize];
            SpiderChannelLimitHeader header = new SpiderChannelLimitHeader()
            {
                nListNum = numOfAllList,
                nType =0,
                nTotalSize = buf.Length,
                nApplyNotchingWithLowLevel = channelLimit.ApplyNotchingWithLowLevel ? 1 : 0
            };
            // nTimeLimitSize covers the time lists plus one header. It is set this way even when
            // every list is a time limit, in which case the time lists follow the main header and
            // no second header is written.
            if (numOfAllTimeLimitList > 0) header.nTimeLimitSize = numOfAllTimeLimitList * SpiderChannelLimitList.ByteSize + SpiderChannelLimitHeader.ByteSize;
            else header.nTimeLimitSize = 0;
            if (numOfAllList == 0) header.fNotchTolerance = 0;
            else header.fNotchTolerance = (float)channelLimit.NotchValue;

            // The RMS timing fields are copied only when they have a value; otherwise the header
            // keeps its default values.
            if (channelLimit.RMSOverlapTime.HasValue)
            {
                header.fOverlap = channelLimit.RMSOverlapTime.Value;
            }
            if(channelLimit.RMSComputationTime.HasValue)
            {
                header.fTotal = channelLimit.RMSComputationTime.Value;
            }
            
            PF_ChannelLimitHeader2Buff(buf, ref header, SpiderChannelLimitHeader.ByteSize);
            // index moves through the main block and starts just after the header. tIndex starts
            // where the main block ends: after the header, the non-time list records and all
            // elements. In the example above that is H + 2L + 5E.
            int index = SpiderChannelLimitHeader.ByteSize;
            int tIndex = SpiderChannelLimitHeader.ByteSize + (numOfAllList - numOfAllTimeLimitList) * SpiderChannelLimitList.ByteSize + sizeOfAllElem;
            // When every list is a time limit the main block is empty, so the time lists follow
            // the header directly.
            if (numOfAllList == numOfAllTimeLimitList) tIndex = index;
            // The second header describes the time block alone: its list count and total size are
            // those of the time block, and its notch tolerance is zero.
            if (numOfAllTimeLimitList > 0 && numOfAllList != numOfAllTimeLimitList)
            {
                byte[] timeHeaderBytes = new byte[SpiderChannelLimitHeader.ByteSize];
                SpiderChannelLimitHeader timeLimitHeader = new SpiderChannelLimitHeader()
                {
                    nListNum = numOfAllTimeLimitList,
                    nType = 0,
                    nTotalSize = header.nTimeLimitSize,
                    fNotchTolerance = 0,
                    nTimeLimitSize = header.nTimeLimitSize
                };
                PF_ChannelLimitHeader2Buff(timeHeaderBytes, ref timeLimitHeader, SpiderChannelLimitHeader.ByteSize);
                Buffer.BlockCopy(timeHeaderBytes, 0, buf, tIndex, SpiderChannelLimitHeader.ByteSize);
                tIndex += SpiderChannelLimitHeader.ByteSize;
            }

            //SpiderChannelLimitList新结构体数据写入
            var groups = channelLimit.dicChanID2ListOfLimitList.SelectMany(p => p.Value).GroupBy(p => p.nFlag).OrderBy(p => p.Key).ToArray();
            // With EnableNewLimits, lists from all channels are grouped by nFlag in ascending
            // order, so all lists with one flag sit together. Otherwise they keep the dictionary's
            // channel-by-channel order.
            var limits0 = channelLimit.EnableNewLimits ? groups.SelectMany(p => p) : channelLimit.dicChanID2ListOfLimitList.SelectMany(p => p.Value);
            foreach (SpiderChannelLimitList limit in limits0)
            {
                // Time limits that are switched off were not counted above, so they are not sent.
                if (limit.IsTimeLimit && !limit.IsChannelEnable) continue;
                // flag marks a time limit without elements; only such records go to the time
                // block, and all others go to the main block.
                bool flag = false;
                if (limit.nElemNum == 0 && limit.IsTimeLimit) flag = true;


                byte[] buf2 = new byte[SpiderChannelLimitList.ByteSize];
                SpiderChannelLimitList limit0 = new SpiderChannelLimitList();
                // The DSP record stores a channel slot: non-negative channels wrap into 0..7 and
                // negative ones map into 8..15. Example: channel 10 becomes 2, and channel -3
                // becomes 3 + 8 = 11.
                if (limit.nChannel >= 0) limit0.nChannel = limit.nChannel % 8;
                else limit0.nChannel = (0 - limit.nChannel) % 8 + 8;
                
                limit0.nChanEnable = limit.nChanEnable;
                limit0.nElemNum = limit.nElemNum;
                limit0.nFlag = limit.nFlag;
                limit0.nRes0 = limit.nRes0;
                limit0.nSize = 0;    //如果是 NotchOutCondition, ChannelEvent, TimedEvent，则其elem为无数据

                // nSize is the byte length of the element data that follows this record. It is
                // twice the element count for flag 3, once per element for frequency limits, and
                // zero for the other kinds. Some of those other kinds carry fNegative instead.
                if (limit.nFlag == 3) limit0.nSize = 2 * limit0.nElemNum * SpiderChannelLimitElemDSP.ByteSize;
                else if (limit.IsFreqLimit) limit0.nSize = limit0.nElemNum * SpiderChannelLimitElemDSP.ByteSize;
                else if (limit.nFlag == 4)
                {
                    // Flag 4 lists pass fNegative only under EnableNewLimits, while flags 8 and 9
                    // and angle alarm limits pass it in every case.
                    if (channelLimit.EnableNewLimits)
                    {
                        limit0.fNegative = limit.fNegative;
                    }
                }
                else if (limit.nFlag == 8 || limit.nFlag == 9 || limit.IsAngleAlarmLimit)
                {
                    limit0.fNegative = limit.fNegative;
                }

                PF_ChannelLimitList2Buff(buf2, ref limit0, SpiderChannelLimitList.ByteSize);

                // The record goes to the region it belongs to, and only that region's cursor moves
                // forward.
                if (flag)
                {
                    Buffer.BlockCopy(buf2, 0, buf, tIndex, SpiderChannelLimitList.ByteSize);
                    tIndex += SpiderChannelLimitList.ByteSize;
                }
                else
                {
                    Buffer.BlockCopy(buf2, 0, buf, index, SpiderChannelLimitList.ByteSize);
                    index += SpiderChannelLimitList.ByteSize;
                }

                // A record with no element data, and any time limit, is not followed by elements,
                // so the next record comes straight after it.
                if (limit0.nSize == 0 || limit.IsTimeLimit) continue;

                // The key is rebuilt from the unwrapped channel number, the same key the sizing
                // pass used. It has to exist in dicIndex2ListOfChanElem for this lookup to
                // succeed.
                int key = limit.nChannel * 100 + limit.nFlag;
                // Elements are written in list order directly after their own record, so each
                // record's nSize bytes follow it in the main block.
                for (int i = 0; i < channelLimit.dicIndex2ListOfChanElem[key].Count; i++)
                {
                    SpiderChannelLimitElem elem = channelLimit.dicIndex2ListOfChanElem[key][i];
                    SpiderChannelLimitElemDSP elem0 = new SpiderChannelLimitElemDSP();
                    elem0.fStartFreq = elem.fStartFreq;
                    elem0.fEndFreq = elem.fEndFreq;
                    elem0.fStartVal = elem.fStartVal;
                    elem0.fEndVal = elem.fEndVal;

                    buf2 = new byte[SpiderChannelLimitElemDSP.ByteSize];
                    PF_ChannelLimitElem2Buff(buf2, ref elem0, SpiderChannelLimitElemDSP.ByteSize);
                    Buffer.BlockCopy(buf2, 0, buf, index, SpiderChannelLimitElemDSP.ByteSize);
                    index += SpiderChannelLimitElemDSP.ByteSize;
                    // For flag 3 each host element produces a second DSP element with the same
                    // frequency span but the high values. Low and high elements therefore
                    // alternate: low1, high1, low2, high2.
                    if (limit.nFlag == 3)
                    {
                        elem0 = new SpiderChannelLimitElemDSP();
                        elem0.fStartFreq = elem.fStartFreq;
                        elem0.fEndFreq = elem.fEndFreq;
                        elem0.fStartVal = elem.fStartHighVal;
                        elem0.fEndVal = elem.fEndHighVal;

                        buf2 = new byte[SpiderChannelLimitElemDSP.ByteSize];
                        PF_ChannelLimitElem2Buff(buf2, ref elem0, SpiderChannelLimitElemDSP.ByteSize);
                        Buffer.BlockCopy(buf2, 0, buf, index, SpiderChannelLimitElemDSP.ByteSize);
                        index += SpiderChannelLimitElemDSP.ByteSize;
                    }
                }
            }

            return buf;
        }

        /// <summary>
        /// Serializes a schedule into a header and fixed-size entries. isShockSys chooses which
        /// total goes into the header's nR0, and recalculateStepSineEntryTime is passed on to
        /// GetScheduleInfo.
        /// </summary>
        public static byte[] GetDSPFormatScheduleList(List<ScheduleEntry> scheduleList,object param1=null, 
            bool isShockSys = false, bool recalculateStepSineEntryTime = true,bool isRunFat = false,
            List<SpiderEvent> eventList = null)
        {
            // Reorders the schedule so that all entries that are not IsTempHumEntry come first, in
            // their original order, followed by the IsTempHumEntry entries.
            List<ScheduleEntry> list = new List<ScheduleEntry>();
            List<ScheduleEntry> list2 = new List<ScheduleEntry>();
            foreach (ScheduleEntry item in scheduleList)
            {
                if (!item.IsTempHumEntry) list.Add(item);
                else list2.Add(item);
            }
            //处理步进速率
            for (int i = 0; i < list2.Count; i++)
            {
                var entry = list2[i];
                // For SDT_HH_STEP_CTL with param2 set to 1, fparam1 is derived from the span and
                // the step count. Example: fparam2 = 20, fparam3 = 80 and param1 = 6 give (80 -
                // 20) / 6 = 10.
                if (entry.s_type == ScheduleEntryType.SDT_HH_STEP_CTL)
                {
                    if (entry.param2 == 1)
                    {
                        entry.fparam1 = (entry.fparam3 - entry.fparam2) / entry.param1;
                    }
                }
                // The changed entry is stored back at its index, so the derived fparam1 reaches
                // the serialized buffer.
                list2[i] = entry;
            }

            list.AddRange(list2);
            scheduleList = list;
            // The buffer holds one header followed by fixed-size entries of the reordered list, so
            // entry i starts at ScheduleHeaderDSP.ByteSize + i * ScheduleEntry.ByteSize.
            byte[] buffer = new byte[ScheduleEntry.ByteSize * scheduleList.Count + ScheduleHeaderDSP.ByteSize];

            ScheduleHeaderDSP sHeader = new ScheduleHeaderDSP();
            sHeader.nEntrysNum = scheduleList.Count;
            sHeader.nTotalSize = buffer.Length;
            // param1 goes into nR1 only when it is a boxed int. GetDSPFormatVCSStruct passes the
            // harmonic number here.
            if (param1 != null && param1 is int)
            {
                sHeader.nR1 = (int)param1;
            }


            float totalSeconds = 0, totalPulses = 0, maxLevel = 0;
            var entries = scheduleList.ToArray();
            // Loop begin and end entries are linked over the whole array first, including the
            // IsTempHumEntry tail, because GetScheduleInfo below may see only the leading part.
            UpdateLoopEntryParams(entries);


            // Because of the reordering, the first IsTempHumEntry index equals the number of other
            // entries. -1 means there are none, and 0 means every entry is of that kind; both
            // cases time the whole array.
            int k = scheduleList.FindIndex((ScheduleEntry e) =>
            {
                return e.IsTempHumEntry;
            });

            // In a mixed schedule only the leading entries are timed, and nR2 records where the
            // second group starts. GetScheduleInfo writes into the entries it receives: loop
            // links, step counts and cached step-sine times. The copy is therefore written back
            // over the leading part before serialization.
            if (k > 0)
            {
                sHeader.nR2 = k;
                var leadingEntries = new ScheduleEntry[k];
                Array.Copy(entries, leadingEntries, k);
                GetScheduleInfo(leadingEntries, out totalSeconds, out maxLevel, out totalPulses, recalculateStepSineEntryTime);

                Array.Copy(leadingEntries, entries, k);
            }
            else
            {
                GetScheduleInfo(entries, out totalSeconds, out maxLevel, out totalPulses, recalculateStepSineEntryTime);
            }

            // Shock systems report the pulse total in nR0; all others report the time total in
            // seconds.
            sHeader.nR0 = isShockSys ? totalPulses : totalSeconds;
            PF_ScheduleHeader2Buff(buffer, ref sHeader, ScheduleHeaderDSP.ByteSize);

            for (int i = 0; i < entries.Length; i++)
            {
                ScheduleEntry entry = entries[i];
                byte[] buf = new byte[ScheduleEntry.ByteSize];
                // SDT_GH_Revolution entries are serialized with type SDT_LIMIT_RUNDURATION; only
                // the entry being written is changed.
                if(entry.s_type ==ScheduleEntryType.SDT_GH_Revolution)
                {
                    entry.s_type = ScheduleEntryType.SDT_LIMIT_RUNDURATION;
                }

                PF_Entry2Buff(buf, ref entry);
                // Multi-sweep entries get two 16-bit values patched into their serialized bytes:
                // param3 at offset 20, and a flag at offset 22 that is 1 when param5 is non-zero
                // and 0 otherwise. BitConverter writes them in the machine's byte order. Example:
                // param3 = 5 and param5 = 2 write 5 and 1.
                if (entry.s_type == ScheduleEntryType.SDT_MULTI_SWEEP_ENTRY)
                {
                    int flag = entry.param5 == 0 ? 0 : 1;
                    byte[] flagBytes = BitConverter.GetBytes((short)flag);
                    byte[] times = BitConverter.GetBytes((short)entry.param3);
                    Array.Copy(times, 0, buf, 20, 2);
                    Array.Copy(flagBytes, 0, buf, 22, 2);
                }


                Buffer.BlockCopy(buf, 0, buffer, ScheduleHeaderDSP.ByteSize + i * ScheduleEntry.ByteSize, ScheduleEntry.ByteSize);
            }

            return buffer;
        }

        private static void UpdateLoopEntryParams(ScheduleEntry[] entryArray)
        {
            // Pairs each enabled SDT_LOOP_BEGIN with the next unmatched enabled SDT_LOOP_END using
            // a stack, so nested loops pair innermost first. Each entry's partner index goes into
            // its param9. Example: begins at 1 and 2 and ends at 4 and 6 link 2 with 4 and 1 with
            // 6. An enabled end with no open begin makes Stack.Pop throw
            // InvalidOperationException.
            Stack<int> stack = new Stack<int>();
            for (int i = 0; i < entryArray.Length; i++)
            {
                if (!entryArray[i].Enabled)
                {
                    continue;
                }

                switch (entryArray[i].s_type)
                {
                    case ScheduleEntryType.SDT_LOOP_BEGIN:
                        stack.Push(i);
                        break;
                    case ScheduleEntryType.SDT_LOOP_END:
                        var beginEntryIndex = stack.Pop();
                        entryArray[beginEntryIndex].param9 = i;
                        entryArray[i].param9 = beginEntryIndex;
                        break;
                }
            }
        }

        /// <summary>
        /// Besides the three totals, this writes into the array: loop links in param9, step counts
        /// and cached times for step-sine entries, and param0 of manual-control entries.
        /// </summary>
        public static void GetScheduleInfo(ScheduleEntry[] entryArray, out float totalSeconds, out float maxLevel, out float totalPulses, bool recalculateStepSineEntryTime = true)
        {
            // Walks the enabled entries once, adding up time and pulses and tracking the highest
            // level. Disabled entries, including disabled loop markers, contribute nothing.
            totalSeconds = totalPulses = maxLevel = 0;


            // c is the repeat multiplier at the current position: the product of param0 over every
            // open enclosing loop. Example: an outer loop of 2 around an inner loop of 3 gives c =
            // 6 inside the inner loop and 2 after it closes.
            var c = 1;     //loopBegin,loopEnd
            Stack<int> loop = new Stack<int>();

            for (int i = 0; i < entryArray.Length; i++)
            {
                if (!entryArray[i].Enabled)
                {
                    continue;
                }

                switch (entryArray[i].s_type)
                {
                    case ScheduleEntryType.SDT_LOOP_BEGIN:
                        loop.Push(i);

                        c *= entryArray[i].param0;
                        break;
                    case ScheduleEntryType.SDT_LOOP_END:
                        // Links the loop pair again as UpdateLoopEntryParams does, and divides the
                        // begin entry's repeat count back out of c.
                        var bi = loop.Pop();
                        entryArray[bi].param9 = i;
                        entryArray[i].param9 = bi;
                        c /= entryArray[bi].param0;
                        break;
                    case ScheduleEntryType.SDT_VACANCY:
                    case ScheduleEntryType.SDT_RC_VACANCY:
                        // Vacancy entries add param0 seconds for each repetition of the enclosing
                        // loops.
                        totalSeconds += entryArray[i].param0 * c;
                        break;
                    case ScheduleEntryType.SDT_LEVEL_EVENT:
                        // When fparam6 is 1, the duration is scaled by the larger of fparam5 and
                        // fparam7; otherwise param0 alone counts. Example: param0 = 10, c = 2,
                        // fparam5 = 1.5 and fparam7 = 3 add 60. The pulse total adds param0 * c
                        // either way. maxLevel compares fparam0 without scaling, unlike the sine
                        // entry types below.
                        if ((int)entryArray[i].fparam6 == 1)
                        {
                            var lv1 = entryArray[i].fparam5;
                            var lv2 = entryArray[i].fparam7;
                            if (lv2 > lv1) lv1 = lv2;
                            totalSeconds += entryArray[i].param0 * c * lv1;
                        }
                        else
                            totalSeconds += entryArray[i].param0 * c;
                        totalPulses += entryArray[i].param0 * c;
                        if (maxLevel < entryArray[i].fparam0)
                        {
                            maxLevel = entryArray[i].fparam0;
                        }
                        break;
                    case ScheduleEntryType.SDT_TDR_LEVEL:
                        // TDR level time is fValue0 times param0 times the loop multiplier.
                        totalSeconds += entryArray[i].fValue0 * entryArray[i].param0 * c;
                        if (maxLevel < entryArray[i].fparam0)
                        {
                            maxLevel = entryArray[i].fparam0;
                        }
                        break;
                    case ScheduleEntryType.SDT_RC_HH_SMOOTH_CTL:
                        totalSeconds += entryArray[i].param0 * c;
                        break;
                    case ScheduleEntryType.SDT_HH_SMOOTH_CTL:
                        totalSeconds += entryArray[i].param0 * c;
                        break;

                    case ScheduleEntryType.SDT_HH_STEP_CTL:
                        // Step-control duration comes from the entry's own GetEntryDuration,
                        // scaled by the loop multiplier.
                        totalSeconds += entryArray[i].GetEntryDuration() * c;
                        break;
                    case ScheduleEntryType.SDT_RC_HH_STEP_CTL:
                        totalSeconds += entryArray[i].GetEntryDuration() * c;
                        break;
                    case ScheduleEntryType.SDT_HH_CURRENT_CTL:
                        // Current-control and run-duration entries add param0 without the loop
                        // multiplier c.
                        totalSeconds += entryArray[i].param0;
                        break;
                    case ScheduleEntryType.SDT_HH_MANUAL_CTL:
                        // Manual control sets param0 to 9999 and replaces the running total with
                        // that value instead of adding to it, so earlier entries drop out of
                        // totalSeconds.
                        totalSeconds = entryArray[i].param0 = 9999;
                        break;
                    case ScheduleEntryType.SDT_LIMIT_RUNDURATION:
                        totalSeconds += entryArray[i].param0;
                        break;
                    case ScheduleEntryType.SDT_SWEEP_ENTRY:
                        // The starting value is the stored per-sweep time fparam6 times the sweep
                        // count fparam4. With looping on (param0 != 0), one sweep is recomputed
                        // from the frequency range and rate using the static IsLogSweep and
                        // SweepType, then multiplied by fparam4 + fValue0.
                        var entry = entryArray[i];
                        double timePerSweep = entry.fparam6 * entry.fparam4;     //Log或Linear的总时间
                        if (entry.param0 != 0)      //Loop == Yes
                        {
                            if (IsLogSweep)
                            {
                                // ln(fparam2 / fparam0) / ln 2 is the base-2 log of the range,
                                // times 60 and divided by fparam3. Example: 10 to 1000 with
                                // fparam3 = 1 gives about 6.644 * 60 = 398.6. A SweepType above 1
                                // divides this by 3.32192809488736, giving about 120.
                                timePerSweep = Math.Log((entry.fparam2 / entry.fparam0)) * 60 / (entry.fparam3 * Math.Log(2));
                                if (SweepType > 1)
                                {
                                    timePerSweep /= 3.32192809488736;
                                }
                            }
                            else
                                timePerSweep = (entry.fparam2 - entry.fparam0) / entry.fparam3;

                            timePerSweep = System.TimeSpan.FromSeconds(timePerSweep).TotalSeconds;
                            // Example: a 120-second sweep with fparam4 = 3 and fValue0 = 0.5 gives
                            // 420 before the loop multiplier is applied.
                            timePerSweep *= entry.fparam4 + entry.fValue0;        //Log或Linear的总时间 * 持续时间
                        }
                        timePerSweep *= c;
                        // k is the stored estimate fparam6 * fparam4 * c. If the recomputed value
                        // differs from it by more than 1, debug builds assert and a trace warning
                        // is written. The recomputed value is still the one added.
                        var k = entryArray[i].fparam6 * entryArray[i].fparam4 * c;
                        if (Math.Abs(k - timePerSweep) > 1)
                        {
                            System.Diagnostics.Debug.Assert(false, string.Format("{0} != {1}", k, timePerSweep));
                            System.Diagnostics.Trace.WriteLine(string.Format("warning[#50191]: {0} != {1}", k, timePerSweep));
                        }
                        totalSeconds += (float)timePerSweep;
                        // The sweep level fparam5 is compared after scaling by 100, so 0.8 counts
                        // as 80.
                        if (maxLevel < entryArray[i].fparam5 * 100)
                        {
                            maxLevel = entryArray[i].fparam5 * 100;
                        }
                        break;
                    case ScheduleEntryType.SDT_MULTI_SWEEP_ENTRY:
                    case ScheduleEntryType.SDT_MULTI_DWELL_ENTRY:
                        // Multi-sweep and multi-dwell entries add fparam3 per loop repetition, and
                        // their level is fparam0 scaled by 100.
                        totalSeconds += entryArray[i].fparam3 * c;
                        if (maxLevel < entryArray[i].fparam0 * 100)
                        {
                            maxLevel = entryArray[i].fparam0 * 100;
                        }
                        break;
                    case ScheduleEntryType.SDT_DWELL_ENTRY:
                        // A dwell param0 of 0 or 1 counts fparam1 directly. Any other value counts
                        // fparam1 once when param9 is 0, and fparam1 * param4 otherwise, each
                        // scaled by c.
                        if (entryArray[i].param0 == 0 || entryArray[i].param0 == 1)
                        {
                            totalSeconds += entryArray[i].fparam1 * c;
                        }
                        else   // PT_DISPLACEMENT || PT_GS_EQUIV
                        {
                            if(entryArray[i].param9 ==0)
                             totalSeconds += entryArray[i].fparam1 * c;
                            else
                                totalSeconds += (entryArray[i].fparam1 * entryArray[i].param4) * c;
                        }
                        if (maxLevel < entryArray[i].fparam2 * 100)
                        {
                            maxLevel = entryArray[i].fparam2 * 100;
                        }
                        break;
                    case ScheduleEntryType.SDT_STEP_SINE_ENTRY:

                        // GetStepSineEntryTime computes or reuses the step-sine time and, through
                        // the ref, also writes param4 and fparam6 into this array slot.
                        double time = GetStepSineEntryTime(ref entryArray[i], recalculateStepSineEntryTime);

                        totalSeconds += (float)(time * c);
                        if (maxLevel < entryArray[i].fparam2 * 100)
                        {
                            maxLevel = entryArray[i].fparam2 * 100;
                        }
                        break;
                    case ScheduleEntryType.SDT_DT_ENTRY:
                        // DT entries count fparam0, multiplied by param4 only when both param0 and
                        // param2 are non-zero. Their level is fValue16 scaled by 100.
                        if (entryArray[i].param0 == 0)
                        {
                            totalSeconds += entryArray[i].fparam0 * c;
                        }
                        else   // PT_DISPLACEMENT || PT_GS_EQUIV
                        {
                            if(entryArray[i].param2 ==0)
                             totalSeconds += entryArray[i].fparam0 * c;
                            else
                                totalSeconds += (entryArray[i].fparam0 * entryArray[i].param4) * c;
                        }
                        if (maxLevel < entryArray[i].fValue16 * 100)
                        {
                            maxLevel = entryArray[i].fValue16 * 100;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 计算StepSine的中间一段时间的和
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        public static double GetStepSineEntryTime(ref ScheduleEntry entry, bool recalculateStepSineEntryTime = true)
        {
            double time = 0;
            // The time is recomputed when asked, or when no cached time exists (fparam6 == 0).
            // Otherwise fparam6 is returned unchanged and param4 is left as it is.
            if (recalculateStepSineEntryTime || entry.fparam6 == 0)
            {
                double num = 0;

                // When param0 is 0 or 1, each step costs a fixed fparam4, so the time is the step
                // count times fparam4. A larger param0 makes each step cost fparam5 divided by
                // that step's frequency, summed over all steps.
                if (entry.param0 <= 1)
                {
                    // Linear spacing (param9 == 0) steps by fparam3 from fparam0 to fparam1. The
                    // count is ceil(span / step + 0.5), reduced by one if the last step would pass
                    // fparam1. Example: 10 to 100 by 25 gives 3.6, ceil(4.1) = 5, and 4 * 25 + 10
                    // = 110 > 100, so 4 steps remain.
                    if (entry.param9 == 0)
                    {
                        num = (entry.fparam1 - entry.fparam0) / entry.fparam3;
                        num = (int)Math.Ceiling(num + 0.5);
                        if ((num - 1) * entry.fparam3 + entry.fparam0 > entry.fparam1)
                        {
                            num--;
                        }
                    }
                    else
                    {

                        // A param9 above 1 spaces the steps by powers of 10; a param9 of 1 by
                        // powers of 2, with fparam3 as the exponent added per step. Example in
                        // base 2: 10 to 80 with fparam3 = 1 gives 3, ceil(3.5) = 4, and 10 * 2^3 =
                        // 80 does not pass 80, so 4 steps.
                        if (entry.param9 > 1)
                        {
                            num = Math.Log(entry.fparam1 / entry.fparam0, 10) / (Math.Log(10, 10) * entry.fparam3);
                            num = (int)Math.Ceiling(num + 0.5);
                            var fre = entry.fparam0 * Math.Pow(Math.Pow(10, entry.fparam3), num - 1);
                            // The comparison is made in float, the precision of fparam1, so
                            // rounding in the double power does not drop a step whose frequency
                            // equals fparam1.
                            if ((float)fre > entry.fparam1)
                            {
                                num--;
                            }
                        }
                        else
                        {
                            num = Math.Log(entry.fparam1 / entry.fparam0) / (Math.Log(2) * entry.fparam3);
                            num = (int)Math.Ceiling(num + 0.5);

                            var fre2 = entry.fparam0 * Math.Pow(Math.Pow(2, entry.fparam3), num - 1);
                            if ((float)fre2 > entry.fparam1)
                            {
                                num--;
                            }
                        }
                    }

                    // param4 receives the step count and, like fparam6 below, is kept on the entry
                    // through the ref.
                    entry.param4 = (int)num;
                    time = num * entry.fparam4;
                }
                else
                {
                    // Here the count uses ceil(x + 0.5) without the overshoot correction. Instead,
                    // each step's frequency is clamped to fparam1. Example: 10 to 30 by 10 with
                    // fparam5 = 20 gives 3 steps at 10, 20 and 30, and 2 + 1 + 0.667 = 3.667.
                    if (entry.param9 == 0)
                    {
                        num = (entry.fparam1 - entry.fparam0) / entry.fparam3;
                        num = (int)Math.Ceiling(num + 0.5);

                        for (int i = 0; i < num; i++)
                        {
                            double n = entry.fparam0 + i * entry.fparam3;
                            n = n > entry.fparam1 ? entry.fparam1 : n;
                            time += entry.fparam5 / n;
                        }
                    }
                    else
                    {
                        // b is the spacing base: 2 by default and 10 when param9 > 1. Step i runs
                        // at fparam0 * b^(i * fparam3), clamped to fparam1.
                        var b = 2.0;
                        if (entry.param9 > 1)
                        {
                            num = Math.Log(entry.fparam1 / entry.fparam0, 10) / (Math.Log(10, 10) * entry.fparam3);
                            b = 10;
                        }
                        else
                        {
                            num = Math.Log(entry.fparam1 / entry.fparam0) / (Math.Log(2) * entry.fparam3);
                        }
                        num = (int)Math.Ceiling(num + 0.5);

                        for (int i = 0; i < num; i++)
                        {
                            double n = entry.fparam0 * Math.Pow(b, i * entry.fparam3);
                            n = n > entry.fparam1 ? entry.fparam1 : n;
                            time += entry.fparam5 / n;
                        }
                    }

                    entry.param4 = (int)num;
                }

                // The result is cached in fparam6; later calls with recalculateStepSineEntryTime
                // set to false return it directly.
                entry.fparam6 = (float)time;
            }
            else time = entry.fparam6;


            return time;
        }

        public static void GetMaxLevelSchedule(List<ScheduleEntry> entryLst, out int maxEntryIndex, out double maxLevel)
        {
            // Finds the enabled entry with the highest level, using the same fields and the same
            // scaling by 100 as GetScheduleInfo. maxEntryIndex stays -1 and maxLevel 0 when no
            // entry qualifies. Only a strictly greater level replaces the maximum, so on a tie the
            // earliest entry wins.
            maxLevel = 0;
            maxEntryIndex = -1;
            for (int i = 0; i < entryLst.Count; i++)
            {
                if (!entryLst[i].Enabled)
                {
                    continue;
                }

                if (entryLst[i].s_type == ScheduleEntryType.SDT_LEVEL_EVENT)
                {
                    if (maxLevel < entryLst[i].fparam0)
                    {
                        maxLevel = entryLst[i].fparam0;
                        maxEntryIndex = i;
                    }
                }
                else if (entryLst[i].s_type == ScheduleEntryType.SDT_TDR_LEVEL)
                {
                    if (maxLevel < entryLst[i].fparam0)
                    {
                        maxLevel = entryLst[i].fparam0;
                        maxEntryIndex = i;
                    }
                }
                if (entryLst[i].s_type == ScheduleEntryType.SDT_SWEEP_ENTRY)
                {
                    if (maxLevel < entryLst[i].fparam5 * 100)
                    {
                        maxLevel = entryLst[i].fparam5 * 100;
                        maxEntryIndex = i;
                    }
                }
                if (entryLst[i].s_type == ScheduleEntryType.SDT_DWELL_ENTRY)
                {
                    if (maxLevel < entryLst[i].fparam2 * 100)
                    {
                        maxLevel = entryLst[i].fparam2 * 100;
                        maxEntryIndex = i;
                    }
                }
                if (entryLst[i].s_type == ScheduleEntryType.SDT_STEP_SINE_ENTRY)
                {
                    if (maxLevel < entryLst[i].fparam2 * 100)
                    {
                        maxLevel = entryLst[i].fparam2 * 100;
                        maxEntryIndex = i;
                    }
                }
                if (entryLst[i].s_type == ScheduleEntryType.SDT_DT_ENTRY)
                {
                    if (maxLevel < entryLst[i].fValue16 * 100)
                    {
                        maxLevel = entryLst[i].fValue16 * 100;
                        maxEntryIndex = i;
                    }
                }
                if (entryLst[i].s_type == ScheduleEntryType.SDT_MULTI_SWEEP_ENTRY || entryLst[i].s_type == ScheduleEntryType.SDT_MULTI_DWELL_ENTRY)
                {
                    if (maxLevel < entryLst[i].fparam0 * 100)
                    {
                        maxLevel = entryLst[i].fparam0 * 100;
                        maxEntryIndex = i;
                    }
                }
            }
        }

        /// <summary>
        /// devSN selects which id-count pair of an offset-nulling action's encoded list applies to
        /// this call.
        /// </summary>
        public static byte[] GetDSPFormatEventList(List<SpiderEvent> eventList, int devSN = 0)
        {
            // Removes the first StopEvent action from the first UserPressStop event that has
            // actions, before any size is computed. This changes the caller's ActionList, so later
            // calls on the same list find the action already gone.
            foreach (var item in eventList)
            {
                if (item.EventType == SpiderEventType.UserPressStop && item.ActionList.Count > 0)
                {
                    for (int i = 0; i < item.ActionList.Count; i++)
                    {
                        if (item.ActionList[i].actionType == SpiderActionType.StopEvent)
                        {
                            item.ActionList.RemoveAt(i);
                            break;
                        }
                    }
                    break;
                }
            }
            // Layout: a 32-byte header, one 32-byte record per event, then the 48-byte action
            // records of all events in event order, then the message text. tIndex starts where the
            // action records begin, at 32 + 32 * event count.
            int totalSize = 32;
            int index = 32;
            int tIndex = 32 + eventList.Count * 32;
            int tsLen = 0;
            int netMessageSize = 0;

            List<int> netMessageList = new List<int>();
            foreach (var ev in eventList)
            {
                totalSize += 32;
                totalSize += ev.ActionList.Count * 48;

                foreach (var action in ev.ActionList)
                {
                    // Only SendNetMessage actions with text add payload. Each message's ASCII
                    // length is rounded up to a multiple of 4 and stored, so the copy loop later
                    // advances by the same amount. Example: 5 bytes take 8, and 12 bytes take 12.
                    if (action.actionType != SpiderActionType.SendNetMessage || string.IsNullOrEmpty(action.NetMessage)) continue;
                    int len = Encoding.ASCII.GetBytes(action.NetMessage).Length;
                    while (len % 4 != 0)
                    {
                        len++;
                    }
                    netMessageSize += len;
                    netMessageList.Add(len);
                }
            }
            // A sum of multiples of 4 is already a multiple of 4, so this loop leaves tsLen equal
            // to netMessageSize.
            tsLen = netMessageSize;
            while (tsLen % 4 != 0)
            {
                tsLen++;
            }
            totalSize += tsLen;
            byte[] buf = new byte[totalSize];
            // buf2 is scratch space for single records. It is totalSize long, so copying it whole
            // when only the header has been converted puts the header plus zeros into buf.
            byte[] buf2 = new byte[totalSize];
            byte[] buf3 = new byte[tsLen];

            EventHeaderDSP evHeader = new EventHeaderDSP();
            evHeader.nEventNum = eventList.Count;
            evHeader.nTotalSize = totalSize;
            PF_EventHeader2Buff(buf2, ref evHeader, 32);


            Buffer.BlockCopy(buf2, 0, buf, 0, buf2.Length);


            int startIndex = 0;
            var netIndex = 0;
            foreach (var ev in eventList)
            {
                SpiderEventDSP evDSP = new SpiderEventDSP();
                evDSP.e_type = ev.EventType;
                evDSP.fPrd = ev.Period;
                evDSP.nActionNum = ev.ActionList.Count;
                // nRes0 carries the event ID for user events and Param0 for digital-input events.
                // nRes1 marks a predict-notching user event, and nRes2 marks sine auto ramping.
                if (ev.EventType == SpiderEventType.UserEvent)
                    evDSP.nRes0 = ev.EventID;
                else if (ev.EventType == SpiderEventType.ReceivingDigitalInput)
                    evDSP.nRes0 = ev.Param0;

                if (ev.EventType == SpiderEventType.UserEvent
                    && ev.mPreUserEventType == PreUserEventType.PredictNotching)
                    evDSP.nRes1 = 1;

                if (ev.IsSineAutoRamping)
                    evDSP.nRes2 = 1;



                PF_Event2Buff(buf2, ref evDSP, 32);
                Buffer.BlockCopy(buf2, 0, buf, index, 32);
                index += 32;

                foreach (var action in ev.ActionList)
                {
                    var action0 = action;
                    // For offset nulling, NetMessage holds a Base64 list of id-count pairs, and
                    // the count paired with devSN becomes param2. Example: [5, 3, 7, 4] with devSN
                    // 7 sets param2 to 4. With no match, param2 stays as it was.
                    if (action0.actionType == SpiderActionType.OffsetNulling && !string.IsNullOrEmpty(action0.NetMessage))
                    {
                        var m0 = Utils.ObjectFromBase64String<List<int>>(action0.NetMessage);
                        if (m0 != null)
                        {
                            for (int i = 0, count = m0.Count / 2; i < count; i++)
                            {
                                var id = m0[2 * i];

                                if (id == devSN)
                                {
                                    var count0 = m0[2 * i + 1];
                                    action0.param2 = Convert.ToInt32(count0);
                                    break;
                                }
                            }
                        }
                    }

                    PF_Action2Buff(buf2, ref action0, 48);
                    Buffer.BlockCopy(buf2, 0, buf, tIndex, 48);
                    tIndex += 48;
                    // Message bytes go into buf3 at the running padded offset, so each message
                    // starts after the padded lengths of the ones before it, and the padding stays
                    // zero. This loop visits actions in the same order as the sizing loop, which
                    // keeps netIndex aligned with netMessageList.
                    if (action.actionType != SpiderActionType.SendNetMessage || string.IsNullOrEmpty(action.NetMessage)) continue;

                    var buf4 = Encoding.ASCII.GetBytes(action.NetMessage);

                    Buffer.BlockCopy(buf4, 0, buf3, startIndex, buf4.Length);
                    startIndex += netMessageList[netIndex];
                    netIndex++;
                }
            }
            // The message block fills the last tsLen bytes, directly after the action records.
            Buffer.BlockCopy(buf3, 0, buf, totalSize - tsLen, tsLen);//填充消息


            return buf;
        }

        /// <summary>
        /// 生成实时控制的Profile大片内存DSP格式（字节流）
        /// </summary>
        /// <param name="header"></param>
        /// <param name="elems"></param>
        /// <param name="profileElemList"></param>
        /// <param name="nLen"></param>
        /// <param name="isSoR"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatAdvancedProfile(ref RorSorHeader header, List<RorSorElem> elems,
            List<ProfileElemDsp> profileElemList, int nLen, bool isSoR, bool isMultiSine = false, Dictionary<int, List<VarSorElemDSP>> dicToneVarSor = null)
        {
            // Returns null for a null element list. The buffer holds a 32-byte header, 64 bytes
            // per element, 40 bytes per profile node and the variable sweep-rate block.
            if (elems == null) return null;
            var profList = profileElemList;
            int numOfProfile = 0;
            // Counts profile nodes as each element's nAdProfElemNum. Under SoR, an element with
            // none still gets one default node. Multi-sine counts no nodes.
            for (int i = 0; i < elems.Count; i++)
            {
                var elem = elems[i];
                if (isMultiSine) continue;
                if (elem.nAdProfElemNum == 0 & isSoR) numOfProfile++;
                else numOfProfile += elem.nAdProfElemNum;
            }

            VarSorHeaderDSP varSor = new VarSorHeaderDSP();
            // A tone adds a variable sweep-rate list only if it has entries, its key is a valid
            // element index and that element's nSweepRateType is 2. Each list costs 16 bytes plus
            // 12 per entry, and a 12-byte block header is added once. Example: one tone with 3
            // entries gives 16 + 36 + 12 = 64.
            if (dicToneVarSor != null)
            {
                foreach (var item in dicToneVarSor.OrderBy(kvp => kvp.Key))
                {
                    var index0 = item.Key;
                    var vars = item.Value;
                    if (vars.Count > 0 && index0 < elems.Count)
                    {
                        if (elems[index0].nSweepRateType == 2)
                        {
                            varSor.nVarToneNum++;
                            varSor.nTotalSize += vars.Count * 12 + 16;
                        }
                    }

                }

                if (varSor.nVarToneNum > 0) varSor.nTotalSize += 12;
            }


            byte[] buf = new byte[32 + 64 * elems.Count + 40 * numOfProfile + varSor.nTotalSize];

            // nTotalSize covers this buffer plus nLen further bytes that are not in it. header is
            // passed by ref, so the caller sees nTotalSize, nVariableSorSize and the sum-mode bit.
            header.nTotalSize = buf.Length + nLen;
            header.nVariableSorSize = varSor.nTotalSize;
            // Bit 0x40000000 of nSumMode is set for SoR, but not for multi-sine.
            if (isSoR && !isMultiSine) header.nSumMode |= 0x40000000;//计算Sum，对于SOR有效
            byte[] buf2 = new byte[32];
            int index = 0;
            PF_RorSorHeader2Buff(buf2, ref header, 32);
            Buffer.BlockCopy(buf2, 0, buf, 0, 32);
            index += 32;

            if (elems != null && elems.Count != 0)
            {
                for (int i = 0; i < elems.Count; i++)
                {
                    var elem = elems[i];

                    // 设定最低转速
                    if (elem.fLowFreq < 0.1f) elem.fLowFreq = 0.1f;
                    if (elem.fStartFreq < 0.1f) elem.fStartFreq = 0.1f;

                    // A sweep mode outside the range allowed for the kind (0 to 3 for SoR, 0 to 1
                    // otherwise) is set to 0.
                    if (isSoR && elem.nSweepMode >= 4) elem.nSweepMode = 0;
                    else if (!isSoR && elem.nSweepMode >= 2) elem.nSweepMode = 0;

                    buf2 = new byte[64];
                    PF_RorSorElem2Buff(buf2, ref elem, 64);
                    Buffer.BlockCopy(buf2, 0, buf, index, 64);
                    index += 64;
                }
            }


            // Profile nodes are taken from profList in element order, nAdProfElemNum at a time, so
            // profList must hold each element's nodes back to back. The loop stops once j reaches
            // the end of the list.
            if (profList.Count != 0)
            {
                var j = 0;
                for (int i = 0; i < elems.Count; i++)
                {
                    var elem = elems[i];
                    if (elem.nAdProfElemNum == 0) continue;
                    if (j >= profList.Count) break;

                    var end = j + elem.nAdProfElemNum;
                    for (int n = j; n < end; n++)
                    {
                        var prof = profList[n];
                        buf2 = new byte[40];
                        PF_ProfileEntry2Buff(buf2, ref prof, 40);
                        Buffer.BlockCopy(buf2, 0, buf, index, 40);
                        index += 40;
                    }
                    j += elem.nAdProfElemNum;
                }
            }
            // Default nodes for SoR elements without their own profile come after all explicit
            // nodes. They carry only the element's low alarm and low abort values.
            if (isSoR && !isMultiSine)
            {
                for (int i = 0; i < elems.Count; i++)
                {
                    var elem = elems[i];
                    if (elem.nAdProfElemNum == 0)
                    {
                        ProfileElemDsp prof = new ProfileElemDsp()
                        {
                            fLowAlarm = elem.fLowAlarmDB,
                            fLowAbort = elem.fLowAbortDB
                        };
                        buf2 = new byte[40];
                        PF_ProfileEntry2Buff(buf2, ref prof, 40);
                        Buffer.BlockCopy(buf2, 0, buf, index, 40);
                        index += 40;
                    }
                }
            }

            // The variable block applies the same selection rule, in the same key order, as the
            // sizing pass, so the bytes written match nTotalSize. fTotalTime is the time of each
            // tone's last entry.
            if (varSor.nTotalSize > 0)
            {
                buf2 = new byte[12];
                PF_VarSorHeader2Buff(buf2, ref varSor, 12);
                Buffer.BlockCopy(buf2, 0, buf, index, buf2.Length);
                index += buf2.Length;

                foreach (var item in dicToneVarSor.OrderBy(kvp => kvp.Key))
                {
                    var index0 = item.Key;
                    var vars = item.Value;
                    if (vars.Count > 0 && index0 < elems.Count)
                    {
                        if (elems[index0].nSweepRateType == 2)
                        {
                            var list0 = new VarSorListDSP()
                            {
                                nElemNum = vars.Count,
                                nToneID = index0,
                            };
                            list0.fTotalTime = vars.Last().fTime;

                            buf2 = new byte[16];
                            PF_VarSorList2Buff(buf2, ref list0, 16);
                            Buffer.BlockCopy(buf2, 0, buf, index, buf2.Length);
                            index += buf2.Length;

                            for (int i = 0; i < vars.Count; i++)
                            {
                                var var = vars[i];
                                buf2 = new byte[12];
                                PF_VarSorElem2Buff(buf2, ref var, 12);
                                Buffer.BlockCopy(buf2, 0, buf, index, buf2.Length);
                                index += buf2.Length;
                            }
                        }
                    }
                }
            }

            return buf;
        }
        
        /// <summary>
        /// 生成虚拟通道DSP格式（字节流）
        /// </summary>
        /// <returns></returns>
        public static byte[] GetDSPFormatVirtualChannelBuffer(ChannelLimitCollection spiderLimit, List<int> signalIDList)
        {
            // Returns null when there are no virtual or angle channels, or when no signal IDs are
            // given and none of the virtual channels is cross-module.
            int num = spiderLimit.dicChanID2AdvLimitVirtualChannel.Count + spiderLimit.dicChanID2AngleSignals.Count;
            if (num == 0 || signalIDList.Count == 0 && spiderLimit.dicChanID2AdvLimitVirtualChannel.Values.All(advLimit => !advLimit.IsCrossModule)) return null;
            // The buffer holds a 64-byte list header, then 384 bytes per channel: virtual channels
            // first, angle channels after.
            int totalSize = 64 + 384 * num;

            byte[] buf = new byte[totalSize];

            HostVirtualChannelList virtualChannels = new HostVirtualChannelList(num);

            PF_VirtualChannelList2Buff(buf, ref virtualChannels, 64);

            int index = 64;
            int j = 0;

            foreach (var dicItem in spiderLimit.dicChanID2AdvLimitVirtualChannel)
            {
                AdvLimitVirtualChannel advLimit = dicItem.Value;

                // Virtual channel IDs map into 8..15. Example: ID 17 gives 17 % 8 + 8 = 9.
                int virtualChannelID = advLimit.VirtualChannelID % 8 + 8;
                HostVirtualChannel vc = new HostVirtualChannel(virtualChannelID);

                vc.nOperateType = advLimit.OperationType;
                vc.nInputChannelNum = advLimit.InputChannelList.Count;

                // Signal IDs are taken three per virtual channel, in dictionary order: stream,
                // block, spectrum. A channel whose triple is incomplete keeps its default outputs.
                if (j * 3 + 2 < signalIDList.Count)
                {
                    vc.nOutputStream = signalIDList[j * 3];
                    vc.nOutputBlock = signalIDList[j * 3 + 1];
                    vc.nOutputSpectrum = signalIDList[j * 3 + 2];
                }

                //Control channel
                if (advLimit.IsControlChannel && (advLimit.EnableLimit || advLimit.EnableTimeLimit)) vc.nControlLimitType = 3;   //彩虹
                else if (advLimit.IsControlChannel) vc.nControlLimitType = 2;                                                   //白黑(White & Black)
                else if (advLimit.EnableLimit || advLimit.EnableTimeLimit) vc.nControlLimitType = 1;                            //绿色(Pass & fail )                   

                // nControlLimitType is 3 for a control channel with limits, 2 for a control
                // channel alone and 1 for limits alone. The control channel index is set only for
                // types 2 and 3.
                if (vc.nControlLimitType > 1) vc.nControlChannelIndex = advLimit.mimoDirectionIndex;

                // Cross-module virtual channels set nSlave2MasterFlag to 1.
                if (advLimit.IsCrossModule) vc.nSlave2MasterFlag = 1;

                for (int i = 0; i < vc.nInputChannelNum; i++)
                {
                    var channel = advLimit.InputChannelList[i];

                    var inputId = channel.InputChannelID;
                    // Input IDs above 100 pass through unchanged; the others wrap into a 0..7
                    // slot.
                    vc.nInputID[i] = inputId > 100 ? inputId : inputId % 8;
                    vc.fFactor0[i] = (float)channel.Factor0;
                    vc.fFactor1[i] = (float)channel.Factor1;
                    vc.fFactor2[i] = (float)channel.Factor2;
                }

                byte[] buf2 = new byte[384];
                PF_VirtualChannel2Buff(buf2, ref vc, 384);
                Buffer.BlockCopy(buf2, 0, buf, index, 384);
                index += 384;

                j++;
            }

            int k = 0;
            foreach (var dicItem in spiderLimit.dicChanID2AngleSignals)
            {
                AdvLimitVirtualChannel advLimit = dicItem.Value;

                // Unary minus binds before %, so this computes (-VirtualChannelID) % 8 +
                // AngleIndex. An ID of -3 gives 19.
                int angle = -advLimit.VirtualChannelID % 8 + AngleIndex;
                HostVirtualChannel vc = new HostVirtualChannel(angle);

                vc.nOperateType = advLimit.OperationType;
                vc.nInputChannelNum = advLimit.InputChannelList.Count;

                // Each angle channel takes one block signal ID, read just after the j triples used
                // above. signalIDList must therefore hold j * 3 entries plus one per angle
                // channel.
                vc.nOutputBlock = signalIDList[j * 3 + k];

                //Control channel
                if (advLimit.EnableTimeLimit) vc.nControlLimitType = 1;

                for (int i = 0; i < vc.nInputChannelNum; i++)
                {
                    var channel = advLimit.InputChannelList[i];
                    // Angle inputs wrap into 0..7 and carry only Factor0.
                    vc.nInputID[i] = channel.InputChannelID % 8;
                    vc.fFactor0[i] = (float)channel.Factor0;
                }

                byte[] buf2 = new byte[384];
                PF_VirtualChannel2Buff(buf2, ref vc, 384);
                Buffer.BlockCopy(buf2, 0, buf, index, 384);
                index += 384;

                k++;
            }


            return buf;
        }

        /// <summary>
        /// Builds a one-channel list: virtual channel 0 with operation type 10, signalId as its
        /// output spectrum, and inputChannels copied unchanged as its input IDs.
        /// </summary>
        public static byte[] GetDSPFormatVirtualChannelBuffer(int signalId, List<int> inputChannels)
        {
            int num = 1;
            int totalSize = 64 + 384 * num;

            byte[] buf = new byte[totalSize];

            HostVirtualChannelList virtualChannels = new HostVirtualChannelList(num);

            PF_VirtualChannelList2Buff(buf, ref virtualChannels, 64);

            int index = 64;
            int j = 0;
            int virtualChannelID = j;
            HostVirtualChannel vc = new HostVirtualChannel(virtualChannelID);

            vc.nOperateType = 10;
            vc.nInputChannelNum = inputChannels.Count;

            vc.nOutputSpectrum = signalId;

            for (int i = 0; i < vc.nInputChannelNum; i++)
            {
                vc.nInputID[i] = inputChannels[i];
            }

            byte[] buf2 = new byte[384];
            PF_VirtualChannel2Buff(buf2, ref vc, 384);
            Buffer.BlockCopy(buf2, 0, buf, index, 384);



            return buf;
        }

        /// <summary>
        /// 生成MIMO控制思想DSP格式（字节流）
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="signals"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatMIMOCtrlBuffer(HostMIMOControlList ctrl, HostMIMOControlSignal signals, Dictionary<int, int> signalIDDict)
        {
            // Returns null unless there is at least one control channel and one drive channel.
            int nControlNum = ctrl.nControlChannelNumber;
            int nOutputNum = ctrl.nDriveChannelNumber;
            if (nControlNum == 0 || nOutputNum == 0) return null;

            // Replaces each signal ID that has an entry in signalIDDict and leaves other IDs
            // untouched. The arrays are changed in place, so the caller's signal arrays hold the
            // new IDs afterward.
            Action<int[]> setSignalToList = signalIDArray =>
            {
                for (int i = 0; i < signalIDArray.Length; i++)
                {
                    int oldSignalID = signalIDArray[i];

                    if (!signalIDDict.TryGetValue(oldSignalID, out var newSignalID)) continue;
                    signalIDArray[i] = newSignalID;
                }
            };

            setSignalToList.Invoke(signals.nControlSignal);
            setSignalToList.Invoke(signals.nDriveSignal);
            setSignalToList.Invoke(signals.nHSignal);
            setSignalToList.Invoke(signals.nDriveSpectrum);
            setSignalToList.Invoke(signals.Profile_TWR);
            setSignalToList.Invoke(signals.Control_TWR);
            setSignalToList.Invoke(signals.ProfileSpectrum_TWR);
            setSignalToList.Invoke(signals.MCoherence);
            setSignalToList.Invoke(signals.Noisef);
            setSignalToList.Invoke(signals.nDrivet);

            // The output is the 128-byte control list followed by the 512-byte signal table.
            byte[] buf = new byte[128];
            PF_MIMOCtrl2Buff(buf, ref ctrl, 128);

            byte[] buf2 = new byte[512];
            PF_MIMOSignal2Buff(buf2, ref signals, 512);


            int totalSize = 128 + 512;

            byte[] mimoBuffer = new byte[totalSize];

            Buffer.BlockCopy(buf, 0, mimoBuffer, 0, 128);
            Buffer.BlockCopy(buf2, 0, mimoBuffer, 128, 512);

            return mimoBuffer;
        }

        /// <summary>
        /// Follows the same scheme as GetDSPFormatMIMOCtrlBuffer with the TWR signal arrays, which
        /// are also remapped in place. The output is again 128 + 512 bytes.
        /// </summary>
        public static byte[] GetDSPFormatMDOFTWRBuffer(HostMIMOControlList ctrl, HostMDOFTWRSignal signals, Dictionary<int, int> signalIDDict)
        {
            int nControlNum = ctrl.nControlChannelNumber;
            int nOutputNum = ctrl.nDriveChannelNumber;
            if (nControlNum == 0 || nOutputNum == 0) return null;

            Action<int[]> setSignalToList = signalIDArray =>
            {
                for (int i = 0; i < signalIDArray.Length; i++)
                {
                    int oldSignalID = signalIDArray[i];

                    if (!signalIDDict.TryGetValue(oldSignalID, out var newSignalID)) continue;
                    signalIDArray[i] = newSignalID;
                }
            };

            setSignalToList.Invoke(signals.DriveStreamSignal);
            setSignalToList.Invoke(signals.ErrorStreamSignal);
            setSignalToList.Invoke(signals.ControlBlockSignal);
            setSignalToList.Invoke(signals.DriveBlockSignal);
            setSignalToList.Invoke(signals.ProfileBlockSignal);
            setSignalToList.Invoke(signals.VelStreamSignal);
            setSignalToList.Invoke(signals.AccStreamSignal);
            setSignalToList.Invoke(signals.ProfileStreamSignal);

            byte[] buf = new byte[128];
            PF_MIMOCtrl2Buff(buf, ref ctrl, 128);

            byte[] buf2 = new byte[512];
            PF_MDOFTWRSignal2Buff(buf2, ref signals, 512);


            int totalSize = 128 + 512;

            byte[] mimoBuffer = new byte[totalSize];

            Buffer.BlockCopy(buf, 0, mimoBuffer, 0, 128);
            Buffer.BlockCopy(buf2, 0, mimoBuffer, 128, 512);

            return mimoBuffer;
        }

        /// <summary>
        /// 生成Six DOF MIMO控制思想DSP格式（字节流）
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="signals"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatSixDOFCtrlBuffer(HostMIMOControlList ctrl, MIMO3Axis6DOFHost signals)
        {
            int nControlNum = ctrl.nControlChannelNumber;
            int nOutputNum = ctrl.nDriveChannelNumber;
            if (nControlNum == 0 || nOutputNum == 0) return null;


            byte[] buf = new byte[128];
            PF_MIMOCtrl2Buff(buf, ref ctrl, 128);

            // Marshal.SizeOf gives the unmanaged size of the 6-DOF struct. That size takes the
            // place of the fixed 512-byte signal table of the other MIMO builders.
            int sixDofMimoSize = Marshal.SizeOf(signals);
            byte[] buf2 = new byte[sixDofMimoSize];
            PF_MIMOSignal2Buff(buf2, ref signals, (uint)sixDofMimoSize);


            int totalSize = 128 + sixDofMimoSize;

            byte[] mimoBuffer = new byte[totalSize];

            Buffer.BlockCopy(buf, 0, mimoBuffer, 0, 128);
            Buffer.BlockCopy(buf2, 0, mimoBuffer, 128, sixDofMimoSize);

            return mimoBuffer;
        }

        /// <summary>
        /// 生成ProfileElem的DSP格式（字节流）
        /// </summary>
        /// <param name="profileElemList"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatProfile(List<ProfileElemDsp> profileElemList, AdvancedProfile aProfile, float fProfileRMS)
        {
            byte[] buf;
            // The buffer holds a 32-byte header and 40 bytes per node, plus ProfileSize bytes when
            // an advanced profile is given. If that profile's BinProfile is null, those bytes stay
            // zero and nRor and nSor are not set.
            if (aProfile == null) buf = new byte[32 + 40 * profileElemList.Count];
            else buf = new byte[32 + 40 * profileElemList.Count + aProfile.ProfileSize];



            ProfileHeaderDSP header = new ProfileHeaderDSP();
            header.nNodeNum = profileElemList.Count;
            header.nTotalSize = buf.Length;
            if (aProfile != null && aProfile.BinProfile != null)
            {
                header.nRor = aProfile.nRor;
                header.nSor = aProfile.nSor;
            }
            header.fProfileRMS = fProfileRMS;
            PF_ProfileHeader2Buff(buf, ref header, 32);
            for (int i = 0; i < profileElemList.Count; i++)
            {
                var prof = profileElemList[i];
                byte[] buf0 = new byte[40];
                PF_ProfileEntry2Buff(buf0, ref prof, 40);
                Buffer.BlockCopy(buf0, 0, buf, 32 + i * 40, 40);
            }

            // The advanced profile bytes follow the last node directly.
            if (aProfile != null && aProfile.BinProfile != null) Buffer.BlockCopy(aProfile.BinProfile, 0, buf, 32 + 40 * profileElemList.Count, aProfile.ProfileSize);
            return buf;
        }

        /// <summary>
        /// Joins one single-channel profile per list entry. aProfile and fProfileRMSList are
        /// indexed in step with mimoProfileList, so each must be null or at least as long. A null
        /// list gives no advanced profile and an RMS of 0.
        /// </summary>
        public static byte[] GetDSPFormatProfile(List<List<ProfileElemDsp>> mimoProfileList, List<AdvancedProfile> aProfile, List<float> fProfileRMSList)
        {
            List<byte> mimoBuffer = new List<byte>();
            int index = 0;
            foreach (var profList in mimoProfileList)
            {
                byte[] buf = GetDSPFormatProfile(profList, aProfile == null ? null : aProfile[index], fProfileRMSList == null ? 0 : fProfileRMSList[index]);
                mimoBuffer.AddRange(buf);
                index++;
            }
            return mimoBuffer.ToArray();
        }
        /// <summary>
        /// 生成过渡曲线的DSP格式（字节流）
        /// </summary>
        /// <param name="header"></param>
        /// <param name="curve"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatTransitionCurve(TransitHeaderDSP header, List<TransitElemDSP> curve)
        {
            // A null curve gives a table with only the header, whose nTotalSize is the header
            // size. The compress rate, ramp rate and DC offset tables below use the same
            // header-then-elements layout.
            if (curve == null) curve = new List<TransitElemDSP>();

            byte[] buf = new byte[TransitHeaderDSP.ByteSize + TransitElemDSP.ByteSize * curve.Count];
            header.nTotalSize = buf.Length;
            PF_TransitHeader2Buff(buf, ref header, TransitHeaderDSP.ByteSize);
            for (int i = 0; i < curve.Count; i++)
            {
                var elem = curve[i];
                byte[] buf0 = new byte[TransitElemDSP.ByteSize];
                PF_TransitElem2Buff(buf0, ref elem, TransitElemDSP.ByteSize);
                Buffer.BlockCopy(buf0, 0, buf, TransitHeaderDSP.ByteSize + i * TransitElemDSP.ByteSize, TransitElemDSP.ByteSize);
            }
            return buf;
        }
        /// <summary>
        /// 生成Compress Rate的DSP格式（字节流）
        /// </summary>
        /// <param name="header"></param>
        /// <param name="curve"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatCompressRateTable(CompressRateHeaderDSP header, List<CompressRateElemDSP> curve)
        {
            if (curve == null) curve = new List<CompressRateElemDSP>();

            byte[] buf = new byte[CompressRateHeaderDSP.ByteSize + CompressRateElemDSP.ByteSize * curve.Count];
            header.nTotalSize = buf.Length;
            PF_CompressRateHeader2Buff(buf, ref header, CompressRateHeaderDSP.ByteSize);
            for (int i = 0; i < curve.Count; i++)
            {
                var elem = curve[i];
                byte[] buf0 = new byte[CompressRateElemDSP.ByteSize];
                PF_CompressRateElem2Buff(buf0, ref elem, CompressRateElemDSP.ByteSize);
                Buffer.BlockCopy(buf0, 0, buf, CompressRateHeaderDSP.ByteSize + i * CompressRateElemDSP.ByteSize, CompressRateElemDSP.ByteSize);
            }
            return buf;
        }
        /// <summary>
        /// 生成Ramp Rate的DSP格式（字节流）
        /// </summary>
        /// <param name="header"></param>
        /// <param name="curve"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatRampRateTable(RampRateHeaderDSP header, List<RampRateElemDSP> curve)
        {
            if (curve == null) curve = new List<RampRateElemDSP>();

            byte[] buf = new byte[RampRateHeaderDSP.ByteSize + RampRateElemDSP.ByteSize * curve.Count];
            header.nTotalSize = buf.Length;
            PF_RampRateHeader2Buff(buf, ref header, RampRateHeaderDSP.ByteSize);
            for (int i = 0; i < curve.Count; i++)
            {
                var elem = curve[i];
                byte[] buf0 = new byte[RampRateElemDSP.ByteSize];
                PF_RampRateElem2Buff(buf0, ref elem, RampRateElemDSP.ByteSize);
                Buffer.BlockCopy(buf0, 0, buf, RampRateHeaderDSP.ByteSize + i * RampRateElemDSP.ByteSize, RampRateElemDSP.ByteSize);
            }
            return buf;
        }
        /// <summary>
        /// 生成DCOffset Control的DSP格式（字节流）
        /// </summary>
        /// <param name="header"></param>
        /// <param name="curve"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatDCOffsetTable(DCOffsetHeaderDSP header, List<DCOffsetElemDSP> curve)
        {
            if (curve == null) curve = new List<DCOffsetElemDSP>();

            byte[] buf = new byte[DCOffsetHeaderDSP.ByteSize + DCOffsetElemDSP.ByteSize * curve.Count];
            header.nTotalSize = buf.Length;
            PF_DCOffsetHeader2Buff(buf, ref header, DCOffsetHeaderDSP.ByteSize);
            for (int i = 0; i < curve.Count; i++)
            {
                var elem = curve[i];
                byte[] buf0 = new byte[DCOffsetElemDSP.ByteSize];
                PF_DCOffsetElem2Buff(buf0, ref elem, DCOffsetElemDSP.ByteSize);
                Buffer.BlockCopy(buf0, 0, buf, DCOffsetHeaderDSP.ByteSize + i * DCOffsetElemDSP.ByteSize, DCOffsetElemDSP.ByteSize);
            }
            return buf;
        }
        /// <summary>
        /// 生成Dwell的DSP格式（字节流），供HHDSP模块使用
        /// </summary>
        /// <param name="header"></param>
        /// <param name="curve"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatDwell(List<DwellListHeader> headerList, List<DwellListItem> itemList)
        {
            // Returns null if either list is null. Layout: the DwellHeader, then every
            // DwellListHeader, then every DwellListItem. The top header records the list count,
            // not the item count.
            if (itemList == null || headerList == null) return null;
            //DwellHeader(32Byte) + N*DwellListHeader(32Byte) + M*DwellListItem(32Byte)
            int totalSize = headerList.Count * DwellListHeader.ByteSize + itemList.Count * DwellListItem.ByteSize + DwellHeader.ByteSize;
            byte[] buf = new byte[totalSize];
            byte[] buf0 = new byte[DwellHeader.ByteSize];
            DwellHeader dHeader = new DwellHeader();
            dHeader.nTotalSize = totalSize;
            dHeader.nListNum = headerList.Count;
            PF_VCSDwellHeader2Buff(buf0, ref dHeader, (uint)buf0.Length);
            System.Buffer.BlockCopy(buf0, 0, buf, 0, buf0.Length);
            int index = DwellHeader.ByteSize;
            for (int i = 0; i < headerList.Count; i++)
            {
                DwellListHeader dlHeader = headerList[i];
                buf0 = new byte[DwellListHeader.ByteSize];
                PF_VCSDwellListHeader2Buff(buf0, ref dlHeader, (uint)buf0.Length);
                System.Buffer.BlockCopy(buf0, 0, buf, index, buf0.Length);
                index += DwellListHeader.ByteSize;
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                DwellListItem ddItem = itemList[i];
                buf0 = new byte[DwellListItem.ByteSize];
                PF_VCSDwellItem2Buff(buf0, ref ddItem, (uint)buf0.Length);
                System.Buffer.BlockCopy(buf0, 0, buf, index, buf0.Length);
                index += DwellListItem.ByteSize;
            }
            return buf;
        }


        /// <summary>
        /// 生成Multi-Sin Edit的DSP格式（字节流）
        /// </summary>
        /// <param name="header"></param>
        /// <param name="curve"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatMultiSineElems(MultiSineHeader header, List<MultiSineElem> elems)
        {
            if (elems == null) elems = new List<MultiSineElem>();

            // The buffer holds a 16-byte header, then 12 bytes per element. A null list gives a
            // 16-byte buffer with a header and no elements.
            byte[] buf = new byte[16 + 12 * elems.Count];
            header.nTotalSize = buf.Length;
            PF_MultiSineHeader2Buff(buf, ref header, 16);
            for (int i = 0; i < elems.Count; i++)
            {
                var elem = elems[i];
                byte[] buf0 = new byte[12];
                PF_MultiSineElem2Buff(buf0, ref elem, 12);
                Buffer.BlockCopy(buf0, 0, buf, 16 + i * 12, 12);
            }
            return buf;
        }


        /// <summary>
        /// 生成ProfileElem的DSP格式（字节流）
        /// </summary>
        /// <param name="profileElemList"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatProfile(ShockElementInfo shockProfile)
        {
            // Writes three header-and-data blocks back to back: the profile, the high limit and
            // the low limit. Each array is copied at 4 bytes per value. Example: 100, 80 and 80
            // values give 1136 bytes, with the high-limit header at 432 and the low-limit header
            // at 784.
            byte[] buf = new byte[32];
            bool byRef = false;
            ///构造第一个片头及数据
            ProfileHeaderDSP header = new ProfileHeaderDSP();
            header.nNodeNum = 1;
            header.IsSignal = 1;
            var hdata = shockProfile.GetProfileBuffer(out byRef);
            // The size counts the points as copied, padded to an even count like the limits.
            header.nTotalSize = 32 + hdata.Length * 4;
            //构造后面的片头及数据
            ProfileHeaderDSP header1 = new ProfileHeaderDSP();
            header1.nNodeNum = 1;
            header1.IsSignal = 1;
            // The limit blocks also record the start index from GetHighLimitStartIndex or
            // GetLowLimitStartIndex in nShockAbortStartPoint.
            header1.nShockAbortStartPoint = shockProfile.GetHighLimitStartIndex();
            var hdata1 = shockProfile.GetHighLimitBuffer(out byRef);
            header1.nTotalSize = 32 + hdata1.Length * 4;

            ProfileHeaderDSP header2 = new ProfileHeaderDSP();
            header2.nNodeNum = 1;
            header2.IsSignal = 1;
            header2.nShockAbortStartPoint = shockProfile.GetLowLimitStartIndex();
            var hdata2 = shockProfile.GetLowLimitBuffer(out byRef);
            header2.nTotalSize = 32 + hdata2.Length * 4;
            int n = 96 + hdata.Length * 4 + hdata1.Length * 4 + hdata2.Length * 4;
            byte[] buf2 = new byte[n];
            // buf is reused as 32-byte header scratch for all three blocks. Each header is
            // converted just before it is copied, so earlier copies are unaffected.
            PF_ProfileHeader2Buff(buf, ref header, 32);
            Buffer.BlockCopy(buf, 0, buf2, 0, buf.Length);
            Buffer.BlockCopy(hdata, 0, buf2, 32, hdata.Length * 4);

            PF_ProfileHeader2Buff(buf, ref header1, 32);
            Buffer.BlockCopy(buf, 0, buf2, buf.Length + hdata.Length * 4, buf.Length);
            Buffer.BlockCopy(hdata1, 0, buf2, buf.Length * 2 + hdata.Length * 4, hdata1.Length * 4);

            PF_ProfileHeader2Buff(buf, ref header2, 32);
            Buffer.BlockCopy(buf, 0, buf2, buf.Length * 2 + hdata.Length * 4 + hdata1.Length * 4, buf.Length);
            Buffer.BlockCopy(hdata2, 0, buf2, buf.Length * 3 + hdata.Length * 4 + hdata1.Length * 4, hdata2.Length * 4);

            return buf2;
        }

        /// <summary>
        /// 生成MIMO shock的DSP格式（字节流）
        /// </summary>
        /// <param name="profileElemList"></param>
        /// <returns></returns>
        public static byte[] GetMIMOShockDSPFormatProfile(List<ShockElementInfo> shockProfileList)
        {
            // Joins each channel's three-block shock layout in list order.
            List<byte> mimoBuffer = new List<byte>();
            foreach (var profList in shockProfileList)
            {
                byte[] buf = GetDSPFormatProfile(profList);
                mimoBuffer.AddRange(buf);
            }
            return mimoBuffer.ToArray();
        }

        /// <summary>
        /// Writes a single block: this form has no high-limit or low-limit blocks.
        /// </summary>
        public static byte[] GetDSPFormatProfileForShockOnRandom(ShockElementInfo shockProfile)
        {
            byte[] buf = new byte[32];
            bool byRef = false;
            ///构造第一个片头及数据
            ProfileHeaderDSP header = new ProfileHeaderDSP();
            header.nNodeNum = 1;
            header.IsSignal = 1;
            var hdata = shockProfile.GetProfileBufferForShockOnRandom(out byRef);
            header.nTotalSize = 32 + hdata.Length * 4;
            int n = 32 + hdata.Length * 4;
            byte[] buf2 = new byte[n];
            PF_ProfileHeader2Buff(buf, ref header, 32);
            Buffer.BlockCopy(buf, 0, buf2, 0, buf.Length);
            Buffer.BlockCopy(hdata, 0, buf2, 32, hdata.Length * 4);
            return buf2;
        }

        /// <summary>
        /// 生成HSignal的DSP格式（字节流）
        /// </summary>
        /// <param name="profileElemList"></param>
        /// <returns></returns>
        public static byte[] GetHSignalDSPFormat()
        {
            return null;
        }

        public static byte[] GetVCSModuleHost(VCSRandomModuleHost pStruct)
        {
            // The random host struct is wrapped in CommonVCSModule and converted as a fixed
            // 576-byte block, not by its own size.
            uint size = 576;
            byte[] buf = new byte[size];
            CommonVCSModule module = new CommonVCSModule();
            module.random = pStruct;
            PF_VCSCommonModuleHost2Buff(buf, ref module, size);

            return buf;
        }
        public static byte[] GetVCSModuleHost(VTHRandomModuleHost pStruct)
        {
            uint size = (uint)Marshal.SizeOf(typeof(VTHRandomModuleHost));
            byte[] buf = new byte[size];
            PF_VCSModuleHost2Buff(buf, ref pStruct, size);

            return buf;
        }
        public static byte[] GetVCSModuleHost(VCSMultiSineModule pStruct)
        {
            uint size = (uint)Marshal.SizeOf(typeof(VCSMultiSineModule));
            byte[] buf = new byte[size];
            PF_VCSModuleHost2Buff(buf, ref pStruct, size);

            return buf;
        }

        public static byte[] GetVCSModuleHost(VCSSineModuleHost pStruct)
        {
            uint size = (uint)Marshal.SizeOf(typeof(VCSSineModuleHost));
            byte[] buf = new byte[size];
            PF_VCSModuleHost2Buff(buf, ref pStruct, size);

            return buf;
        }

        public static byte[] GetSixDOFModuleHost(MIMO3Axis6DOFHost pStruct)
        {
            uint size = (uint)Marshal.SizeOf(typeof(MIMO3Axis6DOFHost));
            byte[] buf = new byte[size];
            PF_VCSModuleHost2Buff(buf, ref pStruct, size);

            return buf;
        }

        public static byte[] GetHHModuleHost(IHaltHassModuleHost pStruct)
        {
            // The buffer size comes from the interface's ByteSize, but the struct is marshalled as
            // HaltHassModuleHostVib, so pStruct must be that type at run time.
            uint size = (uint)pStruct.ByteSize;
            byte[] buf = new byte[size];
            var t = (HaltHassModuleHostVib)pStruct;
            PF_HHModuleHost2Buff(buf, ref t, size);

            return buf;
        }

        public static byte[] GetVCSModuleHost(IVCSShockModuleHost pStruct)
        {
            // The marshalling overload is chosen from the runtime type. A type that matches none
            // of the four returns the zero-filled buffer.
            uint size = (uint)pStruct.ByteSize;
            byte[] buf = new byte[size];
            if (pStruct is VCSShockModuleHost)
            {
                var t = (VCSShockModuleHost)pStruct;
                PF_VCSModuleHost2Buff(buf, ref t, size);
            }
            else if (pStruct is VTHShockModuleHost)
            {
                var t = (VTHShockModuleHost)pStruct;
                PF_VCSModuleHost2Buff(buf, ref t, size);
            }
            else if (pStruct is VCSShockModuleHostEx)
            {
                var t = (VCSShockModuleHostEx)pStruct;
                PF_VCSModuleHost2Buff(buf, ref t, size);
            }
            else if (pStruct is VTHShockModuleHostEx)
            {
                var t = (VTHShockModuleHostEx)pStruct;
                PF_VCSModuleHost2Buff(buf, ref t, size);
            }

            return buf;
        }

        /// <summary>
        /// 生成整个VCS结构的DSP格式（字节流）
        /// </summary>
        /// <param name="vcsStructInfo"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatVCSStruct(VCSStructInfo vcsStructInfo, bool recalculateStepSineEntryTime = true)
        {
            // Each section is built first and its byte length recorded in the header. The header
            // is then converted and the sections are copied in a fixed order: schedule, events,
            // profile, channel limits, HSignal, second output, dwell or multi-sine, random
            // pretest, transition, compress rate, DC offset, ramp rate, HSSignal.
            VCSStructHeaderDSP structHeader = new VCSStructHeaderDSP();
            structHeader.nVCSType = vcsStructInfo.nVcsType;
            // The upper 16 bits of nVCSType carry the MIMO profile count. Example: type 2 with 4
            // profiles gives 0x00040002.
            if (vcsStructInfo.mimoProfileNum > 0) structHeader.nVCSType |= (vcsStructInfo.mimoProfileNum << 16);
            if (vcsStructInfo.HSignal != null) structHeader.nHSignalSize = vcsStructInfo.HSignal.Length;
            else structHeader.nHSignalSize = 0;
            byte[] scheduleBuffer = null;
            if (vcsStructInfo.scheduleList != null)
            {
                // The harmonic number reaches the schedule header's nR1 through param1.
                scheduleBuffer = GetDSPFormatScheduleList(vcsStructInfo.scheduleList, param1: vcsStructInfo.harmonicNumber,
                    recalculateStepSineEntryTime: recalculateStepSineEntryTime,
                    isRunFat: vcsStructInfo.isRunFat, eventList: vcsStructInfo.eventList);
                structHeader.nScheduleSize = scheduleBuffer.Length;
            }
            else structHeader.nScheduleSize = 0;
            byte[] eventBuffer = null;
            if (vcsStructInfo.eventList != null)
            {
                eventBuffer = GetDSPFormatEventList(vcsStructInfo.eventList);
                structHeader.nEventActionSize = eventBuffer.Length;
            }
            else structHeader.nEventActionSize = 0;
            byte[] profileBuffer = null;
            // MIMO profiles are used ahead of the single profile list, and the tone info list
            // supplies each profile's advanced part.
            if (vcsStructInfo.mimoProfileElemList != null)
            {
                profileBuffer = GetDSPFormatProfile(vcsStructInfo.mimoProfileElemList, vcsStructInfo.mimoSorTonesInfoList, vcsStructInfo.mimoProfileRMS);
                structHeader.nProfileSize = profileBuffer.Length;
            }
            else if (vcsStructInfo.profileElemList != null)
            {
                profileBuffer = GetDSPFormatProfile(vcsStructInfo.profileElemList, vcsStructInfo.SorRorTonesInfo,
                    vcsStructInfo.fProfileRMS);
                structHeader.nProfileSize = profileBuffer.Length;
            }
            else structHeader.nProfileSize = 0;
            byte[] channelLimitBuffer = null;
            if (vcsStructInfo.channelLimit != null)
            {
                if (vcsStructInfo.channelLimit.HaveAnyLimitedChannel())
                {
                    channelLimitBuffer = GetDSPFormatChannelLimitProfile(vcsStructInfo.channelLimit);
                    if (channelLimitBuffer != null) structHeader.nChannelLimitSize = channelLimitBuffer.Length;
                    else structHeader.nChannelLimitSize = 0;
                }
                else structHeader.nChannelLimitSize = 0;
            }
            else structHeader.nChannelLimitSize = 0;
            // The second output setup is 48 bytes and is written in every case, so its size is set
            // without a check.
            byte[] secondOutputBuffer = new byte[48];
            PF_SecondOutputSetup2Buff(secondOutputBuffer, ref vcsStructInfo.secondOutput, 48);     //48byte
            structHeader.nSencondOutputSize = secondOutputBuffer.Length;
            byte[] dwellBuffer = null;
            if (vcsStructInfo.dwellHeaderList != null)
            {
                dwellBuffer = GetDSPFormatDwell(vcsStructInfo.dwellHeaderList, vcsStructInfo.dwellItemList);
                if (dwellBuffer != null)
                    structHeader.nDwellListSize = dwellBuffer.Length;
            }
            else structHeader.nDwellListSize = 0;

            ///新增MultiSineEdit
            byte[] multiSineBuffer = null;
            // Multi-sine elements share the dwell slot: their length goes into nDwellListSize. In
            // the copy below, dwell data is used first whenever dwellHeaderList is set.
            if (vcsStructInfo.multiSineElems != null)
            {
                multiSineBuffer = GetDSPFormatMultiSineElems(vcsStructInfo.multiSineHeader, vcsStructInfo.multiSineElems);
                if (multiSineBuffer != null)
                    structHeader.nDwellListSize = multiSineBuffer.Length;
            }

            // Only the size is recorded here; the random pretest bytes are copied from BinProfile
            // during assembly.
            if (vcsStructInfo.randomPretestProfile != null)
            {
                structHeader.nRandomPretestSize = vcsStructInfo.randomPretestProfile.ProfileSize;
            }
            /// 传递过渡曲线表
            byte[] transitionBuffer = null;
            // The transition table is included only when its header reports nodes and a curve
            // exists.
            if (vcsStructInfo.transitionHeader.nNodeNum > 0 && vcsStructInfo.transitionCurve != null)
            {
                transitionBuffer = GetDSPFormatTransitionCurve(vcsStructInfo.transitionHeader, vcsStructInfo.transitionCurve);
                structHeader.nTransitionSize = transitionBuffer.Length;
            }
            else structHeader.nTransitionSize = 0;
            /// 传递Compress Rate表
            byte[] compressRateTableBuffer = null;
            // Compress rate tables apply only to VCS type 2, and DC offset and ramp rate tables to
            // types 2 and 8. An empty list is treated as no table.
            if (vcsStructInfo.nVcsType == 2 && vcsStructInfo.compressRates != null)
            {
                if (vcsStructInfo.compressRates.Count == 0) structHeader.nCompressRateSize = 0;
                else
                {
                    compressRateTableBuffer = GetDSPFormatCompressRateTable(vcsStructInfo.compressRateHeader, vcsStructInfo.compressRates);
                    structHeader.nCompressRateSize = compressRateTableBuffer.Length;
                }
            }
            else
            {
                structHeader.nCompressRateSize = 0;
            }
            /// 传递DCOffset表
            byte[] dcOffsetTableBuffer = null;
            if ((vcsStructInfo.nVcsType == 2 || vcsStructInfo.nVcsType == 8) && vcsStructInfo.dcOffsets != null)
            {
                if (vcsStructInfo.dcOffsets.Count == 0) structHeader.nDCOffsetSize = 0;
                else
                {
                    dcOffsetTableBuffer = GetDSPFormatDCOffsetTable(vcsStructInfo.dcOffsetHeader, vcsStructInfo.dcOffsets);
                    structHeader.nDCOffsetSize = dcOffsetTableBuffer.Length;
                }
            }
            else
            {
                structHeader.nDCOffsetSize = 0;
            }
            /// 传递RampUpRate表
            byte[] rampUpRateTableBuffer = null;
            if ((vcsStructInfo.nVcsType == 2 || vcsStructInfo.nVcsType == 8) && vcsStructInfo.rampRates != null)
            {
                if (vcsStructInfo.rampRates.Count == 0) structHeader.nRampUpRateSize = 0;
                else
                {
                    rampUpRateTableBuffer = GetDSPFormatRampRateTable(vcsStructInfo.rampRateHeader, vcsStructInfo.rampRates);
                    structHeader.nRampUpRateSize = rampUpRateTableBuffer.Length;
                }
            }
            else
            {
                structHeader.nRampUpRateSize = 0;
            }
            byte[] hssBuffer = null;
            if (vcsStructInfo.HSSignal != null)
            {
                hssBuffer = vcsStructInfo.HSSignal;
                structHeader.nHSSignalSize = hssBuffer.Length;
            }
            else
            {
                structHeader.nHSSignalSize = 0;
            }



            // The total is 64 for the header plus every recorded section size. wholeBuffer is
            // allocated from this value, so it has to equal what the copies below add up to.
            structHeader.nTotalSize = 64 + structHeader.nScheduleSize + structHeader.nEventActionSize + structHeader.nProfileSize + structHeader.nChannelLimitSize + structHeader.nHSignalSize + structHeader.nDwellListSize + structHeader.nSencondOutputSize + structHeader.nRandomPretestSize + structHeader.nTransitionSize + structHeader.nCompressRateSize + structHeader.nDCOffsetSize + structHeader.nRampUpRateSize + structHeader.nHSSignalSize;



            byte[] structHeaderBuffer = new byte[64];  //VCSStructHeader  //64byte
            PF_VCSStructHeader2Buff(structHeaderBuffer, ref structHeader, 64);

            byte[] wholeBuffer = new byte[structHeader.nTotalSize];

            int index = 0;
            if (structHeaderBuffer != null)
            {
                Buffer.BlockCopy(structHeaderBuffer, 0, wholeBuffer, 0, structHeaderBuffer.Length);
                index += structHeaderBuffer.Length;
            }
            if (scheduleBuffer != null)
            {
                Buffer.BlockCopy(scheduleBuffer, 0, wholeBuffer, index, scheduleBuffer.Length);
                index += scheduleBuffer.Length;
            }
            if (eventBuffer != null)
            {
                Buffer.BlockCopy(eventBuffer, 0, wholeBuffer, index, eventBuffer.Length);
                index += eventBuffer.Length;
            }
            if (profileBuffer != null)
            {
                Buffer.BlockCopy(profileBuffer, 0, wholeBuffer, index, profileBuffer.Length);
                index += profileBuffer.Length;
            }
            if (channelLimitBuffer != null)
            {
                Buffer.BlockCopy(channelLimitBuffer, 0, wholeBuffer, index, channelLimitBuffer.Length);
                index += channelLimitBuffer.Length;
            }
            // HSignal is copied straight from the input without conversion, and only when its size
            // is non-zero.
            if (structHeader.nHSignalSize != 0)
            {
                Buffer.BlockCopy(vcsStructInfo.HSignal, 0, wholeBuffer, index, vcsStructInfo.HSignal.Length);
                index += vcsStructInfo.HSignal.Length;
            }
            Buffer.BlockCopy(secondOutputBuffer, 0, wholeBuffer, index, secondOutputBuffer.Length);
            index += secondOutputBuffer.Length;
            if (structHeader.nDwellListSize != 0 && vcsStructInfo.dwellHeaderList != null)
            {
                Buffer.BlockCopy(dwellBuffer, 0, wholeBuffer, index, dwellBuffer.Length);
                index += dwellBuffer.Length;
            }
            else if (structHeader.nDwellListSize != 0 && vcsStructInfo.multiSineElems != null && multiSineBuffer != null)
            {
                Buffer.BlockCopy(multiSineBuffer, 0, wholeBuffer, index, multiSineBuffer.Length);
                index += multiSineBuffer.Length;
            }
            if (structHeader.nRandomPretestSize != 0 && vcsStructInfo.randomPretestProfile != null)
            {
                Buffer.BlockCopy(vcsStructInfo.randomPretestProfile.BinProfile, 0, wholeBuffer, index, vcsStructInfo.randomPretestProfile.ProfileSize);
                index += vcsStructInfo.randomPretestProfile.ProfileSize;
            }
            if (structHeader.nTransitionSize != 0)
            {
                Buffer.BlockCopy(transitionBuffer, 0, wholeBuffer, index, transitionBuffer.Length);
                index += transitionBuffer.Length;
            }

            if (structHeader.nCompressRateSize != 0)
            {
                Buffer.BlockCopy(compressRateTableBuffer, 0, wholeBuffer, index, compressRateTableBuffer.Length);
                index += compressRateTableBuffer.Length;
            }

            if (structHeader.nDCOffsetSize != 0)
            {
                Buffer.BlockCopy(dcOffsetTableBuffer, 0, wholeBuffer, index, dcOffsetTableBuffer.Length);
                index += dcOffsetTableBuffer.Length;
            }

            if (structHeader.nRampUpRateSize != 0)
            {
                Buffer.BlockCopy(rampUpRateTableBuffer, 0, wholeBuffer, index, rampUpRateTableBuffer.Length);
                index += rampUpRateTableBuffer.Length;
            }

            if (structHeader.nHSSignalSize != 0)
            {
                Buffer.BlockCopy(hssBuffer, 0, wholeBuffer, index, hssBuffer.Length);
                index += hssBuffer.Length;
            }

            return wholeBuffer;
        }


        /// <summary>
        /// 生成整个VCS结构的DSP格式（字节流）
        /// </summary>
        /// <param name="vcsStructInfo"></param>
        /// <returns></returns>
        public static byte[] GetDSPFormatVCSStructForShock(VCSStructInfo vcsStructInfo, bool isTWR = false)
        {
            // The shock form fixes nVCSType at 3. The schedule header's nR0 holds pulses unless
            // isTWR is set. The sections are schedule, events, profile, channel limits, HSignal,
            // second output, random pretest, SRS profile and transition.
            VCSStructHeaderDSP structHeader = new VCSStructHeaderDSP();
            structHeader.nVCSType = 3;
            if (vcsStructInfo.HSignal != null)
            {
                structHeader.nHSignalSize = vcsStructInfo.HSignal.Length;
            }
            byte[] scheduleBuffer = null;
            if (vcsStructInfo.scheduleList != null)
            {
                scheduleBuffer = GetDSPFormatScheduleList(vcsStructInfo.scheduleList, isShockSys: !isTWR,isRunFat:vcsStructInfo.isRunFat,eventList: vcsStructInfo.eventList);
                structHeader.nScheduleSize = scheduleBuffer.Length;
            }
            else
            {
                structHeader.nScheduleSize = 0;
            }
            byte[] eventBuffer = null;
            if (vcsStructInfo.eventList != null)
            {
                eventBuffer = GetDSPFormatEventList(vcsStructInfo.eventList);
                structHeader.nEventActionSize = eventBuffer.Length;
            }
            else
            {
                structHeader.nEventActionSize = 0;
            }

            byte[] profileBuffer = null;
            // The profile source is chosen in this order: the MIMO shock list; then a single shock
            // profile that is not TDR, where ShockOnRandom uses the one-block form; otherwise a
            // bare 32-byte header with nTotalSize 32, so the profile section is never empty.
            if (vcsStructInfo.mimoShockProfileList != null && vcsStructInfo.mimoShockProfileList.Count > 0)
            {
                profileBuffer = GetMIMOShockDSPFormatProfile(vcsStructInfo.mimoShockProfileList);
                structHeader.nProfileSize = profileBuffer.Length;
            }
            else if (vcsStructInfo.shockProfile != null && vcsStructInfo.shockProfile.sType != ShockType.TDR)
            {
                if (vcsStructInfo.shockProfile.sType == ShockType.ShockOnRandom)
                {
                    profileBuffer = GetDSPFormatProfileForShockOnRandom(vcsStructInfo.shockProfile);
                }
                else
                {
                    profileBuffer = GetDSPFormatProfile(vcsStructInfo.shockProfile);
                }


                structHeader.nProfileSize = profileBuffer.Length;
            }
            else
            {
                profileBuffer = new byte[32];
                ProfileHeaderDSP header = new ProfileHeaderDSP();
                header.nTotalSize = 32;
                PF_ProfileHeader2Buff(profileBuffer, ref header, 32);
                structHeader.nProfileSize = profileBuffer.Length;
            }

            byte[] channelLimitBuffer = null;
            if (vcsStructInfo.channelLimit != null)
            {
                if (vcsStructInfo.channelLimit.HaveAnyLimitedChannel())
                {
                    channelLimitBuffer = GetDSPFormatChannelLimitProfile(vcsStructInfo.channelLimit);
                    if (channelLimitBuffer != null) structHeader.nChannelLimitSize = channelLimitBuffer.Length;
                    else structHeader.nChannelLimitSize = 0;
                }
                else structHeader.nChannelLimitSize = 0;
            }
            else structHeader.nChannelLimitSize = 0;
            byte[] secondOutputBuffer = new byte[48];
            PF_SecondOutputSetup2Buff(secondOutputBuffer, ref vcsStructInfo.secondOutput, 48);     //48byte
            structHeader.nSencondOutputSize = secondOutputBuffer.Length;
            byte[] randomPretestBuffer = null;
            // Random pretest data uses the plain profile format with no advanced parts and no RMS,
            // MIMO lists first.
            if (vcsStructInfo.mimoProfileElemList != null && vcsStructInfo.mimoProfileElemList.Count > 0)
            {
                randomPretestBuffer = GetDSPFormatProfile(vcsStructInfo.mimoProfileElemList, null, null);
                structHeader.nRandomPretestSize = randomPretestBuffer.Length;
            }
            else if (vcsStructInfo.profileElemList != null && vcsStructInfo.profileElemList.Count > 0)
            {
                randomPretestBuffer = GetDSPFormatProfile(vcsStructInfo.profileElemList, null, 0);
                structHeader.nRandomPretestSize = randomPretestBuffer.Length;
            }
            else
            {
                structHeader.nRandomPretestSize = 0;
            }

            byte[] srsBuffer = null;
            // MIMO SRS profiles are used only when every channel's shock type is SRS. A single
            // profile qualifies when its type is SRS or Earthquake and it has at least one SRS
            // node.
            if (vcsStructInfo.mimoShockProfileList != null && vcsStructInfo.mimoShockProfileList.Count > 0 && vcsStructInfo.mimoShockProfileList.All(p => p.sType == ShockType.SRS))
            {
                var srsprof = vcsStructInfo.mimoShockProfileList.Select(p => p.srsProfilef).ToList();
                srsBuffer = GetDSPFormatProfile(srsprof, null, null);
                structHeader.nSRSProfileSize = srsBuffer.Length;
            }
            else if (vcsStructInfo.shockProfile != null &&
                (vcsStructInfo.shockProfile.sType == ShockType.SRS || vcsStructInfo.shockProfile.sType == ShockType.Earthquake)
                && vcsStructInfo.shockProfile.srsProfilef.Count > 0)
            {
                srsBuffer = GetDSPFormatProfile(vcsStructInfo.shockProfile.srsProfilef, null, 0);
                structHeader.nSRSProfileSize = srsBuffer.Length;
            }
            else
            {
                structHeader.nSRSProfileSize = 0;
            }

            /// 传递过渡曲线表
            var transitionBuffer = GetDSPFormatTransitionCurve(vcsStructInfo.transitionHeader, vcsStructInfo.transitionCurve);
            // The transition table is built even without a curve and then holds only its header,
            // so nTransitionSize is at least the header size here.
            structHeader.nTransitionSize = transitionBuffer.Length;
            structHeader.nTotalSize = 64 + structHeader.nScheduleSize + structHeader.nEventActionSize + structHeader.nProfileSize +
                structHeader.nChannelLimitSize + structHeader.nHSignalSize + structHeader.nSencondOutputSize + structHeader.nRandomPretestSize + structHeader.nSRSProfileSize + structHeader.nTransitionSize;



            byte[] structHeaderBuffer = new byte[64];  //VCSStructHeader  //64byte
            PF_VCSStructHeader2Buff(structHeaderBuffer, ref structHeader, 64);

            byte[] wholeBuffer = new byte[structHeader.nTotalSize];

            int index = 0;
            Buffer.BlockCopy(structHeaderBuffer, 0, wholeBuffer, index, structHeaderBuffer.Length);
            index += structHeaderBuffer.Length;
            if (structHeader.nScheduleSize != 0)
            {
                Buffer.BlockCopy(scheduleBuffer, 0, wholeBuffer, index, scheduleBuffer.Length);
                index += scheduleBuffer.Length;
            }
            if (structHeader.nEventActionSize != 0)
            {
                Buffer.BlockCopy(eventBuffer, 0, wholeBuffer, index, eventBuffer.Length);
                index += eventBuffer.Length;
            }
            if (structHeader.nProfileSize != 0)
            {
                Buffer.BlockCopy(profileBuffer, 0, wholeBuffer, index, profileBuffer.Length);
                index += profileBuffer.Length;
            }
            if (channelLimitBuffer != null)
            {
                Buffer.BlockCopy(channelLimitBuffer, 0, wholeBuffer, index, channelLimitBuffer.Length);
                index += channelLimitBuffer.Length;
            }
            if (structHeader.nHSignalSize != 0)
            {
                Buffer.BlockCopy(vcsStructInfo.HSignal, 0, wholeBuffer, index, vcsStructInfo.HSignal.Length);
                index += vcsStructInfo.HSignal.Length;
            }
            Buffer.BlockCopy(secondOutputBuffer, 0, wholeBuffer, index, secondOutputBuffer.Length);
            index += secondOutputBuffer.Length;
            if (structHeader.nRandomPretestSize != 0)           
            {
                Buffer.BlockCopy(randomPretestBuffer, 0, wholeBuffer, index, randomPretestBuffer.Length);
                index += randomPretestBuffer.Length;
            }
            if (structHeader.nSRSProfileSize != 0)
            {
                Buffer.BlockCopy(srsBuffer, 0, wholeBuffer, index, srsBuffer.Length);
                index += srsBuffer.Length;
            }

            if (structHeader.nTransitionSize != 0)
            {
                Buffer.BlockCopy(transitionBuffer, 0, wholeBuffer, index, transitionBuffer.Length);
                index += transitionBuffer.Length;
            }

            return wholeBuffer;
        }


        public static VCSParamsDSP GetVCSParamsStructure(float[] pBuffer)
        {
            // Reads the 376-byte parameter block from floats. When nCheckNum1 holds the marker
            // value, the TWR parts are read again from sub-arrays: floats 4 to 11 (32 bytes) for
            // the pre parameters, and MDOFTWRRUNPARAMS.ByteSize / 4 floats starting at index 12
            // for the run parameters.
            uint size = 376;
            VCSParamsDSP module;
            module = new VCSParamsDSP();   //PF_Buff2Entry 会把错误的入口点抛出，导致相关应用程序崩溃
            PF_Buff2VCSParams(ref module, pBuffer, size);
            if (module.nCheckNum1 == 305419896)
            {
                var mdofPre = new float[8];
                Array.Copy(pBuffer, 4, mdofPre, 0, 8);
                PF_Buff2TWRPreParams(ref module.mtwrPre, mdofPre, 32);
                var mdofRun = new float[MDOFTWRRUNPARAMS.ByteSize / 4u];
                Array.Copy(pBuffer, 12, mdofRun, 0, MDOFTWRRUNPARAMS.ByteSize / 4);
                PF_Buff2TWRRunParams(ref module.mtwrRun, mdofRun, MDOFTWRRUNPARAMS.ByteSize);
            }
            return module;
        }

        /// <summary>
        /// Returns null for non-sweep entries and when looping is off (param0 == 0). Otherwise it
        /// returns one sweep's time by the same formula GetScheduleInfo uses, without the TimeSpan
        /// step and without the sweep count.
        /// </summary>
        public static double? CalculateTimePerSweep(ScheduleEntry entry)
        {
            if (entry.s_type != ScheduleEntryType.SDT_SWEEP_ENTRY)
            {
                return null;
            }
            if (entry.param0 != 0)      //Loop == Yes
            {
                double timePerSweep = 0;
                if (IsLogSweep)
                {
                    timePerSweep = Math.Log((entry.fparam2 / entry.fparam0)) * 60 / (entry.fparam3 * Math.Log(2));
                    if (SweepType > 1)
                    {
                        timePerSweep /= 3.32192809488736;
                    }
                }
                else
                    timePerSweep = (entry.fparam2 - entry.fparam0) / entry.fparam3;

                return timePerSweep;
            }
            return null;
        }
        /// <summary>
        /// Shared setting read by GetScheduleInfo and CalculateTimePerSweep for every looping sweep
        /// entry. A change applies to all later calls, not to a single schedule.
        /// </summary>
        public static bool IsLogSweep { get; set; } = true;
        /// <summary>
        /// A value above 1 divides the log sweep time by 3.32192809488736; 1 or less leaves it
        /// unchanged. It has no effect when IsLogSweep is false.
        /// </summary>
        public static int SweepType { get; set; } = 1;

        /// <summary>
        /// 角度通道索引
        /// </summary>
        public static readonly int AngleIndex = 16;

        #endregion
    }
}
