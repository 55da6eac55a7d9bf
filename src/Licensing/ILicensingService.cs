/*
 * Exposes the current License and raises change notifications for bindings.
 */
using System.ComponentModel;
using License = SolvoLin.DocuStruct.Core.Common.License;

namespace SolvoLin.DocuStruct.Licensing;

public interface ILicensingService : INotifyPropertyChanged
{
	public License CurrentLicense { get; }
}
