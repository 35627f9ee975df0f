using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace LibraryExample
{
    // A caller of both exception libraries: throw, catch by the base type, and send the
    // caught exception through a serialization round trip.
    class Program
    {
        static void Main()
        {
            Show(() => { throw new Faults.Primary.PrimaryFaultException("settings.bin missing", new IOException("not found")); });
            Show(() => { throw new App.Errors.Second.SecondAppException("profile corrupt", new FormatException("bad line")); });
        }

        /// <summary>
        /// Only the two base types are caught. Anything else thrown by failing leaves Show and ends
        /// Main.
        /// </summary>
        static void Show(Action failing)
        {
            try
            {
                failing();
            }
            catch (AppErrors.ApplicationFailure e)
            {
                Print("ApplicationFailure", RoundTrip(e));
            }
            catch (App.Errors.Core.AppErrorBase e)
            {
                Print("AppErrorBase", RoundTrip(e));
            }
        }

        static Exception RoundTrip(Exception e)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, e);
            // Rewound so Deserialize reads what Serialize wrote. Left at the end, it would find
            // nothing to read.
            stream.Position = 0;
            return (Exception)formatter.Deserialize(stream);
        }

        static void Print(string caughtAs, Exception e)
        {
            // InnerException must be set. Both exceptions thrown in Main carry one.
            Console.WriteLine("caught as " + caughtAs + ": " + e.GetType().Name + ": " + e.Message + " (inner: " + e.InnerException.Message + ")");
        }
    }
}
