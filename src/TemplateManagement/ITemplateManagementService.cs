/*
 * Holds template names and mappings, which the two async load methods fill; change notification
 * tells bindings when they update.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SolvoLin.DocuStruct.TemplateManagement;

public interface ITemplateManagementService : INotifyPropertyChanged
{
	public ReadOnlyCollection<string> Templates { get; }
	public TemplateMappings TemplateMappings { get; }

	public Task LoadTemplateFilesAsync(CancellationToken cancellationToken);
	public Task LoadTemplateMappingsAsync(CancellationToken cancellationToken);
}
