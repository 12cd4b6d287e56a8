/*
 * Loads, saves and resets configuration, with each file operation taking a path.
 */
namespace DisplayOptions
{
	interface IConfigFileStore
	{
		void Load(string configPath);

		void Save(string configPath);

		string GetConfigFileName(string configPath);

		void Reset();
	}
}
