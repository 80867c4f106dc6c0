/*
 * Provides the configurator's main window, titled with the application's name.
 */
#region Using Directives

using System.Windows.Forms;

#endregion

namespace Configurator
{
	public class MainForm : Form
	{
		public MainForm()
		{
			Text = "SickBrick Update Configurator";
		}
	}
}
