// Stand-in for the MRUSample library's IMRUClient: the owner of a recent-files list, called back
// by MRUManager when the user picks an entry.
namespace MRUSample
{
    public interface IMRUClient
    {
        void AttemptToOpenMRUFile(string fileName);
    }
}
