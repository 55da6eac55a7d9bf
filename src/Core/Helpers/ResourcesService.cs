/*
 * Loads bitmaps from Avalonia assets embedded in this assembly.
 */
using System.Diagnostics.CodeAnalysis;

using Avalonia.Media.Imaging;
using Avalonia.Platform;

namespace SolvoLin.DocuStruct.Core.Helpers;

/// <summary>
/// Internal service for accessing application resources.
/// </summary>
[ExcludeFromCodeCoverage]
public class ResourcesService : IResourcesService
{
	/// <summary>
	/// Loads a bitmap from an embedded Avalonia asset at the specified path.
	/// </summary>
	public Bitmap LoadBitmap(string path)
	{
		// The avares URI is rooted at this assembly's name, so paths resolve only against this
		// assembly's own embedded assets.
		using var stream = AssetLoader.Open(new Uri($"avares://{GetType().Assembly.GetName().Name}/{path}"));
		return new Bitmap(stream);
	}
}
