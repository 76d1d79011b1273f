// Stands in for the Reflector CommandBar library (Reflector.UserInterface): a menu bar.
using System.Drawing;
using System.Windows.Forms;

namespace Reflector.UserInterface
{
	public enum CommandBarStyle
	{
		Menu,
		MenuBar
	}

	/// <summary>
	/// A bar of menus, drawn by a MenuStrip, that a CommandBarManager shows.
	/// </summary>
	public class CommandBar : Control
	{
		private MenuStrip _Strip = new MenuStrip();
		private CommandBarItemCollection _Items;

		public CommandBar(CommandBarManager manager, CommandBarStyle style)
		{
			_Strip.Dock = DockStyle.Fill;
			_Strip.RenderMode = ToolStripRenderMode.System;
			Controls.Add(_Strip);
			_Items = new CommandBarItemCollection(_Strip.Items);
		}

		public CommandBarItemCollection Items
		{
			get { return _Items; }
		}

		public Color MenuBarBackColor
		{
			get { return _Strip.BackColor; }
			set { _Strip.BackColor = value; }
		}
	}
}
