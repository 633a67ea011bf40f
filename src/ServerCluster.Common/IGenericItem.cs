/*
 * Exposes an item's id, timestamp, display name and known state through one common interface.
 */
using System;

namespace PELDEBEX.ServerCluster.Common
{
	public interface IGenericItem
	{
		string BinaryFileFriendlyName { get; }

		DateTime ItemTimestamp { get; }

		Guid ItemId { get; }

		Guid CommentId { get; set; }

		bool IsKnown { get; }
	}
}
