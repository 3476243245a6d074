/*
 * Holds lists of allowed text values for settings, and IsValidItem checks whether a string is in
 * the list. The base class never fills m_Items itself; each subclass builds the list in its
 * constructor. One subclass holds four toggle-button choices headed by its default, and the other
 * holds "Off" followed by each backlight timer value as text.
 */
using System;
using Liberty.ltyClasses.ltyObjects;
using System.Collections;

namespace Liberty.ltyClasses
{
   public class ltyCollection
   {
      protected ArrayList m_Items;
      public ArrayList Items
      {
         get
         {
            return m_Items;
         }

         set
         {
            m_Items = value;
         }
      }

      public ArrayList GetItems()
      {
         return m_Items;
      }

      public bool IsValidItem(string strItem)
      {
         bool bResult = false;

         // IndexOf compares with Equals, so only an exact, case-sensitive match of the same text
         // counts; a null m_Items throws here.
         if (m_Items.IndexOf(strItem) == -1)
         {
            bResult = false;
         }
         else
         {
            bResult = true;
         }

         return bResult;
      }
   }

   public class ltyTblToggleButton : ltyCollection
   {
      public const string DEFAULT_VALUE = "Disabled";
      public ltyTblToggleButton()
      {
         m_Items = new ArrayList();
         m_Items.Add(DEFAULT_VALUE);
         m_Items.Add("Zone Select");
         m_Items.Add("Scan Select");
         m_Items.Add("Monitor");
      }
   }

   class ltyTblRxBacklight : ltyCollection
   {
      /// <summary>
      /// Both this field and GetDefault yield "5", the first timer value, but from two separate
      /// sources: this array entry and BACKLIGHT_ON_RX_TIMER_DEFAULT.
      /// </summary>
      public string DEFAULT_VALUE = backlightOnRxTimerValues[0].ToString();
      public const int BACKLIGHT_ON_RX_TIMER_DEFAULT = 5;

      readonly public static int[] backlightOnRxTimerValues =
      {
         5,
         10,
         15,
         20,
         25,
         30
      };

      public ltyTblRxBacklight()
      {
         m_Items = new ArrayList();
         m_Items.Add("Off");

         foreach (int value in backlightOnRxTimerValues)
         {
            m_Items.Add(value.ToString());
         }
      }

      public string GetDefault()
      {
         return BACKLIGHT_ON_RX_TIMER_DEFAULT.ToString();
      }

   }
}
