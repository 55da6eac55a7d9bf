/*
 * Read-only status bar state: last sync text with its icon, the active job-sync provider with a
 * bitmap icon, and the app version.
 */
namespace SolvoLin.DocuStruct.Application.StatusBar;

using Avalonia.Media.Imaging;
using SolvoLin.DocuStruct.Core.Common;
using SolvoLin.DocuStruct.JobSync.Providers;
using FluentIcons.Common;

public interface IStatusBarViewModel : IBaseViewModel
{
	public string LastSync { get; }

	public Symbol LastSyncIcon { get; }

	public IJobSyncProviderDetails ActiveProvider { get; }

	public Bitmap ProviderIcon { get; }

	public string AppVersion { get; }
}
