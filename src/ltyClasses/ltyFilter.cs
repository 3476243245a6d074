/*
 * Builds row filter expressions for a BindingSource over the channel table. SetFilter clears any
 * current filter and then writes one for the chosen mode, optionally narrowed to a single network.
 * ConcatenateFilters joins separate filter strings with AND. The column names come from the data
 * set held by the supplied ltyDBManager, so the filters follow that table's schema.
 */
using System;
using System.Collections;
using System.Windows.Forms; // For BindingSource

namespace Liberty.ltyClasses
{
    class ltyFilter
    {
        public enum E_ltyFilter
        {
            E_ChannelPrimaryAll,
            E_ChannelPrimaryAnalog,
            E_ChannelPrimaryDigital,
            E_ExcludeAll
        }

        /// <summary>
        /// A network key of -1 means no network clause is added.
        /// </summary>
        public static void SetFilter(ref BindingSource myBS, E_ltyFilter filterType, ltyDBManager myDBManager)
        {
            SetFilter(ref myBS, filterType, myDBManager, -1);
        }

        public static void SetFilter(ref BindingSource myBS, E_ltyFilter filterType, ltyDBManager myDBManager, int networkPrimaryKey)
        {                       
            // Each case removes the old filter before assigning the new one, so filters never pile
            // up across calls. Any value not listed leaves the source exactly as it was.
            switch (filterType)
            {
                case E_ltyFilter.E_ChannelPrimaryAll:
                    {
                        myBS.RemoveFilter();
                        string filterColumn = myDBManager.myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();
                        // The filter keeps rows whose parent channel id equals -1, for example
                        // "ParentChannelId = '-1'" if the column has that name.
                        myBS.Filter = filterColumn + " = '" + (-1).ToString() + "'";

                        // The network clause is appended with AND, giving for key 5 something like
                        // "... = '-1' AND NetworkId = '5'".
                        if (networkPrimaryKey != -1)
                        {
                            myBS.Filter += " AND " + myDBManager.myRadioDataSetGlobal.TableChannel.NetworkIdColumn.ColumnName + " = '" + networkPrimaryKey + "'";
                        }
                        break;
                    }
                case E_ltyFilter.E_ChannelPrimaryDigital:
                    {
                        myBS.RemoveFilter();
                        string filterColumn = myDBManager.myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();
                        string typeColumn = myDBManager.myRadioDataSetGlobal.TableChannel.ChannelTypeColumn.ToString();
                        // The digital filter matches only the exact channel type text "Project
                        // 25".
                        myBS.Filter = filterColumn + " = '" + (-1).ToString() + "'" + " AND " + typeColumn + " = 'Project 25'"; 

                        if (networkPrimaryKey != -1)
                        {
                            myBS.Filter += " AND " + myDBManager.myRadioDataSetGlobal.TableChannel.NetworkIdColumn.ColumnName + " = '" + networkPrimaryKey + "'";
                        }
                        break;
                    }
                case E_ltyFilter.E_ChannelPrimaryAnalog:
                    {
                        myBS.RemoveFilter();
                        string filterColumn = myDBManager.myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();
                        string typeColumn = myDBManager.myRadioDataSetGlobal.TableChannel.ChannelTypeColumn.ToString();
                        // LIKE with a trailing * matches any channel type that starts with
                        // "Analog", so every analog variant passes the filter.
                        myBS.Filter = filterColumn + " = '" + (-1).ToString() + "'" + " AND " + typeColumn + " LIKE 'Analog*'"; 

                        if (networkPrimaryKey != -1)
                        {
                            myBS.Filter += " AND " + myDBManager.myRadioDataSetGlobal.TableChannel.NetworkIdColumn.ColumnName + " = '" + networkPrimaryKey + "'";
                        }
                        break;
                    }
                case E_ltyFilter.E_ExcludeAll:
                    {
                        myBS.RemoveFilter();
                        // Filters on Id = '0', so only rows whose Id is 0 stay visible. In this
                        // mode the network key is ignored.
                        const string filterColumn = "Id";                        
                        myBS.Filter = filterColumn + " = '0'";
                        break;
                    }
            }
        }

        // Receives an array list of strings which should reflect valid
        // filters and ANDs them together
        // Ex. ChannelID = ' 0 ' AND Mode LIKE ' '
        public static string ConcatenateFilters(ArrayList filterlist)
        {
            // For ["A", "B", "C"] the loop appends "A AND B AND ", and the final step adds "C".
            // Each element is cast to string, so a non-string element throws.
            string outputStr = String.Empty;
            for (int i = 0; i < filterlist.Count - 1; i++)
            {
                outputStr += (string) filterlist[i];
                outputStr += " AND ";
            }
            // The guard returns an empty string for an empty list. A single element comes back
            // with no AND.
            if (filterlist.Count > 0)
            {
                outputStr += (string) filterlist[filterlist.Count - 1];
            }
            return outputStr;
        }
    }
}
