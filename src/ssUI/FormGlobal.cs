using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyUI;

namespace Liberty.ssUI
{
    /// <summary>
    /// The Globals page: the one row of radio-wide settings.
    /// </summary>
    public class FormGlobal : FormGridPage
    {
        public FormGlobal(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormGlobal";
        }
    }
}
