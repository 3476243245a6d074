/*
 * Static helpers for a MultiList's check boxes: they collect the Tags, items or count of checked
 * entries, or set check states on one item, a range or the whole list. Reads treat only
 * CheckState.Checked as checked. Writes go through the two multListSetItemCheckState overloads,
 * which keep an item's background in step with its state: light blue when checked, otherwise
 * transparent or, in the indexed overload, a striped color.
 */
using PureComponents.EntrySet.Lists;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace Liberty.ltyClasses
{
    internal class ltyMultiListHelpers
    {
        /// <summary>
        /// Returns each checked item's Tag as is, in list order; an empty list yields an empty
        /// ArrayList.
        /// </summary>
        public static ArrayList multiListGetCheckedItemsObject(MultiList myMultiList)
        {
            ArrayList checkedItems = new ArrayList();
            for (int i = 0; i < myMultiList.Items.Count; i++)
            {
                if (myMultiList.Items[i].CheckState == CheckState.Checked)
                {
                    checkedItems.Add(myMultiList.Items[i].Tag);
                }
            }
            return checkedItems;
        }

        /// <summary>
        /// Indeterminate items count as unchecked here too; a null Tag makes ToString throw.
        /// </summary>
        public static List<String> multiListGetUncheckedItems(MultiList myMultiList)
        {
            List<String> uncheckedItems = new List<String>();
            for (int i = 0; i < myMultiList.Items.Count; i++)
            {
                if (myMultiList.Items[i].CheckState != CheckState.Checked)
                {
                    uncheckedItems.Add(myMultiList.Items[i].Tag.ToString());
                }
            }
            return uncheckedItems;
        }

        /// <summary>
        /// Sets every item from the lower to the higher index, both ends included, so argument
        /// order does not matter and equal indexes touch one item. Example: (5, 2) walks 2, 3, 4,
        /// 5.
        /// </summary>
        public static void multiListSetCheckState(MultiList myMultiList, int startIndex, int stopIndex, CheckState state)
        {
            if (startIndex < stopIndex)
            {
                for (int i = startIndex; i <= stopIndex; i++)
                {
                    multListSetItemCheckState(myMultiList.Items[i], state);
                }
                return;
            }
            for (int j = stopIndex; j <= startIndex; j++)
            {
                multListSetItemCheckState(myMultiList.Items[j], state);
            }
        }

        public static int multiListGetSelectedCount(MultiList myList)
        {
            int checkCounter = 0;
            for (int i = 0; i < myList.Items.Count; i++)
            {
                if (myList.Items[i].CheckState == CheckState.Checked)
                {
                    checkCounter++;
                }
            }
            return checkCounter;
        }

        /// <summary>
        /// Returns the index of the first checked item, or -1 if none is checked or the list is
        /// empty.
        /// </summary>
        public static int multilistGetFirstCheckedIndex(MultiList myList)
        {
            int result = -1;

            for (int i = 0; i < myList.Items.Count; i++)
            {
                if (myList.Items[i].CheckState == CheckState.Checked)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Unindexed overload: unchecked items get a transparent background, so any stripe set by
        /// the indexed overload is lost.
        /// </summary>
        public static void multListSetItemCheckState(MultiListItem myItem, CheckState state)
        {
            myItem.UseLocalStyle = true; // Important to work...

            myItem.CheckState = state;
            myItem.Style.BackColor = myItem.CheckState == CheckState.Checked ?
                                     Color.LightBlue : Color.Transparent;
        }

        /// <summary>
        /// The font is read before UseLocalStyle is set, then replaced with a regular-style font of
        /// the same family and size, dropping bold or italic.
        /// </summary>
        public static void multListSetItemCheckState(MultiListItem myItem, CheckState state, int indexInList)
        {
            Font myFont = myItem.Style.FontDescription;

            myItem.UseLocalStyle = true;  // Important to work...

            myItem.CheckState = state;
            // Odd rows are striped. Example: index 3 unchecked gets WhiteSmoke, index 4 gets
            // Transparent; a checked item at either index is LightBlue.
            Color bkColor = (indexInList % 2 != 0) ?
                            Color.WhiteSmoke : Color.Transparent;
            if (myItem.CheckState == CheckState.Checked)
            {
                myItem.Style.BackColor = Color.LightBlue;
            }
            else
            {
                myItem.Style.BackColor = bkColor;
            }

            myItem.Style.FontDescription = new Font(myFont.FontFamily, myFont.Size, FontStyle.Regular);
        }

        /// <summary>
        /// Uses the indexed overload so that clearing all checks also restores alternate-row
        /// striping and regular fonts.
        /// </summary>
        public static void multiListUnCheckAll(MultiList myMultiList)
        {
            for (int i = 0; i < myMultiList.Items.Count; i++)
            {
                multListSetItemCheckState(myMultiList.Items[i], CheckState.Unchecked, i);
            }
        }

        /// <summary>
        /// Each checked item's Tag must hold a boxed int, or the cast throws InvalidCastException;
        /// the list holds those ints.
        /// </summary>
        public static ArrayList multiListGetCheckedItems(MultiList myMultiList)
        {
            ArrayList checkedItems = new ArrayList();
            for (int i = 0; i < myMultiList.Items.Count; i++)
            {
                if (myMultiList.Items[i].CheckState == CheckState.Checked)
                {
                    checkedItems.Add((int)myMultiList.Items[i].Tag);
                }
            }
            return checkedItems;
        }

        /// <summary>
        /// This function is similar to above but returns the actual object
        /// </summary>
        /// <param name="myMultiList"></param>
        /// <returns></returns>
        public static ArrayList multiListGetCheckedItemsEx(MultiList myMultiList)
        {
            ArrayList checkedItems = new ArrayList();
            for (int i = 0; i < myMultiList.Items.Count; i++)
            {
                if (myMultiList.Items[i].CheckState == CheckState.Checked)
                {
                    // Adds the MultiListItem itself rather than its Tag.
                    checkedItems.Add(myMultiList.Items[i]);
                }
            }
            return checkedItems;
        }
    }
}
