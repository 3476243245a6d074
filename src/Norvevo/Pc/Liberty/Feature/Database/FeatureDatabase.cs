using System.Collections.Generic;

namespace Norvevo.Pc.Liberty.Feature.Database
{
    /// <summary>
    /// The feature database: a header record followed by one feature record per radio, in the
    /// order they were added.
    /// </summary>
    public class FeatureDatabase
    {
        private readonly List<FeatureRecord> m_featureRecords = new List<FeatureRecord>();

        public FeatureRecord header { get; set; }

        public IEnumerable<FeatureRecord> featureRecords
        {
            get { return m_featureRecords; }
        }

        public void addFeatureRecord(FeatureRecord featureRecord)
        {
            m_featureRecords.Add(featureRecord);
        }
    }
}
