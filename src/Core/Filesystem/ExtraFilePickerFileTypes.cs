using Avalonia.Platform.Storage;

namespace SolvoLin.DocuStruct.Core.Filesystem;

/// <summary>
/// Extra file picker file type descriptors not provided by Avalonia.
/// </summary>
public static class ExtraFilePickerFileTypes
{
  /// <summary>
  /// File picker type for Microsoft Word documents (<c>.docx</c>).
  /// </summary>
  public static FilePickerFileType WordDocument => new("Word Document (.docx)")
  {
    Patterns = ["*.docx"],
    MimeTypes = ["application/vnd.openxmlformats-officedocument.wordprocessingml.document"]
  };
}
