/*
 * Wraps a generated WCF subscription client so that each public call builds a configured client,
 * runs one service operation, and releases the client. The constructor stores the endpoint and
 * credential settings. CreateSvcClient turns those settings into a client, and Execute runs a
 * delegate against it. GetTransactions, GetTransaction and GetFile each pass one operation through
 * Execute.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Security;

using SubscriberServicesClient.Dalrivio.Subscription.Service.Client;
using SubscriberServicesClient.Helpers;

namespace SubscriberServicesClient
{
    public class WsCaller
    {
        /// <summary>
        /// These settings are fixed at construction, and every call reads them to build a new
        /// client, so changing credentials requires a new WsCaller.
        /// </summary>
        private readonly string _endpointAddress;
        private readonly string _endpointName;
        private readonly string _userId;
        private readonly string _password;
        private readonly string _certName;

        public WsCaller(string endpointAddress, string endpointName, string userId, string password, string certName)
        {
            _endpointAddress = endpointAddress;
            _endpointName = endpointName;
            _userId = userId;
            _password = password;
            _certName = certName;
        }

        /// <summary>
        /// A null or empty endpoint name throws Form1.NotLoggedInException before any client is
        /// built. A non-empty certificate name selects client-certificate authentication and leaves
        /// the username and password unset. Otherwise, the service certificate is validated by
        /// chain trust and the stored username and password are sent.
        /// </summary>
        private DalrivioSubscriptionServiceClient CreateSvcClient()
        {
            if (String.IsNullOrEmpty(_endpointName))
                throw new Form1.NotLoggedInException();

            DalrivioSubscriptionServiceClient svc = new DalrivioSubscriptionServiceClient(_endpointName, _endpointAddress);
            if (!String.IsNullOrEmpty(_certName))
            {
                svc.ClientCredentials.ClientCertificate.Certificate = CertificateRepository.GetSelectedCertificate(_certName);
            }
            else
            {
                svc.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
                svc.ClientCredentials.UserName.UserName = _userId;
                svc.ClientCredentials.UserName.Password = _password;
            }

            return svc;
        }

        /// <summary>
        /// Opens a fresh client for each call and always releases it afterwards, even if the call
        /// throws: a faulted client is aborted, since closing it would throw and hide the call's
        /// error. If creating the client fails, svc stays null and nothing is released.
        /// </summary>
        private T Execute<T>(Func<DalrivioSubscriptionServiceClient, T> f)
        {
            DalrivioSubscriptionServiceClient svc = null;
            try
            {
                svc = CreateSvcClient();
                return f(svc);
            }
            finally
            {
                if (svc != null && svc.State == CommunicationState.Faulted)
                    svc.Abort();
                else if (svc != null)
                    svc.Close();
            }
        }

        public DalrivioTransactionList GetTransactions(string submissionType, DateTime postingDate, string specVersion)
        {
            return Execute(svc => svc.GetTransactions(submissionType, postingDate, specVersion));
        }

        public SingleDalrivioTransaction GetTransaction(string submissionType, DateTime postingDate, string submissionId, string specVersion)
        {
            return Execute(svc => svc.GetTransaction(submissionType, postingDate, submissionId, specVersion));
        }

        /// <summary>
        /// Execute closes or aborts the client before the returned stream reaches the caller.
        /// </summary>
        public Stream GetFile(string fileId)
        {
            return Execute(svc => svc.GetFile(fileId));
        }
    }
}
