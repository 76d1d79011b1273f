// Stands in for the Reflector CommandBar library (Reflector.UserInterface): the strip of command bars at the top of a window.
using System.Drawing;
using System.Windows.Forms;

namespace Reflector.UserInterface
{
	/// <summary>
	/// Holds the command bars of a window, one under the other, docked at its top.
	/// </summary>
	public class CommandBarManager : Control
	{
		public CommandBarManager()
		{
			Dock = DockStyle.Top;
		}

		public ControlCollection CommandBars
		{
			get { return Controls; }
		}

		public Color MenuBarBackColor
		{
			get { return BackColor; }
			set { BackColor = value; }
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			e.Control.Dock = DockStyle.Top;
			base.OnControlAdded(e);
		}
	}
}
