using System.Data;
using Liberty.ltyClasses;

namespace Liberty
{
    /// <summary>
    /// Kept in a key column's ExtendedProperties["idToTag"]: gives the tag (name) of the object
    /// whose primary key the column holds, for the Excel export.
    /// </summary>
    public delegate string IdToTagDelegate(ltyDBManager dbManager, int id);

    /// <summary>
    /// Kept in ExtendedProperties["postIdToTag"]: adjusts the tag found for a key column's value.
    /// </summary>
    public delegate string PostIdToTagDelegate(ltyDBManager dbManager, DataRow dataRow, DataColumn dataColumn, int id, string tag);
}
