// Stands in for the Sentinel system-key (USB dongle) API that ltyDongleManager calls: SentinelKey with
// its SFNT* calls, SentinelKey.DeviceInfo and SentinelKey.FeatureInfo. The key is a device that is
// never present here: every call answers with a non-zero status (no key), fills no data and does not
// throw. It keeps no state, so it is cheap to create and safe on any thread.

/// <summary>
/// A session with the attached system keys. No key is ever found: every SFNT call returns
/// <see cref="SFNT_NO_KEY"/>.
/// </summary>
public class SentinelKey
{
    /// <summary>The non-zero status every call returns: no system key is attached.</summary>
    public const uint SFNT_NO_KEY = 1;

    /// <summary>Filled by SFNTGetDeviceInfo when a key is selected; never filled here.</summary>
    public class DeviceInfo
    {
        public uint DevSN;
        public uint MemorySize;
        public uint FreeSize;
        public uint FormFactorType;
        public uint Year;
        public uint Month;
        public uint Day;
        public uint Hour;
        public uint Minute;
        public uint Second;
    }

    /// <summary>Filled by SFNTGetFeatureInfo when a key is selected; never filled here.</summary>
    public class FeatureInfo
    {
        public uint FeatureSize;
    }

    /// <summary>Selects a key holding the licence; no key holds it.</summary>
    public uint SFNTGetLicense(uint developerId, byte[] softwareKey, uint licenseId, uint flags)
    {
        return SFNT_NO_KEY;
    }

    public uint SFNTGetDeviceInfo(DeviceInfo deviceInfo)
    {
        return SFNT_NO_KEY;
    }

    public uint SFNTGetFeatureInfo(uint featureId, FeatureInfo featureInfo)
    {
        return SFNT_NO_KEY;
    }

    public uint SFNTReadInteger(uint featureId, out uint value)
    {
        value = 0;
        return SFNT_NO_KEY;
    }

    public uint SFNTReadRawData(uint featureId, byte[] buffer, uint offset, uint length)
    {
        return SFNT_NO_KEY;
    }

    public uint SFNTWriteInteger(uint featureId, uint value, int writePassword)
    {
        return SFNT_NO_KEY;
    }

    public uint SFNTWriteRawData(uint featureId, byte[] buffer, uint offset, uint length, int writePassword)
    {
        return SFNT_NO_KEY;
    }
}
