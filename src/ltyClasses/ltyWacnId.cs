/*
 * Declares a class with no members, so it holds no state or behaviour.
 */
namespace Liberty.ltyClasses
{
    #region MISC CLASSES
    class ltyWacnId
    {
    }
    #endregion

}
