/*
 * Holds digit-count and notation-type choices for axis and parameter display, with one shared
 * GlobalSetting instance. CopyFrom overwrites all seven values from another setting.
 * IsSettingsChanged compares the six display values, and GetCustomNotationSettingList builds a
 * list by parsing comma-separated entries.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using Common;

namespace Common
{
    [Serializable]
    public class CustomNotationSetting:SerializableObject<CustomNotationSetting>
    {
        /// <summary>
        /// Defaults: floating point, 2 X-axis digits, 4 Y-axis digits, 2 and 1 for the YTem and
        /// YHum axes, and 2 for parameters.
        /// </summary>
        private DigitNotationType type = DigitNotationType.FloatingPoint;
        public DigitNotationType Type
        {
            get { return type; }
            set { type = value; }
        }
        private int xAxisDigits = 2;
        public int XAxisDigits
        {
            get { return xAxisDigits; }
            set { xAxisDigits = value; }
        }
        private int yAxisDigits = 4;
        public int YAxisDigits
        {
            get { return yAxisDigits; }
            set { yAxisDigits = value; }
        }
        
        private int yTemAxisDigits = 2;
        public int YTemAxisDigits
        {
            get { return yTemAxisDigits; }
            set { yTemAxisDigits = value; }
        }

        private int yHumAxisDigits = 1;
        public int YHumAxisDigits
        {
            get { return yHumAxisDigits; }
            set { yHumAxisDigits = value; }
        }
        
        private int parametersDigits = 2;
        public int ParametersDigits
        {
            get { return parametersDigits; }
            set { parametersDigits = value; }
        }
        /// <summary>
        /// 是否从文件中读取生效
        /// </summary>
        public bool UseCustomSetting { get; set; }

        /// <summary>
        /// Created once with those defaults when the type is initialized. GlobalSetting only
        /// returns it, so it is changed in place.
        /// </summary>
        private static readonly CustomNotationSetting globalSetting = new CustomNotationSetting();
        public static CustomNotationSetting GlobalSetting { get { return globalSetting; } }

        public override void CopyFrom(CustomNotationSetting setting)
        {
            // A null source is ignored and leaves all fields as they were.
            if (setting == null)
                return;

            this.Type = setting.Type;
            this.XAxisDigits = setting.XAxisDigits;
            this.YAxisDigits = setting.YAxisDigits;
            this.YTemAxisDigits = setting.YTemAxisDigits;
            this.YHumAxisDigits = setting.YHumAxisDigits;
            this.ParametersDigits = setting.ParametersDigits;
            this.UseCustomSetting = setting.UseCustomSetting;
        }
        public bool IsSettingsChanged(CustomNotationSetting settings)
        {
            // A null argument counts as a change.
            if(settings == null)
                return true;

            if (this.Type != settings.Type)
                return true;

            if (this.XAxisDigits != settings.XAxisDigits)
                return true;

            if (this.YAxisDigits != settings.YAxisDigits)
                return true;
            
            if(this.YTemAxisDigits != settings.YTemAxisDigits)
                return true;

            if(this.YHumAxisDigits != settings.YHumAxisDigits)
                return true;
            
            if(this.ParametersDigits!= settings.ParametersDigits)
                return true;

            // Reached only when all six compared values match. UseCustomSetting is not compared,
            // so a difference in that flag alone returns false.
            return false;
        }

        public static List<CustomNotationSetting> GetCustomNotationSettingList(string str)
        {
            List<CustomNotationSetting> list = new List<CustomNotationSetting>();
            if(string.IsNullOrEmpty(str))
                return list;

            char[] splitter = new char[] { ',' };
            // RemoveEmptyEntries drops the blanks left by doubled or trailing commas, so 'A,,B,'
            // yields two tokens.
            string[] settingStringArray = str.Split(splitter, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < settingStringArray.Length; i++)
            {
                CustomNotationSetting setting;
                // Entries that TryParse rejects are skipped without error, so the list can be
                // shorter than the token count; a null or empty input returns an empty list.
                if (TryParse(settingStringArray[i], out setting))
                {
                    list.Add(setting);
                }
            }

            return list;
        }
    }
}
