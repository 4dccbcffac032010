/*
 * Describes one signal endpoint of a processing module: status flags, signal id, block sizes,
 * reference counts and two axis columns. Initialize sets working defaults; SaveToXML and
 * LoadFromXML persist the display and record flags and the block size. Export2DSPFormat and
 * ImportFormDSPFormat move all twelve int fields and then the X and Y columns through one shared
 * running offset. The module structs in this namespace each hold several of these and call
 * Initialize on every one.
 */
using System;
using System.Linq;
using System.Xml;

namespace Common
{
    [Serializable]
    public struct DataSourceBasicAtrribute
    {
        public int nIsInput;
        public int bDisplayCandidate;
        public int bRecordCandidate;
        public int nSignalID;
        public int nBlockSize;
        public int nCurrentSize;
        public int nReferenceCount;
        public int nCurReferenceNum;
        public int bSaveCandidate;
        public int nReserved1;
        public int nReserved2;

        public int nSignalType; //dependant, independant, jtf, freq, time, order...

        public AoLocalColumnDSP localColumnX;// local column for abscissa
        public AoLocalColumnDSP localColumnY;// local column for vertical axis

        /// <summary>
        /// A default instance has nBlockSize and nSignalID at 0. This sets them to 1024 and -1,
        /// zeroes nReferenceCount and builds both columns. The other flag and size fields are not
        /// touched, which is why the module structs assign default first and then call this.
        /// </summary>
        public void Initialize() // must be call when you want to use the structure, no matter you declared the structute in local stack frame or global memory;
        {
            nBlockSize = 1024;
            nSignalID = -1; // we use the default id, -1;
            nReferenceCount = 0;

            localColumnX = new AoLocalColumnDSP();
            localColumnY = new AoLocalColumnDSP();

            localColumnX.Initialize();
            localColumnY.Initialize();

            // These lines run after the columns' own Initialize, so they override whatever it set.
            // X is an implicit linear sequence and Y holds explicit values, both stored as float.
            localColumnX.sequenceType = seq_rep_enum.implicit_linear;
            localColumnX.raw_datatype = _DataType.DT_FLOAT;

            localColumnY.sequenceType = seq_rep_enum.Explicit;
            localColumnY.raw_datatype = _DataType.DT_FLOAT;
        }// Initialize();

        /// <summary>
        /// shallow structure, (uninitialized data from global memory).
        /// </summary>
        /// <returns></returns>
        public DataSourceBasicAtrribute ShallowClone()      
        {
            // Only the twelve int fields are copied. The copy's localColumnX and localColumnY stay
            // at their default, so Initialize or assignment is needed before exporting it.
            var df = new DataSourceBasicAtrribute();

            df.nIsInput = nIsInput;
            df.bDisplayCandidate = bDisplayCandidate;
            df.bRecordCandidate = bRecordCandidate;
            df.bSaveCandidate = bSaveCandidate;
            df.nBlockSize = nBlockSize;
            df.nSignalID = nSignalID;
            df.nSignalType = nSignalType;
            df.nCurrentSize = nCurrentSize;
            df.nReferenceCount = nReferenceCount;
            df.nCurReferenceNum = nCurReferenceNum;
            df.nReserved1 = nReserved1;
            df.nReserved2 = nReserved2;

            return df;
        }

        public void SaveToXML(XmlNode pNode)
        {
            // Display and record flags are written only when nIsInput is not 1, while the block
            // size is always written. LoadFromXML still asks for all three elements.
            if (nIsInput != 1) // not input
            {
                Utils.AddChild(pNode, CommonConstant.elemIsDisplay, bDisplayCandidate);
                Utils.AddChild(pNode, CommonConstant.elemIsRecord, bRecordCandidate);
            }

            Utils.AddChild(pNode, CommonConstant.elemBlockSize, nBlockSize);
        }

        public void LoadFromXML(XmlNode pNode)
        {
            Utils.ReadChild(pNode, CommonConstant.elemIsDisplay, ref bDisplayCandidate);
            Utils.ReadChild(pNode, CommonConstant.elemIsRecord, ref bRecordCandidate);

            Utils.ReadChild(pNode, CommonConstant.elemBlockSize, ref nBlockSize);
        }

        /// <summary>
        /// The write order is the buffer layout. It is the twelve ints in declaration order, then
        /// the X column, then the Y column, and offset ends past the Y column. ImportFormDSPFormat
        /// reads the same order, so a change here must be matched there.
        /// </summary>
        public void Export2DSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.WriteBuffer(dspModule, ref offset, nIsInput);
            Utils.WriteBuffer(dspModule, ref offset, bDisplayCandidate);
            Utils.WriteBuffer(dspModule, ref offset, bRecordCandidate);
            Utils.WriteBuffer(dspModule, ref offset, nSignalID);
            Utils.WriteBuffer(dspModule, ref offset, nBlockSize);
            Utils.WriteBuffer(dspModule, ref offset, nCurrentSize);
            Utils.WriteBuffer(dspModule, ref offset, nReferenceCount);
            Utils.WriteBuffer(dspModule, ref offset, nCurReferenceNum);
            Utils.WriteBuffer(dspModule, ref offset, bSaveCandidate);
            Utils.WriteBuffer(dspModule, ref offset, nReserved1);
            Utils.WriteBuffer(dspModule, ref offset, nReserved2);
            Utils.WriteBuffer(dspModule, ref offset, nSignalType);

            // the column 
            localColumnX.Export2DSPFormat(ref offset, dspModule);
            localColumnY.Export2DSPFormat(ref offset, dspModule);
        }

        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This mirrors Export2DSPFormat field for field and overwrites this instance in place. A
        /// buffer written with another field order would shift every later value.
        /// </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.ReadBuffer(dspModule, ref offset, ref nIsInput);
            Utils.ReadBuffer(dspModule, ref offset, ref bDisplayCandidate);
            Utils.ReadBuffer(dspModule, ref offset, ref bRecordCandidate);
            Utils.ReadBuffer(dspModule, ref offset, ref nSignalID);
            Utils.ReadBuffer(dspModule, ref offset, ref nBlockSize);
            Utils.ReadBuffer(dspModule, ref offset, ref nCurrentSize);
            Utils.ReadBuffer(dspModule, ref offset, ref nReferenceCount);
            Utils.ReadBuffer(dspModule, ref offset, ref nCurReferenceNum);
            Utils.ReadBuffer(dspModule, ref offset, ref bSaveCandidate);
            Utils.ReadBuffer(dspModule, ref offset, ref nReserved1);
            Utils.ReadBuffer(dspModule, ref offset, ref nReserved2);
            Utils.ReadBuffer(dspModule, ref offset, ref nSignalType);

            // the column 
            localColumnX.ImportFormDSPFormat(ref offset, dspModule);
            localColumnY.ImportFormDSPFormat(ref offset, dspModule);
        }
    }
}
