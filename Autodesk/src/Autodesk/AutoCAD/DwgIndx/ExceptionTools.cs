/*
 * Formats an exception as labelled text: its message under CAUGHT EXCEPTION and its stack trace
 * under CAUGHT AT, then the same two sections for its direct inner exception if there is one.
 */
using System;
using System.Text;

namespace Autodesk.AutoCAD.DwgIndx
{
    // Provides helper methods for working with exceptions.
    public static class ExceptionTools
    {
        // Builds a detailed exception message including inner exception information.
        public static string BuildMessage(Exception ex)
        {
            StringBuilder builder = new StringBuilder();

            builder.Append(string.Format("CAUGHT EXCEPTION:\n{0}", ex.Message));
            builder.Append(string.Format("\nCAUGHT AT:\n{0}", ex.StackTrace));

            // Only one level is reported: an inner exception's own InnerException is not walked,
            // and a null ex throws at ex.Message before this check.
            if (ex.InnerException != null)
            {
                Exception innerException = ex.InnerException;

                builder.Append(
                    string.Format("\nINNER EXCEPTION:\n{0}", innerException.Message));

                builder.Append(
                    string.Format("\nINNER AT:\n{0}", innerException.StackTrace));
            }

            return builder.ToString();
        }
    }
}
