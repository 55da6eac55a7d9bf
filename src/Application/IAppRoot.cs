/*
 * The shell page that App places in the main window's content slot.
 */
namespace SolvoLin.DocuStruct.Application;

public interface IAppRoot;
