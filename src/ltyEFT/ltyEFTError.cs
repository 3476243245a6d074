/*
 * Holds one error's severity, source method name and message, preformatted as a single display
 * string.
 */
namespace Liberty.ltyEFT
{
    public class ltyEFTError
    {
        public enum ERROR_TYPE { E_ERR_Info, E_ERR_Warning, E_ERR_Error, E_ERR_Fatal };

        private string myErrorString;
        private ERROR_TYPE myType;

        public ltyEFTError(ERROR_TYPE type, string err, string methodSource)
        {
            myType = type;
            this.MethodSource = methodSource;
            // The text is built once here, so later changes to ErrorType or MethodSource do not
            // change what ToString returns.
            myErrorString = "MethodSource: " + methodSource + " Message: " + err + " ErrorType: " + myType;
        }

        public ERROR_TYPE ErrorType
        {
            get { return myType; }
            set { myType = value; }
        }

        public override string ToString()
        {
            return myErrorString;
        }

        public string MethodSource { get; set; } 
    }   
}
