namespace Mars.inPhoto.Core.Services
{
	/// <summary>
	/// Marks a class as one of the program's services.
	/// </summary>
	public interface IService
	{
	}
}
