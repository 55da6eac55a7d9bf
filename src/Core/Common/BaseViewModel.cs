/*
 * A base view model that passes the given messenger to ObservableRecipient.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;

namespace SolvoLin.DocuStruct.Core.Common;

public abstract class BaseViewModel : ObservableRecipient
{
	protected BaseViewModel(IMessenger messenger)
		: base(messenger) { }
}
