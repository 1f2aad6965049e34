/*
 * Writes an exception's message, and any extra data, to the debug output only; the stack trace and
 * inner exceptions are not written.
 */
using System;
using System.Data.SqlClient;

namespace RotaErrors
{
    #region Exception Loggers

    public class DebugExceptionLogger : IExceptionLogger
    {
        public DebugExceptionLogger()
        {
        }

        public void LogException(Exception e, string ExtraData)
        {
            System.Diagnostics.Debug.WriteLine(e.Message);
            if (ExtraData != null)
                System.Diagnostics.Debug.WriteLine("EXTRA DATA=" + ExtraData);
        }
    }
    #endregion Exception Loggers

}
