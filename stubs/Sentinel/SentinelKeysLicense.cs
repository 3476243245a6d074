// Stands in for the Sentinel licence class that supplies the software key passed to
// SentinelKey.SFNTGetLicense, and for SentinelSetupSDK's vendor id. Both are opaque placeholders:
// the no-key stand-in never checks them and holds no real value.

/// <summary>The software key handed to SFNTGetLicense; an empty placeholder here.</summary>
public class SentinelKeysLicense
{
    public readonly byte[] SOFTWARE_KEY = new byte[0];
}

/// <summary>The vendor id handed to SFNTGetLicense; a zero placeholder here.</summary>
public static class SentinelSetupSDK
{
    public const uint SENTINEL_HL_VENDOR_ID = 0;
}
