using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Styling;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Net.Http;

namespace SolvoLin.DocuStruct.Core.Common;

/// <summary>
/// Represents the base abstraction for the application.
/// </summary>
public partial interface IApp
{
	/// <summary>
	/// Global multi-purpose cancellation token source
	/// </summary>
	CancellationToken? AppCancellationToken { get; }
}
