using System;
using System.IO;
using System.Xml.Serialization;
using SubmissionModel.ContinuingDisclosure;
using SubmissionModel.FinancialReporting;
using SubmissionModel.PrimaryMarket;
using SubmissionModel.ShortDocs;

namespace SubmissionModelExample
{
    /// <summary>
    /// Reads a submission file into the root type of its kind (CD, FR, AV, or another code for a
    /// primary-market submission) and writes it back out as XML on the console.
    /// Usage: SubmissionModelExample.exe FILE KIND
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            var serializer = new XmlSerializer(RootType(args[1]));
            object submission;
            using (var reader = File.OpenText(args[0]))
            {
                submission = serializer.Deserialize(reader);
            }
            serializer.Serialize(Console.Out, submission);
            Console.WriteLine();
        }

        private static Type RootType(string kind)
        {
            switch (kind)
            {
                case "CD":
                    return typeof(ContinuingDisclosureSubmissionDetailsType);
                case "FR":
                    return typeof(FinancialReportingSubmissionDetailsType);
                case "AV":
                    return typeof(ShortSubmissionDetailsType);
                default:
                    return typeof(SubmissionDetailsType);
            }
        }
    }
}
