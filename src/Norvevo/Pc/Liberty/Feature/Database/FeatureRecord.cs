namespace Norvevo.Pc.Liberty.Feature.Database
{
    /// <summary>
    /// Feature record class, represents one row in the feature database
    /// </summary>
    public class FeatureRecord
    {
        /// <summary>
        /// Serial Number
        /// </summary>
        public int serialNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Radio model number
        /// </summary>
        public string product
        {
            get;
            set;
        }
        /// <summary>
        /// Radio enabled features flag bits
        /// </summary>
        public string features
        {
            get;
            set;
        }
        public override string ToString()
        {
            // Fields are joined with commas and not quoted. Serial 42, product "A1" and features
            // "0F" give "42,A1,0F".
            return string.Format("{0},{1},{2}", serialNumber, product, features);
        }
    }
}
