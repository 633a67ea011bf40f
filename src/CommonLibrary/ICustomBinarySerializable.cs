/*
 * Pairs writing an object's data with reading it back in the same order.
 */
namespace PELDEBEX.Library.CommonLibrary
{
	public interface ICustomBinarySerializable
	{
		void WriteDataTo(CustomBinaryWriter writer);

		void SetDataFrom(CustomBinaryReader reader);
	}
}
