using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        static Exception RoundTrip(Exception e)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, e);
            // Rewound so Deserialize starts at the first byte written.
            stream.Position = 0;
            return (Exception)formatter.Deserialize(stream);
        }

        [Fact]
        public void FaultsAreCaughtAsApplicationFailureAndSurviveSerialization()
        {
            Exception[] thrown = { new Faults.Primary.PrimaryFaultException("primary", new IOException("disk")),
                                   new Faults.Secondary.SecondaryFaultException("secondary", new FormatException("line")) };
            foreach (Exception e in thrown)
            {
                // ThrowsAny accepts any type derived from ApplicationFailure. Throws would demand
                // the exact type.
                AppErrors.ApplicationFailure caught = Assert.ThrowsAny<AppErrors.ApplicationFailure>(new Action(() => { throw e; }));
                Exception back = RoundTrip(caught);
                // IsType checks the exact runtime type, so an exception that comes back as its
                // base type fails here.
                Assert.IsType(e.GetType(), back);
                Assert.Equal(e.Message, back.Message);
                // The inner exception must travel with the outer one. Each exception thrown here
                // has one.
                Assert.Equal(e.InnerException.Message, back.InnerException.Message);
            }
        }

        [Fact]
        public void AppErrorsAreCaughtAsAppErrorBaseAndSurviveSerialization()
        {
            Exception[] thrown = { new App.Errors.First.FirstAppException("first", new IOException("disk")),
                                   new App.Errors.Second.SecondAppException("second", new FormatException("line")) };
            foreach (Exception e in thrown)
            {
                App.Errors.Core.AppErrorBase caught = Assert.ThrowsAny<App.Errors.Core.AppErrorBase>(new Action(() => { throw e; }));
                Exception back = RoundTrip(caught);
                Assert.IsType(e.GetType(), back);
                Assert.Equal(e.Message, back.Message);
                Assert.Equal(e.InnerException.Message, back.InnerException.Message);
            }
        }
    }
}
