/*
 * Gives every message kind an explicit number from 0 to 25. The names that also appear in
 * EventLogType have different numbers here; for example, Contact is 11 here but 1 there.
 */
namespace PELDEBEX.ServerCluster.Event
{
	public enum MessageType
	{
		FileTransferReceive = 0,
		FileTransferSend = 1,
		FileTransferNotify = 2,
		Scan = 3,
		Fax = 4,
		Email = 5,
		FileMonitor = 6,
		Recording = 7,
		Phone = 8,
		InstantMessage = 9,
		SearchResult = 10,
		Contact = 11,
		Company = 12,
		Project = 13,
		Synchronization = 14,
		Collaboration = 15,
		ImportProgress = 16,
		Login = 17,
		LicenseUpdated = 18,
		NewVersionAvailable = 19,
		Category = 20,
		EntityRelation = 21,
		Calendar = 22,
		Task = 23,
		EventLog = 24,
		Opportunity = 25
	}
}
