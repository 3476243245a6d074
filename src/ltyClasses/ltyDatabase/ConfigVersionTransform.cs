/*
 * Empty class with a parameterless constructor and no state.
 */
using Liberty.ltyClasses;

namespace Liberty.ltyClasses.ltyDatabase
{
    public class ConfigVersionTransform
    {
        public ConfigVersionTransform()
        {
        }
    }
}
