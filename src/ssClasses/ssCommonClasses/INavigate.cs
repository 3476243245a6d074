// FormMain names this interface qualified in one part and unqualified in the others.
global using Liberty.ssClasses.ssCommonClasses;

namespace Liberty.ssClasses.ssCommonClasses
{
    /// <summary>
    /// A window that can bring up the page showing a given object.
    /// </summary>
    public interface INavigate
    {
        bool navigateToFormForObjectId(int objectId);
    }
}
