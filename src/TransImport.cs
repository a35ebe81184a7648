using Fennotor.Connections.USInterop;

namespace CyteDex
{
    /// <summary>
    /// An import over the host connection, limited by the Where filters.
    /// </summary>
    public class TransImport
    {
        private readonly USUniConnectionInfo usUniConnectionInfo;

        public TransImport(USUniConnectionInfo usUniConnectionInfo)
        {
            this.usUniConnectionInfo = usUniConnectionInfo;
        }

        public string[] Where { get; set; }
    }
}
