/*
 * Routes focus, validity and button events from a group of field controls to the backing
 * configuration parameters and the shared window. On focus gained or lost, the sending control is
 * matched by identity, and its getIndex() value selects an McFieldProp from vFieldProp. That
 * entry's class and field names are resolved through getWindowParent() into a BaseConfigParam,
 * which is handed to DrawImageInScreen. Focus lost first calls setToAttr on the control and
 * redraws only for list-type parameters, while focus gained redraws for any parameter found.
 * Item-check status lives in the window parent, and a button click starts procBut on a new thread
 * only while bItemCheckStatus is true, passing the sender through the btnObj field.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// This is a user defined class inherited from UdBase. This class takes care of
	/// methods to process control on value changes of filed attributes, menu and button
	/// invokations on page with list type.
	/// </summary>
	public partial class ctrl_TankHeight : com.obdavio.dtmgen.csguilib.UdBase
	{
        /// <summary>
        /// Forwards the invalid-value flag only when this control is a wizard child and a panel
        /// parent has been supplied through setPanelParent; in every other case the flag is dropped
        /// here.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
			// The null test covers a wizard child whose setPanelParent has not been called yet;
			// without it the forward would throw.
			if(_IsWizardChild&&panelParent!=null)
			   panelParent.HandleInvalidValue(IsInvalid);
		}

		#region "Methods..."
		/// <summary>
		/// The body is empty, so calling Clear leaves every field control with its current value.
		/// </summary>
		public void Clear()
		{
		}		

		/// <summary>
		/// The override has an empty body and does not call base.paint.
		/// </summary>
		public override void paint()
		{

		}

		/// <summary>
		/// This method processes the focus gain event of a field and shows the
		/// image belonging to the field.
		/// </summary>
		/// <param name="sender">The user drawn control which has invoked this method</param>
		/// <param name="e">Event object passed by user drawn control</param>
		public override void processFocusGained(object sender,EventArgs e)
		{
			// Each field control gets its own independent if block rather than an else-if chain. A
			// sender that matches none of the listed controls leaves the method without any
			// drawing.
			if (sender.Equals(udGroupBox0_wca_TankHeight))
			{
				// The control's getIndex() value is the position of its property entry in
				// vFieldProp. A null entry skips drawing for this control.
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight.getIndex()];
				if(Field != null)
				{
					// The application class name and field name stored on the property entry
					// locate the parameter in the window parent's data. A null result means
					// nothing is drawn.
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			// The control name is spelled TankHeigth here and must match the control's declaration
			// exactly as written.
			if (sender.Equals(udGroupBox0_wca_TankHeigth_from))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_TankHeigth_from.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			if (sender.Equals(udGroupBox0_wca_TankHeight_to))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight_to.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			if (sender.Equals(udGroupBox0_wca_TankHeight_Buffer))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight_Buffer.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			// The probe-length controls and the blocking-distance blocks below repeat the same
			// index, lookup and draw steps as the tank-height blocks.
			if (sender.Equals(udGroupBox0_wca_Probe_Length))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_Probe_Length.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			if (sender.Equals(udGroupBox0_wca_ProbeLenModified_from))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLenModified_from.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			if (sender.Equals(udGroupBox0_wca_ProbeLenModified_to))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLenModified_to.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			if (sender.Equals(udGroupBox0_wca_ProbeLenModified_Buffer))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLenModified_Buffer.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance_from))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance_from.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance_to))
			{
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance_to.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if(tempOm != null)
					DrawImageInScreen(tempOm);
				}	
			}
			
		}

		/// <summary>
		/// This method processes the focus lost event of a field. It sets the
		/// modified value in Om and shows the image belonging to the field.
		/// </summary>
		/// <param name="sender">User drawn control which has invoked the current method</param>
		/// <param name="e">Event object passed by user drawn control</param>
		public override void processFocusLost(object sender,EventArgs e)
		{
			// A null sender returns before any Equals call is made on it.
			if(sender == null)
				return;
			if (sender.Equals(udGroupBox0_wca_TankHeight))
			{
				// setToAttr runs before the property lookup, so the control's value is written
				// even when the vFieldProp entry or the resolved parameter turns out to be null.
				udGroupBox0_wca_TankHeight.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					// Unlike focus gained, focus lost redraws only when the parameter's type is
					// ListConfigParam. Any other type keeps whatever image is already on screen.
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			// Same spelling as in the focus-gained handler. Each block below repeats the
			// write-then-redraw sequence for its own control.
			if (sender.Equals(udGroupBox0_wca_TankHeigth_from))
			{
				udGroupBox0_wca_TankHeigth_from.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_TankHeigth_from.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_TankHeight_to))
			{
				udGroupBox0_wca_TankHeight_to.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight_to.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_TankHeight_Buffer))
			{
				udGroupBox0_wca_TankHeight_Buffer.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight_Buffer.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_Probe_Length))
			{
				udGroupBox0_wca_Probe_Length.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_Probe_Length.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeLenModified_from))
			{
				udGroupBox0_wca_ProbeLenModified_from.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLenModified_from.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeLenModified_to))
			{
				udGroupBox0_wca_ProbeLenModified_to.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLenModified_to.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeLenModified_Buffer))
			{
				udGroupBox0_wca_ProbeLenModified_Buffer.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLenModified_Buffer.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance))
			{
				udGroupBox0_wca_Blocking_Distance.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance_from))
			{
				udGroupBox0_wca_Blocking_Distance_from.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance_from.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance_to))
			{
				udGroupBox0_wca_Blocking_Distance_to.setToAttr();
				McFieldProp Field = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance_to.getIndex()];
				if(Field != null)
				{
					BaseConfigParam tempOm = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Field.sAppClassName,Field.sAppClassFieldName);
					if((tempOm!= null) && (tempOm.GetParamType() == BaseVar.ParamType.ListConfigParam))
					DrawImageInScreen(tempOm);
				}
			}
			
		}

		/// <summary>
		/// This method sets the ItemCheckStatus of the Window which is set when
		/// an item is checked/unchecked in the list.
		/// </summary>
		/// <param name="b">A flag indicating whether the item is checked or not</param>
		public override void setItemCheckStatus(bool b)
		{
			// The status is stored by the window parent, not by this control.
			getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// This method returns ItemCheckStatus of the Containe Window which is set when
		/// an item is checked/unchecked in the list.
		/// </summary>
		/// <param name="comp">The component whose check status is requested</param>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			// The answer for comp comes entirely from the window parent.
			return getWindowParent().getItemCheckStatus(comp);
		}
		/// <summary>
		/// Returns at once; closing this control does no cleanup of its own.
		/// </summary>
		public override void udClose()
		{
			return;
		}

		/// <summary>
		/// ButtonName is not read. The method returns a new zero-length array every time, because
		/// childarr and parentarr refer to that same array.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] childarr;
			string[] parentarr = {};
			childarr = parentarr;

			return childarr;
		}
		/// <summary>
		/// Gives callers direct access to the vertical button list, so they can act on its buttons
		/// outside this class.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control through the base class first, then asks the button list to put its
		/// own items into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// On the invocation of a Menu or button this method stores the invoking object
		/// and runs procBut() of the same class in a new thread, provided the list item
		/// is checked.
		/// </summary>
		/// <param name="sender">Class object by which the method was invoked.</param>
		public override void processButtonClick(object sender)
		{

			// Clicks that arrive while bItemCheckStatus is false are discarded, with no thread
			// started and no feedback to the user.
			if(bItemCheckStatus  == true)
			{
				// The sender is passed to procBut through a field rather than as a thread
				// argument. If a second click arrives before procBut reads btnObj, the field
				// already holds the newer sender.
				btnObj=sender;
				// Each accepted click starts its own thread, so procBut runs off the UI thread.
				// Any Windows Forms control it touches would have to be reached through Invoke.
				Thread P1 = new Thread(new ThreadStart(procBut)); 
				P1.Start();

			}
		}

		/// <summary>
		/// The body is empty, so each thread started by processButtonClick ends as soon as it
		/// begins.
		/// </summary>
		public void procBut()
		{

		}
		/// <summary>
		/// Stores the panel that HandleInvalidValue forwards to. It must be set before validity
		/// changes can reach the panel.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}
		#endregion
	}
}
