/*
 * Holds an object type and an integer id as public, writable fields, both set by the constructor.
 */
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses
{
    public class ltyNodeTag
    {
        public ltyObjectManager.E_Object_t objectType;
        public int objectId;

        public ltyNodeTag(ltyObjectManager.E_Object_t type, int obj)
        {
            objectType = type;
            objectId = obj;
        }

    }
}
