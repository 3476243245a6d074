namespace Norvevo.Pc.Liberty.Feature.Database
{
    /// <summary>
    /// Stores records as they are.
    /// </summary>
    public class IdentityFeatureRecordEncoder : IFeatureRecordEncoder
    {
        public void reset()
        {
        }

        public FeatureRecord encode(FeatureRecord featureRecord)
        {
            return featureRecord;
        }

        public FeatureRecord decode(FeatureRecord featureRecord)
        {
            return featureRecord;
        }
    }
}
