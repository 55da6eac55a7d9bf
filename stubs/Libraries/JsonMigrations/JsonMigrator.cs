/*
 * Stand-in for the JsonMigrations package, which no registry serves here: finds the IJsonMigration
 * classes of a namespace, runs those whose MigrationKey is the key, in Order, on a JSON file's
 * object, and writes the file back.
 */
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using JsonMigrations.Enums;
using JsonMigrations.Interfaces;

namespace JsonMigrations
{
	public class JsonMigratorOptions
	{
		public FileAction FileNotExistAction { get; set; } = FileAction.No;
		public JsonSerializerOptions JsonSerializerOptions { get; set; } = new();
	}

	public static class JsonMigrator
	{
		private static JsonMigratorOptions _options = new();
		private static readonly List<IJsonMigration> _migrations = [];

		public static void SetOptions(JsonMigratorOptions options) => _options = options;

		public static int AddJsonMigrations(string migrationNamespace)
		{
			var types = AppDomain.CurrentDomain.GetAssemblies()
				.SelectMany(GetTypes)
				.Where(t => t.Namespace == migrationNamespace && t is { IsClass: true, IsAbstract: false } && typeof(IJsonMigration).IsAssignableFrom(t)
					&& !_migrations.Any(m => m.GetType() == t));
			_migrations.AddRange(types.Select(t => (IJsonMigration)Activator.CreateInstance(t)!));
			return _migrations.Count;
		}

		private static IEnumerable<Type> GetTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return e.Types.OfType<Type>();
			}
		}

		public static void Migrate(string migrationKey, string filePath)
		{
			if (!File.Exists(filePath))
			{
				return;
			}

			JsonObject jsonObject = JsonNode.Parse(File.ReadAllText(filePath))?.AsObject() ?? [];

			foreach (IJsonMigration migration in _migrations.Where(m => m.MigrationKey == migrationKey).OrderBy(m => m.Order))
			{
				migration.Up(jsonObject, _options.JsonSerializerOptions);
			}

			File.WriteAllText(filePath, jsonObject.ToJsonString(_options.JsonSerializerOptions));
		}
	}
}

namespace JsonMigrations.Enums
{
	public enum FileAction { No }
}

namespace JsonMigrations.Interfaces
{
	public interface IJsonMigration
	{
		public string MigrationKey { get; }
		public int Order { get; }
		public void Up(JsonObject jsonObject, JsonSerializerOptions options);
	}
}
