/*
 * Returns the product name, adding " CLI" only when the application information reports both CLI
 * mode and UI allowed with CLI.
 */
using Mars.Common;

namespace Mars.inPhoto.Core
{
	public class PipeName
	{
		private readonly ApplicationInformation applicationInformation;

		public PipeName(ApplicationInformation applicationInformation)
		{
			this.applicationInformation = applicationInformation;
		}

		public string Get()
		{
			string productName = AppInfo.ProductName;
			// If either flag is false, the plain product name is returned unchanged.
			if (applicationInformation.IsCli && applicationInformation.AllowUIwithCli)
			{
				productName += " CLI";
			}
			return productName;
		}
	}
}
