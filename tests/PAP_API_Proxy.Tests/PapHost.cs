using System;
using System.IO;
using System.ServiceModel;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Tests
{
    /// <summary>
    /// The PAP stand-in, hosted in-process at the address of the test App.config's endpoint, on a copy of its seed file.
    /// </summary>
    public sealed class PapHost : IDisposable
    {
        public const string Address = "http://localhost:8732/PolicyAdministrationPoint";
        public readonly string SeedFile = Path.GetTempFileName();
        readonly ServiceHost _host;

        public PapHost()
        {
            // GetTempFileName already created the file, so the copy must overwrite; tests rewrite
            // this copy, not seed.txt.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt"), SeedFile, true);
            _host = Program.Open(Address, SeedFile);
        }

        public void Dispose()
        {
            _host.Close();
            File.Delete(SeedFile);
        }
    }
}
