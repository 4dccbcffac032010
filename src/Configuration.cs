/*
 * Defines a file-name builder, a byte-packed status record exchanged with native code, a
 * change-notifying view over that record, and fixed lookup tables for sensor quantities, input
 * modes and manufacturer codes. Raw status bytes enter in one of two ways.
 * GRS_Status_Wrapped.ToStruct has its embedded GRS_Status fill itself in place through the native
 * PF_Buff2Struct export, and UpdateStatus takes a ready struct. Both then raise PropertyChanged so
 * listeners can re-read the getters, which only read the wrapped struct and turn its bytes into
 * strings, percentages and flags. ToBuffer runs the reverse path through PF_Struct2Buff, while the
 * list classes pair value and label arrays by index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Data;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Collects the parts of a generated file name and an optional trailing counter; ToString is
    /// what joins them into the final name.
    /// </summary>
    public class FileNameConfig
    {
        /// <summary>
        /// Not read by ToString; the name is built whatever this flag holds.
        /// </summary>
        public bool _enable;
        /// <summary>
        /// Name parts in output order; starts as an empty list so ToString works on a fresh
        /// instance without a null check.
        /// </summary>
        public List<string> _customFileNameOptionList = new List<string>();
        public bool _isAppendNumber;
        /// <summary>
        /// Appended only when _isAppendNumber is true; ToString reads it but never increments it.
        /// </summary>
        public int _incrementNumber;

        /// <summary>
        /// Joins the parts with underscores and optionally adds "_" plus the counter. Example:
        /// parts ["Site", "Run"], _isAppendNumber true, _incrementNumber 7 gives "Site_Run_7"; with
        /// no parts and the flag on the result is "_7", and with no parts and the flag off it is
        /// empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < _customFileNameOptionList.Count; i++)
            {
                //the last one,do not add "_"
                if (i == _customFileNameOptionList.Count - 1)
                {
                    // A null last part becomes empty text, so the name ends without a trailing
                    // separator.
                    sb.Append(_customFileNameOptionList[i] ?? "");
                }
                else
                {
                    // A null part here still concatenates to just "_", so [A, null, B] produces
                    // "A__B" with an empty segment.
                    sb.Append(_customFileNameOptionList[i] + "_");
                }
            }

            if (_isAppendNumber)
            {
                sb.Append(string.Format("_{0}", _incrementNumber));
            }

            return sb.ToString();
        }

    }

    /// <summary>
    /// Sequential layout with Pack = 1 places every field back to back with no padding, so the
    /// marshaled size and field offsets follow the declaration order exactly; reordering, adding or
    /// resizing a field changes Marshal.SizeOf and every offset after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct GRS_Status
    {
        public UInt16 eventType;                               /* Event type (0x2FFF) */
        public UInt32 serialNum;                               /* GRS serial number */
        /// <summary>
        /// SizeConst fixes the unmanaged length of each array field, so the marshaled record always
        /// reserves exactly this many bytes here, independent of the managed array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)] 
        public byte[] configurationFile;                       /* Configuration file name */
        public byte grsOperationalStatus;                      /* 0 = STANDBY, 1 = RUNNING */

        /// <summary>
        /// Each memory counter is seven raw bytes; the wrapper hands them to Utils.Bytes2String for
        /// display rather than reading them as an integer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)] 
        public byte[] internalFree;                            /* Internal 128GB back up flash memory free in bytes */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)] 
        public byte[] internalTotal;                           /* Internal 128GB back up flash memory total in bytes */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)] 
        public byte[] externalFree;                            /* External 32GB MicroSD storage memory free in bytes */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)] 
        public byte[] externalTotal;                           /* External 32GB MicroSD storage memory total in bytes */
        
        public byte battery1Percentage;                        /* Battery 1 percentage fuel gauge */
        public byte battery1ChargingStatus;                    /* 0 = battery is NOT charging, 1 = battery IS charging */
        public byte battery2Percentage;                        /* Battery 2 percentage fuel gauge */
        public byte battery2ChargingStatus;                    /* 0 = battery is NOT charging, 1 = battery IS charging */
        public byte battery1Temp;                              /* Battery 1 temperature */
        public byte battery2Temp;                              /* Battery 2 temperature */

        public byte communication_ConnectionStatus;            /* Ethernet (10/100 BaseT) connection status (0 = disconnected, 2 = connected) */
        public byte communication_IP_a;                        /* Ethernet (10/100 BaseT) IP address, a.b.c.d format */
        public byte communication_IP_b;                        /* Ethernet (10/100 BaseT) IP address, a.b.c.d format */
        public byte communication_IP_c;                        /* Ethernet (10/100 BaseT) IP address, a.b.c.d format */
        public byte communication_IP_d;                        /* Ethernet (10/100 BaseT) IP address, a.b.c.d format */
        public byte communication_ConnectionType;              /* 0 = 10/100 BaseT, 1 = Cellular, 2 = Satellite */
        public byte gps_Status;                                /* 0 = NO VALID GPS, 1 = STABLE GPS SIGNAL LOCK */
        public byte gps_ConnectionStatus;                      /* 0 = NO GPS SIGNAL, 1 = GPS SIGNAL LOCK LOST, 2 = GPS OK, 3 = GPS connection is disabled. */
        public Int32 gps_Longitude;                            /* Longitude (+/- 180) in microdegree: 123.456789 */
        public Int32 gps_Latitude;                             /* Latitude (+/- 180) in microdegree: 123.456789 */
        public Int32 gps_Altitude;                             /* Altitude is in 10ths of meter: 457 = 45.7m */


        public byte adsb_Status;                               /* 0 = NO VALID ADSB,  STABLE ADSB SIGNAL LOCK */
        public byte adsb_ConnectionStatus;                     /* 0 = NO ADSB SIGNAL, 1 = ADSB SIGNAL LOCK LOST,  ADSB OK, 3 = ADSB connection is disabled. */
        public byte _4G_Status;                                /* 4G connection status (0 = disconnected, 1 = connected) */
        public byte _4G_IP_a;                                  /* 4G IP address, <a.b.c.d> format */
        public byte _4G_IP_b;                                  /* 4G IP address, <a.b.c.d> format */
        public byte _4G_IP_c;                                  /* 4G IP address, <a.b.c.d> format */
        public byte _4G_IP_d;                                  /* 4G IP address, <a.b.c.d> format */
        public byte _4G_SignalStength;                         /* 4G signal strength 0-100 (0-100%) */
        public byte satellite_Status;                          /* Satellite internet connection status (0 = disconnected, 1 = connected) */
        public byte satellite_IP_a;                            /* Satellite IP address, <a.b.c.d> format */
        public byte satellite_IP_b;                            /* Satellite IP address, <a.b.c.d> format */
        public byte satellite_IP_c;                            /* Satellite IP address, <a.b.c.d> format */
        public byte satellite_IP_d;                            /* Satellite IP address, <a.b.c.d> format */
        public byte satellite_SignalStength;                   /* Satellite signal strength 0-100 (0-100%) */

        /// <summary>
        /// Convert data from odd array to struct.
        /// </summary>
        /// <param name="pMsg">struct to be filled with data</param>
        /// <param name="buffer">the odd widely used data array</param>
        /// <param name="dwLen">the size of struct</param>
        /// <returns>TRUE:succeed, FALSE:failed</returns>
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        static public extern int Platform_Buff2Struct(ref GRS_Status pMsg, byte[] buffer, int dwLen);

        /// <summary>
        /// Convert data from struct to odd array.
        /// </summary>
        /// <param name="buffer">the odd widely used data array</param>
        /// <param name="pMsg">struct to be converted</param>
        /// <param name="dwLen">the size of struct</param>
        /// <returns>TRUE：success， FALSE：failed</returns>
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        static public extern int Platform_Struct2Buff(byte[] buffer, ref GRS_Status pMsg, int dwLen);

        /// <summary>
        /// Overload according to the above two extern methods
        /// </summary>
        /// <param name="buffer"></param>
        public void ToStruct(byte[] buffer)
        {
            // Marshal.SizeOf on the struct gives the packed unmanaged size, which is the length
            // handed to the native copy, so the incoming buffer should hold at least this many
            // bytes.
            int lenToCopy = Marshal.SizeOf(this);
            // Passing ref this lets the native routine overwrite this very struct; when called on
            // a variable or writable field the caller's value changes, which is how the wrapper's
            // grsStatus field gets refreshed.
            Platform_Buff2Struct(ref this, buffer, lenToCopy);
        }

        //Overload to make it more convenient to use.
        public byte[] ToBuffer()
        {
            int lenToCopy = Marshal.SizeOf(this);
            // The new buffer is sized to the packed struct, so the native copy fills it exactly
            // with no slack.
            byte[] buffer = new byte[lenToCopy];

            Platform_Struct2Buff(buffer, ref this, lenToCopy);

            return buffer;
        }

    }//end of struct GRS_Status

    /// <summary>
    /// Holds one GRS_Status and a detection flag. Its getters derive display values from the struct
    /// and it raises PropertyChanged whenever the struct or the flag is replaced.
    /// </summary>
    public class GRS_Status_Wrapped : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised only by OnCleanUpItems, and always with null EventArgs, so handlers must not
        /// dereference the event argument.
        /// </summary>
        public event EventHandler CleanUpItems;

        /// <summary>
        /// Kept as a writable field, not readonly and not a property, so grsStatus.ToStruct mutates
        /// it in place; calling ToStruct on a copy would drop the update.
        /// </summary>
        private GRS_Status grsStatus = new GRS_Status();
        private bool detected = false;

        //ADDS  For Driver
        public byte GRSOperationalStatus { get => grsStatus.grsOperationalStatus; }

        /// <summary>
        /// Combines all four memory counters in one line. Example: if Bytes2String returned "10GB",
        /// "128GB", "2GB", "32GB" the text would be "Int.10GB/128GB, Ext.2GB/32GB". Unlike the
        /// separate counter getters below, no null check or "0.00B" fallback applies here.
        /// </summary>
        public string MemoryStatus
        {
            get
            {
                return string.Format("Int.{0}/{1}, Ext.{2}/{3}",
                    Utils.Bytes2String(grsStatus.internalFree),
                    Utils.Bytes2String(grsStatus.internalTotal),
                    Utils.Bytes2String(grsStatus.externalFree),
                    Utils.Bytes2String(grsStatus.externalTotal));
            }
        }

        // InternalFree
        public string InternalFree
        {
            // Falls back to "0.00B" when the array is null, the text is blank, or the digits and
            // dots in it don't parse as a number; otherwise the original text, units included, is
            // returned. Example: "12.5GB" filters to "12.5", parses, and "12.5GB" comes back;
            // "N/A" filters to "" and yields "0.00B".
            get
            {
                string valueStr = null;
                if (grsStatus.internalFree != null)
                    valueStr = Utils.Bytes2String(grsStatus.internalFree);

                // Only digits and '.' are kept before parsing, so unit letters don't block the
                // check, but text with two dots such as "1.2.3" fails it.
                if (string.IsNullOrWhiteSpace(valueStr) || !double.TryParse(
                    new string(valueStr.Where(c => char.IsDigit(c) || c == '.').ToArray()),
                    out _))
                {
                    valueStr = "0.00B";
                }
                return valueStr;
            }
        }

        // InternalTotal
        public string InternalTotal
        {
            // Same null, blank and parse fallback as InternalFree, applied to internalTotal.
            get
            {
                string valueStr = null;
                if (grsStatus.internalTotal != null)
                    valueStr = Utils.Bytes2String(grsStatus.internalTotal);

                if (string.IsNullOrWhiteSpace(valueStr) || !double.TryParse(
                    new string(valueStr.Where(c => char.IsDigit(c) || c == '.').ToArray()),
                    out _))
                {
                    valueStr = "0.00B";
                }
                return valueStr;
            }
        }

        // ExternalFree
        public string ExternalFree
        {
            // Same null, blank and parse fallback as InternalFree, applied to externalFree.
            get
            {
                string valueStr = null;
                if (grsStatus.externalFree != null)
                    valueStr = Utils.Bytes2String(grsStatus.externalFree);

                if (string.IsNullOrWhiteSpace(valueStr) || !double.TryParse(
                    new string(valueStr.Where(c => char.IsDigit(c) || c == '.').ToArray()),
                    out _))
                {
                    valueStr = "0.00B";
                }
                return valueStr;
            }
        }

        // ExternalTotal
        public string ExternalTotal
        {
            // Same null, blank and parse fallback as InternalFree, applied to externalTotal.
            get
            {
                string valueStr = null;
                if (grsStatus.externalTotal != null)
                    valueStr = Utils.Bytes2String(grsStatus.externalTotal);

                if (string.IsNullOrWhiteSpace(valueStr) || !double.TryParse(
                    new string(valueStr.Where(c => char.IsDigit(c) || c == '.').ToArray()),
                    out _))
                {
                    valueStr = "0.00B";
                }
                return valueStr;
            }
        }

        /// <summary>
        /// Any charging byte other than 0 reads as "Charging". Example: battery 1 charging byte 1
        /// at 80 and battery 2 byte 0 at 45 gives "B1: Charging at 80%, B2: Discharging at 45%".
        /// </summary>
        public string BatteryStatus
        {
            get
            {
                return string.Format("B1: {0} at {1}, B2: {2} at {3}",
                    grsStatus.battery1ChargingStatus == 0 ? "Discharging" : "Charging",
                    grsStatus.battery1Percentage.ToString() + "%",
                    grsStatus.battery2ChargingStatus == 0 ? "Discharging" : "Charging",
                    grsStatus.battery2Percentage.ToString() + "%");
            }
        }

        // battery 1 in use?
        public bool Battery1BeUsed { get => Battery1Temp != 0; }

        // battery 2 in use?
        public bool Battery2BeUsed { get => Battery2Temp != 0; }

        // get overall battery percentage
        public byte BatteryOverallPercentage
        {
            // A battery counts as present when its temperature byte is nonzero. When both are
            // present their percentages are averaged with integer division; otherwise the single
            // present one is used, and 0 is returned when neither is. Example: 81 and 70 give 151
            // / 2 = 75. The sum of two bytes halved never exceeds 255, so Convert.ToByte cannot
            // overflow.
            get
            {
                if (Battery1BeUsed && Battery2BeUsed)
                {
                    return Convert.ToByte((Battery1Percentage + Battery2Percentage) / 2);
                }
                else if (Battery1BeUsed)
                {
                    return Battery1Percentage;
                }
                else if (Battery2BeUsed)
                {
                    return Battery2Percentage;
                }

                return 0;
            }
        }

        // is both battery charging?
        public byte BatteryOverallChargingStatus
        {
            get
            {
                // Yields 1 only when both charging bytes equal exactly 1; presence is not
                // consulted, so an unused battery whose byte is 0 keeps the result at 0.
                return Convert.ToByte(
                    Battery1ChargingStatus == 1 && Battery2ChargingStatus == 1 ? 1 : 0
                );
            }
        }

        // battery 1 percent
        public byte Battery1Percentage { get => grsStatus.battery1Percentage; }

        // battery 1 charging status
        public byte Battery1ChargingStatus { get => grsStatus.battery1ChargingStatus; }

        // battery 2 percent
        public byte Battery2Percentage { get => grsStatus.battery2Percentage; }

        // battery 2 charging status
        public byte Battery2ChargingStatus { get => grsStatus.battery2ChargingStatus; }
        
        // battery 1 temperature
        public byte Battery1Temp { get => grsStatus.battery1Temp; }

        // battery 2 temperature
        public byte Battery2Temp { get => grsStatus.battery2Temp; }

        // get gps details
        public byte GPS_Status { get => grsStatus.gps_Status; }
        public byte GPS_ConnectionStatus { get => grsStatus.gps_ConnectionStatus; }
        /// <summary>
        /// Raw integers straight from the struct; no scaling to degrees or metres happens here.
        /// </summary>
        public Int32 GPS_Longitude { get => grsStatus.gps_Longitude; }
        public Int32 GPS_Latitude { get => grsStatus.gps_Latitude; }
        public Int32 GPS_Altitude { get => grsStatus.gps_Altitude; }

        // get ads-b details
        public byte ADSB_Status { get => grsStatus.adsb_Status; }
        public byte ADSB_ConnectionStatus { get => grsStatus.adsb_ConnectionStatus; }

        // get preferred connection
        public string Communication_IP
        {
            get
            {
                return string.Format("{0}.{1}.{2}.{3}",
                grsStatus.communication_IP_a,
                grsStatus.communication_IP_b,
                grsStatus.communication_IP_c,
                grsStatus.communication_IP_d);
            }
        }
        public byte Communication_ConnectionStatus { get => grsStatus.communication_ConnectionStatus; }
        public byte Communication_ConnectionType { get => grsStatus.communication_ConnectionType; }

        // get cellular
        public string Cellular_IP
        {
            // Same dotted formatting, reading the struct's _4G octet fields.
            get
            {
                return string.Format("{0}.{1}.{2}.{3}",
                grsStatus._4G_IP_a,
                grsStatus._4G_IP_b,
                grsStatus._4G_IP_c,
                grsStatus._4G_IP_d);
            }
        }
        /// <summary>
        /// The Cellular members map onto the struct's _4G fields.
        /// </summary>
        public byte Cellular_ConnectionStatus { get => grsStatus._4G_Status; }
        public byte Cellular_SignalStrength { get => grsStatus._4G_SignalStength; }

        // get satellite
        public string Satellite_IP
        {
            get
            {
                // Same dotted formatting, reading the satellite octet fields.
                return string.Format("{0}.{1}.{2}.{3}",
                grsStatus.satellite_IP_a,
                grsStatus.satellite_IP_b,
                grsStatus.satellite_IP_c,
                grsStatus.satellite_IP_d);
            }
        }
        public byte Satellite_Status { get => grsStatus.satellite_Status; }
        public byte Satellite_SignalStrength { get => grsStatus.satellite_SignalStength; }

        // grs serial
        public uint SerialNum {
            // Reads the serial straight from the wrapped struct.
            get => grsStatus.serialNum;
            // The only setter over the struct; it writes the serial in place and raises no
            // PropertyChanged.
            set => grsStatus.serialNum = value;
        }

        //end ADDS for Driver (not used in formatting gui, just seperating them for easy clarity)

        public bool IsDetected
        {
            get => detected;
            set
            {
                detected = value;

                // The event carries the name "DetectionStatusChange" rather than "IsDetected", so
                // a binding that watches IsDetected by name is not refreshed by it; listeners must
                // match this exact string.
                OnPropertyChanged("DetectionStatusChange");
            }
        }

        public Bitmap DetectionStatus { get => null; }

        // structure deserialization
        public void ToStruct(byte[] buffer, bool detectionStatus)
        {
            // Fills the stored struct in place from raw bytes, then sets the backing flag
            // directly, bypassing the IsDetected setter so only one event is raised.
            grsStatus.ToStruct(buffer);
            detected = detectionStatus;
            // The literal name here is "StuctureRefresh", spelled differently from the
            // "StructureRefresh" that UpdateStatus raises, so a handler switching on names has to
            // list both.
            OnPropertyChanged("StuctureRefresh");
        }

        // structure update
        public void UpdateStatus(GRS_Status status, bool detectionStatus)
        {
            // Replaces the whole struct with the caller's copy. Later changes to the caller's
            // variable don't reach here, but the byte arrays inside are shared references, so
            // edits to their contents do.
            grsStatus = status;
            detected = detectionStatus;
            OnPropertyChanged("StructureRefresh");
        }

        // structure serialization
        public byte[] ToBuffer()
        {
            // Serializes the current struct through the native PF_Struct2Buff path.
            return grsStatus.ToBuffer();
        }

        /// <summary>
        /// Every caller here passes an explicit name, so the CallerMemberName default is not used;
        /// with no subscribers nothing happens.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public string deviceId = "";

        public void OnCleanUpItems()
        {
            // Passes null as the EventArgs.
            CleanUpItems?.Invoke(this, null);
        }

    }//end of class GRS_Status_Wrapped

    /// <summary>
    /// Pairs each quantity value with the label at the same index. The two arrays must keep equal
    /// length and matching order, because init receives the value array's length as the count for
    /// both.
    /// </summary>
    public class GRSQuantityList : EnumString<GRSSensorQuantity>
    {
        private static readonly GRSSensorQuantity[] arrValue_GRSQuantity = new GRSSensorQuantity[]
        {
            GRSSensorQuantity.Acceleration,
            GRSSensorQuantity.Velocity,
            GRSSensorQuantity.Displacement,
            GRSSensorQuantity.Pressure,
            GRSSensorQuantity.Force,
            GRSSensorQuantity.Voltage,
            GRSSensorQuantity.Current,
            GRSSensorQuantity.SoundPressure,
            GRSSensorQuantity.Time,
            GRSSensorQuantity.Frequency,

            GRSSensorQuantity.AngularVelocity,
            GRSSensorQuantity.Mass,
            GRSSensorQuantity.Tacho,
            GRSSensorQuantity.Angle,
            GRSSensorQuantity.Moment,
            GRSSensorQuantity.Strain,
            GRSSensorQuantity.Temperature,
            GRSSensorQuantity.AngularAcceleration,
            GRSSensorQuantity.Resistance,
            GRSSensorQuantity.Humidity,
            GRSSensorQuantity.Altitude
        };

        /// <summary>
        /// Labels by position, where entry i names arrValue_GRSQuantity[i]; both arrays hold 21
        /// entries.
        /// </summary>
        private static readonly string[] arrString_GRSQuantity = new string[]
        {
            CommonConstant.WellKnownAcceleration,
            CommonConstant.WellKnownVelocity,
            CommonConstant.WellKnownDisplacement,
            CommonConstant.WellKnownPressure,
            CommonConstant.WellKnownForce,
            CommonConstant.WellKnownVoltage,
            CommonConstant.WellKnownCurrent,
            CommonConstant.WellKnownSoundPressure,
            CommonConstant.WellKnownTime,
            CommonConstant.WellKnownFrequency,

            CommonConstant.WellKnownAngularvelocity,
            CommonConstant.WellKnownMASS,
            CommonConstant.WellKnownTacho,
            CommonConstant.WellKnownAngle,
            CommonConstant.WellKnownMoment,
            CommonConstant.WellKnownStrain,
            CommonConstant.WellKnownTemperature,
            CommonConstant.WellKnownAngularAcceleration,
            CommonConstant.WellKnownResistance,
            CommonConstant.WellKnownHumidity,
            CommonConstant.WellKnownAltitude
        };
        public GRSQuantityList()
        {
            // The value array's length is the count given to init, so a label array shorter than
            // it would misalign or run out.
            init(arrValue_GRSQuantity.Length, arrValue_GRSQuantity, arrString_GRSQuantity);
        }
    };

    /// <summary>
    /// Same index-pairing scheme as GRSQuantityList, applied to sensor input modes.
    /// </summary>
    public class GRSInputModeList : EnumString<GRSSensorInputMode>
    {
        private static readonly GRSSensorInputMode[] arrValue_GRSInputMode = new GRSSensorInputMode[]
                       {
                GRSSensorInputMode.AC_Differential,
                GRSSensorInputMode.DC_Differential,
                GRSSensorInputMode.AC_SingleEnd,
                GRSSensorInputMode.DC_SingleEnd,
                GRSSensorInputMode.IEPE,
                GRSSensorInputMode.Charge,
                GRSSensorInputMode.Charge10000,
                GRSSensorInputMode.ChargeInLine,
                GRSSensorInputMode.RTD_PT100,
                GRSSensorInputMode.ExternalChargeAmplifier,
            GRSSensorInputMode.ExternalChargeAmplifier_A,
                       };

        /// <summary>
        /// Label i describes arrValue_GRSInputMode[i]; both arrays hold 11 entries.
        /// </summary>
        private static readonly string[] arrString_GRSInputMode = new string[]
        {
            "AC-Differential",
            "DC-Differential",
            "AC-Single End",
            "DC-Single End",
            "IEPE",
            "Charge",
            "Charge-10000pc",
            "In-Line Charge Converter",
            "RTD PT100",
            "External Charge Amplifier",
            "External Charge Amplifier-A"
        };

        public GRSInputModeList()
        {
            init(arrValue_GRSInputMode.Length, arrValue_GRSInputMode, arrString_GRSInputMode);
        }

    };

    /// <summary>
    /// Maps numeric manufacturer codes to display names for lookup.
    /// </summary>
    public static class GRSManufacturer
    {

        /// <summary>
        /// readonly only stops reassignment of the field; the dictionary itself can still be edited
        /// by any caller. Being sorted by key, enumeration runs in ascending code order.
        /// </summary>
        public static readonly SortedDictionary<uint, string> ManufacturerDict;

        /// <summary>
        /// Runs once, before the first use of the class. The codes run consecutively except that
        /// 0x48 has no entry, so lookups should use TryGetValue or ContainsKey, since the indexer
        /// throws KeyNotFoundException for a missing code. Add throws on a duplicate key, which
        /// would make the type initializer fail.
        /// </summary>
        static GRSManufacturer()
        {
            ManufacturerDict = new SortedDictionary<uint, string>();
            
            ManufacturerDict.Add( 0x11, "Bruel & Kjaer" );
            ManufacturerDict.Add( 0x12, "The Modal Shop" );
            ManufacturerDict.Add( 0x13, "Kistler Instrument Corporation" );
            ManufacturerDict.Add( 0x14, "Macro Sensors" );
            ManufacturerDict.Add( 0x15, "Wilcoxon Research" );
            ManufacturerDict.Add( 0x16, "Endevco Corporation" );
            ManufacturerDict.Add( 0x17, "PCB Piezotronics" );
            ManufacturerDict.Add( 0x18, "G.R.A.S. Sound & Vibration" );
            ManufacturerDict.Add( 0x19, "Larson Davis" );
            ManufacturerDict.Add( 0x1A, "Key Transducers" );
            ManufacturerDict.Add( 0x1B, "Oceana Sensor Technologies" );
            ManufacturerDict.Add( 0x1C, "Entek IRD" );
            ManufacturerDict.Add( 0x1D, "Scitefair International" );
            ManufacturerDict.Add( 0x1E, "National Instruments" );
            ManufacturerDict.Add( 0x1F, "HBM" );
            ManufacturerDict.Add( 0x20, "TEAC" );
            ManufacturerDict.Add( 0x21, "RION CO." );
            ManufacturerDict.Add( 0x22, "Esensors" );
            ManufacturerDict.Add( 0x23, "Dytran Instruments" );
            ManufacturerDict.Add( 0x24, "SincoTec" );
            ManufacturerDict.Add( 0x25, "Lebow" );
            ManufacturerDict.Add( 0x26, "Celesco" );
            ManufacturerDict.Add( 0x27, "Weed Instrument" );
            ManufacturerDict.Add( 0x28, "Sensotec" );
            ManufacturerDict.Add( 0x29, "Watlow" );
            ManufacturerDict.Add( 0x2A, "Transducer Techniques" );
            ManufacturerDict.Add( 0x2B, "Measurement Specialties" );
            ManufacturerDict.Add( 0x2C, "Fuji Ceramics Corp." );
            ManufacturerDict.Add( 0x2D, "Telemonitor" );
            ManufacturerDict.Add( 0x2E, "Lion Precision" );
            ManufacturerDict.Add( 0x2F, "LEM" );
            ManufacturerDict.Add( 0x30, "RDP Electronics" );
            ManufacturerDict.Add( 0x31, "Sensorex" );
            ManufacturerDict.Add( 0x32, "Waycon" );
            ManufacturerDict.Add( 0x33, "AVL List GmbH" );
            ManufacturerDict.Add( 0x34, "Pressure Systems" );
            ManufacturerDict.Add( 0x35, "ONO SOKKI" );
            ManufacturerDict.Add( 0x36, "imc Meßsysteme GmbH" );
            ManufacturerDict.Add( 0x37, "Futek Advanced Sensor Technology" );
            ManufacturerDict.Add( 0x38, "Knick Elektron Messgerate GmbH & Co. KG" );
            ManufacturerDict.Add( 0x39, "Lorenz Messtechnik GmbH" );
            ManufacturerDict.Add( 0x3A, "Kyowa Electronic Instruments Co." );
            ManufacturerDict.Add( 0x3B, "Interface" );
            ManufacturerDict.Add( 0x3C, "Sherborne Sensors Limited" );
            ManufacturerDict.Add( 0x3D, "Metra Mess-und Frequenztechnik Radebeul" );
            ManufacturerDict.Add( 0x3E, "Ametek Denmark A/S" );
            ManufacturerDict.Add( 0x3F, "Mettler-Toledo GmbH" );
            ManufacturerDict.Add( 0x40, "MTS Systems Corp." );
            ManufacturerDict.Add( 0x41, "Viatran Corporation" );
            ManufacturerDict.Add( 0x42, "Sinocera Piezotronics" );
            ManufacturerDict.Add( 0x43, "MSC Automotive Ltd" );
            ManufacturerDict.Add( 0x44, "VIP Sensors" );
            ManufacturerDict.Add( 0x45, "SENSY SA" );
            ManufacturerDict.Add( 0x46, "Druck Ltd." );
            ManufacturerDict.Add( 0x47, "Tokyo Sokki Kenkyujo Co." );
            ManufacturerDict.Add( 0x49, "ETAS" );
            ManufacturerDict.Add( 0x4A, "BSWA Technology Co." );
            ManufacturerDict.Add( 0x4B, "SENSORDATA TECHNOLOGIES" );
            ManufacturerDict.Add( 0x4C, "The Pinax Group" );
            ManufacturerDict.Add( 0x4D, "Kulite Semiconductor Products Inc." );
            ManufacturerDict.Add( 0x4E, "Showa Measuring Instruments Co." );
            ManufacturerDict.Add( 0x4F, "CEA" );
            ManufacturerDict.Add( 0x50, "Microtech Gefell GmbH" );
            ManufacturerDict.Add( 0x51, "Aikoh Engineering" );
            ManufacturerDict.Add( 0x52, "Studio Technologies" );
            ManufacturerDict.Add( 0x53, "DEWETRON Ges m.b.H" );
            ManufacturerDict.Add( 0x54, "Natee Sensors GmbH" );
            ManufacturerDict.Add( 0x55, "ADCON TELEMETRY GmbH" );
            ManufacturerDict.Add( 0x56, "LCM Systems Limited" );
            ManufacturerDict.Add( 0x57, "SVANTEK Sp .z.o.o " );
            ManufacturerDict.Add( 0x58, "Streamline Automation" );
            ManufacturerDict.Add( 0x59, "NTI AG " );
            ManufacturerDict.Add( 0x5A, "Ridgetop Group Inc." );
            ManufacturerDict.Add( 0x5B, "Fenda Technology Ltd. " );
            ManufacturerDict.Add( 0x5C, "A.S.T. – Angewandte System Technik GmbH" );
            ManufacturerDict.Add( 0x5D, "Monitran" );
            ManufacturerDict.Add( 0x5E, "Test GmbH " );
            ManufacturerDict.Add( 0x5F, "ACO Co." );
            ManufacturerDict.Add( 0x60, "B & W Sensing Technologies " );
            ManufacturerDict.Add( 0x61, "ETH-messtechnik gmbh " );
            ManufacturerDict.Add( 0x62, "Procter & Chester Measurements" );
            ManufacturerDict.Add( 0x63, "Head acoustics GmbH " );
            ManufacturerDict.Add( 0x64, "LLC GlobalTest" );
        }
    }
}
