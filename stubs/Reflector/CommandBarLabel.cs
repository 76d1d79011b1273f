// Stands in for the Reflector CommandBar library (Reflector.UserInterface): a control (such as a logo) shown on a command bar.
using System.Drawing;
using System.Windows.Forms;

namespace Reflector.UserInterface
{
	/// <summary>
	/// Hosts a control on the bar at the size the control has; a control docked to the right sits
	/// at the right end of the bar.
	/// </summary>
	public class CommandBarLabel : CommandBarItem
	{
		public CommandBarLabel(string text, Control control) : base(new ControlHost(control))
		{
			Text = text;
			if (control.Dock == DockStyle.Right)
				Item.Alignment = ToolStripItemAlignment.Right;
		}

		private class ControlHost : ToolStripControlHost
		{
			public ControlHost(Control control) : base(control)
			{
			}

			public override Size GetPreferredSize(Size constrainingSize)
			{
				return Control.Size;
			}
		}
	}
}
