using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyDatabase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// Maps object types to their version number. Types without an entry are version 1.
    /// </summary>
    internal static class ltyObjectVersionManager
    {
        private static List<ltyObjectVersion> ltyObjectVersionList;

        static ltyObjectVersionManager()
        {
            ltyObjectVersionList = new List<ltyObjectVersion>();

            //Add the ltyObjectVersion entries to the list. By default the ltyObject Version is '1'.
            //If the ltyObject version need to be changed then add a new entry in the list with the corresponding object type.
            //Currently the list only contains ltyEncryptionKey object version set to '2'

            ltyObjectVersionList.Add(new ltyObjectVersion(ltyObjectManager.E_Object_t.E_EncryptionKey, 2));
        }

        /// <summary>
        /// The loop does not stop at the first hit, so if a type were listed twice, the last entry
        /// would win.
        /// </summary>
        public static int GetObjectVersion(ltyObjectManager.E_Object_t objType)
        {
            int curVersion = 1;
            for (int index = 0; index < ltyObjectVersionList.Count; index++)
            {
                ltyObjectVersion myVersionObject = ltyObjectVersionList[index];
                if (myVersionObject.ObjType == objType)
                {
                    curVersion = myVersionObject.Version;
                }
            }
            return curVersion;
        }
    }

    internal class ltyObjectVersion
    {
        private int m_Version;
        private ltyObjectManager.E_Object_t m_ObjType;

        public int Version
        {
            get
            {
                return m_Version;
            }
            set
            {
                m_Version = value;
            }
        }

        public ltyObjectManager.E_Object_t ObjType
        {
            get
            {
                return m_ObjType;
            }
            set
            {
                m_ObjType = value;
            }
        }

        public ltyObjectVersion(ltyObjectManager.E_Object_t type, int ver)
        {
            m_Version = ver;
            m_ObjType = type;
        }
    }
}
