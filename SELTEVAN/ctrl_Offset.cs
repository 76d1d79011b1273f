/*
 * A WinForms user control that builds an "Offset" group of label and field pairs: a reference
 * offset value, a buffer control and a tank-bottom value, each value with a from field and a to
 * field. It then places the group in a scrollable left panel beside a right-hand image panel. The
 * constructor lays everything out through gmodInit, which ends with AddPanels to reparent the
 * controls. Init must then be called with the window parent to apply OEM colours, start each
 * field, wire listeners and register with the WizardComputations object, which UnInit releases.
 * Mandatory checks are passed on to the panel parent or the window parent.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_Offset.
	/// </summary>
	public partial class ctrl_Offset : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Holds every label and field in the order gmodInit adds them, so UpdateFieldCallBacks can
		/// find a field by its position in this panel's Controls collection.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_ReferenceOffset;
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_ReferenceOffset;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_ReferenceOffset_from;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_ReferenceOffset_from;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_ReferenceOffset_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_ReferenceOffset_to;
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_ReferenceOffset_Buffer;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_TBO;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_TBO;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_TBO_from;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_TBO_from;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_TBO_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_TBO_to;
	
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;

		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		
		public System.Windows.Forms.Panel verticalPanel;

		private object btnObj=null;
		private string path = string.Empty;
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent=null;
		/// <summary>
		/// Set only by SetIsWizardChild.
		/// </summary>
		bool _IsWizardChild = false;
		public ctrl_Offset ()
		{
			gmodInit ();
		}

		/// <summary>
		/// Builds all child controls with fixed pixel bounds: labels at x=16, 167 wide, and fields
		/// at x=185. The order of the Controls.Add calls sets each child's index in udGroupBox0,
		/// from 0 for the reference offset label to 12 for the last TBO to field. For example,
		/// index 8 is udGroupBox0_wca_TBO.
		/// </summary>
		private void gmodInit ()
		{
			udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,275); 
			udGroupBox0.setBorder("Offset");

			// Only temporary, because AddPanels clears this control's Controls and moves
			// udGroupBox0 into parameterPanel.
			Controls.Add(udGroupBox0);

			udGroupBox0_st_wca_ReferenceOffset = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_ReferenceOffset.SetBounds(16,21,167,16); 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ReferenceOffset);
			udGroupBox0_st_wca_ReferenceOffset.Text =  "PL_Reference_Offset";

			udGroupBox0_wca_ReferenceOffset = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			udGroupBox0_wca_ReferenceOffset.SetBounds(185,21,180,32);
			udGroupBox0_wca_ReferenceOffset.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ReferenceOffset);

			udGroupBox0_st_wca_ReferenceOffset_from = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_ReferenceOffset_from.SetBounds(16,56,167,16); 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ReferenceOffset_from);
			udGroupBox0_st_wca_ReferenceOffset_from.Text =  "MISC_from";

			udGroupBox0_wca_ReferenceOffset_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_ReferenceOffset_from.SetBounds(185,56,200,23);
			udGroupBox0_wca_ReferenceOffset_from.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ReferenceOffset_from);

			udGroupBox0_st_wca_ReferenceOffset_to = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_ReferenceOffset_to.SetBounds(16,82,167,16); 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ReferenceOffset_to);
			udGroupBox0_st_wca_ReferenceOffset_to.Text =  "MISC_to";

			udGroupBox0_wca_ReferenceOffset_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_ReferenceOffset_to.SetBounds(185,82,200,23);
			udGroupBox0_wca_ReferenceOffset_to.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ReferenceOffset_to);

			udGroupBox0_wca_ReferenceOffset_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			// This control has no separate label and spans from the label column, 250 wide.
			udGroupBox0_wca_ReferenceOffset_Buffer.SetBounds(16,108,250,38);
			udGroupBox0_wca_ReferenceOffset_Buffer.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ReferenceOffset_Buffer);

			udGroupBox0_st_wca_TBO = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_TBO.SetBounds(16,149,167,16); 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_TBO);
			udGroupBox0_st_wca_TBO.Text =  "PL_Tank_Bottom_Offset";

			udGroupBox0_wca_TBO = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_TBO.SetBounds(185,149,180,52);
			udGroupBox0_wca_TBO.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_TBO);

			udGroupBox0_st_wca_TBO_from = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_TBO_from.SetBounds(16,204,167,16); 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_TBO_from);
			udGroupBox0_st_wca_TBO_from.Text =  "MISC_from";

			udGroupBox0_wca_TBO_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_TBO_from.SetBounds(185,204,200,23);
			udGroupBox0_wca_TBO_from.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_TBO_from);

			udGroupBox0_st_wca_TBO_to = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_TBO_to.SetBounds(16,230,167,16); 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_TBO_to);
			udGroupBox0_st_wca_TBO_to.Text =  "MISC_to";

			udGroupBox0_wca_TBO_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_TBO_to.SetBounds(185,230,200,23);
			udGroupBox0_wca_TBO_to.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_TBO_to);

			
			parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			parameterImage.SetBounds(5,275,155,280);
			// Not placed in any container here. Init later gives it the window parent and makes
			// this control its button panel parent.
			VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();

			imagePanel= new System.Windows.Forms.Panel();
			// These bounds are provisional, because AddPanels resets the location to (420,0) and
			// docks the panel to the right.
			imagePanel.SetBounds(420,835,160,280);
			Controls.Add(imagePanel);

			parameterPanel = new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5,835,415,1);
			Controls.Add(parameterPanel);

			verticalPanel = new System.Windows.Forms.Panel();
			verticalPanel.SetBounds(0,555,5,280);
			// AddPanels reads this control's Height for the image and separator panels, so the
			// size is set before that call.
			SetSize(586,1116);
			AddPanels();
		}

		/// <summary>
		/// Reapplies the same bounds and size that gmodInit uses and adds udGroupBox0 back to this
		/// control's Controls. It does not call AddPanels, and adding the group here moves it out
		/// of parameterPanel, because a WinForms control has only one parent.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0,0,415,275); 
			udGroupBox0.setBorder("Offset");

			Controls.Add(udGroupBox0);

			udGroupBox0_st_wca_ReferenceOffset.SetBounds(16,21,167,16); 

			udGroupBox0_wca_ReferenceOffset.SetBounds(185,21,180,32);
		

			udGroupBox0_st_wca_ReferenceOffset_from.SetBounds(16,56,167,16); 

			udGroupBox0_wca_ReferenceOffset_from.SetBounds(185,56,200,23);
		

			udGroupBox0_st_wca_ReferenceOffset_to.SetBounds(16,82,167,16); 

			udGroupBox0_wca_ReferenceOffset_to.SetBounds(185,82,200,23);
		

			udGroupBox0_wca_ReferenceOffset_Buffer.SetBounds(16,108,250,38);

			udGroupBox0_st_wca_TBO.SetBounds(16,149,167,16); 

			udGroupBox0_wca_TBO.SetBounds(185,149,180,52);
		

			udGroupBox0_st_wca_TBO_from.SetBounds(16,204,167,16); 

			udGroupBox0_wca_TBO_from.SetBounds(185,204,200,23);
		

			udGroupBox0_st_wca_TBO_to.SetBounds(16,230,167,16); 

			udGroupBox0_wca_TBO_to.SetBounds(185,230,200,23);




			parameterImage.SetBounds(5,275,155,280);
			imagePanel.SetBounds(420,835,160,280);
		
			parameterPanel.SetBounds(5,835,415,1);

			verticalPanel.SetBounds(0,555,5,280);
			SetSize(586,1116);
		}

		
		/// <summary>
		/// Rebuilds the top-level layout. parameterPanel is docked left at 415 wide, holds
		/// udGroupBox0 and scrolls when the group does not fit. imagePanel is docked right at 160
		/// wide and holds the separator strip and parameterImage. Calling it again repeats the
		/// Clear and re-adds the same instances.
		/// </summary>
		public void AddPanels()
		{
			// Removes udGroupBox0 and anything else that gmodInit added directly, so only the two
			// panels stay at the top level.
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);
			parameterPanel.Location = new System.Drawing.Point(2,0);
			// The height given here does not last, because the left dock set below stretches the
			// panel to the parent's client height and keeps only the 415 width.
			parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
			imagePanel.Location = new System.Drawing.Point(420,0);
			imagePanel.Size = new System.Drawing.Size(160, Height);
			parameterImage.Location = new System.Drawing.Point(5,0);
			parameterImage.Size = new System.Drawing.Size(155, 280);
			verticalPanel.Location=new System.Drawing.Point(0,0);
			verticalPanel.Size = new System.Drawing.Size(5, Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			// Docking runs after the explicit sizes, so each docked panel keeps its width (left
			// and right) or its height (top) and stretches along the other axis.
			parameterPanel.Dock=System.Windows.Forms.DockStyle.Left;
			imagePanel.Dock=System.Windows.Forms.DockStyle.Right;
			verticalPanel.Dock=System.Windows.Forms.DockStyle.Top;
			parameterPanel.AutoScroll=true;

		}
		
		/// <summary>
		/// Stores the flag and passes it to each of the seven field controls; the labels do not get
		/// it.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
            udGroupBox0_wca_ReferenceOffset.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ReferenceOffset_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ReferenceOffset_to.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ReferenceOffset_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_TBO.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_TBO_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_TBO_to.SetIsWizardChild(wizardChild);
		}
		
		/// <summary>
		/// Uses the panel parent when one is set, and otherwise the window parent.
		/// </summary>
		public override bool checkMandatory()
		{
			 
			if( this.getPanelParent() != null )
				return this.getPanelParent().checkMandatory();
			else
				return this.getWindowParent().checkMandatory();
		}
	
		/// <summary>
		/// Checks no field. It always enables the button list's state and returns true.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		public override void UpdateFieldCallBacks(int index,string newFieldName,string attrType)
		{
			// index is a position in udGroupBox0.Controls, and that control's getIndex gives its
			// slot in vFieldProp. The null check handles only an empty slot; an entry of any other
			// type makes the cast throw.
			McFieldProp mfTemp = (McFieldProp)vFieldProp[(((McIntComponent)udGroupBox0.Controls[index]).getIndex ())];
			if (mfTemp != null)
			{
				BaseConfigParam bcpTemp;
				// Looks up the parameter that the field is bound to now, under its current field
				// name, so its callbacks can be removed before it is rebound.
				bcpTemp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mfTemp.sAppClassName,mfTemp.sAppClassFieldName);
				if (bcpTemp != null)
				{
					// attrType is compared exactly and with case. Any other value, null included,
					// uses the general callback pair, and only that branch redraws the image.
					if (attrType=="DefaultValue")
						bcpTemp.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType=="Range")
						bcpTemp.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType=="Min")
						bcpTemp.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType=="Max")
						bcpTemp.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else 	
						bcpTemp.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				}
				// Rebinds to newFieldName within the same application class.
				BaseConfigParam bcpNew = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mfTemp.sAppClassName, newFieldName);
				if (bcpNew != null)
				{
					if (attrType=="DefaultValue")
						bcpNew.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType=="Range")
						bcpNew.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType=="Min")
						bcpNew.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType=="Max")
						bcpNew.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
					{
						bcpNew.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						DrawImageInScreen(bcpNew);
					}
				}
				// The new name is recorded even when neither lookup found a parameter.
				mfTemp.sAppClassFieldName = newFieldName;
			}
		}


		/// <summary>
		/// The order matters. The window parent must be set before path is built from it. The
		/// fields must be started before the component and visual properties and the listeners are
		/// applied. WizardComputations is given this control last, once everything else is ready.
		/// </summary>
		public override void Init(McIntParent Parent,String ScreenTitle)
		{
			setWindowParent(Parent);
			this._ScreenTitle=ScreenTitle;
			// All colours come from the OEMCustomizations object of the parent's main DTM object;
			// the separator strip gets its own separator colour.
			verticalPanel.BackColor=((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor=((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor=((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor=((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor=((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// The installed path plus "/Images/" is the folder that the screen's images are taken
			// from.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";
			parameterImage.BorderStyle=BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;
		
			udGroupBox0_wca_ReferenceOffset.Init(Parent);
			udGroupBox0_wca_ReferenceOffset_from.Init(Parent);
			udGroupBox0_wca_ReferenceOffset_to.Init(Parent);
			udGroupBox0_wca_ReferenceOffset_Buffer.Init(Parent);
			udGroupBox0_wca_TBO.Init(Parent);
			udGroupBox0_wca_TBO_from.Init(Parent);
			udGroupBox0_wca_TBO_to.Init(Parent);
	
			
			setComponentProp();
			setVisualProp();
			
			addValidListeners();
			
			// Passed empty, so no customised buttons are added to the vertical button list.
			ArrayList customizedbuttonList = new ArrayList();
			VertGroupButtonList.Init(Parent,customizedbuttonList);
			VertGroupButtonList.setButPanelParent(this);
			
			DetectInvalidParams();

			UpdateForUserLevel();
			SetInitialFocus();
			WizardComputations WizardComputationsObj;
			WizardComputationsObj = (WizardComputations)((WinBase)(Parent)).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			WizardComputationsObj.Init(this);
		}
		
		/// <summary>
		/// Does nothing when no window parent was ever set. Otherwise it removes this control from
		/// the same WizardComputations object that Init registered it with.
		/// </summary>
		public override void UnInit()
		{
			McIntParent winParentHandle = this.getWindowParent();
			if(winParentHandle != null)
			{
				WizardComputations WizardComputationsObj;
				WizardComputationsObj = (WizardComputations)((WinBase)(winParentHandle)).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				WizardComputationsObj.UnInit(this);
			}
		}
	}
}
