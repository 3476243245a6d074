using System.Windows.Forms;
using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The Scanlists page.
    /// </summary>
    public class FormScanlist : FormGridPage
    {
        public FormScanlist(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormScanlist";
        }
    }
}
