/*
 * A composite GUI control that pairs a drop-down list with a small picture box used as a status
 * icon, and keeps a text field for unit text. Most calls are forwarded to the drop-down.
 * setWindowParent must run before any method that loads an image, because it fills in the install
 * path those image files are read from. SetValueType picks the status icon and its tooltip, and
 * tells the panel parent whether the value is out of range or invalid.
 */
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using System.Drawing;
using System;

using com.obdavio.dtmgen.DTMOm;
#pragma warning disable 109

namespace SELTEVAN
{
	public class ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType : gu_singleud, McIntParent, ListConfigParamInterface, ListenerInterface
	{
		private McIntParent cParent;
		new private string DefaultValue;
		private gu_JPanel cPanelParent;
		private int nIndex;
		gu_ddlb sle;
		gu_text tx;
		PictureBox cb;
		/// <summary>
		/// Copied from a ListConfigParam's IsEnabled in SetControlValue; while false, setEditable
		/// keeps the drop-down non-editable.
		/// </summary>
		bool ControlEnable = true;
		/// <summary>
		/// Stays empty until setWindowParent, so image paths built before then point at
		/// "/Images/..." only.
		/// </summary>
		string path = string.Empty;

		public ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType() 
		{
			gmodInit();
		}
	 
		private void gmodInit() 
		{
			// Layout is a 150-wide drop-down at x 0 and a 25-wide icon at x 155, in a 180 by 22
			// control.
			sle =new gu_ddlb();
			sle.SetBounds(0,0, 150, 22);
			this.Controls.Add(sle);
			tx = new gu_text();
			tx.SetBounds(120,22,30,22);
			cb = new PictureBox();
			cb.SetBounds(155,0,25,22);
			this.Controls.Add(cb);
			SetSize(180,22);
			setUp();
		}

		public void defaultSettings() 
		{
			sle.SetBounds(0, 0, 150, 22);
			tx.SetBounds(120, 22, 30, 22);
			cb.SetBounds(155,0,25,22);
			SetSize(180, 22);
		}

		private void SetSize(int wdt, int hgt) 
		{
			Size =new Size(wdt,hgt);
		}

		private void setUp() 
		{
			sle.DropDownStyle=ComboBoxStyle.DropDownList;	
			sle.setActualParent(this);
		}

		public override int getIndex() 
		{
			return nIndex;
		}
	  
		public override void setIndex(int Index) 
		{
			nIndex = Index;
			sle.setIndex(nIndex);
		}

		public void actionPerformed(Object sender) 
		{
		}

		public override void setWindowParent(McIntParent Parent) 
		{
			cParent = Parent;
			tx.setWindowParent(Parent);
			sle.setWindowParent(Parent);
			// The parent must be a WinBase, or this cast throws InvalidCastException.
			path = ((WinBase)getWindowParent()).DTMInstalledPath;
		}
		
		public override McIntParent getWindowParent() 
		{
			return cParent;
		}

		public void setComponentValue(Object sVal, int nRow) 
		{
		}

		public string setComponentValue(Object sVal) 
		{
			return "";
		}
		
		public string getComponentValue() 
		{
			return "";
		}

		public override void setDefaultValue(string sVal)
		{
			DefaultValue = sVal;
			// An empty or single-space default becomes "1"; a null value would throw here.
			if(sVal.Equals("") || sVal.Equals(" "))
			{
				DefaultValue="1";
			}
		}

		public override string getDefaultValue()
		{
			return DefaultValue;
		}

		public override void setEditable(bool bFlag)
		{
			// The drop-down's editability follows bFlag only while ControlEnable is true, but the
			// whole control's Enabled always follows bFlag.
			if(ControlEnable == true)
			{
				sle.setEditable(bFlag);
			}
			else
			{
				sle.setEditable(false);
			}
			this.Enabled=bFlag;			
		}

		public bool isFocusTraversable()
		{
			return false;
		}

		public override void addListeners()
		{
		}

		public override void setPanelParent(gu_JPanel Parent)
		{
			cPanelParent=Parent;
			sle.setPanelParent(Parent);
			// The drop-down's own focus-lost handler is removed, and processFocusLost is run on
			// each selection change instead.
			sle.RemoveFocusLostHandler();
			sle.SelectedValueChanged += new System.EventHandler(this.sle.processFocusLost);
		}

		public override gu_JPanel getPanelParent()
		{
			return cPanelParent;
		}

		//DTM initialisation	
		public void Init(McIntParent Parent)
		{			
			sle.Init( this );	
			// Sets the type name after the drop-down has been initialised with this control as its
			// owner.
			thisType = "DTMComboLong" ;
		}

		public void SetHelpKeyword(string keyword)
		{
			((WinBase)cParent).SetHelpKeyword(sle, keyword);			
		}

		public void setIsModified(System.Object sender,System.EventArgs e)
		{	
			// Loads the image from the install path on each call; the Bitmap constructor throws if
			// the file is missing.
			Bitmap img = new Bitmap(path + "/Images/Modified.bmp");
			cb.Image =(Image)img;
		}

		public void setIsInvalid()
		{
			cb.BackgroundImage =  (Image)new Bitmap(path + "/Images/Invalid.bmp");
		}

		public void SetIsWizardChild(bool wizardChild)
		{
			sle.SetIsWizardChild(wizardChild);
		}

		public void setToAttr()
		{
			sle.setToAttr();
		}

		public void SetControlValue (BaseVar caller,string str)
		{
			sle.SetControlValue(caller,str);
			// The enabled state is synced only for ListConfigParam callers; other parameter types
			// leave it unchanged.
			if(BaseVar.ParamType.ListConfigParam == caller.GetParamType())
			{
				sle.Enabled = ((ListConfigParam) caller).IsEnabled ;
				ControlEnable = ((ListConfigParam) caller).IsEnabled ;
			}
		}

		public override string GetLongToolTipText()
		{
			return sle.GetLongToolTipText();
		}

		public override void SetLongToolTipText(string longToolTip_)
		{
			sle.SetLongToolTipText(longToolTip_);
		}

		public override string GetShortTipText()
		{
			return sle.GetShortTipText();
		}

		public override void SetShortTipText(string shortTipText_)
		{
			// The short tip is looked up in GlobalHashTable before it is passed on.
			sle.SetShortTipText(GlobalHashTable.GetString(shortTipText_));
		}

		public void SetValueType (BaseConfigParam.eValueType value_)
		{
			// For None, the icon, the tooltip and the panel's invalid state all keep their
			// previous values.
			if (value_ == BaseConfigParam.eValueType.None)
				return;
			
			string ImageName = string.Empty;
			// Device, GUI and program-default values get a blank icon, and every other value type
			// gets its image name from BaseConfigParam.
			switch (value_)
			{
				case BaseConfigParam.eValueType.DeviceValue :
				case BaseConfigParam.eValueType.GuiValue :
				case BaseConfigParam.eValueType.ProgramDefault :
					ImageName = "Blank_StatusIcon.bmp";
					break;

				default:
					ImageName = BaseConfigParam.GetImageName (value_);
					break;
			}
			Bitmap img = new Bitmap(this.path + "/Images/" + ImageName);
			cb.Image = (Image)img;
			((WinBase)this.getWindowParent()).WindowShortToolTip.SetToolTip(cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));

			// For example, OutOfRange reports true to the panel and DeviceValue reports false;
			// nothing is reported when there is no panel parent.
			if (value_ == BaseConfigParam.eValueType.OutOfRange
				|| value_ == BaseConfigParam.eValueType.Invalid) 
			{
				if( cPanelParent != null)
				{
					cPanelParent.HandleInvalidValue( true );
				}
			}
			else
			{
				if( cPanelParent != null)
				{
					cPanelParent.HandleInvalidValue( false );
				}
			}			
		}

		public void SetUnitChanged (string str)
		{
			tx.Text = GlobalHashTable.GetString(str);
		}
		
		/// <summary>
		/// Sets the drop down values in the combo box
		/// </summary>
		/// <param name="caller"></param>
		/// <param name="list_items"></param>
		public void SetDropDownList (BaseConfigParam caller, System.Collections.ArrayList list_items)
		{
			sle.SetDropDownList(caller, list_items);
		}
		
		/// <summary>
		/// Sets the Read-Only field to true, and also disables
		/// (make inactive) the field.
		/// </summary>
		public override void SetReadOnly( bool value )
		{
			// Only the drop-down's Enabled is changed here; ControlEnable and the outer control's
			// Enabled are left alone.
			sle.Enabled = !value;
		}
		
		/// <summary> 
		/// Sets the Editable field to true, and also enables
		/// (make active) the field.
		/// </summary>
		public override void SetEditable( bool value )
		{
			sle.Enabled = value;
		}
	}
}
