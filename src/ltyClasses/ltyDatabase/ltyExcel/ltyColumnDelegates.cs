using System.Data;
using Liberty.ltyClasses;

namespace Liberty
{
    /// <summary>
    /// Kept in a column's ExtendedProperties["invalidDefaultDelegate"]: the value that replaces an
    /// invalid one.
    /// </summary>
    public delegate string DefaultDelegate();

    /// <summary>
    /// Kept in ExtendedProperties["importCurrentDelegate"]: turns the imported word "Current" into
    /// the value the column stores for the row being imported.
    /// </summary>
    public delegate string ImportCurrentDelegate(ltyDBManager dbManager, DataRow dataRow, DataColumn dataColumn, string value);
}
