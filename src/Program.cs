/*
 * Starts the main window only when the process holds the Administrator role; otherwise it
 * relaunches its own executable through the shell with the runas verb to request elevation, and
 * this instance ends without showing anything.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;
using System.Security;
using System.Security.Cryptography;

namespace SOLDEVIO
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			if ( !IsAdministrator() )
			{
				try
				{
					System.Diagnostics.ProcessStartInfo tStartInfo = new System.Diagnostics.ProcessStartInfo();

					tStartInfo.UseShellExecute	 = true;
					tStartInfo.FileName			 = System.Windows.Forms.Application.ExecutablePath;
					tStartInfo.WorkingDirectory  = Environment.CurrentDirectory;
					// The runas verb only takes effect because UseShellExecute is true.
					tStartInfo.Verb				 = "runas";

					System.Diagnostics.Process.Start( tStartInfo );
				}
				catch ( Exception _e )
				{
					// If elevation is declined or the launch fails, the message goes to the
					// console and the program exits.
					Console.WriteLine( _e.Message );
				}
			}
			else
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault( false );
				Application.Run( new SOLDEVIO.frmMain() );
			}
		}

		public static bool IsAdministrator()
		{
			WindowsIdentity tIdentity = WindowsIdentity.GetCurrent();

			if ( null != tIdentity )
			{
				WindowsPrincipal tPrincipal = new WindowsPrincipal( tIdentity );
				return tPrincipal.IsInRole( WindowsBuiltInRole.Administrator );
			}

			return false;
		}

	}
}
