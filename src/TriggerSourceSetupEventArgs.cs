/*
 * Carries trigger setup for acquisition: source name, low and high levels, delay, compare type and
 * acquisition mode, plus change and display flags. Every property setter stores a new value and
 * raises PropertyChanged with the property name only when the value actually differs. Re-assigning
 * the current value therefore notifies nobody. Instances can be serialized while the event's
 * subscribers are left out.
 */
using System;
using System.ComponentModel;


namespace Common
{
    [Serializable]
    public class TriggerSourceSetupEventArgs : EventArgs, INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults are a fixed source name string, high level 0, low level -0.1, the
        /// Low_Less_Val_Less_High comparison and free-run mode. The trigger starts off, with
        /// pre-display on.
        /// </summary>
        private string _TriggerSourceName = "RECOOOO_PT1";
        private double _HighLevel = 0;
        private double _LowLevel = -0.1;
        private int _lDelay = 0;
        private TriggerCompareType _TriggerType = TriggerCompareType.Low_Less_Val_Less_High;
        private AcquisitionMode _AsMode = AcquisitionMode.FreeRun;
        /// <summary>
        /// No other setter touches this flag; it changes only when assigned directly.
        /// </summary>
        private bool _HasChanged = false;
        private bool _isTriggerOn = false;     
        private bool _isPreDisplayed = true;

        public string TriggerSourceName
        {
            get { return _TriggerSourceName; }
            set
            {
                if (_TriggerSourceName != value)
                {
                    _TriggerSourceName = value;
                    this.OnPropertyChanged("TriggerSourceName");
                }
            }
        }

        public double LowLevel
        {
            get
            {
                return _LowLevel;
            }
            set
            {
                // Levels compare with != on doubles, so assigning NaN while the level is already
                // NaN still raises the event, because NaN never equals itself.
                if (_LowLevel != value)
                {
                    _LowLevel = value;
                    this.OnPropertyChanged("LowLevel");
                }
            }
        }

        public double HighLevel
        {
            get
            {
                return _HighLevel;
            }
            set
            {
                if (_HighLevel != value)
                {
                    _HighLevel = value;
                    this.OnPropertyChanged("HighLevel");
                }
            }
        }

        public int lDelay
        {
            get
            {
                return _lDelay;
            }
            set
            {
                if (_lDelay != value)
                {
                    _lDelay = value;
                    this.OnPropertyChanged("lDelay");
                }
            }
        }

        public TriggerCompareType TriggerType
        {
            get
            {
                return _TriggerType;
            }
            set
            {
                if (_TriggerType != value)
                {
                    _TriggerType = value;
                    this.OnPropertyChanged("TriggerType");
                }
            }
        }

        public AcquisitionMode AsMode
        {
            get
            {
                return _AsMode;
            }
            set
            {
                if (_AsMode != value)
                {
                    _AsMode = value;
                    this.OnPropertyChanged("AsMode");
                }
            }
        }

        public bool HasChanged
        {
            get
            {
                return _HasChanged;
            }
            set
            {
                if (_HasChanged != value)
                {
                    _HasChanged = value;
                    this.OnPropertyChanged("HasChanged");
                }
            }
        }
        public bool IsTriggerOn
        {
            get
            {
                return _isTriggerOn;
            }
            set
            {
                if (_isTriggerOn != value)
                {
                    // Turning the trigger on forces IsPreDisplayed to true through the field, so
                    // no IsPreDisplayed change is raised. Turning it off leaves IsPreDisplayed as
                    // it was.
                    if (value == true)
                        _isPreDisplayed = value;

                    _isTriggerOn = value;
                    this.OnPropertyChanged("IsTriggerOn");
                }
            }
        }

        public bool IsPreDisplayed
        {
            get
            {
                return _isPreDisplayed;
            }
            set
            {
                if (_isPreDisplayed != value)
                {
                    _isPreDisplayed = value;
                    this.OnPropertyChanged("IsPreDisplayed");
                }
            
            }
        }

        /// <summary>
        /// Plain field, with no change notification, unlike the properties.
        /// </summary>
        public bool NeedRefresh = false;

        #region INotifyPropertyChanged Members

        /// <summary>
        /// NonSerialized on the backing field keeps subscribers out of serialization. After
        /// deserialization the event is null, which OnPropertyChanged checks before raising.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Methods:
        private void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
        #endregion
    }
}
