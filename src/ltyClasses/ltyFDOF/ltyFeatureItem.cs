/*
 * Holds one feature's type and display name with three independent flags: whether the
 * configuration uses the feature, whether the radio has it enabled, and whether the radio makes it
 * available. All three flags are false until a caller sets them through the properties, and
 * ToString renders the name and flags on one tab-separated line.
 */
using System;

namespace Liberty.ltyClasses.ltyFDOF
{
    public class ltyFeatureItem
    {
        private ltyFeatureList.E_FeatureType m_Type;
        private bool m_EnabledInRadio;
        private bool m_UsedInConfiguration;
        private bool m_AvailableInRadio;
        private string m_Name;

        public ltyFeatureItem(ltyFeatureList.E_FeatureType feature, string name)
        {
            m_Type = feature;
            m_Name = name;
            m_EnabledInRadio = false;
            m_UsedInConfiguration = false;
            m_AvailableInRadio = false;
        }

        /// <summary>
        /// Boolean.ToString gives True or False, so the name "GPS" with only UsedInConfiguration
        /// set yields "Name:GPS\tUsed: True \tEnabled: False\t..." with the last flag also False. A
        /// null name throws here because ToString is called on it directly.
        /// </summary>
        public override string ToString()
        {
            return "Name:" + m_Name.ToString() + "\tUsed: "+ m_UsedInConfiguration.ToString() +" \tEnabled: "+ m_EnabledInRadio.ToString() + "\tAvailiable: "+ m_AvailableInRadio.ToString();
        }


        #region Accessors

        public bool EnabledInRadio
        {
            get { return m_EnabledInRadio; }
            set { m_EnabledInRadio = value; }
        }

        public bool UsedInConfiguration
        {
            get { return m_UsedInConfiguration; }
            set { m_UsedInConfiguration = value; }
        }

        public bool AvailableInRadio
        {
            get { return m_AvailableInRadio; }
            set { m_AvailableInRadio = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        internal ltyFeatureList.E_FeatureType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Hides Object.GetType for callers that hold an ltyFeatureItem reference, returning the
        /// feature enum instead of a runtime System.Type. Calls made through an object reference
        /// still reach Object.GetType.
        /// </summary>
        public ltyFeatureList.E_FeatureType GetType()
        {
            return m_Type;
        }
        #endregion

    }
}
