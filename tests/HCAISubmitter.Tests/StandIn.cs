using System;
using System.IO;
using Xunit;

namespace HCAISubmitter.Tests
{
    /// <summary>
    /// Starts the stand-in HCAI server (stubs/HCAIService) on the address that the program's
    /// App.config names, for the tests of the collection "HCAI".
    /// </summary>
    public class StandIn : IDisposable
    {
        public const string User = "hcaiuser";
        public const string Password = "hcaipass";

        private HCAIService.HCAIServer m_server;

        public StandIn()
        {
            m_server = new HCAIService.HCAIServer("http://127.0.0.1:8765/PMSService.svc", Path.Combine(Console.Folder, "HCAIData.xml"));
            m_server.Start();
        }

        public void Dispose()
        {
            m_server.Stop();
        }
    }

    /// <summary>
    /// Every class marked [Collection("HCAI")] shares this one StandIn, which is started before
    /// their first test and disposed after their last.
    /// </summary>
    [CollectionDefinition("HCAI")]
    public class HCAICollection : ICollectionFixture<StandIn>
    {
    }
}
