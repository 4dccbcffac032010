/*
 * Error codes grouped by their top hex digit: 0x1000 device, 0x2000 CSA, 0x3000 command, 0x4000
 * data, 0x5000 file. Each bare group value names its category, and code & 0xF000 gives it back:
 * 0x1003 (4099) masks to 0x1000.
 */
namespace Common.Spider
{
    public enum SpiderErrorCode
    {
        SPIDER_NO_ERROR = 0x0000,
        SPIDER_DEVICE_ERROR = 0x1000,
        SPIDER_CSA_ERROR = 0x2000,
        SPIDER_COMMAND_ERROR = 0x3000,
        SPIDER_DATA_ERROR = 0x4000,
        SPIDER_FILE_ERROR = 0x5000,
        //Connection Error
        SPIDER_ERROR_NO_DEVICE_CONNECTED = 0x1001,	//4097
        SPIDER_ERROR_NO_DEVICE_DETECTED = 0x1002,	//4098
        SPIDER_ERROR_CANT_FIND_DEVICE_IN_LIST = 0x1003,	//4099
        SPIDER_ERROR_NULL_DEVICE_OBJECT = 0x1004,	//4100
        SPIDER_ERROR_NO_HARDWAREPROFILE = 0x1005,	//4101
        SPIDER_ERROR_CANT_FIND_HARDWAREPROFILE_IN_LIST = 0x1006,	//4102
        SPIDER_ERROR_DEVICE_ALREADY_CONNECTED = 0x1007,	//4103
        SPIDER_ERROR_DEVICE_ALREADY_DISCONNECTED = 0x1008,	//4104
        SPIDER_ERROR_EMPTY_DEVICE_LIST = 0x1009,	//4105
        SPIDER_ERROR_CANT_CONNNECT_DEVICE_NOT_DETECTED = 0x100A,	//4106
        SPIDER_ERROR_DEVICE_NOT_CONNECTED = 0x100B,	//4107

        /// <summary>
        /// This code masks to the file group, 0x5000, not the device group, 0x1000.
        /// </summary>
        SPIDER_ERROR_DEVICE_NOT_CONNECTED_TRYRECEIVEFILE = 0x5001,	//20481
        SPIDER_ERROR_FILE_TRANSFER_SOCKET_ALREADY_OPEN = 0x5002,	//20482
        SPIDER_ERROR_FILE_FAILED_CREATE_TRANSFER_SOCKET = 0x5003,	//20483
        SPIDER_ERROR_FILE_FAILED_CONNECT_TO_TRANSFER_SERVER = 0x5004,	//20484

        /// <summary>
        /// 0x4001 (16385) falls in the data group although it is declared after the file codes.
        /// </summary>
        SPIDER_ERROR_DATA_SEND_FAILED = 0x4001,	//16385	
    }
}
