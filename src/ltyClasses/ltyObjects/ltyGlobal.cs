/*
 * Wraps the one row of the global settings table as bindable properties plus plain helper methods
 * and static validation rules. Each property reads its column on every get; a set writes the
 * column, calls EndEdit and raises PropertyChanged under the property's own name. Some setters
 * cascade: the three-position switch clears the zone lock, and the keypad and radio access
 * controls set or clear their passwords. A row must be supplied through the constructor, the row
 * setter or setRow before any member runs. Validate checks the columns against the enums, ranges
 * and password rules declared below and marks bad columns with SetColumnError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;


namespace Liberty.ltyClasses.ltyObjects
{
    /// <summary>
    /// This file defines our ltyGlobal class.
    /// ltyGlobal contains the attributes within the 'Global' tab in the configuration,
    /// which contains information related to the overall radio functionality: programming password, selectable switches,  
    /// timers, HMI functionality, surveillance mode, etc.
    /// </summary>
    public class ltyGlobal : ltyObject, INotifyPropertyChanged
    {
        #region bind crap

        /// <summary>
        /// Maps the integer kept in the MicGainDigital column to the text shown in the UI.
        /// MicGain_ToDb below is its exact inverse, so a row holding 3 displays "High" and picking
        /// "High" writes 3 back. Both are public instance fields, so a change to one must be
        /// mirrored in the other or the round trip stops matching.
        /// </summary>
        public Dictionary<int, String> MicGain_ToView = new Dictionary<int, String>
        {
            { 1, "Standard" }, { 2, "Medium" }, { 3, "High" }, { 4, "Extreme" }
        };
        public Dictionary<String, int> MicGain_ToDb = new Dictionary<String, int>
        {
            { "Standard", 1 }, { "Medium", 2 }, { "High", 3 }, { "Extreme", 4 }
        };

        /// <summary>
        /// Each backing field caches the last value read from or written through its property.
        /// Getters overwrite it from the row on every read. Setters compare the incoming value with
        /// this cache, not with the row, to decide whether to write and notify.
        /// </summary>
        private String _SideButton1 = "";
        private String _SideButton2 = "";
        private String _SideButton3 = "";
        private String _ThreePositionSwitch = "";
        private String _TopRedButton = "";
        private String _TwoPositionSwitch = "";
        private String _TransmitInhibit = "";
        private String _RevertMode = "";
        private String _RevertDelay = "";
        private String _DisplayTimer = "";
        private String _BacklightRxTimer = "";
        private String _BacklightTxTimer = "";
        private String _DisplayFadeTimer = "";
        private String _PriScanIntervalTimer = "";
        private bool _ZoneSelectLocked = false;
        private bool _KeypadProgAuth = false;
        private String _HmiProgControl = "";
        private String _HmiProgPassword = "";
        private bool _HideLockedChannels = false;
        private String _RadioAccessControl = "";
        private String _RadioAccessPassword = "";
        private String _MicGainDigital = "";
        private String _EchoSuppress = "";
        /// <summary>
        /// The On and Off property of each surveillance pair share one cached field. Reading either
        /// one refreshes it for both, and writing either one updates it for both.
        /// </summary>
        private bool _SurveillanceLightsOn = false;
        private bool _SurveillanceTonesOn = false;
        private bool _SurveillanceDisplayOn = false;
        private bool _SurveillanceInternalSpeakerOn = false;
        private bool _SurveillanceBacklightHotkeyOn = false;
        private String _SoftKeyString = "";

        #endregion

        /// <summary>
        /// Typed row behind every property and helper in this class. It stays null after the
        /// parameterless constructor until row or setRow assigns one, and any member used before
        /// then dereferences null.
        /// </summary>
        private RadioDBCEDataSet.TableGlobalRow myDBRow;

        /// <summary>
        /// Stores the same row in the base class's DataRow and in the typed field, so base members
        /// and this class always work on one record.
        /// </summary>
        public ltyGlobal(RadioDBCEDataSet.TableGlobalRow curRow)
        {
            DataRow = myDBRow = curRow;
        }

        /// <summary>
        /// Leaves myDBRow unset, so the object is unusable until a row is assigned through row or
        /// setRow.
        /// </summary>
        public ltyGlobal()
        {
        }

        /// <summary>
        /// This property has only a setter and swaps the record behind the object. A
        /// PropertyChangedEventArgs with an empty name tells binding clients that every property
        /// may have changed, so all bound controls reread from the new row.
        /// </summary>
        public RadioDBCEDataSet.TableGlobalRow row
        {
            set
            {
                DataRow = myDBRow = value;
                NotifyPropertyChanged("");
            }
        }

        /// <summary>
        /// Lets base-class code replace the row. base.setRow runs first, so if the row belongs to
        /// another table, the cast throws after the base has already switched. The empty-name
        /// notification then makes every binding reread, as in the row setter.
        /// </summary>
        public override void setRow(System.Data.DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableGlobalRow)row;
            NotifyPropertyChanged("");
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached, so the setters can call it
        /// freely before any binding exists.
        /// </summary>
        private void NotifyPropertyChanged(String whichOne)
        {
            if (PropertyChanged != null)
            {

                PropertyChanged(this, new PropertyChangedEventArgs(whichOne));
            }
        }
        #endregion


        /// <summary>
        /// This is the template for the plain string properties that follow. The getter rereads the
        /// column on every call, so changes made through the row elsewhere appear on the next read.
        /// The setter compares the new value with the cache, writes the column, calls EndEdit and
        /// then notifies under its own name.
        /// </summary>
        public String SideButton1
        {
            get
            {
                _SideButton1 = myDBRow.SwitchSideButton1;
                return _SideButton1;
            }
            set
            {
                if (_SideButton1 != value)
                {
                    _SideButton1 = value;
                    myDBRow.SwitchSideButton1 = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SideButton1");
                }
            }
        }

        public String SideButton2
        {
            get
            {
                _SideButton2 = myDBRow.SwitchSideButton2;
                return _SideButton2;
            }
            set
            {
                if (_SideButton2 != value)
                {
                    _SideButton2 = value;
                    myDBRow.SwitchSideButton2 = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SideButton2");
                }
            }
        }
        
        public String SideButton3
        {
            get
            {
                _SideButton3 = myDBRow.SwitchSideButton3;
                return _SideButton3;
            }
            set
            {
                if (_SideButton3 != value)
                {
                    _SideButton3 = value;
                    myDBRow.SwitchSideButton3 = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SideButton3");
                }
            }
        }

        public String ThreePositionSwitch
        {
            get
            {
                _ThreePositionSwitch = myDBRow.SwitchThreePosition;
                return _ThreePositionSwitch;
            }

            set
            {
                // Before the new value is stored, any switch value not containing the
                // case-sensitive substring "Zone" forces ZoneSelectLocked to false. This goes
                // through that property's setter, so the lock column is written, EndEdit runs and
                // ZoneSelectLocked notifies too. As a result, a switch that is not a zone switch
                // cannot leave a lock that Validate would reject.
                if (_ThreePositionSwitch != value)
                {
                    _ThreePositionSwitch = value;

                    // Backward compatibility with previous databases.
                    if (!value.Contains("Zone"))
                        ZoneSelectLocked = false;

                    myDBRow.SwitchThreePosition = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("ThreePositionSwitch");
                }
            }
        }

        public String TopRedButton
        {
            get
            {
                _TopRedButton = myDBRow.SwitchTopRedButton;
                return _TopRedButton;
            }

            set
            {
                if (_TopRedButton != value)
                {
                    _TopRedButton = value;
                    myDBRow.SwitchTopRedButton = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("TopRedButton");
                }
            }
        }

        /// <summary>
        /// Validate flags this when it is true while the three-position switch parses to something
        /// other than zone select.
        /// </summary>
        public bool ZoneSelectLocked
        {
            get
            {
                _ZoneSelectLocked = myDBRow.bZoneSelectLocked;
                return _ZoneSelectLocked;
            }
            set
            {
                if (_ZoneSelectLocked != value)
                {
                    _ZoneSelectLocked = value;
                    myDBRow.bZoneSelectLocked = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("ZoneSelectLocked");
                }
            }
        }

        public String TwoPositionSwitch
        {
            get
            {
                _TwoPositionSwitch = myDBRow.SwitchTwoPosition;
                return _TwoPositionSwitch;
            }

            set
            {
                if (_TwoPositionSwitch != value)
                {
                    _TwoPositionSwitch = value;
                    myDBRow.SwitchTwoPosition = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("TwoPositionSwitch");
                }
            }
        }

        /// <summary>
        /// Stored as display text. Validate accepts it only if it parses as E_TransmitInhibit_t,
        /// and coerceTransmitInhibitType can turn a differently cased entry into the canonical
        /// name.
        /// </summary>
        public String TransmitInhibit
        {
            get
            {
                _TransmitInhibit = myDBRow.TxInhibit;
                return _TransmitInhibit;
            }

            set
            {
                if (_TransmitInhibit != value)
                {
                    _TransmitInhibit = value;
                    myDBRow.TxInhibit = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("TransmitInhibit");
                }
            }
        }

        public String RevertMode
        {
            get
            {
                _RevertMode = myDBRow.ShadowChannelRevertMode;
                return _RevertMode;
            }

            set
            {
                if (_RevertMode != value)
                {
                    _RevertMode = value;
                    myDBRow.ShadowChannelRevertMode = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("RevertMode");
                }
            }
        }

        /// <summary>
        /// Held as text. Validate parses it as an int and requires it to lie in
        /// multiModeDelayRange, built from 1 and 15, so "5" passes and "0" or "5.5" fail.
        /// </summary>
        public String RevertDelay
        {
            get
            {
                _RevertDelay = myDBRow.ShadowChannelDelay;
                return _RevertDelay;
            }

            set
            {
                if (_RevertDelay != value)
                {
                    _RevertDelay = value;
                    myDBRow.ShadowChannelDelay = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("RevertDelay");
                }
            }
        }

        /// <summary>
        /// Held as text. Validate parses it as an int and checks it against displayTimerRange,
        /// built from a minimum of 5, a maximum of 30 and a step of 5.
        /// </summary>
        public String DisplayTimer
        {
            get
            {
                _DisplayTimer = myDBRow.DisplayTimer;
                return _DisplayTimer;
            }

            set
            {
                if (_DisplayTimer != value)
                {
                    _DisplayTimer = value;
                    myDBRow.DisplayTimer = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("DisplayTimer");
                }
            }
        }

        /// <summary>
        /// Validate accepts either the literal "Off" or an integer found in
        /// ltyTblRxBacklight.backlightOnRxTimerValues. The Tx timer below follows the same rule
        /// against the Tx table.
        /// </summary>
        public String BacklightRxTimer
        {
            get
            {
                _BacklightRxTimer = myDBRow.BacklightOnRxTimer;
                return _BacklightRxTimer;
            }

            set
            {
                if (_BacklightRxTimer != value)
                {
                    _BacklightRxTimer = value;
                    myDBRow.BacklightOnRxTimer = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("BacklightRxTimer");
                }
            }
        }

        public String BacklightTxTimer
        {
            get
            {
                _BacklightTxTimer = myDBRow.BacklightOnTxTimer;
                return _BacklightTxTimer;
            }

            set
            {
                if (_BacklightTxTimer != value)
                {
                    _BacklightTxTimer = value;
                    myDBRow.BacklightOnTxTimer = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("BacklightTxTimer");
                }
            }
        }

        public String DisplayFadeTimer
        {
            get
            {
                _DisplayFadeTimer = myDBRow.DisplayFadeTimer;
                return _DisplayFadeTimer;
            }

            set
            {
                if (_DisplayFadeTimer != value)
                {
                    _DisplayFadeTimer = value;
                    myDBRow.DisplayFadeTimer = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("DisplayFadeTimer");
                }
            }
        }

        /// <summary>
        /// Held as text. Validate parses it with double.TryParse, which uses the current culture's
        /// number format, and checks it against the 0.5 to 5.0 range with a step of 0.5.
        /// </summary>
        public String PriScanIntervalTimer
        {
            get
            {
                _PriScanIntervalTimer = myDBRow.ScanPriorityScanInterval;
                return _PriScanIntervalTimer;
            }

            set
            {
                if (_PriScanIntervalTimer != value)
                {
                    _PriScanIntervalTimer = value;
                    myDBRow.ScanPriorityScanInterval = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("PriScanIntervalTimer");
                }
            }
        }

        public bool KeypadProgAuth
        {
            get
            {
                _KeypadProgAuth = myDBRow.bHMIProgrammingAuthorized;
                return _KeypadProgAuth;
            }
            set
            {
                if (_KeypadProgAuth != value)
                {
                    _KeypadProgAuth = value;

                    // Enabling authorization sets HmiProgControl to "Yes", and that setter already
                    // writes "000000" as the password. The password assignment that follows
                    // matters when the control was already "Yes" in the cache: in that case the
                    // control setter did nothing, so this line supplies the password.
                    if (value)
                    {
                        HmiProgControl = "Yes";
                        HmiProgPassword = "000000"; // This should be the keypad password read from the radio.
                    }
                    else
                    {
                        // Disabling authorization clears only the password. HMIProgrammingControl
                        // keeps its value, and if that value is On, Validate reports the
                        // authorization column.
                        HmiProgPassword = "";
                    }
                    myDBRow.bHMIProgrammingAuthorized = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("KeypadProgAuth");
                }
            }
        }

        /* Backward compatibility with old database. */
        public String HmiProgControl
        {
            get
            {
                // Maps the stored On/Off to Yes/No for display. Any text other than exactly "Off"
                // reads as "Yes", including a null or a lowercase "off".
                string onOff = myDBRow.HMIProgrammingControl;
                if (onOff == "Off")
                {
                    _HmiProgControl = "No";
                }
                else
                {
                    _HmiProgControl = "Yes";
                }

                return _HmiProgControl;
            }

            set
            {
                    // Only the exact string "Yes" stores On, together with the password "000000",
                    // the same text as DEFAULT_KEYPAD_PROGRAMMING_PASSWORD. Every other string,
                    // "No" included, stores Off and clears the password, which matches Validate's
                    // rule that the password is empty while control is Off. The password is
                    // written before the control column.
                    if (_HmiProgControl != value)
                    {
                        _HmiProgControl = value;
                        string onOff;
                        if (value == "Yes")
                        {
                            onOff = "On";
                            HmiProgPassword = "000000";
                        }
                        else
                        {
                            onOff = "Off";
                            HmiProgPassword = "";
                        }

                        myDBRow.HMIProgrammingControl = onOff;
                        myDBRow.EndEdit();
                        NotifyPropertyChanged("HmiProgControl");
                    }
            }
        }

        public String HmiProgPassword
        {
            get
            {
                _HmiProgPassword = myDBRow.HMIProgrammingPassword;
                return _HmiProgPassword;
            }
            set
            {
                if (_HmiProgPassword != value)
                {
                    _HmiProgPassword = value;
                    myDBRow.HMIProgrammingPassword = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("HmiProgPassword");
                }
            }
        }

        public bool HideLockedChannels
        {
            get
            {
                _HideLockedChannels = myDBRow.HideLockedChannels;
                return _HideLockedChannels;
            }
            set
            {
                if (_HideLockedChannels != value)
                {
                    _HideLockedChannels = value;
                    myDBRow.HideLockedChannels = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("HideLockedChannels");
                }
            }
        }

        /* Backward compatibility with old database. */
        public String RadioAccessControl
        {
            get
            {
                // Same Yes/No display mapping as HmiProgControl, read from the radio access
                // control column: only the exact text "Off" shows "No".
                string onOff = myDBRow.RadioAccessControl;
                if (onOff == "Off")
                {
                    _RadioAccessControl = "No";
                }
                else
                {
                    _RadioAccessControl = "Yes";
                }

                return _RadioAccessControl;
            }

            set
            {
                    // Mirrors HmiProgControl's setter but pairs with RadioAccessPassword. "Yes"
                    // stores On with "000000", equal to DEFAULT_RADIO_ACCESS_PASSWORD, and
                    // anything else stores Off and empties the password.
                    if (_RadioAccessControl != value)
                    {
                        _RadioAccessControl = value;
                        string onOff;
                        if (value == "Yes")
                        {
                            onOff = "On";
                            RadioAccessPassword = "000000";
                        }
                        else
                        {
                            onOff = "Off";
                            RadioAccessPassword = "";
                        }

                        myDBRow.RadioAccessControl = onOff;
                        myDBRow.EndEdit();
                        NotifyPropertyChanged("RadioAccessControl");
                    }
            }
        }

        public String RadioAccessPassword
        {
            get
            {
                _RadioAccessPassword = myDBRow.RadioAccessPassword;
                return _RadioAccessPassword;
            }
            set
            {
                if (_RadioAccessPassword != value)
                {
                    _RadioAccessPassword = value;
                    myDBRow.RadioAccessPassword = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("RadioAccessPassword");
                }
            }
        }

        public String MicGainDigital
        {
            get
            {
                // When the stored integer is not a key of MicGain_ToView (1 to 4), TryGetValue
                // sets the out field to null, and the property returns null.
                MicGain_ToView.TryGetValue(myDBRow.MicGainDigital, out _MicGainDigital);
                return _MicGainDigital;
            }

            set
            {
                if (_MicGainDigital != value)
                {
                    _MicGainDigital = value;
                    int dbGain;
                    // Text that is not one of the four names leaves dbGain at 0, as TryGetValue
                    // does on a miss, so 0 is written to the column. Reading it back through the
                    // getter then yields null.
                    MicGain_ToDb.TryGetValue(value, out dbGain);
                    myDBRow.MicGainDigital = dbGain;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("MicGainDigital");
                }
            }
        }

        public String EchoSuppress
        {
            get
            {
                _EchoSuppress = myDBRow.EchoSuppress;
                return _EchoSuppress;
            }
            set
            {
                if (_EchoSuppress != value)
                {
                    _EchoSuppress = value;
                    myDBRow.EchoSuppress = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("EchoSuppress");
                }
            }
        }

        public bool SurveillanceLightsOn
        {
            get
            {
                // True only for the exact text "On". A null, "Off" or any other value reads as
                // false.
                String onOff = myDBRow.SurveillanceLights;
                if (onOff == "On") 
                    _SurveillanceLightsOn = true;
                else
                    _SurveillanceLightsOn = false;
                
                return _SurveillanceLightsOn;
            }
            set
            {
                if (_SurveillanceLightsOn != value)
                {
                    _SurveillanceLightsOn = value;
                    String onOff;
                    if (value == true)
                    {
                        onOff = "On";
                    }
                    else
                    {
                        onOff = "Off";
                    }

                    myDBRow.SurveillanceLights = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceLightsOn");
                }
            }
        }

        /// <summary>
        /// Inverse view of the same lights column, so a pair of radio buttons can bind to On and
        /// Off. The getter negates the parsed state, and the setter stores the negation of its
        /// argument. For example, setting Off to true makes offVal false and writes "Off". The
        /// change check uses the shared On cache, and only the Off name is notified.
        /// </summary>
        public bool SurveillanceLightsOff
        {
            get
            {
                String onOff = myDBRow.SurveillanceLights;
                if (onOff == "On")
                    _SurveillanceLightsOn = true;
                else
                    _SurveillanceLightsOn = false;

                return !_SurveillanceLightsOn;
            }
            set
            {
                bool offVal = !value;
                if (_SurveillanceLightsOn != offVal)
                {
                    _SurveillanceLightsOn = offVal;
                    String onOff;
                    if (offVal == true)
                    {
                        onOff = "On";
                    }
                    else
                    {
                        onOff = "Off";
                    }

                    myDBRow.SurveillanceLights = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceLightsOff");
                }
            }
        }

        /// <summary>
        /// Same On/Off pattern as the lights pair, applied to the SurveillanceTones column. The
        /// Tones Off property below is its inverse view and shares the same cache.
        /// </summary>
        public bool SurveillanceTonesOn
        {
            get
            {
                String onOff = myDBRow.SurveillanceTones;
                if (onOff == "On")
                    _SurveillanceTonesOn = true;
                else
                    _SurveillanceTonesOn = false;

                return _SurveillanceTonesOn;
            }
            set
            {
                if (_SurveillanceTonesOn != value)
                {
                    _SurveillanceTonesOn = value;
                    String onOff;
                    if (value == true)
                    {
                        onOff = "On";
                    }
                    else
                    {
                        onOff = "Off";
                    }

                    myDBRow.SurveillanceTones = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceTonesOn");
                }
            }
        }

        public bool SurveillanceTonesOff
        {
            get
            {
                String onOff = myDBRow.SurveillanceTones;
                if (onOff == "On")
                    _SurveillanceTonesOn = true;
                else
                    _SurveillanceTonesOn = false;

                return !_SurveillanceTonesOn;
            }
            set
            {
                bool offVal = !value;
                if (_SurveillanceTonesOn != offVal)
                {
                    _SurveillanceTonesOn = offVal;
                    String onOff;
                    if (offVal == true)
                    {
                        onOff = "On";
                    }
                    else
                    {
                        onOff = "Off";
                    }

                    myDBRow.SurveillanceTones = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceTonesOff");
                }
            }
        }

        public bool SurveillanceDisplayOn
        {
            get
            {
                String onOff = myDBRow.SurveillanceDisplay;
                if (onOff == "On")
                    _SurveillanceDisplayOn = true;
                else
                    _SurveillanceDisplayOn = false;

                return _SurveillanceDisplayOn;
            }
            set
            {
                if (_SurveillanceDisplayOn != value)
                {
                    _SurveillanceDisplayOn = value;
                    String onOff;
                    // Turning the display setting on also switches the backlight hotkey off
                    // through its setter, which writes "Off" to the hotkey column and notifies
                    // SurveillanceBacklightHotkeyOn. The link runs only this way: enabling the
                    // hotkey leaves the display setting untouched.
                    if (value == true)
                    {
                        onOff = "On";                                            
                        SurveillanceBacklightHotkeyOn = false; // If we set surveillance Display mode to on, set the pushbutton bs to off.
                    }
                    else
                    {
                        onOff = "Off" ;
                    }

                    myDBRow.SurveillanceDisplay = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceDisplayOn");
                }
            }
        }

        public bool SurveillanceDisplayOff
        {
            get
            {
                String onOff = myDBRow.SurveillanceDisplay;
                if (onOff == "On")
                    _SurveillanceDisplayOn = true;
                else
                    _SurveillanceDisplayOn = false;

                return !_SurveillanceDisplayOn;
            }
            set
            {
                bool offVal = !value;
                if (_SurveillanceDisplayOn != offVal)
                {
                    _SurveillanceDisplayOn = offVal;
                    String onOff;
                    // Here offVal true means the display is being turned on (Off set to false), so
                    // the same hotkey clearing happens as in SurveillanceDisplayOn.
                    if (offVal == true)
                    {
                        onOff = "On";
                        SurveillanceBacklightHotkeyOn = false; /* If we set surveillance Display mode to on, set the pushbutton BS to off. */
                    }
                    else
                    {
                        onOff = "Off";                       
                    }

                    myDBRow.SurveillanceDisplay = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceDisplayOff");
                }
            }
        }

        /// <summary>
        /// Same On/Off pattern on the SurveillanceInternalSpeaker column, with the Off property
        /// below as its inverse view.
        /// </summary>
        public bool SurveillanceInternalSpeakerOn
        {
            get
            {
                String onOff = myDBRow.SurveillanceInternalSpeaker;
                if (onOff == "On")
                    _SurveillanceInternalSpeakerOn = true;
                else
                    _SurveillanceInternalSpeakerOn = false;

                return _SurveillanceInternalSpeakerOn;
            }
            set
            {
                if (_SurveillanceInternalSpeakerOn != value)
                {
                    _SurveillanceInternalSpeakerOn = value;
                    String onOff;
                    if (value == true)
                    {
                        onOff = "On";
                    }
                    else
                    {
                        onOff = "Off";
                    }

                    myDBRow.SurveillanceInternalSpeaker = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceInternalSpeakerOn");
                }
            }
        }

        public bool SurveillanceInternalSpeakerOff
        {
            get
            {
                String onOff = myDBRow.SurveillanceInternalSpeaker;
                if (onOff == "On")
                    _SurveillanceInternalSpeakerOn = true;
                else
                    _SurveillanceInternalSpeakerOn = false;

                return !_SurveillanceInternalSpeakerOn;
            }
            set
            {
                bool offVal = !value;
                if (_SurveillanceInternalSpeakerOn != offVal)
                {
                    _SurveillanceInternalSpeakerOn = offVal;
                    String onOff;
                    if (offVal == true)
                    {
                        onOff = "On";
                    }
                    else
                    {
                        onOff = "Off";
                    }

                    myDBRow.SurveillanceInternalSpeaker = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceInternalSpeakerOff");
                }
            }
        }

        /// <summary>
        /// Hotkey pair on the SurveillanceBacklightHotkey column. Its setters never touch
        /// SurveillanceDisplay, while the display setters clear this one.
        /// </summary>
        public bool SurveillanceBacklightHotkeyOn
        {
            get
            {
                String onOff = myDBRow.SurveillanceBacklightHotkey;
                if (onOff == "On")
                    _SurveillanceBacklightHotkeyOn = true;
                else
                    _SurveillanceBacklightHotkeyOn = false;

                return _SurveillanceBacklightHotkeyOn;
            }
            set
            {
                if (_SurveillanceBacklightHotkeyOn != value)
                {
                    _SurveillanceBacklightHotkeyOn = value;
                    String onOff;
                    if (value == true)
                    {
                        onOff = "On";
                    }
                    else
                    {
                        onOff = "Off";
                    }

                    myDBRow.SurveillanceBacklightHotkey = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceBacklightHotkeyOn");
                }
            }
        }

        public bool SurveillanceBacklightHotkeyOff
        {
            get
            {
                String onOff = myDBRow.SurveillanceBacklightHotkey;
                if (onOff == "On")
                    _SurveillanceBacklightHotkeyOn = true;
                else
                    _SurveillanceBacklightHotkeyOn = false;

                return !_SurveillanceBacklightHotkeyOn;
            }
            set
            {
                bool offVal = !value;
                if (_SurveillanceBacklightHotkeyOn != offVal)
                {
                    _SurveillanceBacklightHotkeyOn = offVal;
                    String onOff;
                    if (offVal == true)
                    {
                        onOff = "On";
                    }
                    else
                    {
                        onOff = "Off";
                    }

                    myDBRow.SurveillanceBacklightHotkey = onOff;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SurveillanceBacklightHotkeyOff");
                }
            }
        }

        /// <summary>
        /// Holds the whole soft key list in one text column, one key name per line. Validate splits
        /// it on carriage returns and line feeds.
        /// </summary>
        public String SoftKeyString
        {
            get
            {
                _SoftKeyString = myDBRow.SwitchSoftKey;
                return _SoftKeyString;
            }
            set
            {
                if (_SoftKeyString != value)
                {
                    _SoftKeyString = value;
                    myDBRow.SwitchSoftKey = value;
                    myDBRow.EndEdit();
                    NotifyPropertyChanged("SoftKeyString");
                }
            }
        }

        /* Attributes that are not binded to the UI should not have a default value. */

        public bool IsHMIProgrammingAuthorized()
        {
            try
            {

                // Any exception while reading the flag yields false. One example is a typed row
                // throwing because the column holds a null.
                return (myDBRow.bHMIProgrammingAuthorized);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// This and the other plain Set methods write the row and call EndEdit, but they do not
        /// update the cached fields or raise PropertyChanged. Bound controls therefore show the new
        /// value only on their next read or after the row is reassigned.
        /// </summary>
        public void SetKeypadProgrammingAuthorizedState(bool state)
        {
            myDBRow.bHMIProgrammingAuthorized = state;
            myDBRow.EndEdit();
        }
        public string GetKeypadProgrammingPassword()
        {
            return (myDBRow.HMIProgrammingPassword);
        }
        public string GetRadioAccessPassword()
        {
            return (myDBRow.RadioAccessPassword);
        }
        public void SetKeypadProgrammingPassword(string password)
        {
            // The password is written only when the row is neither Deleted nor Detached and the
            // stored password actually differs. Otherwise the call does nothing and reports
            // nothing.
            if (myDBRow.RowState != DataRowState.Deleted &&
                myDBRow.RowState != DataRowState.Detached &&
                myDBRow.HMIProgrammingPassword != password)
            {
                myDBRow.HMIProgrammingPassword = password;
                myDBRow.EndEdit();
            }
        }
        public void SetRadioAccessPassword(string password)
        {
            if (myDBRow.RowState != DataRowState.Deleted &&
                myDBRow.RowState != DataRowState.Detached &&
                myDBRow.RadioAccessPassword != password)
            {
                myDBRow.RadioAccessPassword = password;
                myDBRow.EndEdit();
            }
        }
        public bool IsKeypadProgrammingActive()
        {
            string onOff;

            try
            {
                // A failed read is treated as "Off". The text is then matched exactly and
                // case-sensitively: "On" returns true and "Off" returns false. Any other value,
                // such as "on" or an empty string, throws an Exception whose message begins with
                // the current method's description.
                onOff = myDBRow.HMIProgrammingControl;
            }
            catch
            {
                onOff = "Off"; /* default value if for some reason the database editor doesn't enumerate this tag before it moves towards state 1.  */
            }

            if (onOff == "On")
            {
                return true;
            }
            else if (onOff == "Off")
            {
                return false;
            }
            else
            {
                throw new Exception(MethodInfo.GetCurrentMethod() + " Encountered exception.");
            }
        }
        /// <summary>
        /// Writes the fixed "On"/"Off" strings directly and bypasses HmiProgControl. The keypad
        /// password is therefore left as it is, unlike a change made through the bound property.
        /// </summary>
        public void SetHMIProgrammingActiveState(bool state)
        {
            if (state)
            {
                myDBRow.HMIProgrammingControl = "On";
            }
            else
            {
                myDBRow.HMIProgrammingControl = "Off";
            }
            myDBRow.EndEdit();
        }
        /// <summary>
        /// Like SetHMIProgrammingActiveState, this writes the control column only and leaves
        /// RadioAccessPassword unchanged.
        /// </summary>
        public void SetRadioAccessPasswordActiveState(bool state)
        {
            if (state)
            {
                myDBRow.RadioAccessControl = "On";
            }
            else
            {
                myDBRow.RadioAccessControl = "Off";
            }
            myDBRow.EndEdit();
        }
        /// <summary>
        /// Passes straight through to the row, with no cache and no notification. The setter writes
        /// and calls EndEdit only when the value actually changes.
        /// </summary>
        public bool configurationPasswordActive
        {
            get
            {
                return (myDBRow.ConfigurationPasswordActive);
            }
            set
            {
                if (myDBRow.ConfigurationPasswordActive != value)
                {
                    myDBRow.ConfigurationPasswordActive = value;
                    myDBRow.EndEdit();
                }
            }
        }
        public string configurationPassword
        {
            get
            {
                return (myDBRow.ConfigurationPassword);
            }
            set
            {
                if (myDBRow.ConfigurationPassword != value)
                {
                    myDBRow.ConfigurationPassword = value;
                    myDBRow.EndEdit();
                }
            }
        }
        /// <summary>
        /// Bit flags that combine: none is 0, open is 1, upload is 2, download is 4, and all is
        /// their OR, 7. A stored 3 therefore means open plus upload.
        /// </summary>
        [Flags]
        public enum ConfigurationPasswordFlags
        {
            [DisplayName("None")]   none = 0,

            [DisplayName("Open"), Default]      open = 0x0001,
            [DisplayName("Upload")]             upload = 0x0002,
            [DisplayName("Download")]           download = 0x0004,
            all = open | upload | download,
        }

        /// <summary>
        /// The OR of the three flags, 7, which is the same value as all.
        /// </summary>
        public const ConfigurationPasswordFlags configurationPasswordFlagsDefault = ConfigurationPasswordFlags.open | ConfigurationPasswordFlags.upload | ConfigurationPasswordFlags.download;

        public ConfigurationPasswordFlags configurationPasswordFlags
        {
            get
            {
                // The cast performs no check, so any integer in the column converts, including
                // values with bits outside all, such as 8.
                return (ConfigurationPasswordFlags)myDBRow.ConfigurationPasswordFlags;
            }
            set
            {
                if (myDBRow.ConfigurationPasswordFlags != (int)value)
                {
                    myDBRow.ConfigurationPasswordFlags = (int)value;
                    myDBRow.EndEdit();
                }
            }
        }
        public bool IsRadioAccessPasswordActive()
        {
            string onOff;

            try
            {
                // Follows the same rules as IsKeypadProgrammingActive, on the radio access control
                // column: a read failure counts as Off, and any text other than "On" or "Off"
                // throws.
                onOff = myDBRow.RadioAccessControl;
            }
            catch
            {
                onOff = "Off"; /* default value if for some reason the database editor doesn't enumerate this tag before it moves towards state 1.  */
            }

            if (onOff == "On")
            {
                return true;
            }
            else if (onOff == "Off")
            {
                return false;
            }
            else
            {
                throw new Exception(MethodInfo.GetCurrentMethod() + " Encountered exception.");
            }
        }
        /// <summary>
        /// This and the following Is...Enabled methods return true only for the exact text "On".
        /// Unlike IsKeypadProgrammingActive, they never throw on unexpected text; they return
        /// false.
        /// </summary>
        public bool IsSurveillanceLightEnabled()
        {
            /* Note: this should be a required configuration parameter. */
            if (!(myDBRow.SurveillanceLights == "On"))
            {
                return false;
            }
            return true;
        }
        public bool IsSurveillanceToneEnabled()
        {
            /* Note: this should be a required configuration parameter. */
            if (!(myDBRow.SurveillanceTones == "On"))
            {
                return false;
            }
            return true;
        }
        public bool IsSurveillanceDisplayEnabled()
        {
            /* Note: this should be a required configuration parameter. */
            if (!(myDBRow.SurveillanceDisplay == "On"))
            {
                return false;
            }
            return true;
        }
        public bool IsSurveillanceInternalSpeakerEnabled()
        {
            /* Note: this should be a required configuration parameter. */
            if (!(myDBRow.SurveillanceInternalSpeaker == "On"))
            {
                return false;
            }
            return true;
        }
        public bool IsSurveillanceBacklightEnabled()
        {
            /* Note: this should be a required configuration parameter. */
            if (!(myDBRow.SurveillanceBacklightHotkey == "On"))
            {
                return false;
            }
            return true;
        }
        public void SetSurveillanceLightState(bool state)
        {
            /* Note: this should be a required configuration parameter. */
            myDBRow.SurveillanceLights = state ? "On" : "Off";
            myDBRow.EndEdit();
        }
        public void SetSurveillanceToneState(bool state)
        {
            /* Note: this should be a required configuration parameter. */
            myDBRow.SurveillanceTones = state ? "On" : "Off";
            myDBRow.EndEdit();
        }
        /// <summary>
        /// Writes the display column only. The bound SurveillanceDisplayOn setter also clears the
        /// backlight hotkey, but this method does not, so SetSurveillanceDisplayState(true) leaves
        /// the hotkey as stored.
        /// </summary>
        public void SetSurveillanceDisplayState(bool state)
        {
            /* Note: this should be a required configuration parameter. */
            myDBRow.SurveillanceDisplay = state ? "On" : "Off";
            myDBRow.EndEdit();
        }
        public void SetSurveillanceInternalSpeakerState(bool state)
        {
            /* Note: this should be a required configuration parameter. */
            myDBRow.SurveillanceInternalSpeaker = state ? "On" : "Off";
            myDBRow.EndEdit();
        }
        public void SetSurveillanceBacklightState(bool state)
        {
            /* Note: this should be a required configuration parameter. */
            myDBRow.SurveillanceBacklightHotkey = state ? "On" : "Off";
            myDBRow.EndEdit();
        }
        public bool IsZoneSelectLocked()
        {
            /* Note: this should be a required configuration parameter. */
            return (myDBRow.bZoneSelectLocked);
        }

        /// <summary>
        /// Compares the whole stored text with the zone select display name. The
        /// ThreePositionSwitch setter uses a looser substring test on "Zone".
        /// </summary>
        public bool IsToggleSwitchSetToZoneSelected()
        {
            /* Note: this should be a required configuration parameter. */
            return (myDBRow.SwitchThreePosition == ltyTblThreePositionButton.E_ThreePositionSwitch_t.zoneSelect.toDisplayString());
        }
        /// <summary>
        /// Returns the raw stored integer without going through MicGain_ToView. SetMicGainDigital
        /// below writes whatever integer it is given, and a value outside 1 to 4 reads back as null
        /// through MicGainDigital.
        /// </summary>
        public int GetMicGainDigital()
        {
            /* Note: this should be a required configuration parameter. */
            return (myDBRow.MicGainDigital);
        }
        public void SetMicGainDigital(int gain)
        {
            /* Note: this should be a required configuration parameter. */
            myDBRow.MicGainDigital = gain;
            myDBRow.EndEdit();
        }

        public bool isConfigurationFlagInEffect(ConfigurationPasswordFlags flag)
        {
            // True only when the password is active and every bit of flag is present. Example:
            // with flags 5 (open plus download), asking for upload gives 5 & 2 = 0, so false, and
            // asking for open gives 5 & 1 = 1, so true. Passing none (0) is true whenever the
            // password is active, and passing all requires all three bits.
            return ((configurationPasswordActive && ((configurationPasswordFlags & flag) == flag)));
        }

        #region ltyObject Members

        // Global settings.
        public const int GLOBAL_ROWS_MAX = 1;

        /// <summary>
        /// The HMI lengths 6 and 10 equal RADIO_ACCESS_PASSWORD_MIN_LENGTH and
        /// RADIO_ACCESS_PASSWORD_MAX_LENGTH. This is why isHmiProgrammingPasswordValid can reuse
        /// the radio access check without changing the limits.
        /// </summary>
        public const int MIN_HMI_PROGRAMMING_PASSWORD_LENGTH = 6;
        public const int MAX_HMI_PROGRAMMING_PASSWORD_LENGTH = 10;
        public const String DEFAULT_KEYPAD_PROGRAMMING_PASSWORD = "000000";

        /// <summary>
        /// Each six-character default sits exactly at the six-character minimum of its password
        /// rule.
        /// </summary>
        public const String DEFAULT_ZONE_PROGRAMMING_PASSWORD = "000000";
        public const String DEFAULT_RADIO_ACCESS_PASSWORD = "000000";

        // Backlight
        public const E_OnOff_t TRAFFIC_KEY_DISPLAY_DEFAULT = E_OnOff_t.on;

        /* Multimode */
        private const int MULTIMODE_DELAY_MIN = 1;
        private const int MULTIMODE_DELAY_MAX = 15;
        /// <summary>
        /// The default of 5 lies inside the 1 to 15 range formed by the two limits above.
        /// </summary>
        public const int MULTIMODE_DELAY_DEFAULT = 5;

        // Display Timer
        private const int DISPLAY_TIMER_MIN = 5;
        private const int DISPLAY_TIMER_MAX = 30;
        private const int DISPLAY_TIMER_STEP = 5;
        /// <summary>
        /// The default of 10 is the second point on the grid 5, 10, 15, 20, 25, 30 formed by the
        /// minimum, maximum and step.
        /// </summary>
        public const int DISPLAY_TIMER_DEFAULT = 10;

        // Priority Scan
        private const double PRIORITY_SCAN_INTERVAL_MIN = 0.5;
        private const double PRIORITY_SCAN_INTERVAL_MAX = 5.0;
        private const double PRIORITY_SCAN_INTERVAL_STEP = 0.5;
        /// <summary>
        /// The default of 2.0 is the fourth point on the 0.5 step grid starting at 0.5 (0.5, 1.0,
        /// 1.5, 2.0).
        /// </summary>
        public const double PRIORITY_SCAN_INTERVAL_DEFAULT = 2.0;

        // SoftKeys
        private const int SOFTKEY_MIN = 1;
        /// <summary>
        /// Limits the number of soft key lines to between 1 and 15, while E_SoftKey_t has sixteen
        /// members. Validate checks only the count and each name, so a name may appear on more than
        /// one line.
        /// </summary>
        private const int SOFTKEY_MAX = 15;

        /* configuration variable defaults to specified type. */
        public const E_OnOff_t DEFAULT_HMI_PROGRAMMING_PASSWORD_ACTIVE = E_OnOff_t.off;
        public const E_OnOff_t DEFAULT_RADIO_ACCESS_PASSWORD_ACTIVE = E_OnOff_t.off;
        public const E_OnOff_t DEFAULT_SECURE_CONTROLS_RX_CLEAR_ALERT_TONE = E_OnOff_t.off;
        public const E_OnOff_t DEFAULT_SECURE_CONTROLS_TX_CLEAR_ALERT_TONE = E_OnOff_t.off;
        public const E_OnOff_t DEFAULT_SECURE_CONTROLS_KEY_FAIL_ALERT_TONE = E_OnOff_t.on;
        public const E_OnOff_t DEFAULT_SURVEILLANCE_LIGHTS = E_OnOff_t.off;
        public const E_OnOff_t DEFAULT_SURVEILLANCE_DISPLAY = E_OnOff_t.off;
        public const E_OnOff_t DEFAULT_SURVEILLANCE_TONES = E_OnOff_t.off;
        public const E_OnOff_t DEFAULT_SURVEILLANCE_INTERNAL_SPEAKER = E_OnOff_t.off;
        public const E_OnOff_t DEFAULT_SURVEILLANCE_BACKLIGHT_HOTKEY = E_OnOff_t.on;

        /* Generic settings */
        public const int RADIO_ACCESS_PASSWORD_MIN_LENGTH = 6;
        public const int RADIO_ACCESS_PASSWORD_MAX_LENGTH = 10;
        private const String PASSWORD_REGEX_PATTERN = @"[a-zA-Z0-9]";
        public const bool DEFAULT_HMI_PROGRAMMING_AUTHORIZED = false;

        // Ngc.
        public const int CONFIGURATION_PASSWORD_MIN_LENGTH = 8;
        public const int CONFIGURATION_PASSWORD_MAX_LENGTH = 16;
        /// <summary>
        /// Eight zeros, exactly the eight-character minimum of the configuration password rule.
        /// </summary>
        public const String CONFIGURATION_PASSWORD_DEFAULT = "00000000";
        private const String CONFIGURATION_PASSWORD_REGEX_PATTERN = @"[a-zA-Z0-9!@#\$%\^&\*\(\)\-_\+=\[\]\{\}:;'""\?/\<\>,\.\|\\`~]";
        public const bool CONFIGURATION_PROGRAMMING_ACTIVE_DEFAULT = false;

        /* Transmit Inhibit conditions. */
        public enum E_TransmitInhibit_t
        {
            [DisplayName("Off"), Default]   off,            // Note: This value must be set first to avoid order dependence!
            [DisplayName("Carrier")]        carrier,
            [DisplayName("Tone")]           tone,
            [DisplayName("NAC")]            nac,
            [DisplayName("P25 Busy Status")]p25BusyStatus
        }
        public static readonly E_TransmitInhibit_t defaultTransmitInhibitType = ltyEnumHelper.getDefaultValue<E_TransmitInhibit_t>();

        // MultiModeRevert
        public enum E_MultimodeRevert_t
        {
            [DisplayName("Received"), Default]  received,   // Note: This value must be set first to avoid order dependence!
            [DisplayName("Selected")]           selected
        }
        public static readonly E_MultimodeRevert_t defaultMultimodeRevertType = ltyEnumHelper.getDefaultValue<E_MultimodeRevert_t>();

        public enum E_SoftKey_t
        {
            /// <summary>
            /// These display names are what Validate lists in its soft key error and what
            /// coerceSoftKeyType matches case-insensitively.
            /// </summary>
            [DisplayName("MENU"), Default]      menu,   // Note: This value must be set first to avoid order dependence!
            [DisplayName("SCAN")]               toggleScanMode,
            [DisplayName("DIR")]                toggleTalkaround,
            [DisplayName("ENCR")]               toggleEncryption,
            [DisplayName("HI/LO")]              toggleHiLoPower,
            [DisplayName("HOME")]               home,
            [DisplayName("KPAD")]               keyPadLock,
            [DisplayName("SITEL")]              toggleSiteLock,
            [DisplayName("SITE")]               siteList,
            [DisplayName("PICK")]               pickList,
            [DisplayName("TONE")]               toggleKeypadTone,
            [DisplayName("IND")]                individualCall,
            [DisplayName("LOC")]                toggleLocation,
            [DisplayName("SURV")]               toggleSurveillanceMode,
            [DisplayName("RKEY")]               rekey,
            [DisplayName("ZERO")]               zeroize,
        }
        public static readonly E_SoftKey_t defaultSoftKeyType = ltyEnumHelper.getDefaultValue<E_SoftKey_t>();
        /// <summary>
        /// The ranges are built once from the constants above and shared by every instance. Their
        /// ToString output is also what Validate puts into its range error messages.
        /// </summary>
        public static readonly ltyRange<int> multiModeDelayRange = new ltyRange<int>(MULTIMODE_DELAY_MIN, MULTIMODE_DELAY_MAX);
        public static readonly ltySteppedRange displayTimerRange = new ltySteppedRange(DISPLAY_TIMER_MIN, DISPLAY_TIMER_MAX, DISPLAY_TIMER_STEP);
        public static readonly ltySteppedRangeDouble priorityScanIntervalRange = new ltySteppedRangeDouble(PRIORITY_SCAN_INTERVAL_MIN, PRIORITY_SCAN_INTERVAL_MAX, PRIORITY_SCAN_INTERVAL_STEP);
        public static readonly ltyRange<int> softKeyRange = new ltyRange<int>(SOFTKEY_MIN, SOFTKEY_MAX);

        /* configuration variables */
        static System.Text.RegularExpressions.Regex regexRadioAccessPassword = new System.Text.RegularExpressions.Regex(@"[a-zA-Z0-9]" + @"{" + RADIO_ACCESS_PASSWORD_MIN_LENGTH + @"," + RADIO_ACCESS_PASSWORD_MAX_LENGTH + @"}");
        /// <summary>
        /// The pattern is built by concatenation. With the constants above it becomes
        /// [a-zA-Z0-9]{8,16}, and the radio access pattern on the preceding line becomes
        /// [a-zA-Z0-9]{6,10}. Both Regex objects are created once when the type is initialized.
        /// </summary>
        static System.Text.RegularExpressions.Regex regexConfigurationPassword = new System.Text.RegularExpressions.Regex(@"[a-zA-Z0-9]" + @"{" + CONFIGURATION_PASSWORD_MIN_LENGTH + @"," + CONFIGURATION_PASSWORD_MAX_LENGTH + @"}");

        // Conventional rx TEK selection
        public enum E_ConventionalRxTek_t
        {
            [DisplayName("Active Keyset")] activeKeyset,
            [DisplayName("Any Keyset")] anyKeyset,
            [DisplayName("Any TEK"), Default] anyTek,
        }
        public static readonly E_ConventionalRxTek_t defaultConventionalRxTekType = ltyEnumHelper.getDefaultValue<E_ConventionalRxTek_t>();

        public override bool Validate(ltyObject.E_ValidationMode_t validationMode)
        {
            // The typed table supplies the column objects that SetColumnError needs and the column
            // captions used in the cross-field messages.
            RadioDBCEDataSet.TableGlobalDataTable table = (RadioDBCEDataSet.TableGlobalDataTable)myDBRow.Table;
            // The On/Off name list is built once and reused by every On/Off error message below.
            String onOffNames = ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_OnOff_t>());
            String sideButtonNames = ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<ltyTblSideButton.E_SideButton_t>());
            String zoneSelectName = ltyTblThreePositionButton.E_ThreePositionSwitch_t.zoneSelect.toDisplayString();

            /* Switches */
            if (!ltyTblSideButton.isSideButtonTypeValid(myDBRow.SwitchSideButton1))
            {
                // A failed check records its message on the column and carries on, so one pass
                // reports every bad column instead of stopping early. SetColumnError keeps a
                // single message per column, the last one set.
                myDBRow.SetColumnError(table.SwitchSideButton1Column, "Invalid Side Button option. Must be one of: " + sideButtonNames);
            }
            if (!ltyTblSideButton.isSideButtonTypeValid(myDBRow.SwitchSideButton2))
            {
                myDBRow.SetColumnError(table.SwitchSideButton2Column, "Invalid Side Button option. Must be one of: " + sideButtonNames);
            }
            if (!ltyTblSideButton.isSideButtonTypeValid(myDBRow.SwitchSideButton3))
            {
                myDBRow.SetColumnError(table.SwitchSideButton3Column, "Invalid Side Button option. Must be one of: " + sideButtonNames);
            }
            if (!ltyTblThreePositionButton.isThreePositionSwitchTypeValid(myDBRow.SwitchThreePosition))
            {
                myDBRow.SetColumnError(table.SwitchThreePositionColumn, "Invalid 3-Position switch option. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<ltyTblThreePositionButton.E_ThreePositionSwitch_t>()));
            }
            if (!ltyTblTwoPositionButton.isTwoPositionSwitchTypeValid(myDBRow.SwitchTwoPosition))
            {
                myDBRow.SetColumnError(table.SwitchTwoPositionColumn, "Invalid 2-Position switch option. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<ltyTblTwoPositionButton.E_TwoPositionSwitch_t>()));
            }
            if (!ltyTblTopRedButton.isTopRedButtonTypeValid(myDBRow.SwitchTopRedButton))
            {
                myDBRow.SetColumnError(table.SwitchTopRedButtonColumn, "Invalid Top Red Button option. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<ltyTblTopRedButton.E_TopRedButton_t>()));
            }

            /* Timers */
            if (!isBacklightOnRxTimerValid(myDBRow.BacklightOnRxTimer))
            {
                // The allowed-value list in the message comes from a new ltyTblRxBacklight
                // instance's items, while the check itself uses that type's static value array.
                myDBRow.SetColumnError(table.BacklightOnRxTimerColumn, "Invalid Backlight on Rx Timer. Must be one of: " + String.Join(", ", ltyConversion.objectArrayToStringArray(new ltyTblRxBacklight().GetItems().ToArray())));
            }
            if (!isBacklightOnTxTimerValid(myDBRow.BacklightOnTxTimer))
            {
                myDBRow.SetColumnError(table.BacklightOnTxTimerColumn, "Invalid Backlight on Tx Timer. Must be one of: " + String.Join(", ", ltyConversion.objectArrayToStringArray(new ltyTblTxBacklight().GetItems().ToArray())));
            }
            if (!isDisplayTimerValid(myDBRow.DisplayTimer))
            {
                myDBRow.SetColumnError(table.DisplayTimerColumn, "Invalid Display Timer. Must be within: " + displayTimerRange.ToString());
            }
            // ShadowChannelDelay is checked with the multimode delay rule, so its message quotes
            // multiModeDelayRange.
            if (!isMultimodeDelayValid(myDBRow.ShadowChannelDelay))
            {
                myDBRow.SetColumnError(table.ShadowChannelDelayColumn, "Invalid Multi Mode Delay. Must be within: " + multiModeDelayRange.ToString());
            }
            if (!isMultimodeRevertTypeValid(myDBRow.ShadowChannelRevertMode))
            {
                myDBRow.SetColumnError(table.ShadowChannelRevertModeColumn, "Invalid Multi Mode Revert Mode. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_MultimodeRevert_t>()));
            }
            if (!isTransmitInhibitTypeValid(myDBRow.TxInhibit))
            {
                myDBRow.SetColumnError(table.TxInhibitColumn, "Invalid Tx Inhibit. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_TransmitInhibit_t>()));
            }
            if (!isPriorityScanIntervalValid(myDBRow.ScanPriorityScanInterval))
            {
                myDBRow.SetColumnError(table.ScanPriorityScanIntervalColumn, "Invalid Scan Priority Scan Interval. Must be within: " + priorityScanIntervalRange.ToString());
            }

            /* Surveillance */
            if (!isOnOffTypeValid(myDBRow.SurveillanceLights))
            {
                myDBRow.SetColumnError(table.SurveillanceLightsColumn, "Invalid Surveillance value. Must be one of: " + onOffNames);
            }
            if (!isOnOffTypeValid(myDBRow.SurveillanceDisplay))
            {
                myDBRow.SetColumnError(table.SurveillanceDisplayColumn, "Invalid Surveillance value. Must be one of: " + onOffNames);
            }
            if (!isOnOffTypeValid(myDBRow.SurveillanceTones))
            {
                myDBRow.SetColumnError(table.SurveillanceTonesColumn, "Invalid Surveillance value. Must be one of: " + onOffNames);
            }
            if (!isOnOffTypeValid(myDBRow.SurveillanceInternalSpeaker))
            {
                myDBRow.SetColumnError(table.SurveillanceInternalSpeakerColumn, "Invalid Surveillance value. Must be one of: " + onOffNames);
            }
            if (!isOnOffTypeValid(myDBRow.SurveillanceBacklightHotkey))
            {
                myDBRow.SetColumnError(table.SurveillanceBacklightHotkeyColumn, "Invalid Surveillance value. Must be one of: " + onOffNames);
            }

            /* Secure controls */
            if (!isOnOffTypeValid(myDBRow.RxClearAlertToneControl))
            {
                myDBRow.SetColumnError(table.RxClearAlertToneControlColumn, "Invalid Rx Clear Alert Tone value. Must be one of: " + onOffNames);
            }
            if (!isOnOffTypeValid(myDBRow.TxClearAlertToneControl))
            {
                myDBRow.SetColumnError(table.TxClearAlertToneControlColumn, "Invalid Tx Clear Alert Tone value. Must be one of: " + onOffNames);
            }
            if (!isOnOffTypeValid(myDBRow.KeyFailAlertToneControl))
            {
                myDBRow.SetColumnError(table.KeyFailAlertToneControlColumn, "Invalid Key Fail Alert Tone value. Must be one of: " + onOffNames);
            }
            if (!isOnOffTypeValid(myDBRow.TrafficKeyDisplay))
            {
                myDBRow.SetColumnError(table.TrafficKeyDisplayColumn, "Invalid Traffic Key Display value. Must be one of: " + onOffNames);
            }
            if (!isConventionalRxTekTypeValid(myDBRow.ConventionalRxTEKSelection))
            {
                myDBRow.SetColumnError(table.ConventionalRxTEKSelectionColumn, "Invalid Conventional Rx TEK Selection value. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_ConventionalRxTek_t>()));
            }

            /* Zone select lock only applies when the 3-position switch selects zones. */
            ltyTblThreePositionButton.E_ThreePositionSwitch_t threePosition;
            // Reports the lock only when it is set, the switch text parses, and the parsed value
            // is not zone select. A switch value that does not parse was already flagged by the
            // three-position check above, so it does not also produce a lock error.
            if (myDBRow.bZoneSelectLocked &&
                ltyEnumHelper.tryParse<ltyTblThreePositionButton.E_ThreePositionSwitch_t>(myDBRow.SwitchThreePosition, out threePosition) &&
                threePosition != ltyTblThreePositionButton.E_ThreePositionSwitch_t.zoneSelect)
            {
                myDBRow.SetColumnError(table.bZoneSelectLockedColumn, "Must be False unless '" + table.SwitchThreePositionColumn.Caption + "' is set to " + zoneSelectName);
            }

            /* Radio access password */
            E_OnOff_t onOff;
            String radioAccessError;
            // Three outcomes. Control text that is not a valid On/Off marks the control column. On
            // requires a password that passes the radio access rule. Off requires the password to
            // be empty or null.
            if (!isOnOffTypeValid(myDBRow.RadioAccessControl, out onOff))
            {
                myDBRow.SetColumnError(table.RadioAccessControlColumn, "Invalid value. Must be one of: " + onOffNames);
            }
            else if (onOff == E_OnOff_t.on)
            {
                if (!isRadioAccessPasswordValid(myDBRow.RadioAccessPassword, out radioAccessError))
                {
                    myDBRow.SetColumnError(table.RadioAccessPasswordColumn, "Invalid password. " + radioAccessError);
                }
            }
            else if (!String.IsNullOrEmpty(myDBRow.RadioAccessPassword))
            {
                myDBRow.SetColumnError(table.RadioAccessPasswordColumn, "Must be empty when '" + table.RadioAccessControlColumn.Caption + "' is Off");
            }

            /* Keypad programming password */
            String hmiError;
            if (!isOnOffTypeValid(myDBRow.HMIProgrammingControl, out onOff))
            {
                myDBRow.SetColumnError(table.HMIProgrammingControlColumn, "Invalid value. Must be one of: " + onOffNames);
            }
            else
            {
                if (!myDBRow.bHMIProgrammingAuthorized && onOff == E_OnOff_t.on)
                {
                    myDBRow.SetColumnError(table.bHMIProgrammingAuthorizedColumn, "Invalid value. Must be True when '" + table.HMIProgrammingControlColumn.Caption + "' is On");
                }
                // With control On, the authorization flag must be true and the password must pass
                // the 6-to-10 alphanumeric rule. With control Off, the password must be empty,
                // regardless of the authorization flag.
                if (onOff == E_OnOff_t.on)
                {
                    if (!myDBRow.bHMIProgrammingAuthorized)
                    {
                        myDBRow.SetColumnError(table.bHMIProgrammingAuthorizedColumn, "Invalid value. Must be True when '" + table.HMIProgrammingControlColumn.Caption + "' is On");
                    }
                    if (!isHmiProgrammingPasswordValid(myDBRow.HMIProgrammingPassword, out hmiError))
                    {
                        myDBRow.SetColumnError(table.HMIProgrammingPasswordColumn, "Invalid password. " + hmiError);
                    }
                }
                else if (!String.IsNullOrEmpty(myDBRow.HMIProgrammingPassword))
                {
                    myDBRow.SetColumnError(table.HMIProgrammingPasswordColumn, "Must be empty when '" + table.HMIProgrammingControlColumn.Caption + "' is Off");
                }
            }

            /* Soft keys, one per line. */
            String[] softKeys = myDBRow.SwitchSoftKey.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // Example: "MENU\r\nSCAN\r\n" splits into two entries, because the empty pieces
            // between \r and \n are dropped; 2 is in range, and each name is then checked. An
            // empty column gives zero entries and fails the count check before any name is
            // examined.
            if (!softKeyRange.contains(softKeys.Length))
            {
                myDBRow.SetColumnError(table.SwitchSoftKeyColumn, "Invalid number of Soft Keys. Must be within: " + softKeyRange.ToString());
            }
            else
            {
                foreach (String softKey in softKeys)
                {
                    if (!isSoftKeyTypeValid(softKey))
                    {
                        myDBRow.SetColumnError(table.SwitchSoftKeyColumn, "'" + softKey + "' is invalid. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_SoftKey_t>()));
                        // Stops at the first bad name. Since the column holds only one message
                        // anyway, later bad entries would just replace this one.
                        break;
                    }
                }
            }

            // HasErrors is true when any column of the row carries an error, including errors set
            // before this call.
            return (!myDBRow.HasErrors);
        }

        /* Common utility functions */
        public static bool isTransmitInhibitTypeValid(string value)
        {
            try
            {
                // ltyEnumHelper.parse signals an unknown value by throwing. The empty catch turns
                // any exception into false, and the other is...TypeValid methods below use the
                // same pattern.
                ltyEnumHelper.parse<E_TransmitInhibit_t>(value);
                return (true);

            }
            catch
            {
            }
            return (false);
        }
        public static string coerceTransmitInhibitType(string value)
        {
            // Finds the display name equal to value while ignoring case, so "p25 busy status"
            // returns "P25 Busy Status". List.Find returns null when nothing matches.
            return (ltyEnumHelper.getDisplayNames<E_TransmitInhibit_t>().Find(delegate(string x) { return (x.Equals(value, StringComparison.OrdinalIgnoreCase)); }));
        }
        public static bool isMultimodeRevertTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_MultimodeRevert_t>(value);
                return (true);
            }
            catch
            {
            }
            return (false);
        }
        public static string coerceMultimodeRevertType(string value)
        {
            return (ltyEnumHelper.getDisplayNames<E_MultimodeRevert_t>().Find(delegate(string x) { return (x.Equals(value, StringComparison.OrdinalIgnoreCase)); }));
        }
        public static bool isMultimodeDelayValid(int value)
        {
            return (multiModeDelayRange.contains(value));
        }
        public static bool isMultimodeDelayValid(string value)
        {
            int intValue;
            // The string is parsed first and then range-checked. "5" passes, while "0", "16",
            // "abc" and "5.0" fail, because int.TryParse rejects a decimal point.
            return (int.TryParse(value, out intValue) && isMultimodeDelayValid(intValue));
        }
        public static bool isDisplayTimerValid(int value)
        {
            return (displayTimerRange.contains(value));
        }
        public static bool isDisplayTimerValid(string value)
        {
            int intValue;
            return (int.TryParse(value, out intValue) && isDisplayTimerValid(intValue));
        }
        public static bool isBacklightOnRxTimerValid(int value)
        {
            return (Array.Exists(ltyTblRxBacklight.backlightOnRxTimerValues, delegate(int x) { return (x == value); }));
        }
        public static bool isBacklightOnRxTimerValid(string value)
        {
            // The literal "Off" is accepted before numeric parsing, since it is not in the integer
            // table. The match is case-sensitive, so "off" falls through and fails the parse.
            if (value == "Off")
            {
                return (true);
            }
            int intValue;
            return (int.TryParse(value, out intValue) && isBacklightOnRxTimerValid(intValue));
        }
        public static bool isBacklightOnTxTimerValid(int value)
        {
            return (Array.Exists(ltyTblTxBacklight.backlightOnTxTimerValues, delegate(int x) { return (x == value); }));
        }
        public static bool isBacklightOnTxTimerValid(string value)
        {
            if (value == "Off")
            {
                return (true);
            }
            int intValue;
            return (int.TryParse(value, out intValue) && isBacklightOnTxTimerValid(intValue));
        }
        public static bool isPriorityScanIntervalValid(double value)
        {
            return (priorityScanIntervalRange.contains(value));
        }
        public static bool isPriorityScanIntervalValid(string value)
        {
            double doubleValue;
            return (double.TryParse(value, out doubleValue) && isPriorityScanIntervalValid(doubleValue));
        }
        public static bool isSoftKeyTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_SoftKey_t>(value);
                return (true);
            }
            catch
            {
            }
            return (false);
        }
        public static string coerceSoftKeyType(string value)
        {
            return (ltyEnumHelper.getDisplayNames<E_SoftKey_t>().Find(delegate(string x) { return (x.Equals(value, StringComparison.OrdinalIgnoreCase)); }));
        }
        public static bool isOnOffTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_OnOff_t>(value);
                return (true);
            }
            catch
            {
            }
            return (false);
        }
        public static bool isOnOffTypeValid(string value, out E_OnOff_t onOffType)
        {
            try
            {
                onOffType = ltyEnumHelper.parse<E_OnOff_t>(value);
                return (true);
            }
            catch
            {
            }
            // On failure the out value is set to off so callers always receive a defined value.
            // Validate ignores it in that case, because the invalid branch comes first.
            onOffType = E_OnOff_t.off;
            return (false);
        }
        public static string coerceOnOffType(string value)
        {
            return (ltyEnumHelper.getDisplayNames<E_OnOff_t>().Find(delegate(string x) { return (x.Equals(value, StringComparison.OrdinalIgnoreCase)); }));
        }

        public static bool isYesNoTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_YesNo_t>(value);
                return (true);
            }
            catch
            {
            }
            return (false);
        }
        public static bool isYesNoTypeValid(string value, out E_YesNo_t yesOffType)
        {
            try
            {
                yesOffType = ltyEnumHelper.parse<E_YesNo_t>(value);
                return (true);
            }
            catch
            {
            }
            // On failure the out value is set to no, so callers always receive a defined value.
            yesOffType = E_YesNo_t.no;
            return (false);
        }
        public static string coerceYesNoType(string value)
        {
            return (ltyEnumHelper.getDisplayNames<E_YesNo_t>().Find(delegate(string x) { return (x.Equals(value, StringComparison.OrdinalIgnoreCase)); }));
        }
        public static bool isConventionalRxTekTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_ConventionalRxTek_t>(value);
                return (true); ;
            }
            catch
            {
            }
            return (false);
        }
        public static string coerceConventionalRxTekType(string value)
        {
            return (ltyEnumHelper.getDisplayNames<E_ConventionalRxTek_t>().Find(delegate(string x) { return (x.Equals(value, StringComparison.OrdinalIgnoreCase)); }));
        }

        public static bool isRadioAccessPasswordValid(String name, out String error)
        {
            // Combines the [a-zA-Z0-9]{6,10} pattern with the 6 and 10 length bounds. The text of
            // any error comes from ltyStringUtils.isNameValid.
            return (ltyStringUtils.isNameValid(name, regexRadioAccessPassword, RADIO_ACCESS_PASSWORD_MIN_LENGTH, RADIO_ACCESS_PASSWORD_MAX_LENGTH, out error));
        }

        public static bool isZoneAccessPasswordValid(String name, out String error)
        {
            // Zone access passwords follow the same rule as radio access passwords.
            return (isRadioAccessPasswordValid(name, out error));
        }

        public static bool isHmiProgrammingPasswordValid(String name, out String error)
        {
            // The HMI programming constants have the same limits as the radio access ones, so
            // delegating here keeps the 6-to-10 rule.
            return (isRadioAccessPasswordValid(name, out error));
        }

        public static bool isConfigurationPasswordValid(String name, out String error)
        {
            // Uses the [a-zA-Z0-9]{8,16} pattern with the 8 and 16 length bounds.
            return ltyStringUtils.isNameValid(name, regexConfigurationPassword, CONFIGURATION_PASSWORD_MIN_LENGTH, CONFIGURATION_PASSWORD_MAX_LENGTH, out error);
        }
        #endregion
    }
}
