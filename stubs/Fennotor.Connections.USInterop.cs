// Stands in for the maker's Fennotor.Connections library, which is not to be had.
namespace Fennotor.Connections.USInterop
{
    /// <summary>Keeps the connection that the COM helper's CreateUS_ByInfo returns.</summary>
    public class USUniConnectionInfo
    {
        private readonly object usConnection;

        public USUniConnectionInfo(object usConnection)
        {
            this.usConnection = usConnection;
        }
    }

    public class USConnectionInfo
    {
        public string DataSource { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public int ClientNo { get; set; }
        public int ClientYear { get; set; }
        public int UniUserID { get; set; }
    }
}
