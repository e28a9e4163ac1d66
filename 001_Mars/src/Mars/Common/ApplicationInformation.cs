namespace Mars.Common
{
    /// <summary>
    /// How the program was started.
    /// </summary>
    public class ApplicationInformation
    {
        /// <summary>
        /// Started from the command line.
        /// </summary>
        public bool IsCli { get; set; }

        /// <summary>
        /// A command-line run may also show its windows.
        /// </summary>
        public bool AllowUIwithCli { get; set; }
    }
}
