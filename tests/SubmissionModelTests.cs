/*
 * Checks how the submission model classes map to XML using XmlSerializer alone. Read and Write
 * convert between a string and an object. RoundTrip reads a sample from the data folder, writes it
 * out and reads that output again, so each assertion shows a value survives both directions. The
 * other tests cover how enum members map to their XML text and how date-only attributes are
 * written and read. They also cover which enum cases make reading or writing fail.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using SubmissionModel.ContinuingDisclosure;
using SubmissionModel.FinancialReporting;
using SubmissionModel.PrimaryMarket;
using SubmissionModel.Shared;
using SubmissionModel.ShortDocs;
using Xunit;

namespace SubscriberServices.Tests
{
    public class SubmissionModelTests
    {
        private static T Read<T>(string xml)
        {
            // A new serializer is built per call. Deserialize throws InvalidOperationException
            // when the root element doesn't match the type's root name, as it does on unknown enum
            // text.
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        private static string Write<T>(T value)
        {
            // A StringWriter reports UTF-16, so the written declaration names utf-16. Reading it
            // back through a StringReader works, since a text reader takes characters rather than
            // bytes.
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        /// <summary>Reads a sample, writes it back and reads what was written.</summary>
        private static T RoundTrip<T>(string sample)
        {
            // Read, then Write, then Read again: a field the model drops or mistypes on writing
            // would then fail the assertions below.
            return Read<T>(Write(Read<T>(File.ReadAllText(Path.Combine("data", sample)))));
        }

        [Fact]
        public void TheFourSubmissionDocumentsAreReadAndWrittenBack()
        {
            var pm = RoundTrip<SubmissionDetailsType>("PM/PM-0001.xml");
            Assert.Equal("PM-0001", pm.SubmissionIdentifier);
            Assert.Equal(SubmissionType.PrimaryMarketDisclosure, pm.SubmissionType);
            // Decimal equality ignores scale, so 5000000.00m also matches 5000000m; the assertion
            // checks the value, not the written digits.
            Assert.Equal(5000000.00m, pm.Offering.Issue[0].UnderlyingSecurities.Security[0].MaturityPrincipalAmount);
            Assert.Equal("1003", pm.Files[0].FileIdentifier);

            var cd = RoundTrip<ContinuingDisclosureSubmissionDetailsType>("CD/CD-0001.xml");
            Assert.Equal(new DateTime(2026, 12, 1, 10, 15, 0), cd.SubmissionTransactionDateTime);
            Assert.Equal(SubmissionModel.Shared.ContactTypeDetails.Issuer, cd.ContactInformation[0].ContactType);
            Assert.Equal("1001", cd.Document[0].UnderlyingFiles[0].File[0].FileIdentifier);

            var fr = RoundTrip<FinancialReportingSubmissionDetailsType>("FR/FR-0001.xml");
            Assert.Equal("FR-0001", fr.SubmissionIdentifier);
            Assert.Equal("654321CD2", fr.DisclosureIndexingData.Securities.Security[0].CUSIP9);

            var av = RoundTrip<ShortSubmissionDetailsType>("AV/AV-0001.xml");
            Assert.Equal(InstrumentType.VRDO, av.Securities.InstrumentType);
            Assert.Equal(ShortDocumentType.LettersOfCredit, av.Document.DocumentType);
            Assert.Equal("1002", av.Document.UnderlyingFiles[0].FileIdentifier);
            Assert.Equal("D0001", av.Dealer.DealerMSRBID);
        }

        [Fact]
        public void EnumsAreMappedToTheirXmlText()
        {
            var persons = new ObligatedPersonsForContinuingDisclosureFilingType
            {
                ReportingScheduleDaysPostFiscalYearEnd = DaysPostFiscalYearEndType.Item150,
                ReportingScheduleFiscalYearEndMonth = MonthType.Jun,
            };
            var xml = Write(persons);
            // The XML text differs from the member names: Item150 is written as 150 and Jun as 6.
            Assert.Contains("ReportingScheduleDaysPostFiscalYearEnd=\"150\"", xml);
            Assert.Contains("ReportingScheduleFiscalYearEndMonth=\"6\"", xml);

            var read = Read<ObligatedPersonsForContinuingDisclosureFilingType>(
                "<ObligatedPersonsForContinuingDisclosureFilingType ReportingScheduleDaysPostFiscalYearEnd=\"120\" ReportingScheduleFiscalYearEndMonth=\"12\" />");
            // Reading maps the text back: 120 gives Item120 and 12 gives Dec.
            Assert.Equal(DaysPostFiscalYearEndType.Item120, read.ReportingScheduleDaysPostFiscalYearEnd);
            Assert.Equal(MonthType.Dec, read.ReportingScheduleFiscalYearEndMonth);
        }

        [Fact]
        public void DateOnlyAttributesDropTheTimeOfDay()
        {
            var period = new DisclosurePeriodType { EndingDate = new DateTime(2018, 6, 30, 14, 0, 0) };
            var xml = Write(period);
            // The 14:00 time of day is dropped when written. AsOfDate was never set, so it is
            // written as the date of DateTime.MinValue.
            Assert.Contains("EndingDate=\"2018-06-30\"", xml);
            Assert.Contains("AsOfDate=\"0001-01-01\"", xml);
            // Reading back gives midnight of 30 June 2018, not the 14:00 that was set.
            Assert.Equal(new DateTime(2018, 6, 30), Read<DisclosurePeriodType>(xml).EndingDate);
        }

        [Fact]
        public void UnmappedEnumValuesAreRefused()
        {
            // Unknown enum text fails the read.
            Assert.Throws<InvalidOperationException>(() =>
                Read<ShortSubmissionDetailsType>("<Submission SubmissionStatus=\"Unknown\" />"));
            // A zero member marked XmlIgnore, left unset, can't be written.
            Assert.Throws<InvalidOperationException>(() => Write(new ShortSubmissionDetailsType()));
            // A missing attribute reads as the zero member.
            Assert.Equal(SubmissionStatusType.Invalid, Read<ShortSubmissionDetailsType>("<Submission />").SubmissionStatus);
        }
    }
}
