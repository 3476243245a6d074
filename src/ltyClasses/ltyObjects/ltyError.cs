namespace Liberty.ltyClasses.ltyObjects
{
    /// <summary>
    /// One finding of a configuration check: its type, the primary key of the object it is about
    /// (-1 for the whole configuration), the text and, where known, the column.
    /// </summary>
    public class ltyError
    {
        public enum ERROR_TYPE { E_ERR_Info, E_ERR_Warning, E_ERR_Error, E_ERR_Fatal, E_ERR_Message };

        public ltyError(ERROR_TYPE type, int objectId, string message)
        {
            ErrorType = type;
            ObjectId = objectId;
            this.message = message;
        }

        public ERROR_TYPE ErrorType { get; set; }

        public int ObjectId { get; set; }

        public string message { get; set; }

        public string columnName { get; set; }

        public override string ToString()
        {
            return message;
        }
    }
}
