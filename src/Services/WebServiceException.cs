/*
 * Extends ServiceException with a string code and an array of error messages. The constructors
 * taking a single error string use it both as the exception message and as the only Errors entry.
 */
using System;

namespace CALMENO.Utilities.Services
{
    public class WebServiceException : ServiceException
    {
        public string Code { get; private set; }

        #region New Members
        public string[] Errors { get; set; }
        #endregion

        #region Cons
        /// <summary>
        /// Errors stays null here, and base() gets no message, so readers must allow for a missing
        /// array and the default Message.
        /// </summary>
        public WebServiceException(string code) : base()
        {
            Code = code;
        }

        /// <summary>
        /// The error array is stored as passed, not copied, and is not joined into the exception
        /// message.
        /// </summary>
        public WebServiceException(string[] error, string code) : base()
        {
            Code = code;
            Errors = error;
        }

        public WebServiceException(string error, string code) : base(error)
        {
            Code = code;
            Errors = new string[] { error };
        }

        public WebServiceException(string error, string code, Exception innerException) : base(error, innerException)
        {
            Code = code;
            Errors = new string[] { error };
        }
        #endregion
    }
}
