/*
 * Invokes the program's entry point and checks that the first form opened is an frmMain, closing
 * it from an idle handler.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SOLDEVIO.Tests
{
	public class ProgramTests
	{
		[Fact]
		public void MainOpensFrmMainAsAdministrator()
		{
			Assert.True( Program.IsAdministrator() );

			Form tOpened = null;
			EventHandler tOnIdle = ( _s, _e ) =>
			{
				// The null check captures and closes only the first form seen, since Idle can fire
				// repeatedly.
				if ( null == tOpened && 0 < Application.OpenForms.Count )
				{
					tOpened = Application.OpenForms[ 0 ];
					tOpened.Close();
				}
			};

			Application.Idle += tOnIdle;
			typeof( Program ).Assembly.EntryPoint.Invoke( null, null );
			Application.Idle -= tOnIdle;

			Assert.IsType<frmMain>( tOpened );
		}
	}
}
