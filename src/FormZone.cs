using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyUI;

namespace Liberty
{
    /// <summary>
    /// The Zones page.
    /// </summary>
    public class FormZone : FormGridPage
    {
        public FormZone(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormZone";
        }
    }
}
