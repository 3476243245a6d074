/*
 * Wraps the PreferredSites data table, whose rows link a personality to a site. AddDefault builds
 * a row from the key that NewRow supplies, and IsValid enforces MaxCount per network and
 * optionally runs row-level validation. postImport rewrites site ids by matching site tags within
 * the personality's network, and IsReferentialIntegrityValid hands both foreign-key columns to a
 * shared validator.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTablePreferredSite : ltyTable
    {
        /// <summary>
        /// Typed view of the same table that is passed to the base class, kept so that typed
        /// columns such as IdColumn and SiteIdColumn are reachable without casts.
        /// </summary>
        private RadioDBCEDataSet.PreferredSitesDataTable myTable;

        public ltyTablePreferredSite(RadioDBCEDataSet.PreferredSitesDataTable tbl,
                                bool enabled, 
                                bool mustHaveParent, 
                                ltyObjectManager.E_Object_t parentObject,
                              bool saveAllowed, 
                                bool downloadAllowed,  
                                bool isControl,  
                                bool canCRD,  
                                bool isStatic, 
                                String tblName, 
                                int minCount, 
                              int maxCount, 
                              ltyObjectManager.E_Object_t type)
            : base( tbl, 
                    enabled, 
                    mustHaveParent, 
                    parentObject, 
                    saveAllowed, 
                    downloadAllowed, 
                    isControl, 
                    canCRD, 
                    isStatic,
                    tblName, 
                    minCount, 
                    maxCount, 
                    type
        ) { myTable = tbl;  }

        /// <summary>
        /// paramlist[0] is the personality id and [1] is the optional site id. A null or empty
        /// list (a call with no arguments) defaults to {-1, -1}.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.PreferredSitesRow newRow = (RadioDBCEDataSet.PreferredSitesRow)myTable.NewRow();
            if (paramlist == null || paramlist.Length == 0)
                paramlist = new object[] { -1, -1 };

            // create new primary key and tag name based on prior row entry in the same table
            int oldPrimaryKey = (int)newRow[myTable.IdColumn];
            String tagNumber = (ltyObjectManager.GetIdFromPrimaryKey(oldPrimaryKey) + 1).ToString();

            // based on max number of rows expected to be inserted in the 
            // given table fill in  required zeros to generate a unique key
            int numDigitsInString = tagNumber.Length;
            int numDigitsReqd = (this.MaxCount).ToString().Length;
            if (numDigitsReqd > numDigitsInString)
                tagNumber = new String('0', numDigitsReqd - numDigitsInString) + tagNumber;

            int newPrimaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, oldPrimaryKey);
            newRow[myTable.IdColumn] = newPrimaryKey;
            newRow[myTable.PersonalityIdColumn] =  paramlist[0].ToString();
            // With a single argument, SiteId keeps whatever NewRow put there.
            if (paramlist.Length > 1) 
                newRow[myTable.SiteIdColumn] =  paramlist[1]; 
            
            // Adding can throw if the row breaks a table constraint, such as a duplicate primary
            // key; the key is returned only after the row is in the table.
            myTable.Rows.Add(newRow);
            return newPrimaryKey;
        }

        /// <summary>
        /// Rows are counted per network. With MaxCount 2, the third row in one network gets a
        /// SiteId column error that is also added to myErrorList. Detailed validation runs only when
        /// that mode bit is set.
        /// </summary>
        public override bool IsValid(ltyDBManager dbManager, List<ltyObjects.ltyError> myErrorList,
                    E_ValidationMode_t validationMode)
        {
            bool ret = true;
            ltyObjects.ltyPreferredSite preferredSiteObject = new ltyObjects.ltyPreferredSite();
            DataRowCollection rows = myTable.Rows;
            int rowCount = rows.Count;
           
            // Rows are counted per network id in table order, so with MaxCount 2 and rows A, B and
            // C in one network, only C gets the error.
            Dictionary<int, int> perNetworkCounter = new Dictionary<int, int>();

            for (int j = 0; j < myTable.Rows.Count; j++)
            {
                // The shared preferredSiteObject is pointed at each row in turn, so that Validate
                // below checks the current row.
                RadioDBCEDataSet.PreferredSitesRow saverow =   preferredSiteObject.row = (RadioDBCEDataSet.PreferredSitesRow)rows[j];

                // The row's network is reached through its personality.
                ltyPersonality per = dbManager.GetPersonalityViaKey(saverow.PersonalityId);
                ltyObjects.ltyNetwork net = dbManager.GetNetworkViaKey(per.GetNetworkId());
                if (perNetworkCounter.ContainsKey(net.GetId()) == false)
                    perNetworkCounter[net.GetId()] = 1;
                else perNetworkCounter[net.GetId()]++ ;

                // A row over the limit gets only the count error; detailed validation in the else
                // branch is skipped for it.
                if (perNetworkCounter[net.GetId()] > this.MaxCount)
                {
                    saverow.SetColumnError(this.myTable.SiteIdColumn, String.Format("{0} can only have {1} row{2}", this.m_TableNickName, this.MaxCount, (this.MaxCount == 1 ? "" : "s")));
                    myErrorList.Add(new ltyObjects.ltyError(ltyObjects.ltyError.ERROR_TYPE.E_ERR_Error, saverow.Id, saverow.GetColumnError(this.myTable.SiteIdColumn))
                    {
                        columnName = this.myTable.SiteIdColumn.ColumnName
                    });
                    // The loop continues after a failure, so the errors for every row are
                    // collected in one pass.
                    ret = false;
                }
                else if((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation)
                    if (preferredSiteObject.Validate() == false)
                    {
                        ret = false;
                        // Every column error now on the row becomes one ltyError, including any
                        // that were already there before Validate ran.
                        foreach (System.Data.DataColumn errCol in saverow.GetColumnsInError())
                            myErrorList.Add(new ltyObjects.ltyError(ltyObjects.ltyError.ERROR_TYPE.E_ERR_Error, saverow.Id, saverow.GetColumnError(errCol))
                            {
                                columnName = errCol.ColumnName
                            });
                    }
            }
            return ret;
        }

        /// <summary>
        /// Resolves each row's SiteId against the sites of its personality's network. A site with
        /// the same id is kept; otherwise a site whose tag equals the tag of the site currently
        /// under that id is taken, and its id is written into the row. Example: a row with SiteId
        /// 5, where site 5 is tagged North and the network holds site 9 tagged North, ends with
        /// SiteId 9. Returns false if any row stays unresolved.
        /// </summary>
        public override bool postImport(ltyDBManager dbManager, List<ltyObjects.ltyError> errorList)
        { 
            bool overallStatusNoError = true;
            foreach (RadioDBCEDataSet.PreferredSitesRow preferredSite in this.myTable.Rows)
            {
                bool foundSite = false;
                try
                {
                    ltyObjects.ltySite origSite = dbManager.GetSiteViaKey(preferredSite.SiteId);
                    ltyPersonality per = dbManager.GetPersonalityViaKey(preferredSite.PersonalityId);
                    ltyObjects.ltyNetwork network = dbManager.GetNetworkViaKey(per.GetNetworkId());
                   List <ltyObjects.ltySite> sites = dbManager.GetListOfSitesForNetwork(network.GetId());
                    // compare Ids - try a match
                    foreach (ltyObjects.ltySite site in sites)
                    {
                        
                        // Id and tag are tested per site in list order, so a tag match on an
                        // earlier site wins over an id match on a later one.
                        if (site.GetId() == preferredSite.SiteId)
                        {
                            foundSite = true;
                            break;
                        }
                        // use the Site name if ID dosnt match
                        if (site.GetTag() == origSite.GetTag())
                        {
                            foundSite = true;
                            preferredSite.SiteId = site.GetId();

                            break;
                        }
                    }
                    if (foundSite == false)
                        preferredSite.SetColumnError(this.myTable.SiteIdColumn, "Undefined Site for network '" +  network.GetTag()+"'.");
                }
                catch { }
                // If a lookup throws, foundSite stays false and the row counts as a failure, but
                // no column error is set on it.
                overallStatusNoError &= foundSite;
            }
            return overallStatusNoError;
        }



        public override bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<ltyObjects.ltyError> errorList)
        {
            bool overallStatusNoError = true;

            // SiteId is checked against the Id column of the global site list, and PersonalityId
            // against the personality table's Id column; the result is whatever the shared
            // validator returns.
            ReferentialIntegrityData[] refIntegrityColl = new ReferentialIntegrityData[] {                
            new ReferentialIntegrityData (  (DataColumn) myTable.SiteIdColumn,  dbManager.myRadioDataSetGlobal.TableSiteList ,  dbManager.myRadioDataSetGlobal.TableSiteList.IdColumn,  true),
            new ReferentialIntegrityData (  (DataColumn)myTable.PersonalityIdColumn,  dbManager.myRadioDataSetGlobal.TablePersonality ,  dbManager.myRadioDataSetGlobal.TablePersonality.IdColumn,  true),
            };
            overallStatusNoError = ltyTableReferentialIntegrityValidator.validateColumnValueExistsIn((DataTable)this.myTable, refIntegrityColl, errorList);
       
            return overallStatusNoError;
        }
    }
}
