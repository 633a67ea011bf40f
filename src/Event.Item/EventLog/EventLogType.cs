/*
 * Numbers each entity kind an event-log entry can concern, starting at 1.
 */
namespace PELDEBEX.ServerCluster.Event.EventLog
{
	public enum EventLogType
	{
		Contact = 1,
		Company,
		Project,
		Category,
		Calendar,
		Task,
		Document,
		Opportunity
	}
}
