/*
 * Network and master/slave configuration: ten UInt32 scalar fields, then a slave SN array.
 * ByValArray with SizeConst = 100 marshals that array as 100 inline UInt32 values, so the native
 * form is 10 × 4 + 100 × 4 = 440 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    public struct GLOBALCONFIG
    {
        public UInt32 nFlag;//是否含有有效数据
        public UInt32 nDHCP;//0:DHCP:1
        public UInt32 nIp;//地址
        public UInt32 nMask;//子网掩码
        public UInt32 gw;//网关
        public UInt32 MacUp16;//最高16位MAC
        public UInt32 MacLo32;//最低32MAC
        public UInt32 nIsMaster;//是否是主机
        public UInt32 nMyMasterSN;//如果是从机,SN码是什么?
        public UInt32 nMySlaveNum;//如果是主机,连接几个从机?
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public UInt32[] nMySlaveSN;//如果是主机,连接的各从机SN码为?
    }
}
