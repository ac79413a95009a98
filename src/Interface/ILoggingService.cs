/*
 * Contract for a service that takes an exception to log.
 */
using System;

namespace SelviTor.Interface
{
    public interface ILoggingService
    {
        void HandleExceptionLogging(Exception ex);
    }
}
