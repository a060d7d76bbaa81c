/*
 * Financial and operating disclosure categories written by member name; Invalid is 0 and has no
 * XmlIgnore, so it serializes as Invalid.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
    [XmlType]
    public enum FinancialOperatingDisclosureCategoryType
    {
        Invalid,

        /// <summary>
        /// Members number 1 to 12 in order, this one being 1 and OtherFinancialVoluntaryInformation
        /// 12; inserting a member renumbers all after it.
        /// </summary>
        AnnualFinancialInformationOperatingData15c212,
        AuditedFinancialStatementsOrCAFR15c212,
        FailureToProvideAnnualFinancialInformationAsRequired15c212,
        QuarterlyMonthlyFinancialInformation,
        ChangeInFiscalYearTimingOfAnnualDisclosure,
        ChangeInAccountingStandard,
        InterimAdditionalFinancialInformationOperatingData,
        Budget,
        InvestmentDebtFinancialPolicy,
        InformationProvidedToRatingAgencyOrCreditLiquidityProviderOrOtherThirdParty,
        ConsultantReport,
        OtherFinancialVoluntaryInformation
    }
}
