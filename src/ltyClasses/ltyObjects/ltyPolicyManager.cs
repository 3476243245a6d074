/*
 * Answers licensing questions from the license records in the database: which WACN and system IDs,
 * talkgroups, personality moves, radio serial numbers and unit IDs a configuration may use. Each
 * query goes through the shared DB manager. It loads licenses, fetches each license's dongle to
 * learn whether it is a master key or a daughter key, and for daughter keys reads the one policy
 * attached to the license. That policy is checked for version compatibility and for expiry at the
 * dongle's virtual time, which comes from the dongle manager. A super license short-circuits most
 * checks to allowed, master key licenses pass without policy checks, and a license system ID of -1
 * covers every system ID of its WACN. The download gate combines these queries under flags, and
 * the program-count methods find or decrement daughter key policy counts for a download.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Liberty.ltyClasses.ltySysKey;
using Liberty.ssClasses;

namespace Liberty.ltyClasses.ltyObjects {
    /// <summary>
    /// Keeps no cached results of its own between calls; every method re-reads records through the
    /// DB manager, so answers follow the database as it is at call time.
    /// </summary>
    public class ltyPolicyManager
    {
        /// <summary>
        /// Source of every license, dongle, policy, network and personality lookup; several methods
        /// also reach policy queries back through its myPolicyManager member instead of this
        /// instance.
        /// </summary>
        private ltyDBManager myDBManager;
        /// <summary>
        /// Built over the same DB manager; it supplies each dongle's virtual time for policy expiry
        /// checks and records dongles whose program count was changed.
        /// </summary>
        private ltySysKey.ltyDongleManager myDongleManager;

        #region Public Enums
        /// <summary>
        /// Bits combine, e.g. E_CHECK_LICENSES | E_CHECK_RSN gives 0x03;
        /// PolicyMgr_CanDownloadConfigurationToRadio runs the selected checks in declaration order
        /// and skips the rest after the first failure.
        /// </summary>
        [Flags]
        public enum E_DOWNLOAD_CHECK_FLAGS_T : int
        {
            /// <summary>
            /// Selects the used WACN IDs, the used system IDs per WACN and the per-network license
            /// checks.
            /// </summary>
            E_CHECK_LICENSES = 0x01,
            /// <summary>
            /// Selects the radio serial number check against each network's licenses and daughter
            /// key policy blacklists.
            /// </summary>
            E_CHECK_RSN = 0x02,
            /// <summary>
            /// Selects the check of each network's trunking unit ID against daughter key policy
            /// blacklists.
            /// </summary>
            E_CHECK_UNIT_ID = 0x04,
            /// <summary>
            /// Selects the check that no in-effect daughter key license has a policy whose program
            /// count is zero.
            /// </summary>
            E_CHECK_PROGRAM_COUNT = 0x08,
        };
        #endregion

        #region Constructor
        /// <summary>
        /// The dongle manager is created here from the same DB manager, so both read the same data
        /// store for the object's lifetime.
        /// </summary>
        public ltyPolicyManager(ltyDBManager dbManager)
        {
            this.myDBManager = dbManager;
            this.myDongleManager = new ltyDongleManager(this.myDBManager);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Loads every license with an empty condition and stops at the first that reports itself
        /// as a super license; with no licenses the result is false. Gives the same answer as
        /// PolicyMgr_ContainsSuperLicense.
        /// </summary>
        public bool ContainsSuperLicense()
        {
            bool rc = false;
            // Get a compile list of all the License Objects
            List<ltySysKeyLic> licList = myDBManager.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, string.Empty);
            foreach (ltySysKeyLic lic in licList)
            {
                if (lic.IsSuperLicense())
                {
                    rc = true;
                    break;
                }
            }

            return rc;
        }

        /// <summary>
        /// Uses the licensed WACN list with expiry checked and duplicates skipped; unlike
        /// PolicyMgr_IsWancIdLicensed, a super license does not by itself make the answer true
        /// here.
        /// </summary>
        public bool IsWacnIdLicensed(int wacnId)
        {
            bool rc = false;
            List<int> wacnList = GetListOfLicensedWacnIds(true, true);
            // IndexOf gives -1 when the ID is absent, so the negation is true exactly when the
            // WACN is in the list.
            rc = !(wacnList.IndexOf(wacnId) == -1);
            return rc;
        }

        /// <summary>
        /// A WACN is unrestricted when a super license exists or any of its licenses carries system
        /// ID -1, which covers every system ID; expiry is not checked here, unlike
        /// PolicyMgr_IsSystemIdForWacnUnrestricted.
        /// </summary>
        public bool IsSystemIdForWacnUnrestricted(int wacnId)
        {
            bool rc = false;
            if (ContainsSuperLicense())
            {
                rc = true;
            }
            else
            {
                // skipOverNullId must stay false here, otherwise the -1 entry this test looks for
                // would already have been removed from the list.
                List<int> systemIdList = GetListOfLicensedSystemIdForWacn(wacnId, false, false);
                if (systemIdList.IndexOf(-1) != -1)
                {
                    rc = true;
                }
            }
            return rc;
        }

        /// <summary>
        /// Returns 1 when a super license exists or the WACN's system IDs are unrestricted;
        /// otherwise returns the first licensed, unexpired, non-wildcard system ID in the order the
        /// licenses were loaded.
        /// </summary>
        public int GetDefaultSystemId(int WacnId)
        {
            int retval = -1;
            if (PolicyMgr_ContainsSuperLicense())
            {
                retval = 1;
            }
            else
            {
                bool unrestricted = PolicyMgr_IsSystemIdForWacnUnrestricted(WacnId);
                if (unrestricted)
                {
                    retval = 1;
                }
                else
                {
                    // With expiry checked and -1 removed, this list is empty when the WACN has no
                    // usable license, and indexing it then throws ArgumentOutOfRangeException;
                    // callers need a WACN with at least one usable system ID.
                    List<int> systemIdList = GetListOfLicensedSystemIdForWacn(WacnId, true, true);
                    retval = systemIdList[0];
                }
            }
            return retval;
        }


        /// <summary>
        /// Compares the WACN IDs used by the configuration with the licensed ones (expiry checked).
        /// Example: used {1, 2, 5} and licensed {1, 5} yields {2}. A used ID that repeats in the
        /// used list is reported each time it appears.
        /// </summary>
        public List<int> GetListOfUnLicensedWacnIds()
        {
            List<int> unlicencedList = new List<int>();
            List<int> licensedList = GetListOfLicensedWacnIds(true,true);
            List<int> usedList = myDBManager.GetListOfUsedWacnIds();
            for (int i = 0; i < usedList.Count; i++)
            {
                int wacnId = usedList[i];
                if (licensedList.IndexOf(wacnId) == -1)
                {
                    unlicencedList.Add(wacnId);
                }
            }
            return unlicencedList;
        }

        /// <summary>
        /// Returns an empty list when the WACN is unrestricted. Otherwise it compares the system
        /// IDs used under this WACN, read in decimal radix, with the licensed system IDs, gathered
        /// without an expiry check and with -1 dropped.
        /// </summary>
        public List<int> GetListOfUnLicensedSystemIdForWacn(int WacnId)
        {
            List<int> unlicencedList = new List<int>();

            // This unrestricted test is also true whenever a super license exists, so a super
            // license yields no unlicensed system IDs.
            if (!IsSystemIdForWacnUnrestricted(WacnId))
            {
                List<int> licensedList = GetListOfLicensedSystemIdForWacn(WacnId, false, true);
                List<int> usedList = myDBManager.GetListOfUsedSystemIdForWacn(WacnId, ltyGlobalConfig.E_RADIX_T.E_RADIX_DECIMAL);
                for (int i = 0; i < usedList.Count; i++)
                {
                    int systemId = usedList[i];
                    if (licensedList.IndexOf(systemId) == -1)
                    {
                        unlicencedList.Add(systemId);
                    }
                }
            }
            return unlicencedList;
        }

        /// <summary>
        /// Both network overloads only take the network's trunking WACN and system ID and delegate
        /// to the integer forms.
        /// </summary>
        public bool isDaughterKeyLicenseInEffect(ltyNetwork network)
        {
            return isDaughterKeyLicenseInEffect(network.GetTrunkingWACNId(), network.GetTrunkingSystemId());
        }

        public bool isDaughterKeyLicenseInEffect(ltyNetwork network, out ltySysKeyLic license)
        {
            return isDaughterKeyLicenseInEffect(network.GetTrunkingWACNId(), network.GetTrunkingSystemId(), out license);
        }

        /// <summary>
        /// True only when there is no super license, no master key license with exactly this WACN
        /// and system ID, and a daughter key license for the WACN whose system ID matches or is -1.
        /// Example: a daughter key on (5, -1) and no master for (5, 7) gives true for (5, 7). A
        /// master key license on (5, -1) is not an exact match, so it does not prevent this result.
        /// </summary>
        public bool isDaughterKeyLicenseInEffect(int wacnId, int systemId)
        {
            return !PolicyMgr_ContainsSuperLicense() && 
                !DoesLicenseHaveMasterKeyLicense(wacnId, systemId) && 
                GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle).
                    Exists(x => x.GetWacnId() == wacnId && (x.GetSystemId() == systemId || x.GetSystemId() == -1));
        }

        /// <summary>
        /// Same test as the two-argument form, but hands back the first matching daughter key
        /// license; it stays null when the super license or master key test fails or nothing
        /// matches, and the return value only says whether one was found.
        /// </summary>
        public bool isDaughterKeyLicenseInEffect(int wacnId, int systemId, out ltySysKeyLic license)
        {
            license = null;
            if (!PolicyMgr_ContainsSuperLicense() &&
                !DoesLicenseHaveMasterKeyLicense(wacnId, systemId))
            {
                license = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle).
                    Find(x => x.GetWacnId() == wacnId && (x.GetSystemId() == systemId || x.GetSystemId() == -1));
            }
            return license != null;
        }

        /// <summary>
        /// Walks daughter key licenses in load order and uses the first one whose WACN equals the
        /// network's, whose system ID matches or is -1, and which has a policy. That policy's
        /// talkgroup list is returned as whitelist ranges, and licenses without a policy are passed
        /// over. Returns null when no such license exists, which isTalkgroupAllowed treats as no
        /// restriction. Policy expiry and version are not checked here.
        /// </summary>
        public List<ltyRange<int>> GetListOfLicensedTalkgroups(ltyNetwork network)
        {
            List<ltySysKeyLic> allDaughterKeys = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle);

            for (int i = 0; i < allDaughterKeys.Count; i++)
            {
                if (allDaughterKeys[i].GetWacnId() == network.GetTrunkingWACNId())
                {
                    if (allDaughterKeys[i].GetSystemId() == network.GetTrunkingSystemId() || allDaughterKeys[i].GetSystemId() == -1)
                    {
                        ltySysKeyPolicy policy = this.GetPolicyForLicense(allDaughterKeys[i].GetId());

                        if (policy != null)
                        {
                            // The same stored list is read for both modes;
                            // treatTalkgroupListAsWhitelist decides whether it lists allowed or
                            // forbidden ranges.
                            List<ltyRange<int>> talkgroupIdList = policy.getTalkgroupWhitelist();

                            if (policy.treatTalkgroupListAsWhitelist)
                            {
                                if (talkgroupIdList == null)
                                {
                                    talkgroupIdList = new List<ltyRange<int>>();
                                }
                                // An empty whitelist is read as no restriction, so the whole
                                // talkgroup ID range is returned.
                                if (talkgroupIdList.Count == 0)
                                {
                                    talkgroupIdList.Add(ltyTalkgroup.talkgroupIdRange);
                                }
                            }
                            else    // NOT the whitelist, so convert it into a whitelist
                            {
                                if (talkgroupIdList == null)
                                {
                                    talkgroupIdList = new List<ltyRange<int>>();
                                }
                                // The range added below lies entirely under the valid talkgroup
                                // range, so contains() fails for every valid talkgroup ID.
                                if (talkgroupIdList.Count == 0)
                                {
                                    // everything is blacklisted
                                    talkgroupIdList.Add(new ltyRange<int>(ltyTalkgroup.talkgroupIdRange.min - 1, ltyTalkgroup.talkgroupIdRange.min - 1));
                                }
                                else
                                {
                                    // Each blacklisted range adds the part of the full talkgroup
                                    // range below its min and a part above its max; a range
                                    // touching an end of the full range adds nothing on that side.
                                    List<ltyRange<int>> newWhitelist = new List<ltyRange<int>>();
                                    foreach (ltyRange<int> blackRange in talkgroupIdList)
                                    {
                                        if (blackRange.min > ltyTalkgroup.talkgroupIdRange.min)
                                        {
                                            newWhitelist.Add(new ltyRange<int>(ltyTalkgroup.talkgroupIdRange.min, blackRange.min - 1));
                                        }
                                        if (blackRange.max < ltyTalkgroup.talkgroupIdRange.max)
                                        {
                                            newWhitelist.Add(new ltyRange<int>(blackRange.max + 1, ltyTalkgroup.talkgroupIdRange.max + 1));
                                        }
                                    }
                                    talkgroupIdList = newWhitelist;
                                }
                            }

                            // Returns from inside the loop, so later matching daughter key
                            // licenses are never consulted.
                            return talkgroupIdList;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Allows every talkgroup when no daughter key talkgroup list applies (null); otherwise the
        /// ID must fall inside at least one returned range, so an empty range list allows nothing.
        /// </summary>
        public bool isTalkgroupAllowed(ltyNetwork network, int talkgroup)
        {
            bool rc = true;
            // Queried through the DB manager's policy manager rather than through this instance.
            List<ltyRange<int>> permittedTalkgroups = myDBManager.myPolicyManager.GetListOfLicensedTalkgroups(network);
            if (permittedTalkgroups != null)
            {
                rc = false;
                foreach (ltyRange<int> ltyt in permittedTalkgroups)
                {
                    if (ltyt.contains(talkgroup))
                    {
                        rc = true;
                        break;
                    }
                }
            }
            return rc;
        }

        /// <summary>
        /// Filters license rows by WACN, then keeps each license's system ID. A license is dropped
        /// when its policy is version-incompatible, or when checkForExpiration is set and it is a
        /// daughter key license whose policy has expired at that dongle's virtual time. A license
        /// without a policy is kept with no checks, and duplicate system IDs are kept.
        /// </summary>
        public List<int> GetListOfLicensedSystemIdForWacn(int wacnId, bool checkForExpiration, bool skipOverNullId)
        {
            List<int> systemIdList = new List<int>();
            string condition = myDBManager.mySystemKeyDataSetGlobal.TLic.WacnIdColumn.ToString();
            // For wacnId 42 the condition reads <WACN column>= '42'; the ID is an int, so only
            // digits and a minus sign enter the text.
            string query = condition + "= '" + wacnId.ToString() + "'";
            List<ltySysKeyLic> licList = myDBManager.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, query);
            foreach (ltySysKeyLic lic in licList)
            {
                // GetPolicyForLicense returns null when the license has no policy and throws when
                // it has more than one.
                ltySysKeyPolicy policy = myDBManager.myPolicyManager.GetPolicyForLicense(lic.GetId());
                if (policy != null)
                {
                    // Check for feature version compatiblity
                    if (!policy.isVersionCompatible)
                    {
                        continue;
                    }

                    if (checkForExpiration)
                    {
                        // Master key licenses skip the expiry test; only daughter key policies are
                        // judged, and against the dongle's virtual time rather than the system
                        // clock.
                        ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(lic.GetDongleId()));
                        if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle)
                        {
                            int serialNumber = this.GetSerialNumberForLicense(lic);
                            DateTime virtualTime = myDongleManager.GetVirtualTimeForDongle(serialNumber);
                            if (policy.IsExpired(virtualTime))
                            {
                                continue;
                            }
                        }
                    }
                }
                systemIdList.Add(lic.GetSystemId());
            }

            // With skipOverNullId set, a -1 entry is taken out so callers see concrete system IDs;
            // the unrestricted checks pass false so that the -1 survives for their test.
            if (skipOverNullId && systemIdList.IndexOf(-1) != -1)
            {
                systemIdList.Remove(-1);
            }
            return systemIdList;
        }


        /// <summary>
        /// Master key licenses always qualify. Daughter key licenses need a policy that allows
        /// trunking creation, is unexpired at the dongle's virtual time and is version-compatible.
        /// Only the first license for each WACN/system pair is kept, and licenses on dongles of any
        /// other type are ignored.
        /// </summary>
        public List<ltySysKeyLic> GetLicensesAvailableForTrunkingCreation()
        {
            // Get the list of all licenses
            List<ltySysKeyLic> licAvailableList = new List<ltySysKeyLic>();
            List<ltySysKeyLic> licList = myDBManager.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, string.Empty);

            foreach (ltySysKeyLic license in licList)
            {
                ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(license.GetDongleId()));

                if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle)
                {
                    // Pairs are compared exactly, so (5, -1) and (5, 7) count as different
                    // entries.
                    if (!licAvailableList.Exists(x => (x.GetWacnId() == license.GetWacnId() && x.GetSystemId() == license.GetSystemId())))
                    {
                        licAvailableList.Add(license);
                    }
                }
                else if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle)
                {
                    int serialNumber = this.GetSerialNumberForLicense(license);
                    DateTime virtualTime = myDongleManager.GetVirtualTimeForDongle(serialNumber);

                    // Check if the POLICY Expired?
                    ltySysKeyPolicy policy = GetPolicyForLicense(license.GetId());
                    if (policy != null)
                    {
                        bool isAvailable = (policy.canAddTrunking &&
                                            !policy.IsExpired(virtualTime) &&
                                            policy.isVersionCompatible);
                        if (isAvailable)
                        {
                            if (!licAvailableList.Exists(x => (x.GetWacnId() == license.GetWacnId() && x.GetSystemId() == license.GetSystemId())))
                            {
                                licAvailableList.Add(license);
                            }
                        }
                    }
                }
            }

            return licAvailableList;
        }

        /// <summary>
        /// Starts from the trunking-creation list and drops each license whose WACN/system pair
        /// some personality using this network cannot be switched to, so what remains is reachable
        /// for every such personality.
        /// </summary>
        public List<ltySysKeyLic> GetLicensesAvailableForTrunkingCreationLimitedByPersonalityTalkgroupRestrictions(ltyNetwork network)
        {
            List<ltySysKeyLic> licensesAvailableForTrunkingCreation = GetLicensesAvailableForTrunkingCreation();

            List<ltyPersonality> personalities = myDBManager.GetListOfPersonalitiesUsingNetwork(network.GetId());

            foreach (ltyPersonality personality in personalities)
            {
                // Runs backwards so RemoveAt(j) only shifts entries already visited; a forward
                // loop would skip the element after each removal.
                for (int j = licensesAvailableForTrunkingCreation.Count-1;j >= 0;j--)
                {
                    ltySysKeyLic license = licensesAvailableForTrunkingCreation[j];
                    if (!this.canSwitchPersonalityToNetwork(personality, license.GetWacnId(), license.GetSystemId()))
                    {
                        licensesAvailableForTrunkingCreation.RemoveAt(j);
                    }
                }
            }

            return licensesAvailableForTrunkingCreation;
        }
        
        /// <summary>
        /// Master key licenses always contribute their WACN. Daughter key licenses need a policy
        /// and contribute when version-compatible and, if checkForExpiry is set, unexpired at the
        /// dongle's virtual time. skipDuplicates keeps only the first occurrence of each WACN.
        /// </summary>
        public List<int> GetListOfLicensedWacnIds(bool checkForExpiry, bool skipDuplicates)
        {
            List<int> licList = new List<int>();
            string condition = string.Empty;
            List<ltySysKeyLic> licenseList = myDBManager.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, condition);
            foreach (ltySysKeyLic lic in licenseList)
            {
                ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(lic.GetDongleId()));
                int wacnId = lic.GetWacnId();
                if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle)
                {
                    if (!skipDuplicates || !licList.Contains(wacnId))
                    {
                        licList.Add(lic.GetWacnId());
                    }
                }
                else if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle)
                {
                    int serialNumber = this.GetSerialNumberForLicense(lic);
                    DateTime virtualTime = myDongleManager.GetVirtualTimeForDongle(serialNumber);

                    // Check if the POLICY Expired?
                    ltySysKeyPolicy policy = GetPolicyForLicense(lic.GetId());
                    if (policy != null)
                    {
                        bool licisExpired = policy.IsExpired(virtualTime);
                        // Expired with checkForExpiry set gives false; every other case gives
                        // isVersionCompatible, so an expired but compatible policy is still added
                        // when checkForExpiry is false.
                        bool licAllowedToBeAdded = (licisExpired && checkForExpiry) ? false : (policy.isVersionCompatible);
                        if (licAllowedToBeAdded)
                        {
                            if (!skipDuplicates || !licList.Contains(wacnId))
                            {
                                licList.Add(lic.GetWacnId());
                            }
                        }
                    }
                }
            }
            return licList;
        }
        
        /// <summary>
        /// Rejects a key that is not a dongle primary key, then returns every license whose dongle
        /// column equals it, possibly none.
        /// </summary>
        public List<ltySysKeyLic> GetListOfLicensesViaDongleId(int dongleId)
        {
            if (ltyObjectManager.GetTypeFromPrimaryKey(dongleId) != ltyObjectManager.E_Object_t.E_SysKeyDongle)
            {
                // Thrown before any query; the message carries the current method's description
                // and the rejected ID.
                throw new Exception(MethodInfo.GetCurrentMethod() + " - " + dongleId + " - is not a Dongle Id");
            }

            string pKeyCol = myDBManager.mySystemKeyDataSetGlobal.TLic.DongleIdColumn.ToString();
            string condition = pKeyCol + "= '" + dongleId.ToString() + "'";
            return myDBManager.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, condition);
        }

        /// <summary>
        /// Returns an empty list, not null, when no dongle carries the serial number.
        /// </summary>
        public List<ltySysKeyLic> GetListOfLicensesViaSerialNumber(int serialNumber)
        {
            List<ltySysKeyLic> myKeyLicList = new List<ltySysKeyLic>();
            int dongleId = GetDongleIdForSerialNumber(serialNumber);
            if (dongleId != -1)
            {
                myKeyLicList = GetListOfLicensesViaDongleId(dongleId);
            }
            return myKeyLicList;
        }

        /// <summary>
        /// Collects the policy of each license on the dongle with that serial number, skipping
        /// licenses without one; the list is empty when the serial number is unknown.
        /// </summary>
        public List<ltySysKeyPolicy> GetListOfPoliciesViaSerialNumber(int serialNumber)
        {
            List<ltySysKeyLic> myKeyLicList = new List<ltySysKeyLic>();
            List<ltySysKeyPolicy> myPolicyList = new List<ltySysKeyPolicy>();
            int dongleId = GetDongleIdForSerialNumber(serialNumber);
            if (dongleId != -1)
            {
                myKeyLicList = GetListOfLicensesViaDongleId(dongleId);
                for (int i = 0; i < myKeyLicList.Count; i++)
                {
                    ltySysKeyPolicy myPolicy = GetPolicyForLicense(myKeyLicList[i].GetId());
                    if (myPolicy != null)
                    {
                        myPolicyList.Add(myPolicy);
                    }
                }
            }
            return myPolicyList;
        }

        /// <summary>
        /// Loads every license and fetches each one's dongle to compare its type, so the cost is
        /// one dongle lookup per stored license.
        /// </summary>
        public List<ltySysKeyLic> GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType e_SysKeyDongleType)
        {
            List<ltySysKeyLic> licList = new List<ltySysKeyLic>();
            string pKeyCol = myDBManager.mySystemKeyDataSetGlobal.TLic.DongleIdColumn.ToString();
            string condition = String.Empty;
            List<ltySysKeyLic> myKeyLicList = myDBManager.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, condition);
            foreach (ltySysKeyLic myKeyLic in myKeyLicList)
            {
                int dongleId = myKeyLic.GetDongleId();
                ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(dongleId));
                if (dongle.GetDongleType() == e_SysKeyDongleType)
                {
                    licList.Add(myKeyLic);
                }
            }
            return licList;
        }

        /// <summary>
        /// Groups daughter key licenses that share a WACN/system pair and returns every member of
        /// each group of two or more; singles are left out. For A(1,2), B(1,3), C(1,2) the result
        /// is [C, A]: later matches are added first, then the license they matched.
        /// </summary>
        public List<ltySysKeyLic> GetListOfDuplicateDaughterKeyLicenses()
        {
            List<ltySysKeyLic> duplicateLicList = new List<ltySysKeyLic>();
            List<ltySysKeyLic> licList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle);
            if (licList.Count > 0)
            {
                // The working list is built by GetListOfLicensesOfType for this call, so removing
                // entries from it while scanning leaves the stored licenses untouched.
                for (int i = 0; i < licList.Count; i++)
                {
                    bool isDuplicated = false;
                    ltySysKeyLic myLicense = licList[i];
                    // Scanning j downwards lets RemoveAt(j) run without shifting indexes still to
                    // be visited.
                    for (int j = licList.Count - 1; j > i; j--)
                    {
                        if (myLicense.GetWacnId() == licList[j].GetWacnId() && myLicense.GetSystemId() == licList[j].GetSystemId())
                        {
                            duplicateLicList.Add(licList[j]);
                            isDuplicated = true;
                            licList.RemoveAt(j);
                        }
                    }
                    if (isDuplicated)
                    {
                        duplicateLicList.Add(myLicense);
                        // After the current entry is removed, i-- makes the loop look at index i
                        // again, which now holds the next unprocessed license.
                        licList.RemoveAt(i);
                        i--;
                    }
                }
            }
            return duplicateLicList;
        }

        /// <summary>
        /// Starts with all master key licenses and removes each master that some license on the
        /// dongle with this serial number covers: same WACN, with equal system IDs or -1 on either
        /// side. Example: masters (5,7) and (6,1) with a dongle license (5,-1) give [(6,1)].
        /// </summary>
        public List<ltySysKeyLic> GetListOfUnusedLicensesForDK(int serialNumber)
        {
            List<ltySysKeyLic> licMasterList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle);
            List<ltySysKeyLic> licList = GetListOfLicensesViaSerialNumber(serialNumber);
            List<ltySysKeyLic> usedLicList = new List<ltySysKeyLic>();

            usedLicList.AddRange(licMasterList);
            for (int i = 0; i < licList.Count; i++)
            {
                ltySysKeyLic myLic = licList[i];
                for (int j = 0; j < licMasterList.Count; j++)
                {
                    ltySysKeyLic myLicMaster = licMasterList[j];
                    if (myLic.GetWacnId() == myLicMaster.GetWacnId())
                    {
                        if (myLic.GetSystemId() == myLicMaster.GetSystemId() || myLic.GetSystemId() == -1 || myLicMaster.GetSystemId() == -1)
                        {
                            // Removing a master already removed does nothing, so several dongle
                            // licenses covering the same master are harmless.
                            usedLicList.Remove(myLicMaster);
                        }
                    }
                }
            }
            return usedLicList;
        }


        /// <summary>
        /// Returns licenses of any dongle type whose WACN matches and whose system ID equals the
        /// network's or is -1; no policy, expiry or version check is made here.
        /// </summary>
        public List<ltySysKeyLic> GetListOfValidLicensesForNetwork(ltyNetwork myNetwork)
        {
            int wacnId = myNetwork.GetTrunkingWACNId();
            int systemId = myNetwork.GetTrunkingSystemId();
            string wacnIdCol = myDBManager.mySystemKeyDataSetGlobal.TLic.WacnIdColumn.ToString();
            string systemIdCol = myDBManager.mySystemKeyDataSetGlobal.TLic.SystemIdColumn.ToString();
            // With AND taking precedence over OR, the filter reads (WACN and system) OR (WACN and
            // system -1).
            string query = wacnIdCol + " = '" + wacnId.ToString() + "' AND " + systemIdCol + " = '" + systemId.ToString() + "' OR " + wacnIdCol + " = '" + wacnId.ToString() + "' AND " + systemIdCol + " = '-1'";
            List<ltySysKeyLic> licList = myDBManager.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, query);
            return licList;
        }


        /// <summary>
        /// Returns the ID of the first dongle found with that serial number, or -1 when there is
        /// none.
        /// </summary>
        public int GetDongleIdForSerialNumber(int serialNumber)
        {
            int dongleId = -1;
            string condition = myDBManager.mySystemKeyDataSetGlobal.TDongle.SerialNumColumn.ToString();
            string query = condition + "= '" + serialNumber.ToString() + "'";
            List<ltySysKeyDongle> dongleList = myDBManager.GetListOfObjects<ltySysKeyDongle>(ltyObjectManager.E_Object_t.E_SysKeyDongle, query);
            if (dongleList.Count != 0)
            {
                ltySysKeyDongle myDongle = new ltySysKeyDongle((ltyObject)dongleList[0]);
                dongleId = myDongle.GetId();
            }
            return dongleId;
        }

        /// <summary>
        /// Zero or one policy row may reference the license: none gives null and more than one
        /// throws, so code that dereferences the result directly relies on a policy being present.
        /// </summary>
        public ltySysKeyPolicy GetPolicyForLicense(int licenseId)
        {
            ltySysKeyPolicy policy = null;
            string parentKey = myDBManager.mySystemKeyDataSetGlobal.TPol.pKeyColumn.ToString();
            string query = parentKey + " = '" + licenseId.ToString() + "'";
            List<ltyObject> policyObjList = myDBManager.GetGenericListOfObjects(ltyObjectManager.E_Object_t.E_SysKeyPolicy, query);
            if (policyObjList.Count > 1)
            {
                throw new Exception(MethodInfo.GetCurrentMethod() + " Multiple Policies found for License");
            }
            else if (policyObjList.Count != 0)
            {
                policy = new ltySysKeyPolicy(policyObjList[0]);
            }
            return policy;
        }

        /// <summary>
        /// Follows policy to parent license to dongle with two key lookups; the policy's parent key
        /// serves as the license's key.
        /// </summary>
        public int GetSerialNumberForPolicy(ltySysKeyPolicy myPolicy)
        {
            ltySysKeyLic myLicense = new ltySysKeyLic(myDBManager.GetObjectViaKey(myPolicy.GetParentKey()));
            ltySysKeyDongle myDongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(myLicense.GetDongleId()));
            return myDongle.GetSerialNumber();
        }

        /// <summary>
        /// One key lookup from the license's dongle ID to that dongle's serial number.
        /// </summary>
        public int GetSerialNumberForLicense(ltySysKeyLic myLicense)
        {
            ltySysKeyDongle myDongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(myLicense.GetDongleId()));
            return myDongle.GetSerialNumber();
        }

        /// <summary>
        /// Looks only at the low 8 bits of each existing license or policy ID on the dongle with
        /// this serial number and returns the lowest unused value; any other object type gives -1.
        /// Example: license IDs whose low bytes are 0, 1 and 3 give 2.
        /// </summary>
        public int GetNextPrimaryKey(ltyObjectManager.E_Object_t type, int serialNumber)
        {
            int retval = -1;
            List<int> idList = new List<int>();

            switch (type)
            {
                case ltyObjectManager.E_Object_t.E_SysKeyLicense:
                    List<ltySysKeyLic> licList = GetListOfLicensesViaSerialNumber(serialNumber);
                    for (int i = 0; i < licList.Count; i++)
                    {
                        // The & 0xFF keeps values within 0..255, so IDs that differ only above the
                        // low byte occupy the same slot.
                        idList.Add(licList[i].GetId() & 0xFF);
                    }
                    // Sorting does not change FindNextId's answer, which tests membership with
                    // IndexOf.
                    idList.Sort();
                    retval = FindNextId(idList);
                    break;
                case ltyObjectManager.E_Object_t.E_SysKeyPolicy:
                    List<ltySysKeyPolicy> policyList = GetListOfPoliciesViaSerialNumber(serialNumber);
                    for (int i = 0; i < policyList.Count; i++)
                    {
                        idList.Add(policyList[i].GetId() & 0xFF);
                    }
                    idList.Sort();
                    retval = FindNextId(idList);
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Returns the smallest non-negative integer missing from the list by testing 0..Count-1.
        /// If all of those are present the list holds exactly them, so Count is the first gap.
        /// Examples: [] gives 0, [1, 2] gives 0, [0, 1, 3] gives 2 and [0, 1, 2] gives 3.
        /// </summary>
        private int FindNextId(List<int> myList)
        {
            int retval = 0;
            if (myList.Count != 0)
            {

                bool found = false;
                for (int i = 0; i < myList.Count; i++)
                {
                    // Take the first element that we do not find in the existing list
                    if (myList.IndexOf(i) == -1)
                    {
                        retval = i;
                        found = true;
                        break;
                    }
                }

                // No record was with lesser number was found, so the count is the next Id
                if (!found)
                {
                    retval = myList.Count;
                }

            }

            return retval;
        }

        /// <summary>
        /// True when at least one dongle row has this serial number; how many match is not
        /// considered.
        /// </summary>
        public bool DoesDongleExistForSerialNumber(int serialNumber)
        {

            string condition = myDBManager.mySystemKeyDataSetGlobal.TDongle.SerialNumColumn.ToString();
            string query = condition + "= '" + serialNumber.ToString() + "'";
            List<ltyObject> dongleList = myDBManager.GetListOfObjects(ltyObjectManager.E_Object_t.E_SysKeyDongle, query);
            if (dongleList.Count != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks for a master key license with exactly this WACN and system ID; a master license
        /// with system -1 does not match other system IDs here.
        /// </summary>
        public bool DoesLicenseHaveMasterKeyLicense(int wacnId, int systemId)
        {
            // Check if the given license is present in the master License List
            bool retval = false;
            List<ltySysKeyLic> masterLicenseList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle);

            for (int i = 0; i < masterLicenseList.Count; i++)
            {
                if (masterLicenseList[i].GetWacnId() == wacnId && masterLicenseList[i].GetSystemId() == systemId)
                {
                    retval = true;
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// Takes the pair from the given license; that license's own dongle type plays no part.
        /// </summary>
        public bool DoesLicenseHaveMasterKeyLicense(ltySysKeyLic myLicense)
        {
            return this.DoesLicenseHaveMasterKeyLicense(myLicense.GetWacnId(), myLicense.GetSystemId());
        }
        
        /// <summary>
        /// Any master key license allows new trunking outright. Otherwise the answer is true as
        /// soon as a daughter key license's policy is unexpired at its dongle's virtual time,
        /// version-compatible and allows trunking creation.
        /// </summary>
        public bool Policy_IsNewTrunkingAllowed()
        {
            bool retval = false;
            List<ltySysKeyLic> masterkeyLicList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle);
            if (masterkeyLicList.Count > 0)
            {
                retval = true;
            }
            else
            {
                List<ltySysKeyLic> daughterkeyLicList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle);
                for (int i = 0; i < daughterkeyLicList.Count; i++)
                {
                    ltySysKeyPolicy policy = GetPolicyForLicense(daughterkeyLicList[i].GetId());
                    // The serial number comes from the policy's parent license and its dongle,
                    // reached through the DB manager's policy manager.
                    int serialNumber = myDBManager.myPolicyManager.GetSerialNumberForPolicy(policy);
                    DateTime virtualTime = myDongleManager.GetVirtualTimeForDongle(serialNumber);
                    if (!policy.IsExpired(virtualTime) && policy.isVersionCompatible &&policy.canAddTrunking)
                    {
                        retval = true;
                        break;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Without a daughter key in effect for the network the answer is true. With one, any
        /// license valid for the network whose policy allows control channels gives true; expiry is
        /// not consulted.
        /// </summary>
        public bool canAddControlChannel(ltyNetwork network)
        {
            if (this.isDaughterKeyLicenseInEffect(network))
            {
                List<ltySysKeyLic> relevantLicenseList = GetListOfValidLicensesForNetwork(network);
                foreach (ltySysKeyLic license in relevantLicenseList)
                {
                    ltySysKeyPolicy policy = GetPolicyForLicense(license.GetId());
                    if (policy.canAddControlChannel)
                    {
                        return true;
                    }
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Master key licenses are tried first: a super license, or one for the network's WACN with
        /// a matching or -1 system ID, allows it. Otherwise a daughter key license for the WACN
        /// (system matching or -1) is needed whose policy is unexpired, version-compatible and
        /// allows personalities.
        /// </summary>
        public bool canAddPersonality(ltyNetwork network)
        {
            List<ltySysKeyLic> licList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle);
            foreach (ltySysKeyLic license in licList)
            {
                // && binds tighter than ||, so this reads super license OR (WACN match AND system
                // match).
                if (license.IsSuperLicense() || 
                license.GetWacnId() == network.GetTrunkingWACNId() 
                && (license.GetSystemId() == network.GetTrunkingSystemId() || license.GetSystemId() == -1))
                {
                    return true;
                }
            }

            licList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle);
            foreach (ltySysKeyLic license in licList)
            {
                if (license.GetWacnId() == network.GetTrunkingWACNId())
                {
                    if (license.GetSystemId() == network.GetTrunkingSystemId() || license.GetSystemId() == -1)
                    {
                        ltySysKeyPolicy policy = GetPolicyForLicense(license.GetId());
                        int serialNumber = myDBManager.myPolicyManager.GetSerialNumberForPolicy(policy);
                        DateTime virtualTime = myDongleManager.GetVirtualTimeForDongle(serialNumber);
                        if (!policy.IsExpired(virtualTime) && policy.isVersionCompatible && policy.canAddPersonality)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Delegates with the target network's trunking WACN and system ID.
        /// </summary>
        public bool canSwitchPersonalityToNetwork(ltyPersonality personality, ltyNetwork targetNetwork)
        {
            return canSwitchPersonalityToNetwork(personality, targetNetwork.GetTrunkingWACNId(), targetNetwork.GetTrunkingSystemId());
        }

        /// <summary>
        /// Allowed at once with a super license or when the target equals the personality's current
        /// network. Otherwise the source must be covered by a master key license or a daughter key
        /// policy that lets the personality leave, and the target by a master key license or a
        /// daughter key policy that lets it enter. Returns true early when master key licenses
        /// cover both sides.
        /// </summary>
        public bool canSwitchPersonalityToNetwork(ltyPersonality personality, int targetWacnId, int targetSystemId)
        {
            if (myDBManager.myPolicyManager.ContainsSuperLicense())
            {
                return true;
            }

            // The source is the network the personality currently refers to.
            ltyNetwork sourceNetwork = myDBManager.GetNetworkViaKey(personality.GetNetworkId());
            if (sourceNetwork.GetTrunkingWACNId() == targetWacnId
                && sourceNetwork.GetTrunkingSystemId() == targetSystemId)
            {
                return true;
            }

            List<ltySysKeyLic> licList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle);
            bool allowSource = licList.Exists(x => x.GetWacnId() == sourceNetwork.GetTrunkingWACNId() && (x.GetSystemId() == sourceNetwork.GetTrunkingSystemId() || x.GetSystemId() == -1));
            bool allowTarget = licList.Exists(x => x.GetWacnId() == targetWacnId && (x.GetSystemId() == targetSystemId || x.GetSystemId() == -1));
            if (allowSource && allowTarget)
            {
                return true;
            }

            licList = GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle);
            // These flags start from the master key results and can only be switched on; the
            // original allowSource and allowTarget keep the daughter key checks off a side already
            // covered.
            bool sourceAllowed = allowSource;
            bool targetAllowed = allowTarget;
            ltySysKeyPolicy sourcePolicy = null;
            ltySysKeyPolicy targetPolicy = null;
            foreach (ltySysKeyLic license in licList)
            {
                ltySysKeyPolicy policy = GetPolicyForLicense(license.GetId());

                // Leaving the source needs no expiry or permission flag, only that every talkgroup
                // of the personality is whitelisted when the policy has talkgroup restrictions.
                if (!allowSource && license.GetWacnId() == sourceNetwork.GetTrunkingWACNId())
                {
                    if (license.GetSystemId() == sourceNetwork.GetTrunkingSystemId() || license.GetSystemId() == -1)
                    {
                        //Check if we can switch away from this network
                        if (policy.hasTalkgroupRestrictions)
                        {
                            bool isTalkgroupListValid = true;
                            List<ltyTalkgroup> talkgroups = myDBManager.GetListOfTalkgroupsForPersonality(personality.GetId());
                            foreach (ltyTalkgroup talkgroup in talkgroups)
                            {
                                if (!policy.isTalkgroupIdWhitelisted(talkgroup.GetTalkgroupId()))
                                {
                                    isTalkgroupListValid = false;
                                    break;
                                }
                            }
                            if (isTalkgroupListValid)
                            {
                                sourceAllowed = true;
                                sourcePolicy = policy;
                            }
                        }
                        else
                        {
                            sourceAllowed = true;
                            sourcePolicy = policy;
                        }
                    }
                }

                if (!allowTarget && license.GetWacnId() == targetWacnId)
                {
                    if (license.GetSystemId() == targetSystemId || license.GetSystemId() == -1)
                    {
                        //Check if we can switch to this network
                        int serialNumber = myDBManager.myPolicyManager.GetSerialNumberForPolicy(policy);
                        DateTime virtualTime = myDongleManager.GetVirtualTimeForDongle(serialNumber);
                        if (!policy.IsExpired(virtualTime) && policy.isVersionCompatible && policy.canAddPersonality)
                        {
                            if (policy.hasTalkgroupRestrictions)
                            {
                                bool isTalkgroupListValid = true;
                                List<ltyTalkgroup> talkgroups = myDBManager.GetListOfTalkgroupsForPersonality(personality.GetId());
                                foreach (ltyTalkgroup talkgroup in talkgroups)
                                {
                                    ltyTalkgroup tg = new ltyTalkgroup(talkgroup);
                                    if (!policy.isTalkgroupIdWhitelisted(tg.GetTalkgroupId()))
                                    {
                                        isTalkgroupListValid = false;
                                        break;
                                    }
                                }
                                if (isTalkgroupListValid)
                                {
                                    targetAllowed = true;
                                    targetPolicy = policy;
                                }
                            }
                            else
                            {
                                targetAllowed = true;
                                targetPolicy = policy;
                            }
                        }
                    }
                }

                // Checked after each daughter key license, so the method returns true as soon as
                // both sides are allowed and both recorded daughter key policies give the same
                // talkgroup-list restriction string; otherwise the scan continues and ends with
                // false.
                if (sourceAllowed && targetAllowed)
                {
                    if (targetPolicy != null && sourcePolicy != null &&
                        targetPolicy.GetRestrictionDelimitedString(ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList) ==
                        sourcePolicy.GetRestrictionDelimitedString(ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList))
                        return true;
                }
            }

            return false;
        }
        #region New code to check for Licensed Systems
        /// <summary>
        /// A super license licenses every network; otherwise the network's trunking WACN and system
        /// ID must both be licensed with expiry checked.
        /// </summary>
        public bool PolicyMgr_IsNetworkLicensed(ltyNetwork network)
        {
            bool rc = false;
            int wacnId;
            int systemId;

            if (PolicyMgr_ContainsSuperLicense())
            {
                return true;
            }

            wacnId = network.GetTrunkingWACNId();
            systemId = network.GetTrunkingSystemId();

            rc = PolicyMgr_IsWacnIdAndSystemIdLicensed(wacnId, systemId);

            return rc;
        }

        /// <summary>
        /// Same test as ContainsSuperLicense: stops at the first license flagged as super, false
        /// when there are none.
        /// </summary>
        public bool PolicyMgr_ContainsSuperLicense()
        {
            bool rc = false;
            List<ltySysKeyLic> myLifList;
            // Get a compile list of all the License Objects
            myLifList = myDBManager.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, string.Empty);
            foreach (ltySysKeyLic lic in myLifList)
            {
                if (lic.IsSuperLicense())
                {
                    rc = true;
                    break;
                }
            }

            return rc;
        }

        /// <summary>
        /// A super license short-circuits to true; otherwise the WACN must appear in the
        /// expiry-checked licensed WACN list.
        /// </summary>
        public bool PolicyMgr_IsWancIdLicensed(int wacnId)
        {
            bool rc = false;

            if (PolicyMgr_ContainsSuperLicense())
            {
                return true;
            }

            List<int> WanIdList;
            WanIdList = this.GetListOfLicensedWacnIds(true, true);
            rc = !(WanIdList.IndexOf(wacnId) == -1);

            return rc;
        }

        /// <summary>
        /// Takes the system ID first and the WACN second. An unrestricted WACN accepts any system
        /// ID; otherwise the ID must be among the unexpired, non-wildcard licensed IDs.
        /// </summary>
        public bool PolicyMgr_IsSystemIdForGivenWacnLicensed(int systemId, int wacnId)
        {
            bool rc;

            if (PolicyMgr_IsSystemIdForWacnUnrestricted(wacnId))
            {
                return true;
            }

            List<int> systemIdList = this.GetListOfLicensedSystemIdForWacn(wacnId, true, true);

            if (systemIdList.IndexOf(systemId) == -1)
            {
                rc = false;
            }
            else
            {
                rc = true;
            }

            return rc;
        }

        /// <summary>
        /// The WACN must be licensed; the system ID is then accepted outright when the WACN is
        /// unrestricted and otherwise must be in the expiry-checked licensed list. Example:
        /// licenses for WACN 5 with systems 1 and 2 give true for (5, 2) and false for (5, 3).
        /// </summary>
        public bool PolicyMgr_IsWacnIdAndSystemIdLicensed(int wacnId, int systemId)
        {
            bool rc = false;
            bool unrestricted = false;

            rc = this.PolicyMgr_IsWancIdLicensed(wacnId);
            // Both lookups run before any decision, so an unrestricted WACN still returns false
            // when the WACN itself is not licensed.
            unrestricted = this.PolicyMgr_IsSystemIdForWacnUnrestricted(wacnId);

            if (unrestricted)
            {
                return rc;
            }

            List<int> systemIdList = GetListOfLicensedSystemIdForWacn(wacnId, true, true);
            bool systemIdFound = !(systemIdList.IndexOf(systemId) == -1);

            if (!systemIdFound)
            {
                return false;
            }

            return rc;
        }

        /// <summary>
        /// Like IsSystemIdForWacnUnrestricted but with expiry checked, so a daughter key wildcard
        /// license that has expired or is version-incompatible no longer makes the WACN
        /// unrestricted; skipOverNullId is false so the -1 entry survives for the test.
        /// </summary>
        public bool PolicyMgr_IsSystemIdForWacnUnrestricted(int wacnId)
        {
            bool rc = false;
            if (PolicyMgr_ContainsSuperLicense())
            {
                rc = true;
            }
            else
            {
                List<int> systemIdList = this.GetListOfLicensedSystemIdForWacn(wacnId, true, false);

                if (systemIdList.IndexOf(-1) != -1)
                {
                    rc = true;
                }
            }
            return rc;
        }

        /// <summary>
        /// Scans trunking networks and the licenses valid for each. A master key license sets the
        /// result and ends that network's scan, and a daughter key policy that does not blacklist
        /// the serial number also sets it. When a network finishes with the result still false,
        /// errorString names that network and the scan stops; with no networks the result is false.
        /// </summary>
        public bool PolicyMgr_IsRSNBlacklisted(String serialNumber, ref string errorString)
        {
            bool rsnBlacklisted = false;

            List<ltyNetwork> ltnList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
            for (int i = 0; i < ltnList.Count; i++)
            {
                ltyNetwork ltn = ltnList[i];
                List<ltySysKeyLic> licList = GetListOfValidLicensesForNetwork(ltn);
                for (int j = 0; j < licList.Count; j++)
                {
                    ltySysKeyLic lic = licList[j];
                    ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(lic.GetDongleId()));
                    if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle)
                    {
                        rsnBlacklisted = true;
                        break;
                    }
                    else
                    {
                        ltySysKeyPolicy policy = GetPolicyForLicense(licList[j].GetId());
                        rsnBlacklisted = rsnBlacklisted || !policy.IsRSNBlacklisted(serialNumber);
                    }
                }
                if (!rsnBlacklisted)
                {
                    errorString = "Network " + ltn.ToString() + " does not have a License that allows it to download to Radio Serial Number " + serialNumber;

                    break;
                }
            }

            return rsnBlacklisted;
        }

        /// <summary>
        /// Does nothing when the associated radio has this serial number or a super license exists.
        /// Otherwise it visits each trunking network with a daughter key in effect and cuts by one
        /// every valid license policy count above zero. Each daughter key dongle involved is marked
        /// modified and returned, one list entry per decremented license.
        /// </summary>
        public List<ltySysKeyDongle> decrementProgramCountIfRequired(String radioRSN)
        {
            List<ltySysKeyDongle> retval = new List<ltySysKeyDongle>();

            // Proceeds only when no device is associated or the connected serial number differs
            // from radioRSN.
            if ((!myDBManager.GetCurrentConfig().IsAssociated()) || (myDBManager.GetSerialNumber() != radioRSN))
            {
                if (!ContainsSuperLicense())
                {
                    List<ltyNetwork> ltnList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
                    foreach (ltyNetwork ltNet in ltnList)
                    {
                        if (this.isDaughterKeyLicenseInEffect(ltNet.GetTrunkingWACNId(), ltNet.GetTrunkingSystemId()))
                        {
                            List<ltySysKeyLic> licList = GetListOfValidLicensesForNetwork(ltNet);
                            foreach (ltySysKeyLic license in licList)
                            {
                                ltySysKeyPolicy policy = GetPolicyForLicense(license.GetId());
                                // Counts already at zero are left alone, so this never takes a
                                // count below zero.
                                if (policy != null && policy.programCount > 0)
                                {
                                    policy.programCount -= 1;
                                    ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(license.GetDongleId()));
                                    if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle)
                                    {
                                        this.myDongleManager.SetDongleAsModified(dongle.GetSerialNumber());
                                        retval.Add(dongle);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Same selection as decrementProgramCountIfRequired, but only reports daughter key dongles
        /// whose license policy counts are above zero, without changing any count or marking any
        /// dongle.
        /// </summary>
        public List<ltySysKeyDongle> GetListOfDaughterKeysWithProgramCountInUse(String radioRSN)
        {
            List<ltySysKeyDongle> retval = new List<ltySysKeyDongle>();

            if ((!myDBManager.GetCurrentConfig().IsAssociated()) || (myDBManager.GetSerialNumber() != radioRSN))
            {
                if (!ContainsSuperLicense())
                {
                    List<ltyNetwork> ltnList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
                    foreach (ltyNetwork ltNet in ltnList)
                    {
                        if (this.isDaughterKeyLicenseInEffect(ltNet.GetTrunkingWACNId(), ltNet.GetTrunkingSystemId()))
                        {
                            List<ltySysKeyLic> licList = GetListOfValidLicensesForNetwork(ltNet);
                            foreach (ltySysKeyLic license in licList)
                            {
                                ltySysKeyPolicy policy = GetPolicyForLicense(license.GetId());
                                if (policy != null && policy.programCount > 0)
                                {
                                    ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(license.GetDongleId()));
                                    if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle)
                                    {
                                        retval.Add(dongle);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Same selection again, grouped by dongle with distinct policies compared by policy ID. A
        /// license whose lookups throw, such as one with several policies, is skipped without
        /// aborting the whole result.
        /// </summary>
        public Dictionary<ltySysKeyDongle, List<ltySysKeyPolicy>> GetListOfDaughterKeysWithProgramCountInUseEx(String radioRSN)
        {
            Dictionary<ltySysKeyDongle, List<ltySysKeyPolicy>> retval = new Dictionary<ltySysKeyDongle, List<ltySysKeyPolicy>>();

            if ((!myDBManager.GetCurrentConfig().IsAssociated()) || (myDBManager.GetSerialNumber() != radioRSN))
            {
                if (!ContainsSuperLicense())
                {
                    List<ltyNetwork> ltnList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
                    foreach (ltyNetwork ltNet in ltnList)
                    {
                        if (this.isDaughterKeyLicenseInEffect(ltNet.GetTrunkingWACNId(), ltNet.GetTrunkingSystemId()))
                        {
                            List<ltySysKeyLic> licList = GetListOfValidLicensesForNetwork(ltNet);
                            foreach (ltySysKeyLic license in licList)
                            {
                                try
                                {
                                    ltySysKeyPolicy policy = GetPolicyForLicense(license.GetId());
                                    if (policy != null && policy.programCount > 0)
                                    {
                                        ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(license.GetDongleId()));
                                        if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle)
                                        {
                                            List<ltySysKeyPolicy> policyList;
                                            // The policy list for a dongle is created the first
                                            // time that dongle is seen; key matching follows
                                            // ltySysKeyDongle's equality.
                                            if (!retval.TryGetValue(dongle, out policyList))
                                            {
                                                retval[dongle] = policyList = new List<ltySysKeyPolicy>();
                                            }
                                            if (!policyList.Exists(x => x.GetId() == policy.GetId()))
                                            {
                                                policyList.Add(policy);
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // do not add this dongle if there are problems
                                }
                            }
                        }
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Allowed at once for the associated radio itself or with a super license. Otherwise runs
        /// the checks selected by dnldCheckFlags in order: licensing, serial number, unit ID,
        /// program count. A failing check writes errorString and the later checks are skipped.
        /// </summary>
        public bool PolicyMgr_CanDownloadConfigurationToRadio(String radioRSN, ref string errorString, E_DOWNLOAD_CHECK_FLAGS_T dnldCheckFlags)
        {
            bool mayDnld = true;
            bool isActDevice = myDBManager.GetCurrentConfig().IsAssociated();
            String connectedRSN = myDBManager.GetSerialNumber();
            bool isMyRSN = (connectedRSN == radioRSN);

            // The connected, associated radio with the same serial number is always allowed, even
            // with no license present.
            if (isActDevice && (isMyRSN == true))
            {
                return true;
            }
            else
            {
                if (ContainsSuperLicense())
                {
                    return true;
                }
            }

            List<ltyNetwork> ltnList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);

            if (mayDnld && (dnldCheckFlags & E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_LICENSES) == E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_LICENSES)
            {
                // Holds the WACN IDs that are used but not licensed; any entry fails the download.
                List<int> UnLicensedSystemIdList = this.GetListOfUnLicensedWacnIds();
                int UnLicensedSystemIdListCount = UnLicensedSystemIdList.Count;

                if (UnLicensedSystemIdListCount != 0)
                {
                    errorString = "This configuration contains WACN Id's for which System Key is not present.\r\n";
                    errorString += "   \r\n";
                    errorString += "UnLicensed WACN Id's present in this configuration are listed below-  \r\n";
                    {
                        String tem = string.Empty;
                        for (int i = 1; i <= UnLicensedSystemIdListCount; i++)
                        {
                            // 1048574 in hex is FFFFE, five digits, so the format is "X5" and WACN
                            // 0x12AB prints as 012AB; a line break follows every eighth ID.
                            String nbrOfDigits = "X" + 1048574.ToString("X").Length.ToString();
                            tem += UnLicensedSystemIdList[i - 1].ToString(nbrOfDigits);
                            tem += " ";
                            if (i % 8 == 0) tem += "\r\n";
                        }
                        errorString += tem;
                        // Returns at once instead of setting mayDnld, so none of the later checks
                        // run.
                        return false;
                    }
                }
                List<int> UsedWacnIdList = myDBManager.GetListOfUsedWacnIds();
                for (int i = 0; i < UsedWacnIdList.Count; i++)
                {
                    int wacnID = UsedWacnIdList[i];
                    // Each used WACN is checked for used system IDs outside its licenses; the
                    // first WACN with any fails the download.
                    List<int> unLicensedList = GetListOfUnLicensedSystemIdForWacn(wacnID);
                    UnLicensedSystemIdListCount = unLicensedList.Count;
                    if (UnLicensedSystemIdListCount != 0)
                    {
                        errorString = "This configuration contains WACN Id with UnLicensed System Id's. Valid System Key is not present.\r\n";
                        errorString += "   \r\n";
                        errorString += "UnLicensed System-Id's present in this configuration are listed below-  \r\n";
                        errorString += "WACN Id- " + wacnID.ToString("X" + 1048574.ToString("X").Length.ToString());
                        errorString += " System Id- ";
                        String tem = string.Empty;
                        for (int j = 1; j <= UnLicensedSystemIdListCount; j++)
                        {
                            // 4094 in hex is FFE, three digits, so system IDs use "X3", e.g. 0x2A
                            // prints as 02A; a line break follows every twelfth ID.
                            String nbrOfDigits = "X" + 4094.ToString("X").Length.ToString();
                            tem += unLicensedList[j - 1].ToString(nbrOfDigits);
                            tem += " ";
                            if (j % 12 == 0)
                                tem += "\r\n";
                        }
                        errorString += tem;
                        return false;
                    }
                }

                // Last, each trunking network must itself pass PolicyMgr_IsNetworkLicensed.
                for (int i = 0; i < ltnList.Count; i++)
                {
                    ltyNetwork ltn = ltnList[i];
                    if (!PolicyMgr_IsNetworkLicensed(ltn))
                    {
                        errorString = ltn.ToString() + " Does not contain a valid trunking License!";
                        mayDnld = false;
                        break;
                    }
                }
            }

            if (mayDnld && (dnldCheckFlags & E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_RSN) == E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_RSN)
            {
                // The private overload reuses the network list loaded above instead of reading it
                // again.
                if (!isRsnAllowed(radioRSN, ltnList, ref errorString))
                {
                    mayDnld = false;
                }
            }

            // Per network, a master key license allows the download; otherwise a daughter key
            // policy that does not blacklist the network's trunking unit ID, passed as text,
            // allows it.
            if (mayDnld && (dnldCheckFlags & E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_UNIT_ID) == E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_UNIT_ID)
            {
                for (int i = 0; i < ltnList.Count; i++)
                {
                    bool bIsAllowed = false;
                    ltyNetwork ltn = ltnList[i];
                    List<ltySysKeyLic> licList = GetListOfValidLicensesForNetwork(ltn);
                    for (int j = 0; j < licList.Count; j++)
                    {
                        ltySysKeyLic lic = licList[j];
                        ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(lic.GetDongleId()));
                        if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle)
                        {
                            bIsAllowed = true;
                            break;
                        }
                        else
                        {
                            ltySysKeyPolicy policy = GetPolicyForLicense(licList[j].GetId());
                            bIsAllowed = bIsAllowed || !policy.IsUnitIdBlacklisted(ltn.trunkingUnitId.ToString());
                        }
                    }
                    if (!bIsAllowed)
                    {
                        mayDnld = false;
                        errorString = "Network " + ltn.ToString() + " does not have a License that allows it to download Unit Id " + ltn.trunkingUnitId + " to the attached radio";
                        break;
                    }
                }
            }

            if (mayDnld && (dnldCheckFlags & E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_PROGRAM_COUNT) == E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_PROGRAM_COUNT)
            {
                foreach (ltyNetwork ltn in ltnList)
                {
                    // Only networks with a daughter key in effect are examined, and a valid
                    // license whose policy count is zero fails the download. The break leaves only
                    // the inner loop, so later networks are still visited.
                    if (isDaughterKeyLicenseInEffect(ltn.GetTrunkingWACNId(), ltn.GetTrunkingSystemId()))
                    {
                        List<ltySysKeyLic> licList = GetListOfValidLicensesForNetwork(ltn);
                        foreach (ltySysKeyLic license in licList)
                        {
                            ltySysKeyPolicy policy = GetPolicyForLicense(license.GetId());
                            if (policy != null && policy.programCount == 0)
                            {
                                errorString = String.Format("The Daughter Key license for Network {0} has reached its Program Count limit and cannot be used to download the configuration.", ltn.GetTag());
                                mayDnld = false;
                                break;
                            }
                        }
                    }
                }
            }

            return mayDnld;
        }

        /// <summary>
        /// A super license allows any radio; otherwise every trunking network is checked through
        /// the private overload and its error text is discarded.
        /// </summary>
        public bool isRsnAllowed(string radioRSN)
        {
            if (ContainsSuperLicense())
            {
                return true;
            }
            String errorString = string.Empty;
            List<ltyNetwork> ltnList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
            return isRsnAllowed(radioRSN, ltnList, ref errorString);
        }

        /// <summary>
        /// With an empty network list the result starts true. For each network, a master key
        /// license sets the result and ends that network's scan, and a daughter key policy that
        /// does not blacklist the serial number also sets it. When a network leaves it false,
        /// errorString names that network and the scan stops.
        /// </summary>
        private bool isRsnAllowed(String radioRSN, List<ltyNetwork> myNetworkList, ref string errorString)
        {
            bool retval = myNetworkList.Count == 0;

            for (int i = 0; i < myNetworkList.Count; i++)
            {
                ltyNetwork ltn = myNetworkList[i];
                List<ltySysKeyLic> licList = GetListOfValidLicensesForNetwork(ltn);
                for (int j = 0; j < licList.Count; j++)
                {
                    ltySysKeyLic lic = licList[j];
                    ltySysKeyDongle dongle = new ltySysKeyDongle(myDBManager.GetObjectViaKey(lic.GetDongleId()));
                    if (dongle.GetDongleType() == ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle)
                    {
                        retval = true;
                        break;
                    }
                    else
                    {
                        ltySysKeyPolicy policy = GetPolicyForLicense(licList[j].GetId());
                        retval = retval || !policy.IsRSNBlacklisted(radioRSN);
                    }
                }
                if (!retval)
                {
                    errorString = "Network " + ltn.ToString() + " does not have a License that allows it to download to Radio Serial Number " + radioRSN;

                    break;
                }
            }

            return retval;
        }
        #endregion
        #endregion


        
    }
}
