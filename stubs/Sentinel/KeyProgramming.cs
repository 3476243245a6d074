// Stands in for the Sentinel key-programming ("Setup") API as ltyDongleManager.IsDeveloperKeyAttached
// calls it: SP_UPDATE_INFO and SentinelSetup.SFNTCreateUpdatePacket. No developer key is ever
// attached: the call returns a non-zero status and writes no packet.

public static class KeyProgramming
{
    /// <summary>Vendor id placed in an update request; a zero placeholder here.</summary>
    public const uint SENTINEL_HL_VENDOR_ID = 0;

    /// <summary>What an update packet should do.</summary>
    public struct SP_UPDATE_INFO
    {
        public uint updateCommand;
        public uint featureType;
        public uint devID;
        public uint licenseId;

        public SP_UPDATE_INFO(bool clear)
        {
            updateCommand = 0;
            featureType = 0;
            devID = 0;
            licenseId = 0;
        }
    }

    public static class SentinelSetup
    {
        /// <summary>Builds an update packet with the attached developer key; there is none.</summary>
        public static uint SFNTCreateUpdatePacket(ref SP_UPDATE_INFO updateInfo, uint flags, byte[] packet, ref uint packetLength)
        {
            return SentinelKey.SFNT_NO_KEY;
        }
    }
}
