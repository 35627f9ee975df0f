using System;
using System.Diagnostics;

namespace WindowsService.ServiceEventLog
{
    /// <summary>
    /// Writes one entry, "message: detail", to the event log under the service's name. Most calls
    /// sit in catch blocks, so a failure to write is swallowed and never thrown.
    /// </summary>
    public class ServiceLog
    {
        public void WriteEventLog(String message, String detail)
        {
            try
            {
                EventLog.WriteEntry("iShield Service", message + ": " + detail);
            }
            catch (Exception)
            {
            }
        }
    }
}
