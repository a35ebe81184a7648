using Fennotor.Connections.USInterop;
using System.Windows;

namespace CyteDex.GUI
{
    /// <summary>
    /// Shows the Where filters of a TransImport.
    /// </summary>
    public partial class TransImportGUI : Window
    {
        public TransImportGUI(USUniConnectionInfo usUniConnectionInfo, TransImport transImport)
        {
            InitializeComponent();
            DataContext = transImport;
        }
    }
}
