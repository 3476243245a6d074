/*
 * Keeps one ltyBindingSource entry per object type, each built with the shared DB manager, and
 * maps a type to its WinForms BindingSource. A type must be registered with Add before
 * SetBindingSourceViaId can attach a BindingSource to it, and that attach succeeds once per type.
 * Lookups scan the list linearly, and unknown types or repeated registrations throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Liberty.ltyClasses.ltyTables
{
    public class ltyBindingSourceManager
    {
        ltyDBManager myDBManager; // Faciliates carryying DB via reference, not by value
        public List<ltyBindingSource> bsList;

        public ltyBindingSourceManager(ltyDBManager myDB)
        {
            myDBManager = myDB;
            bsList = new List<ltyBindingSource>();
        }

        /// <summary>
        /// Rejecting duplicates keeps each type in the list at most once, so the lookups below can
        /// stop at the first match.
        /// </summary>
        public void Add(ltyObjectManager.E_Object_t objType)
        {
            //Make sure not adding a duplicate of an existing object type
            for(int ii = 0; ii < bsList.Count; ii++)
                if (bsList[ii].myType == objType)
                {
                    throw (new Exception("BindingSource of Type " + objType.ToString() + " already exists in the Liberty BindingSource manager"));
                }
            bsList.Add(new ltyBindingSource(myDBManager, objType));           
        }

        public BindingSource GetBindingSourceViaType(ltyObjectManager.E_Object_t objId)
        {
            // -1 marks "not found" until the scan hits a matching type.
            int index = -1;
            for (int ii = 0; ii < bsList.Count; ii++)
            {
                if (bsList[ii].myType == objId)
                {
                    index = ii;
                    break;
                }
            }
            if(index == -1)
            {
                throw new Exception("Unable to find BindingSource with Id " + objId.ToString());
            }
            // Returns myBS whether or not SetBindingSourceViaId has run for this type.
            return bsList[index].myBS;
        }
        public void SetBindingSourceViaId(BindingSource bs, ltyObjectManager.E_Object_t objId)
        {
            int index = -1;
            for (int ii = 0; ii < bsList.Count; ii++)
            {
                if (bsList[ii].myType == objId)
                {
                    index = ii;
                    break;
                }
            }
            if (index == -1)
            {
                throw new Exception("Unable to find BindingSource with Id " + objId.ToString());
            }
            // m_IsSet makes the attach one-shot; a second call throws and the first BindingSource
            // stays.
            if(bsList[index].m_IsSet == false)
            {
                bsList[index].myBS = bs;
                bsList[index].m_IsSet = true;
                // The current-changed notification for the first row is raised only after the
                // entry is stored and flagged.
                ltyBindingSource.RaiseCurrentChangedOnFirstRow(bs);
            }
            else
            {
                 throw new Exception("Binding Manager Exception - Attempt to set " + objId.ToString() + "Twice");           
            }
        }
    }
}
