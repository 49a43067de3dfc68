/*
 * Seven notification kinds, numbered from Stars 0 through Moves 6.
 */
namespace Ixmefen.Notifications
{
	public enum NotificationType
	{
		Stars,
		Bits,
		Share,
        Keys,
        NewKey,
        Timer,
        Moves
	}
}
