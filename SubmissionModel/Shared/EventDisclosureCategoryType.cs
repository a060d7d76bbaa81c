/*
 * Event disclosure categories, serialized by member name because no XmlEnum renames them; Invalid
 * carries no XmlIgnore, so it too is written as its name.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
    [XmlType]
    public enum EventDisclosureCategoryType
    {
        /// <summary>
        /// Invalid is 0, the value of an unset field; the rest follow in order,
        /// PrincipalInterestPaymentDelinquency as 1 through OtherEventVoluntaryInformation as 28.
        /// </summary>
        Invalid,

        PrincipalInterestPaymentDelinquency,
        NonPaymentRelatedDefault,
        UnscheduledDrawOnDebtServiceReserveReflectingFinancialDifficulties,
        UnscheduledDrawOnCreditEnhancementReflectingFinancialDifficulties,
        SubstitutionOfCreditOrLiquidityProviderOrItsFailureToPerform,
        AdverseTaxOpinionOrEventAffectingTheTaxExemptStatusOfTheSecurity,
        ModificationToTheRightsOfSecurityHolders,
        BondCall,
        Defeasance,
        ReleaseOrSubstitutionOrSaleOfPropertySecuringRepaymentOfTheSecurity,
        RatingChange,
        TenderOfferSecondaryMarketPurchases,
        MergerConsolidationAcquisitionAndSaleOfAllOrSubstantiallyAllAssets,
        BankruptcyInsolvencyReceivershipOrSimilarEvent,
        SuccessorAdditionalOrChangeInTrustee,
        FailureToProvideEventFilingInformation,
        AmendmentToContinuingDisclosureUndertaking,
        ChangeInObligatedPerson,
        NoticeToInvestorsPursuantToBondDocuments,
        CommunicationFromTheInternalRevenueService,
        BidForAuctionRateOrOtherSecurities,
        CapitalOrOtherFinancingPlan,
        LitigationEnforcementAction,
        ChangeOfTenderAgentRemarketingAgentOrOtherOnGoingParty,
        ChangeOfTrusteeTenderAgentRemarketingAgentOrOtherOnGoingParty,
        MergerConsolidationReorganizationInsolvencyBankruptcy,
        DerivativeOrOtherSimilarTransaction,
        /// <summary>
        /// Appending new members after this one keeps every numeric value; inserting one earlier
        /// shifts each later member up by one.
        /// </summary>
        OtherEventVoluntaryInformation
    }
}
