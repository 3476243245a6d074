using System.Data.SqlClient;
using System.Windows.Forms;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// A primary key packs an object type in its top 8 bits and an id in its low 24 bits.
    /// </summary>
    public class ltyObjectManager
    {
       /// <summary>
        /// Values in the enumeration below are just for reference, they should not be used directly
        /// instead the rules below must be followed
        /// 
        /// Current object map is:
        /// 0x00 - Undefined
        /// 0x01 - Bank
        /// 0x02 - Zone
        /// 0x03 - Channel
        /// 0x04 - Global
        /// 0x05 - Encryption Key
        /// 0x06 - DES Keys
        /// 0x07 - Personality Format
        /// 0x08 - Talkgroup Format
        /// 0x09 - Network Format
        /// 0x0A - Scanlist Format
        /// 0x0B - Status Message Format
        /// 0x0C - Control Channel Format
        /// 0x0D - Site Format
        /// 0x0E - Channel ID Format
        /// 0x0F - Picklist Format
        /// 0x10 - Configuration PVT Format
        /// 0x11 - Preferred Site Format
        /// 0x12 - Position Format
        /// 0x14 - Password Status
        /// 0x15 - CRC Information
        /// 0x16 - DTMF Tone Sequence Format
        /// 0x17 - Tone Picklist Format
        /// 0x18 - KeySet Format
        /// 0x19 - Contact Format
        /// 0x1A - Contact NetworkList Format
        /// 0x1B - OTAR Profile
        /// 0x1C - Full Spectrum Scan list
        /// 0x1D - Data Profile
        /// 0x1E - GPS Profile
        /// 
        /// System Key related definitions
        /// 0xD0 - LTY_RESTRICTION_TYPE.LTY_SYSKEY_DONGLE_TYPE_CHECKSUM
        /// 0xD1 - LTY_RESTRICTION_TYPE.LTY_SYSKEY_LICENSE_KEY_BASIC_CHECKSUM
        /// 0xD2 - LTY_RESTRICTION_TYPE.LTY_SYSKEY_POLICY_FILE_CHECKSUM
        /// 
        ///  0xFE - Reserved for file import, overwrites existing type.
        /// </summary>
        public enum E_Object_t
        {
            E_None = 0x00,

            E_Bank = 0x01,
            E_Zone = 0x02,
            E_Channel = 0x03,
            E_Global = 0x04,
            E_EncryptionKey = 0x05,
            E_DESKey_Dep = 0x06,
            E_Personality = 0x07,
            E_Talkgroup = 0x08,
            E_Network = 0x09,
            E_Scanlist = 0x0A,
            E_StatusMessage = 0x0B,
            E_ControlChannel = 0x0C,
            E_Site = 0x0D,
            E_ChannelId = 0x0E,
            E_Picklist = 0x0F,
            E_Config = 0x10,
            E_PreferredSite = 0x11,
            E_Position = 0x12,
            E_Password = 0x14,
            E_CRC = 0x15,
            E_DTMFToneSequence = 0x16,
            E_TonePicklist = 0x17,
            E_Keyset = 0x18,
            E_Contact = 0x19,
            E_ContactNetworkList = 0x1A,
            E_OtarProfile = 0x1B,
            E_FullSpectrumScan = 0x1C,
            E_DataProfile = 0x1D,
            E_Gps = 0x1E,
            
            /// <summary>
            /// Values must stay within 0x00-0xFF, since the type must fit in the top 8 bits of a
            /// primary key.
            /// </summary>
            E_RADIO_RESERVED0 = 0x70,    // Reserved for radio object types
            E_RADIO_RESERVED1 = 0x71,
            E_RADIO_RESERVED2 = 0x72,
            E_RADIO_RESERVED3 = 0x73,
            E_RADIO_RESERVED4 = 0x74,
            E_RADIO_RESERVED5 = 0x75,
            E_RADIO_RESERVED6 = 0x76,
            E_RADIO_RESERVED7 = 0x77,
            E_RADIO_RESERVED8 = 0x78,
            E_RADIO_RESERVED9 = 0x79,
            E_RADIO_RESERVED10 = 0x7A,
            E_RADIO_RESERVED11 = 0x7B,
            E_RADIO_RESERVED12 = 0x7C,
            E_RADIO_RESERVED13 = 0x7D,
            E_RADIO_RESERVED14 = 0x7E,
            E_RADIO_RESERVED15 = 0x7F,

            /// <summary>
            /// Types of 0x80 and above set the sign bit, so their primary keys are negative ints.
            /// </summary>
            E_SysKeyDongle = 0xD0, //Explicitly set from commonClasses.ltySysKey.ltyRestriction. We want it to be in this range...
            E_SysKeyLicense = 0xD1,
            E_SysKeyPolicy = 0xD2,

            E_ReservedForImport = 0xFE
        };

        /// <summary>
        /// Tree icons that are not the icon of an object type (FormTreeView's image list).
        /// </summary>
        public enum E_ObjectIcon_t
        {
            E_IconMultiModeChannel = 14
        };

        public static int GetObjectId(E_Object_t objId)
        {
            // Gives the raw type value, not a primary key.
            return (int)objId;
        }

        #region PrimaryKey utility functions

        /// <summary>
        /// -1 is 0xFFFFFFFF, which decodes to type 0xFF, a value no listed type uses.
        /// </summary>
        public const int NULL_ID = -1;            // Careful with this, ltyObjectManager.NULL_ID & ltyObjectManager.NULL_ITEM are close in meaning.

        private const int MAX_BITS_FOR_TYPE = 0x08;   // Changed to from 6 to 8 to accomidate more types 
        private const int BITS_IN_A_BYTE = 8;
        /// <summary>
        /// 8 type bits plus 24 id bits fill the 32-bit int exactly.
        /// </summary>
        public const int MAX_BITS_FOR_ID = 0x18;      // Changed from 26 to 24 to accomidate 8 bit types

        /// <summary>
        /// Create a primary key from object type and id
        /// </summary>
        /// <param name="objType"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int CreatePrimaryKey(E_Object_t objType, int id)
        {
            int typeVal = (int)objType;

            int lshift = typeVal << ltyObjectManager.MAX_BITS_FOR_ID;
            // Ids above 0xFFFFFF are cut to their low 24 bits; Keyset (0x18) with id 5 gives
            // 0x18000005.
            int primaryKey = (lshift | (id & 0x00FFFFFF));

            return primaryKey;
        }

        public static int CreatePrimaryKey(ltySysKey.ltyRestriction.LTY_RESTRICTION_TYPE objType, int id)
        {
            int typeVal = (int)objType;

            int lshift = typeVal << ltyObjectManager.MAX_BITS_FOR_ID;
            // The id is not masked here, so it must fit in 24 bits or it changes the type bits.
            int primaryKey = (lshift | id);

            return primaryKey;
        }
        
        /// <summary>
        /// Get only the ID from primary key
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public static int GetIdFromPrimaryKey(int primaryKey)
        {
            return (primaryKey & 0x00FFFFFF);
        }
        
        /// <summary>
        /// Get type from primary key
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public static ltyObjectManager.E_Object_t GetTypeFromPrimaryKey(int primaryKey)
        {
            // Casting to uint makes the shift fill with zeros, so a type such as 0xD0 is not
            // sign-extended into a negative value.
            uint typeVal = (uint)(primaryKey & unchecked((int)0xFF000000));
            
            //Lets do a un-signed right shift
            typeVal >>= ltyObjectManager.MAX_BITS_FOR_ID;

            return ((ltyObjectManager.E_Object_t)typeVal);
        }

        public static ltySysKey.ltyRestriction.LTY_RESTRICTION_TYPE GetRestrictionTypeFromPrimaryKey(int primaryKey)
        {
            uint typeVal = (uint)(primaryKey & unchecked((int)0xFF000000));

            //Lets do a un-signed right shift
            typeVal >>= ltyObjectManager.MAX_BITS_FOR_ID;

            return ((ltySysKey.ltyRestriction.LTY_RESTRICTION_TYPE)typeVal);
        }

        public static int GetMinIdForObjectType(E_Object_t objType)
        {
            return CreatePrimaryKey(objType, 0);
        }

        public static int GetMaxIdForObjectType(E_Object_t objType)
        {
            // Keys of one type run from type << 24 to that value plus 0xFFFFFF; for Keyset,
            // 0x18000000 to 0x18FFFFFF.
            int maxId = 0x00FFFFFF;
            return CreatePrimaryKey(objType, maxId);
        }

        #endregion
        
    }
}
