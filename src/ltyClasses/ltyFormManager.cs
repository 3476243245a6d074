using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// Hosts page forms inside the controls of a parent window (tab pages, split panels) and keeps
    /// the list of them, so the parent can refresh, validate and switch display modes of all its
    /// forms.
    /// </summary>
    public class ltyFormManager
    {
        private Form m_ParentForm;
        public List<ltyForm> myFormList;

        public ltyFormManager(Form parentForm)
        {
            m_ParentForm = parentForm;
            myFormList = new List<ltyForm>();
        }

        /// <summary>
        /// Embeds the form in the host, which then holds the form in its Tag. A tab page is named
        /// after the title.
        /// </summary>
        public void Add(Control host, ltyForm form, string title, Color color, ltyForm.E_DisplayModes displayMode)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            form.m_DisplayMode = displayMode;
            form.m_TabName = title;

            host.BackColor = color;
            if (host is TabPage)
                host.Text = title;
            host.Tag = form;
            host.Controls.Add(form);
            // In front of what the host already holds (the Designer's placeholder tree).
            form.BringToFront();
            form.Show();

            myFormList.Add(form);
        }
    }
}
