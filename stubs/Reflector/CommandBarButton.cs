// Stands in for the Reflector CommandBar library (Reflector.UserInterface): a menu entry that runs a command.
using System;
using System.Windows.Forms;

namespace Reflector.UserInterface
{
	public class CommandBarButton : CommandBarItem
	{
		public CommandBarButton(string text, EventHandler clickHandler) : base(new ToolStripMenuItem(text))
		{
			if (clickHandler != null)
				Click += clickHandler;
		}
	}
}
