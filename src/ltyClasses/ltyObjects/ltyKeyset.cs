using System.Data;

namespace Liberty.ltyClasses.ltyObjects
{
    /// <summary>
    /// One keyset entry (TableKeySet) of an encryption key. KeyData holds the key encrypted with
    /// the application key. Bit 0 of Attributes marks key data that has not been saved yet: such
    /// data is shown in clear, saved data is masked.
    /// </summary>
    public class ltyKeyset : ltyObject
    {
        public const int ATTRIBUTE_NOT_SAVED = 0x1;

        private RadioDBCEDataSet.TableKeySetRow myDBRow;

        public ltyKeyset(RadioDBCEDataSet.TableKeySetRow curRow) : base(curRow)
        {
            myDBRow = curRow;
        }

        public ltyKeyset() { }

        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableKeySetRow)row;
        }

        public int GetOwnerId() { return myDBRow.OwnerId; }

        public int GetKeyId() { return myDBRow.KeyId; }

        public void SetKeyId(int keyId) { myDBRow.KeyId = keyId; }

        public int GetKeysetNumber() { return myDBRow.KeysetNum; }

        public string GetKeyData() { return myDBRow.KeyData; }

        public void SetKeyData(string keyData) { myDBRow.KeyData = keyData; }

        public bool IsSaved()
        {
            return (myDBRow.Attributes & ATTRIBUTE_NOT_SAVED) == 0;
        }

        public void SaveKeySet(bool saved)
        {
            myDBRow.Attributes = saved ? (myDBRow.Attributes & ~ATTRIBUTE_NOT_SAVED) : (myDBRow.Attributes | ATTRIBUTE_NOT_SAVED);
        }
    }
}
