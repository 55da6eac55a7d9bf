/*
 * The Main page view.
 */
namespace SolvoLin.DocuStruct.Main;

public interface IMainPage;
