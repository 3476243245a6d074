/*
 * Holds a display string paired with an integer value.
 */
namespace Liberty.ltyUI
{
    class BindingItem
    {
        public string displayMember { get; set; }
        public int valueMember { get; set; }

    }
}
