/*
 * How a licence was validated; default(LicenseValidationMethod) is NotValidated.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public enum LicenseValidationMethod
{
	NotValidated,
	Online,
	OfflineLease,
}
