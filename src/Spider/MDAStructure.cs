/*
 * Serializable structure record holding a GUID string created in the constructor, a name, a local
 * path and the raw content as a byte array that stays null until assigned. Guid has a public
 * setter, so a loaded record can overwrite the generated value.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public class MDAStructure
    {
        public MDAStructure()
        {
            guid = System.Guid.NewGuid().ToString();
        }
        private string guid;
        public string Guid {
            get { return guid; }
            set { guid = value; }
        }

        private string name;
        public string Name {
            get { return name; }
            set { name = value; }
        }

        private string localPath;
        public string LocalPath {
            get { return localPath; }
            set { localPath = value; }
        }

        private byte[] data;
        /// <summary>
        /// 数据库里面的短文本（Text）类型不够用，改为长文本类型
        /// </summary>
        public byte[] Data {
            get { return data; }
            set { data = value; }
        }
    }
}
