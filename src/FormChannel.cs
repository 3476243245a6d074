using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyUI;

namespace Liberty
{
    /// <summary>
    /// The Conventional Channels page.
    /// </summary>
    public class FormChannel : FormGridPage
    {
        public FormChannel(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormChannel";
        }

        public void MoveNext()
        {
            bindingSource.MoveNext();
        }
    }
}
