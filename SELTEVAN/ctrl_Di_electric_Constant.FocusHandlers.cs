/*
 * Handles focus, check-status and click events for a group of seven group-box fields on this
 * control. When a field gains focus, its property record is looked up in vFieldProp by the
 * control's index. That record's class and field names are then resolved through the parent window
 * to a config object, whose image is drawn. When a field loses focus, it first calls setToAttr on
 * the control and redraws only if the config object is a list parameter. Check status is read and
 * written on the parent window, and an invalid-value state goes to the panel parent. A button
 * click starts procBut on a new thread.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class ctrl_Di_electric_Constant :UdBase  
	{
	
		/// <summary>
		/// Forwards the state only when _IsWizardChild is set and setPanelParent has supplied a
		/// panel. In any other case the call does nothing, so a standalone control keeps no
		/// invalid-value state.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild)
			{
				if(panelParent != null)
					panelParent.HandleInvalidValue(IsInvalid);
			}
		}
	
	
		public void Clear()
		{
        }
        
        public override void paint()
        {
        }
        
        /// <summary>
        /// Compares the sender with each of the seven group boxes in turn. The checks are separate
        /// ifs, not an else-chain. A sender that matches none of them leaves the screen unchanged.
        /// </summary>
        public override void processFocusGained(object sender, System.EventArgs e)
        {
        
       
		
	    McFieldProp prop ;
		com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgObj; 
		if (sender.Equals(udGroupBox0_wca_Product_Er))
		{
			// The control's getIndex picks its entry in vFieldProp, and the cast expects that
			// entry to be a McFieldProp. A null entry skips the drawing step.
			prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Product_Er.getIndex()]; 
			if (prop != null)
			{
				// The window parent is cast to WinBase, and the property's sAppClassName and
				// sAppClassFieldName name the config object to fetch. A null result means nothing
				// is drawn.
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null)
				{
					DrawImageInScreen(cfgObj);
				}
			}
	    }
	    
		
		if (sender.Equals(udGroupBox0_wca_Product_Er_from))
		{
			prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Product_Er_from.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null)
				{
					DrawImageInScreen(cfgObj);
				}
			}
	    }
	    
		
		if (sender.Equals(udGroupBox0_wca_Product_Er_to))
		{
			prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Product_Er_to.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null)
				{
					DrawImageInScreen(cfgObj);
				}
			}
	    }
	    
		
		if (sender.Equals(udGroupBox0_wca_Product_Buffer))
		{
			prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null)
				{
					DrawImageInScreen(cfgObj);
				}
			}
	    }
	    
		
		if (sender.Equals(udGroupBox0_wca_Gas_Er))
		{
			prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Gas_Er.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null)
				{
					DrawImageInScreen(cfgObj);
				}
			}
	    }
	    
		
		if (sender.Equals(udGroupBox0_wca_Gas_Er_from))
		{
			prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Gas_Er_from.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null)
				{
					DrawImageInScreen(cfgObj);
				}
			}
	    }
	    
		
		if (sender.Equals(udGroupBox0_wca_Gas_Er_to))
		{
			prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Gas_Er_to.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null)
				{
					DrawImageInScreen(cfgObj);
				}
			}
	    }
	    
		
        }
		
		/// <summary>
		/// Unlike the focus-gained handler, this one returns at once on a null sender. It also
		/// redraws only for list parameters rather than for any config object found.
		/// </summary>
		public override void processFocusLost(object sender, System.EventArgs e)
        {
	    
        if (sender == null) return ;
        
		
		McFieldProp prop ;
		com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgObj; 
		if (sender.Equals(udGroupBox0_wca_Product_Er))
		{
		
	    // setToAttr runs first and unconditionally, before any lookup. It happens even when the
	    // property entry or the config object later turns out to be null.
	    udGroupBox0_wca_Product_Er.setToAttr();
	    
	    prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Product_Er.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				// Any parameter type other than ListConfigParam leaves the drawn image as it was
				// while the field had focus.
				if (cfgObj != null && cfgObj.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(cfgObj);
				}
			}
        }
		
		if (sender.Equals(udGroupBox0_wca_Product_Er_from))
		{
		
	    udGroupBox0_wca_Product_Er_from.setToAttr();
	    
	    prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Product_Er_from.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null && cfgObj.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(cfgObj);
				}
			}
        }
		
		if (sender.Equals(udGroupBox0_wca_Product_Er_to))
		{
		
	    udGroupBox0_wca_Product_Er_to.setToAttr();
	    
	    prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Product_Er_to.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null && cfgObj.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(cfgObj);
				}
			}
        }
		
		if (sender.Equals(udGroupBox0_wca_Product_Buffer))
		{
		
	    udGroupBox0_wca_Product_Buffer.setToAttr();
	    
	    prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null && cfgObj.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(cfgObj);
				}
			}
        }
		
		if (sender.Equals(udGroupBox0_wca_Gas_Er))
		{
		
	    udGroupBox0_wca_Gas_Er.setToAttr();
	    
	    prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Gas_Er.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null && cfgObj.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(cfgObj);
				}
			}
        }
		
		if (sender.Equals(udGroupBox0_wca_Gas_Er_from))
		{
		
	    udGroupBox0_wca_Gas_Er_from.setToAttr();
	    
	    prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Gas_Er_from.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null && cfgObj.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(cfgObj);
				}
			}
        }
		
		if (sender.Equals(udGroupBox0_wca_Gas_Er_to))
		{
		
	    udGroupBox0_wca_Gas_Er_to.setToAttr();
	    
	    prop  = (McFieldProp) vFieldProp[udGroupBox0_wca_Gas_Er_to.getIndex()]; 
			if (prop != null)
			{
				cfgObj = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (cfgObj != null && cfgObj.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(cfgObj);
				}
			}
        }
		
      }
	
		

		/// <summary>
		/// The check status lives on the window parent, so every control under that window shares
		/// the flag set here.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}
		
		/// <summary>
		/// Passes the component through unchanged and returns the window parent's answer for it.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		
		public override void udClose()
        {
		}
		
		 private string[] getChild(string ButtonName)
        {
        string[] retArr = new string[0] ;
	   
        return retArr ;
        }
        
        public gu_vertGroupButtonList getGroupButton()
	    {
        return VertGroupButtonList ;
        }
        
        /// <summary>
        /// Disables this control itself before switching the vertical button list to view-only.
        /// </summary>
        public void makeAllViewOnly()
         {
         setEnable(false) ;
         VertGroupButtonList.makeAllViewOnly() ;
            
         }
       
		/// <summary>
		/// The click is ignored unless bItemCheckStatus is true. The sender is stored in the btnObj
		/// field because ThreadStart takes no arguments, so procBut has to read the sender from
		/// there. The handler returns without waiting for the thread, so procBut runs off the
		/// calling thread.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if (bItemCheckStatus)
			{
				btnObj = sender;
				System.Threading.Thread thread1 =  new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				thread1.Start();
			}
		}
	
			
		public   void procBut()
		{
	
		}
	
		/// <summary>
		/// Sets the panel that HandleInvalidValue forwards to when the control is a wizard child.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			this.panelParent = parent;
		}

	}
}
