/*
 * Serializable record of one shape value: a magnitude and phase with the string ids FreqID and
 * SignalID, plus its own Id and a Reserve string. MDAShape.CopyData copies each of these six
 * properties, so a property added here must be added there too or clones will lose it.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public class MDAShapeData
    {
        private string id;
        public string Id {
            get { return id; }
            set { id = value; }
        }

        private string freqID;
        public string FreqID {
            get { return freqID; }
            set { freqID = value; }
        }

        private string signalID;
        public string SignalID {
            get { return signalID; }
            set { signalID = value; }
        }

        private double magnitude;
        public double Magnitude {
            get { return magnitude; }
            set { magnitude = value; }
        }

        private double phase;
        public double Phase {
            get { return phase; }
            set { phase = value; }
        }

        private string reserve;
        public string Reserve {
            get { return reserve; }
            set { reserve = value; }
        }
    }
}
