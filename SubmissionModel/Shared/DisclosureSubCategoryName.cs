/*
 * Enum of disclosure subcategory names for XML, grouped by prefix into financial obligation
 * incurrences and events reflecting financial difficulties; with no XmlEnum attributes, each
 * serializes as its member name.
 */
namespace SubmissionModel.Shared
{
#pragma warning disable 1591

    using System.Xml.Serialization;

    [XmlType]
    public enum DisclosureSubCategoryName
    {
        /// <summary>
        /// With no zero Invalid member, an unset value equals this first member.
        /// </summary>
        FinancialObligationIncurrence_DebtObligation,
        FinancialObligationIncurrence_Guarantee_DebtObligation,
        FinancialObligationIncurrence_Guarantee_DerivativeInstrument,
        FinancialObligationIncurrence_DerivativeInstrument,
        FinancialObligationEventReflectingFinancialDifficulties_Default,
        FinancialObligationEventReflectingFinancialDifficulties_EventOfAcceleration,
        FinancialObligationEventReflectingFinancialDifficulties_TerminationEvent,
        FinancialObligationEventReflectingFinancialDifficulties_ModificationOfTerms,
        FinancialObligationEventReflectingFinancialDifficulties_Other,
    }
#pragma warning restore 1591
}
