/*
 * The Welcome page view.
 */
namespace SolvoLin.DocuStruct.Application.Welcome;

public interface IWelcomePage;
