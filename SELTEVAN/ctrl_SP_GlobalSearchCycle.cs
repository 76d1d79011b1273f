/*
 * Builds a WinForms parameter panel with three rows that edit one configuration parameter, a main
 * value plus its Min and Max bounds, beside an image area that shows a picture for the field in
 * use. The constructor only creates and lays out the controls. Init then binds them to the window
 * parent, resolves "ConfigData::SP_GlobalSearchCycle", registers each row as a listener on that
 * parameter, applies user-level access and draws the first image. Focus events and field changes
 * redraw the image through UserDTMConversion. SetIsWizardChild must run before Init, because
 * wizard mode switches lookups to a "_Setup" class and reports invalid values to panelParent.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SELTEVAN
{
	/// <summary>
	/// Derives from UdBase, which supplies the vFieldProp list, setApp and getWindowParent used
	/// throughout. setApp returns an index that each value control keeps through setIndex. Every
	/// later lookup goes from the control's getIndex into vFieldProp to reach the McFieldProp that
	/// holds the class and field names, and from there through retrieveFieldFirstLevel to the
	/// parameter object.
	/// </summary>
	public class ctrl_SP_GlobalSearchCycle : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Group box that holds the three label and value rows. gmodInit adds it to this control,
		/// and AddPanels then moves it into parameterPanel so that it scrolls with that panel.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		/// <summary>
		/// Label of the main row. The text set in gmodInit is replaced in setComponentProp and
		/// UpdateDisplayText by the GlobalHashTable string for the label's StringId.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_GlobalSearchCycle;
		/// <summary>
		/// Value control of the main row. It is bound through the general RegisterCallBacks path,
		/// so it listens to the parameter itself rather than to one of its attributes.
		/// </summary>
		public ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation udGroupBox0_wca_SP_GlobalSearchCycle;
		/// <summary>
		/// Label of the second row. setVisualProp moves it to x 38 so that it clears the Min icon.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_GlobalSearchCycle_from;
		/// <summary>
		/// Value control of the second row. setComponentProp registers it with
		/// RegisterCallBacksForMin on the parameter resolved for the main row, so it follows that
		/// parameter's Min attribute.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_GlobalSearchCycle_from;
		/// <summary>
		/// Label of the third row. Like the second row's label, it is indented by setVisualProp to
		/// clear its icon.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_GlobalSearchCycle_to;
		/// <summary>
		/// Value control of the third row. It is bound with RegisterCallBacksForMax to the main
		/// row's parameter, and it shares its control type and domain with the second row.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_GlobalSearchCycle_to;
		/// <summary>
		/// Picture shown in imagePanel. DrawImageInScreen replaces its Image whenever a field's
		/// picture is drawn, and Init sets it to centre the bitmap without a border.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Group button list. Init initialises it with an empty list and hands it this panel as its
		/// parent. isMandFilled and makeAllViewOnly change its button state.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-docked panel that holds verticalPanel and parameterImage.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		/// <summary>
		/// Panel that fills the area left of imagePanel, holds udGroupBox0 and scrolls when it is
		/// too small for the group box.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel;
		/// <summary>
		/// Narrow strip docked to the left edge of imagePanel. Its colour comes from the separator
		/// colour set in Init.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel;
		/// <summary>
		/// Holds the sender of the last processButtonClick that passed the item-check test.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Folder for the images, set in Init to the installed path plus "/Images/".
		/// setComponentProp and DrawImageInScreen read bitmaps relative to it, so both depend on
		/// Init having run.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Panel to which invalid-value state is reported in wizard mode. It is set through
		/// setPanelParent and can stay null, in which case HandleInvalidValue and
		/// DetectInvalidParams report nothing.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent=null;
		///################################# Wizard Related Changes ###########################
		private bool _IsWizardChild =false;
		//////*********************************************************************************///
		public ctrl_SP_GlobalSearchCycle()
		{
			// All controls are created here, but binding to parameters waits for Init, which needs
			// a window parent.
			gmodInit();
		}


		
		/// <summary>
		/// Creates every control with fixed pixel bounds and hands them to AddPanels, which
		/// re-parents and docks them. The bounds given here to the three outer panels are replaced
		/// by AddPanels.
		/// </summary>
		private void gmodInit() 
		
		{

			// The group box is first added directly to this control. AddPanels clears
			// this.Controls and puts the box inside parameterPanel instead.
			udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			udGroupBox0.SetBounds(0, 0, 415, 147);
			udGroupBox0.setBorder("Global serach cycle");
			this.Controls.Add(udGroupBox0);

			// Rows are added to udGroupBox0 in pairs, label first and then value. Its Controls
			// collection therefore starts as label 0, main value 1, label 2, from value 3, label
			// 4, to value 5. UpdateFieldCallBacks addresses controls by these positions, and
			// setComponentProp appends icon picture boxes after them.
			udGroupBox0_st_wca_SP_GlobalSearchCycle=new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_SP_GlobalSearchCycle.SetBounds(16, 21, 170, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_GlobalSearchCycle);
			// Initial text only. setComponentProp replaces it with GlobalHashTable.GetString of
			// the label's StringId.
			udGroupBox0_st_wca_SP_GlobalSearchCycle.Text="PL_Global_Search_Cycle";

			// The main value control starts 52 pixels high. Because the next row is a Min row,
			// setComponentProp shrinks it to 39 or 22 pixels depending on its thisType.
			udGroupBox0_wca_SP_GlobalSearchCycle=new ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation();
			udGroupBox0_wca_SP_GlobalSearchCycle.SetBounds(188, 21, 210, 52);
			udGroupBox0_wca_SP_GlobalSearchCycle.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SP_GlobalSearchCycle);

			udGroupBox0_st_wca_SP_GlobalSearchCycle_from=new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_SP_GlobalSearchCycle_from.SetBounds(16, 76, 170, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_GlobalSearchCycle_from);
			udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Text="MISC_from";
			// The from and to rows use the same control type and the same "d_String" domain,
			// unlike the main row's float domain.
			udGroupBox0_wca_SP_GlobalSearchCycle_from=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_SP_GlobalSearchCycle_from.SetBounds(188, 76, 200, 23);
			udGroupBox0_wca_SP_GlobalSearchCycle_from.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SP_GlobalSearchCycle_from);

			udGroupBox0_st_wca_SP_GlobalSearchCycle_to=new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_SP_GlobalSearchCycle_to.SetBounds(16, 102, 170, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_GlobalSearchCycle_to);
			udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Text="MISC_to";
			udGroupBox0_wca_SP_GlobalSearchCycle_to=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_SP_GlobalSearchCycle_to.SetBounds(188, 102, 200, 23);
			udGroupBox0_wca_SP_GlobalSearchCycle_to.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SP_GlobalSearchCycle_to);
			// parameterImage and VertGroupButtonList are not placed in any container here.
			// AddPanels puts parameterImage into imagePanel, and the button list is attached in
			// Init.
			parameterImage=new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			parameterImage.SetBounds(5, 147, 155,280);
			VertGroupButtonList =new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
			// The positions given to imagePanel, parameterPanel and verticalPanel below are
			// overwritten in AddPanels by Location, Size and then Dock.
			imagePanel=new System.Windows.Forms.Panel();
			imagePanel.SetBounds(420,707,160,280);
			this.Controls.Add(imagePanel);
			parameterPanel=new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5,707,415,1);
			this.Controls.Add(parameterPanel);
			verticalPanel=new System.Windows.Forms.Panel();
			verticalPanel.SetBounds(0,427,5,280);

			// AddPanels reads Height for the image and separator panels, so it must run after
			// SetSize has set the overall size.
			SetSize(586,988);
			AddPanels();
		}


		/// <summary>
		/// Re-applies the bounds and the overall size from gmodInit. It does not recreate controls
		/// or change any parameter bindings.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0, 0, 415, 147);
			udGroupBox0.setBorder("Global serach cycle");
			// A WinForms control has only one parent, so this takes udGroupBox0 out of
			// parameterPanel and places it directly under this control.
			this.Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_SP_GlobalSearchCycle.SetBounds(16, 21, 170, 16);
			udGroupBox0_wca_SP_GlobalSearchCycle.SetBounds(188, 21, 210, 52);
			udGroupBox0_st_wca_SP_GlobalSearchCycle_from.SetBounds(16, 76, 170, 16);
			udGroupBox0_wca_SP_GlobalSearchCycle_from.SetBounds(188, 76, 200, 23);
			udGroupBox0_st_wca_SP_GlobalSearchCycle_to.SetBounds(16, 102, 170, 16);
			udGroupBox0_wca_SP_GlobalSearchCycle_to.SetBounds(188, 102, 200, 23);
			// parameterImage goes back to its gmodInit position at y 147, rather than the y 0 that
			// AddPanels gives it inside imagePanel.
			parameterImage.SetBounds(5, 147, 155,280);
			imagePanel.SetBounds(420,707,160,280);
			parameterPanel.SetBounds(5,707,415,1);
			verticalPanel.SetBounds(0,427,5,280);

			SetSize(586,988);
		}
		/// <summary>
		/// Rebuilds the layout. imagePanel, docked right, holds the separator strip and the
		/// picture, and parameterPanel fills the rest with the group box inside. The steps are only
		/// valid once gmodInit has created every control.
		/// </summary>
		public void AddPanels()
		{
			// Clearing first drops udGroupBox0 and anything else from this control, so that only
			// the two outer panels remain as direct children.
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);
			// The Location and Size values set here act as starting values. The Dock settings at
			// the end then decide the final bounds of the three panels.
			parameterPanel.Location = new Point(2,0);
			// parameterPanel starts as tall as the group box, 147 pixels. Dock Fill then sizes it
			// to whatever space imagePanel leaves.
			parameterPanel.Size = new Size(415,udGroupBox0.Height);
			imagePanel.Location = new Point(420,0);
			// The image panel and separator take the full Height read after SetSize, and docking
			// keeps them at full height when this control is resized.
			imagePanel.Size = new Size(160,Height);
			parameterImage.Location = new Point(5,0);
			parameterImage.Size = new Size(155,280);
			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new Size(5,Height);
			// The separator is added before the picture, and both sit inside imagePanel, so the
			// picture is drawn beside the strip at x 5.
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			// Fill takes the area left after the right-docked imagePanel. verticalPanel, docked
			// left inside imagePanel, stays on the edge that faces the parameters.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			// AutoScroll shows scroll bars when parameterPanel becomes smaller than the 415 by 147
			// group box.
			parameterPanel.AutoScroll=true;
		}
		
		/// ******************................ Wizard Related Changes ......................///

		//-----------------------------------------------------------------------------------------------------------------------------------------
		public void SetIsWizardChild(bool wizardChild) 
			//----------------------------------------------------------------------------------------------------------------------------------------
		{
			// The flag decides, in setComponentProp, UpdateDisplayText and DetectInvalidParams,
			// whether lookups use the class name plus "_Setup". It must be set before Init,
			// because Init binds the rows.
			_IsWizardChild = wizardChild;
			// Each value control receives the same wizard flag, so a row and its panel never
			// disagree about the mode.
			udGroupBox0_wca_SP_GlobalSearchCycle.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SP_GlobalSearchCycle_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SP_GlobalSearchCycle_to.SetIsWizardChild(wizardChild);
		}

		//-----------------------------------------------------------------------------------------------------------------------------------------------       

		public override bool checkMandatory()

			//-----------------------------------------------------------------------------------------------------------------------------------------------
		{
			// Delegates the mandatory check upward: to the panel returned by getPanelParent when
			// there is one, otherwise to the window parent. The answer comes from that parent, not
			// from any row here.
			bool visit1;

			if( this.getPanelParent()!= null)
				visit1=getPanelParent().checkMandatory();
			else  visit1=getWindowParent().checkMandatory();

			return visit1;

		}

		//-----------------------------------------------------------------------------------------------------------------------------------------------
		public bool isMandFilled() 
			//-----------------------------------------------------------------------------------------------------------------------------------------------
		{
			// Enables the group buttons and reports success without inspecting any row.
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Moves one control's listener from its current field to newFieldName in the same class,
		/// for the callback kind named by attrType, and keeps the McFieldProp up to date.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam lParam;
            // index is a position in udGroupBox0.Controls, not a vFieldProp index. The control at
            // that position supplies its own vFieldProp index through getIndex. For example, index
            // 3 is the from control, and its getIndex value selects its McFieldProp.
            lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if(lFieldProp != null)
			{
				// The old field is unregistered first, using the name still held in lFieldProp.
				// The name is only overwritten at the end, so doing this step later would leave
				// the old listener registered.
				lParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
				if(lParam!=null)
				{
					// attrType chooses the callback list. "DefaultValue", "Range", "Min" and "Max"
					// each have their own list, and any other value, including null, uses the
					// general one.
					if (attrType == "DefaultValue")
						 lParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Range")
						 lParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Min")
						 lParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Max")
						 lParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else 
						 lParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				// The new field is looked up in the same class, sAppClassName, so this can only
				// switch fields within one class.
				lParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,newFieldName);

				if(lParam!=null)
				{
					if (attrType == "DefaultValue")
						lParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Range")
						lParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Min")
						lParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Max")
						lParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else
					{
						// Only the general case also redraws the picture, using the newly
						// registered parameter.
						lParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
						DrawImageInScreen(lParam);

					}
				}
				// The new name is stored even when neither lookup found a parameter, so later
				// lookups for this row use it.
				lFieldProp.sAppClassFieldName= newFieldName ;
			}
		}


		/// ******************................  END  ......................///
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent,string ScreenTitle)
		{
			
			// setWindowParent must come first, because every later step reaches the parameters
			// through getWindowParent.
			setWindowParent(Parent);

			_ScreenTitle=ScreenTitle;
			// Colours come from the OEMCustomizations object in GlobalData. The cast throws
			// InvalidCastException if that object is of another type.
			verticalPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor =  ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor =  ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// path must be set before setComponentProp, which loads four bitmaps from it. new
			// Bitmap throws if a file cannot be read, and that would stop Init at that point.
			path = getWindowParent().DTMInstalledPath;
			path = path+"/Images/";
			// CenterImage shows each bitmap unscaled in the middle of the 155 by 280 picture.
			parameterImage.BorderStyle=BorderStyle.None;
			parameterImage.SizeMode=PictureBoxSizeMode.CenterImage;
			// Each value control is initialised with the parent before setComponentProp binds it.
			udGroupBox0_wca_SP_GlobalSearchCycle.Init(Parent);
			udGroupBox0_wca_SP_GlobalSearchCycle_from.Init(Parent);
			udGroupBox0_wca_SP_GlobalSearchCycle_to.Init(Parent);
			// Order matters here. setComponentProp assigns each row its vFieldProp index, and
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus all read those indexes
			// afterwards.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// An empty list is passed, so the group button list gets no entries from this panel.
			ArrayList vap = new ArrayList();
			
			VertGroupButtonList.Init(Parent,vap);
			// This panel is cast to gu_JPanel and given to the button list as its parent.
			VertGroupButtonList.setButPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			// Reports to panelParent whether any row holds an invalid value. This only has an
			// effect in wizard mode.
			DetectInvalidParams();
			// Applies access rules after binding, so these settings override the SetReadOnly calls
			// made in setComponentProp.
			UpdateForUserLevel ();
			// Draws the picture of the first row whose parameter is found.
			SetInitialFocus ();
			///////////// Start Wizard related changes ///////////////
			WizardComputations objWizardComputations =(WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			// Wizard computations are initialised last, after the rows are bound. The matching
			// UnInit call is in UnInit.
			objWizardComputations.Init((com.obdavio.dtmgen.csguilib.UdBase)this);
			/////////// End Wizard related changes ///////////////

		}

		/// <summary>
		/// Only releases the wizard computations link. Callback listeners are removed separately
		/// through UnRegisterCallBacks. Without a window parent, nothing is done.
		/// </summary>
		public override void UnInit()
		{

			com.obdavio.dtmgen.csguilib.McIntParent windowParent = getWindowParent();
			if(windowParent != null)
			{
				///////////// Start Wizard related code ///////////////
				WizardComputations objWizardComputations =(WizardComputations)windowParent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				// This must pass the same object that Init passed, since the pair is keyed on this
				// panel.
				objWizardComputations.UnInit((com.obdavio.dtmgen.csguilib.UdBase)this);
				/////////// End Wizard related code ///////////////
			}
		}
		/// ******************** Wizard Changes ******************************************
		//-----------------------------------------------------------------------------------------------------------------------------------------
		public   void DetectInvalidParams() 
			//----------------------------------------------------------------------------------------------------------------------------------------
		{
			// Checks the rows only in wizard mode, in the order main, from, to. It reports true to
			// panelParent for the first row whose parameter is a RangeConfigParam or
			// ListConfigParam with ValueType Invalid or OutOfRange, and returns at once. If no row
			// qualifies, it reports false.
			if(_IsWizardChild)
			{
				com.obdavio.dtmgen.csguilib.McFieldProp FI_McFieldProp=null;
				int FI_Index=-1;
				// The row's vFieldProp index comes from the value set through setIndex in
				// setComponentProp.
				FI_Index=udGroupBox0_wca_SP_GlobalSearchCycle.getIndex();
				// An index below zero or at least vFieldProp.Count skips the lookup for this row.
				if(FI_Index>= 0 && FI_Index <vFieldProp.Count)
					FI_McFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[FI_Index];
				if(FI_McFieldProp!=null)
				{
					// The parameter is found by the class and field names stored in the row's
					// McFieldProp, which in wizard mode already carry the "_Setup" class.
					com.obdavio.dtmgen.DTMOm.BaseConfigParam FI_Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FI_McFieldProp.sAppClassName,FI_McFieldProp.sAppClassFieldName);
					if(FI_Param!=null)
					{
						// Only range and list parameters are checked. A parameter of any other
						// type never counts as invalid here.
						if(FI_Param.GetParamType()== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.RangeConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								// Returning early leaves the later rows unchecked, so a call
								// reports either one true or one false, never both.
								return;
							}
						}
						if(FI_Param.GetParamType()== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.ListConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// The from row is checked the same way as the main row.
				FI_Index=udGroupBox0_wca_SP_GlobalSearchCycle_from.getIndex();
				if(FI_Index>= 0 && FI_Index <vFieldProp.Count)
					FI_McFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[FI_Index];
				if(FI_McFieldProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam FI_Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FI_McFieldProp.sAppClassName,FI_McFieldProp.sAppClassFieldName);
					if(FI_Param!=null)
					{
						if(FI_Param.GetParamType()== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.RangeConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						if(FI_Param.GetParamType()== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.ListConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// The to row is the last one checked.
				FI_Index=udGroupBox0_wca_SP_GlobalSearchCycle_to.getIndex();
				if(FI_Index>= 0 && FI_Index <vFieldProp.Count)
					FI_McFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[FI_Index];
				if(FI_McFieldProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam FI_Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FI_McFieldProp.sAppClassName,FI_McFieldProp.sAppClassFieldName);
					if(FI_Param!=null)
					{
						if(FI_Param.GetParamType()== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.RangeConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						if(FI_Param.GetParamType()== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.ListConfigParam)FI_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// Reached only when no row was found invalid, and it clears the invalid state on
				// panelParent.
				if(panelParent!=null)
					panelParent.HandleInvalidValue(false);
			}
		}
		//--------------------------------------
		/// ********** END ***************
		public override void setVisualProp() { //override
			// Lets the window parent decide the visibility of each value and label pair, then
			// indents the labels of the Min and Max rows.
			int count=0;
			// These are the same row kinds as Arr_controls_name in setComponentProp, and entry i
			// belongs to row i.
			string[] Controls_Name= {"",
										"Min",
										"Max",
										};
			// setVisibility receives this panel together with the value control and its label, so
			// the parent can show or hide both as a pair.
			getWindowParent().setVisibility(this,udGroupBox0_wca_SP_GlobalSearchCycle,udGroupBox0_st_wca_SP_GlobalSearchCycle);
			// Row 0's kind is "", so the main label keeps its position and width.
			if(Controls_Name[count]=="Min" || Controls_Name[count]=="Max")
			{
				// Left 38 clears the 15-pixel icon that setComponentProp places at x 19, since 19
				// plus 15 is 34. Width 100 keeps the label, which ends at x 138, clear of the
				// value control at x 185.
				udGroupBox0_st_wca_SP_GlobalSearchCycle.Left=38;
				udGroupBox0_st_wca_SP_GlobalSearchCycle.Width=100;
			}
			// count must advance once per row to keep Controls_Name in step with the rows.
			count++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_SP_GlobalSearchCycle_from,udGroupBox0_st_wca_SP_GlobalSearchCycle_from);
			if(Controls_Name[count]=="Min" || Controls_Name[count]=="Max")
			{
				udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Left=38;
				udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Width=100;
			}
			count++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_SP_GlobalSearchCycle_to,udGroupBox0_st_wca_SP_GlobalSearchCycle_to);
			if(Controls_Name[count]=="Min" || Controls_Name[count]=="Max")
			{
				udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Left=38;
				udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Width=100;
			}
			count++;
		}				
		/// <summary>
		/// Binds each row to its parameter, adds any attribute icon, and sets label text, fonts,
		/// tooltips and read-only state. Rows are processed in order, and rows 1 and 2 reuse the
		/// lResolvedFieldName that was resolved for row 0.
		/// </summary>
		public void setComponentProp()
		{
			// The images are read from path, which Init sets before calling this method.
			Bitmap defaultBmp =new Bitmap(path+"default_value.bmp");
			Bitmap rangeBmp =new Bitmap(path+"range.bmp");
			Bitmap MinBmp =new Bitmap(path+"from_13px.bmp");
			Bitmap MaxBmp =new Bitmap(path+"to_13px.bmp");
			// count indexes every per-row table below, so each table needs exactly one entry per
			// row, in the order main, from, to.
			int count=0;
			// Only row 0 names a class and field. Rows 1 and 2 hold "::" and take their parameter
			// from row 0's resolved names, because their kinds are "Min" and "Max".
			string[] Arr_classname_fieldname={	"ConfigData::SP_GlobalSearchCycle",
												 "::",
												 "::",
											};
			// Row kind: "" binds the row to the parameter's value, while "Min" or "Max" binds it
			// to that attribute of the parameter resolved for an earlier row.
			string[] Arr_controls_name=		{	"",
												"Min",
												"Max",
											};
			// All entries are false, so no label gets the "*" suffix below.
			bool[] MandParam={
								 false,
								 false,
								 false,
								 };
			// Create and Modify are passed to setApp unchanged for each row.
			bool[] Create={ 	true,
								 true,
								 true,
								 };
			bool[] Modify={ 	true,
								 true,
								 true,
								 };
			// View feeds SetReadOnly(!View[i]). All entries are true, so each row ends editable
			// until UpdateForUserLevel changes that.
			bool[] View={       true,
								 true,
								 true,
								 };
			// The access strings are passed to setApp unchanged for each row.
			string[] sAccessArr = { 
									 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
			};
			count=0;
			// Starts null. Row 0 sets it through Constants.resolve, and rows 1 and 2 read that
			// value.
			string[] lResolvedFieldName=null;
			// Value controls are moved to x 185, three pixels left of the 188 used in gmodInit.
			udGroupBox0_wca_SP_GlobalSearchCycle.Left=185;
			udGroupBox0_wca_SP_GlobalSearchCycle.setWindowParent((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent());
			// Making this panel the control's panel parent lets the control call back into it.
			udGroupBox0_wca_SP_GlobalSearchCycle.setPanelParent(this);
			// The label's caption is replaced with the string GlobalHashTable returns for its
			// StringId.
			udGroupBox0_st_wca_SP_GlobalSearchCycle.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_GlobalSearchCycle.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam DefaultConPar0 =null;
			// For row 0 the kind is "", so only the final else branch below runs.
			if(Arr_controls_name[count]=="DefaultValue")
			{
				PictureBox DefaultPicBox0=new PictureBox();
				DefaultPicBox0.SetBounds(4,udGroupBox0_wca_SP_GlobalSearchCycle.Top,15,15);
				udGroupBox0.Controls.Add(DefaultPicBox0);
				DefaultPicBox0.Image=defaultBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar0!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
							DefaultConPar0.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
					else
					{
						DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar0!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
							DefaultConPar0.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Range")
			{
				PictureBox RangePicBox0=new PictureBox();
				RangePicBox0.SetBounds(4,udGroupBox0_wca_SP_GlobalSearchCycle.Top,15,15);
				udGroupBox0.Controls.Add(RangePicBox0);
				RangePicBox0.Image=rangeBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar0!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
							DefaultConPar0.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
					else
					{
						DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar0!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
							DefaultConPar0.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Min")
			{ 
				PictureBox MinPicBox0=new PictureBox();
				MinPicBox0.SetBounds(19,udGroupBox0_wca_SP_GlobalSearchCycle.Top,15,15);
				udGroupBox0.Controls.Add(MinPicBox0);
			MinPicBox0.Image=MinBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar0!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
							DefaultConPar0.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
					else
					{
						DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar0!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
							DefaultConPar0.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Max")
			{
				PictureBox MaxPicBox0=new PictureBox();
				MaxPicBox0.SetBounds(19,udGroupBox0_wca_SP_GlobalSearchCycle.Top,15,15);
				udGroupBox0.Controls.Add(MaxPicBox0);
			MaxPicBox0.Image=MaxBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar0!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
							DefaultConPar0.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
					else
					{
						DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar0!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
							DefaultConPar0.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				// The help keyword is set to the localized screen title only when the control's
				// thisType is one of the listed kinds.
				if(udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMCombo" 
				|| udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMComboLong" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMComboWithUnit"
				|| udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSleApplicationMode" 
				|| udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMTallSle_LongUnit")
					((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				// Resolves "ConfigData::SP_GlobalSearchCycle" into the class and field names used
				// below. The result stays in lResolvedFieldName for the Min and Max rows.
				lResolvedFieldName=com.obdavio.dtmgen.csguilib.Constants.resolve(Arr_classname_fieldname[count]);
				// Both names must be non-empty for the row to be bound. If the class name is
				// empty, the row kind is handed to the control through SetControlValue instead. If
				// only the field name is empty, nothing is bound.
				if(lResolvedFieldName[0]!="" && lResolvedFieldName[0]!=null && lResolvedFieldName[0]!=string.Empty)
				{
					if(lResolvedFieldName[1]!="" && lResolvedFieldName[1]!=null && lResolvedFieldName[1]!=string.Empty)
					{
						// Wizard mode reads the same field from the class name plus "_Setup". For
						// example, a class ConfigData is looked up as ConfigData_Setup.
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							// AppClassName and AppFieldName are set even when the parameter lookup
							// fails, so the control still carries the names it was meant for.
							udGroupBox0_wca_SP_GlobalSearchCycle.AppClassName=wizardClassName;
							udGroupBox0_wca_SP_GlobalSearchCycle.AppFieldName=lResolvedFieldName[1];
							if(DefaultConPar0!=null)
							{
								// setApp returns the index that the control keeps through
								// setIndex. Later getIndex calls use it to find this row's
								// McFieldProp in vFieldProp. The callbacks then tie this control
								// to the parameter.
								udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
								DefaultConPar0.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
							}
						}
						else
						{
							// Outside wizard mode, the resolved class name is used unchanged.
							DefaultConPar0=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle.AppClassName=(string)lResolvedFieldName[0];
							udGroupBox0_wca_SP_GlobalSearchCycle.AppFieldName=lResolvedFieldName[1];
							if(DefaultConPar0!=null)
							{
								udGroupBox0_wca_SP_GlobalSearchCycle.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar0));/// Wizard Changes
								DefaultConPar0.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
							}
						}
						// The main row's label uses Arial 13 bold and the value control's height.
						// The Min and Max rows keep Arial 10 regular.
						udGroupBox0_st_wca_SP_GlobalSearchCycle.Font=new Font("Arial",13,FontStyle.Bold);
						udGroupBox0_st_wca_SP_GlobalSearchCycle.Height=udGroupBox0_wca_SP_GlobalSearchCycle.Height;
						udGroupBox0_st_wca_SP_GlobalSearchCycle.Width=164;
						// This looks ahead one row. Here row 1 is "Min", so the main control goes
						// from 52 pixels to 39 for DTMTallSle or DTMSle_LongUnit, and to 22 for
						// any other thisType.
						if(count< (Arr_controls_name.Length-1))
						{
							if(Arr_controls_name[count+1]=="Min")
							{
								if(udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle_LongUnit")
									udGroupBox0_wca_SP_GlobalSearchCycle.Height=39;
								else
									udGroupBox0_wca_SP_GlobalSearchCycle.Height=22;
							}
						}
					}
				}
				else
				{
					if(Arr_controls_name[count]!="" && Arr_controls_name[count]!=string.Empty &&Arr_controls_name[count]!=null)
					{
						// Without a class name, the row kind string is handed to the control with
						// a null value. For row 0 the kind is "", so this call is skipped.
						udGroupBox0_wca_SP_GlobalSearchCycle.SetControlValue(null,Arr_controls_name[count]);
					}
				}

			}


			// A mandatory row gets "*" appended to its label.
			if(MandParam[count])
			{
				string temp =udGroupBox0_st_wca_SP_GlobalSearchCycle.Text;
				string tmp1=temp+"*";
				udGroupBox0_st_wca_SP_GlobalSearchCycle.Text=tmp1;
			}
			// Tooltips are set only when one of the branches found a parameter.
			if(DefaultConPar0!=null)
			{
				udGroupBox0_wca_SP_GlobalSearchCycle.SetLongToolTipText(DefaultConPar0.LongTip);
				udGroupBox0_wca_SP_GlobalSearchCycle.SetShortTipText(DefaultConPar0.ShortTip);
			}
			udGroupBox0_wca_SP_GlobalSearchCycle.setWindowParent((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent());
			// With View true, this clears read-only. UpdateForUserLevel, which Init calls later,
			// has the final say.
			udGroupBox0_wca_SP_GlobalSearchCycle.SetReadOnly(!View[count]);
			// count moves on to the next row, and every table above is indexed by it.
			count++;

			udGroupBox0_wca_SP_GlobalSearchCycle_from.Left=185;
			udGroupBox0_wca_SP_GlobalSearchCycle_from.setWindowParent((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent());
			udGroupBox0_wca_SP_GlobalSearchCycle_from.setPanelParent(this);
			// The from row's label gets its caption from GlobalHashTable in the same way as the
			// main row.
			udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_GlobalSearchCycle_from.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam DefaultConPar1 =null;
			// Row 1's kind is "Min", so only the Min branch below runs for the from control.
			if(Arr_controls_name[count]=="DefaultValue")
			{
				PictureBox DefaultPicBox1=new PictureBox();
				DefaultPicBox1.SetBounds(4,udGroupBox0_wca_SP_GlobalSearchCycle_from.Top,15,15);
				udGroupBox0.Controls.Add(DefaultPicBox1);
				DefaultPicBox1.Image=defaultBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar1!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
							DefaultConPar1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
					else
					{
						DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar1!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
							DefaultConPar1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Range")
			{
				PictureBox RangePicBox1=new PictureBox();
				RangePicBox1.SetBounds(4,udGroupBox0_wca_SP_GlobalSearchCycle_from.Top,15,15);
				udGroupBox0.Controls.Add(RangePicBox1);
				RangePicBox1.Image=rangeBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar1!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
							DefaultConPar1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
					else
					{
						DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar1!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
							DefaultConPar1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Min")
			{ 
				// The Min icon goes at x 19, level with the top of the from control. setVisualProp
				// moves this row's label to x 38 to clear it. The icon is appended to
				// udGroupBox0.Controls after the six row controls.
				PictureBox MinPicBox1=new PictureBox();
				MinPicBox1.SetBounds(19,udGroupBox0_wca_SP_GlobalSearchCycle_from.Top,15,15);
				udGroupBox0.Controls.Add(MinPicBox1);
			MinPicBox1.Image=MinBmp;
				// lResolvedFieldName still holds row 0's names here, so the from control binds to
				// the same parameter as the main row, but to its Min attribute.
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						// In wizard mode the Min binding also goes through the "_Setup" class, so
						// it matches the class the main row bound to.
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar1!=null)
						{
							// The index returned by setApp for this row lets UnRegisterCallBacks
							// and UpdateForUserLevel find the same parameter later.
							udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
							// These are Min callbacks only. UnRegisterCallBacks removes them with
							// UnRegisterCallBacksForMin, chosen by the same row kind.
							DefaultConPar1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
					else
					{
						DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar1!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
							DefaultConPar1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}

				}
				// The Min and Max labels get Arial 10 regular and keep their size from gmodInit,
				// since this branch changes neither Height nor Width.
				udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Max")
			{
				PictureBox MaxPicBox1=new PictureBox();
				MaxPicBox1.SetBounds(19,udGroupBox0_wca_SP_GlobalSearchCycle_from.Top,15,15);
				udGroupBox0.Controls.Add(MaxPicBox1);
			MaxPicBox1.Image=MaxBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar1!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
							DefaultConPar1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
					else
					{
						DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar1!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
							DefaultConPar1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMCombo" 
				|| udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMComboLong" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMComboWithUnit"
				|| udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSleApplicationMode" 
				|| udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMTallSle_LongUnit")
					((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				lResolvedFieldName=com.obdavio.dtmgen.csguilib.Constants.resolve(Arr_classname_fieldname[count]);
				if(lResolvedFieldName[0]!="" && lResolvedFieldName[0]!=null && lResolvedFieldName[0]!=string.Empty)
				{
					if(lResolvedFieldName[1]!="" && lResolvedFieldName[1]!=null && lResolvedFieldName[1]!=string.Empty)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle_from.AppClassName=wizardClassName;
							udGroupBox0_wca_SP_GlobalSearchCycle_from.AppFieldName=lResolvedFieldName[1];
							if(DefaultConPar1!=null)
							{
								udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
								DefaultConPar1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
							}
						}
						else
						{
							DefaultConPar1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle_from.AppClassName=(string)lResolvedFieldName[0];
							udGroupBox0_wca_SP_GlobalSearchCycle_from.AppFieldName=lResolvedFieldName[1];
							if(DefaultConPar1!=null)
							{
								udGroupBox0_wca_SP_GlobalSearchCycle_from.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar1));//Wizard Changes
								DefaultConPar1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
							}
						}
						udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Font=new Font("Arial",13,FontStyle.Bold);
						udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Height=udGroupBox0_wca_SP_GlobalSearchCycle_from.Height;
						udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Width=164;
						if(count< (Arr_controls_name.Length-1))
						{
							if(Arr_controls_name[count+1]=="Min")
							{
								if(udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle_LongUnit")
									udGroupBox0_wca_SP_GlobalSearchCycle_from.Height=39;
								else
									udGroupBox0_wca_SP_GlobalSearchCycle_from.Height=22;
							}
						}
					}
				}
				else
				{
					if(Arr_controls_name[count]!="" && Arr_controls_name[count]!=string.Empty &&Arr_controls_name[count]!=null)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_from.SetControlValue(null,Arr_controls_name[count]);
					}
				}

			}


			if(MandParam[count])
			{
				string temp =udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Text;
				string tmp2=temp+"*";
				udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Text=tmp2;
			}
			if(DefaultConPar1!=null)
			{
				udGroupBox0_wca_SP_GlobalSearchCycle_from.SetLongToolTipText(DefaultConPar1.LongTip);
				udGroupBox0_wca_SP_GlobalSearchCycle_from.SetShortTipText(DefaultConPar1.ShortTip);
			}
			udGroupBox0_wca_SP_GlobalSearchCycle_from.setWindowParent((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent());
			udGroupBox0_wca_SP_GlobalSearchCycle_from.SetReadOnly(!View[count]);
			// Moves on to row 2, the to row.
			count++;

			udGroupBox0_wca_SP_GlobalSearchCycle_to.Left=185;
			udGroupBox0_wca_SP_GlobalSearchCycle_to.setWindowParent((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent());
			udGroupBox0_wca_SP_GlobalSearchCycle_to.setPanelParent(this);
			udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_GlobalSearchCycle_to.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam DefaultConPar2 =null;
			// Row 2's kind is "Max". The to control therefore gets a Max icon at x 19 and is
			// registered with RegisterCallBacksForMax on row 0's parameter.
			if(Arr_controls_name[count]=="DefaultValue")
			{
				PictureBox DefaultPicBox2=new PictureBox();
				DefaultPicBox2.SetBounds(4,udGroupBox0_wca_SP_GlobalSearchCycle_to.Top,15,15);
				udGroupBox0.Controls.Add(DefaultPicBox2);
				DefaultPicBox2.Image=defaultBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar2!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
							DefaultConPar2.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
					else
					{
						DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar2!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
							DefaultConPar2.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Range")
			{
				PictureBox RangePicBox2=new PictureBox();
				RangePicBox2.SetBounds(4,udGroupBox0_wca_SP_GlobalSearchCycle_to.Top,15,15);
				udGroupBox0.Controls.Add(RangePicBox2);
				RangePicBox2.Image=rangeBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar2!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
							DefaultConPar2.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
					else
					{
						DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar2!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
							DefaultConPar2.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Min")
			{ 
				PictureBox MinPicBox2=new PictureBox();
				MinPicBox2.SetBounds(19,udGroupBox0_wca_SP_GlobalSearchCycle_to.Top,15,15);
				udGroupBox0.Controls.Add(MinPicBox2);
			MinPicBox2.Image=MinBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar2!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
							DefaultConPar2.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
					else
					{
						DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar2!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
							DefaultConPar2.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(Arr_controls_name[count]=="Max")
			{
				// The Max icon is appended to udGroupBox0.Controls after the Min icon, at the to
				// control's top edge.
				PictureBox MaxPicBox2=new PictureBox();
				MaxPicBox2.SetBounds(19,udGroupBox0_wca_SP_GlobalSearchCycle_to.Top,15,15);
				udGroupBox0.Controls.Add(MaxPicBox2);
			MaxPicBox2.Image=MaxBmp;
				if(lResolvedFieldName!=null)
				{
					if(_IsWizardChild)
					{
						// In wizard mode, the Max attribute is looked up in the same "_Setup"
						// class as the main row.
						string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
						DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
						if(DefaultConPar2!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
							// These are Max callbacks only, and they are matched by
							// UnRegisterCallBacksForMax in UnRegisterCallBacks.
							DefaultConPar2.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
					else
					{
						DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
						if(DefaultConPar2!=null)
						{
							udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
							DefaultConPar2.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}

				}
				udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMCombo" 
				|| udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMComboLong" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMComboWithUnit"
				|| udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSleApplicationMode" 
				|| udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMTallSle_LongUnit")
					((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				lResolvedFieldName=com.obdavio.dtmgen.csguilib.Constants.resolve(Arr_classname_fieldname[count]);
				if(lResolvedFieldName[0]!="" && lResolvedFieldName[0]!=null && lResolvedFieldName[0]!=string.Empty)
				{
					if(lResolvedFieldName[1]!="" && lResolvedFieldName[1]!=null && lResolvedFieldName[1]!=string.Empty)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle_to.AppClassName=wizardClassName;
							udGroupBox0_wca_SP_GlobalSearchCycle_to.AppFieldName=lResolvedFieldName[1];
							if(DefaultConPar2!=null)
							{
								udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp(wizardClassName,lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
								DefaultConPar2.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
							}
						}
						else
						{
							DefaultConPar2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel((string)lResolvedFieldName[0],lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle_to.AppClassName=(string)lResolvedFieldName[0];
							udGroupBox0_wca_SP_GlobalSearchCycle_to.AppFieldName=lResolvedFieldName[1];
							if(DefaultConPar2!=null)
							{
								udGroupBox0_wca_SP_GlobalSearchCycle_to.setIndex(setApp((string)lResolvedFieldName[0],lResolvedFieldName[1],MandParam[count],Create[count],Modify[count],View[count],sAccessArr[count],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode ,(com.obdavio.dtmgen.DTMOm.BaseVar)DefaultConPar2));/// Wizard Changes
								DefaultConPar2.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
							}
						}
						udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Font=new Font("Arial",13,FontStyle.Bold);
						udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Height=udGroupBox0_wca_SP_GlobalSearchCycle_to.Height;
						udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Width=164;
						if(count< (Arr_controls_name.Length-1))
						{
							if(Arr_controls_name[count+1]=="Min")
							{
								if(udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle_LongUnit")
									udGroupBox0_wca_SP_GlobalSearchCycle_to.Height=39;
								else
									udGroupBox0_wca_SP_GlobalSearchCycle_to.Height=22;
							}
						}
					}
				}
				else
				{
					if(Arr_controls_name[count]!="" && Arr_controls_name[count]!=string.Empty &&Arr_controls_name[count]!=null)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_to.SetControlValue(null,Arr_controls_name[count]);
					}
				}

			}


			if(MandParam[count])
			{
				string temp =udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Text;
				string tmp3=temp+"*";
				udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Text=tmp3;
			}
			if(DefaultConPar2!=null)
			{
				udGroupBox0_wca_SP_GlobalSearchCycle_to.SetLongToolTipText(DefaultConPar2.LongTip);
				udGroupBox0_wca_SP_GlobalSearchCycle_to.SetShortTipText(DefaultConPar2.ShortTip);
			}
			udGroupBox0_wca_SP_GlobalSearchCycle_to.setWindowParent((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent());
			// With View true, the to row also ends editable until the user-level rules are
			// applied.
			udGroupBox0_wca_SP_GlobalSearchCycle_to.SetReadOnly(!View[count]);
			count++;
		}

		/// <summary>
		/// Passes invalid-value state upward only in wizard mode and only when a panel parent
		/// exists. Otherwise the call has no effect.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild)
			{
				if(panelParent!= null)
					panelParent.HandleInvalidValue(IsInvalid);
			}
		}
		public void Clear()
		{
		}
		/// <summary>
		/// The override draws nothing itself. The child controls handle their own drawing.
		/// </summary>
		public override void paint()
		{
			return;
		}
		/// <summary>
		/// Redraws the picture for whichever value control gained focus, finding its parameter
		/// through that control's vFieldProp index. The three checks are independent, so a sender
		/// that matches none of them changes nothing.
		/// </summary>
		public override void processFocusGained(object sender,System.EventArgs e)
		{
			com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam lParam;
			if(sender.Equals(udGroupBox0_wca_SP_GlobalSearchCycle))
			{
				// The row must hold a vFieldProp index from setComponentProp, because the index is
				// used here without a range check.
				lFieldProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_SP_GlobalSearchCycle.getIndex()];
				if(lFieldProp!=null)
				{
					// The lookup uses the names stored in McFieldProp, which UpdateFieldCallBacks
					// keeps current when a row's field changes.
					lParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
					{
						if(lParam!=null)
						{
							DrawImageInScreen(lParam);
						}
					}
				}
			}
			// The from row is handled like the main row. Its picture comes from the parameter
			// stored for its own index.
			if(sender.Equals(udGroupBox0_wca_SP_GlobalSearchCycle_from))
			{
				lFieldProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_SP_GlobalSearchCycle_from.getIndex()];
				if(lFieldProp!=null)
				{
					lParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
					{
						if(lParam!=null)
						{
							DrawImageInScreen(lParam);
						}
					}
				}
			}
			// The to row follows the same steps.
			if(sender.Equals(udGroupBox0_wca_SP_GlobalSearchCycle_to))
			{
				lFieldProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_SP_GlobalSearchCycle_to.getIndex()];
				if(lFieldProp!=null)
				{
					lParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
					{
						if(lParam!=null)
						{
							DrawImageInScreen(lParam);
						}
					}
				}
			}
		}

		/// <summary>
		/// On focus loss, a row first calls setToAttr. It then redraws the picture only when its
		/// parameter is a ListConfigParam, while parameters of other types keep the picture drawn
		/// on focus gain.
		/// </summary>
		public override void processFocusLost(object sender,System.EventArgs e)
		{
			// A null sender returns early, before sender.Equals would be called on it.
			if(sender == null)
				return;
			com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam lParam;
			if(sender.Equals(udGroupBox0_wca_SP_GlobalSearchCycle))
			{
				// setToAttr runs before the lookup, so whatever it changes is in place when the
				// picture is chosen.
				udGroupBox0_wca_SP_GlobalSearchCycle.setToAttr();
				lFieldProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_SP_GlobalSearchCycle.getIndex()];
				if(lFieldProp!=null)
				{
					lParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
					// Both conditions are needed: a missing parameter and a non-list parameter
					// both skip the redraw.
					if(lParam!=null && lParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(lParam);
					}
				}
			}
			// The from row follows the same steps.
			if(sender.Equals(udGroupBox0_wca_SP_GlobalSearchCycle_from))
			{
				udGroupBox0_wca_SP_GlobalSearchCycle_from.setToAttr();
				lFieldProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_SP_GlobalSearchCycle_from.getIndex()];
				if(lFieldProp!=null)
				{
					lParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
					if(lParam!=null && lParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(lParam);
					}
				}
			}
			// The to row follows the same steps.
			if(sender.Equals(udGroupBox0_wca_SP_GlobalSearchCycle_to))
			{
				udGroupBox0_wca_SP_GlobalSearchCycle_to.setToAttr();
				lFieldProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_SP_GlobalSearchCycle_to.getIndex()];
				if(lFieldProp!=null)
				{
					lParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
					if(lParam!=null && lParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(lParam);
					}
				}
			}
		}

		/// <summary>
		/// The item check status is kept by the window parent and not by this panel.
		/// </summary>
		public override void setItemCheckStatus(bool b) 
		{
			getWindowParent().setItemCheckStatus(b);
		}
		/// <summary>
		/// The window parent answers for the given component.
		/// </summary>
		public override bool getItemCheckStatus (com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus (comp);
		}
		public override void udClose()
		{
		}
		private string[] getChild(string ButtonName)  
		{
			string[]  vRetStrArray= new string[0];
			return vRetStrArray;
		}
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		/// <summary>
		/// Disables this whole panel, together with the group buttons it holds.
		/// </summary>
		public void makeAllViewOnly()
		{
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// Acts only while bItemCheckStatus is true. It keeps the sender in btnObj and runs procBut
		/// on a new thread. That thread is a foreground thread by default and is not the UI thread,
		/// so it must not touch controls directly.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if(this.bItemCheckStatus==true)
			{
				this.btnObj = sender;
				System.Threading.Thread procThread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				procThread.Start();
			}
		}

		public void procBut()
		{
			return;
		}
		/// <summary>
		/// Stores the panel that DetectInvalidParams and HandleInvalidValue report to.
		/// </summary>
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{ 
			panelParent=parent;
		}
		/// <summary>
		/// Refreshes label text, callback registrations and tooltips for all three rows, then
		/// reapplies user-level access. Callbacks are removed first through UnRegisterCallBacks, so
		/// that each row is registered afresh.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// Without a window parent, only UpdateForUserLevel runs.
			if ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()!= null)
			{
				UnRegisterCallBacks();
				int lcount = 0;
				string[] lResolvedFieldName;
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param;
				// These tables must match those in setComponentProp and UnRegisterCallBacks.
				// Otherwise a row could be re-registered for a different callback kind than the
				// one that gets removed.
				string[] Arr_classname_fieldname=	{"ConfigData::SP_GlobalSearchCycle",
														 "::",
														 "::",
													};
				string[] Arr_controls_name=			{"",
														 "Min",
														 "Max",
													};

				lcount = 0;
				// Starts null. Row 0 resolves the names, and rows 1 and 2 reuse them, as in
				// setComponentProp.
				lResolvedFieldName = null;
				Param=null;
				//////// Update SP_GlobalSearchCycle
				udGroupBox0_st_wca_SP_GlobalSearchCycle.Text= GlobalHashTable.GetString(udGroupBox0_st_wca_SP_GlobalSearchCycle.StringId);
				// Param is reset for each row, so a row whose lookup fails does not take the
				// tooltips of the row before it.
				Param=null;
				// Row 0's kind is "", so the general branch at the end resolves the names and
				// re-registers with RegisterCallBacks.
				if(Arr_controls_name[lcount]=="DefaultValue")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Range")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Min")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Max")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
				}
				else
				{
					// The help keyword is reset to the localized screen title for the listed
					// control kinds, as in setComponentProp.
					if(udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMCombo" 
						|| udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMComboLong" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMComboWithUnit"
						|| udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMSleApplicationMode" 
						|| udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_GlobalSearchCycle.thisType=="DTMTallSle_LongUnit")
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					// Unlike setComponentProp, this path does not call setApp, so each row keeps
					// the vFieldProp index it got in Init.
					lResolvedFieldName=com.obdavio.dtmgen.csguilib.Constants.resolve(Arr_classname_fieldname[lcount]);
					// Both names are checked in one condition. If either is empty, the kind string
					// goes to SetControlValue instead, which is skipped for row 0 because its kind
					// is "".
					if(lResolvedFieldName[0]!="" && lResolvedFieldName[0]!=null && lResolvedFieldName[0]!=string.Empty
						&& lResolvedFieldName[1]!="" && lResolvedFieldName[1]!=null && lResolvedFieldName[1]!=string.Empty)
					{
						// Wizard mode again reads from the class name plus "_Setup" and stores
						// those names on the control.
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle.AppClassName=wizardClassName;
							udGroupBox0_wca_SP_GlobalSearchCycle.AppFieldName=lResolvedFieldName[1];
							if(Param!=null)
								Param.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle.AppClassName=(string)lResolvedFieldName[0];
							udGroupBox0_wca_SP_GlobalSearchCycle.AppFieldName=lResolvedFieldName[1];
							if(Param!=null)
								Param.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
						}
					}
					else if(Arr_controls_name[lcount]!="" && Arr_controls_name[lcount]!=string.Empty &&Arr_controls_name[lcount]!=null)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle.SetControlValue(null,Arr_controls_name[lcount]);
					}
				}
				// The tooltips are refreshed from the parameter found above, which may now carry
				// updated text.
				if(Param!=null)
				{
					udGroupBox0_wca_SP_GlobalSearchCycle.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_SP_GlobalSearchCycle.SetShortTipText(Param.ShortTip);
				}

				// lcount moves on to row 1 and its "Min" entry.
				lcount++;
				//////// Update SP_GlobalSearchCycle_from
				udGroupBox0_st_wca_SP_GlobalSearchCycle_from.Text= GlobalHashTable.GetString(udGroupBox0_st_wca_SP_GlobalSearchCycle_from.StringId);
				// Param is cleared so that row 1 shows tooltips only from its own lookup.
				Param=null;
				if(Arr_controls_name[lcount]=="DefaultValue")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Range")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Min")
				{
					// lResolvedFieldName still holds row 0's names, so the from row re-registers
					// for Min callbacks on the same parameter.
					if(lResolvedFieldName!=null)
					{
						// In wizard mode, the Min registration uses the "_Setup" class, as in
						// setComponentProp.
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Max")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMCombo" 
						|| udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMComboLong" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMComboWithUnit"
						|| udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMSleApplicationMode" 
						|| udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_GlobalSearchCycle_from.thisType=="DTMTallSle_LongUnit")
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					lResolvedFieldName=com.obdavio.dtmgen.csguilib.Constants.resolve(Arr_classname_fieldname[lcount]);
					if(lResolvedFieldName[0]!="" && lResolvedFieldName[0]!=null && lResolvedFieldName[0]!=string.Empty
						&& lResolvedFieldName[1]!="" && lResolvedFieldName[1]!=null && lResolvedFieldName[1]!=string.Empty)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle_from.AppClassName=wizardClassName;
							udGroupBox0_wca_SP_GlobalSearchCycle_from.AppFieldName=lResolvedFieldName[1];
							if(Param!=null)
								Param.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle_from.AppClassName=(string)lResolvedFieldName[0];
							udGroupBox0_wca_SP_GlobalSearchCycle_from.AppFieldName=lResolvedFieldName[1];
							if(Param!=null)
								Param.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
						}
					}
					else if(Arr_controls_name[lcount]!="" && Arr_controls_name[lcount]!=string.Empty &&Arr_controls_name[lcount]!=null)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_from.SetControlValue(null,Arr_controls_name[lcount]);
					}
				}
				if(Param!=null)
				{
					udGroupBox0_wca_SP_GlobalSearchCycle_from.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_SP_GlobalSearchCycle_from.SetShortTipText(Param.ShortTip);
				}

				// lcount moves on to row 2 and its "Max" entry.
				lcount++;
				//////// Update SP_GlobalSearchCycle_to
				udGroupBox0_st_wca_SP_GlobalSearchCycle_to.Text= GlobalHashTable.GetString(udGroupBox0_st_wca_SP_GlobalSearchCycle_to.StringId);
				// Param is cleared so that row 2 shows tooltips only from its own lookup.
				Param=null;
				if(Arr_controls_name[lcount]=="DefaultValue")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Range")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Min")
				{
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
				}
				else if(Arr_controls_name[lcount]=="Max")
				{
					// Row 2's kind is "Max", so the to row re-registers for Max callbacks on row
					// 0's parameter.
					if(lResolvedFieldName!=null)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							if(Param!=null)
								Param.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMTallSle" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMCombo" 
						|| udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMComboLong" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMComboWithUnit"
						|| udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMSleApplicationMode" 
						|| udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_GlobalSearchCycle_to.thisType=="DTMTallSle_LongUnit")
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					lResolvedFieldName=com.obdavio.dtmgen.csguilib.Constants.resolve(Arr_classname_fieldname[lcount]);
					if(lResolvedFieldName[0]!="" && lResolvedFieldName[0]!=null && lResolvedFieldName[0]!=string.Empty
						&& lResolvedFieldName[1]!="" && lResolvedFieldName[1]!=null && lResolvedFieldName[1]!=string.Empty)
					{
						if(_IsWizardChild)
						{
							string wizardClassName=(string)lResolvedFieldName[0]+"_Setup";
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardClassName,lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle_to.AppClassName=wizardClassName;
							udGroupBox0_wca_SP_GlobalSearchCycle_to.AppFieldName=lResolvedFieldName[1];
							if(Param!=null)
								Param.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
						else
						{
							Param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lResolvedFieldName[0],lResolvedFieldName[1]);
							udGroupBox0_wca_SP_GlobalSearchCycle_to.AppClassName=(string)lResolvedFieldName[0];
							udGroupBox0_wca_SP_GlobalSearchCycle_to.AppFieldName=lResolvedFieldName[1];
							if(Param!=null)
								Param.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
						}
					}
					else if(Arr_controls_name[lcount]!="" && Arr_controls_name[lcount]!=string.Empty &&Arr_controls_name[lcount]!=null)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_to.SetControlValue(null,Arr_controls_name[lcount]);
					}
				}
				// The to row's tooltips come from the parameter found for its Max binding.
				if(Param!=null)
				{
					udGroupBox0_wca_SP_GlobalSearchCycle_to.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_SP_GlobalSearchCycle_to.SetShortTipText(Param.ShortTip);
				}

				lcount++;
			}
			// This call sits outside the null check, so it runs even when no window parent is set.
			UpdateForUserLevel();
		}
    /// <summary>
		/// Method to Unregister folder call backs on window close
		/// </summary>
		public override void UnRegisterCallBacks()
		{
          // Removes each row's listener using the same row kinds as registration: general
          // callbacks for the main row, Min for the from row and Max for the to row. Each
          // parameter is found from the row's vFieldProp entry, so the names used are those stored
          // at bind time.
          com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp = null;
            // The row kinds must match Arr_controls_name in setComponentProp, or a listener would
            // be removed from a different list than the one it was added to.
            string[] Arr_controls_name = { "",
				                                 "Min",
												 "Max",
                                                };
            int tempIndex = -1;
            int index = 0;
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle.getIndex();
		// An index of -1, or one at least vFieldProp.Count, skips the lookup for this row.
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				// The names in McFieldProp already include "_Setup" in wizard mode, so no suffix
				// is added here.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
				if(Param!=null)
				{
					// Row 0's kind is "", so its listener is removed through the final general
					// UnRegisterCallBacks call.
					if(Arr_controls_name[index]== "DefaultValue" )
						Param.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
					else if(Arr_controls_name[index]== "Range" )
						Param.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
					else if(Arr_controls_name[index]== "Min" )
						Param.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
					else if(Arr_controls_name[index]== "Max" )
						Param.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
					else Param.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle);
				}
			}
			// index walks Arr_controls_name in step with the rows.
			index++;
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle_from.getIndex();
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
				if(Param!=null)
				{
					// Row 1's kind is "Min", so the from control is removed through
					// UnRegisterCallBacksForMin.
					if(Arr_controls_name[index]== "DefaultValue" )
						Param.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
					else if(Arr_controls_name[index]== "Range" )
						Param.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
					else if(Arr_controls_name[index]== "Min" )
						Param.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
					else if(Arr_controls_name[index]== "Max" )
						Param.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
					else Param.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_from);
				}
			}
			index++;
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle_to.getIndex();
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);
				if(Param!=null)
				{
					// Row 2's kind is "Max", so the to control is removed through
					// UnRegisterCallBacksForMax.
					if(Arr_controls_name[index]== "DefaultValue" )
						Param.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
					else if(Arr_controls_name[index]== "Range" )
						Param.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
					else if(Arr_controls_name[index]== "Min" )
						Param.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
					else if(Arr_controls_name[index]== "Max" )
						Param.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
					else Param.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_GlobalSearchCycle_to);
				}
			}
			index++;
		}
		/// <summary>
		/// Method to Update observers for diffrent user levels
		/// </summary>
		public override  void UpdateForUserLevel ()
		{
          // Sets the read-only, editable and value-type state of each row from its parameter and
          // field property. For example, IsAccessible false with bEnabled true gives read-only and
          // Locked. bEnabled false gives read-only with the value type unchanged. Otherwise the
          // row is writable, editable only if IsEnabled is true, and shows the parameter's own
          // ValueType.
          com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp = null;
            int tempIndex = -1;
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle.getIndex();
		// A row with an index outside vFieldProp is skipped.
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);

				// Rows whose parameter cannot be found keep the state they already had.
				if(Param!=null )
				{
					// The first case takes precedence: an inaccessible but enabled field is always
					// shown as Locked.
					if(!Param.IsAccessible && lFieldProp.bEnabled== true)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle.SetReadOnly (true);
						udGroupBox0_wca_SP_GlobalSearchCycle.SetValueType (com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}	
					else if(lFieldProp.bEnabled == false)
					{
						// A disabled field property only sets read-only. It does not replace the
						// value type with Locked.
						udGroupBox0_wca_SP_GlobalSearchCycle.SetReadOnly(true);
					}
					else
					{
						// An accessible, enabled field is writable. IsEnabled on the parameter
						// then decides whether it can be edited.
						udGroupBox0_wca_SP_GlobalSearchCycle.SetReadOnly(false); 
						if(!Param.IsEnabled)
							udGroupBox0_wca_SP_GlobalSearchCycle.SetEditable(false);
						else
							udGroupBox0_wca_SP_GlobalSearchCycle.SetEditable(true);
						// The row shows the parameter's own ValueType, for example Invalid or
						// OutOfRange, which DetectInvalidParams also checks.
						udGroupBox0_wca_SP_GlobalSearchCycle.SetValueType (Param.ValueType);
					}
				}

			}
          // The from row follows the same three cases.
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle_from.getIndex();
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);

				if(Param!=null )
				{
					if(!Param.IsAccessible && lFieldProp.bEnabled== true)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_from.SetReadOnly (true);
						udGroupBox0_wca_SP_GlobalSearchCycle_from.SetValueType (com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}	
					else if(lFieldProp.bEnabled == false)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_from.SetReadOnly(false); 
						if(!Param.IsEnabled)
							udGroupBox0_wca_SP_GlobalSearchCycle_from.SetEditable(false);
						else
							udGroupBox0_wca_SP_GlobalSearchCycle_from.SetEditable(true);
						udGroupBox0_wca_SP_GlobalSearchCycle_from.SetValueType (Param.ValueType);
					}
				}

			}
          // The to row follows the same three cases.
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle_to.getIndex();
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);

				if(Param!=null )
				{
					if(!Param.IsAccessible && lFieldProp.bEnabled== true)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_to.SetReadOnly (true);
						udGroupBox0_wca_SP_GlobalSearchCycle_to.SetValueType (com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}	
					else if(lFieldProp.bEnabled == false)
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_to.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_SP_GlobalSearchCycle_to.SetReadOnly(false); 
						if(!Param.IsEnabled)
							udGroupBox0_wca_SP_GlobalSearchCycle_to.SetEditable(false);
						else
							udGroupBox0_wca_SP_GlobalSearchCycle_to.SetEditable(true);
						udGroupBox0_wca_SP_GlobalSearchCycle_to.SetValueType (Param.ValueType);
					}
				}

			}
		}
		/// <summary>
    /// Method to Initial Focus during preview mode
    /// </summary>
    private void SetInitialFocus()
    {
      // No control is focused here. The method draws the picture of the first row whose parameter
      // is found, and imageDisplayed stops any later row from replacing it.
      bool imageDisplayed=false;

      com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp = null;
            int tempIndex = -1;
          // Rows are tried in the order main, from, to. A row with no valid index or no parameter
          // passes the turn to the next.
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle.getIndex();
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);

				// Once a picture has been drawn, imageDisplayed stays true, and the remaining rows
				// only do their lookups.
				if(Param != null && imageDisplayed==false )
				{
					DrawImageInScreen(Param);
					imageDisplayed=true;
				}

			}
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle_from.getIndex();
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);

				if(Param != null && imageDisplayed==false )
				{
					DrawImageInScreen(Param);
					imageDisplayed=true;
				}

			}
          tempIndex=udGroupBox0_wca_SP_GlobalSearchCycle_to.getIndex();
		if(tempIndex >= 0 && tempIndex< vFieldProp.Count )
			 lFieldProp =(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tempIndex];
			if(lFieldProp!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam Param =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName,lFieldProp.sAppClassFieldName);

				if(Param != null && imageDisplayed==false )
				{
					DrawImageInScreen(Param);
					imageDisplayed=true;
				}

			}
    }
		/// <summary>
    /// This method will get called when there is changes to fields
    /// Accepts the field on which there is change made on.
    /// </summary>
    private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
    {
      // The choice of bitmap is left to the UserDTMConversion object from GetUserDTMConversion,
      // which is given the parameter and the image folder in path. The bitmap it returns replaces
      // the current picture.
      string imageName = string.Empty;
 	  System.Drawing.Bitmap bmp =null;
       // The cast throws InvalidCastException if GetUserDTMConversion returns an object of another
       // type.
       UserDTMConversion userConv=(UserDTMConversion)SELTEVAN.UserDTMConversion.GetUserDTMConversion();
		bmp=userConv.DrawImageInScreen(Param,path);
		// parameterImage shows the bitmap centred and unscaled, as set in Init through SizeMode
		// CenterImage.
		parameterImage.Image= bmp;
    }

    /// <summary>
		/// Method written to mask the warning
		/// </summary>
		public void DummyFunction()
		{
		}
	} // close of class
} // close of namespace
