/*
 * Normal is 0, so a new MessageEventArgs has HandleType Normal.
 */
namespace PELDEBEX.ServerCluster.Event
{
	public enum MessageServerMessageHandleType
	{
		Normal = 0,
		FailedToClient = 1,
		FailedToAppServer = 2,
		FailedToMsgServer = 3
	}
}
