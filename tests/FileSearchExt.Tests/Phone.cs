using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;

using Android.Widget;
using AndroidHost;
using FileSearchExt;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileSearchExt.Tests
{
    /// <summary>
    /// The app on the device stand-in, driven by the device's own commands.
    /// </summary>
    static class Phone
    {
        public static string Start()
        {
            return Program.Start(typeof(SearchMaskActivity).Assembly);
        }

        /// <summary>
        /// Runs the commands and gives what the last one printed.
        /// </summary>
        public static string Run(params string[] commands)
        {
            string output = null;
            foreach (string command in commands)
                output = Program.Execute(command);
            return output;
        }

        /// <summary>
        /// Opens the detail of a result row, closing the ad that it shows one time in three.
        /// </summary>
        public static string OpenDetail(int row)
        {
            string screen = Run("item " + row);
            return screen.Contains("(com.evnera.adbuddiz.sdk.AdBuddizActivity)") ? Run("back") : screen;
        }

        public static string Text(int id)
        {
            return Device.Top.FindViewById<TextView>(id).Text;
        }
    }

    /// <summary>
    /// The lookup service on a free loopback port, which the app reaches through http_proxy.
    /// </summary>
    public sealed class LookupService : IDisposable
    {
        readonly string address;
        ServiceHost host;

        public LookupService()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port + "/");
            address = "http://127.0.0.1:" + port + "/ExtensionLookupService.svc";
            Open();
        }

        public void Open()
        {
            host = global::WCFService.ServiceEndungen.Start(address);
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    [CollectionDefinition("phone")]
    public class PhoneCollection : ICollectionFixture<LookupService>
    {
    }
}
