using System;
using System.Runtime.Serialization;

namespace SubscriberServicesClient.Dalrivio.Subscription.Service.Client
{
    /// <summary>The transactions that GetTransactions found.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SubscriberServices")]
    public class DalrivioTransactionList
    {
        [DataMember]
        public DalrivioTransaction[] Transactions { get; set; }
    }

    /// <summary>One listed transaction: what GetTransaction needs to fetch it.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SubscriberServices")]
    public class DalrivioTransaction
    {
        [DataMember]
        public string SubmissionId { get; set; }

        [DataMember]
        public DateTime PostingDateTime { get; set; }

        public override string ToString()
        {
            return SubmissionId + "  " + PostingDateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    /// <summary>One submission, with its XML in ReturnData.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SubscriberServices")]
    public class SingleDalrivioTransaction
    {
        [DataMember]
        public string RequestId { get; set; }

        [DataMember]
        public string ReturnData { get; set; }

        [DataMember]
        public string RequestedSubmissionType { get; set; }
    }

    /// <summary>The fault GetFile sends when a file can't be retrieved.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SubscriberServices")]
    public class FileRetrievalFault
    {
        [DataMember]
        public string Message { get; set; }
    }
}
