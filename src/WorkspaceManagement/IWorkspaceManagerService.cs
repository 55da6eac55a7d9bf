/*
 * Creates job workspace folders in bulk and resolves both per-job and root workspace paths.
 */
using SolvoLin.DocuStruct.Core.Common;

namespace SolvoLin.DocuStruct.WorkspaceManagement;

public interface IWorkspaceManagerService
{
	public Task<WorkspaceCreatedResult> CreateWorkspacesForJobs(IEnumerable<FullJobDetails> jobs);

	public string GetWorkspacePath(FullJobDetails job);

	public string GetWorkspaceRootPath();
}
