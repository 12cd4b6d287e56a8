/*
 * Numbering starts at 1, so the default value 0 matches no member.
 */
namespace App.ServerConfiguration
{
	public enum BackstageKind
	{
		Primary = 1,
		Secondary,
		Tertiary,
		Quaternary
	}
}
