/*
 * Opens a file or address through the Windows shell with its associated program and shows a
 * failure in a message box.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;

using System.Windows;



namespace Lanvinia
{
    static public class WebMisc
    {
        static public void BrowserOpener( string target )
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo();
                // Shell execution is what lets a URL open in the default browser rather than being
                // run as a program.
                info.UseShellExecute = true;
                info.FileName = target;
                info.Verb = "open";
                info.WindowStyle = ProcessWindowStyle.Normal;
                Process.Start(info);
            }
            catch( Win32Exception w32 )
            {
                // Only this one error code is shown; any other Win32Exception is ignored.
                if( w32.ErrorCode == -2147467259 )
                    MessageBox.Show( w32.Message );
            }
            catch( Exception e )
            {
                MessageBox.Show( e.Message );
            }
        }
    }
}
