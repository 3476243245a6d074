using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The Secure Settings page: one tab for the encryption keys (with their keysets) and one for
    /// the OTAR profiles.
    /// </summary>
    public class FormSecureSettings : FormTabbedPage
    {
        /// <summary>
        /// The key form of the page, asked for the SLN of a key added from the main toolbar.
        /// </summary>
        public static FormEncryptionKey myEncryptionKeyForm;

        private ltyLogger myLtyLogger;
        private FormOtarProfile myOtarProfileForm;
        private TabControl tabControlSecureSettings;

        public FormSecureSettings(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm)
        {
            myLtyLogger = objLogger;
            myDBManager = myDB;
            ObjType = objType;

            tabControlSecureSettings = new TabControl();
            tabControlSecureSettings.Dock = DockStyle.Fill;
            tabControlSecureSettings.Name = "tabControlSecureSettings";
            TabPage tabPageEncryptionKeys = new TabPage();
            TabPage tabPageOtarProfiles = new TabPage();
            tabControlSecureSettings.TabPages.Add(tabPageEncryptionKeys);
            tabControlSecureSettings.TabPages.Add(tabPageOtarProfiles);
            Controls.Add(tabControlSecureSettings);
            FormBorderStyle = FormBorderStyle.None;
            BackColor = m_BackColor;
            Name = "FormSecureSettings";

            myEncryptionKeyForm = new FormEncryptionKey(parentForm, myDB, objLogger, ltyObjectManager.E_Object_t.E_EncryptionKey);
            myOtarProfileForm = new FormOtarProfile(parentForm, myDB, objLogger, ltyObjectManager.E_Object_t.E_OtarProfile);

            myFormManager = new ltyFormManager(this);
            myFormManager.Add(tabPageEncryptionKeys, myEncryptionKeyForm, "Encryption Keys", Color.Azure, E_DisplayModes.E_NormalMode);
            myFormManager.Add(tabPageOtarProfiles, myOtarProfileForm, "OTAR Profiles", Color.Azure, E_DisplayModes.E_NormalMode);
        }

        /// <summary>
        /// Brings up the tab of the form for the given object type.
        /// </summary>
        public void SetEmbeddedForm(ltyObjectManager.E_Object_t objType)
        {
            foreach (TabPage tabPage in tabControlSecureSettings.TabPages)
            {
                if (tabPage.Tag is ltyForm && ((ltyForm)tabPage.Tag).ObjType == objType)
                    tabControlSecureSettings.SelectedTab = tabPage;
            }
        }
    }
}
