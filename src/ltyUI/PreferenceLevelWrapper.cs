/*
 * Small helper types for list display. PreferenceLevelWrapper shows a preference level by its
 * display name, which it returns as both id and name.
 */
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyUI
{
    class PreferredItem
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    class PreferenceLevelWrapper
    {
        public ltyPreferredSite.PreferenceLevel preferenceLevel { get; set; }

        public string id { get { return name; } }
        public string name { get { return ltyEnumHelper.getDisplayName( preferenceLevel ); } }
    }
}
