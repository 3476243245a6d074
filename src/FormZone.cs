using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyUI;

namespace Liberty
{
    /// <summary>
    /// The Zones page: the zones in the grid and, below, the channels of the current one in their
    /// order beside the configuration's channels that can be added to it.
    /// </summary>
    public class FormZone : FormChannelMembershipPage
    {
        public FormZone(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormZone";
        }
    }
}
