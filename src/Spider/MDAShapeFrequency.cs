/*
 * Serializable description of one frequency entry of a shape: frequency with unit, two damping
 * values, label, enable and selection flags, a string pole and two lists. Macs and Modes start as
 * empty lists rather than null. MDAShape.CopyFrequency copies each property and builds new lists
 * for Macs and Modes, so a property added here must also be added there to survive cloning.
 */
using System;
using System.Collections.Generic;

namespace Common.Spider
{
    [Serializable]
    public class MDAShapeFrequency
    {
        private string id;
        public string Id {
            get { return id; }
            set { id = value; }
        }

        private string serialNumber;
        public string SerialNumber {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        private double frequency;
        public double Frequency {
            get { return frequency; }
            set { frequency = value; }
        }

        private string unit;
        public string Unit {
            get { return unit; }
            set { unit = value; }
        }

        private double damping;
        public double Damping {
            get { return damping; }
            set { damping = value; }
        }

        private double dampingPecent;
        public double DampingPecent {
            get { return dampingPecent; }
            set { dampingPecent = value; }
        }

        private string label;
        public string Label {
            get { return label; }
            set { label = value; }
        }

        private string reserve;
        public string Reserve {
            get { return reserve; }
            set { reserve = value; }
        }

        private bool isEnabled;
        public bool IsEnabled {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        private bool isSelected;
        public bool IsSelected {
            get { return isSelected; }
            set { isSelected = value; }
        }

        /// <summary>
        /// Starts empty; a caller may set it to null, and MDAShape.CopyFrequency then keeps the
        /// copy's list null as well.
        /// </summary>
        private List<double> macs = new List<double>();
        public List<double> Macs {
            get { return macs; }
            set { macs = value; }
        }

        /// <summary>
        /// Same rule as Macs: cloning a shape makes a new list, so the copy's Modes can be changed
        /// without touching the source.
        /// </summary>
        private List<string> modes = new List<string>();
        public List<string> Modes {
            get { return modes; }
            set { modes = value; }
        }

        private string pole;
        public string Pole {
            get { return pole; }
            set { pole = value; }
        }
    }
}
