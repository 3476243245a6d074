/*
 * Finds USB network adapters that belong to the two supported radio types through WMI and gives
 * each one a fixed static IPv4 address. It then adjusts the adapter's registry connection settings
 * and display name. DetectRadio polls until RequestStop sets the shared volatile flag, while
 * setIpAddress makes the same attempts only until a deadline and reports whether one succeeded.
 * Both walk parallel arrays indexed by radio type: entry 0 is the GHS device and entry 1 the BC
 * device, so the four arrays must stay in the same order. Each attempt runs FindNewRadioConnection
 * and then SetRadioIP, which ends by calling RenameConnection; failures are swallowed or written
 * to the Application event log.
 */
using System;
using System.Management;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;


namespace Liberty
{
    public class RadioDetect
    {
        // Constructor
        public RadioDetect()
        {
            mbStopDetectingRadio = false;
            // Poll interval in milliseconds for DetectRadio; 10000 gives one scan every 10
            // seconds, plus however long the scan itself takes.
            mnSleepInterval = 10000;
        }

        /// <summary>
        /// The stop flag is read only at the top of each round, so a stop request waits for the
        /// current scan and sleep to finish.
        /// </summary>
        public void DetectRadio()
        {
            
            // Shared across both radio types and all rounds. FindNewRadioConnection overwrites it
            // only on a match, and SetRadioIP is called only when that call returned true, so a
            // value left from an earlier round is never passed on.
            ManagementObject objMO = null;

            while (mbStopDetectingRadio == false)
            {
                // Check if we find any GHS or BC network connection
                // NOTE: Both GHS and BC caption start with "USB ***". Please
                // Check for full caption string
                string[] caption = { USB_NETWORKIPGHS, USB_NETWORKIPBC };
                // The arrays are parallel: index 0 pairs the GHS address, PID, adapter caption and
                // connection name, and index 1 the BC ones. Note that caption holds IP addresses,
                // while sCaption holds the adapter captions.
                string[] deviceID = { USB_PIDVALUEGHS, USB_PIDVALUEBC };
                string[] sCaption = { DEFAULT_ADAPTERCAPTIONGHS, DEFAULT_ADAPTERCAPTIONBC };
                string[] devicename = { DEFAULT_ADAPTERNAMEGHS, DEFAULT_ADAPTERNAMEBC }; 
                for (int i = 0; i < deviceID.Length; i++)
                {
                    // A match is an enabled adapter with this caption that still has a subnet
                    // other than USB_SUBNETMASK. Once SetRadioIP succeeds its mask becomes
                    // USB_SUBNETMASK, so later rounds no longer pick that adapter.
                    if (FindNewRadioConnection(ref objMO, sCaption[i]))
                        SetRadioIP(objMO, caption[i], deviceID[i], devicename[i]);
                }
                
                Thread.Sleep(this.mnSleepInterval);
            }

        }
        
        /// <summary>
        /// Returns true as soon as one radio adapter is found and configured without an exception,
        /// or false once timeout seconds have passed. Rounds run back to back with no sleep, and
        /// the deadline is checked only between rounds, so a slow WMI scan can run past it.
        /// </summary>
        public bool setIpAddress(int timeout)
        {
            DateTime targetTime;
            ManagementObject objMO = null;
                // Check if we find any GHS or BC network connection
                // NOTE: Both GHS and BC caption start with "USB ***". Please
                // Check for full caption string
            string[] caption = { USB_NETWORKIPGHS, USB_NETWORKIPBC };
            string[] deviceID = { USB_PIDVALUEGHS, USB_PIDVALUEBC };
            string[] sCaption = { DEFAULT_ADAPTERCAPTIONGHS, DEFAULT_ADAPTERCAPTIONBC };
            string[] devicename = { DEFAULT_ADAPTERNAMEGHS, DEFAULT_ADAPTERNAMEBC }; 
            
            // With a timeout of 0 or less, the loop body never runs and the method returns false
            // without looking for adapters.
            targetTime = DateTime.Now.AddSeconds(timeout); 
            while (DateTime.Now < targetTime)
            {
               
                for (int i = 0; i < deviceID.Length; i++)
                {
                    // GHS is tried before BC in each round, so if both are present the GHS adapter
                    // is configured and the method returns before BC is touched.
                    if (FindNewRadioConnection(ref objMO, sCaption[i]))
                        if (SetRadioIP(objMO, caption[i], deviceID[i], devicename[i]) == true)
                            return true;
                }               
            }
            return false; //false when timeout
        }

        /// <summary>
        /// Gives the adapter in objMO a static address one above sIPAddress with mask
        /// USB_SUBNETMASK, sets TcpipNetbiosOptions to 2, clears both dynamic DNS registration
        /// flags, writes two registry values for the connection and renames it. Returns true when
        /// no step throws, whatever EnableStatic returned; any exception gives false, and steps
        /// already done stay applied.
        /// </summary>
        private bool SetRadioIP(ManagementObject objMO, string sIPAddress, string pid, string connName)
        {
            try
            {
                // Obtain in-parameters for the method
                ManagementBaseObject outParams = null;
                ManagementBaseObject inParams =  null;
                ManagementBaseObject setTcpipParams = null;
                ManagementBaseObject setDynParams = null;
                
                
                // Parameter objects for all three WMI methods are fetched up front from the same
                // adapter instance; each is filled below and passed to InvokeMethod.
                inParams = objMO.GetMethodParameters("EnableStatic");
                setTcpipParams = objMO.GetMethodParameters("SetTcpipNetbios");
                setDynParams = objMO.GetMethodParameters("SetDynamicDNSRegistration");

               
                string[] ipArray = sIPAddress.Split('.');
                Int16 nLastDigit = Convert.ToInt16(ipArray[3]);
                if (nLastDigit == 255)
                    ipArray[3] = Convert.ToString(nLastDigit - 1);
                else
                    ipArray[3] = Convert.ToString(nLastDigit + 1);
 
                sIPAddress = ipArray[0] + '.' + ipArray[1] + '.' + ipArray[2] + '.' + ipArray[3];
               
                // EnableStatic takes arrays with one entry per address, so the single address and
                // the single mask are passed as one-element arrays.
                inParams["IPAddress"]    = new string[] { sIPAddress };

                inParams["SubnetMask"]   = new string[] { USB_SUBNETMASK };

                setTcpipParams["TcpipNetbiosOptions"] = 2;

                setDynParams["FullDNSRegistrationEnabled"] = false;
                setDynParams["DomainDNSRegistrationEnabled"] = false;


                // The result is read only to log code 81; other return values, or a missing
                // ReturnValue, are ignored and the method carries on.
                outParams = objMO.InvokeMethod("EnableStatic", inParams, null);
                try
                {
                    UInt32 returnValue = Convert.ToUInt32(outParams["ReturnValue"]);
                    if (returnValue == 81)
                    {
                        WriteErrorToEventLog("EnableStatic return 81 which usually means the IP address " + sIPAddress + "is in conflict with the same TCP/IP on the network. Change the TCP/IP address of the radio.");
                    }
                    else
                    {
                    }
                }
                catch { }
                
                outParams = objMO.InvokeMethod("SetTcpipNetbios", setTcpipParams, null);
                outParams = objMO.InvokeMethod("SetDynamicDNSRegistration", setDynParams, null);
                // Show the icon in the taskbar when the state of the media changes.
                ManagementScope objScope = new ManagementScope(@"\\.\root\default:StdRegProv");
                ManagementClass objRegistry = new ManagementClass(objScope.Path.Path);
                ManagementBaseObject objInParams = null;
                objInParams = objRegistry.GetMethodParameters("SetDWORDValue");
                // The registry is written through the WMI StdRegProv class on the local machine.
                // 0x80000002 is the standard HKEY_LOCAL_MACHINE handle, the same hive that
                // RenameConnection opens through Registry.LocalMachine.
                objInParams["hDefKey"] = 0x80000002;
                // SettingID is the adapter's GUID, which names its subkey under the network class
                // key; the same Connection subkey holds the Name value that RenameConnection
                // changes.
                objInParams["sSubKeyName"] = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\" + objMO["SettingID"].ToString() + "\\Connection";
                objInParams["sValueName"] = "ShowIcon";
                objInParams["uValue"] = 1;
                objRegistry.InvokeMethod("SetDWORDValue", objInParams, null);

                // objInParams is reused, so the second write keeps the same hive and subkey and
                // only swaps the value name and data.
                objInParams["sValueName"] = "IpCheckingEnabled";
                objInParams["uValue"] = 0;

                objRegistry.InvokeMethod("SetDWORDValue", objInParams, null);
                // Runs last, after the address change; it logs its own errors, and its outcome
                // does not affect this method's result.
                RenameConnection(objMO, pid, connName);

                return true;

            }
            catch (Exception)
            {
            }



            return false;
        }

        /// <summary>
        /// Scans every Win32_NetworkAdapterConfiguration instance for one that is IP-enabled, whose
        /// Caption contains sNetAdapterCaption and whose IPSubnet list holds any mask other than
        /// USB_SUBNETMASK. The outer loop does not stop on a match, so when several adapters
        /// qualify, the last one in enumeration order ends up in objMO. Any exception ends the scan
        /// and returns what was found so far; with no match, objMO is left unchanged.
        /// </summary>
        private bool FindNewRadioConnection(ref ManagementObject objMO, string sNetAdapterCaption)
        {
            bool bReturn = false;
            try
            {
                ManagementClass objClass = new ManagementClass("Win32_NetworkAdapterConfiguration");

                ManagementObjectCollection objCol = objClass.GetInstances();

                // Find Radio Network Connection
                foreach (ManagementObject curObj in objCol)
                {
                    // IndexOf is a case-sensitive substring test, so the caption only has to
                    // contain the configured text. The && evaluates ipEnabled first, so Caption is
                    // read only for IP-enabled adapters.
                    if (((bool)(curObj["ipEnabled"]) == true) && (curObj["Caption"].ToString().IndexOf(sNetAdapterCaption) > -1))
                    {


						string[] subnetAddress = (string[])curObj["IPSubnet"];
						foreach (string value in subnetAddress)
						{
							if (value != USB_SUBNETMASK)
							{
								objMO = curObj;
								bReturn = true;
								// Found new radio, break out.
								break;
							}
						}

                    }
                }
            }
            catch { }
            return bReturn;
        }

        /// <summary>
        /// Rewrites the first address of each IP-enabled adapter whose caption contains
        /// sNetAdapterCaption to one above sIPAddress, calling EnableStatic with only IPAddress,
        /// unless the address already equals that value. Exceptions are not caught here and reach
        /// the caller; otherwise the result is true.
        /// </summary>
        private bool CheckAndUpdateRadioIP(string sIPAddress, string sNetAdapterCaption)
        {
            bool bReturn = true;
            ManagementClass objClass = new ManagementClass("Win32_NetworkAdapterConfiguration");

            ManagementObjectCollection objCol = objClass.GetInstances();

            // Find Radio Network Connection
            foreach (ManagementObject curObj in objCol)
            {
                if (((bool)(curObj["ipEnabled"]) == true) && (curObj["Caption"].ToString().IndexOf(sNetAdapterCaption) > -1))
                {
                   
                    string[] ipArray = sIPAddress.Split('.');
                    Int16 nLastDigit = Convert.ToInt16(ipArray[3]);
                    if (nLastDigit == 255)
                        ipArray[3] = Convert.ToString(nLastDigit -1);
                    else
                        ipArray[3] = Convert.ToString(nLastDigit + 1);
                    sIPAddress = ipArray[0] + '.' + ipArray[1] + '.' + ipArray[2] + '.' + ipArray[3];

                    string[] IPAddress = new string[16];
                    IPAddress = (string[])curObj["IPAddress"];
                    // Only the adapter's first address is compared, so an adapter with several
                    // addresses is left alone when its first one already matches.
                    if (IPAddress[0].CompareTo(sIPAddress) != 0)
                    {
                        // Obtain in-parameters for the method
                        ManagementBaseObject outParams = null;
                        ManagementBaseObject inParams = null;
                        inParams = curObj.GetMethodParameters("EnableStatic");

                        inParams["IPAddress"] = new string[] { sIPAddress };
                        outParams = curObj.InvokeMethod("EnableStatic", inParams, null);

                        Int16 ReturnValue = Convert.ToInt16(outParams["ReturnValue"]);
                    }

                }
            }
            return bReturn;
        }

        /// <summary>
        /// Walks each subkey of the network class key. For each Connection subkey whose
        /// PnPInstanceID contains either radio PID, it sets Name to connName unless the name
        /// already contains connName. An error on one subkey is logged and the walk moves on to the
        /// next.
        /// </summary>
        private bool RenameConnection(ManagementObject objMO, string pid, string connName)
        {
            bool bReturn = false;
            RegistryKey networkKey = Registry.LocalMachine.OpenSubKey(REGKEY_NETWORK_CONNECTIONS);
            if (networkKey != null)
            {
                string[] networkCard = networkKey.GetSubKeyNames() as string[];
                foreach (String key in networkCard)
                {
                    try
                    {
                        // Subkeys that have no Connection child make OpenSubKey return null and
                        // are skipped. The key is opened writable because Name may be changed.
                        string keyPath = (@"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\" + key) + "\\Connection";
                        RegistryKey connectionKey = Registry.LocalMachine.OpenSubKey(keyPath, true);
                        if (connectionKey != null)
                        {
                            try
                            {
                                if (connectionKey.GetValue(REGISTRY_CONNECTION_ID) != null)
                                {
                                    String connectionID = connectionKey.GetValue(REGISTRY_CONNECTION_ID).ToString();
                                    //GHS4KP device 
                                    string[] pidValue = { USB_PIDVALUEGHS, USB_PIDVALUEBC };
                                    for (int i = 0; i < pidValue.Length; i++)
                                    {
                                        // Every PID is tested, so connections of both radio types
                                        // are renamed to whichever connName this call received.
                                        if (connectionID.IndexOf(pidValue[i]) >= 0)
                                        {

                                            // Expects the Connection key to have a Name value; a
                                            // missing one throws, and the inner catch logs it.
                                            string sName = connectionKey.GetValue(USB_NAMEKEY).ToString();
                                            // This is a substring test, so a connection already
                                            // named "Norvevo Liberty Radio" also counts as
                                            // containing "Liberty Radio" and is left as is.
                                            if (sName.IndexOf(connName) == -1)
                                            {
                                                connectionKey.SetValue(USB_NAMEKEY, connName);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception exp)
                            {
                                // MethodBase.GetCurrentMethod() formats as the method signature,
                                // so the message starts with RenameConnection's return type, name
                                // and parameter types.
                                WriteErrorToEventLog(MethodBase.GetCurrentMethod() + ": " + exp.Message);
                            }
                        }
                    }
                    catch (Exception exp)
                    {

                        WriteErrorToEventLog(MethodBase.GetCurrentMethod() + ": " + exp.Message);
                    }
                }
            }
            else
            {
                WriteErrorToEventLog(MethodBase.GetCurrentMethod() + ": Key not found");
            }
            return bReturn;
        }

        public void RequestStop()
        {
            mbStopDetectingRadio = true; // Won't take effect until after next check interval (currently 10 seconds).
        }

        /// <summary>
        /// Logs sMsg as an Error entry under EVENT_LOG_SRC, registering that source in the
        /// Application log the first time. A null message is dropped, and any failure, such as
        /// lacking rights to check or create the source, is swallowed so that logging never throws.
        /// </summary>
        private void WriteErrorToEventLog(String sMsg)
        {
            if (sMsg != null)
            {
                try
                {
                    if (EventLog.SourceExists(EVENT_LOG_SRC) == false)
                    {
                        // Create the source, if it does not already exist.
                        EventLog.CreateEventSource(EVENT_LOG_SRC, DEFAULT_EVENT_LOG);
                    }

                    // Write an error entry to the event log.    
                    EventLog.WriteEntry(EVENT_LOG_SRC, sMsg, EventLogEntryType.Error);
                }
                catch { }
            }
        }

        //Constants
        private const string USB_SUBNETMASK = "255.255.255.0";
        /// <summary>
        /// Matched as substrings of the PnPInstanceID registry value, not of WMI data.
        /// </summary>
        private const string USB_PIDVALUEGHS = "PID_0800"; //device id will have GHS4KP device 
        private const string USB_PIDVALUEBC = "PID_E011"; //device id will have BC device 

        private const string USB_NETWORKIPGHS = "192.168.9.168";
        private const string USB_NETWORKIPBC = "192.168.9.169";

        private const string USB_PIDKEY = "PnpInstanceID";
        private const string USB_NAMEKEY = "Name"; 
        private const string REGKEY_NETWORK_CONNECTIONS = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}";
        private const string REGISTRY_CONNECTION_ID = "PnPInstanceID";
        /// <summary>
        /// Connection names written by RenameConnection. Because the BC name contains the GHS name,
        /// the substring test there never renames a BC-named connection to the GHS name.
        /// </summary>
        private const string DEFAULT_ADAPTERNAMEGHS = "Liberty Radio";
        private const string DEFAULT_ADAPTERNAMEBC = "Norvevo Liberty Radio"; 
        /// <summary>
        /// Compared as substrings of each adapter configuration's WMI Caption.
        /// </summary>
        private const string DEFAULT_ADAPTERCAPTIONGHS = "GHS USB Ethernet/RNDIS";
        private const string DEFAULT_ADAPTERCAPTIONBC = "Norvevo USBLAN Adapter";
        private const string EVENT_LOG_SRC = "Liberty USB Configuration";
        private const string DEFAULT_EVENT_LOG = "Application";
      
        // Boolean for Stop Request
        private volatile bool mbStopDetectingRadio;
        // Sleep interval
        private int mnSleepInterval;
    }
}
