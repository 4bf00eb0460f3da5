/*
 * Names the kinds of storage folder that persistence code can target.
 */
namespace Pelnevel.Persistence
{
	public enum SpecialFolderType
	{
		Caches,
		Documents,
		Library,
		DownloadedContent,
		UserPreferences,
		AppPrivate,
		Temporary
	}
}
