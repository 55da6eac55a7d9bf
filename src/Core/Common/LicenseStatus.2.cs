/*
 * Licence states; None is the zero value, so default(LicenseStatus) is None.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public enum LicenseStatus
{
	None,
	NotConfigured,
	Invalid,
	Valid,
}
