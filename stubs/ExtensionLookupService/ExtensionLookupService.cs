// Stand-in for the extension lookup web service, a server these machines can't reach: a WCF
// service with BasicHttpBinding that answers GetResultByExtension from extensions.csv beside it
// (extension;description;program;platform, one row a line).
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;

namespace WCFService
{
    [ServiceContract]
    public interface IServiceEndungen
    {
        [OperationContract]
        ResultData[] GetResultByExtension(string extension);
    }

    [DataContract]
    public class ResultData
    {
        [DataMember]
        public string Description;

        [DataMember]
        public string Extension;

        [DataMember]
        public string Platform;

        [DataMember]
        public string Program;
    }

    public class ServiceEndungen : IServiceEndungen
    {
        static readonly string DataFile = Path.Combine(Path.GetDirectoryName(typeof(ServiceEndungen).Assembly.Location), "extensions.csv");

        /// <summary>
        /// The rows whose extension equals the asked one, ignoring case; none gives an empty array.
        /// </summary>
        public ResultData[] GetResultByExtension(string extension)
        {
            return File.ReadAllLines(DataFile)
                .Select(line => line.Split(';'))
                .Where(row => row.Length == 4 && string.Equals(row[0], extension, StringComparison.OrdinalIgnoreCase))
                .Select(row => new ResultData { Extension = row[0], Description = row[1], Program = row[2], Platform = row[3] })
                .ToArray();
        }

        /// <summary>
        /// Opens the service at the given address, such as
        /// http://127.0.0.1:8080/ExtensionLookupService.svc; closing the host ends it.
        /// </summary>
        public static ServiceHost Start(string address)
        {
            var host = new ServiceHost(typeof(ServiceEndungen));
            host.AddServiceEndpoint(typeof(IServiceEndungen), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            Start(args[0]);
            Console.WriteLine("ExtensionLookupService listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
