/*
 * An IStatusUpdate whose methods do nothing, discarding status and errors; Instance is a ready
 * shared object.
 */
namespace TorraVex.Core.Utilities
{
	public class NullStatusUpdate : IStatusUpdate
	{
		public NullStatusUpdate()
		{
		}

		public static readonly NullStatusUpdate Instance = new NullStatusUpdate();

		public void StatusChanged(ProgressStatus status, string message, float value)
		{
		}

		public void HandleError(System.Exception ex)
		{
		}
	}
}
