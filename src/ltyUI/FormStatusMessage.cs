using System.Windows.Forms;
using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The status message list of the current network, hosted on the Networks page. FormNetwork
    /// filters the list (SetFilterForStatusMessage) when the network changes.
    /// </summary>
    public class FormStatusMessage : FormGridPage
    {
        public FormStatusMessage(Form parentForm, ltyDBManager myDB, ltyLogger objLogger)
            : base(parentForm, myDB, objLogger, ltyObjectManager.E_Object_t.E_StatusMessage)
        {
            Name = "FormStatusMessage";
            // The name and the message are edited; the owner and type are set when one is added.
            dataGridView.Columns["OwnerId"].Visible = false;
            dataGridView.Columns["Type"].Visible = false;
        }

        /// <summary>
        /// A new status message belongs to the current network.
        /// </summary>
        protected override object[] GetAddParameters()
        {
            return new object[] { myDBManager.GetCurrentNetworkViaId() };
        }
    }
}
