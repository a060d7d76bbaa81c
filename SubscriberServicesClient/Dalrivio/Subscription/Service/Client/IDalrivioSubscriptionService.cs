using System;
using System.ServiceModel;
using System.IO;

namespace SubscriberServicesClient.Dalrivio.Subscription.Service.Client
{
    /// <summary>Implemented by proxies for the Subscription Services web service.</summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://dalrivio.torroto.org/schemas/subscriber-service", ConfigurationName = "Dalrivio.Subscription.Service.Client.IDalrivioSubscriptionService")]
    public interface IDalrivioSubscriptionService
    {
        /// <summary>Returns an array of Transactions for the given submission type and posting date.</summary>
        /// <param name="submissionType">The type of the submissions to get.</param>
        /// <param name="postingDate">The posting date to use to find the submissions.</param>
        /// <param name="specVersion">The spec version of the transactions to get.</param>
        /// <returns>An DalrivioTransactionList containing the matching transactions.</returns>
        [OperationContract(Action = "http://dalrivio.torroto.org/schemas/subscriber-service/IDalrivioSubscriptionService/GetTransactions", ReplyAction = "http://dalrivio.torroto.org/schemas/subscriber-service/IDalrivioSubscriptionService/GetTransactionsResponse")]
        DalrivioTransactionList GetTransactions(string submissionType, System.DateTime postingDate, string specVersion);

        /// <summary>Returns a file with the given ID.</summary>
        /// <param name="fileId">The ID of the file to retrieve.</param>
        /// <returns>A byte stream representing the file.</returns>
        [OperationContract(Action = "http://dalrivio.torroto.org/schemas/subscriber-service/IDalrivioSubscriptionService/GetFile", ReplyAction = "http://dalrivio.torroto.org/schemas/subscriber-service/IDalrivioSubscriptionService/GetFileResponse")]
        [FaultContract(typeof(FileRetrievalFault), Action = "http://dalrivio.torroto.org/schemas/subscriber-service/IDalrivioSubscriptionService/GetFileFileRetrievalFaultFault", Name = "FileRetrievalFault", Namespace = "http://schemas.datacontract.org/2004/07/SubscriberServices")]
        System.IO.Stream GetFile(string fileId);

        /// <summary>Returns a specific Submission, if it exists.</summary>
        /// <param name="submissionType">The type of the submission to retrieve.</param>
        /// <param name="postingDateTime">The posting timestamp of the submission to retrieve.</param>
        /// <param name="submissionId">The submission Id of the submission to retrieve.</param>
        /// <param name="specVersion">The spec verison of the submission to retrieve.</param>
        /// <returns>A SingleDalrivioTransaction containing the Submission object.</returns>
        [OperationContract(Action = "http://dalrivio.torroto.org/schemas/subscriber-service/IDalrivioSubscriptionService/GetTransaction", ReplyAction = "http://dalrivio.torroto.org/schemas/subscriber-service/IDalrivioSubscriptionService/GetTransactionResponse")]
        SingleDalrivioTransaction GetTransaction(string submissionType, DateTime postingDateTime, string submissionId, string specVersion);
    }
}
