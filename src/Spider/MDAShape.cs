/*
 * Describes one shape: an identifier, a name, an info string, two lists of string rows and three
 * lists of frequencies, signals and data entries. The constructor gives each new instance a fresh
 * GUID string and empty lists. Clone makes a deep copy: it clones each string array in Mpfs and
 * Residuals, and it rebuilds each element of the other lists as a new object through the static
 * copy helpers. Editing the copy therefore never changes the source's lists or their items. Null
 * lists and null elements are kept as null rather than replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Spider
{
    [Serializable]
    public class MDAShape : ICloneable
    {
        /// <summary>
        /// Every new shape gets a new GUID string and empty lists; Mpfs and Residuals are already
        /// set to empty lists by their field initialisers.
        /// </summary>
        public MDAShape()
        {
            guid = System.Guid.NewGuid().ToString();
            freqList = new List<MDAShapeFrequency>();
            signalList = new List<MDAShapeSignal>();
            shapeDataList = new List<MDAShapeData>();
        }

        private string guid;
        public string Guid {
            get { return guid; }
            set { guid = value; }
        }

        private string shapeName;
        public string ShapeName {
            get { return shapeName; }
            set { shapeName = value; }
        }

        private string hInfo;
        public string HInfo {
            get { return hInfo; }
            set { hInfo = value; }
        }
        private List<string[]> mpfs = new List<string[]>();

        public List<string[]> Mpfs {
            get { return mpfs; }
            set { mpfs = value; }
        }
        private List<string[]> residuals = new List<string[]>();

        public List<string[]> Residuals {
            get { return residuals; }
            set { residuals = value; }
        }
        private List<MDAShapeFrequency> freqList;
        public List<MDAShapeFrequency> FreqList {
            get { return freqList; }
            set { freqList = value; }
        }
        private List<MDAShapeSignal> signalList;

        public List<MDAShapeSignal> SignalList {
            get { return signalList; }
            set { signalList = value; }
        }

        private List<MDAShapeData> shapeDataList;

        public List<MDAShapeData> ShapeDataList {
            get { return shapeDataList; }
            set { shapeDataList = value; }
        }

        #region ICloneable 成员

        public object Clone()
        {
            // The constructor makes a fresh GUID and empty lists, but the assignments below
            // replace all of them, so the copy keeps the source's Guid rather than getting a new
            // one.
            MDAShape copy = new MDAShape();
            copy.guid = guid;
            copy.shapeName = shapeName;
            copy.hInfo = hInfo;
            copy.mpfs = CopyRows( mpfs );
            copy.residuals = CopyRows( residuals );
            // A null list stays null; otherwise each element goes through its copy helper, which
            // also maps a null element to null.
            copy.freqList = freqList == null ? null : freqList.Select( CopyFrequency ).ToList();
            copy.signalList = signalList == null ? null : signalList.Select( CopySignal ).ToList();
            copy.shapeDataList = shapeDataList == null ? null : shapeDataList.Select( CopyData ).ToList();
            return copy;
        }

        /// <summary>
        /// Copies the outer list and clones each string array, so changing a cell in the copy
        /// leaves the source row untouched; null rows stay null.
        /// </summary>
        private static List<string[]> CopyRows( List<string[]> rows )
        {
            if ( rows == null )
                return null;
            return rows.Select( row => row == null ? null : ( string[] )row.Clone() ).ToList();
        }

        /// <summary>
        /// Builds a new frequency entry; Macs and Modes get new lists so the two shapes never share
        /// them, while the other members are strings or value types.
        /// </summary>
        private static MDAShapeFrequency CopyFrequency( MDAShapeFrequency source )
        {
            if ( source == null )
                return null;
            return new MDAShapeFrequency
            {
                Id = source.Id,
                SerialNumber = source.SerialNumber,
                Frequency = source.Frequency,
                Unit = source.Unit,
                Damping = source.Damping,
                DampingPecent = source.DampingPecent,
                Label = source.Label,
                Reserve = source.Reserve,
                IsEnabled = source.IsEnabled,
                IsSelected = source.IsSelected,
                Macs = source.Macs == null ? null : new List<double>( source.Macs ),
                Modes = source.Modes == null ? null : new List<string>( source.Modes ),
                Pole = source.Pole
            };
        }

        /// <summary>
        /// Field-by-field copy; every member of a signal is a string or a bool.
        /// </summary>
        private static MDAShapeSignal CopySignal( MDAShapeSignal source )
        {
            if ( source == null )
                return null;
            return new MDAShapeSignal
            {
                Id = source.Id,
                SerialNumber = source.SerialNumber,
                Dofs = source.Dofs,
                Type = source.Type,
                Unit = source.Unit,
                Label = source.Label,
                IsEnabled = source.IsEnabled,
                NeedApply = source.NeedApply,
                RecPath = source.RecPath,
                Reserve = source.Reserve
            };
        }

        /// <summary>
        /// Field-by-field copy of the four strings and the two doubles.
        /// </summary>
        private static MDAShapeData CopyData( MDAShapeData source )
        {
            if ( source == null )
                return null;
            return new MDAShapeData
            {
                Id = source.Id,
                FreqID = source.FreqID,
                SignalID = source.SignalID,
                Magnitude = source.Magnitude,
                Phase = source.Phase,
                Reserve = source.Reserve
            };
        }

        #endregion
    }
}
