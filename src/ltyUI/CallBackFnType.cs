using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Called by FormTreeView with the tag of the node the user selected.
    /// </summary>
    public delegate void CallBackFnType(ltyNodeTag nodeTag);
}
