/*
 * Models the pin layout of a connector as a map from 1-based pin number to a PinDefinition. Each
 * PinDefinition holds the pin's role, state and name, plus its running index among inputs or
 * outputs. Initialize rebuilds that map for one of four connector layouts, and the constructors,
 * the Type setter and InitializeByDeviceType all reach it. InitializeByDeviceType chooses the
 * layout from a SpiderDeviceType and, for Spider80X, a Version. The static helpers build a
 * throwaway instance or a fresh table on each call, so they share no state. GetDIOPinSetting
 * supplies a separate key-to-pin-number table that GetPinValueByPinKey and GetPinKeyByPinValue
 * search in both directions.
 */
using Common.Spider;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    public class DigitalIO : IEnumerable<DigitalIO.PinDefinition>
    {
        /// <summary>
        /// Declared as flags, but every Is* check and every branch in GetDefaultName compares with
        /// ==. A combined value such as Input | Output counts as neither input nor output, and
        /// GetDefaultName returns its text unchanged.
        /// </summary>
        [Flags]
        public enum PinType
        {
            Unknown = 0x00,
            Input = 0x01,
            Output = 0x02,
            GCC = 0x04,
            GND = 0x08,
            EX_GND = 0x10,
            EX_PWR = 0x20,

            NOT_IN_USE = 0x8000,
        }

        public enum PinState
        {
            Unknown,
            High,
            Low,
        }

        public enum InterfaceType
        {
            DB25,
            DB25V2,
            DB15,
            DB9,
        }

        /// <summary>
        /// One pin of the layout. Number is the pin's key in the owning map, written by the indexer
        /// setter. Index is the 1-based position among pins of the same role, with inputs and
        /// outputs numbered separately, and stays 0 for every other role.
        /// </summary>
        public class PinDefinition
        {
            public int Number { get; set; }
            public int Index { get; set; }

           private PinType _type;

            public PinType Type
            {
                get { return _type; }
                set
                {
                    _type = value;
                }
            }


            public PinState State { get; set; }
            /// <summary>
            /// Recomputed on each read from the current Type, so changing Type changes the default
            /// name; a non-empty Name takes precedence in ToString.
            /// </summary>
            public string DefaultName
            {
                get
                {
                    return GetDefaultName(Type.ToString());
                }
            }
            public string Name { get; set; }
            public override string ToString()
            {
                if (!string.IsNullOrEmpty(Name))
                    return Name;
                return DefaultName;
            }

            /// <summary>
            /// These are exact comparisons, so IsOutputHigh and IsOutputLow are both false whenever
            /// State is Unknown, even on an output pin.
            /// </summary>
            public bool IsOutput { get { return Type == PinType.Output; } }
            public bool IsInput { get { return Type == PinType.Input; } }
            public bool IsInputOutput { get { return IsInput || IsOutput; } }
            public bool IsOutputHigh { get { return IsOutput && State == PinState.High; } }
            public bool IsOutputLow { get { return IsOutput && State == PinState.Low; } }
            /// <summary>
            /// Branches on the pin's own Type but formats the text passed in. An Output pin with
            /// Index 3 gives "Output #3", GCC gives "+12V" and Unknown gives an empty string. GND,
            /// EX_GND and EX_PWR fall through and return the text as given, e.g. "EX_PWR".
            /// </summary>
            public string GetDefaultName(string type)
            {
                if (Type == PinType.Unknown)
                {
                    return string.Empty;
                }
                else if (Type == PinType.Input || Type == PinType.Output)
                {
                    return string.Format("{0} #{1}", type, Index);
                }
                else if (Type == PinType.GCC)
                {
                    return "+12V";
                }
                else if (Type == PinType.NOT_IN_USE)
                {
                    return "NOT IN USE";
                }
                else
                {
                    return type;
                }
            }
        }

        /// <summary>
        /// Backing field for Type. It starts as DB25 before any map exists, which is why
        /// Initialize's early-return check also requires the map to hold every pin.
        /// </summary>
        private InterfaceType type = InterfaceType.DB25;
        public DigitalIO() : this(InterfaceType.DB25) { }

        /// <summary>
        /// Pin number to definition. Initialize fills keys 1 through TotalPinCount; the indexer
        /// setter can add or replace any key.
        /// </summary>
        private readonly Dictionary<int, PinDefinition> _map = new Dictionary<int, PinDefinition>();

        public DigitalIO(InterfaceType type)
        {
            Initialize(type);
        }

        /// <summary>
        /// With SpiderDeviceType.Unknown, InitializeByDeviceType returns false before building
        /// anything, so the map stays empty while Type still reports DB25.
        /// </summary>
        public DigitalIO(SpiderDeviceType deviceType, Version version = null)
        {
            InitializeByDeviceType(deviceType, version);
        }



        /// <summary>
        /// Depends only on Type; the default branch is reached only by an InterfaceType value
        /// outside the four named members.
        /// </summary>
        public int TotalPinCount
        {
            get
            {
                switch (Type)
                {
                    case InterfaceType.DB25:
                    case InterfaceType.DB25V2:
                        return 25;
                    case InterfaceType.DB15:
                        return 15;
                    case InterfaceType.DB9:
                        return 9;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Pins in the left column, with the rest on the right. DB25 splits 13 and 12, DB15 8 and
        /// 7, and DB9 5 and 4, so for these layouts ColumnMaxPinCount equals the left count.
        /// </summary>
        public int LeftPinCount
        {
            get
            {
                switch (Type)
                {
                    case InterfaceType.DB25:
                    case InterfaceType.DB25V2:
                        return 13;
                    case InterfaceType.DB15:
                        return 8;
                    case InterfaceType.DB9:
                        return 5;
                    default:
                        throw new NotImplementedException();
                }
            }
        }
        public int RightPinCount { get { return TotalPinCount - LeftPinCount; } }
        public int ColumnMaxPinCount
        {
            get
            {
                return Math.Max(LeftPinCount, RightPinCount);
            }
        }
        /// <summary>
        /// Recounted from the map on every read; pins with any other role, including combined
        /// flags, are not counted.
        /// </summary>
        public int InputCount { get { return _map.Values.Count(p => p.IsInput); } }
        public int OutputCount { get { return _map.Values.Count(p => p.IsOutput); } }
        /// <summary>
        /// Setting Type rebuilds the whole map through Initialize, discarding names, states and
        /// pins added through the indexer. Setting it to the current layout while the map is
        /// complete changes nothing.
        /// </summary>
        public InterfaceType Type
        {
            get { return type; }
            set { Initialize(value); }
        }
        
        /// <summary>
        /// Reading a number with no entry returns null instead of throwing. Writing stamps the key
        /// onto the definition's Number, so a definition stored under two keys keeps only the last.
        /// </summary>
        public PinDefinition this[int pin]
        {
            get
            {
                PinDefinition pinDefination;
                if (_map.TryGetValue(pin, out pinDefination))
                    return pinDefination;
                else
                    return null;
            }
            set
            {
                value.Number = pin;
                _map[pin] = value;
            }
        }

        /// <summary>
        /// Returns false for Unknown, and otherwise whatever Initialize returns, which is also
        /// false when the chosen layout is already in place. A Spider80X gets DB9 only when Major
        /// is exactly 7 and Minor is 9 or more: 7.9 or 7.12 gives DB9, while 8.0 or a null version
        /// reaches the switch and gives DB15. Device types not listed, apart from Unknown, get DB9.
        /// </summary>
        public bool InitializeByDeviceType(SpiderDeviceType deviceType, Version version = null)
        {
            if (deviceType == SpiderDeviceType.Unknown)
            {
                return false;
            }
            else if (deviceType == SpiderDeviceType.Spider80X &&
                version != null && version.Major == 7 && version.Minor >= 9)
            {
                return Initialize(InterfaceType.DB9);
            }
            else
            {
                switch (deviceType)
                {
                    case SpiderDeviceType.Spider81:
                    case SpiderDeviceType.Spider20Hi:
                        return Initialize(InterfaceType.DB25);
                    case SpiderDeviceType.Spider81B:
                    case SpiderDeviceType.Spider81C:
                        return Initialize(InterfaceType.DB25V2);
                    case SpiderDeviceType.Spider80X:
                    case SpiderDeviceType.Spider80SG:
                        return Initialize(InterfaceType.DB15);
                    default:
                        return Initialize(InterfaceType.DB9);
                }
            }
        }

        /// <summary>
        /// Returns false without touching the map when the requested layout is current and every
        /// pin exists; otherwise it rebuilds from scratch and returns true.
        /// </summary>
        public bool Initialize(InterfaceType interfaceType)
        {
            if (interfaceType == Type && _map.Count == TotalPinCount)
                return false;
            // The field must be assigned before the loop because TotalPinCount reads it. With the
            // old value, a switch from DB9 to DB25 would create only 9 pins, and the SetPinType
            // calls for pin 10 onward would find no entry.
            type = interfaceType;
            _map.Clear();
            // Fresh definitions start with Type and State Unknown and Index 0; each layout branch
            // below then assigns a role to every one of its pins.
            for (int i = 1; i <= TotalPinCount; i++)
            {
                this[i] = new PinDefinition();
            }
            int inputIndex = 1;
            int outputIndex = 1;

            // Sets the role and, for inputs and outputs, hands out the next index from the
            // matching counter, so indices follow call order rather than pin number. In DB25, pins
            // 1–8 become outputs 1–8, pin 9 becomes input 1 and pins 14–20 become inputs 2–8.
            void SetPinType(int index, PinType pinType)
            {
                this[index].Type = pinType;
                if (pinType == PinType.Input)
                {
                    this[index].Index = inputIndex;
                    inputIndex++;
                }
                else if (pinType == PinType.Output)
                {
                    this[index].Index = outputIndex;
                    outputIndex++;
                }
            }

            if (interfaceType == InterfaceType.DB25)
            {
                for (int j = 1; j <= 8; j++)
                {
                    SetPinType(j, PinType.Output);
                }
                SetPinType(9, PinType.Input);
                SetPinType(10, PinType.GCC);
                SetPinType(11, PinType.GND);
                SetPinType(12, PinType.EX_GND);
                SetPinType(13, PinType.NOT_IN_USE);
                for (int j = 14; j <= 20; j++)
                {
                    SetPinType(j, PinType.Input);
                }
                SetPinType(21, PinType.EX_PWR);
                SetPinType(22, PinType.EX_PWR);
                SetPinType(23, PinType.GND);
                SetPinType(24, PinType.EX_GND);
                SetPinType(25, PinType.NOT_IN_USE);

            }
            else if (interfaceType == InterfaceType.DB25V2)
            {
                // Keeps the DB25 positions but marks pins 5–8 and 17–20 NOT_IN_USE. That leaves
                // outputs 1–4 on pins 1–4 and inputs 1–4 on pins 9, 14, 15 and 16.
                for (int j = 1; j <= 4; j++)
                {
                    SetPinType(j, PinType.Output);
                }
                for (int j = 5; j <= 8; j++)
                {
                    SetPinType(j, PinType.NOT_IN_USE);
                }
                SetPinType(9, PinType.Input);
                SetPinType(10, PinType.GCC);
                SetPinType(11, PinType.GND);
                SetPinType(12, PinType.EX_GND);
                SetPinType(13, PinType.NOT_IN_USE);
                for (int j = 14; j <= 16; j++)
                {
                    SetPinType(j, PinType.Input);
                }
                for (int j = 17; j <= 20; j++)
                {
                    SetPinType(j, PinType.NOT_IN_USE);
                }
                SetPinType(21, PinType.EX_PWR);
                SetPinType(22, PinType.EX_PWR);
                SetPinType(23, PinType.GND);
                SetPinType(24, PinType.EX_GND);
                SetPinType(25, PinType.NOT_IN_USE);
            }
            else if (interfaceType == InterfaceType.DB15)
            {
                // Outputs 1–4 sit on pins 1–4 and inputs 1–4 on pins 5–8; unlike the DB25 layouts,
                // GCC is on pin 13.
                for (int j = 1; j <= 4; j++)
                {
                    SetPinType(j, PinType.Output);
                }
                for (int j = 5; j <= 8; j++)
                {
                    SetPinType(j, PinType.Input);
                }
                SetPinType(9, PinType.EX_PWR);
                SetPinType(10, PinType.GND);
                SetPinType(11, PinType.EX_PWR);
                SetPinType(12, PinType.GND);
                SetPinType(13, PinType.GCC);
                SetPinType(14, PinType.EX_GND);
                SetPinType(15, PinType.NOT_IN_USE);

            }
            else if (interfaceType == InterfaceType.DB9)
            {
                // Here inputs 1 and 2 are pins 2 and 3, and outputs 1 and 2 are pins 4 and 5.
                SetPinType(1, PinType.GND);
                SetPinType(2, PinType.Input);
                SetPinType(3, PinType.Input);
                SetPinType(4, PinType.Output);
                SetPinType(5, PinType.Output);
                SetPinType(6, PinType.GCC);
                SetPinType(7, PinType.GCC);
                SetPinType(8, PinType.EX_PWR);
                SetPinType(9, PinType.EX_GND);
            }
            else
            {
                throw new NotImplementedException();
            }
            return true;
        }

        public override string ToString()
        {
            return string.Format("{0}", Type);
        }
        /// <summary>
        /// Counts pins whose Type equals pinType exactly in the layout the device would get; with
        /// no pinType it returns the full pin count. Spider81 maps to DB25, giving 8 outputs, while
        /// Spider81B maps to DB25V2, giving 4 outputs and 10 NOT_IN_USE pins. For Unknown the map
        /// is empty, so any pinType gives 0 while the total still reads 25.
        /// </summary>
        public static int GetDefaultPinCount(SpiderDeviceType deviceType, PinType? pinType = null, Version version = null)
        {
            var dio = new DigitalIO(deviceType, version);
            if (pinType.HasValue)
                return dio._map.Count(p => p.Value.Type == pinType.Value);
            return dio.TotalPinCount;
        }

        /// <summary>
        /// Translates a pin number to that pin's input or output index. For Spider81B with isInput
        /// true, numbers 5–8 are first moved onto the DB25V2 input pins, 5 to 9 and 6–8 to 14–16,
        /// so 5 returns 1 and 7 returns 3. isInput has no other effect. A number with no pin
        /// returns null; a pin that is neither input nor output returns 0.
        /// </summary>
        public static int? GetDefaultPinIndex(SpiderDeviceType deviceType, int pinNumber, bool? isInput = null, Version version = null)
        {
            var dio = new DigitalIO(deviceType, version);
            if (isInput == true && deviceType == SpiderDeviceType.Spider81B)
            {
                if (pinNumber == 5)
                    pinNumber = 9;
                else if (pinNumber >= 6 && pinNumber <= 8)
                    pinNumber += 8;
            }
            var pd = dio[pinNumber];
            return pd == null ? null : (int?)pd.Index;
        }

        /// <summary>
        /// Builds an instance only to read its layout; for Unknown this yields DB25, because the
        /// field keeps its initial value.
        /// </summary>
        public static InterfaceType GetInterfaceType(SpiderDeviceType type, Version version)
        {
            var dio = new DigitalIO(type, version);
            return dio.Type;
        }

        /// <summary>
        /// Enumerates the map's values. Dictionary&lt;TKey,TValue&gt; promises no order, so sort by
        /// Number when pin order matters.
        /// </summary>
        public  IEnumerator<PinDefinition> GetEnumerator()
        {
            return _map.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returns a new key-to-pin-number table on every call, with keys always consecutive from
        /// 1. The default table's values 1–9 and 14–20 are exactly the pins DB25 marks as Output or
        /// Input. The reversed 5, 4, 3, 2 tables list the DB9 output and input pins. Each table's
        /// values are distinct, which the first-match scan in GetPinKeyByPinValue depends on.
        /// </summary>
        public static Dictionary<int, int> GetDIOPinSetting(SpiderDeviceType type, Version ver = null)
        {
            Dictionary<int, int> dict = new Dictionary<int, int>();
            switch (type)
            {
                // Keys 1–9 map to themselves and keys 10–32 to 14–36, so the values skip 10–13.
                case SpiderDeviceType.SpiderH:
                case SpiderDeviceType.SpiderM:
                case SpiderDeviceType.CEC3000:
                    dict.Add(1, 1);
                    dict.Add(2, 2);
                    dict.Add(3, 3);
                    dict.Add(4, 4);
                    dict.Add(5, 5);
                    dict.Add(6, 6);
                    dict.Add(7, 7);
                    dict.Add(8, 8);
                    dict.Add(9, 9);
                    dict.Add(10, 14);
                    dict.Add(11, 15);
                    dict.Add(12, 16);
                    dict.Add(13, 17);
                    dict.Add(14, 18);
                    dict.Add(15, 19);
                    dict.Add(16, 20);
                    dict.Add(17, 21);
                    dict.Add(18, 22);
                    dict.Add(19, 23);
                    dict.Add(20, 24);
                    dict.Add(21, 25);
                    dict.Add(22, 26);
                    dict.Add(23, 27);
                    dict.Add(24, 28);
                    dict.Add(25, 29);
                    dict.Add(26, 30);
                    dict.Add(27, 31);
                    dict.Add(28, 32);
                    dict.Add(29, 33);
                    dict.Add(30, 34);
                    dict.Add(31, 35);
                    dict.Add(32, 36);
                    break;
                case SpiderDeviceType.Spider101:
                case SpiderDeviceType.Spider101i:
                    dict.Add(1, 1);
                    dict.Add(2, 2);
                    dict.Add(3, 3);
                    dict.Add(4, 4);
                    dict.Add(5, 5);
                    dict.Add(6, 6);
                    dict.Add(7, 7);
                    dict.Add(8, 8);
                    dict.Add(9, 9);
                    dict.Add(10, 10);
                    dict.Add(11, 11);
                    dict.Add(12, 12);
                    dict.Add(13, 13);
                    dict.Add(14, 14);
                    dict.Add(15, 15);
                    dict.Add(16, 16);
                    dict.Add(17, 17);
                    dict.Add(18, 18);
                    dict.Add(19, 19);
                    dict.Add(20, 20);
                    dict.Add(21, 21);
                    dict.Add(22, 22);
                    dict.Add(23, 23);
                    dict.Add(24, 24);
                    dict.Add(25, 25);
                    dict.Add(26, 26);
                    dict.Add(27, 27);
                    dict.Add(28, 28);
                    dict.Add(29, 29);
                    dict.Add(30, 30);
                    dict.Add(31, 31);
                    dict.Add(32, 32);
                    break;
                case SpiderDeviceType.Spider102:
                    dict.Add(1, 1);
                    dict.Add(2, 2);
                    dict.Add(3, 3);
                    dict.Add(4, 4);
                    dict.Add(5, 5);
                    dict.Add(6, 6);
                    dict.Add(7, 7);
                    dict.Add(8, 8);
                    dict.Add(9, 9);
                    dict.Add(10, 10);
                    dict.Add(11, 11);
                    dict.Add(12, 12);
                    dict.Add(13, 13);
                    dict.Add(14, 14);
                    dict.Add(15, 15);
                    dict.Add(16, 16);
                    dict.Add(17, 17);
                    dict.Add(18, 18);
                    dict.Add(19, 19);
                    dict.Add(20, 20);
                    dict.Add(21, 21);
                    dict.Add(22, 22);
                    dict.Add(23, 23);
                    dict.Add(24, 24);
                    break;
                case SpiderDeviceType.Spider103:
                    dict.Add(1, 1);
                    dict.Add(2, 2);
                    dict.Add(3, 3);
                    dict.Add(4, 4);
                    dict.Add(5, 5);
                    dict.Add(6, 6);
                    dict.Add(7, 7);
                    dict.Add(8, 8);
                    break;
                case SpiderDeviceType.Spider80X:
                case SpiderDeviceType.Spider80SG:
                    // Same version rule as InitializeByDeviceType: only a Spider80X at 7.9 or
                    // later gets the four-entry reversed table, and Spider80SG always gets 1–8.
                    if (type == SpiderDeviceType.Spider80X && ver != null && ver.Major == 7 && ver.Minor >= 9)
                    {
                        dict.Add(1, 5);
                        dict.Add(2, 4);
                        dict.Add(3, 3);
                        dict.Add(4, 2);
                    }
                    else
                    {
                        dict.Add(1, 1);
                        dict.Add(2, 2);
                        dict.Add(3, 3);
                        dict.Add(4, 4);
                        dict.Add(5, 5);
                        dict.Add(6, 6);
                        dict.Add(7, 7);
                        dict.Add(8, 8);
                    }
                    break;
                case SpiderDeviceType.Spider80Xi:
                case SpiderDeviceType.Spider200:
                case SpiderDeviceType.Spider80SGi:
                case SpiderDeviceType.Spider80Ti:
                case SpiderDeviceType.Spider80M:
                case SpiderDeviceType.Spider80Hi:
                case SpiderDeviceType.Spider80Ci:
                case SpiderDeviceType.Spider80Gi:
                case SpiderDeviceType.Spider80T:
                case SpiderDeviceType.Spider80XV2:
                case SpiderDeviceType.Spider80SGV2:
                case SpiderDeviceType.Spider80GiV2:
                case SpiderDeviceType.Spider80N:
                    dict.Add(1, 5);
                    dict.Add(2, 4);
                    dict.Add(3, 3);
                    dict.Add(4, 2);
                    break;
                // Spider81 and Spider81B land here: 16 keys, with 10–16 mapped to 14–20.
                default:
                    dict.Add(1, 1);
                    dict.Add(2, 2);
                    dict.Add(3, 3);
                    dict.Add(4, 4);
                    dict.Add(5, 5);
                    dict.Add(6, 6);
                    dict.Add(7, 7);
                    dict.Add(8, 8);
                    dict.Add(9, 9);
                    dict.Add(10, 14);
                    dict.Add(11, 15);
                    dict.Add(12, 16);
                    dict.Add(13, 17);
                    dict.Add(14, 18);
                    dict.Add(15, 19);
                    dict.Add(16, 20);
                    break;
            }
            return dict;
        }

        /// <summary>
        /// Forward lookup on a freshly built table; for a missing key it returns false and value is
        /// 0, as TryGetValue sets it.
        /// </summary>
        public static bool GetPinValueByPinKey(int pinKey, out int value, SpiderDeviceType deviceType, Version ver = null)
        {
            Dictionary<int, int> dict = GetDIOPinSetting(deviceType, ver);
            return dict.TryGetValue(pinKey, out value);
        }

        /// <summary>
        /// Reverse lookup by linear scan; key stays -1 when no entry has that value. With tryValid
        /// for Spider81B, the value is first remapped as in GetDefaultPinIndex. For example, 6
        /// becomes 14, which the default table holds under key 10, so the call returns true with
        /// key 10.
        /// </summary>
        public static bool GetPinKeyByPinValue(int pinValue, out int key, SpiderDeviceType deviceType, bool tryValid = false,
            Version ver = null)
        {
            key = -1;
            if (tryValid)
            {
                if (deviceType == SpiderDeviceType.Spider81B)
                {
                    if (pinValue == 5)
                        pinValue = 9;
                    else if (pinValue >= 6 && pinValue <= 8)
                        pinValue += 8;
                }
            }
            Dictionary<int, int> dict = GetDIOPinSetting(deviceType, ver);
            foreach (KeyValuePair<int, int> kv in dict)
            {
                if (kv.Value == pinValue)
                {
                    key = kv.Key;
                    return true;
                }
            }
            return  false;
        }

    }
}
