/*
 * Static abstract members give generic code each config type's filename, path, migration namespace
 * and default without needing an instance.
 */
namespace SolvoLin.DocuStruct.Core.Filesystem;

public interface IConfig<T>
{
	public static abstract string Filename { get; }
	public static abstract string Path { get; }
	public static abstract string MigrationNamespace { get; }
	public static abstract T Default { get; }
}
