using System.Windows.Forms;

namespace SOLDEVIO
{
	/// <summary>
	/// The test expects this to be the first form the entry point opens.
	/// </summary>
	public class frmMain : Form
	{
	}
}
