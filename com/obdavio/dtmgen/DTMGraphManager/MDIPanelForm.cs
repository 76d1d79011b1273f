using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace com.obdavio.dtmgen.DTMGraphManager
{
	/// <summary>
	/// Base of the graph windows that float inside an MDIPanel.
	/// </summary>
	public class MDIPanelForm : Form
	{
		/// <summary>
		/// Set only by FocusAndActivateForm, and cleared by DeactivateForm and OnClosed. MDIPanel
		/// reads it to find the current form.
		/// </summary>
		private bool _IsActive = false;

		#region Constructors/Destructor

		public MDIPanelForm()
		{
			// The form is a child control of the MDIPanel, not a window of its own.
			this.TopLevel = false;
		}

		#endregion

		public bool IsActive
		{
			get { return _IsActive; }
		}

		/// <summary>
		/// Sends a window message and waits until it has been handled.
		/// </summary>
		public static IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam)
		{
			return WinBase.SendMessage(hWnd, Msg, wParam, lParam);
		}

		#region Activation

		/// <summary>
		/// Brings the form to the front, gives it the focus and deactivates its siblings.
		/// </summary>
		public void FocusAndActivateForm()
		{
			MDIPanel panel = this.Parent as MDIPanel;
			if (panel != null)
			{
				// Siblings are deactivated first, so at most one form in the panel is flagged
				// active.
				panel.DeactivateSiblings(this);
			}
			_IsActive = true;
			this.BringToFront();
			this.Focus();
			UpdateAxisChangeMenuItems(this);
		}

		public void DeactivateForm()
		{
			// DeactivateSiblings calls this for every sibling. The guard keeps the menu update to
			// forms that were actually active.
			if (_IsActive)
			{
				_IsActive = false;
				UpdateAxisChangeMenuItems(this);
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			// Entering the form by click or Tab activates it. The guard skips a form that is
			// already active.
			if (!_IsActive)
			{
				FocusAndActivateForm();
			}
		}

		/// <summary>
		/// Unchecks the graph menu item of the form and forgets the form.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			MDIPanel panel = this.Parent as MDIPanel;
			if (panel != null)
			{
				lock (panel.MDIPanelFormsHashtbl)
				{
					object menuItem = null;
					// The table is keyed by menu item, so the form is found by scanning the
					// values.
					foreach (DictionaryEntry entry in panel.MDIPanelFormsHashtbl)
					{
						if (entry.Value == this)
						{
							menuItem = entry.Key;
							break;
						}
					}
					if (menuItem != null)
					{
						((Reflector.UserInterface.CommandBarCheckBox)menuItem).IsChecked = false;
						panel.MDIPanelFormsHashtbl.Remove(menuItem);
					}
				}
			}
			_IsActive = false;
			base.OnClosed(e);
		}

		#endregion Activation

		#region Graph Methods (overridden by the graph windows)

		public virtual void DisplayGraph(ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd)
		{
		}

		public virtual void HideCursorArrow(bool bShow)
		{
		}

		public virtual void UpdateGraphStrings()
		{
		}

		/// <summary>
		/// Enables the Axis menu items that fit the activated form, or disables them when it is not active.
		/// </summary>
		public virtual void UpdateAxisChangeMenuItems(MDIPanelForm activated_form)
		{
		}

		#endregion

		protected SizeF MeasureString(string text, Font font)
		{
			// The Graphics from CreateGraphics is disposed after each measurement.
			using (Graphics graphics = this.CreateGraphics())
			{
				return graphics.MeasureString(text, font);
			}
		}
	}
}
