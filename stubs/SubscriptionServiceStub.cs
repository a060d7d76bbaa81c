// A stand-in for the Subscription Services web service, which can't be had here. It serves a data
// folder, read anew on each call: <folder>/<submission type>/<submission id>.xml, posted at the
// document's transaction date-time, and <folder>/files/<file id>. It ignores the spec version
// and the credentials.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using SubscriberServicesClient.Dalrivio.Subscription.Service.Client;

namespace Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class SubscriptionServiceStub : IDalrivioSubscriptionService
    {
        private readonly string _dataFolder;

        public SubscriptionServiceStub(string dataFolder)
        {
            _dataFolder = dataFolder;
        }

        public DalrivioTransactionList GetTransactions(string submissionType, DateTime postingDate, string specVersion)
        {
            var folder = Path.Combine(_dataFolder, submissionType);
            var files = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.xml") : new string[0];
            return new DalrivioTransactionList
            {
                Transactions = files
                    .Select(file => new DalrivioTransaction { SubmissionId = Path.GetFileNameWithoutExtension(file), PostingDateTime = PostingDateTime(file) })
                    .Where(transaction => transaction.PostingDateTime.Date == postingDate.Date)
                    .ToArray()
            };
        }

        public SingleDalrivioTransaction GetTransaction(string submissionType, DateTime postingDateTime, string submissionId, string specVersion)
        {
            var file = Path.Combine(_dataFolder, submissionType, submissionId + ".xml");
            if (!File.Exists(file) || PostingDateTime(file) != postingDateTime)
                throw new FaultException("No " + submissionType + " submission " + submissionId + " was posted at " + postingDateTime + ".");

            return new SingleDalrivioTransaction
            {
                RequestId = Guid.NewGuid().ToString(),
                ReturnData = File.ReadAllText(file),
                RequestedSubmissionType = submissionType
            };
        }

        public Stream GetFile(string fileId)
        {
            var file = Path.Combine(_dataFolder, "files", fileId);
            if (!File.Exists(file))
                throw new FaultException<FileRetrievalFault>(new FileRetrievalFault { Message = "No file has the id " + fileId + "." });

            return new MemoryStream(File.ReadAllBytes(file));
        }

        private static DateTime PostingDateTime(string file)
        {
            var root = XElement.Load(file);
            return (DateTime)(root.Attribute("SubmissionTransactionDateTime") ?? root.Attribute("TransactionDateTime"));
        }

        /// <summary>Serves the data folder named first on the command line, at the address in App.config.</summary>
        static void Main(string[] args)
        {
            var address = ConfigurationManager.AppSettings["SubscriptionServiceAddress"];
            using (var host = new ServiceHost(new SubscriptionServiceStub(args[0])))
            {
                host.AddServiceEndpoint(typeof(IDalrivioSubscriptionService), new BasicHttpBinding(), address);
                host.Open();
                Console.WriteLine("Subscription service stand-in serving " + args[0] + " at " + address + " (Ctrl+C stops it).");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
