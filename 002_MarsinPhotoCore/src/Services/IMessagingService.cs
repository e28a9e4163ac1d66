namespace Mars.inPhoto.Core.Services
{
	/// <summary>
	/// Messages between the program's parts.
	/// </summary>
	public interface IMessagingService
	{
	}
}
