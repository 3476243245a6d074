namespace Norvevo.Pc.Liberty.Feature.Database
{
    /// <summary>
    /// Turns a record into the form it is stored in (encode) and back (decode). reset is called
    /// before every read and write of a database, so an encoder may keep state within one file.
    /// </summary>
    public interface IFeatureRecordEncoder
    {
        void reset();
        FeatureRecord encode(FeatureRecord featureRecord);
        FeatureRecord decode(FeatureRecord featureRecord);
    }
}
