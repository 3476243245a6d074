/*
 * Lists the transmit-backlight timer choices in display order: "Off", then "5" through "30" in
 * steps of five; DEFAULT_VALUE is "5", the first timer choice.
 */
using System.Collections;

namespace Liberty.ltyClasses
{
    class ltyTblTxBacklight : ltyCollection
    {
        public const int BACKLIGHT_ON_TX_TIMER_DEFAULT = 5;
        public static readonly int[] backlightOnTxTimerValues = { 5, 10, 15, 20, 25, 30 };
        public string DEFAULT_VALUE = BACKLIGHT_ON_TX_TIMER_DEFAULT.ToString();
        public ltyTblTxBacklight()
        {
            m_Items = new ArrayList();
            m_Items.Add("Off");
            foreach (int x in backlightOnTxTimerValues)
            {
                m_Items.Add(x.ToString());
            }
         

        }

    
    
    
    }
}
