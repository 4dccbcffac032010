/*
 * A serializable action record: an action code, a reserved word, five Int32 and five float
 * parameters, and a NetMessage string.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct SpiderAction : Common.Spider.ILoggable
    {
        /// <summary>
        /// DwordSize = 48 / 4 = 12. C# constants may refer to one declared later.
        /// </summary>
        public const int DwordSize = ByteSize / sizeof(uint);
        /// <summary>
        /// 48 bytes: twelve four-byte fields from actionType through fparam4. NetMessage is a
        /// reference and is not counted.
        /// </summary>
        public const int ByteSize = 12 * sizeof(uint);
        public SpiderActionType actionType;
        public uint nRes;
        public Int32 param0;
        public Int32 param1;
        public Int32 param2;
        public Int32 param3;
        public Int32 param4;
        public float fparam0;
        public float fparam1;
        public float fparam2;
        public float fparam3;
        public float fparam4;

        public string NetMessage;
    }
}
