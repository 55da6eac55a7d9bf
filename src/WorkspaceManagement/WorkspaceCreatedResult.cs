/*
 * Holds a created workspace's root folder and its job folders.
 */
using Avalonia.Platform.Storage;

namespace SolvoLin.DocuStruct.WorkspaceManagement;

public record WorkspaceCreatedResult(
	IStorageFolder WorkspaceRootFolder,
	IReadOnlyCollection<IStorageFolder> JobFolders
);
