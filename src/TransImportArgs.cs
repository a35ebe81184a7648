using Fennotor.Connections.USInterop;

namespace CyteDex
{
    /// <summary>
    /// The host's argument: its connection and the filter of the import.
    /// </summary>
    public class TransImportArgs
    {
        public USConnectionInfo ConnectionInfo { get; set; }
        public string Where { get; set; }
    }
}
