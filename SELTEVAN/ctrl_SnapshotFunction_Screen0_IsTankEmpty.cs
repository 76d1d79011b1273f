/*
 * A composite form control that lays out a drop-down list, a narrow unit text box and a status
 * picture side by side, and passes most configuration calls on to the drop-down. setWindowParent
 * must run before the image methods, because it stores the installed path they build bitmap file
 * paths from. SetControlValue passes a value to the drop-down and, for list config parameters,
 * records their enabled flag, which later setEditable calls honor. SetValueType picks a status
 * image and tooltip, then tells the panel parent whether the value counts as invalid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Data;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
	public class ctrl_SnapshotFunction_Screen0_IsTankEmpty: com.obdavio.dtmgen.csguilib.gu_singleud,com.obdavio.dtmgen.csguilib.McIntParent,ListConfigParamInterface,ListenerInterface
	{
		com.obdavio.dtmgen.csguilib.McIntParent cParent=null;
		string DefaultValue=null;
		com.obdavio.dtmgen.csguilib.gu_JPanel  cPanelParent=null;
		private int nIndex=0;
		com.obdavio.dtmgen.csguilib.gu_ddlb sle=null;
		com.obdavio.dtmgen.csguilib.gu_text tx= null;
		System.Windows.Forms.PictureBox cb=null;
		/// <summary>
		/// Set from the last list config parameter given to SetControlValue; while false,
		/// setEditable keeps the drop-down non-editable whatever flag it receives.
		/// </summary>
		private bool ControlEnable =true;
		public ctrl_SnapshotFunction_Screen0_IsTankEmpty()
		{
			gmodInit();
		}
		string path = string.Empty;
		private void gmodInit()
		{
			// The drop-down sits at x 0 with width 120, the text box at x 120 with width 30, and
			// the picture at x 150 with width 25, all at y 16 with height 22, so the 180 by 40
			// control leaves its top 16 pixels empty.
			sle=new com.obdavio.dtmgen.csguilib.gu_ddlb();
			sle.SetBounds(0,16,120,22);
			this.Controls.Add(sle);

			tx = new com.obdavio.dtmgen.csguilib.gu_text();
			tx.SetBounds(120,16,30,22);
			this.Controls.Add(tx);

			cb = new PictureBox();
			cb.SetBounds(150,16,25,22);
			this.Controls.Add(cb);
			
			
			this.SetSize(180,40);
			this.setUp();
		}
		/// <summary>
		/// Restores the same bounds and size that gmodInit sets.
		/// </summary>
		public void defaultSettings()
		{
			sle.SetBounds(0,16,120,22);
			tx.SetBounds(120,16,30,22);
			cb.SetBounds(150,16,25,22);
			this.SetSize(180,40);
		}
			
		void SetSize(int wdt, int hgt)
		{
			this.Size = new System.Drawing.Size(wdt,hgt);
		}
		void setUp()
		{
			this.sle.DropDownStyle =System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sle.setActualParent(this);
		}
		public override int getIndex() 
		{ 
			return this.nIndex; 
		}
		public override void setIndex(int Index) 
		{ 
			this.nIndex = Index; 
			sle.setIndex(nIndex);
		}

		public void actionPerformed (object sender)
		{}
		public override void setWindowParent(com.obdavio.dtmgen.csguilib.McIntParent  Parent)
		{
			this.cParent=Parent;
			tx.setWindowParent(Parent);
			sle.setWindowParent(Parent);
			 // The window parent must be a WinBase for this cast. Until this runs, path is empty
			 // and image paths start at "/Images/".
			 path = ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).DTMInstalledPath;
		}
		public override com.obdavio.dtmgen.csguilib.McIntParent getWindowParent()
		{
			return  this.cParent;
		}
		public void setComponentValue(object sVal, int nRow)
		{
			

		}
		public string setComponentValue(object sVal)
		{
			return "";

		}
		public string getComponentValue()
		{
			return "";

		}
		public override void setDefaultValue(string sVal)
		{	
			this.DefaultValue = sVal;
			// A blank or single-space default becomes "1". For example, " " gives "1", while two
			// spaces are kept as given.
			if(sVal.Equals("") || sVal.Equals(" "))
			{
				this.DefaultValue = "1";
			}
		}
					
		public override string getDefaultValue()
		{
			return this.DefaultValue;
		}
		public override void setEditable (bool bFlag)
		{
			if (ControlEnable)
			{
				sle.setEditable (bFlag);

			}
			else
			{
				sle.setEditable(false);
			}
			// The container follows bFlag even when the drop-down was forced to be non-editable
			// above.
			this.Enabled = bFlag;
		}
		public bool isFocusTraversable()
		{
			return false;
		}
		public override void addListeners()
		{

		}
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel Parent)
		{
			this.cPanelParent=Parent;
			sle.setPanelParent(Parent);
			// After RemoveFocusLostHandler, processFocusLost is wired to SelectedValueChanged, so
			// it runs on every selection change.
			sle.RemoveFocusLostHandler();
			sle.SelectedValueChanged +=  new EventHandler(sle.processFocusLost);
		}
		public override com.obdavio.dtmgen.csguilib.gu_JPanel getPanelParent()
		{
			return this.cPanelParent;
		}
		public void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent)
		{
			sle.Init(this);
			
			// The Parent argument is not used; the drop-down is initialized with this control
			// instead.
			this.thisType="DTMTallCombo";
		}
		public void SetHelpKeyword(String keyword)
		{
			((com.obdavio.dtmgen.csguilib.WinBase)cParent).SetHelpKeyword(sle,keyword);	
	
	
		}
		public void setIsModified (object sender,EventArgs e)
		{
			System.Drawing.Bitmap modifiedImg = new System.Drawing.Bitmap(path+"/Images/Modified.bmp");
			cb.Image=modifiedImg;
		}
		public void setIsInvalid()
		{
				
			// Sets BackgroundImage, whereas setIsModified and SetValueType set Image, so both
			// pictures can show at once.
			cb.BackgroundImage=new Bitmap(path+"/Images/Invalid.bmp");
				
				
		}
		public void  SetIsWizardChild (bool wizardChild) 
		{ 
			sle.SetIsWizardChild(wizardChild);
		}

		public void setToAttr()
		{
			sle.setToAttr();
		}
		public void SetControlValue(BaseVar caller,string str)
		{
			sle.SetControlValue (caller,str);
			if(BaseVar.ParamType.ListConfigParam == caller.GetParamType())
			{
				sle.Enabled =((ListConfigParam)caller).IsEnabled;
				// Recorded so that later setEditable calls keep a disabled list parameter
				// non-editable.
				this.ControlEnable = ((ListConfigParam)caller).IsEnabled;
			}
		}
		public override String GetLongToolTipText()
		{
			return sle.GetLongToolTipText();
		}
		public override void SetLongToolTipText(String longToolTip_)
		{
			sle.SetLongToolTipText (longToolTip_);
		}
		public override String GetShortTipText()
		{
			return sle.GetShortTipText();
		}
		public override void SetShortTipText(String shortTipText_)
		{
			sle.SetShortTipText (GlobalHashTable.GetString(shortTipText_));	
		}
		public void SetValueType(BaseConfigParam.eValueType value_)	
		{		
			// With None the current status image and tooltip stay unchanged.
			if( value_==BaseConfigParam.eValueType.None ){
				return;
			}

			String    fname = String.Empty;
			// Device, GUI and program-default values get a blank icon; every other type takes its
			// file name from GetImageName.
			switch( value_){
			case BaseConfigParam.eValueType.DeviceValue:		
			case BaseConfigParam.eValueType.GuiValue:
			case BaseConfigParam.eValueType.ProgramDefault:	
				fname="Blank_StatusIcon.bmp";
				break;
			default:
				fname = BaseConfigParam.GetImageName(value_);
				break;
			}
			Bitmap img1 =new Bitmap(path+"/Images/"+fname);
			cb.Image=img1;
			((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).WindowShortToolTip.SetToolTip(cb,GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));
			// Only OutOfRange and Invalid mark the panel as invalid; every other type clears the
			// mark. Nothing happens while no panel parent is set.
			if (value_==BaseConfigParam.eValueType.OutOfRange || value_ == BaseConfigParam.eValueType.Invalid )
			{
				if(cPanelParent!=null)
					cPanelParent.HandleInvalidValue (true);
			}
			else
			{
				if(cPanelParent!=null)
					cPanelParent.HandleInvalidValue(false);
			}

		}
		public void SetUnitChanged(String str)
		{
			this.tx.Text=GlobalHashTable.GetString(str);

		}
		public void SetDropDownList(BaseConfigParam caller,ArrayList list_items)
		{
			sle.SetDropDownList(caller,list_items);
		}
		/// <summary>
		/// SetReadOnly and SetEditable only toggle the drop-down's Enabled flag and skip the
		/// ControlEnable check that setEditable makes.
		/// </summary>
		public override  void SetReadOnly (bool value)
		{
			this.sle.Enabled=!value;
		}
		public override void SetEditable (bool value)
		{
			this.sle.Enabled=value;
		}
	}
}
