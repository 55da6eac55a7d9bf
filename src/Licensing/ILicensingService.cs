/*
 * Exposes the current License and raises change notifications for bindings.
 */
using System.ComponentModel;
using SolvoLin.DocuStruct.Core.Common;

namespace SolvoLin.DocuStruct.Licensing;

public interface ILicensingService : INotifyPropertyChanged
{
	public License CurrentLicense { get; }
}
