/*
 * Wraps the service contract in a WCF ClientBase proxy. Each of the three operations passes its
 * arguments unchanged to the channel that ClientBase opens for the configured endpoint and returns
 * the reply, so service faults and communication errors reach the caller as exceptions.
 */
using System;
using System.IO;
using System.ServiceModel;

namespace SubscriberServicesClient.Dalrivio.Subscription.Service.Client
{
    /// <summary>WCF proxy for the Subscription Services web service.</summary>
    public class DalrivioSubscriptionServiceClient : ClientBase<IDalrivioSubscriptionService>, IDalrivioSubscriptionService
    {
        /// <summary>
        /// The name picks the client endpoint's binding and behaviors from the config file, and
        /// remoteAddress replaces the address written there.
        /// </summary>
        public DalrivioSubscriptionServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DalrivioTransactionList GetTransactions(string submissionType, DateTime postingDate, string specVersion)
        {
            return Channel.GetTransactions(submissionType, postingDate, specVersion);
        }

        public Stream GetFile(string fileId)
        {
            return Channel.GetFile(fileId);
        }

        public SingleDalrivioTransaction GetTransaction(string submissionType, DateTime postingDateTime, string submissionId, string specVersion)
        {
            return Channel.GetTransaction(submissionType, postingDateTime, submissionId, specVersion);
        }
    }
}
