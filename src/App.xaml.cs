/*
 * Runs the application as a one-shot import dialog driven by its first command-line argument,
 * which is Base64-decoded, AES-decrypted and parsed from UTF-8 XML into TransImportArgs. Its
 * connection details open a connection through a COM helper object, and that connection is wrapped
 * once in USUniConnectionInfo and shared by the TransImport and its TransImportGUI window. Any
 * exception is shown in a message box. The application then shuts down whether or not an argument
 * was given.
 */
using Fennotor.Common.Utils;
using Fennotor.Connections.USInterop;
using CyteDex.GUI;
using CyteDex.Utils;
using System;
using System.Text;
using System.Windows;

namespace CyteDex
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            try
            {
                if (e.Args.Length > 0)
                {
                    var xmlImportArgs = CryptoUtils.DecryptAES(Convert.FromBase64String(e.Args[0]),
                        "<AES-PASSPHRASE>", 256);
                    var transImportArgs =
                        SerializeUtils.FromXmlString<TransImportArgs>(
                            Encoding.UTF8.GetString(xmlImportArgs));
                    var usConnectionInfo = transImportArgs.ConnectionInfo;

                    //Read the connection from US
                    ComUtils.CreateObject("BComHelpLib.UsConn", out dynamic usConn);
                    dynamic usConnection =
                        usConn.CreateUS_ByInfo(usConnectionInfo.DataSource, usConnectionInfo.UserID,
                            usConnectionInfo.Password,
                            4,
                            usConnectionInfo.ClientNo,
                            usConnectionInfo.ClientYear,
                            usConnectionInfo.UniUserID, 0);
                    var usUniConnectionInfo = new USUniConnectionInfo(usConnection);
                    // The single Where value from the arguments becomes a one-element array.
                    var transImport = new TransImport(usUniConnectionInfo) { Where = new[] { transImportArgs.Where } };
                    var window = new TransImportGUI(usUniConnectionInfo, transImport);
                    // ShowDialog blocks until the window closes, so Shutdown runs only after the
                    // import dialog is done.
                    window.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Something went wrong", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            Shutdown();
        }
    }
}
