/*
 * Carries a device status snapshot as text and integer fields, with a pipe-delimited round trip
 * and a grouped display view. Format2String writes 40 fields in a fixed order, and
 * FormatFromString reads them back by the same indices. StatusArrStr gives the label for each
 * index, so the three must change together. HostStatus arranges a subset of the fields into titled
 * groups of label and value pairs. A default-constructed struct has null strings until Init or
 * FormatFromString assigns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    //GRS status
    public struct GRSStatus
    {
        /// <summary>
        /// Builds a new dictionary on every get, keyed by group title with label and value rows.
        /// Reading it requires SampleRate to be non-null, since Replace is called on it; after Init
        /// it is empty text.
        /// </summary>
        public Dictionary<string, List<Tuple<string, string>>> HostStatus
        {
            get
            {
                Dictionary<string, List<Tuple<string, string>>> res = new Dictionary<string, List<Tuple<string, string>>>();
                List<Tuple<string, string>> list = new List<Tuple<string, string>>();
                list.Add(new Tuple<string, string>("Serial number", SerialNum));
                list.Add(new Tuple<string, string>("CSA", CSAName));
                list.Add(new Tuple<string, string>("Number of input channels", MaxChanNbr));
                // Strips the "Fs:" prefix, so "Fs:1000" shows as "1000".
                list.Add(new Tuple<string, string>("Sampling rate", SampleRate.Replace("Fs:", "")));
                res["Operational status"] = list;
                list = new List<Tuple<string, string>>();
                list.Add(new Tuple<string, string>("Status", RunningStatus));
                list.Add(new Tuple<string, string>("Recording file", recFileName));
                list.Add(new Tuple<string, string>("Recording duration", recElasped));
                list.Add(new Tuple<string, string>("Recording size", recFileSize));
                list.Add(new Tuple<string, string>("Avaliable recording space", recCapacity));
                res["Recording status"] = list;
                list = new List<Tuple<string, string>>();
                list.Add(new Tuple<string, string>("Battery 1", Battery1Percent));
                list.Add(new Tuple<string, string>("Battery 2", Battery2Percent));
                res["Battery status"] = list;
                list = new List<Tuple<string, string>>();
                // Free and total are joined as "free/total"; with both empty the value is just
                // "/".
                list.Add(new Tuple<string, string>("Flash", FlashFree + "/" + FlashTotal));
                // The internal row reads the SDCard2 fields and the external row the SDCard1
                // fields.
                list.Add(new Tuple<string, string>("Inernal SD card", SDCard2Free + "/" + SDCard2Total));
                list.Add(new Tuple<string, string>("External SD card", SDCard1Free + "/" + SDCard1Total));
                res["Memory status"] = list;
                list = new List<Tuple<string, string>>();
                list.Add(new Tuple<string, string>("GPS active", bGPSActive ? "Yes" : "No"));
                // Passes nGPSStatus, not nGPSQuality, so after Init's default of 2 this row reads
                // "No signal".
                list.Add(new Tuple<string, string>("GPS quality", GetGPSQuality(nGPSStatus)));
                res["GPS status"] = list;
                list = new List<Tuple<string, string>>();
                list.Add(new Tuple<string, string>("ADS-B active", bADSBActive ? "Yes" : "No"));
                // Any nonzero quality shows as "Detect".
                list.Add(new Tuple<string, string>("ADS-B quality", nADSBQuality == 0 ? "No signal" : "Detect"));
                res["ADS-B status"] = list;
                return res;
            }
        }

        public string GRSName;

        public string SerialNum;

        //operation
        public string RunningStatus;
        public int nRunStatus;
        public string CSAName;
        public string MaxChanNbr;
        public string SampleRate;
        public string ERRORStatus;


        //record
        public string recFileName;
        public string recCapacity;
        public string recFileSize;
        public string recSpeed;
        public string recElasped;

        //memory
        public string FlashFree;
        public string FlashTotal;
        public string SDCard1Free;
        public string SDCard1Total;
        public string SDCard2Free;
        public string SDCard2Total;
        public int nSDCardStatus;

        //battery
        public string Battery1Charge;
        public string Battery1Percent;
        public string Battery1Temp;
        public string Battery2Charge;
        public string Battery2Percent;
        public string Battery2Temp;
        public int nBatteryStatus;

        //connection
        public string ipAddress;
        public string subMask;
        public string gateway;
        public int nConnectStatus;

        public string EthernetStatus;
        public string CellularStatus;
        public string EDMStatus;

        //GPS
        public int nGPSStatus;
        public bool bGPSActive;
        public int nGPSQuality;

        //ADSB
        public int nADSBStatus;
        public bool bADSBActive;
        public int nADSBQuality;

        /// <summary>
        /// Assigns every field, so a struct reused for parsing carries nothing over from earlier
        /// contents.
        /// </summary>
        public void Init()
        {
            GRSName = "";

            SerialNum = "";

            RunningStatus = "";
            nRunStatus = 0;
            CSAName = "";
            MaxChanNbr = "";
            SampleRate = "";
            ERRORStatus = "";


            recFileName = "";
            recCapacity = "";
            recFileSize = "";
            recSpeed = "";
            recElasped = "";


            FlashFree = "";
            FlashTotal = "";
            SDCard1Free = "";
            SDCard1Total = "";
            SDCard2Free = "";
            SDCard2Total = "";
            nSDCardStatus = 0;


            Battery1Charge = "";
            Battery1Percent = "";
            Battery1Temp = "";
            Battery2Charge = "";
            Battery2Percent = "";
            Battery2Temp = "";
            nBatteryStatus = 0;


            ipAddress = "";
            subMask = "";
            gateway = "";
            nConnectStatus = 0;


            EthernetStatus = "";
            CellularStatus = "";
            EDMStatus = "";

            // GPS and ADS-B status start at 2 rather than 0; through GetGPSQuality, a GPS status
            // of 2 reads as "No signal".
            nGPSStatus = 2;
            bGPSActive = false;
            nGPSQuality = 0;

            nADSBStatus = 2;
            bADSBActive = false;
            nADSBQuality = 0;

        }

        /// <summary>
        /// Any value outside 0 to 3 gives "Unknown".
        /// </summary>
        string GetGPSQuality(int quality)
        {
            switch (quality)
            {
                case 0:
                    return "Locked";
                case 1:
                    return "Connected";
                case 2:
                    return "No signal";
                case 3:
                    return "Disabled";
                default:
                    return "Unknown";
            }
        }
        /// <summary>
        /// Writes 40 fields separated by 39 pipes, in the index order that StatusArrStr labels.
        /// Null strings add nothing, and bools appear as "True" or "False", which bool.Parse reads
        /// back. A field that itself contains '|' would shift every later index when parsed.
        /// </summary>
        public string Format2String()
        {
            StringBuilder res = new StringBuilder();
            res.Append(GRSName);
            res.Append("|");
            res.Append(SerialNum);
            res.Append("|");
            res.Append(RunningStatus);
            res.Append("|");
            res.Append(nRunStatus);
            res.Append("|");
            res.Append(CSAName);
            res.Append("|");
            res.Append(MaxChanNbr);
            res.Append("|");
            res.Append(SampleRate);
            res.Append("|");
            res.Append(ERRORStatus);
            res.Append("|");
            res.Append(recFileName);
            res.Append("|");
            res.Append(recCapacity);
            res.Append("|");
            res.Append(recFileSize);
            res.Append("|");
            res.Append(recSpeed);
            res.Append("|");
            res.Append(recElasped);
            res.Append("|");
            res.Append(FlashFree);
            res.Append("|");
            res.Append(FlashTotal);
            res.Append("|");
            res.Append(SDCard1Free);
            res.Append("|");
            res.Append(SDCard1Total);
            res.Append("|");
            res.Append(SDCard2Free);
            res.Append("|");
            res.Append(SDCard2Total);
            res.Append("|");
            res.Append(nSDCardStatus);
            res.Append("|");
            res.Append(Battery1Charge);
            res.Append("|");
            res.Append(Battery1Percent);
            res.Append("|");
            res.Append(Battery1Temp);
            res.Append("|");
            res.Append(Battery2Charge);
            res.Append("|");
            res.Append(Battery2Percent);
            res.Append("|");
            res.Append(Battery2Temp);
            res.Append("|");
            res.Append(nBatteryStatus);
            res.Append("|");
            res.Append(ipAddress);
            res.Append("|");
            res.Append(subMask);
            res.Append("|");
            res.Append(gateway);
            res.Append("|");
            res.Append(nConnectStatus);
            res.Append("|");
            res.Append(EthernetStatus);
            res.Append("|");
            res.Append(CellularStatus);
            res.Append("|");
            res.Append(EDMStatus);
            res.Append("|");
            res.Append(nGPSStatus);
            res.Append("|");//34
            res.Append(bGPSActive);
            res.Append("|");//35
            res.Append(nGPSQuality);
            res.Append("|");//36
            res.Append(nADSBStatus);
            res.Append("|");//37
            res.Append(bADSBActive);
            res.Append("|");//38
            res.Append(nADSBQuality);

            string s = res.ToString();

            return s;
        }

        /// <summary>
        /// Returns false only for null or empty input. Otherwise it needs at least 40
        /// pipe-separated fields and ignores any extras. It throws IndexOutOfRangeException when
        /// fewer fields are present and FormatException when a numeric or bool field doesn't parse;
        /// in either case the fields before the failing one stay assigned.
        /// </summary>
        public bool FormatFromString(string str)
        {
            // The reset runs first, so a false return leaves cleared defaults rather than older
            // values.
            Init();
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }

            string[] elems = str.Split(new char[] { '|' });
            if (elems == null)
            {
                return false;
            }

            GRSName = elems[0];
            SerialNum = elems[1];
            RunningStatus = elems[2];
            nRunStatus = int.Parse(elems[3]);
            CSAName = elems[4];
            MaxChanNbr = elems[5];
            SampleRate = elems[6];
            ERRORStatus = elems[7];
            recFileName = elems[8];
            recCapacity = elems[9];
            recFileSize = elems[10];
            recSpeed = elems[11];
            recElasped = elems[12];
            FlashFree = elems[13];
            FlashTotal = elems[14];
            SDCard1Free = elems[15];
            SDCard1Total = elems[16];
            SDCard2Free = elems[17];
            SDCard2Total = elems[18];
            nSDCardStatus = int.Parse(elems[19]);
            Battery1Charge = elems[20];
            Battery1Percent = elems[21];
            Battery1Temp = elems[22];
            Battery2Charge = elems[23];
            Battery2Percent = elems[24];
            Battery2Temp = elems[25];
            nBatteryStatus = int.Parse(elems[26]);
            ipAddress = elems[27];
            subMask = elems[28];
            gateway = elems[29];
            nConnectStatus = int.Parse(elems[30]);
            EthernetStatus = elems[31];
            CellularStatus = elems[32];
            EDMStatus = elems[33];

            // Indices 34 to 39 match the six fields Format2String appends after EDMStatus.
            nGPSStatus = int.Parse(elems[34]);//34
            bGPSActive = bool.Parse(elems[35]);//35
            nGPSQuality = int.Parse(elems[36]);//36
            nADSBStatus = int.Parse(elems[37]);//37
            bADSBActive = bool.Parse(elems[38]);//38
            nADSBQuality = int.Parse(elems[39]);//39

            return true;
        }

        /// <summary>
        /// Label for each serialized index from 0 to 39, kept in step with Format2String and
        /// FormatFromString. The array is public, static and not readonly, so it is shared by all
        /// code and can be reassigned or edited.
        /// </summary>
        public static string[] StatusArrStr = new string[]
        {
        "GRS Name"                      ,//0
        "Serial Number"                 ,//1
        "Running Status"                ,//2
        "Run Status"                    ,//3
        "CSA"                           ,//4
        "Number of Input Channels"      ,//5
        "Sampling Rate"                 ,//6
        "ERROR Status"                  ,//7
        "Recording File Name"           ,//8
        "Recording Capacity"            ,//9
        "Recording File Size"           ,//10
        "Recording Speed"               ,//11
        "Recording Elasped"             ,//12
        "Flash Free"                    ,//13
        "Flash Total"                   ,//14
        "SDCard1 Free"                  ,//15
        "SDCard1 Total"                 ,//16
        "SDCard2 Free"                  ,//17
        "SDCard2 Total"                 ,//18
        "SDCard Status"                 ,//19
        "Battery1 Charge"               ,//20
        "Battery1 Percent"              ,//21
        "Battery1 Temp"                 ,//22
        "Battery2 Charge"               ,//23
        "Battery2 Percent"              ,//24
        "Battery2 Temp"                 ,//25
        "Battery Status"                ,//26
        "IP Address"                    ,//27
        "SubMask"                       ,//28
        "Gateway"                       ,//29
        "Connect Status"                ,//30
        "Ethernet Status"               ,//31
        "Cellular Status"               ,//32
        "EDM Status"                    ,//33
        "GPS Status"                    ,//34
        "GPS Active"                    ,//35
        "GPS Quality"                   ,//36
        "ADS-B Status"                  ,//37
        "ADS-B Active"                  ,//38

        "ADS-B Quality"                  ,//39
        };

    }//endof class GRSStatus
}
