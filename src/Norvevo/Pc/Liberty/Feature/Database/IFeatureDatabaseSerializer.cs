using System.IO;

namespace Norvevo.Pc.Liberty.Feature.Database
{
    public interface IFeatureDatabaseSerializer
    {
        FeatureDatabase read(Stream stream);
        FeatureDatabase read(StreamReader streamReader);
        void write(FeatureDatabase featureDatabase, StreamWriter streamWriter);
        void write(FeatureDatabase featureDatabase, Stream stream);
    }
}
