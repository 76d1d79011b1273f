/*
 * Shows a single value as text in a fixed 200×22 box that holds one gu_text child, and fills the
 * grid and wizard interfaces of its base class and listeners. Text arrives through setGuiVal or
 * SetControlValue. SetControlValue either looks the string up in GlobalHashTable or rebuilds it
 * from '#'-separated parts. The window parent, panel parent and index are only stored and handed
 * back, and the window parent is also passed on to the child. Most of the listener and config
 * methods are empty, and getGuiVal and getComponentValue both return an empty string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
/// <summary>
/// Summary description for ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from.
/// </summary>
	public class ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from: gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListConfigParamInterface, ListenerInterface
	{
		/// <summary>
		/// Stored by setWindowParent and returned by getWindowParent; nothing else here reads it.
		/// </summary>
		private McIntParent cParent;
		private gu_JPanel cPanelParent;
		private int nIndex;

		/// <summary>
		/// The only child control, and the only place a value is shown; every text and enable
		/// change here goes to it.
		/// </summary>
		gu_text tx;

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from()
		{
			this.gmodInit();
		}

		#endregion

		#region gmodInits
		private void gmodInit()
		{
			this.tx = new gu_text();
			// The child fills the whole control, so these bounds must match the SetSize call
			// below.
			this.tx.SetBounds(0,0,200,22);
			this.Controls.Add(tx);
			
			this.SetSize(200,22);

		}
		//----------------------------------------------------------------
		public void defaultSettings()
		{
			// Puts back the same 200×22 layout that gmodInit builds, for the child and for the
			// control.
			this.tx.SetBounds(0,0,200,22);
			this.SetSize(200,22);
		}
		#endregion

		#region STANDARD ctrl_Shaft INTERFACE
		//----------------------------------------------------------------
		private void SetSize(int wdt,int hgt)
		{
			this.Size = new System.Drawing.Size(wdt,hgt);
		}
		//----------------------------------------------------------------
		public object getGuiVal()
		{
			// Nothing is read back from the text box, so the saved value is an empty string
			// whatever is on screen.
			String SaveData = "";
			return SaveData;		
		}
		//-----------------------------------------------------------------
		public string setGuiVal(object sObj)
		{
			// On null the shown text is left as it was rather than cleared.
			if(sObj!=null) 
			{
				this.tx.Text = sObj.ToString();
			}

			// Returns the text that was applied, or "" for null, so callers get a string either
			// way.
			return (sObj!=null) ? sObj.ToString() : "";
		}

		//-----------------------------------------------------------------
		public override int getIndex()
		{
			return nIndex;
		}
		//-----------------------------------------------------------------  
		public void SetHelpKeyword(string keyword)
		{
		
		}
		//-----------------------------------------------------------------
		public override void setIndex(int Index)
		{  
			this.nIndex = Index;
		}
		//-----------------------------------------------------------------
		public void actionPerformed(object sender)
		{
		}
		//-----------------------------------------------------------------
		public override void setWindowParent(com.obdavio.dtmgen.csguilib.McIntParent Parent)
		{
			this.cParent = Parent;
			// Passes the same parent to the inner text box, so both answer to one window.
			this.tx.setWindowParent(Parent);
		}
		//-----------------------------------------------------------------
		public override com.obdavio.dtmgen.csguilib.McIntParent getWindowParent()
		{
			return(this.cParent);
		}

		//-----------------------------------------------------------------
		public void setComponentValue(object sVal,int nRow)
		{
		}
		//-----------------------------------------------------------------
		public string setComponentValue(object sVal)
		{
			return("");
		}
		//-----------------------------------------------------------------
		public string getComponentValue()
		{
			return("");
		}
		//-----------------------------------------------------------------
		public override void setEditable(bool bFlag)
		{
			// Turns the whole control on or off, child included, while SetEnable changes only the
			// inner text box.
			this.Enabled = bFlag;
		}
		//-----------------------------------------------------------------
		public bool isFocusTraversable() 
		{
			return (false);
		}
		//-----------------------------------------------------------------
		public override void addListeners()
		{
		}

		//-----------------------------------------------------------------
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel Parent)
		{
			this.cPanelParent = Parent;
		}

		//-----------------------------------------------------------------
		public override gu_JPanel getPanelParent() 
		{
		
			return(this.cPanelParent);
		}
  
		//-----------------------------------------------------------------
		public void Init(McIntParent Parent)
		{
  		}


		#endregion

		#region WizardController Functions
		//-----------------------------------------------------------------
		public void SetIsWizardChild(bool wizardChild)
		{
			tx.SetIsWizardChild(wizardChild);
		}
		//---------------------------------------------------------------------
		public void setIsModified(Object sender, System.EventArgs e)
		{
		}
		//-----------------------------------------------------------------
		public void setIsInvalid()
		{
		}
		//---------------------------------------------------------------------
		public void SetControlValue(BaseVar caller,string str)
		{
			if(caller!=null) 
			{  
				// List parameters hold a key, so the shown text is the GlobalHashTable entry for
				// str and not str itself.
				if(caller.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					tx.Text			= GlobalHashTable.GetString(str);
				}
				else
				{
					// The parts after the first are joined with a single quote and a double quote
					// in turn. For "5#3#2" this gives "5' 3\" 2": part 1 is odd and gets ', part 2
					// is even and gets ". A string with no '#' is shown unchanged.
					string[] temp		= str.Split("#".ToCharArray());
					string val			= temp[0];
					for(int counter=1;counter<temp.Length;counter++)
					{
						val			= val +((counter%2==1)?"'":"\"")+" "+temp[counter];
					}
					tx.Text			= val;
				}
			}
			else  
			{
				// With no caller, str is treated as a lookup key, just as in the list-parameter
				// case.
				tx.Text				= GlobalHashTable.GetString(str);
			}
		}
		//---------------------------------------------------------------------
		public void setToAttr()
		{
		}
		//---------------------------------------------------------------------
		public void SetValueType(BaseConfigParam.eValueType value_)
		{
		}
		//---------------------------------------------------------------------
		public void SetUnitChanged(string str)
		{
		}
		//---------------------------------------------------------------------
		public void SetDropDownList(BaseConfigParam caller,ArrayList drop_down_list)
		{
		}
		//--------------------------------------------------------------------
		public void SetEnable(bool IsEnable)
		{
			// Only the text box changes; the control's own Enabled flag is left as setEditable
			// last set it.
			if(IsEnable==true)
			{
				tx.Enabled = true;
			}
			else
			{
				tx.Enabled = false;
			}
		}
		#endregion
	}
}
