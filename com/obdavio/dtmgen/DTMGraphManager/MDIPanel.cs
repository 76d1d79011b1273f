/*
 * A scrollable panel that hosts MDIPanelForm children as floating windows, in the way a
 * multiple-document interface does. Child forms enter and leave the _forms list through
 * ControlAdded and OnControlRemoved. That list drives Ctrl+Tab cycling, activation and the icon,
 * cascade and tile layouts. A separate hashtable maps check boxes to graph forms. Graph refreshes
 * and cursor-arrow changes reach only the forms whose box is checked, and CloseAll unchecks and
 * clears that table. Each pass over the table locks on the table itself.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace com.obdavio.dtmgen.DTMGraphManager
{
	/// <summary>
	/// Custom panel that allows floating panels.
	/// </summary>
	public class MDIPanel : Panel
	{
		/// <summary>
		/// Returns the live list rather than a copy, so callers that add or remove items change
		/// what the panel cycles through and lays out.
		/// </summary>
		public ArrayList MDIPanelForms
		{
			get { return _forms; }
		}

		// P/Invoke declarations
		[DllImport("user32.dll")]
		public static extern short ArrangeIconicWindows(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern ushort CascadeWindows(IntPtr hwndParent,
			   ushort wHow, IntPtr lpRect, ushort cKids, IntPtr lpHwndKids);

		[DllImport("user32.dll")]
		public static extern ushort TileWindows(IntPtr hwndParent, ushort wHow,
			   IntPtr lpRect, ushort cKids, IntPtr lpHwndKids);

		[DllImport("user32.dll")]
		public static extern bool MoveWindow(IntPtr hWnd, int X, int Y,
			   int nWidth, int nHeight, bool bRepaint);

		[DllImport("user32.dll")]
		public static extern bool DestroyWindow(IntPtr hWnd);
		private ArrayList _forms;

		/// <summary>
		/// Keys are cast to CommandBarCheckBox and values to MDIPanelForm wherever the table is
		/// read, so an entry of any other type throws InvalidCastException.
		/// </summary>
		public Hashtable MDIPanelFormsHashtbl = new Hashtable();

		private bool _IsCursorArrowsVisible = true;

		#region Constructors/Destructor

		public MDIPanel()
		{
			_forms = new ArrayList();
			this.AutoScroll = true;
			this.InitializeComponent();
			// Without this subscription, forms added through Controls.Add never reach _forms, and
			// the cycling and layout methods would ignore them.
			this.ControlAdded += new ControlEventHandler(MDIPanel_ControlAdded);
		}

		public bool IsCursorArrowsVisible
		{
			get { return _IsCursorArrowsVisible; }
			set { _IsCursorArrowsVisible = value; }
		}

		public void MDIPanel_ControlAdded(object o, ControlEventArgs a)
		{
			if (a.Control is MDIPanelForm)
			{
				MDIPanelForm possibleChild = (MDIPanelForm)a.Control;

				// Activation waits until the form becomes visible, so a form added while hidden
				// takes focus when it is first shown.
				possibleChild.VisibleChanged += new EventHandler(MDIPanelForm_VisibleChanged);
				// Add the form.
				this._forms.Add(possibleChild);
			}
		}

		// Triggers first display of form when instantiated.
		public void MDIPanelForm_VisibleChanged(object o, EventArgs a)
		{
			MDIPanelForm panel = (MDIPanelForm)o;
			// Hiding a form raises this event as well. Only the change to visible activates the
			// form.
			if (panel.Visible)
			{
				panel.FocusAndActivateForm();
			}
		}

		protected override void OnControlRemoved(ControlEventArgs a)
		{
			if (a.Control is MDIPanelForm)
			{
				MDIPanelForm possibleChild = (MDIPanelForm)a.Control;
				// Only tracked forms are closed here. Controls that never passed through
				// ControlAdded are left alone.
				if (this._forms.Contains(possibleChild))
				{
					this._forms.Remove(possibleChild);
					possibleChild.Close();

					// If there is something left, then move focus to the 
					// next one.
					if (possibleChild.IsActive)
					{
						// With one form left, MoveToNextForm activates it. With none left, it does
						// nothing.
						this.MoveToNextForm(true);
					}
				}
			}
			// The base call comes last, so ControlRemoved subscribers see the form already gone
			// from _forms.
			base.OnControlRemoved(a);
		}


		#endregion

		#region Overrides (1) 

		/// <summary>
		/// Handles the keyboard input of the Ctrl+Tab key in particular.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// This is Ctrl+Tab, which moves to the next form.
			if (keyData == (Keys.Tab | Keys.Control))
			{
				this.MoveToNextForm(true);
				// Returning true marks the key as handled, so Ctrl+Tab does not also move focus
				// between ordinary controls.
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
		#region Methods 

		#region Public Methods 

		#region Form Manipulation 
		public void MoveToNextForm(
			bool forward)
		{
			// With several forms, the neighbour of the active form is activated, and nothing
			// happens if no form is active. A single form is activated again, and zero forms leave
			// everything unchanged.
			int forms = CountForms();
			if (forms > 1)
			{
				MDIPanelForm currentForm = GetActiveForm();
				if (null != currentForm)
				{
					MDIPanelForm nextForm = GetNextForm(currentForm, forward);
					if (null != nextForm)
					{
						nextForm.FocusAndActivateForm();
					}
				}
			}
			if (forms == 1)
			{
				MDIPanelForm currentForm = (MDIPanelForm)this._forms[0];
				currentForm.FocusAndActivateForm();
			}
		}

		/// <summary>
		/// Gets the next form.
		/// </summary>
		/// <param name="currentForm">The current form.</param>
		/// <param name="forward">If set to <c>true</c>, then go forward through
		/// the "stack" of forms.</param>
		/// <returns></returns>
		public MDIPanelForm GetNextForm(
			MDIPanelForm currentForm,
			bool forward)
		{
			int next = this.IndexOfForm(currentForm);

			// not found
			if (next < 0)
			{
				return null;
			}

			if (forward)
			{
				next++;
			}
			else
			{
				next--;
			}
			// The index wraps at both ends. With three forms, going forward from index 2 gives 3,
			// which becomes 0. Going backward from 0 gives -1, which becomes 2. A lone form wraps
			// back to itself.
			if (next == -1)
			{ next = this.CountForms() - 1; }
			else if (next == this.CountForms())
			{ next = 0; }

			return (MDIPanelForm)this._forms[next];
		}

		public int CountForms()
		{
			return this._forms.Count;
		}

		public int IndexOfForm(
			MDIPanelForm form)
		{
			return _forms.IndexOf(form);
		}

		public MDIPanelForm GetActiveForm()
		{
			// Returns the first form in list order whose IsActive is set, or null if none is.
			MDIPanelForm activeForm = null;

			foreach (MDIPanelForm form in this._forms)
			{
				if (form.IsActive)
				{
					activeForm = form;
					break;
				}
			}
			return activeForm;
		}

		public void DeactivateSiblings(
			MDIPanelForm form)
		{
			// Comparison is by reference, so only the passed instance stays as it is.
			foreach (MDIPanelForm sibling in this._forms)
			{
				if (sibling != form)
				{
					sibling.DeactivateForm();
				}
			}
		}

		#endregion Form Manipulation
		#region Form Layout 

		public void MinimizeAll()
		{
			MDIPanelForm lastOne = null;
			foreach (MDIPanelForm form in this._forms)
			{
				form.WindowState = FormWindowState.Minimized;
				// The last form in list order ends up activated, and then the icons are lined up
				// along the bottom.
				lastOne = form;
			}
			if (null != lastOne)
			{
				lastOne.FocusAndActivateForm();
			}
			this.LayoutMdi(MdiLayout.ArrangeIcons);
		}

		public void MaximizeAll()
		{
			foreach (MDIPanelForm form in this._forms)
			{
				form.WindowState = FormWindowState.Maximized;
			}
			// ArrangeIcons also resizes every form that is not minimized, so maximized forms are
			// then set to the panel's size minus the scroll-bar allowance.
			this.LayoutMdi(MdiLayout.ArrangeIcons);
		}

		/// <summary>
		/// Rearranges MDI child forms.
		/// </summary>
		/// <param name="layout">MdiLayout option to arrange in.</param>
		public void LayoutMdi(MdiLayout layout)
		{
			#region Minimize all/Arrange Icons
			if (MdiLayout.ArrangeIcons == layout)
			{
				int iconLeft = 0;
				foreach(MDIPanelForm form in MDIPanelForms)
				{
					if(form.WindowState == FormWindowState.Minimized)
					{
						// Minimized forms are laid out left to right along the bottom edge. With a
						// client height of 400 and forms 160 wide and 30 high, they land at
						// (0,370), (160,370) and so on.
						form.Location = new Point(iconLeft, this.ClientSize.Height - form.Height);
						iconLeft += form.Width;
					}
				}
				foreach(MDIPanelForm form in MDIPanelForms)
				{
					if(form.WindowState != FormWindowState.Minimized)
					{
						System.Drawing.Point childLocation = form.Location;
						System.Drawing.Size panelSize = this.Size;
						//Form Width Resizing(due to horizontal bar)
						//Form Height Resizing (horizontal bar+icon height)
						form.SetBounds(childLocation.X, childLocation.Y+ 2, panelSize.Width,panelSize.Height-20);
					}
				}
				return;
			}
			#endregion Minimize all/Arrange Icons
			#region Cascade Layout
			if (layout == MdiLayout.Cascade)
			{
				int offset = 0;
				foreach(MDIPanelForm form in MDIPanelForms)
				{
					form.WindowState = FormWindowState.Normal;
					// Each form gets three quarters of the client area and steps down and right by
					// one caption height. On an 800x600 client area, each form is 600x450 at
					// (0,0), then (h,h), and so on. BringToFront in list order leaves the last
					// form on top.
					form.SetBounds(offset, offset, this.ClientSize.Width * 3 / 4, this.ClientSize.Height * 3 / 4);
					form.BringToFront();
					offset += SystemInformation.CaptionHeight;
				}
				return;
			}
			#endregion Cascade Layout
			#region Tile Layouts

			if (MdiLayout.TileHorizontal == layout)
			{
				Rectangle selfRect = this.ClientRectangle;
				// With zero forms the loop never runs, so the division by CountForms() is never
				// reached.
				for (int i = 0; i < CountForms(); i++)
				{
					MDIPanelForm form = (MDIPanelForm)_forms[i];
					form.WindowState = FormWindowState.Normal;
					// The expression evaluates as (i*Height)/Count. With a height of 600 and three
					// forms, the rows are 200 high at y = 0, 200 and 400. With seven forms, each
					// row is 85 high, and the rounding remainder is left unused at the bottom.
					form.SetBounds(selfRect.X, selfRect.Y + i * selfRect.Height / CountForms(), selfRect.Width, selfRect.Height / CountForms());
				}
			}

			if (MdiLayout.TileVertical == layout)
			{
				Rectangle selfRect = this.ClientRectangle;
				for (int i = 0; i < CountForms(); i++)
				{
					MDIPanelForm form = (MDIPanelForm)_forms[i];
					form.WindowState = FormWindowState.Normal;
					// This is the column counterpart of the horizontal tiling: widths and X
					// offsets are divided the same way.
					form.SetBounds(selfRect.X + i * selfRect.Width / CountForms(), selfRect.Y, selfRect.Width / CountForms(), selfRect.Height);
				}
			}
			#endregion Tile Layouts
		}


		#endregion Form Layout
		#region Curve Rendering Axis,Curve Rendering Methods 
		public void RefreshAllGraphs(ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd)
		{
			// The lock keeps this pass from overlapping UpdateGraphDisplay and CloseAll. Anything
			// else that changes the table must lock it too.
			lock (MDIPanelFormsHashtbl)
			{
				IDictionaryEnumerator myEnumerator = MDIPanelFormsHashtbl.GetEnumerator();
				while (myEnumerator.MoveNext())
					if (((Reflector.UserInterface.CommandBarCheckBox)myEnumerator.Key).IsChecked)
						((MDIPanelForm)myEnumerator.Value).DisplayGraph(DataBlkArray, CurrentIndex, IsRefreshReqd);
			}
		}

		public void UpdateGraphDisplay(bool bShow)
		{
			lock (MDIPanelFormsHashtbl)
			{
				// The flag is stored even when no box is checked, so IsCursorArrowsVisible
				// reflects the last request.
				_IsCursorArrowsVisible = bShow;
				IDictionaryEnumerator myEnumerator = MDIPanelFormsHashtbl.GetEnumerator();
				while (myEnumerator.MoveNext())
					if (((Reflector.UserInterface.CommandBarCheckBox)myEnumerator.Key).IsChecked)
						((MDIPanelForm)myEnumerator.Value).HideCursorArrow(bShow);
			}
		}
		#endregion 

		public void CloseAll()
		{
			MDIPanelForm lastOne = null;
			// The loop iterates over a copy, so _forms can change while forms close without
			// breaking the enumerator.
			IEnumerator myEnumerator = new ArrayList(_forms).GetEnumerator();
			while (myEnumerator.MoveNext())
			{
				MDIPanelForm form = (MDIPanelForm)myEnumerator.Current;
				form.Close();
				lastOne = null;
			}

			if (null != lastOne)
			{
				lastOne.FocusAndActivateForm();
			}

			lock (MDIPanelFormsHashtbl)
			{
				IDictionaryEnumerator myEnumForm = MDIPanelFormsHashtbl.GetEnumerator();
				while (myEnumForm.MoveNext())
					((Reflector.UserInterface.CommandBarCheckBox)myEnumForm.Key).IsChecked = false;

				MDIPanelFormsHashtbl.Clear();
			}
		}

		#endregion Public Methods
		#endregion Methods 

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private Container components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Child components are disposed only on explicit disposal, not during
				// finalization.
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support
		/// </summary>
		public void InitializeComponent()
		{
			this.BorderStyle = BorderStyle.Fixed3D;
		}

		#endregion Component Designer generated code
	}
}
