/*
 * One overload reads the namespace and path from IConfig<T> statics; the other takes them
 * directly.
 */
namespace SolvoLin.DocuStruct.Core.Settings.SettingsSchemaMigrations;

using SolvoLin.DocuStruct.Core.Filesystem;

public interface IJsonSchemaMigrationsService
{
	public void Migrate<T>() where T : IConfig<T>;
	public void Migrate<T>(string migrationNamespace, string filePath);
}
