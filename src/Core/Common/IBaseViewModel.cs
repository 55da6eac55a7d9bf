/*
 * Marks a page view model: the view locator and BasePage match on it, and each one is disposable.
 */
namespace SolvoLin.DocuStruct.Core.Common;

public interface IBaseViewModel : IDisposable;
