// Stands in for the Reflector CommandBar library (Reflector.UserInterface): a menu entry with a check mark.
using System;
using System.Windows.Forms;

namespace Reflector.UserInterface
{
	/// <summary>
	/// A click toggles IsChecked, then raises Click.
	/// </summary>
	public class CommandBarCheckBox : CommandBarItem
	{
		public CommandBarCheckBox(string text) : base(new ToolStripMenuItem(text))
		{
		}

		public bool IsChecked
		{
			get { return ((ToolStripMenuItem)Item).Checked; }
			set { ((ToolStripMenuItem)Item).Checked = value; }
		}

		protected override void OnClick(EventArgs e)
		{
			IsChecked = !IsChecked;
			base.OnClick(e);
		}
	}
}
