/*
 * Asset-backed disclosure categories written by member name, so XML text such as
 * OtherAssetBackedSecuritiesDisclosure must match exactly; Invalid is zero.
 */
using System.Xml.Serialization;


namespace SubmissionModel.Shared
{
	[XmlType]
	public enum AssetBackedSecuritiesDisclosureCategoryType
	{
		[XmlIgnore]
		Invalid,

		InitialAssetBackedSecuritiesDisclosureSECRule15Ga1c1,
		QuarterlyAssetBackedSecuritiesDisclosureSECRule15Ga1c2i,
		AnnualAssetBackedSecuritiesDisclosureSECRule15Ga1c2ii,
		OtherAssetBackedSecuritiesDisclosure
	}
}
