/*
 * Short document kinds written by full member name, so XML text must match these long names;
 * Invalid is zero without XML name.
 */
using System.Xml.Serialization;


namespace SubmissionModel.ShortDocs
{
    [XmlType]
    public enum ShortDocumentType
    {
        [XmlIgnore]
        Invalid,

        LettersOfCredit,
        StandbyBondPurchaseAgreements,
        OtherDocumentThatEstablishesAnObligationToProvideLiquidity,
        DocumentThatDefinesCurrentAuctionProceduresAndInterestRateSettingMechanisms
    }
}
