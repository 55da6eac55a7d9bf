/*
 * Loads an Avalonia Bitmap from a string path.
 */
namespace SolvoLin.DocuStruct.Core.Helpers;

public interface IResourcesService
{
	public Avalonia.Media.Imaging.Bitmap LoadBitmap(string path);
}
