/*
 * Holds digital I/O pin settings: DIOSettingItem describes one pin, and DIOSettings keeps separate
 * input and output lists of items plus pulse-display options. DIOSettings finds a pin by index,
 * searching inputs before outputs, and runs an action over every item. Both classes compare field
 * by field and clone deeply. Name on an item is not serialized, copied by Clone or compared by
 * Equals, so it must be set again after a clone or a load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Common.Spider
{
    [Serializable]
    public class DIOSettingItem : ILoggable
    {
        public bool IsOutput;
        public bool IsEnable;
        public int PinIndex;
        public DIOSignalType DIOSignalType;//added in 11.8.7.25, for old datafile, this value is default as other.
        public Color SignalColor = Color.Blue;
        public bool IsVisible = true;
        public string CustomizedName = string.Empty;
        public bool IsStartPin;
        public bool IsStartFATPin;
        public bool IsTestSwitchPin;
        public string TestSwitchGuid;
        public bool IsToggleable = false;
        public bool IsMaster = true;
        /// <summary>
        /// Used only by ToString here, so a cloned or loaded item shows an empty name until this is
        /// set.
        /// </summary>
        [NonSerialized]
        public string Name;

        public override int GetHashCode()
        {
            // Built from the pin index, which Equals compares, so equal items hash alike.
            return PinIndex.GetHashCode();
        }

        public override string ToString()
        {
            // For Name "Start" and PinIndex 3 this gives "Start(Pin #3)"; string.Format renders a
            // null Name as empty, giving "(Pin #3)".
            return string.Format("{0}(Pin #{1})", Name, PinIndex);
        }

        public override bool Equals(object obj)
        {
            DIOSettingItem target = obj as DIOSettingItem;
            if (target == null)
                return false;

            // Compares every stored setting except Name, so two items on the same pin with
            // different colors are unequal yet still hash alike.
            return target.IsOutput == IsOutput &&
                target.IsEnable == IsEnable &&
                target.PinIndex == PinIndex &&
                target.DIOSignalType == DIOSignalType &&
                target.SignalColor == SignalColor &&
                target.IsVisible == IsVisible &&
                target.CustomizedName == CustomizedName &&
                target.IsStartPin == IsStartPin &&
                target.IsToggleable == IsToggleable &&
                target.IsMaster == IsMaster &&
                target.IsStartFATPin == IsStartFATPin &&
                target.IsTestSwitchPin == IsTestSwitchPin &&
                target.TestSwitchGuid == TestSwitchGuid;
        }

        /// <summary>
        /// Every copied field is a value type, a Color struct or an immutable string, so the copy
        /// shares nothing that later edits could change through the source.
        /// </summary>
        public DIOSettingItem Clone()
        {
            DIOSettingItem dest = new DIOSettingItem()
            {
                IsOutput = IsOutput,
                IsEnable = IsEnable,
                PinIndex = PinIndex,
                DIOSignalType = DIOSignalType,
                SignalColor = SignalColor,
                IsVisible = IsVisible,
                CustomizedName = CustomizedName,
                IsStartPin = IsStartPin,
                IsToggleable = IsToggleable,
                IsMaster = IsMaster,
                IsStartFATPin = IsStartFATPin,
                IsTestSwitchPin = IsTestSwitchPin,
                TestSwitchGuid = TestSwitchGuid
            };

            return dest;
        }
    }

    [Serializable]
    public class DIOSettings : ILoggable
    {
        public List<DIOSettingItem> InputSettings;
        public List<DIOSettingItem> OutputSettings;
        public bool IsShowPulseByCount = true;
        public int ShowPulseCount = 20;
        public bool IsShowPulseByDuration = false;
        public double ShowDurationSecond = 0.0;

        /// <summary>
        /// Creating both lists here lets a fresh instance be used by the lookup, ForEachSetting and
        /// Clone methods without null checks.
        /// </summary>
        public DIOSettings()
        {
            InputSettings = new List<DIOSettingItem>();
            OutputSettings = new List<DIOSettingItem>();
        }

        public bool IsValid
        {
            get
            {
                // Returns false only when both lists are null or empty; an empty input list with
                // one output item still counts as valid.
                if (InputSettings?.Any() != true && OutputSettings?.Any() != true)
                    return false;
                else
                    return true;
            }
        }

        public DIOSettingItem GetSettingByPinIndex(int pin)
        {
            // Inputs are searched first, so a pin index present in both lists resolves to the
            // input item; returns null when neither list has it. Unlike IsValid, both lists must
            // be non-null here.
            return InputSettings.FirstOrDefault(p => p.PinIndex == pin) ?? OutputSettings.FirstOrDefault(p => p.PinIndex == pin);
        }

        public void ForEachSetting(Action<DIOSettingItem> action)
        {
            // Inputs are visited before outputs, each in list order.
            InputSettings.ForEach(action);
            OutputSettings.ForEach(action);
        }

        public override int GetHashCode()
        {
            // Uses only ShowPulseCount, which Equals also compares, so equal settings hash alike.
            return ShowPulseCount.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            DIOSettings target = obj as DIOSettings;
            if (target == null)
                return false;

            // Checking counts first keeps the indexed loops below from reading past the end of the
            // target's lists.
            if (target.InputSettings.Count != InputSettings.Count || target.OutputSettings.Count != OutputSettings.Count)
            {
                return false;
            }

            // Items are matched by position, so the same items in a different order make the
            // settings unequal.
            for (int i = 0; i < InputSettings.Count; i++)
            {
                if (!InputSettings[i].Equals(target.InputSettings[i]))
                {
                    return false;
                }
            }
            for (int i = 0; i < OutputSettings.Count; i++)
            {
                if (!OutputSettings[i].Equals(target.OutputSettings[i]))
                {
                    return false;
                }
            }

            // ShowDurationSecond is compared with exact double equality.
            return IsShowPulseByCount == target.IsShowPulseByCount &&
                IsShowPulseByDuration == target.IsShowPulseByDuration &&
                ShowPulseCount == target.ShowPulseCount &&
                ShowDurationSecond == target.ShowDurationSecond;
        }

        public DIOSettings Clone()
        {
            DIOSettings dest = new DIOSettings();
            // Each item is cloned rather than shared, so editing the copy's items leaves this
            // instance unchanged.
            foreach (var input in InputSettings)
            {
                dest.InputSettings.Add(input.Clone());
            }

            foreach (var output in OutputSettings)
            {
                dest.OutputSettings.Add(output.Clone());
            }

            dest.IsShowPulseByCount = IsShowPulseByCount;
            dest.IsShowPulseByDuration = IsShowPulseByDuration;
            dest.ShowPulseCount = ShowPulseCount;
            dest.ShowDurationSecond = ShowDurationSecond;

            return dest;
        }
    }
}
