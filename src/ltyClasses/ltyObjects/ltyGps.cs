/*
 * Wraps one typed GPS settings row from RadioDBCEDataSet and exposes its columns as properties: a
 * power flag, an enabled flag, a periodic rate, a TCP port, three report triggers and eight NMEA
 * sentence types. Triggers and NMEA types are each stored as one space-separated string column.
 * Each setter rebuilds that whole string from the cached flag fields, so the caches must match the
 * row. UpdateLocals fills them when a row is attached, and every getter refreshes its own field.
 * isSetupToTx judges the cached flags, and Validate range-checks the periodic rate and records any
 * failure as a column error on the row.
 */
using System;
using System.Data;
using System.Text;


namespace Liberty.ltyClasses.ltyObjects
{
    public class ltyGps : ltyObject
    {
        #region CONSTANTS
        /// <summary>
        /// Inclusive bounds, in seconds, for the periodic report rate; isRateValid accepts 60 and
        /// 3600 and rejects 59 or 3601.
        /// </summary>
        public const int GPS_PERIODIC_RATE_MIN = 60;
        public const int GPS_PERIODIC_RATE_MAX = 3600;

        /// <summary>
        /// Bounds for a TCP/IP port number, 0 to 65535, the full range of a 16-bit port.
        /// </summary>
        public const int GPS_IP_PORT_MIN = 0;
        public const int GPS_IP_PORT_MAX = 65535;
        #endregion

        #region LOCAL VARIABLES
        /// <summary>
        /// Cached copies of the row's values: setters compare the incoming value against these
        /// rather than the row, and getAllEnabledTriggers and getAllEnabledNmea build the column
        /// strings from them.
        /// </summary>
        private bool _GpsEnabled;
        private bool _GpsrPower;
        private bool _Trigger_Periodic;
        private bool _Trigger_Emergency;
        private bool _Trigger_Ptt;
        private int _PeriodicRate;
        private bool _Nmea_GPGGA;
        private bool _Nmea_GPGSV;
        private bool _Nmea_GPRMC;
        private bool _Nmea_GPGLL;
        private bool _Nmea_GPGSA;
        private bool _Nmea_GPVTG;
        private bool _Nmea_GPZDA;
        private bool _Nmea_GPGST;
        private int _TcpPortNum;
        /// <summary>
        /// The same row object the base class holds as DataRow, kept here under its typed class so
        /// the GPS columns can be read by name.
        /// </summary>
        private RadioDBCEDataSet.GpsRow myDBRow;
        #endregion

        #region Constructor
        public ltyGps(RadioDBCEDataSet.GpsRow curRow)
        {
            // Stores the row both in the base class and in the typed field, then loads every
            // cache, since the setters rely on the caches for their change checks and string
            // rebuilding.
            DataRow = myDBRow = curRow;
            UpdateLocals();
        }
        /// <summary>
        /// Leaves myDBRow unset, so setRow must be called before any property, isSetupToTx or
        /// Validate touches the row.
        /// </summary>
        public ltyGps() : base()
        {
        }
        #endregion

        #region SetRow Method
        /// <summary>
        /// Attaches a new row after construction: the base class is given the row first, then the
        /// typed cast runs. A row of any other table makes the cast throw InvalidCastException. The
        /// caches are then reloaded so later setter comparisons start from this row's values.
        /// </summary>
        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.GpsRow)row;

            UpdateLocals();
        }
        #endregion

        #region PUBLIC PROPERTIES
        public bool GpsEnabled
        {
            get
            {
                // Reading the row refreshes the cache, so a later setter compares against the
                // row's current value rather than a stale one.
                _GpsEnabled = myDBRow.Enabled;

                return (_GpsEnabled);
            }
            set
            {
                // Writing the same value again leaves the row untouched.
                if (_GpsEnabled != value)
                {
                    _GpsEnabled = value;
                    myDBRow.Enabled = value;
                    // AcceptChanges commits the new value as the row's original value and returns
                    // the row to the Unchanged state, so the edit does not remain marked as
                    // Modified.
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool GpsrPower
        {
            get
            {
                // Only the exact, case-sensitive text "ON" reads as true; "OFF", "on" or any other
                // text reads as false.
                _GpsrPower = (myDBRow.GpsrPower == "ON");

                return (_GpsrPower);
            }
            set
            {
                if (_GpsrPower != value)
                {
                    _GpsrPower = value;
                    // The boolean is stored back as the text "ON" or "OFF", matching what the
                    // getter looks for.
                    if (value == true)
                    {
                        myDBRow.GpsrPower = "ON";
                    }
                    else
                    {
                        myDBRow.GpsrPower = "OFF";
                    }
                    myDBRow.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// The port is exposed as text and stored as an integer in the row.
        /// </summary>
        public String TcpPortNum
        {
            get
            {
                _TcpPortNum = myDBRow.TcpIpPortNumber;

                return (_TcpPortNum.ToString());
            }
            set
            {
                // Convert.ToInt32 turns "8080" into 8080 and null into 0, and throws
                // FormatException on non-numeric text before anything is written.
                int newValue = System.Convert.ToInt32(value);
                if (_TcpPortNum != newValue)
                {
                    _TcpPortNum = newValue;
                    myDBRow.TcpIpPortNumber = newValue;
                    myDBRow.AcceptChanges();
                }
            }
        }
        public String PeriodicRate
        {
            get
            {
                _PeriodicRate = myDBRow.PeriodicRate;

                return (_PeriodicRate.ToString());
            }
            set
            {
                // Parsed the same way as the port. A rate such as "30" is written as it stands and
                // is only reported as out of range when Validate runs.
                int newValue = System.Convert.ToInt32(value);
                if (_PeriodicRate != newValue)
                {
                    _PeriodicRate = newValue;
                    myDBRow.PeriodicRate = newValue;
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Trigger_Periodic
        {
            get
            {
                string allTriggers = myDBRow.EnabledTriggers;
                // A substring test: a stored value of "PERIODIC PTT" gives Periodic true,
                // Emergency false and Ptt true.
                _Trigger_Periodic = allTriggers.Contains("PERIODIC");
                return (_Trigger_Periodic);
            }
            set
            {
                if (_Trigger_Periodic != value)
                {
                    // The cache must be updated before getAllEnabledTriggers runs, because that
                    // method builds the string from the cached flags; the other two triggers keep
                    // whatever their caches last held.
                    _Trigger_Periodic = value;
                    // The whole trigger column is rewritten from the three cached flags, not just
                    // this one word.
                    myDBRow.EnabledTriggers = this.getAllEnabledTriggers();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Trigger_Emergency
        {
            get
            {
                string allTriggers = myDBRow.EnabledTriggers;
                _Trigger_Emergency = allTriggers.Contains("EMERGENCY");
                return (_Trigger_Emergency);
            }
            set
            {
                if (_Trigger_Emergency != value)
                {
                    _Trigger_Emergency = value;
                    myDBRow.EnabledTriggers = this.getAllEnabledTriggers();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Trigger_Ptt
        {
            get
            {
                string allTriggers = myDBRow.EnabledTriggers;
                _Trigger_Ptt = allTriggers.Contains("PTT");
                return (_Trigger_Ptt);
            }
            set
            {
                if (_Trigger_Ptt != value)
                {
                    _Trigger_Ptt = value;
                    myDBRow.EnabledTriggers = this.getAllEnabledTriggers();
                    myDBRow.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// The eight NMEA properties follow the trigger pattern: each getter tests for its sentence
        /// name anywhere in EnabledNmeaDataTypes, and each setter updates its cache and then
        /// rewrites the whole column from all eight flags.
        /// </summary>
        public bool Nmea_GPGGA
        {
            get
            {
                string allNmea = myDBRow.EnabledNmeaDataTypes;
                _Nmea_GPGGA = allNmea.Contains("GPGGA");
                return (_Nmea_GPGGA);
            }
            set
            {
                if (_Nmea_GPGGA != value)
                {
                    _Nmea_GPGGA = value;
                    // Only the eight flags are written back, so any other word previously held in
                    // the column is dropped.
                    myDBRow.EnabledNmeaDataTypes = this.getAllEnabledNmea();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Nmea_GPGSV
        {
            get
            {
                string allNmea = myDBRow.EnabledNmeaDataTypes;
                _Nmea_GPGSV = allNmea.Contains("GPGSV");
                return (_Nmea_GPGSV);
            }
            set
            {
                if (_Nmea_GPGSV != value)
                {
                    _Nmea_GPGSV = value;
                    myDBRow.EnabledNmeaDataTypes = this.getAllEnabledNmea();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Nmea_GPRMC
        {
            get
            {
                string allNmea = myDBRow.EnabledNmeaDataTypes;
                _Nmea_GPRMC = allNmea.Contains("GPRMC");
                return (_Nmea_GPRMC);
            }
            set
            {
                if (_Nmea_GPRMC != value)
                {
                    _Nmea_GPRMC = value;
                    myDBRow.EnabledNmeaDataTypes = this.getAllEnabledNmea();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Nmea_GPGLL
        {
            get
            {
                string allNmea = myDBRow.EnabledNmeaDataTypes;
                _Nmea_GPGLL = allNmea.Contains("GPGLL");
                return (_Nmea_GPGLL);
            }
            set
            {
                if (_Nmea_GPGLL != value)
                {
                    _Nmea_GPGLL = value;
                    myDBRow.EnabledNmeaDataTypes = this.getAllEnabledNmea();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Nmea_GPGSA
        {
            get
            {
                string allNmea = myDBRow.EnabledNmeaDataTypes;
                _Nmea_GPGSA = allNmea.Contains("GPGSA");
                return (_Nmea_GPGSA);
            }
            set
            {
                if (_Nmea_GPGSA != value)
                {
                    _Nmea_GPGSA = value;
                    myDBRow.EnabledNmeaDataTypes = this.getAllEnabledNmea();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Nmea_GPVTG
        {
            get
            {
                string allNmea = myDBRow.EnabledNmeaDataTypes;
                _Nmea_GPVTG = allNmea.Contains("GPVTG");
                return (_Nmea_GPVTG);
            }
            set
            {
                if (_Nmea_GPVTG != value)
                {
                    _Nmea_GPVTG = value;
                    myDBRow.EnabledNmeaDataTypes = this.getAllEnabledNmea();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Nmea_GPZDA
        {
            get
            {
                string allNmea = myDBRow.EnabledNmeaDataTypes;
                _Nmea_GPZDA = allNmea.Contains("GPZDA");
                return (_Nmea_GPZDA);
            }
            set
            {
                if (_Nmea_GPZDA != value)
                {
                    _Nmea_GPZDA = value;
                    myDBRow.EnabledNmeaDataTypes = this.getAllEnabledNmea();
                    myDBRow.AcceptChanges();
                }
            }
        }
        public bool Nmea_GPGST
        {
            get
            {
                string allNmea = myDBRow.EnabledNmeaDataTypes;
                _Nmea_GPGST = allNmea.Contains("GPGST");
                return (_Nmea_GPGST);
            }
            set
            {
                if (_Nmea_GPGST != value)
                {
                    _Nmea_GPGST = value;
                    myDBRow.EnabledNmeaDataTypes = this.getAllEnabledNmea();
                    myDBRow.AcceptChanges();
                }
            }
        }
        #endregion

        #region Update Local Methods
        //******************************************************************
        //*                                                                *
        //*  FUNCTION:   UpdateLocals()                                    *
        //*                                                                *
        //*  PURPOSE:    Updates This Object from the current DB Row       *
        //*                                                                *
        //******************************************************************
        //
        private void UpdateLocals()
        {
            string allTriggers;
            string allNmea;

            // Both list columns are read once, then split into individual flags by substring
            // tests.
            allTriggers = myDBRow.EnabledTriggers;
            allNmea = myDBRow.EnabledNmeaDataTypes;

            _GpsEnabled = myDBRow.Enabled;
            _GpsrPower = (myDBRow.GpsrPower == "ON");
            _Trigger_Periodic = allTriggers.Contains("PERIODIC");
            _Trigger_Emergency = allTriggers.Contains("EMERGENCY");
            _Trigger_Ptt = allTriggers.Contains("PTT");
            _PeriodicRate = myDBRow.PeriodicRate;
            _Nmea_GPGGA = allNmea.Contains("GPGGA");
            _Nmea_GPGSV = allNmea.Contains("GPGSV");
            _Nmea_GPRMC = allNmea.Contains("GPRMC");
            _Nmea_GPGLL = allNmea.Contains("GPGLL");
            _Nmea_GPGSA = allNmea.Contains("GPGSA");
            _Nmea_GPVTG = allNmea.Contains("GPVTG");
            _Nmea_GPZDA = allNmea.Contains("GPZDA");
            _Nmea_GPGST = allNmea.Contains("GPGST");
            // The caches for the whole row are now current, which getAllEnabledTriggers,
            // getAllEnabledNmea and isSetupToTx depend on.
            _TcpPortNum = myDBRow.TcpIpPortNumber;
        }
        #endregion

        #region Get Local Variables Methods
        //******************************************************************
        //*                                                                *
        //*  FUNCTION:   getAllEnabledTriggers()                           *
        //*                                                                *
        //*  PURPOSE:    Checks all the local trigger variables to         *
        //*              create a string representing each enabled        *
        //*              trigger.                                         *
        //*                                                                *
        //******************************************************************
        //
        private string getAllEnabledTriggers()
        {
            // Words are appended in a fixed order whatever order the flags were set in. With
            // Periodic and Ptt on, the builder holds "PERIODIC PTT " and the trimmed result is
            // "PERIODIC PTT".
            var _toWrite = new StringBuilder();
            // Preallocates room for 53 characters; the longest possible result, "PERIODIC
            // EMERGENCY PTT", needs 22.
            _toWrite.EnsureCapacity(53);
            if (_Trigger_Periodic)
            {
                _toWrite.Append("PERIODIC ");
            }
            if (_Trigger_Emergency)
            {
                _toWrite.Append("EMERGENCY ");
            }
            if (_Trigger_Ptt)
            {
                _toWrite.Append("PTT ");
            }

            // Trim drops the trailing space left after the last word; with no trigger on, the
            // result is the empty string.
            return _toWrite.ToString().Trim();
        }
        //******************************************************************
        //*                                                                *
        //*  FUNCTION:   getAllEnabledNmea()                               *
        //*                                                                *
        //*  PURPOSE:    Checks all the local nmea variables to            *
        //*              create a string representing each enabled        *
        //*              nmea data type.                                  *
        //*                                                                *
        //******************************************************************
        //
        private string getAllEnabledNmea()
        {
            // With all eight sentence types on, the text is 48 characters including the final
            // space, 47 after trimming, which fits the 53 reserved.
            var _toWrite = new StringBuilder();
            _toWrite.EnsureCapacity(53);
            if (_Nmea_GPGGA)
            {
                _toWrite.Append("GPGGA ");
            }
            if (_Nmea_GPGSV)
            {
                _toWrite.Append("GPGSV ");
            }
            if (_Nmea_GPRMC)
            {
                _toWrite.Append("GPRMC ");
            }
            if (_Nmea_GPGLL)
            {
                _toWrite.Append("GPGLL ");
            }
            if (_Nmea_GPGSA)
            {
                _toWrite.Append("GPGSA ");
            }
            if (_Nmea_GPVTG)
            {
                _toWrite.Append("GPVTG ");
            }
            if (_Nmea_GPZDA)
            {
                _toWrite.Append("GPZDA ");
            }
            if (_Nmea_GPGST)

            {
                _toWrite.Append("GPGST ");
            } 
            
            // With only GPGGA and GPRMC on, the result is "GPGGA GPRMC"; with none on, it is the
            // empty string.
            return _toWrite.ToString().Trim();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Checks the cached flags, not the row, so the answer reflects the row as last loaded by
        /// UpdateLocals or touched by a getter or setter.
        /// </summary>
        public bool isSetupToTx()
        {
            bool isSetup = true;

            // Transmission needs GPS enabled, at least one trigger and at least one NMEA type; for
            // example, enabled with PTT and GPRMC gives true, while enabled with PTT but no NMEA
            // type gives false.
            if (!_GpsEnabled)
            {
                isSetup = false;
            }
            else if (!_Trigger_Emergency && !_Trigger_Periodic && !_Trigger_Ptt)
            {
                isSetup = false;
            }
            else if (!_Nmea_GPGGA && !_Nmea_GPGLL && !_Nmea_GPGSA && !_Nmea_GPGST && !_Nmea_GPGSV && !_Nmea_GPRMC && !_Nmea_GPVTG && !_Nmea_GPZDA)
            {
                isSetup = false;
            }

            return isSetup;
        }
        #endregion

        #region Validation Methods
        //******************************************************************
        //*                                                                *
        //*  FUNCTION:   Validate( validationMode )                        *
        //*                                                                *
        //*  PURPOSE:    Checkes to see that all the data in this object   *
        //*              is correct.                                      *
        //*                                                                *
        //*  PARAMETERS:                                                   *
        //*    validationMode - Defaults to Normal Mode                    *
        //*                     Onchange Mode will be called when the user *
        //*                     is making data changes                     *
        //*                                                                *
        //******************************************************************
        //
        public override bool Validate(E_ValidationMode_t validationMode)
        {
            string errorMsg;
            // The row's table is cast to its typed class only to obtain the PeriodicRate column
            // object that SetColumnError needs.
            var dt = (RadioDBCEDataSet.GpsDataTable)myDBRow.Table;

            // The rate is read directly from the row rather than from the cache, and
            // validationMode does not change what is checked here.
            if (!isRateValid(myDBRow.PeriodicRate, out errorMsg))
            {
                // Setting a column error marks the row as having errors, so the error text can be
                // shown against the periodic rate column.
                myDBRow.SetColumnError(dt.PeriodicRateColumn, "Value Out of Range. " + errorMsg);
            }

            // HasErrors is true if any column of the row carries an error, so an error set
            // elsewhere on this row also makes this return false.
            return (!myDBRow.HasErrors);
        }

        /// <summary>
        /// Static, so callers can check a rate before writing it. It returns true with an empty
        /// error for 60 through 3600, and otherwise false with the message "Periodic Rate must be
        /// from 60 to 3600 seconds."
        /// </summary>
        public static bool isRateValid(int seconds, out string error)
        {
            error = "";
            if ( seconds < GPS_PERIODIC_RATE_MIN || seconds > GPS_PERIODIC_RATE_MAX)
            {
                error = "Periodic Rate must be from " + GPS_PERIODIC_RATE_MIN.ToString() + " to " + GPS_PERIODIC_RATE_MAX.ToString() + " seconds.";
                return false;
            }

            return true;
        }
        #endregion

    }
}
