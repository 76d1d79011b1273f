// Stands in for the Reflector CommandBar library (Reflector.UserInterface): a drop-down menu.
using System.Windows.Forms;

namespace Reflector.UserInterface
{
	public class CommandBarMenu : CommandBarItem
	{
		private CommandBarItemCollection _Items;

		public CommandBarMenu(string text) : base(new ToolStripMenuItem(text))
		{
			_Items = new CommandBarItemCollection(((ToolStripMenuItem)Item).DropDownItems);
		}

		public CommandBarItemCollection Items
		{
			get { return _Items; }
		}
	}
}
