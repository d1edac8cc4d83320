/*
 * Exception type for the business layer, with the three usual constructors that pass the message
 * and inner exception to Exception.
 */
using System;

namespace Com.Obvivio.Common.Exceptions
{
    /// <summary>
    /// 业务层异常
    /// </summary>
    public class ServiceException : Exception
    {
        public ServiceException()
        {
        }

        public ServiceException(string message) : base(message)
        {
        }

        public ServiceException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
