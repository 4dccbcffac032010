/*
 * Reads the network name and comment from the native library once a DBC file has been loaded.
 * GetData fills a Network_Info struct in one native call. It copies each string from its address
 * only when that string's length is non-zero.
 */
using System.Runtime.InteropServices;

namespace Common
{
    public class DBC_Network
    {
        private Network_Info _Network_Info = new Network_Info();
        public string network_name;
        public string comment;
        #region DLL导入声明
        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBCImport_Memcpy(byte[] pOut, int pSrc, int nLen);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBCImport_Init(byte[] pBinary);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBCImport_Free();

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBCImport_NetworkInfo(ref Network_Info info);
        #endregion
        /// <summary>
        /// Must follow DBCImport_Init, as in DBCFile.Init. When a length is zero, the matching
        /// field keeps its previous value, which is null on a fresh object. The call's result is
        /// not checked.
        /// </summary>
        public void GetData()
        {
            DBCImport_NetworkInfo(ref _Network_Info);
            if (_Network_Info.network_name_len != 0)
            {
                // PtrToStringAnsi reads up to the first NUL at the address; the length only
                // decides whether to read.
                network_name = Marshal.PtrToStringAnsi(_Network_Info.network_name_addr);
            }
            if (_Network_Info.comment_len != 0)
            {
                comment = Marshal.PtrToStringAnsi(_Network_Info.comment_addr);
            }
        }
    }
}
