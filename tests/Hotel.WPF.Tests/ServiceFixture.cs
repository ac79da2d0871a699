using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Hotel.WPF.Tests
{
    /// <summary>
    /// Starts the stand-in service once for the whole run, as it starts itself (HotelService.exe, under
    /// mono where there is one), and waits for the line that gives its address.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        private readonly Process service;

        public ServiceFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HotelService.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            service = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\"" : "")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            if (service.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("HotelService did not start: " + service.StandardError.ReadToEnd());
        }

        public void Dispose()
        {
            service.Kill();
            service.WaitForExit();
        }
    }

    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
