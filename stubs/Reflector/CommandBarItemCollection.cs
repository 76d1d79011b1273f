// Stands in for the Reflector CommandBar library (Reflector.UserInterface): the entries of a command bar or a menu.
using System;
using System.Collections;
using System.Windows.Forms;

namespace Reflector.UserInterface
{
	/// <summary>
	/// The items of a CommandBar or a CommandBarMenu, kept in step with the ToolStrip items that show them.
	/// </summary>
	public class CommandBarItemCollection : IEnumerable
	{
		private ArrayList _List = new ArrayList();
		private ToolStripItemCollection _ShownItems;

		internal CommandBarItemCollection(ToolStripItemCollection shownItems)
		{
			_ShownItems = shownItems;
		}

		public int Count
		{
			get { return _List.Count; }
		}

		public void Add(CommandBarItem item)
		{
			_List.Add(item);
			_ShownItems.Add(item.Item);
		}

		public void Remove(CommandBarItem item)
		{
			_List.Remove(item);
			_ShownItems.Remove(item.Item);
		}

		public CommandBarMenu AddMenu(string text)
		{
			CommandBarMenu menu = new CommandBarMenu(text);
			Add(menu);
			return menu;
		}

		public CommandBarButton AddButton(string text, EventHandler clickHandler)
		{
			CommandBarButton button = new CommandBarButton(text, clickHandler);
			Add(button);
			return button;
		}

		public CommandBarCheckBox AddCheckBox(string text)
		{
			CommandBarCheckBox checkBox = new CommandBarCheckBox(text);
			Add(checkBox);
			return checkBox;
		}

		public CommandBarLabel AddLabel(string text, Control control)
		{
			CommandBarLabel label = new CommandBarLabel(text, control);
			Add(label);
			return label;
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}
	}
}
