/*
 * Stores the program's system-key configuration on Sentinel hardware keys and reads it back. For a
 * save, the global system-key and radio data sets are cloned and serialized to XML, with a
 * five-byte header when any pool uses displayable allocation, optionally gzip-compressed, and
 * written in 2000-byte blocks, each under its own license id; the total size is kept as an integer
 * under a master or daughter template. Most hardware calls go through one shared SentinelKey
 * session: GetLicense selects a key by template and serial number, and the read, write and
 * device-info calls that follow act on whichever key that left selected, so the license call must
 * come first. ReScan uses its own session to enumerate attached master and daughter keys, read
 * their blocks and cache them for the list methods. A separate list tracks serial numbers marked
 * as modified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.IO.Compression;
using System.Data;
using System.Reflection;

using Liberty.ssClasses;

namespace Liberty.ltyClasses.ltySysKey
{
    /// <summary>
    /// Wraps Sentinel key access for the system-key data; callers pass serial numbers as ints and
    /// the manager finds the matching physical key on every call.
    /// </summary>
    public class ltyDongleManager
    {        
        /// <summary>
        /// E_MasterAndDaughterDongle is accepted only by the list filters; GetTemplateIdForDongle,
        /// IsAnyDonglePresent and anything built on them throw for it.
        /// </summary>
        public enum ltyDongleType { 
            E_MasterDongle,
            E_DaughterDongle,
            E_MasterAndDaughterDongle
        };
        /// <summary>
        /// GetTemplateCount probes license ids 0 through 9 with this bound.
        /// </summary>
        const int MAX_TEMPLATES_PER_DONGLE = 10;
        /// <summary>
        /// Chunk size for ReadSystemKeyInfoFromDongle and SaveSystemKeyInfoToDongle; 4500 bytes go
        /// out as 2000, 2000 and 500.
        /// </summary>
        const int MAX_BUFFER_SIZE = 2000;
        /// <summary>
        /// Passed to every SFNTWriteInteger and SFNTWriteRawData call in this class.
        /// </summary>
        const int DONGLE_PSWD = 2094083854;
        /// <summary>
        /// Upper bound on key enumeration loops, so they end even if the key library keeps
        /// reporting success.
        /// </summary>
        const int MAX_DONGLES_ATTACHED = 128;
        /// <summary>
        /// Number of scope steps ReScan tries for each data block before moving to the next block.
        /// </summary>
        const int MAX_DONGLES_SCANNED_PER_BLOCK = 100;
                
        const bool USE_PHYSICAL_DK_TIME_FOR_EXPIRATION = false;

        //IMPORTANT: These values must be the same across all ltyDongle Classes
        const uint LICENSE_ID_CONFIG_TEMPLATE_MK = 0x0F00;
        /// <summary>
        /// The size integer is stored under CONFIG_FEATURE_ID in one of these two templates,
        /// depending on key type.
        /// </summary>
        const uint LICENSE_ID_CONFIG_TEMPLATE_DK = 0x0F01;

        //feature holding both the configuration size and the configuration data blocks
        const uint CONFIG_FEATURE_ID = 50;
        /// <summary>
        /// Must match MAX_BUFFER_SIZE so ReScan splits stored data into the same blocks that
        /// SaveSystemKeyInfoToDongle wrote.
        /// </summary>
        const uint BLOCK_SIZE = 2000;
        /// <summary>
        /// One buffer reused for every block read in ReScan; only the first nBytesToRead bytes are
        /// copied out of it.
        /// </summary>
        const int BLOCK_BUFFER_SIZE = 2032;

        //license scope flags
        const uint LICENSE_SCOPE_CURRENT_KEY = 0x0820;
        /// <summary>
        /// CURRENT_KEY OR'ed with the step gives 0x0820 | 0x0400 = 0x0C20, which is NEXT_KEY;
        /// further ORs leave it unchanged, so ReScan's scope becomes NEXT_KEY after its first pass.
        /// </summary>
        const uint LICENSE_SCOPE_NEXT_KEY = 0x0C20;
        const uint LICENSE_SCOPE_KEY_INDEX_STEP = 0x0400;
        
        /// <summary>
        /// Added to the measured usage in GetPercentUsed.
        /// </summary>
        const int MAX_PERCENT_USED_MARGIN = 10;
        /// <summary>
        /// Combined with the margin, IsFreeSpaceAvailable fails once raw usage passes 89 percent.
        /// </summary>
        const int MAX_PERCENT_USED_THRESHOLD = 99;

        public const int MAX_DONGLE_SERIAL_NUMBER_LENGTH = 4;

        /// <summary>
        /// Source of the global data sets; GetDongleDataAsByteArray only serializes them and edits
        /// a copy.
        /// </summary>
        ltyDBManager myDBManager;
        SentinelKeysLicense oSentinelKeysLicense;
        /// <summary>
        /// Shared session whose selected key changes with every GetLicense call; later SFNT calls
        /// act on that key.
        /// </summary>
        SentinelKey m_SentinelHardwareDongle;
        
        /// <summary>
        /// Filled only by ReScan and read by the list methods; stale until the next rescan.
        /// </summary>
        List<ltySentinelDongle> m_ListOfAttachedDongles = new List<ltySentinelDongle>();
        /// <summary>
        /// Holds each serial at most once; SetDongleAsModified checks before adding.
        /// </summary>
        List<int> m_ListOfModifiedDongles = new List<int>();
                
        /// <summary>
        /// Both Sentinel objects are created here and reused for the object's lifetime.
        /// </summary>
        public ltyDongleManager(ltyDBManager pMyDb)
                    {
            myDBManager = pMyDb;
            oSentinelKeysLicense = new SentinelKeysLicense();
            m_SentinelHardwareDongle = new SentinelKey();
        }
        
        /// <summary>
        /// Reads the size integer from the template, then that many bytes from the numbered blocks,
        /// optionally gunzipping the result; the returned stream is positioned at 0 whenever data
        /// was read.
        /// </summary>
        public MemoryStream ReadSystemKeyInfoFromDongle(ltyDongleType dongleType, int serialNumber, bool deCompress) {

            uint nSize = 0;//in bytes

            //Master or Daughter Key?            
            if (!IsDonglePresent(serialNumber)) {
                throw new System.Exception("Unable to find Hardware Dongle with serial number " + serialNumber.ToString("X04"));
            }

            //Read the Total Size
            uint nStatus;
            // GetLicense with a serial number leaves the session on that exact key, so the
            // SFNTReadInteger that follows reads from it.
            if (GetLicense(GetTemplateIdForDongle(dongleType), serialNumber)) {
                nStatus = m_SentinelHardwareDongle.SFNTReadInteger(CONFIG_FEATURE_ID, out nSize);
                if (nStatus != 0) {
                    throw new System.Exception("Unable to read to LICENSE_ID_CONFIG_TEMPLATE");
                }
                
                // A daughter key with size 0 falls through and returns an empty stream instead of
                // throwing.
                if (nSize == 0 && dongleType == ltyDongleType.E_MasterDongle) {//such state is ok for DK
                    throw new System.Exception("Hardware Dongle with serial number " + serialNumber.ToString("X04") + " contains no data!");    
                }
            }
            else {
                throw new System.Exception("Unable to Acquire License for Template LICENSE_ID_CONFIG_TEMPLATE");
            }

            //prepare output memory space
            MemoryStream msOut = new MemoryStream();

            if (nSize > 0) {
                //calculate the total number of reads required - note that we can only read MAX_BUFFER_SIZE bytes from Dongle            
                uint numBuffers = (uint)(nSize / MAX_BUFFER_SIZE) + 1;// if nSize is exactly a multiple of MAX_BUFFER_SIZE - the last read will read zero bytes.
                uint remainingSize = nSize;
                uint indexBytes = 0;
                
                for (uint i = 0; i < numBuffers; i++) {
                    
                    //get license id from block index
                    uint nLicenseId = GetLicenseIdForBulkBlock(i + 1);

                    // Block i is stored under license id i + 1 and read at offset 0 of
                    // CONFIG_FEATURE_ID within that license.
                    if (GetLicense(nLicenseId, serialNumber)) {

                        //calculate how many bytes to read into buffer
                        uint nBytesToRead = Math.Min(remainingSize, MAX_BUFFER_SIZE);
                        Byte[] pBuffer = new Byte[nBytesToRead];                        
                        nStatus = m_SentinelHardwareDongle.SFNTReadRawData(CONFIG_FEATURE_ID, pBuffer, 0, nBytesToRead);
                        // The bytes are appended before the status is checked; a failed read
                        // throws, so the partial stream is never returned.
                        msOut.Write(pBuffer, 0, (int)nBytesToRead);                                                                        
                        indexBytes += nBytesToRead;
                        remainingSize -= nBytesToRead;

                        if (nStatus != 0) {                            
                            throw new System.Exception("Error reading raw data - Error");
                        }
                    }
                    else {
                        throw new System.Exception("Unable to Acquire License for Template" + (nLicenseId + 1));
                    }

                } //end of for

                // nStatus holds the result of the last block read, and any nonzero block status
                // has already thrown.
                if (nStatus == 0)
                {
                    if (deCompress)
                    {
                        // The whole stored payload is treated as one gzip stream, so deCompress
                        // must match the compressData flag used when saving.
                        MemoryStream msDebug = GetUncompressedStream(msOut);                                                
                        msDebug.Position = 0;
                        msOut = msDebug;

                        System.Console.WriteLine(Encoding.ASCII.GetString(msDebug.ToArray()));
                    }
                    msOut.Position = 0;
                }
                else {
                    MessageBox.Show("Error reading raw data - Error" + nStatus);
                }
                                
            } //end if (nSize > 0)
                
            // When nSize is 0 (daughter key only) the stream is empty and at position 0.
            return msOut;
        }//end ReadSystemKeyInfo()

        /// <summary>
        /// Builds the exact bytes SaveSystemKeyInfoToDongle writes and GetPercentUsed measures,
        /// working on a private copy so the global data sets are never altered.
        /// </summary>
        public byte[] GetDongleDataAsByteArray(int serialNumber, bool deleteInfoForAllOtherSerialNumbers, bool compress) {
            // A separate manager instance, so deleting other keys' entries below does not touch
            // the global data.
            ltyDBManager myDBLocal = new ltyDBManager(myDBManager.myLogger);
                        
            //copy myRadioDataSetGlobal
            MemoryStream ms1 = new MemoryStream();
            // WriteXml/ReadXml round trip copies the rows into the local data set; the stream must
            // be rewound to 0 before reading back.
            myDBManager.myRadioDataSetGlobal.WriteXml(ms1);
            ms1.Seek(0, System.IO.SeekOrigin.Begin);
            myDBLocal.myRadioDataSetGlobal.ReadXml(ms1);
            ms1.Dispose();

            //copy mySystemKeyDatasetGlobal
            ms1 = new MemoryStream();
            myDBManager.mySystemKeyDataSetGlobal.WriteXml(ms1);
            ms1.Seek(0, System.IO.SeekOrigin.Begin);
            myDBLocal.mySystemKeyDataSetGlobal.ReadXml(ms1);
            
            //update bindings 
            for (int i = 0; i < myDBLocal.myTableManager.Tables.Count; i++) {
                ltyTable ltyTable = myDBLocal.myTableManager.Tables[i];
                ltyObjectManager.E_Object_t eObjType = ltyTable.GetTypeOfTable();
                BindingSource BindingSourceLocal = myDBLocal.GetBindingSourceViaType(eObjType);
                BindingSourceLocal.DataSource = myDBLocal.GetDataSetViaType(eObjType);
                BindingSourceLocal.DataMember = ltyTable.m_DataTable.TableName.ToString();
            }//end for (int i = 0; i < myDBLocal.myTableManager.Tables.Count; i++) 

            //if "DeleteInfoForAllOtherSerialNumbers" then delete all entries of SysKey which doesnt have such SN of dongle
            if (deleteInfoForAllOtherSerialNumbers) {
                List<ltySysKeyDongle> oList = myDBLocal.GetListOfObjects<ltySysKeyDongle>(ltyObjectManager.E_Object_t.E_SysKeyDongle, string.Empty);

                foreach (ltySysKeyDongle objSysKeyDongle in oList) {
                    if (objSysKeyDongle.GetSerialNumber() != serialNumber) {
                        myDBLocal.DeleteObject(objSysKeyDongle.GetId());
                    }
                }                 
            }
            
            SystemKeyDataSet ds = myDBLocal.mySystemKeyDataSetGlobal;

            bool displayableAllocationIsEnabled = false;
            // A Flags value of 0x40000777 (all these bits set) does not enable the header, while
            // 0x00000001 does; 0 is ignored.
            int allFlagsMask = 0x40000777;

            // Stops at the first TPol row with a talkgroup list, a disRadioCount other than -1, or
            // nonzero Flags missing any mask bit; Int32.Parse throws if disRadioCount is not
            // numeric.
            foreach (SystemKeyDataSet.TPolRow row in ds.TPol.Rows)
            { 
                //a valid pool, an allocation value other than -1 or not all flag bits set enables "displayable allocation"
                if (!String.IsNullOrEmpty(row.lstTalkgroup) ||                 // check if valid pool exists
                    (!row.IsdisRadioCountNull() && !String.IsNullOrEmpty(row.disRadioCount) && Int32.Parse(row.disRadioCount) != -1 ||
                    !row.IsFlagsNull() && row.Flags != 0 && (row.Flags & allFlagsMask) != allFlagsMask)                           // check if flag bits are all 1
                    ) 
                {
                    displayableAllocationIsEnabled = true;
                    break; 
                }
            } 

            byte[] result;
            // With displayable allocation the XML is preceded by a five-byte header written by the
            // BinaryWriter (one byte, then two ushorts); otherwise plain XML is returned.
            if (displayableAllocationIsEnabled)  
            {
                using (MemoryStream ms = new MemoryStream()) 
                {
                    using (BinaryWriter wr = new BinaryWriter(ms))
                    {
                        wr.Write((byte)0xE3);
                        wr.Write((ushort)(0x0100));
                        wr.Write((ushort)5);
                        ds.WriteXml(ms);
                        result = ms.ToArray();
                    }
                }
            } 
            else
            {
                result = GetSystemKeyDataSetAsByteArray(ds);
            }

            // Compression wraps the header too, so a reader must gunzip before looking for it.
            if (compress) {
                result = GetCompressByteArray(result);
            }

            return result;
        }//end GetDongleDataAsByteArray()

        /// <summary>
        /// Writes the key data in three steps: size 0, then the blocks, then the real size, so an
        /// interrupted write leaves size 0 and later reads treat the key as empty.
        /// </summary>
        public void SaveSystemKeyInfoToDongle(ltyDongleType dongleType, int serialNumber, bool deleteInfoForAllOtherSerialNumbers, bool skipDongleCheck, bool compressData)
        {

            //Master or Daughter Key?
            if (!skipDongleCheck && !IsDonglePresent(serialNumber))
            {
                throw new DongleNotPresentException("Unable to Locate System Key with serial number " + serialNumber.ToString("X04")) { serialNumber = serialNumber };
            }

            // Compression and filtering of other serials happen here, before the data is split
            // into blocks.
            byte[] pBuffer = GetDongleDataAsByteArray(serialNumber, deleteInfoForAllOtherSerialNumbers, compressData);

            uint nStatus;

            //get memory steam of key data
            MemoryStream msKeyData = new MemoryStream();
            msKeyData.Write(pBuffer, 0, pBuffer.Length);
            msKeyData.Position = 0;//move position back to the 0th byte to enable reading
            int inSize = pBuffer.Length;

            //calculate how many buffer writes to split up to - note that we can only write MAX_BUFFER_SIZE bytes to dongle
            uint numBuffers = (uint)(inSize / MAX_BUFFER_SIZE) + 1;// if nSize is exactly a multiple of MAX_BUFFER_SIZE - the last write will write zero bytes.
            uint remainingSize = (uint)inSize;

            // Clearing the size first means a partially written key reads back as empty rather
            // than as a mix of old and new blocks.
            if (GetLicense(GetTemplateIdForDongle(dongleType), serialNumber))
            {
                //write on size on the dongle (i. license template, ii. id selector)
                nStatus = m_SentinelHardwareDongle.SFNTWriteInteger(CONFIG_FEATURE_ID, 0, DONGLE_PSWD);
                if (nStatus != 0)
                {
                    throw new System.Exception("Unable to write to LICENSE_ID_CONFIG_TEMPLATE");
                }
            }
            else
            {
                throw new System.Exception("Unable to Acquire License for Template LICENSE_ID_CONFIG_TEMPLATE");
            }

            // Block i is written under license id i + 1, matching the read side.
            for (uint i = 0; i < numBuffers; i++)
            {
                //get license id from block index
                uint nLicenseId = GetLicenseIdForBulkBlock(i + 1);


                if (GetLicense(nLicenseId, serialNumber))
                {
                    //split data into buffers
                    int numBytesRead = MAX_BUFFER_SIZE;
                    if (remainingSize < MAX_BUFFER_SIZE)
                    {
                        numBytesRead = (int)remainingSize;
                    }
                    byte[] pBufferLocal = new byte[numBytesRead];
                    // msKeyData advances with each Read, so consecutive blocks take consecutive
                    // slices of pBuffer.
                    int temp = msKeyData.Read(pBufferLocal, 0, numBytesRead);
                    Console.WriteLine(temp);
                    //write down to dongle
                    nStatus = m_SentinelHardwareDongle.SFNTWriteRawData(CONFIG_FEATURE_ID, pBufferLocal, 0, (uint)numBytesRead, DONGLE_PSWD);

                    remainingSize -= (uint)numBytesRead;

                    if (nStatus != 0)
                    {
                        throw new System.Exception("Error writing raw data - Error");
                    }
                }
                else
                {
                    throw new System.Exception("Unable to Acquire License for Template" + nLicenseId + 1);
                }


            }//end for f loop

            //i.  license template
            if (GetLicense(GetTemplateIdForDongle(dongleType), serialNumber))
            {
                //write on size on the dongle (i. offset selector, ii. total size in bytes)
                nStatus = m_SentinelHardwareDongle.SFNTWriteInteger(CONFIG_FEATURE_ID, (uint)inSize, DONGLE_PSWD);
                if (nStatus != 0)
                {
                    throw new System.Exception("Unable to write to " + serialNumber + "Type: " + dongleType);
                }
            }
            else
            {
                throw new System.Exception("Unable to Acquire License for Template " + dongleType);
            }


            return;
        }//end SaveSystemKeyInfoToDongle()
        
        /// <summary>
        /// Tries the master template first and the daughter template only if that fails; on true
        /// the shared session is left on the matching key.
        /// </summary>
        public bool IsDonglePresent(int serialNumber) {           
            //check for template
            uint nTemplateMasterKey = GetTemplateIdForDongle(ltyDongleType.E_MasterDongle);            
            uint nTemplateDongle = GetTemplateIdForDongle(ltyDongleType.E_DaughterDongle);            

            //check for serial number
            bool status = (GetLicense(nTemplateMasterKey, serialNumber) || GetLicense(nTemplateDongle, serialNumber));

            return status;
        }

        /// <summary>
        /// Type-specific check; throws through GetTemplateIdForDongle for
        /// E_MasterAndDaughterDongle.
        /// </summary>
        public bool IsDonglePresent(ltyDongleType type, int serialNumber) {
            //check for template
            uint nTemplateMasterKey = GetTemplateIdForDongle(type);
            //check for serial number
            bool status = (GetLicense(nTemplateMasterKey, serialNumber));
            return status;
        }

        /// <summary>
        /// Checks only the first key reachable in the current scope, with no serial number filter.
        /// </summary>
        public bool IsAnyDonglePresent(ltyDongleType dongleType) {
            //NOTE: The templates are the same for Dongle and HK, just IDs are different.
            if (dongleType == ltyDongleType.E_DaughterDongle) {
                return GetLicense(LICENSE_ID_CONFIG_TEMPLATE_DK);
            }
            else if (dongleType == ltyDongleType.E_MasterDongle) {
                return GetLicense(LICENSE_ID_CONFIG_TEMPLATE_MK);
            }
            else {
                throw new System.Exception("" + System.Reflection.MethodBase.GetCurrentMethod() + " - Unknown DongleType " + dongleType.ToString());
            }
        }

        /// <summary>
        /// Relies on IsDonglePresent leaving the session on the requested key, so SFNTGetDeviceInfo
        /// describes that key; returns "No Key Present" if it is absent or the info call fails.
        /// </summary>
        public string GetFeatureString(int serialNumber) {
            string sInfo = "No Key Present";

            if (IsDonglePresent(serialNumber)) {
                SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
                if (m_SentinelHardwareDongle.SFNTGetDeviceInfo(deviceInfo) == 0) {
                    sInfo = "";
                    sInfo += "Form Factor Type: " + deviceInfo.FormFactorType + Environment.NewLine;
                    sInfo += "MemorySize      : " + deviceInfo.MemorySize + Environment.NewLine;
                    sInfo += "FreeSize        : " + deviceInfo.FreeSize + Environment.NewLine;
                    // Counted by probing license ids with GetTemplateCount rather than taken from
                    // deviceInfo.
                    sInfo += "TemplateCount   : " + GetTemplateCount() + Environment.NewLine;//must do manually as default sentinel method returns garbage
                }
            }//end 

            return sInfo;
        }//end GetFeatureString()

        /// <summary>
        /// With checkForDongle true, presence is verified and the method returns 0 or throws; with
        /// false it returns three quarters of the memory size of the key the session points to.
        /// </summary>
        public int GetDongleAvaiableBytes(int serialNumber, bool checkForDongle) {
            int nSpace = 0;

            if (checkForDongle) {
                if (!IsDonglePresent(serialNumber)) {
                    throw new System.Exception("Dongle with serial Number is not present");
                }
            }
            else {
                //read the physical memory size            
                SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
                // For a MemorySize of 8192 this yields 6144; on an info failure the result stays
                // 0.
                if (m_SentinelHardwareDongle.SFNTGetDeviceInfo(deviceInfo) == 0) {                    
                    //NOTE: Set to 75% of memory size as deleting large amounts of data is a headache
                    nSpace = (int)(deviceInfo.MemorySize * 0.75);
                }
            }

            return nSpace;
        }//end 

        /// <summary>
        /// Empties the modified-serial list; callers use it together with SetDongleAsModified and
        /// GetListOfModifiedDK.
        /// </summary>
        public void ClearDongleAsModified() {
            m_ListOfModifiedDongles.Clear();
        }
		
        public void SetDongleAsModified(int serialNumber) {
            if (!m_ListOfModifiedDongles.Contains(serialNumber)) {
                m_ListOfModifiedDongles.Add(serialNumber);
            }
        }
		
        /// <summary>
        /// Returns the internal list itself, so changes by the caller affect this manager's state.
        /// </summary>
        public List<int> GetListOfModifiedDK() {
            return m_ListOfModifiedDongles;
        }
		
        public bool IsSerialNumberModified(int serialNumber) {
            bool isModified = false;
            if (m_ListOfModifiedDongles.Contains(serialNumber)) {
                isModified = true;
            }
            return isModified;
        }

        /// <summary>
        /// Asks the key-programming library to build an update packet in a 1792-byte buffer; a
        /// return code of 0 is taken as a developer key being attached.
        /// </summary>
        public bool IsDeveloperKeyAttached() {

            bool DKFound = false;
            byte[] updatePacket = new byte[1792];
            uint updateFlags = 0;
            uint errorCode = 0;
            uint pktLen = 0;
            
            KeyProgramming.SP_UPDATE_INFO spUpdateInfo = new KeyProgramming.SP_UPDATE_INFO(true);
            spUpdateInfo.updateCommand = 20;
            spUpdateInfo.featureType = 1;
            spUpdateInfo.devID = KeyProgramming.SENTINEL_HL_VENDOR_ID;
            spUpdateInfo.licenseId = 1;
                
            pktLen = 1792;

            // pktLen is passed by ref and starts at the buffer size; the result is true only when
            // this call returns 0.
            errorCode = KeyProgramming.SentinelSetup.SFNTCreateUpdatePacket(ref spUpdateInfo, updateFlags, updatePacket, ref pktLen);
                
            if (errorCode == 0) {
                Console.WriteLine("\nSFNTCreateUpdatePacket. Return code: %d.\n", errorCode);

                if (errorCode == 705) {
                    DKFound =  false;
                }
                else {
                    DKFound = true;
                }
            }
            
            if (DKFound)
            {
                Console.WriteLine("\nDeveloper Key Found.\n");
            }
            else
            {
                Console.WriteLine("\nDeveloper Key Not Found.\n");
            }

            return DKFound;
        }

        /// <summary>
        /// Formats the key clock as year/month/day hour:minute:second without zero padding; returns
        /// "No Time Present" if the key is absent or the info call fails.
        /// </summary>
        public string GetTimeStringFromDongle_Dep(int serialNumber) {
            string sInfo = "No Time Present";

            if (IsDonglePresent(serialNumber)) {
                SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
                if (m_SentinelHardwareDongle.SFNTGetDeviceInfo(deviceInfo) == 0) {
                                        
                    sInfo = deviceInfo.Year + "/" + deviceInfo.Month + "/" + deviceInfo.Day + " " + deviceInfo.Hour + ":" + deviceInfo.Minute + ":" + deviceInfo.Second;
                }
            }

            return sInfo;
        }

        /// <summary>
        /// Delegates entirely to ltyDongleTimeManager; no key is queried here.
        /// </summary>
        public DateTime GetVirtualTimeForDongle(int serialNumber) {
            DateTime vTime = ltyDongleTimeManager.GetCurrentTime(serialNumber); 
            return vTime;
        }

        /// <summary>
        /// Returns DateTime.MinValue when device info cannot be read; with checkForPresence false
        /// it reads whichever key the session currently points to.
        /// </summary>
        public DateTime GetPhysicalTimeFromDongle(int serialNumber, bool checkForPresence) {
            DateTime pTime =  DateTime.MinValue;

            if (checkForPresence) {
                if (!IsDonglePresent(serialNumber)) {
                    throw new System.Exception("Unable to Locate Device with Serial Number " + serialNumber);
                }
            }
            
            SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
            if (m_SentinelHardwareDongle.SFNTGetDeviceInfo(deviceInfo) == 0) {
                // The DateTime constructor throws if the key reports an out-of-range field.
                pTime = new DateTime((int)deviceInfo.Year, (int)deviceInfo.Month, (int)deviceInfo.Day, (int)deviceInfo.Hour, (int)deviceInfo.Minute, (int)deviceInfo.Second);
            }

            return pTime;
        }

        /// <summary>
        /// Rebuilds m_ListOfAttachedDongles in three passes: enumerate master keys, enumerate
        /// daughter keys, then read every data block from each key found.
        /// </summary>
        public void ReScan() {
            // Separate session objects, so scanning does not move the shared session used by the
            // other methods.
            SentinelKeysLicense oSentosLic = new SentinelKeysLicense();
            SentinelKey OSentKey = new SentinelKey();

            m_ListOfAttachedDongles.Clear();
            List<ltySentinelDongle> oListOfAttachedMasterKeys = new List<ltySentinelDongle>();

            // First pass uses CURRENT_KEY; after one OR with the step it becomes NEXT_KEY, so
            // later passes walk to the following key.
            uint dw_license_id_scope = LICENSE_SCOPE_CURRENT_KEY;

            uint maxBlocks = 0;

            //find all Master Key 
            for (int i = 0; i < MAX_DONGLES_ATTACHED; i++)
            {
                // The license status is not checked; the device-info call below decides whether a
                // key was reached.
                uint status = OSentKey.SFNTGetLicense(SentinelSetupSDK.SENTINEL_HL_VENDOR_ID, oSentosLic.SOFTWARE_KEY, LICENSE_ID_CONFIG_TEMPLATE_MK, dw_license_id_scope);
                SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
                // The first failing info call ends the enumeration; the 128 bound only stops a
                // loop that never fails.
                if (OSentKey.SFNTGetDeviceInfo(deviceInfo) != 0) {
                    //break loops if device info is not found
                    //Note the loop is set at 128 for breaking the loop if not found in case of a potential panic error
                    break;
                }
                uint nSize = 0;
                // Keys whose size integer cannot be read are skipped, but enumeration continues.
                status = OSentKey.SFNTReadInteger(CONFIG_FEATURE_ID, out nSize);
                if (status == 0) {
                    ltySentinelDongle oSentinelDongle = new MasterKey();
                    oSentinelDongle.SerialNumber = (int)deviceInfo.DevSN;
                    // Rounds up: size 4500 gives (4500 + 1999) / 2000 = 3 blocks; size 0 gives 0
                    // blocks, so no data is read for that key.
                    oSentinelDongle.blocks =  (nSize + BLOCK_SIZE - 1) / BLOCK_SIZE;
                    oSentinelDongle.size = nSize;         
                    oSentinelDongle.DongleType = ltyDongleType.E_MasterDongle;
                    maxBlocks = Math.Max(maxBlocks, oSentinelDongle.blocks);
                    oListOfAttachedMasterKeys.Add(oSentinelDongle);
                }

                dw_license_id_scope |= LICENSE_SCOPE_KEY_INDEX_STEP;
            }

            //find all Daughter Key 
            dw_license_id_scope = LICENSE_SCOPE_CURRENT_KEY;

            for (int i = 0; i < MAX_DONGLES_ATTACHED; i++) {
                uint status = OSentKey.SFNTGetLicense(SentinelSetupSDK.SENTINEL_HL_VENDOR_ID, oSentosLic.SOFTWARE_KEY, LICENSE_ID_CONFIG_TEMPLATE_DK, dw_license_id_scope);
                SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
                if (OSentKey.SFNTGetDeviceInfo(deviceInfo) != 0) {
                    //break loops if device info is not found
                    //Note the loop is set at 128 for breaking the loop if not found in case of a potential panic error
                    break;
                }

                uint nSize = 0;
                status = OSentKey.SFNTReadInteger(CONFIG_FEATURE_ID, out nSize);
                if (status == 0) {
                    ltySentinelDongle oSentinelDongle = new DaughterKey();
                    oSentinelDongle.SerialNumber = (int)deviceInfo.DevSN;
                    oSentinelDongle.blocks = (nSize + BLOCK_SIZE - 1) / BLOCK_SIZE;
                    oSentinelDongle.size = nSize;
                    maxBlocks = Math.Max(maxBlocks, oSentinelDongle.blocks);
                    oSentinelDongle.DongleType = ltyDongleType.E_DaughterDongle;
                    // Daughter keys go into the same list as master keys; the DongleType field
                    // tells them apart.
                    oListOfAttachedMasterKeys.Add(oSentinelDongle);
                    // Only daughter keys record the key clock; master entries keep the default
                    // time.
                    oSentinelDongle.time = new DateTime((int)deviceInfo.Year, (int)deviceInfo.Month, (int)deviceInfo.Day, (int)deviceInfo.Hour, (int)deviceInfo.Minute, (int)deviceInfo.Second);

                }

                dw_license_id_scope |= LICENSE_SCOPE_KEY_INDEX_STEP;
            }


            //read in all data blocks
            dw_license_id_scope = LICENSE_SCOPE_CURRENT_KEY;
            byte[] pBuffer = new byte[BLOCK_BUFFER_SIZE];
            // Outer loop is by block index, so each key's data stream receives its blocks in order
            // 0, 1, 2 and so on.
            for (uint iBlock = 0; iBlock < maxBlocks; iBlock++) {
                for (int i = 0; i < MAX_DONGLES_SCANNED_PER_BLOCK; i++) {

                    //set license on current dongle
                    uint status = OSentKey.SFNTGetLicense(SentinelSetupSDK.SENTINEL_HL_VENDOR_ID, oSentosLic.SOFTWARE_KEY, iBlock + 1, dw_license_id_scope);
                    SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
                    if (OSentKey.SFNTGetDeviceInfo(deviceInfo) != 0) {
                        //break loops if device info is not found
                        break;
                    }

                    // Matches the reached key to an entry from the first two passes by serial
                    // number; unknown keys are ignored.
                    ltySentinelDongle oSentinelDongle = oListOfAttachedMasterKeys.Find(x => x.SerialNumber == deviceInfo.DevSN);
                    // Reads only blocks the key actually has, and blocksRead stops a key from
                    // receiving more blocks than it holds if it is reached more than once.
                    if (oSentinelDongle != null && iBlock < oSentinelDongle.blocks && oSentinelDongle.blocks != oSentinelDongle.blocksRead) {
                        oSentinelDongle.blocksRead++;
                        // Last block is shortened: for size 4500 and iBlock 2 this is min(500,
                        // 2000) = 500.
                        uint nBytesToRead = Math.Min(oSentinelDongle.size - iBlock * BLOCK_SIZE, BLOCK_SIZE);
                        status = OSentKey.SFNTReadRawData(CONFIG_FEATURE_ID, pBuffer, iBlock, nBytesToRead);
                        if (status == 0) {
                            //write to data set                        
                            if (oSentinelDongle.data == null) {
                                oSentinelDongle.data = new MemoryStream();
                            }
                            oSentinelDongle.data.Write(pBuffer, 0, (int)nBytesToRead);
                        }
                    }
                    //increment for next FOR loop
                    dw_license_id_scope |= LICENSE_SCOPE_KEY_INDEX_STEP;
                }
            }

            //add in all entries from list of Attached Master Keys
            m_ListOfAttachedDongles.AddRange(oListOfAttachedMasterKeys);

            return;
        }

        /// <summary>
        /// Enumerates serial numbers of one key type directly from the hardware without touching
        /// the cache; returns an empty list when rescan is false or no key of that type is found.
        /// </summary>
        public List<ltySentinelDongle> ScanSerialNumbersOfAttachedDongles(ltyDongleType dongleType, bool rescan) {
            List<ltySentinelDongle> listOfAttachedDongles = new List<ltySentinelDongle>(); //All the serial numbers of dongles attached to the PC are added to this list
            uint nTemplateMasterKey = GetTemplateIdForDongle(dongleType);                        
            
            if (rescan && GetLicense(GetTemplateIdForDongle(dongleType))) {
                SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
                if (m_SentinelHardwareDongle.SFNTGetDeviceInfo(deviceInfo) == 0) {
                    listOfAttachedDongles.Add(new ltySentinelDongle((int)deviceInfo.DevSN, dongleType));
                }
                //look for all other dongles                
                for (int i = 0; i < MAX_DONGLES_ATTACHED; i++) {
                    // Each NEXT_KEY license moves the shared session to the following key; the
                    // loop ends at the first failure or after 128 keys.
                    uint nStatus = m_SentinelHardwareDongle.SFNTGetLicense(SentinelSetupSDK.SENTINEL_HL_VENDOR_ID, oSentinelKeysLicense.SOFTWARE_KEY, nTemplateMasterKey, LICENSE_SCOPE_NEXT_KEY);
                    if (nStatus != 0) {
                        break;
                    }
                    if (m_SentinelHardwareDongle.SFNTGetDeviceInfo(deviceInfo) == 0) {                        
                        listOfAttachedDongles.Add(new ltySentinelDongle((int)deviceInfo.DevSN, dongleType));
                    }

                }
            }

            return listOfAttachedDongles;
        }

        /// <summary>
        /// Filters the cached list by type, or returns all entries for E_MasterAndDaughterDongle;
        /// bReScan refreshes the cache first.
        /// </summary>
        public List<ltySentinelDongle> GetListOfAttachedDongles(ltyDongleType dongleType, ltyGlobalConfig.E_RADIX_T radix, bool bReScan) {
            List<ltySentinelDongle> listOfDongles = new List<ltySentinelDongle>(); //All the serial numbers of dongles attached to the PC are added to this list
            
            if (bReScan) {
                ReScan();
            }

            for (int nIdx = 0; nIdx < m_ListOfAttachedDongles.Count; nIdx++) {
                ltySentinelDongle sentinelDongle = (ltySentinelDongle)m_ListOfAttachedDongles[nIdx];                
                if (dongleType != ltyDongleType.E_MasterAndDaughterDongle) {
                    if (sentinelDongle.DongleType == dongleType) {
                        listOfDongles.Add(sentinelDongle);
                    }
                }
                else {
                    listOfDongles.Add(sentinelDongle);
                }
            }//end for (int nIdx = 0; nIdx < m_ListOfAttachedDongles.Count; nIdx++) {

            return listOfDongles;
        }//end GetListOfAttachedDongles()

        /// <summary>
        /// Reads the cache only; call ReScan or GetListOfAttachedDongles with bReScan first to see
        /// current keys.
        /// </summary>
        public List<String> GetListOfSerialNumbersOfTypeAsHexStrings(ltyDongleType dongleType) {
            List<String> listOfSerialNumbers = new List<String>();

            for (int nIdx = 0; nIdx < m_ListOfAttachedDongles.Count; nIdx++) {
                ltySentinelDongle sentinelDongle = (ltySentinelDongle)m_ListOfAttachedDongles[nIdx];
                if (dongleType != ltyDongleType.E_MasterAndDaughterDongle) {
                    if (sentinelDongle.DongleType == dongleType) {
                        // X04 gives at least four uppercase hex digits: 0x1A2 becomes "01A2",
                        // longer values are not cut.
                        listOfSerialNumbers.Add(sentinelDongle.SerialNumber.ToString("X04"));
                    }
                }
                else {
                    listOfSerialNumbers.Add(sentinelDongle.SerialNumber.ToString("X04"));
                }
            }

            return listOfSerialNumbers;
        }
        
        /// <summary>
        /// False when GetPercentUsed returns more than 99.
        /// </summary>
        public bool IsFreeSpaceAvailable(int serialNumber) {
            if (GetPercentUsed(serialNumber) > MAX_PERCENT_USED_THRESHOLD) { 
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the size of the data that would be saved for this serial with the usable memory
        /// and adds a 10-point margin.
        /// </summary>
        public int GetPercentUsed(int serialNumber) {


            // Both forms are built with other serials' entries removed; the global feature flag
            // chooses which length is measured.
            byte[] dataByteArray = GetDongleDataAsByteArray(serialNumber, true, false);
            byte[] compressedDataByteArray = GetDongleDataAsByteArray(serialNumber, true, true);

            int inData = ltyGlobalConfig.gcFEATURE_DAUGHTER_KEYS_COMPRESSED ? compressedDataByteArray.Length : dataByteArray.Length;

            int totalAvailBytes = GetDongleAvaiableBytes(serialNumber, false);
                        
            // With 6144 usable bytes and 3072 bytes of data: (6144 - 3072) / 6144 = 0.5, times 100
            // is 50 percent empty, so 100 - 50 + 10 = 60 percent used.
            float percentEmpty = (float)(totalAvailBytes - inData) / totalAvailBytes;
            percentEmpty = percentEmpty * 100;

            int percentUsedWithMargin = 100 - (int)percentEmpty + MAX_PERCENT_USED_MARGIN; // Add margin to percent used

            return percentUsedWithMargin;
        }
        
        /// <summary>
        /// True when a license for licenseId can be taken on the current key; also moves the shared
        /// session.
        /// </summary>
        private bool IsLicenseTemplatePresent(uint licenseId) {
            bool status = false;
            uint nStatus = m_SentinelHardwareDongle.SFNTGetLicense(SentinelSetupSDK.SENTINEL_HL_VENDOR_ID, oSentinelKeysLicense.SOFTWARE_KEY,
                licenseId, LICENSE_SCOPE_CURRENT_KEY);

            status = (nStatus != 0) ? false : true;

            return status;
        }

        /// <summary>
        /// Returns 0 unless a daughter key is reachable and its feature info can be read.
        /// </summary>
        private uint GetBulkFeatureSize() {

            uint nSize = 0;

            if (IsAnyDonglePresent(ltyDongleType.E_DaughterDongle)) {//Right now only DK have bulk support but in future Master Key's may too..                
                SentinelKey.FeatureInfo featureInfo = new SentinelKey.FeatureInfo();
                if (m_SentinelHardwareDongle.SFNTGetFeatureInfo(CONFIG_FEATURE_ID, featureInfo) == 0) {
                    nSize = featureInfo.FeatureSize;//returns bytes per dongle
                }
            }

            return nSize;
        }

        /// <summary>
        /// Length in bytes of the global system-key data set as uncompressed XML without a header.
        /// </summary>
        private long GetSystemKeyXmlSize() {
            //copy mySystemKeyDatasetGlobal
            MemoryStream msXml = new MemoryStream();
            myDBManager.mySystemKeyDataSetGlobal.WriteXml(msXml);
            msXml.Position = 0;

            return msXml.Length;
        }

        /// <summary>
        /// Identity mapping; callers pass the block index plus one, so block 0 uses license id 1.
        /// </summary>
        private uint GetLicenseIdForBulkBlock(uint blockIndex) {
            return blockIndex;
        }

        /// <summary>
        /// Counts how many license ids from 0 to 9 can be licensed on the current key.
        /// </summary>
        private int GetTemplateCount() {
            int nCount = 0;
            for (int nIdx = 0; nIdx < MAX_TEMPLATES_PER_DONGLE; nIdx++) {
                if (IsLicenseTemplatePresent((uint)nIdx)) {
                    nCount++;
                }
            }

            return nCount;
        }

        /// <summary>
        /// Takes the template license on the first key, then steps with NEXT_KEY until a key with
        /// this serial is found; on true the shared session is left on that key, which the callers'
        /// following SFNT calls depend on.
        /// </summary>
        private bool GetLicense(uint templateId, int serialNumber) {
            bool status = false;

            if (GetLicense(templateId)) {

                SentinelKey.DeviceInfo deviceInfo = new SentinelKey.DeviceInfo();
                if (m_SentinelHardwareDongle.SFNTGetDeviceInfo(deviceInfo) == 0 && deviceInfo.DevSN == serialNumber) {
                    return true;
                }

                //look for all other dongles                
                for (int i = 0; i < MAX_DONGLES_ATTACHED; i++) {
                    uint nStatus = m_SentinelHardwareDongle.SFNTGetLicense(SentinelSetupSDK.SENTINEL_HL_VENDOR_ID, oSentinelKeysLicense.SOFTWARE_KEY, templateId, LICENSE_SCOPE_NEXT_KEY);
                    if (nStatus != 0) {
                        break;
                    }
                    if (m_SentinelHardwareDongle.SFNTGetDeviceInfo(deviceInfo) == 0 && deviceInfo.DevSN == serialNumber) {
                        return true;
                    }

                }
            }

            return status;
        }

        /// <summary>
        /// Any exception from the license call is shown in a message box and reported as false
        /// instead of propagating.
        /// </summary>
        private bool GetLicense(uint licenseId) {
            bool status = false;
            try {

                uint nStatus = m_SentinelHardwareDongle.SFNTGetLicense(
                    SentinelSetupSDK.SENTINEL_HL_VENDOR_ID,
                    oSentinelKeysLicense.SOFTWARE_KEY,
                    licenseId,
                    LICENSE_SCOPE_CURRENT_KEY);

                status = (nStatus != 0) ? false : true;
                                
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
                status = false;
            }


            return status;
        }

        /// <summary>
        /// Maps key type to its config template id; the combined type throws.
        /// </summary>
        private uint GetTemplateIdForDongle(ltyDongleType dongleType) {
            uint templateId = 0;
            if (dongleType == ltyDongleType.E_DaughterDongle) {
                templateId = LICENSE_ID_CONFIG_TEMPLATE_DK;
            }
            else if (dongleType == ltyDongleType.E_MasterDongle) {
                templateId = LICENSE_ID_CONFIG_TEMPLATE_MK;
            }
            else {
                throw new System.Exception("Unsupported Dongle Type" + dongleType.ToString());
            }

            return templateId;
        }

        /// <summary>
        /// Plain XML bytes of the given data set, with no header or compression.
        /// </summary>
        private byte[] GetSystemKeyDataSetAsByteArray(SystemKeyDataSet mySystemKeyDataSet) {
            //copy mySystemKeyDatasetGlobal
            MemoryStream msXml = new MemoryStream();
            mySystemKeyDataSet.WriteXml(msXml);
            msXml.Position = 0;

            byte[] result;
            var reader = new BinaryReader(msXml);
            result = reader.ReadBytes((int)msXml.Length);

            return result;            
        }

        /// <summary>
        /// Closing the GZipStream writes the final compressed block and footer; ms.ToArray still
        /// works after the inner stream is closed.
        /// </summary>
        private byte[] GetCompressByteArray(byte[] inData) {
            
            MemoryStream ms = new MemoryStream();
            GZipStream zip = new GZipStream(ms, CompressionMode.Compress);
            zip.Write(inData, 0, inData.Length);
            zip.Close();

            return ms.ToArray();
        }

        /// <summary>
        /// Reads the decompressed data in 4096-byte chunks until Read returns 0, so output of any
        /// size is collected.
        /// </summary>
        private byte[] GetUncompressedByteArray(byte[] inData) {
            var inputStream = new GZipStream(new MemoryStream(inData), CompressionMode.Decompress);

            var outStream = new MemoryStream();
            var buffer = new byte[4096];
            int length;
            while ((length = inputStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                outStream.Write(buffer, 0, length);
            }
            
            return outStream.ToArray();
        }

        /// <summary>
        /// The returned stream starts at position 0 and holds the whole decompressed payload.
        /// </summary>
        private MemoryStream GetUncompressedStream(MemoryStream compressedMemoryStream) {
            byte[] compressedArray = compressedMemoryStream.ToArray();
            byte[] UncompressedArray = GetUncompressedByteArray(compressedArray);
            
            return new MemoryStream(UncompressedArray);
        }
    }//end class

    /// <summary>
    /// Thrown by SaveSystemKeyInfoToDongle with serialNumber set, so callers can tell which key was
    /// missing.
    /// </summary>
    class DongleNotPresentException : System.Exception {
        public int serialNumber { get; set; }
        public DongleNotPresentException() { }
        public DongleNotPresentException(string message) : base(message) { }
    }//end class DongleNotPresentException
}
