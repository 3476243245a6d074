using Liberty.ltyClasses.ltyObjects;
using System.Windows.Forms;

namespace Liberty.ltyClasses.ltySysKey
{
    /// <summary>
    /// Temporary class used to share information between System Key threads.
    /// </summary>
    public class WorkerArgument
    {
        /// <summary>
        /// Each constructor fills only some fields. The int constructors leave GenericIntList null,
        /// and the list constructors leave GenericInt1 at 0.
        /// </summary>
        System.Collections.Generic.List<int> m_GenericIntList;
        int m_GenericInt1;
        Form m_Form;
        bool m_Refresh;
        /// <summary>
        /// This bool is used to communicate if another operation is proceeding to some other event handling.
        /// </summary>
        bool m_GenericBool1;

        /// <summary>
        /// An action method to be called when an operation has completed.
        /// </summary>
        public SaveComplete action { get; set; }

        public System.Collections.Generic.List<int> GenericIntList
        {
            get { return m_GenericIntList; }
            set { m_GenericIntList = value; }
        }

        /// <summary>
        /// A flag that determines if some other action needs to occur during a given method
        /// </summary>
        public bool GenericBool1
        {
            get { return m_GenericBool1; }
            set { m_GenericBool1 = value; }
        }

        public bool Refresh
        {
            get { return m_Refresh; }
            set { m_Refresh = value; }
        }
        public WorkerArgument(Form form, int genericInt1, bool refresh)
        {
            m_Form = form;
            // Goes through the GenericInt1 property, which only stores the value.
            GenericInt1 = genericInt1;
            m_Refresh = refresh;
            m_GenericBool1 = false;
        }
        public WorkerArgument(Form form, System.Collections.Generic.List<int> genericIntList, bool refresh)
        {
            m_Form = form;
            m_Refresh = refresh;
            m_GenericIntList = genericIntList;
            m_GenericBool1 = false;
        }
        public WorkerArgument(Form form, System.Collections.Generic.List<int> genericIntList, bool refresh, bool genericbool1, SaveComplete action)
        {
            m_Form = form;
            m_Refresh = refresh;
            m_GenericIntList = genericIntList;
            m_GenericBool1 = genericbool1;
            this.action = action;
        }
        public WorkerArgument(Form form, int genericInt1, bool refresh, bool genericbool1)
        {
            m_Form = form;
            GenericInt1 = genericInt1;
            m_Refresh = refresh;
            m_GenericBool1 = genericbool1;
        }


        // Accessors
        public int GenericInt1
        {
            get { return m_GenericInt1; }
            set { m_GenericInt1 = value; }
        }
        public Form FormArg
        {
            get { return m_Form; }
            set { m_Form = value; }
        }

        /// <summary>
        /// Method that defines the thread complete action
        /// </summary>
        public delegate void SaveComplete();
    }
}
