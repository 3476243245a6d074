namespace Liberty.ltyClasses
{
    /// <summary>
    /// State of the application: whether a configuration is open, its file and the configuration
    /// password (hash) it was opened or protected with.
    /// </summary>
    public class ltyAppState
    {
        public enum E_LtyAppStates
        {
            E_ConfigOpened,
            E_ConfigClosed
        }

        private string m_AppFileName = string.Empty;

        public E_LtyAppStates myUIState { get; set; }

        public string configurationPassword { get; set; }

        public ltyAppState()
        {
            myUIState = E_LtyAppStates.E_ConfigClosed;
        }

        public bool IsOpen()
        {
            return myUIState == E_LtyAppStates.E_ConfigOpened;
        }

        public string GetAppFileName()
        {
            return m_AppFileName;
        }

        public void SetAppFileName(string fileName)
        {
            m_AppFileName = fileName ?? string.Empty;
        }
    }
}
