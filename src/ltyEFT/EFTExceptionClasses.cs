/*
 * Defines an exception base that carries a command string, an error code and an error message,
 * plus three subclasses that only forward an optional message to it. Only the three-argument
 * constructor fills the command and code fields, and GetErrorMessage returns whichever message was
 * stored.
 */
using System;

namespace Liberty.ltyEFT
{
    public class EFTException : System.Exception
    {
        private string m_CommandString;
        private string m_ErrorCode;
        private string m_ErrorMessage;

        /// <summary>
        /// Calls the parameterless base constructor, so the base Message keeps the framework
        /// default and this text is reachable only through GetErrorMessage.
        /// </summary>
        public EFTException(string commandString, string errorCode, string errorMessage)
        {
            m_CommandString = commandString;
            m_ErrorCode = errorCode;
            m_ErrorMessage = errorMessage;
        }

        public EFTException() : base()
        {
        }

        public EFTException(string message)
            : base(message)
        {
            m_ErrorMessage = message;
        }

        /// <summary>
        /// Returns null after the parameterless constructor, since nothing sets the field there.
        /// </summary>
        public string GetErrorMessage()
        {
            return m_ErrorMessage;
        }

    }
    public class EFTUDPServerNotFoundException : EFTException
    {
        public EFTUDPServerNotFoundException() : base()
        {
        }

        public EFTUDPServerNotFoundException(string message)
            : base(message)
        {
        }
    }

    public class EFTTimeOutException : EFTException
    {
        public EFTTimeOutException()
            : base()
        {
        }

        public EFTTimeOutException(string message)
            : base(message)
        {
        }
    }

    public class EFTFTPException : EFTException
    {
        public EFTFTPException()
            : base()
        {
        }

        public EFTFTPException(string message)
            : base(message)
        {
        }
    }
}
