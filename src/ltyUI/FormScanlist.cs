using System.Windows.Forms;
using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The Scanlists page: the scanlists in the grid and, below, the channels of the current one
    /// in their order beside the configuration's channels that can be added to it.
    /// </summary>
    public class FormScanlist : FormChannelMembershipPage
    {
        public FormScanlist(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormScanlist";
        }
    }
}
