using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The Picklists page: one tab for the squelch tone picklist and one for the contacts.
    /// </summary>
    public class FormPicklists : FormTabbedPage
    {
        private ltyLogger myLtyLogger;
        private TabControl tabControlPicklists;

        public FormPicklists(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm)
        {
            myLtyLogger = objLogger;
            myDBManager = myDB;
            ObjType = objType;

            tabControlPicklists = new TabControl();
            tabControlPicklists.Dock = DockStyle.Fill;
            tabControlPicklists.Name = "tabControlPicklists";
            TabPage tabPageTones = new TabPage();
            TabPage tabPageContacts = new TabPage();
            // Tab order here decides which tab is first: Tone Picklist, then Contacts.
            tabControlPicklists.TabPages.Add(tabPageTones);
            tabControlPicklists.TabPages.Add(tabPageContacts);
            Controls.Add(tabControlPicklists);
            FormBorderStyle = FormBorderStyle.None;
            BackColor = m_BackColor;
            Name = "FormPicklists";

            // Each Add pairs a tab page with its form and title, in the same order the tabs were
            // added.
            myFormManager = new ltyFormManager(this);
            myFormManager.Add(tabPageTones, new FormGridPage(parentForm, myDB, objLogger, ltyObjectManager.E_Object_t.E_TonePicklist), "Tone Picklist", Color.Azure, E_DisplayModes.E_NormalMode);
            myFormManager.Add(tabPageContacts, new FormContactList(myDB, objLogger, ltyObjectManager.E_Object_t.E_Contact), "Contacts", Color.Azure, E_DisplayModes.E_NormalMode);
        }
    }
}
