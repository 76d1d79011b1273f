/*
 * Builds a parameter screen with three labelled editors in a bordered box on the left and a
 * parameter picture on the right, split by a thin strip. The constructor creates and lays out the
 * controls. Init then applies the host's colours, binds each editor to a configuration parameter
 * found through the window parent, registers the editors as listeners on it, and refreshes
 * read-only state, validity and the picture. Rows 1 and 2 are Min and Max rows, so they reuse the
 * class and field names resolved for row 0 and register the from and to editors as Min and Max
 * listeners of that same parameter. UpdateDisplayText and UnRegisterCallBacks remove and redo
 * those registrations, and focus events redraw the picture for the focused editor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Text;
namespace SELTEVAN
{
	/// <summary>
	/// Screen panel derived from UdBase. vFieldProp, setApp, getWindowParent, bItemCheckStatus,
	/// _ScreenTitle and the other members used below without a declaration here are inherited. The
	/// three editors are given this panel as their panel parent, so their callbacks come back
	/// through the overrides in this class.
	/// </summary>
	public class ctrl_SP_PulseLoss_tol : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Bordered container for the three label and editor rows. gmodInit first adds it directly
		/// to this control. AddPanels then clears that and moves it into parameterPanel, whose
		/// starting height is copied from this box.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		/// <summary>
		/// Each editor has a gu_text label beside it. The label texts set in gmodInit are later
		/// replaced with GlobalHashTable.GetString of the label's StringId, in setComponentProp and
		/// again in UpdateDisplayText. The main editor is a different control type from the from
		/// and to editors, which share one type.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_PulseLoss_Tol;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_SP_PulseLoss_Tol;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_PulseLoss_Tol_from;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_PulseLoss_Tol_from;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_PulseLoss_Tol_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_PulseLoss_Tol_to;
		/// <summary>
		/// Picture box for the parameter image. Only DrawImageInScreen sets its Image. Init makes
		/// it borderless with the image centred, and AddPanels puts it inside imagePanel, 5 pixels
		/// from the left edge.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Vertical button list. Init starts it with an empty list and points it back at this
		/// panel. isMandFilled sets its state, and makeAllViewOnly passes the call on to it.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Layout panels. parameterPanel holds udGroupBox0 and fills the space that is left.
		/// imagePanel is docked right and holds the picture. verticalPanel is a 5 pixel strip
		/// docked at imagePanel's left edge and takes the separator colour in Init.
		/// </summary>
		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;
		/// <summary>
		/// Sender of the last accepted button click. processButtonClick stores it just before
		/// starting the worker thread, so procBut can read it.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Images folder. Init sets it to the window parent's DTMInstalledPath plus "/Images/".
		/// setComponentProp loads its icon bitmaps from here and DrawImageInScreen passes it on.
		/// Both therefore depend on Init having set it first; setComponentProp is only called from
		/// Init after that step.
		/// </summary>
		private string path=String.Empty;
		 
		// Mandatory for Button Management
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent=null;
		/// <summary>
		/// Wizard-mode flag, set through SetIsWizardChild. When true, parameters are looked up
		/// under the resolved class name with "_Setup" appended, DetectInvalidParams runs its
		/// checks, and HandleInvalidValue forwards to panelParent. setComponentProp reads it during
		/// Init, so it has to be set before Init to change which parameters get bound.
		/// </summary>
		bool _IsWizardChild=false;
		

		/// <summary>
		/// Every control field is created here. That lets defaultSettings, AddPanels and Init use
		/// them without null checks.
		/// </summary>
		public ctrl_SP_PulseLoss_tol() { gmodInit(); }

		/// <summary>
		/// Creates and positions every control, then hands over to AddPanels, which rebuilds the
		/// control tree. The locations given here to imagePanel, parameterPanel, verticalPanel and
		/// parameterImage are replaced there, and docking then decides their final layout.
		/// </summary>
		private void gmodInit()
		{
			//
			// UserCross
			//
			udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			// The box is 415 by 147. Rows sit at y = 21, 76 and 102. Labels start at x = 16 and
			// are 170 wide; editors start at x = 188. setComponentProp later moves every editor 3
			// pixels left, to x = 185.
			udGroupBox0.SetBounds(0,0,415,147);
			udGroupBox0.setBorder("Pulse loss tolerance");
			this.Controls.Add(udGroupBox0);
		 
			udGroupBox0_st_wca_SP_PulseLoss_Tol = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_SP_PulseLoss_Tol.SetBounds(16,21,170,16);
			this.udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_PulseLoss_Tol);
			
			udGroupBox0_st_wca_SP_PulseLoss_Tol.Text="PL_Pulse_Loss_Tolerance";
			// The main editor gets the domain arguments "d_float2", 12 and a height of 52. The
			// from and to editors below get "d_String", 256 and a height of 23. setComponentProp
			// may later shorten the main editor to 22 or 39 pixels.
			udGroupBox0_wca_SP_PulseLoss_Tol = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_SP_PulseLoss_Tol.SetBounds(188,21,180,52);
			udGroupBox0_wca_SP_PulseLoss_Tol.setDomain("d_float2",12);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_SP_PulseLoss_Tol);
			
			udGroupBox0_st_wca_SP_PulseLoss_Tol_from = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_SP_PulseLoss_Tol_from.SetBounds(16,76,170,16);
			this.udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_PulseLoss_Tol_from);
			
			udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Text="MISC_from";
			// The from and to editors are the same control type with the same domain. They differ
			// only in their row, and so in which icon and listener kind setComponentProp gives
			// them.
			udGroupBox0_wca_SP_PulseLoss_Tol_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_SP_PulseLoss_Tol_from.SetBounds(188,76,200,23);
			udGroupBox0_wca_SP_PulseLoss_Tol_from.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_SP_PulseLoss_Tol_from);
			
			udGroupBox0_st_wca_SP_PulseLoss_Tol_to = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_SP_PulseLoss_Tol_to.SetBounds(16,102,170,16);
			this.udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_PulseLoss_Tol_to);
			
			udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Text="MISC_to";
			udGroupBox0_wca_SP_PulseLoss_Tol_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_SP_PulseLoss_Tol_to.SetBounds(188,102,200,23);
			udGroupBox0_wca_SP_PulseLoss_Tol_to.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_SP_PulseLoss_Tol_to);
			
			// UserCross
			parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			// These bounds do not last. AddPanels sets parameterImage to (5,0) and 155 by 280, and
			// only there is it added to a parent, inside imagePanel.
			parameterImage.SetBounds(5,147,155,280);
			VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
			imagePanel = new System.Windows.Forms.Panel();
			// imagePanel, parameterPanel and verticalPanel get placeholder positions here.
			// AddPanels moves them to y = 0 and docks them, so the y = 707 and y = 427 values
			// never show.
			imagePanel.SetBounds(420,707,160,280);
			this.Controls.Add(imagePanel);
			parameterPanel = new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5,707,415,1);
			this.Controls.Add(parameterPanel);
			verticalPanel = new System.Windows.Forms.Panel();
			verticalPanel.SetBounds(0,427,5,280);
			// AddPanels reads this control's Height for imagePanel and verticalPanel. It therefore
			// uses whatever size is current once SetSize has run.
			SetSize(586,988);
			AddPanels();

		}
		 
		// Mandatory as PanelParent of Workspace
		public void defaultSettings()
		{
			
			// Restores the bounds and size that gmodInit gave, without creating controls. It also
			// adds udGroupBox0 back to this control's own Controls. In Windows Forms a control has
			// one parent, so this takes the box out of parameterPanel, where AddPanels placed it.
			// Calling AddPanels again puts it back into the docked layout.
			udGroupBox0.SetBounds(0,0,415,147);
			udGroupBox0.setBorder("Pulse loss tolerance");
			// Re-adding here detaches the box from parameterPanel. A caller that wants the docked
			// layout back has to run AddPanels afterwards.
			this.Controls.Add(udGroupBox0);
			
			udGroupBox0_st_wca_SP_PulseLoss_Tol.SetBounds(16,21,170,16);
			
			udGroupBox0_wca_SP_PulseLoss_Tol.SetBounds(188,21,180,52);
			udGroupBox0_st_wca_SP_PulseLoss_Tol_from.SetBounds(16,76,170,16);
			udGroupBox0_wca_SP_PulseLoss_Tol_from.SetBounds(188,76,200,23);
			udGroupBox0_st_wca_SP_PulseLoss_Tol_to.SetBounds(16,102,170,16);
			udGroupBox0_wca_SP_PulseLoss_Tol_to.SetBounds(188,102,200,23);
			
			// UserCross
			
			parameterImage.SetBounds(5,147,155,280);
			imagePanel.SetBounds(420,707,160,280);
			
			parameterPanel.SetBounds(5,707,415,1);
			
			verticalPanel.SetBounds(0,427,5,280);
			SetSize(586,988);

		}

		//  Mandatory as PanelParent of Workspace
		public void AddPanels()
		{
			// Clearing removes udGroupBox0, which gmodInit added directly to this control, so it
			// can be moved into parameterPanel below. After this call this control has exactly two
			// direct children: imagePanel and parameterPanel.
			this.Controls.Clear();
			
			this.Controls.Add(imagePanel);
			
			this.Controls.Add(parameterPanel);
			
			
			
			parameterPanel.Location = new System.Drawing.Point(2, 0);
			// parameterPanel starts as tall as the group box, which is 147 after gmodInit. The
			// Fill dock below then sizes it to the remaining client area, and AutoScroll lets the
			// box scroll when that area is shorter than 147.
			parameterPanel.Size = new System.Drawing.Size(415,udGroupBox0.Height);
			//Add Bitmap Panel
			imagePanel.Location = new System.Drawing.Point(420, 0);
			// imagePanel and verticalPanel take this control's current Height. Their Right and
			// Left docks below then tie their height to the parent's client area anyway.
			imagePanel.Size = new System.Drawing.Size(160,Height);
			parameterImage.Location = new System.Drawing.Point(5,0);
			parameterImage.Size = new System.Drawing.Size(155,280);
			//End of Bitmap panel 
			//Add cross-cut panel
			verticalPanel.Location = new System.Drawing.Point(0, 0);
			verticalPanel.Size = new System.Drawing.Size(5, Height);
			// verticalPanel goes into imagePanel before parameterImage. The strip covers x = 0 to
			// 5 and the picture starts at x = 5, matching the offset given to parameterImage
			// above.
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			//End of Cross-cut paneL
			parameterPanel.Controls.Add(udGroupBox0);
			// Docking comes last, once every control has its parent and size. imagePanel takes a
			// 160 pixel column on the right, parameterPanel fills the rest, and verticalPanel
			// stays against imagePanel's left edge.
			parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
			verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
			parameterPanel.AutoScroll = true;
			 

		}
		/// <summary>
		/// Stores the flag and passes the same value to all three editors, so the panel and its
		/// editors agree on wizard mode. Init reads the flag to pick parameter names, so changing
		/// it after Init does not change bindings already made.
		/// </summary>
		public  void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_SP_PulseLoss_Tol.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SP_PulseLoss_Tol_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SP_PulseLoss_Tol_to.SetIsWizardChild(wizardChild);
		}

		//if any of the mandatory check-in boxes are empty
		// this call back is invoked from white panel click 
		public override bool checkMandatory()
		{
			// Passes the mandatory check to getPanelParent() when it returns a parent, otherwise
			// to the window parent. This panel keeps no mandatory state of its own.
			if(this.getPanelParent()!=null)
				return this.getPanelParent().checkMandatory();
			return(this.getWindowParent().checkMandatory());		
		}

		
		/// <summary>
		/// Looks at no field. Every call sets the button list state to true and returns true.
		/// </summary>
		public bool isMandFilled()
		{
			//if all mand. fields are filled set green circle true.
			this.VertGroupButtonList.setButtonState(true);
			return true;
		}

		// Mandatory
		// Call back for UpdateField
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// index is a position in udGroupBox0.Controls, not in vFieldProp. The child at that
			// position is cast to McIntComponent, and its own getIndex picks the McFieldProp.
			// setComponentProp also adds PictureBoxes to that collection, so the index has to
			// point at an editor for the casts here and below to hold.
			com.obdavio.dtmgen.csguilib.McFieldProp wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)this.udGroupBox0.Controls[index]).getIndex()];
			if(wcaProp != null)
			{
				// Removes the listener from the field that the prop names now, with the same
				// kind-specific call used to register it. For example, attrType "Min" removes it
				// from the Min list. Any attrType other than DefaultValue, Range, Min or Max
				// removes it from the general list.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm != null)
				{
					if(attrType =="DefaultValue"){
						parm.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);}
					else if(attrType =="Range" ){
						parm.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);}
					else if(attrType =="Min"){
						parm.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);}
					else if(attrType =="Max"){
						parm.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);}
					else
						parm.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);
					
				}
				// The new field is looked up under the prop's unchanged class name, so only the
				// field name moves. Registration mirrors the removal above for the same attrType.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, newFieldName);
				if(parm1 != null)
				{
					if(attrType =="DefaultValue"){
						parm1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);}
					else if(attrType =="Range"){
						parm1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);}
					else if(attrType =="Min"){
						parm1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);}
					else if(attrType =="Max"){
						parm1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);}
					else
					{
						// Only the general case redraws the picture, from the newly bound
						// parameter. The other kinds leave the picture as it is.
						parm1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)this.udGroupBox0.Controls[index]);
						DrawImageInScreen(parm1);
					}
				}
				// The prop is renamed after both steps, so the removal above used the old name. It
				// is renamed even when either lookup returned null, so the next call,
				// UnRegisterCallBacks and the focus handlers all start from newFieldName.
				wcaProp.sAppClassFieldName = newFieldName;
			}
		}

		
		/// <summary>
		/// Order matters here. Colours and path come first. Next each editor's Init runs, then
		/// setComponentProp, which needs path and fills vFieldProp through setApp, and
		/// setVisualProp. After that come listeners and the button list. Last come
		/// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus, which read the vFieldProp
		/// entries made earlier. Parent is cast to WinBase for the colours, so it must be of that
		/// type.
		/// </summary>
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, System.String ScreenTitle)
		{
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;

			// The five colours all come from the host's OEM customisation object and are set
			// independently. The separator colour goes to verticalPanel, the text colour to
			// ForeColor, and the parameter area colour to both this control and parameterPanel.
			this.verticalPanel.BackColor=((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
			BackColor = ((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			ForeColor=((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
			imagePanel.BackColor = ((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
			this.parameterPanel.BackColor=((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			// No separator is checked or added between the two parts. An installed path "D" yields
			// "D/Images/", and the icons are read as "D/Images/range.bmp" and so on.
			path=this.getWindowParent().DTMInstalledPath;
			path+="/Images/"; 
			this.parameterImage.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.parameterImage.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// Each editor is initialised with the window parent before setComponentProp binds it
			// to a parameter.
			udGroupBox0_wca_SP_PulseLoss_Tol.Init(Parent);
			udGroupBox0_wca_SP_PulseLoss_Tol_from.Init(Parent);
			udGroupBox0_wca_SP_PulseLoss_Tol_to.Init(Parent);
 
			// setComponentProp binds and lays out the rows. setVisualProp then sets visibility and
			// shifts the Min and Max labels, which relies on the icons and fonts setComponentProp
			// has already applied.
			setComponentProp();
			setVisualProp();

			// add valid listeners for all the
			addValidListeners();

			// The button list is initialised with an empty ArrayList, and getChild also returns no
			// names, so this screen registers no group buttons of its own.
			ArrayList listButton=new ArrayList();
			
			this.VertGroupButtonList.Init(Parent,listButton);
			this.VertGroupButtonList.setButPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			// These three calls read the vFieldProp entries that setComponentProp created through
			// setApp, so they must stay after it.
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();

			// Registers this panel with the shared WizardComputations object held by
			// GlobalAppDataMngr under that key. UnInit makes the matching UnInit call. The cast
			// expects the manager to return that type for the key.
			WizardComputations wizardComputationsObject=(WizardComputations)this.getWindowParent().MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputationsObject.Init(this);
		}

		//Call Back to remove the registration for application object for UpdateField
		public override void UnInit()
		{
			// Nothing is unregistered when there is no window parent, because the lookup of the
			// shared object goes through it.
			com.obdavio.dtmgen.csguilib.McIntParent wincomp=this.getWindowParent();
			if(wincomp!=null)
			{
			WizardComputations wizardComputationsObject=(WizardComputations)this.getWindowParent().MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");wizardComputationsObject.UnInit(this);

			}
		}

		public void DetectInvalidParams()
		{
			// Runs only for wizard children. Each editor's parameter is checked in turn. The first
			// one whose value type is Invalid or OutOfRange reports true to panelParent and ends
			// the method; if all three pass, false is reported. Parameters that are neither range
			// nor list types are not tested.
			if(_IsWizardChild)
			{
				com.obdavio.dtmgen.csguilib.McFieldProp vFProp=null;
				int vIndex=-1;
				vIndex=udGroupBox0_wca_SP_PulseLoss_Tol.getIndex();
				// The index comes from setApp in setComponentProp. If it lies outside vFieldProp,
				// vFProp stays null here and the main editor's check is skipped.
				if(vIndex>=0 && vIndex<vFieldProp.Count)
					vFProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[vIndex];
				if(vFProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam parm=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFProp.sAppClassName,vFProp.sAppClassFieldName);
					if(parm!=null)
					{
						// Range and list parameters each expose ValueType on their own type, so
						// the parameter is cast after GetParamType tells which one it is.
						if(parm.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.RangeConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								// The report is sent only when a panel parent has been set. The
								// method returns either way, so later editors are not examined.
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(parm.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.ListConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}

				// The from and to checks repeat the main one. All three props are created from the
				// same resolved class and field names, so under the current row layout they test
				// the same parameter.
				vIndex=udGroupBox0_wca_SP_PulseLoss_Tol_from.getIndex();
				if(vIndex>=0 && vIndex<vFieldProp.Count)
					vFProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[vIndex];
				if(vFProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam parm=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFProp.sAppClassName,vFProp.sAppClassFieldName);
					if(parm!=null)
					{
						if(parm.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.RangeConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(parm.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.ListConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}

				vIndex=udGroupBox0_wca_SP_PulseLoss_Tol_to.getIndex();
				if(vIndex>=0 && vIndex<vFieldProp.Count)
					vFProp=(com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[vIndex];
				if(vFProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam parm=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFProp.sAppClassName,vFProp.sAppClassFieldName);
					if(parm!=null)
					{
						if(parm.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.RangeConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(parm.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.ListConfigParam)parm).ValueType==com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// Reached only when no checked parameter was Invalid or OutOfRange. Reporting
				// false here clears an earlier invalid report on the parent.
				if(panelParent!=null)
					panelParent.HandleInvalidValue(false);
			}

		}



		public override void setVisualProp()
		{
			// Labels whose row kind is Min or Max move to x = 38 and shrink to 100 wide. That
			// clears the 15 pixel icon that setComponentProp puts at x = 19 on those rows. Row 0's
			// kind is empty, so the main label stays at x = 16 with the width setComponentProp
			// gave it.
			String[] strgroup_array3 = {"","Min","Max"};
			int index = 0;
			// The body advances index itself after each row, so one pass covers all three. index
			// goes 0, 1, 2 inside the body and ends at 3, the loop's own increment makes it 4, and
			// the loop stops.
			for(index=0; index<strgroup_array3.Length; index++)
			{
				((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).setVisibility(this,(com.obdavio.dtmgen.csguilib.McIntComponent)udGroupBox0_wca_SP_PulseLoss_Tol,udGroupBox0_st_wca_SP_PulseLoss_Tol  );
				// Visibility of the main editor and label is set through the window parent just
				// before this test. Row 0's kind is empty, so its label is not moved.
				if(strgroup_array3[index]=="Min" || strgroup_array3[index]=="Max")
				{
					udGroupBox0_st_wca_SP_PulseLoss_Tol.Left=38;
					udGroupBox0_st_wca_SP_PulseLoss_Tol.Width=100;
				}
				index=index+1;
				((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).setVisibility(this,(com.obdavio.dtmgen.csguilib.McIntComponent)udGroupBox0_wca_SP_PulseLoss_Tol_from,udGroupBox0_st_wca_SP_PulseLoss_Tol_from  );
				if(strgroup_array3[index]=="Min" || strgroup_array3[index]=="Max")
				{
					udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Left=38;
					udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Width=100;
				}
				index=index+1;
				((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).setVisibility(this,(com.obdavio.dtmgen.csguilib.McIntComponent)udGroupBox0_wca_SP_PulseLoss_Tol_to,udGroupBox0_st_wca_SP_PulseLoss_Tol_to  );
				if(strgroup_array3[index]=="Min" || strgroup_array3[index]=="Max")
				{
					udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Left=38;
					udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Width=100;
				}
				index=index+1;

			}


		}

		public void setComponentProp()
		{
			// All four icons are loaded on every call, whichever rows use them. With the current
			// row kinds only the from and to icons get attached, to the Min and Max rows. The
			// Bitmap constructor throws when a file cannot be read, so Init fails if these images
			// are absent.
			Bitmap bitmapvalue=new Bitmap(path+"default_value.bmp");
			Bitmap bitmaprange=new Bitmap(path+"range.bmp");
			Bitmap bitmapfrom=new Bitmap(path+"from_13px.bmp");
			Bitmap bitmapto=new Bitmap(path+"to_13px.bmp");
			int v=0;
			
			// Binding strings, one per row. Only entry 0 is resolved under the current row kinds.
			// Rows 1 and 2 take the Min and Max branches, which reuse row 0's names, so the "::"
			// entries are read only if a row falls to the general branch.
			String[] strArrCtl = {"ConfigData::SP_PulseLoss_Tol",
									 "::",
									 "::"
									 };
				
			// Row kinds in editor order. An empty kind is a general binding; Min and Max bind the
			// from and to editors as Min and Max listeners. DefaultValue and Range are handled too
			// but do not occur here. UpdateDisplayText, UnRegisterCallBacks and setVisualProp each
			// hold their own copy of this array, and all copies must agree.
			String[] strgroup_array2 = {"","Min","Max"};
			bool[] bMandatory,bModifyReadOnly,bDeleteReadOnly,bViewOnly;
			// bMandatory keeps the bool default, false, for every row, so no label gets an
			// asterisk. The three other flag arrays are true for every row and go to setApp one
			// row at a time.
			bMandatory = new bool[strgroup_array2.Length];
			bModifyReadOnly  = new bool[]{true,true,true};
			bDeleteReadOnly =new bool[]{true,true,true};
			bViewOnly   = new bool[]{true,true,true};
			// One enable condition string per row. Each is passed unchanged to setApp along with
			// the window's current mode.
			String[] arrEnableCondition = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			v = 0;
			// Starts null and is filled only by the general branch, and later rows see what that
			// branch resolved. If row 0 were a Min row, arrAppClassName would still be null there:
			// the row would get its icon but no binding.
			String[] arrAppClassName=null;
			// Moves the editor from the x = 188 set in gmodInit to x = 185. The from and to
			// editors get the same.
			udGroupBox0_wca_SP_PulseLoss_Tol.Left=185;


			// The editor gets the window parent and this panel before any binding, so its
			// callbacks can reach both.
			udGroupBox0_wca_SP_PulseLoss_Tol.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_SP_PulseLoss_Tol.setPanelParent(this);
			udGroupBox0_st_wca_SP_PulseLoss_Tol.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseLoss_Tol.StringId);		
			com.obdavio.dtmgen.DTMOm.BaseConfigParam parm =null;
			// Picks the branch by row kind. Row 0's kind is empty, so none of the named branches
			// match and the general branch at the end runs.
			if(strgroup_array2[v] =="DefaultValue")
			{
				PictureBox imgBoxDefaultValue = new PictureBox();
				// DefaultValue and Range icons sit at x = 4, level with the editor's top, 15 by
				// 15. They are added to udGroupBox0's Controls next to the editors.
				imgBoxDefaultValue.SetBounds(4, udGroupBox0_wca_SP_PulseLoss_Tol.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxDefaultValue);
				imgBoxDefaultValue.Image = bitmapvalue;

				if(arrAppClassName!=null)
				{
					if(_IsWizardChild)
					{
						// In wizard mode the class name gets "_Setup" appended: a resolved class C
						// is looked up as C_Setup with the same field name. The same rule applies
						// in every branch below.
						String _AppName=arrAppClassName[0]+"_Setup";
						parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
						if(parm != null)
						{
							// setApp returns the vFieldProp position that later lookups reach
							// through getIndex. It is called only when the parameter exists, so an
							// unresolved parameter leaves the editor's index as it was.
							udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
							parm.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
						}
					}
					else
					{
						parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
						if(parm != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
							parm.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
						}
					}
				}
				// Rows bound as DefaultValue, Range, Min or Max get a regular 10 point label. The
				// general row gets 13 point bold.
				udGroupBox0_st_wca_SP_PulseLoss_Tol.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Range")
			{
				PictureBox imgBoxRange = new PictureBox();
				imgBoxRange.SetBounds(4, udGroupBox0_wca_SP_PulseLoss_Tol.Top, 15, 15);

				udGroupBox0.Controls.Add(imgBoxRange);
				imgBoxRange.Image = bitmaprange;

				if(arrAppClassName!=null)
				{
					if(_IsWizardChild)
					{
						String _AppName=arrAppClassName[0]+"_Setup";
						parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
						if(parm != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
							parm.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
						}
					}
					else
					{
						parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
						if(parm != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
							parm.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Min")
			{
				PictureBox imgBoxProbeMin = new PictureBox();
				// Min and Max icons sit at x = 19, right of the x = 4 used for DefaultValue and
				// Range. setVisualProp moves these rows' labels to x = 38 to clear them.
				imgBoxProbeMin.SetBounds(19, udGroupBox0_wca_SP_PulseLoss_Tol.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxProbeMin);
				imgBoxProbeMin.Image = bitmapfrom;
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
								parm.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						else
						{
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
								parm.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Max")
			{
				PictureBox imgBoxProbeMax = new PictureBox();
				imgBoxProbeMax.SetBounds(19, udGroupBox0_wca_SP_PulseLoss_Tol.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxProbeMax);
				imgBoxProbeMax.Image = bitmapto;
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
								parm.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						else
						{
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
								parm.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
					// For editor types in this list, the window's help keyword for this panel is
					// set from the translated screen title. Other types leave the help keyword
					// alone.
					if((udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMTallSle" || 
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMCombo"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType  == "DTMComboLong" ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType  == "DTMSle" ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMComboWithUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSle_Density"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSleApplicationMode"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMTallCombo"   ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMTallSle_LongUnit") )
					{
						
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent() ).SetHelpKeyword((System.Windows.Forms.Control)this,GlobalHashTable.GetString(_ScreenTitle));
					}

					// Entries 0 and 1 of the resolved array are used as class name and field name.
					// For a binding, both must be neither null nor empty.
					arrAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(strArrCtl[v]);
					if(arrAppClassName[0] != "" && arrAppClassName[0] != null && 
						arrAppClassName[0] != string.Empty && arrAppClassName[1] != "" && arrAppClassName[1] != null && arrAppClassName[1] != string.Empty){
						
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							// AppClassName and AppFieldName are set before the null test. The
							// editor records the names even when no parameter is found under them.
							udGroupBox0_wca_SP_PulseLoss_Tol.AppClassName=_AppName;
							udGroupBox0_wca_SP_PulseLoss_Tol.AppFieldName=arrAppClassName[1];
							if(parm != null)
							{
								// With both names present and the parameter found, the editor's
								// index comes from setApp and it is registered on the general
								// listener list.
								udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
								parm.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						else
						{
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol.AppClassName=arrAppClassName[0];
							udGroupBox0_wca_SP_PulseLoss_Tol.AppFieldName=arrAppClassName[1];
							if(parm != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm));
								parm.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						// The general row's label becomes 13 point bold, takes the editor's height
						// and is 164 wide.
						udGroupBox0_st_wca_SP_PulseLoss_Tol.Font= new Font("Arial",13,FontStyle.Bold);
						udGroupBox0_st_wca_SP_PulseLoss_Tol.Height=udGroupBox0_wca_SP_PulseLoss_Tol.Height;
						udGroupBox0_st_wca_SP_PulseLoss_Tol.Width=164;
						//UserCross
						if(v < strgroup_array2.Length-1 && strgroup_array2[v+1] == "Min")
						{
							// When the next row is a Min row, which is true for row 0 here, the
							// editor is shortened from the 52 given in gmodInit. It becomes 39
							// pixels for the two types named, 22 otherwise. The label height set
							// above was copied before this change.
							if(udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMTallSle" ||
								udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_SP_PulseLoss_Tol.Height=39;
							}
							else
							{
								udGroupBox0_wca_SP_PulseLoss_Tol.Height=22;
							}
						}
					}else if(strgroup_array2[v] != "" && strgroup_array2[v] != string.Empty && strgroup_array2[v] != null){
						// Reached when no binding was made. A row kind that is not empty is then
						// given to the editor as a value; row 0's kind is empty, so nothing is
						// set.
						udGroupBox0_wca_SP_PulseLoss_Tol.SetControlValue(null, strgroup_array2[v]);
					}
			}
				
			// Never true with the current all-false bMandatory. A mandatory row would get "*"
			// appended to its label text.
			if(bMandatory[v]){
				string strScreenLabel = udGroupBox0_st_wca_SP_PulseLoss_Tol.Text;
				string newStrScreenLabel = strScreenLabel + "*";
				udGroupBox0_st_wca_SP_PulseLoss_Tol.Text = newStrScreenLabel;
			}
			// Tooltips come from the bound parameter. With no parameter the editor keeps whatever
			// tips it already had.
			if(parm!=null)
			{
				udGroupBox0_wca_SP_PulseLoss_Tol.SetLongToolTipText(parm.LongTip);
				udGroupBox0_wca_SP_PulseLoss_Tol.SetShortTipText(parm.ShortTip);
			}
			udGroupBox0_wca_SP_PulseLoss_Tol.setWindowParent(this.getWindowParent());

			// bViewOnly is true for every row, so each editor is made writable here.
			// UpdateForUserLevel, which Init calls later, can make it read-only again.
			udGroupBox0_wca_SP_PulseLoss_Tol.SetReadOnly(!bViewOnly[v]);
			// v indexes all the per-row arrays. It advances only here, after the row is fully set
			// up.
			v = v + 1;
			udGroupBox0_wca_SP_PulseLoss_Tol_from.Left=185;


			udGroupBox0_wca_SP_PulseLoss_Tol_from.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_SP_PulseLoss_Tol_from.setPanelParent(this);
			udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseLoss_Tol_from.StringId);		
			com.obdavio.dtmgen.DTMOm.BaseConfigParam parm_0 =null;
			// Row 1 is a Min row. The from editor takes the Min branch: it gets the from icon and,
			// using the names row 0 left in arrAppClassName, is bound to that same parameter as a
			// Min listener.
			if(strgroup_array2[v] =="DefaultValue")
			{
				PictureBox imgBoxDefaultValue = new PictureBox();
				imgBoxDefaultValue.SetBounds(4, udGroupBox0_wca_SP_PulseLoss_Tol_from.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxDefaultValue);
				imgBoxDefaultValue.Image = bitmapvalue;

				if(arrAppClassName!=null)
				{
					if(_IsWizardChild)
					{
						String _AppName=arrAppClassName[0]+"_Setup";
						parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
						if(parm_0 != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
							parm_0.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
						}
					}
					else
					{
						parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
						if(parm_0 != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
							parm_0.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Range")
			{
				PictureBox imgBoxRange = new PictureBox();
				imgBoxRange.SetBounds(4, udGroupBox0_wca_SP_PulseLoss_Tol_from.Top, 15, 15);

				udGroupBox0.Controls.Add(imgBoxRange);
				imgBoxRange.Image = bitmaprange;

				if(arrAppClassName!=null)
				{
					if(_IsWizardChild)
					{
						String _AppName=arrAppClassName[0]+"_Setup";
						parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
						if(parm_0 != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
							parm_0.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
						}
					}
					else
					{
						parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
						if(parm_0 != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
							parm_0.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Min")
			{
				// The from editor's icon goes at x = 19, level with its top at y = 76, using the
				// bitmap loaded from "from_13px.bmp".
				PictureBox imgBoxProbeMin = new PictureBox();
				imgBoxProbeMin.SetBounds(19, udGroupBox0_wca_SP_PulseLoss_Tol_from.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxProbeMin);
				imgBoxProbeMin.Image = bitmapfrom;
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_0 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
								parm_0.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						else
						{
							// Outside wizard mode the resolved class name is used as it is. setApp
							// makes a separate vFieldProp entry for this editor, naming the same
							// class and field as row 0.
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_0 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
								parm_0.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
					}
				}
				// Only this regular font is applied on the Min path. The label keeps its gmodInit
				// width until setVisualProp narrows it to 100.
				udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Max")
			{
				PictureBox imgBoxProbeMax = new PictureBox();
				imgBoxProbeMax.SetBounds(19, udGroupBox0_wca_SP_PulseLoss_Tol_from.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxProbeMax);
				imgBoxProbeMax.Image = bitmapto;
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_0 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
								parm_0.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						else
						{
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_0 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
								parm_0.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
					if((udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMTallSle" || 
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMCombo"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType  == "DTMComboLong" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType  == "DTMSle" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMComboWithUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSle_Density"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSleApplicationMode"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMTallCombo"   ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMTallSle_LongUnit") )
					{
						
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent() ).SetHelpKeyword((System.Windows.Forms.Control)this,GlobalHashTable.GetString(_ScreenTitle));
					}

					// Reached only if row 1 were a general row. It would then resolve this row's
					// own "::" entry instead of reusing row 0's names.
					arrAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(strArrCtl[v]);
					if(arrAppClassName[0] != "" && arrAppClassName[0] != null && 
						arrAppClassName[0] != string.Empty && arrAppClassName[1] != "" && arrAppClassName[1] != null && arrAppClassName[1] != string.Empty){
						
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol_from.AppClassName=_AppName;
							udGroupBox0_wca_SP_PulseLoss_Tol_from.AppFieldName=arrAppClassName[1];
							if(parm_0 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
								parm_0.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						else
						{
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol_from.AppClassName=arrAppClassName[0];
							udGroupBox0_wca_SP_PulseLoss_Tol_from.AppFieldName=arrAppClassName[1];
							if(parm_0 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_from.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_0));
								parm_0.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						// On a general row the from label would be styled like row 0's: bold,
						// editor height, 164 wide.
						udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Font= new Font("Arial",13,FontStyle.Bold);
						udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Height=udGroupBox0_wca_SP_PulseLoss_Tol_from.Height;
						udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Width=164;
						//UserCross
						if(v < strgroup_array2.Length-1 && strgroup_array2[v+1] == "Min")
						{
							if(udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMTallSle" ||
								udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_from.Height=39;
							}
							else
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_from.Height=22;
							}
						}
					}else if(strgroup_array2[v] != "" && strgroup_array2[v] != string.Empty && strgroup_array2[v] != null){
						udGroupBox0_wca_SP_PulseLoss_Tol_from.SetControlValue(null, strgroup_array2[v]);
					}
			}
				
			// Row 1 is not mandatory, so the from label keeps its text unchanged.
			if(bMandatory[v]){
				string strScreenLabel = udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Text;
				string newStrScreenLabel = strScreenLabel + "*";
				udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Text = newStrScreenLabel;
			}
			if(parm_0!=null)
			{
				udGroupBox0_wca_SP_PulseLoss_Tol_from.SetLongToolTipText(parm_0.LongTip);
				udGroupBox0_wca_SP_PulseLoss_Tol_from.SetShortTipText(parm_0.ShortTip);
			}
			udGroupBox0_wca_SP_PulseLoss_Tol_from.setWindowParent(this.getWindowParent());

			// The from editor is made writable like the others. UpdateForUserLevel may still lock
			// it afterwards.
			udGroupBox0_wca_SP_PulseLoss_Tol_from.SetReadOnly(!bViewOnly[v]);
			v = v + 1;
			udGroupBox0_wca_SP_PulseLoss_Tol_to.Left=185;


			udGroupBox0_wca_SP_PulseLoss_Tol_to.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_SP_PulseLoss_Tol_to.setPanelParent(this);
			udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseLoss_Tol_to.StringId);		
			com.obdavio.dtmgen.DTMOm.BaseConfigParam parm_1 =null;
			// Row 2 is a Max row. The to editor takes the Max branch: it gets the to icon and is
			// registered as a Max listener of the parameter named by row 0.
			if(strgroup_array2[v] =="DefaultValue")
			{
				PictureBox imgBoxDefaultValue = new PictureBox();
				imgBoxDefaultValue.SetBounds(4, udGroupBox0_wca_SP_PulseLoss_Tol_to.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxDefaultValue);
				imgBoxDefaultValue.Image = bitmapvalue;

				if(arrAppClassName!=null)
				{
					if(_IsWizardChild)
					{
						String _AppName=arrAppClassName[0]+"_Setup";
						parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
						if(parm_1 != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
							parm_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
						}
					}
					else
					{
						parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
						if(parm_1 != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
							parm_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Range")
			{
				PictureBox imgBoxRange = new PictureBox();
				imgBoxRange.SetBounds(4, udGroupBox0_wca_SP_PulseLoss_Tol_to.Top, 15, 15);

				udGroupBox0.Controls.Add(imgBoxRange);
				imgBoxRange.Image = bitmaprange;

				if(arrAppClassName!=null)
				{
					if(_IsWizardChild)
					{
						String _AppName=arrAppClassName[0]+"_Setup";
						parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
						if(parm_1 != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
							parm_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
						}
					}
					else
					{
						parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
						if(parm_1 != null)
						{
							udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
							parm_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Min")
			{
				PictureBox imgBoxProbeMin = new PictureBox();
				imgBoxProbeMin.SetBounds(19, udGroupBox0_wca_SP_PulseLoss_Tol_to.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxProbeMin);
				imgBoxProbeMin.Image = bitmapfrom;
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_1 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
								parm_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						else
						{
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_1 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
								parm_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			if(strgroup_array2[v] =="Max")
			{
				PictureBox imgBoxProbeMax = new PictureBox();
				// The to editor's icon goes at x = 19, level with its top at y = 102, using the
				// bitmap loaded from "to_13px.bmp".
				imgBoxProbeMax.SetBounds(19, udGroupBox0_wca_SP_PulseLoss_Tol_to.Top, 15, 15);
				udGroupBox0.Controls.Add(imgBoxProbeMax);
				imgBoxProbeMax.Image = bitmapto;
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_1 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
								parm_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						else
						{
							// As for the from editor, setApp creates this editor's own vFieldProp
							// entry that names row 0's class and field.
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_1 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
								parm_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
					}
				}
				udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Font= new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
					if((udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMTallSle" || 
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMCombo"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType  == "DTMComboLong" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType  == "DTMSle" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMComboWithUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSle_Density"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSleApplicationMode"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMTallCombo"   ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMTallSle_LongUnit") )
					{
						
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent() ).SetHelpKeyword((System.Windows.Forms.Control)this,GlobalHashTable.GetString(_ScreenTitle));
					}

					// Reached only if row 2 were a general row, which would resolve its own "::"
					// entry.
					arrAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(strArrCtl[v]);
					if(arrAppClassName[0] != "" && arrAppClassName[0] != null && 
						arrAppClassName[0] != string.Empty && arrAppClassName[1] != "" && arrAppClassName[1] != null && arrAppClassName[1] != string.Empty){
						
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol_to.AppClassName=_AppName;
							udGroupBox0_wca_SP_PulseLoss_Tol_to.AppFieldName=arrAppClassName[1];
							if(parm_1 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(_AppName, arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
								parm_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						else
						{
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol_to.AppClassName=arrAppClassName[0];
							udGroupBox0_wca_SP_PulseLoss_Tol_to.AppFieldName=arrAppClassName[1];
							if(parm_1 != null)
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_to.setIndex(setApp(arrAppClassName[0], arrAppClassName[1],bMandatory[v],bModifyReadOnly[v] , bDeleteReadOnly[v], bViewOnly[v],arrEnableCondition[v],((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent ()).nCurrMode, parm_1));
								parm_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Font= new Font("Arial",13,FontStyle.Bold);
						udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Height=udGroupBox0_wca_SP_PulseLoss_Tol_to.Height;
						udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Width=164;
						//UserCross
						if(v < strgroup_array2.Length-1 && strgroup_array2[v+1] == "Min")
						{
							if(udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMTallSle" ||
								udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_to.Height=39;
							}
							else
							{
								udGroupBox0_wca_SP_PulseLoss_Tol_to.Height=22;
							}
						}
					}else if(strgroup_array2[v] != "" && strgroup_array2[v] != string.Empty && strgroup_array2[v] != null){
						udGroupBox0_wca_SP_PulseLoss_Tol_to.SetControlValue(null, strgroup_array2[v]);
					}
			}
				
			if(bMandatory[v]){
				string strScreenLabel = udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Text;
				string newStrScreenLabel = strScreenLabel + "*";
				udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Text = newStrScreenLabel;
			}
			if(parm_1!=null)
			{
				udGroupBox0_wca_SP_PulseLoss_Tol_to.SetLongToolTipText(parm_1.LongTip);
				udGroupBox0_wca_SP_PulseLoss_Tol_to.SetShortTipText(parm_1.ShortTip);
			}
			udGroupBox0_wca_SP_PulseLoss_Tol_to.setWindowParent(this.getWindowParent());

			// After the last row v is 3, one past the end of every per-row array.
			udGroupBox0_wca_SP_PulseLoss_Tol_to.SetReadOnly(!bViewOnly[v]);
			v = v + 1;
		}

		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Invalid-value reports go up only in wizard mode and only when a panel parent is set.
			// Otherwise they stop here.
			if(_IsWizardChild && panelParent!=null)
				panelParent.HandleInvalidValue(IsInvalid);
		}

		/// <summary>
		/// Has an empty body: editor values and bindings are left untouched.
		/// </summary>
		public void Clear()
		{
		}

		public override void paint(){}
		/// <summary>
		/// When any of the three editors gains focus, its parameter is found through its vFieldProp
		/// entry and drawn into the picture box. The three tests are independent, so a sender that
		/// matches none of them draws nothing.
		/// </summary>
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{
			com.obdavio.dtmgen.csguilib.McFieldProp wcaProp;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam parm;
			if(sender.Equals(udGroupBox0_wca_SP_PulseLoss_Tol))
			{
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[udGroupBox0_wca_SP_PulseLoss_Tol.getIndex()];
				if(wcaProp != null)
				{
					parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
					if(parm != null)
					{
						this.DrawImageInScreen(parm);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_SP_PulseLoss_Tol_from))
			{
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[udGroupBox0_wca_SP_PulseLoss_Tol_from.getIndex()];
				if(wcaProp != null)
				{
					parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
					if(parm != null)
					{
						this.DrawImageInScreen(parm);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_SP_PulseLoss_Tol_to))
			{
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[udGroupBox0_wca_SP_PulseLoss_Tol_to.getIndex()];
				if(wcaProp != null)
				{
					parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
					if(parm != null)
					{
						this.DrawImageInScreen(parm);
					}
				}
			}
		}
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			// A null sender is ignored. For the editor losing focus, setToAttr runs first. The
			// picture is then redrawn only for list parameters, so a range parameter keeps the
			// picture drawn when focus arrived.
			if(sender == null)
				return;
			if(sender.Equals(udGroupBox0_wca_SP_PulseLoss_Tol))
			{
				udGroupBox0_wca_SP_PulseLoss_Tol.setToAttr();
				com.obdavio.dtmgen.csguilib.McFieldProp wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[udGroupBox0_wca_SP_PulseLoss_Tol.getIndex()];
				if(wcaProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
					if(parm != null && parm.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(parm);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_SP_PulseLoss_Tol_from))
			{
				udGroupBox0_wca_SP_PulseLoss_Tol_from.setToAttr();
				com.obdavio.dtmgen.csguilib.McFieldProp wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[udGroupBox0_wca_SP_PulseLoss_Tol_from.getIndex()];
				if(wcaProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
					if(parm != null && parm.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(parm);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_SP_PulseLoss_Tol_to))
			{
				udGroupBox0_wca_SP_PulseLoss_Tol_to.setToAttr();
				com.obdavio.dtmgen.csguilib.McFieldProp wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[udGroupBox0_wca_SP_PulseLoss_Tol_to.getIndex()];
				if(wcaProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
					if(parm != null && parm.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(parm);
					}
				}
			}
		}
		 
		/// <summary>
		/// Item check status lives on the window parent. This setter and the getter below only pass
		/// the call on.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}
		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		 
		public override void udClose()
		{
		}
		 
		/// <summary>
		/// Returns an empty array for any button name.
		/// </summary>
		String[] getChild(String ButtonName)
		{
			String[] arr = new String[0];
			return arr;
		}
		 
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		 
		/// <summary>
		/// Disables this panel through setEnable(false) and makes the button list view-only too.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			this.VertGroupButtonList.makeAllViewOnly();
		}
		 
		
		/// <summary>
		/// Clicks are ignored unless bItemCheckStatus is set. Otherwise the sender is stored in
		/// btnObj and procBut runs on a new thread. Any control access added to procBut must
		/// therefore be marshalled back to the UI thread, and a second click before it finishes
		/// replaces btnObj.
		/// </summary>
		public override void processButtonClick(System.Object sender)
		  {if(this.bItemCheckStatus)
		   {
		   btnObj = sender;
		   System.Threading.Thread au_thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
		   au_thread.Start();}
		   }

		/// <summary>
		/// Empty body, so each thread started by processButtonClick ends right away.
		/// </summary>
		public void procBut()
		{
		}

		/// <summary>
		/// Stores the parent that DetectInvalidParams and HandleInvalidValue report to. The editors
		/// are separately given this panel as their own panel parent in setComponentProp.
		/// </summary>
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{
			this.panelParent=parent;
		}

		//Call Back to update the display
		public override void UpdateDisplayText()
		{
			// Rebinds the editors after display data changes. All listeners are first removed
			// through the names saved in vFieldProp. The same row logic as setComponentProp then
			// registers them again, without icons, fonts, layout or setApp, so the editors'
			// vFieldProp indexes are kept. UpdateForUserLevel runs after the block whether or not
			// a window parent exists.
			if(this.getWindowParent()!=null)
			{
				// Removal uses the names saved in vFieldProp, before the names below are resolved
				// again from strArrCtl.
				UnRegisterCallBacks();
				int v = 0;
				
				String[] strArrCtl = {"ConfigData::SP_PulseLoss_Tol",
										 "::",
										 "::"
										 };
				
				String[] strgroup_array2 = {"","Min","Max"};
				v = 0;
				String[] arrAppClassName=null;
				// Label text is read again from GlobalHashTable, so each label follows any change
				// in the string table.
				udGroupBox0_st_wca_SP_PulseLoss_Tol.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseLoss_Tol.StringId);		
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm=null;
				// As in setComponentProp, row 0's kind is empty and it skips to the general
				// branch. arrAppClassName is still null for the named branches at this point.
				if(strgroup_array2[v] =="DefaultValue")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm != null)
							{
								parm.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						else
						{
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm != null)
							{
								parm.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Range")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm != null)
							{
								parm.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						else
						{
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm != null)
							{
								parm.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Min")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm != null)
							{
								parm.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						else
						{
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm != null)
							{
								parm.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Max")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm != null)
							{
								parm.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						else
						{
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm != null)
							{
								parm.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMTallSle" || 
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMCombo"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType  == "DTMComboLong" ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType  == "DTMSle" ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMComboWithUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSle_Density"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMSleApplicationMode"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMTallCombo"   ||
						udGroupBox0_wca_SP_PulseLoss_Tol.thisType == "DTMTallSle_LongUnit") )
					{
						
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent() ).SetHelpKeyword((System.Windows.Forms.Control)this,GlobalHashTable.GetString(_ScreenTitle));
					}

					// Only row 0 reaches this branch under the current kinds. Rows 1 and 2 reuse
					// the names resolved here for their Min and Max registrations.
					arrAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(strArrCtl[v]);
					if(arrAppClassName[0] != "" && arrAppClassName[0] != null && 
						arrAppClassName[0] != string.Empty && arrAppClassName[1] != "" && arrAppClassName[1] != null && arrAppClassName[1] != string.Empty){
						
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol.AppClassName=_AppName;
							udGroupBox0_wca_SP_PulseLoss_Tol.AppFieldName=arrAppClassName[1];
							if(parm != null)
							{
								parm.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
						else
						{
							parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol.AppClassName=arrAppClassName[0];
							udGroupBox0_wca_SP_PulseLoss_Tol.AppFieldName=arrAppClassName[1];
							if(parm != null)
							{
								parm.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol );
							}
						}
					}else if(strgroup_array2[v] != "" && strgroup_array2[v] != string.Empty && strgroup_array2[v] != null){
						udGroupBox0_wca_SP_PulseLoss_Tol.SetControlValue(null, strgroup_array2[v]);
					}
				}
				
				// parm stays null when no parameter was found, and the tooltips are then left
				// unchanged.
				if(parm!=null)
				{
					udGroupBox0_wca_SP_PulseLoss_Tol.SetLongToolTipText(parm.LongTip);
					udGroupBox0_wca_SP_PulseLoss_Tol.SetShortTipText(parm.ShortTip);
				}
				v = v + 1;
				// Row 1 is a Min row, so the from editor is registered again as a Min listener of
				// row 0's parameter, using row 0's names.
				udGroupBox0_st_wca_SP_PulseLoss_Tol_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseLoss_Tol_from.StringId);		
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm_0=null;
				if(strgroup_array2[v] =="DefaultValue")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						else
						{
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Range")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						else
						{
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Min")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						else
						{
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Max")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						else
						{
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMTallSle" || 
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMCombo"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType  == "DTMComboLong" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType  == "DTMSle" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMComboWithUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSle_Density"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMSleApplicationMode"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMTallCombo"   ||
						udGroupBox0_wca_SP_PulseLoss_Tol_from.thisType == "DTMTallSle_LongUnit") )
					{
						
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent() ).SetHelpKeyword((System.Windows.Forms.Control)this,GlobalHashTable.GetString(_ScreenTitle));
					}

					arrAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(strArrCtl[v]);
					if(arrAppClassName[0] != "" && arrAppClassName[0] != null && 
						arrAppClassName[0] != string.Empty && arrAppClassName[1] != "" && arrAppClassName[1] != null && arrAppClassName[1] != string.Empty){
						
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol_from.AppClassName=_AppName;
							udGroupBox0_wca_SP_PulseLoss_Tol_from.AppFieldName=arrAppClassName[1];
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
						else
						{
							parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol_from.AppClassName=arrAppClassName[0];
							udGroupBox0_wca_SP_PulseLoss_Tol_from.AppFieldName=arrAppClassName[1];
							if(parm_0 != null)
							{
								parm_0.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from );
							}
						}
					}else if(strgroup_array2[v] != "" && strgroup_array2[v] != string.Empty && strgroup_array2[v] != null){
						udGroupBox0_wca_SP_PulseLoss_Tol_from.SetControlValue(null, strgroup_array2[v]);
					}
				}
				
				// The from editor's tooltips come from row 0's parameter when it resolves, so they
				// match the main editor's tips.
				if(parm_0!=null)
				{
					udGroupBox0_wca_SP_PulseLoss_Tol_from.SetLongToolTipText(parm_0.LongTip);
					udGroupBox0_wca_SP_PulseLoss_Tol_from.SetShortTipText(parm_0.ShortTip);
				}
				v = v + 1;
				// Row 2 is a Max row, so the to editor is registered again as a Max listener of
				// the same parameter.
				udGroupBox0_st_wca_SP_PulseLoss_Tol_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseLoss_Tol_to.StringId);		
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm_1=null;
				if(strgroup_array2[v] =="DefaultValue")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						else
						{
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Range")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						else
						{
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Min")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						else
						{
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
					}
				}
				else
				if(strgroup_array2[v] =="Max")
				{
					if(arrAppClassName!=null)
					{
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						else
						{
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMTallSle" || 
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMCombo"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType  == "DTMComboLong" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType  == "DTMSle" ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMComboWithUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSle_Density"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMSleApplicationMode"  ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMTallCombo"   ||
						udGroupBox0_wca_SP_PulseLoss_Tol_to.thisType == "DTMTallSle_LongUnit") )
					{
						
						((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent() ).SetHelpKeyword((System.Windows.Forms.Control)this,GlobalHashTable.GetString(_ScreenTitle));
					}

					arrAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(strArrCtl[v]);
					if(arrAppClassName[0] != "" && arrAppClassName[0] != null && 
						arrAppClassName[0] != string.Empty && arrAppClassName[1] != "" && arrAppClassName[1] != null && arrAppClassName[1] != string.Empty){
						
						if(_IsWizardChild)
						{
							String _AppName=arrAppClassName[0]+"_Setup";
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(_AppName, arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol_to.AppClassName=_AppName;
							udGroupBox0_wca_SP_PulseLoss_Tol_to.AppFieldName=arrAppClassName[1];
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
						else
						{
							parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent()).retrieveFieldFirstLevel(arrAppClassName[0], arrAppClassName[1] );
							udGroupBox0_wca_SP_PulseLoss_Tol_to.AppClassName=arrAppClassName[0];
							udGroupBox0_wca_SP_PulseLoss_Tol_to.AppFieldName=arrAppClassName[1];
							if(parm_1 != null)
							{
								parm_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to );
							}
						}
					}else if(strgroup_array2[v] != "" && strgroup_array2[v] != string.Empty && strgroup_array2[v] != null){
						udGroupBox0_wca_SP_PulseLoss_Tol_to.SetControlValue(null, strgroup_array2[v]);
					}
				}
				
				if(parm_1!=null)
				{
					udGroupBox0_wca_SP_PulseLoss_Tol_to.SetLongToolTipText(parm_1.LongTip);
					udGroupBox0_wca_SP_PulseLoss_Tol_to.SetShortTipText(parm_1.ShortTip);
				}
				v = v + 1;
			}
			// Runs after the rebinding, so read-only, editable and value-type state reflect the
			// parameters just found.
			UpdateForUserLevel();
		}

		// Mandatory : Un-Register a UI from parameters attached.
		public override void UnRegisterCallBacks()
		{
			// Mirrors the registrations by row kind: an empty kind uses the general removal, Min
			// and Max use theirs. The main, from and to editors leave the general, Min and Max
			// lists in that order. Parameters are found by the names saved in vFieldProp, so a
			// rename done by UpdateFieldCallBacks changes what gets removed here.
			com.obdavio.dtmgen.csguilib.McFieldProp wcaProp = null;
			int j=-1;
			
			String[] strgroup_array2 = {"","Min","Max"};
			int index=-1;
			j=0;
			index=udGroupBox0_wca_SP_PulseLoss_Tol.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm != null)
				{
					// The chain of kinds must match the one used when registering. Otherwise a
					// listener would be removed from a list it was never added to and would stay
					// registered.
					if(strgroup_array2[j] =="DefaultValue"){
						parm.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol);}
					else if(strgroup_array2[j] =="Range"){
						parm.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol);}
					else if(strgroup_array2[j] =="Min"){
						parm.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol);}
					else if(strgroup_array2[j] =="Max"){
						parm.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol);}
					else
						parm.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol);
				}
			}
			// j follows the same order as v in setComponentProp, so each row kind lines up with
			// its editor.
			j = j + 1;
			index=udGroupBox0_wca_SP_PulseLoss_Tol_from.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm_0 != null)
				{
					if(strgroup_array2[j] =="DefaultValue"){
						parm_0.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from);}
					else if(strgroup_array2[j] =="Range"){
						parm_0.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from);}
					else if(strgroup_array2[j] =="Min"){
						parm_0.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from);}
					else if(strgroup_array2[j] =="Max"){
						parm_0.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from);}
					else
						parm_0.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_from);
				}
			}
			j = j + 1;
			index=udGroupBox0_wca_SP_PulseLoss_Tol_to.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm_1 != null)
				{
					if(strgroup_array2[j] =="DefaultValue"){
						parm_1.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to);}
					else if(strgroup_array2[j] =="Range"){
						parm_1.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to);}
					else if(strgroup_array2[j] =="Min"){
						parm_1.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to);}
					else if(strgroup_array2[j] =="Max"){
						parm_1.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to);}
					else
						parm_1.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseLoss_Tol_to);
				}
			}
			j = j + 1;
		}

		// Mandatory
		public override void UpdateForUserLevel()
		{
			// Applies each parameter's access state to its editor, with three cases per editor. A
			// parameter that is not accessible on an enabled prop gives a read-only editor shown
			// as Locked. A disabled prop gives a read-only editor whose value type is left alone.
			// Otherwise the editor is writable, editable according to IsEnabled, and shows the
			// parameter's ValueType.
			com.obdavio.dtmgen.csguilib.McFieldProp wcaProp = null;
			int index=-1;
			index=udGroupBox0_wca_SP_PulseLoss_Tol.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm!=null)
				{
					// Example: IsAccessible false and bEnabled true gives read-only plus Locked.
					// IsAccessible false and bEnabled false falls to the next branch and only sets
					// read-only. IsAccessible true and bEnabled true, with IsEnabled false, gives
					// writable but not editable.
					if(!parm.IsAccessible && wcaProp.bEnabled)
					{
						udGroupBox0_wca_SP_PulseLoss_Tol.SetReadOnly(true);
						udGroupBox0_wca_SP_PulseLoss_Tol.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if(!wcaProp.bEnabled)
					{
						udGroupBox0_wca_SP_PulseLoss_Tol.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_SP_PulseLoss_Tol.SetReadOnly(false);
						if(!parm.IsEnabled)
							udGroupBox0_wca_SP_PulseLoss_Tol.SetEditable(false);
						else
							udGroupBox0_wca_SP_PulseLoss_Tol.SetEditable(true);
						udGroupBox0_wca_SP_PulseLoss_Tol.SetValueType(parm.ValueType);
					}
				}
			}
			index=udGroupBox0_wca_SP_PulseLoss_Tol_from.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm_0 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm_0!=null)
				{
					if(!parm_0.IsAccessible && wcaProp.bEnabled)
					{
						udGroupBox0_wca_SP_PulseLoss_Tol_from.SetReadOnly(true);
						udGroupBox0_wca_SP_PulseLoss_Tol_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if(!wcaProp.bEnabled)
					{
						udGroupBox0_wca_SP_PulseLoss_Tol_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_SP_PulseLoss_Tol_from.SetReadOnly(false);
						if(!parm_0.IsEnabled)
							udGroupBox0_wca_SP_PulseLoss_Tol_from.SetEditable(false);
						else
							udGroupBox0_wca_SP_PulseLoss_Tol_from.SetEditable(true);
						udGroupBox0_wca_SP_PulseLoss_Tol_from.SetValueType(parm_0.ValueType);
					}
				}
			}
			index=udGroupBox0_wca_SP_PulseLoss_Tol_to.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam parm_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm_1!=null)
				{
					if(!parm_1.IsAccessible && wcaProp.bEnabled)
					{
						udGroupBox0_wca_SP_PulseLoss_Tol_to.SetReadOnly(true);
						udGroupBox0_wca_SP_PulseLoss_Tol_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
						// These returns end the method early, but the to editor is handled last,
						// so they skip nothing.
						return;
					}
					else if(!wcaProp.bEnabled)
					{
						udGroupBox0_wca_SP_PulseLoss_Tol_to.SetReadOnly(true);
						return;
					}	
					else
					{
						udGroupBox0_wca_SP_PulseLoss_Tol_to.SetReadOnly(false);
						if(!parm_1.IsEnabled)
							udGroupBox0_wca_SP_PulseLoss_Tol_to.SetEditable(false);
						else
							udGroupBox0_wca_SP_PulseLoss_Tol_to.SetEditable(true);
						udGroupBox0_wca_SP_PulseLoss_Tol_to.SetValueType(parm_1.ValueType);
					}
				}
			}
		}
		/// <summary>
		/// Draws the picture for the first editor, in the order main, from, to, whose parameter
		/// resolves. The flag stops later editors from redrawing. No control focus is set here.
		/// </summary>
		private void SetInitialFocus()
		{
			bool SetFocusToProbe=false;
			com.obdavio.dtmgen.csguilib.McFieldProp wcaProp = null;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam parm;
			int index=-1;
			index=udGroupBox0_wca_SP_PulseLoss_Tol.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm != null && ! SetFocusToProbe)
				{
					this.DrawImageInScreen(parm);
					SetFocusToProbe=true;
				}
			}
			// Reached even after the main editor drew the picture. The lookup still runs, but the
			// flag keeps DrawImageInScreen from being called again.
			index=udGroupBox0_wca_SP_PulseLoss_Tol_from.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm != null && ! SetFocusToProbe)
				{
					this.DrawImageInScreen(parm);
					SetFocusToProbe=true;
				}
			}
			index=udGroupBox0_wca_SP_PulseLoss_Tol_to.getIndex();
			if(index >= 0 && index<this.vFieldProp.Count)
				wcaProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			if(wcaProp != null)
			{
				parm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(wcaProp.sAppClassName, wcaProp.sAppClassFieldName);
				if(parm != null && ! SetFocusToProbe)
				{
					this.DrawImageInScreen(parm);
					SetFocusToProbe=true;
				}
			}
		}
/// <summary>
/// Gets the conversion object from UserDTMConversion.GetUserDTMConversion and has it build a bitmap
/// for the parameter from the images folder in path. The result replaces the picture box image, and
/// a null result leaves the box empty.
/// </summary>
private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
{
	string fileName=String.Empty;
	Bitmap bmpValue=null;
	UserDTMConversion m_userConversion=UserDTMConversion.GetUserDTMConversion();
	bmpValue = m_userConversion.DrawImageInScreen(Param,path);
	this.parameterImage.Image=bmpValue;
}
		// Warning!, this a dummy function for compilation purpose only.
		public void DummyFunction(){}
	}
}
