/*
 * Holds the reported state of an EFT operation as four plain settable properties: a status value,
 * a message, a completion percentage and a completed flag.
 */
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses;

namespace Liberty.ltyEFT
{
    public class ltyEFTOperationStatus
    {
        #region Properties
        public ltyEFTCommandEnum.E_EFT_Status Status
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public double PercentageComplete
        {
            get;
            set;
        }

        public bool IsCompleted
        {
            get;
            set;
        }
        #endregion Properties
    }
}
