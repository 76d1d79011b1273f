// Stands in for the Reflector CommandBar library (Reflector.UserInterface): the base of everything a command bar holds.
using System;
using System.Windows.Forms;

namespace Reflector.UserInterface
{
	/// <summary>
	/// An entry of a command bar or of a menu, shown by a ToolStripItem. Click is raised with the
	/// CommandBarItem itself as sender.
	/// </summary>
	public abstract class CommandBarItem
	{
		private ToolStripItem _Item;

		public event EventHandler Click;

		protected CommandBarItem(ToolStripItem item)
		{
			_Item = item;
			_Item.Click += new EventHandler(OnItemClick);
		}

		internal ToolStripItem Item
		{
			get { return _Item; }
		}

		public string Text
		{
			get { return _Item.Text; }
			set { _Item.Text = value; }
		}

		public object Tag
		{
			get { return _Item.Tag; }
			set { _Item.Tag = value; }
		}

		public bool Enabled
		{
			get { return _Item.Enabled; }
			set { _Item.Enabled = value; }
		}

		private void OnItemClick(object sender, EventArgs e)
		{
			OnClick(e);
		}

		protected virtual void OnClick(EventArgs e)
		{
			if (Click != null)
				Click(this, e);
		}
	}
}
