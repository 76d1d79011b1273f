/*
 * Reacts to focus changes on seven group box inputs by finding the configuration parameter bound
 * to each input and drawing its image. Each input's getIndex() selects a McFieldProp from
 * vFieldProp, whose application class and field names go to the parent WinBase window's
 * retrieveFieldFirstLevel to get a BaseConfigParam for DrawImageInScreen. Gaining focus draws any
 * parameter found, while losing focus first calls setToAttr on the input and then draws only
 * list-type parameters. Item check status is delegated to the parent window, invalid-value reports
 * go to the panel parent only inside a wizard, and button clicks start a new thread when item
 * checking is on.
 */
using System;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_Offset:UdBase
	{
		#region INHERITING FUNCTIONS and HELPER FUNCTIONS IMPLEMENTATIONS


		//Calling parent panel function for Wizard control only
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Outside a wizard, or before setPanelParent has supplied a parent, the invalid-value
			// report is dropped without effect.
			if((_IsWizardChild==true)&&(panelParent!=null))
			{
				// The flag is passed through unchanged, so the wizard panel decides how an invalid
				// entry affects it.
				panelParent.HandleInvalidValue(IsInvalid);
			}			
		}
		#region Clear
		/// <summary>
		/// To clear all controls
		/// </summary>
		public void Clear()
		{
			return;
		}
		#endregion 
	
		#region paint
		/// <summary>
		/// Returns without drawing; images for this control are drawn by DrawImageInScreen from the
		/// focus handlers.
		/// </summary>
		public override void paint()
		{
			return;
		}
		#endregion
    
		#region processFocusGained
		/// <summary>
		/// Each of the seven inputs is tested in its own if block rather than an else-if chain, so
		/// the sender is compared against every input, and a sender matching none of them draws
		/// nothing.
		/// </summary>
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{               
            //Get Control from mapper
			if (sender.Equals(udGroupBox0_wca_ReferenceOffset))
			{
					 
				// The control's index is the key into vFieldProp; the cast lets a null entry
				// through to the check below, but an entry of another type throws
				// InvalidCastException.
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ReferenceOffset.getIndex ()];
				if (FldProp != null)
				{
					// The application class name and field name stored in the field property
					// locate the parameter on the parent window, which must be a WinBase or the
					// cast throws.
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if (tmpBcp != null)
					{
						// On focus gain the image is drawn for any parameter type, so entering an
						// input redraws whenever a parameter is found.
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ReferenceOffset_from))
			{
					 
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ReferenceOffset_from.getIndex ()];
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if (tmpBcp != null)
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ReferenceOffset_to))
			{
					 
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ReferenceOffset_to.getIndex ()];
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if (tmpBcp != null)
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ReferenceOffset_Buffer))
			{
					 
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ReferenceOffset_Buffer.getIndex ()];
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if (tmpBcp != null)
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			
			
			
			// The three TBO inputs follow the same lookup and draw steps as the four
			// ReferenceOffset inputs above.
			if (sender.Equals(udGroupBox0_wca_TBO))
			{
					 
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_TBO.getIndex ()];
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if (tmpBcp != null)
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_TBO_from))
			{
					 
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_TBO_from.getIndex ()];
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if (tmpBcp != null)
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_TBO_to))
			{
					 
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_TBO_to.getIndex ()];
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if (tmpBcp != null)
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
		}		
		#endregion
    
		#region processFocusLost
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			// Returning early keeps the sender.Equals calls below from throwing
			// NullReferenceException when no sender is given.
			if (sender==null) return;
			//Get Control from mapper
			if (sender.Equals(udGroupBox0_wca_ReferenceOffset))
			{

				// setToAttr runs as soon as the input is matched, whether or not a field property
				// or parameter is found afterwards.
				udGroupBox0_wca_ReferenceOffset.setToAttr ();
				//get field property mapper
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ReferenceOffset.getIndex ()];
				//get  field
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					// Only a ListConfigParam redraws on focus loss; a parameter of any other type
					// found here returns without drawing.
					if ((tmpBcp != null) && (tmpBcp.GetParamType () == BaseConfigParam.ParamType.ListConfigParam))
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ReferenceOffset_from))
			{

				udGroupBox0_wca_ReferenceOffset_from.setToAttr ();
				//get field property mapper
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ReferenceOffset_from.getIndex ()];
				//get  field
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if ((tmpBcp != null) && (tmpBcp.GetParamType () == BaseConfigParam.ParamType.ListConfigParam))
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ReferenceOffset_to))
			{

				udGroupBox0_wca_ReferenceOffset_to.setToAttr ();
				//get field property mapper
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ReferenceOffset_to.getIndex ()];
				//get  field
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if ((tmpBcp != null) && (tmpBcp.GetParamType () == BaseConfigParam.ParamType.ListConfigParam))
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ReferenceOffset_Buffer))
			{

				udGroupBox0_wca_ReferenceOffset_Buffer.setToAttr ();
				//get field property mapper
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ReferenceOffset_Buffer.getIndex ()];
				//get  field
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if ((tmpBcp != null) && (tmpBcp.GetParamType () == BaseConfigParam.ParamType.ListConfigParam))
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			
			
			// Same setToAttr, lookup and list-only redraw as for the ReferenceOffset inputs.
			if (sender.Equals(udGroupBox0_wca_TBO))
			{

				udGroupBox0_wca_TBO.setToAttr ();
				//get field property mapper
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_TBO.getIndex ()];
				//get  field
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if ((tmpBcp != null) && (tmpBcp.GetParamType () == BaseConfigParam.ParamType.ListConfigParam))
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_TBO_from))
			{

				udGroupBox0_wca_TBO_from.setToAttr ();
				//get field property mapper
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_TBO_from.getIndex ()];
				//get  field
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if ((tmpBcp != null) && (tmpBcp.GetParamType () == BaseConfigParam.ParamType.ListConfigParam))
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_TBO_to))
			{

				udGroupBox0_wca_TBO_to.setToAttr ();
				//get field property mapper
				McFieldProp FldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_TBO_to.getIndex ()];
				//get  field
				if (FldProp != null)
				{
					BaseConfigParam tmpBcp=(BaseConfigParam) (((WinBase) getWindowParent ()).retrieveFieldFirstLevel(FldProp.sAppClassName, FldProp.sAppClassFieldName)) ;
					if ((tmpBcp != null) && (tmpBcp.GetParamType () == BaseConfigParam.ParamType.ListConfigParam))
					{
						DrawImageInScreen(tmpBcp);
					}
				}
			}
		}
		#endregion 
    
		#region setItemCheck
		/// <summary>
		/// The status is not stored on this control; it is forwarded to the window returned by
		/// getWindowParent, which must not be null.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent ().setItemCheckStatus(b);
		}
		#endregion
 
		#region getItemCheckStatus
		/// <summary>
		/// The answer for comp comes from the parent window, so this control reports whatever that
		/// window holds for comp.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}
		#endregion
   
		#region udClose
		public override void udClose()
		{
			return;
		}
		#endregion
		#region getChild
		/// <summary>
		/// Returns a new empty array for any ButtonName, so a caller looping over the result does
		/// nothing.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] pchilds=new string[0];
			return pchilds;
		}                                            
		#endregion
    
		#region getGroupButton
		/// <summary>
		/// Exposes the same VertGroupButtonList that makeAllViewOnly switches to view-only.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		#endregion  
    
		#region makeAllViewOnly
		public void makeAllViewOnly()
		{
			// This control is disabled first, then the vertical button list is put into view-only
			// mode as well.
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
			return;
		}
		#endregion

		#region processButtonClick
		public override void processButtonClick(System.Object sender)
		{
			// When bItemCheckStatus is false the click is ignored and no thread starts.
			if (bItemCheckStatus)
			{
				// ThreadStart takes no arguments, so the clicked object is handed over through the
				// btnObj field, which each new click overwrites.
				btnObj = sender;
				//****START: Code added on 21-Dec-2006 to run action in thread
				System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				// The thread is not marked as a background thread, so by default it keeps the
				// process alive until procBut returns; the UI thread does not wait for it.
				thr.Start();
				//****END :Code added on 21-Dec-2006 to run action in thread
	
			}
		}
		#endregion procButton

		#region procBut
		//****START: Code added on 21-Dec-2006 to run action in thread
		public void procBut()
		{
			return;
		}
		//****END: Code added on 21-Dec-2006 to run action in thread
		#endregion
    
		#region SetGuParent
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{
            // Stores the parent that HandleInvalidValue forwards to while this control is a wizard
            // child; passing null turns that forwarding off.
            this.panelParent = parent;
            return;
		}
		#endregion
		#endregion
	}	
}
