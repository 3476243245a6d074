using System.Windows.Forms;
using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// A page made of tabs, each hosting a page form through the form manager: refresh, checks,
    /// errors and debug mode go to every hosted form.
    /// </summary>
    public class FormTabbedPage : ltyForm
    {
        public FormTabbedPage(Form parentForm)
            : base(parentForm)
        {
        }

        public override void RefreshAllControls()
        {
            foreach (ltyForm form in myFormManager.myFormList)
                form.RefreshAllControls();
        }

        public override bool IsValid()
        {
            bool valid = true;
            foreach (ltyForm form in myFormManager.myFormList)
                valid &= form.IsValid();
            return valid;
        }

        public override string GetAllErrors()
        {
            string errors = string.Empty;
            foreach (ltyForm form in myFormManager.myFormList)
                errors += form.GetListOfErrors();
            return errors;
        }

        public override void SetDebugMode(bool debugMode)
        {
            base.SetDebugMode(debugMode);
            foreach (ltyForm form in myFormManager.myFormList)
                form.SetDebugMode(debugMode);
        }
    }
}
