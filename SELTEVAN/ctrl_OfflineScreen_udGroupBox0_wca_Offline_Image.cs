using System;
using System.Drawing;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for OfflineScreen_udGroupBox0_wca_Offline_Image:
	/// </summary>
	public class ctrl_OfflineScreen_udGroupBox0_wca_Offline_Image : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListConfigParamInterface, ListenerInterface
	{
		// API Names which are referred in the catelog file starting
		// Function Name : ctrl_OfflineScreen_udGroupBox0_wca_Offline_Image
		// DTMName : OfflineScreen
		// Display Name : Step
		// Step Name : udGroupBox0
		// Image Name : wca_Offline_Image
		//
		// API Names which are referred in the catelog file ending
		private McIntParent cParent;
		// Getting panel parent object
		private gu_JPanel cPanelParent;
		private int nIndex;
        private System.Windows.Forms.PictureBox pb;
        private gu_text tx;

		public ctrl_OfflineScreen_udGroupBox0_wca_Offline_Image()
		{
            gmodInit();
		}
        /// <summary>
        /// Builds a 25x22 icon at the left and a 345-wide text at x=30, in a 380x22 control. The
        /// text ends at 30+345=375, which leaves a 5-pixel right margin.
        /// </summary>
        private void gmodInit()
        {
            pb = new System.Windows.Forms.PictureBox();
            pb.SetBounds(0, 0, 25, 22);
            this.Controls.Add(pb);

            tx = new gu_text();
            tx.SetBounds(30, 0, 345, 22);
            this.Controls.Add(tx);
            SetSize(380, 22);
        }
        /// <summary>
        /// Restores the layout built in gmodInit. These bounds must stay equal to the ones there,
        /// or a reset will resize the control.
        /// </summary>
        new public void defaultSettings()
        {
            pb.SetBounds(0, 0, 25, 22);
            tx.SetBounds(30, 0, 345, 22);
            SetSize(380, 22);
        }

		private void SetSize(int wdt,int hgt)
		{
			this.Size = new System.Drawing.Size(wdt,hgt);
		}

		/// The Control.getGuiVal method retrieves the gui value of the component
		/// <returns type="Object">
		/// Retrieved gui value of the component
		/// </returns>
		/// 
		/// <remarks>
		/// Note: This method has to be defined if the implemented class is a 
		// named class.
		/// </remarks>
		public  System.Object getGuiVal()
		{
			// Always returns an empty string. The text shown in tx is never read back.
			System.String sVal = "";
			return sVal;
		} //End of getGuiVal

		/// The Control.setHelpKeyword method sets the keyword for HTML help for the component.
		/// <param name="keyword">Keyword to set</param> 
		/// <remarks>
		/// Note: This method has to be defined if the implemented class is a 
		// named class.
		/// </remarks>
		public void SetHelpKeyword(System.String keyword)
		{
		} //End of setHelpKeyword

		/// The Control.setGuiVal method sets the gui value of the component
		/// <param name="sObj">Object containing the value to be set</param>
		/// <returns type="String">
		/// Set gui value of the component
		/// </returns>  
		/// <remarks>
		/// Note: This method has to be defined if the implemented class is a 
		// named class.
		/// </remarks>
		public new System.String setGuiVal(System.Object sObj)
		{
			// A null value leaves the current text unchanged and returns an empty string.
			if(sObj!=null)
			{
                tx.Text = sObj.ToString();
			}
			return (sObj != null ? sObj.ToString() : "");
		} //End of setGuiVal

		/// Function to get the Index
		/// <returns type="int">
		/// Index of the Object
		/// </returns>   
			override public int getIndex()
		{
			return nIndex;
		} //End of getIndex

		/// Function to set the Index
		/// <param name="Index">Index value to be set</param>  
			override public void setIndex(int Index)
		{
			nIndex = Index;
		} //End of setIndex

		/// <summary> User defined method
		///  </summary>
		/// <param name="sender">Sender object with Which this function was called</param>
		/// <returns></returns>
		public void actionPerformed(System.Object sender)
		{
		} //End of actionPerformed



		public override void setWindowParent(McIntParent Parent)
		{
			// cParent must be assigned first, because getWindowParent below reads it back.
			cParent = Parent;
            tx.setWindowParent(Parent);
            // The parent must be a WinBase or this cast throws. The icon is read from the Images
            // folder under the installed path. The Bitmap constructor throws if Warning.bmp is
            // missing there, and every call loads a new bitmap.
            String dt = ((WinBase)getWindowParent()).DTMInstalledPath;
		    String fileName = "Warning.bmp";
            Bitmap bmp = new Bitmap(dt + "/Images/" + fileName);
		    pb.Image = bmp;
		}

		public override McIntParent getWindowParent()
		{
			return cParent;
		}

		public void setComponentValue(System.Object sVal,int nRow)
		{
		}

		public System.String setComponentValue(System.Object sVal)
		{
			return "";
		}

		public System.String  getComponentValue()
		{
			return "";
		}

		/// <summary> Function to set enable property of the control
		/// </summary>
		/// <param name="bFlag">Enable Flag</param>
		override public void setEditable(bool bFlag)
		{
			// Enables or disables the whole control, icon included. SetEnable below touches only
			// the text.
			this.Enabled = bFlag;
		}

		public bool isFocusTraversable()
		{
			return false;
		}

		override public void addListeners()
		{
		}		

		override public void setPanelParent(gu_JPanel Parent)
		{
			cPanelParent = Parent;
		}

		override public gu_JPanel getPanelParent()
		{
			return cPanelParent;
		}	

		public void Init(McIntParent Parent)
		{
		}

		public void SetIsWizardChild(bool wizardChild)
		{
			tx.SetIsWizardChild(wizardChild);
		}

		new public void setIsModified(Object sender, System.EventArgs e)
		{
		}

		new public void setIsInvalid ()
		{
		}

		new public void SetControlValue(BaseVar caller,string str)
		{
			if(caller !=null)
			{
				// For list parameters and for a null caller, str is used as a GlobalHashTable key.
				// Every other parameter type displays str itself.
				BaseVar.ParamType nType = caller.GetParamType();
				if(nType == BaseVar.ParamType.ListConfigParam)
				{
                    tx.Text = GlobalHashTable.GetString(str);
				}
				else
				{
					// Each '#' becomes a quote, alternating single then double: "a#b#c#d" becomes
					// a'b"c'd. str must not be null on this path.
					string [] ss = str.Split('#');
					string str1 = ss[0];
					
					for (int i=1;i<ss.Length ;i++ )
					{					
						if (i %2 == 1)
						{
							str1 = str1 + "'" + ss[i];
						}
						else
						{
							str1 = str1 + "\"" + ss[i];
						}
					}
					tx.Text = str1;					 
				}
			}
			else
			{
                tx.Text = GlobalHashTable.GetString(str);
			}			 
		}

		new public void setToAttr ()
		{
		}

		new public void SetValueType(BaseConfigParam.eValueType value_ )
		{
		}

		new public void SetUnitChanged(string str)
		{
		}

		new public void SetDropDownList(BaseConfigParam caller, System.Collections.ArrayList drop_down_list)
		{
		}

		public void SetEnable(bool IsEnable)
		{
			// Only tx changes state; the icon keeps its own enabled state.
			if (IsEnable)
			{
				tx.Enabled = true;
			}
			else
			{
				tx.Enabled = false;
			} 
		}
	}
}
