using System.Data;

namespace Liberty
{
    /// <summary>
    /// Unit a frequency column is stored or shown in (see MetaFrequency).
    /// </summary>
    public enum E_FrequencyUnit
    {
        hz,
        khz,
        mhz,
    }

    /// <summary>
    /// Number base an integer column is stored or shown in (see MetaBase).
    /// </summary>
    public enum E_BaseUnit
    {
        @decimal,
        hexadecimal,
        octal,
    }

    /// <summary>
    /// Kept in a column's ExtendedProperties["coerceTo"]: turns the stored text into the exported text.
    /// </summary>
    public delegate string CoerceToDelegate(string value);

    /// <summary>
    /// Kept in ExtendedProperties["coerceToEx"]: as CoerceToDelegate, with the row the value comes from.
    /// </summary>
    public delegate string CoerceToExDelegate(string value, DataRow dataRow);

    /// <summary>
    /// Kept in ExtendedProperties["coerceFrom"]: turns imported text back into the stored text.
    /// </summary>
    public delegate string CoerceFromDelegate(string value);
}
