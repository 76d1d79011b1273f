/*
 * Builds a parameter screen with three inputs in one bordered group and an image column beside
 * them. The first input is bound to a configuration parameter. The other two register for the Min
 * and Max callbacks of the parameter resolved for the first input. The constructor creates and
 * lays out the controls, docking them into a scrollable parameter panel and a right-hand image
 * panel. Init then binds each input through setComponentProp, which stores a vFieldProp index in
 * the input and registers it as a listener. Focus handling, invalid-value detection, user-level
 * locking and rebinding all find an input's parameter by reading vFieldProp at that index, so Init
 * must run before any of them.
 */
#define TRACE

using System.Data ; 
using Jigfdt.Fdt100;
using System;
using System.Drawing;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.IO.Compression;
using com.obdavio.dtmgen.csguilib;
using System.Collections;
using com.obdavio.dtmgen.DTMOm;
using System.Threading;
using System.Resources;
using SELTEVAN;


namespace SELTEVAN
{
	/// <summary>
	/// Screen control derived from UdBase. Each st_ label starts at x=16 and its input at x=157;
	/// setComponentProp later moves the inputs to x=185. The three rows sit at y=21, 76 and 102
	/// inside the group box.
	/// </summary>
	public class ctrl_SP_Detection_Delay : UdBase
	{
		#region Controls declaration
		/// <summary>
		/// Bordered group that holds the three labels, the three inputs and any marker pictures
		/// setComponentProp adds. UpdateFieldCallBacks indexes its Controls collection directly, so
		/// adding or reordering children changes which index means which child.
		/// </summary>
		public gu_JPanel udGroupBox0 ; 
		public gu_text udGroupBox0_st_wca_Detection_Delay ; 
		/// <summary>
		/// Input for the parameter value itself; its type differs from the from and to inputs
		/// below, which share one type.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Detection_Delay ; 
		public gu_text udGroupBox0_st_wca_Detection_Delay_from ; 
		/// <summary>
		/// Input that registers for the Min attribute, the second entry of the sAttrType arrays;
		/// the _to input below uses the same type and takes the Max entry.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Detection_Delay_from ; 
		public gu_text udGroupBox0_st_wca_Detection_Delay_to ; 
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Detection_Delay_to ; 

		/// <summary>
		/// Picture box showing the bitmap that DrawImageInScreen builds for the current parameter;
		/// AddPanels places it inside imagePanel, not directly in this control.
		/// </summary>
		public gu_ParameterImage parameterImage ; 
		/// <summary>
		/// Never added to Controls. Init hands it an empty name list and this control as its button
		/// panel parent; isMandFilled and makeAllViewOnly act on it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList ; 
		/// <summary>
		/// AddPanels docks imagePanel to the right, holding verticalPanel (a 5-pixel strip docked
		/// left, coloured in Init) and parameterImage; parameterPanel fills the remaining width and
		/// scrolls udGroupBox0.
		/// </summary>
		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;
		/// <summary>
		/// Sender of the last click accepted by processButtonClick, stored in a field because
		/// procBut runs through a parameterless ThreadStart and cannot receive it as an argument.
		/// </summary>
		object btnObj;
		#endregion Controls declaration

		/// <summary>
		/// Image directory. It stays empty until Init sets it to DTMInstalledPath plus "/Images/";
		/// setComponentProp and DrawImageInScreen both build file names on it, so neither should
		/// run before Init.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Set only by setPanelParent; when non-null it receives the HandleInvalidValue calls from
		/// DetectInvalidParams and HandleInvalidValue, and both check it for null first.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Read by setComponentProp, UpdateDisplayText, DetectInvalidParams and HandleInvalidValue.
		/// SetIsWizardChild must therefore come before Init for the "_Setup" class names to be used
		/// when binding.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Only creates and lays out controls; no parameter is bound until Init is called with a
		/// window parent.
		/// </summary>
		public ctrl_SP_Detection_Delay()
		{
			gmodInit();
		}

		#region initialization
		/// <summary>
		/// Creates every control with fixed bounds, gives each label a key text and calls setDomain
		/// with "d_String" and 256 on each input, then sizes this control and calls AddPanels. The
		/// Controls.Clear at the start of AddPanels removes whatever was added directly to this
		/// control here, so only the panel tree built there survives.
		/// </summary>
		private void gmodInit()
		{
			// The group box is 415 wide and 147 high. Rows start at y=21, 76 and 102, and the main
			// input is initially 52 high (21+52=73), so it ends just above the from row until
			// setComponentProp may shrink it.
			udGroupBox0 = new gu_JPanel ( ) ; 
			udGroupBox0.SetBounds( 0, 0, 415, 147);
			udGroupBox0.setBorder("Detection Delay");
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_Detection_Delay = new gu_text ( ) ; 
			udGroupBox0_st_wca_Detection_Delay.SetBounds( 16, 21 , 139, 16) ; 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Detection_Delay);
			// These label texts are keys, not display text; setComponentProp and UpdateDisplayText
			// replace them with GlobalHashTable.GetString of each label's StringId.
			udGroupBox0_st_wca_Detection_Delay.Text = "PL_Detection_Delay" ; 
			udGroupBox0_wca_Detection_Delay = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType ( ) ; 
			udGroupBox0_wca_Detection_Delay.SetBounds( 157, 21 , 180, 52);
			udGroupBox0_wca_Detection_Delay.setDomain("d_String", 256) ; 
			udGroupBox0.Controls.Add(udGroupBox0_wca_Detection_Delay);
			udGroupBox0_st_wca_Detection_Delay_from = new gu_text ( ) ; 
			udGroupBox0_st_wca_Detection_Delay_from.SetBounds( 16, 76 , 139, 16) ; 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Detection_Delay_from);
			udGroupBox0_st_wca_Detection_Delay_from.Text = "MISC_from" ; 
			udGroupBox0_wca_Detection_Delay_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from ( ) ; 
			udGroupBox0_wca_Detection_Delay_from.SetBounds( 157, 76 , 200, 23);
			udGroupBox0_wca_Detection_Delay_from.setDomain("d_String", 256) ; 
			udGroupBox0.Controls.Add(udGroupBox0_wca_Detection_Delay_from);
			udGroupBox0_st_wca_Detection_Delay_to = new gu_text ( ) ; 
			udGroupBox0_st_wca_Detection_Delay_to.SetBounds( 16, 102 , 139, 16) ; 
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Detection_Delay_to);
			udGroupBox0_st_wca_Detection_Delay_to.Text = "MISC_to" ; 
			udGroupBox0_wca_Detection_Delay_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from ( ) ; 
			udGroupBox0_wca_Detection_Delay_to.SetBounds( 157, 102 , 200, 23);
			udGroupBox0_wca_Detection_Delay_to.setDomain("d_String", 256) ; 
			udGroupBox0.Controls.Add(udGroupBox0_wca_Detection_Delay_to);

			// These bounds are replaced in AddPanels, which puts the image at (5,0) inside
			// imagePanel, just right of the 5-pixel separator strip.
			parameterImage = new gu_ParameterImage ( ) ; 
			parameterImage.SetBounds( 5, 147, 155, 280);

			VertGroupButtonList = new gu_vertGroupButtonList();
			// The bounds given to the three panels here put them below the group; AddPanels and
			// docking override them.
			imagePanel = new Panel();
			imagePanel.SetBounds( 420, 707, 160, 280 ) ; 
			Controls.Add( imagePanel ) ; 
			parameterPanel = new Panel();
			parameterPanel.SetBounds( 5, 707, 415, 1 ) ; 
			Controls.Add( parameterPanel ) ; 
			verticalPanel = new Panel();
			verticalPanel.SetBounds( 0, 427, 5, 280 ) ; 

			SetSize ( 586, 988 ) ; 

			AddPanels();
		}
		/// <summary>
		/// Restores the bounds set in gmodInit without creating any control. Adding udGroupBox0 to
		/// this control's own Controls takes it out of parameterPanel, where AddPanels put it,
		/// because a WinForms control can have only one parent.
		/// </summary>
		public void defaultSettings()
		{ 
			udGroupBox0.SetBounds( 0, 0, 415, 147);
			udGroupBox0.setBorder("Detection Delay");
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_Detection_Delay.SetBounds( 16, 21 , 139, 16) ; 
			udGroupBox0_wca_Detection_Delay.SetBounds( 157, 21 , 180, 52);
			udGroupBox0_st_wca_Detection_Delay_from.SetBounds( 16, 76 , 139, 16) ; 
			udGroupBox0_wca_Detection_Delay_from.SetBounds( 157, 76 , 200, 23);
			udGroupBox0_st_wca_Detection_Delay_to.SetBounds( 16, 102 , 139, 16) ; 
			udGroupBox0_wca_Detection_Delay_to.SetBounds( 157, 102 , 200, 23);
			parameterImage.SetBounds( 5, 147, 155, 280);
			imagePanel.SetBounds( 420, 707 ,160 , 280 ) ; 
			parameterPanel.SetBounds(5 , 707 , 415 ,1 ) ; 
			verticalPanel.SetBounds(0 , 427 , 5 , 280 ) ; 
			SetSize(586 , 988) ;
		}
		/// <summary>
		/// Rebuilds the control tree. Clear removes everything directly on this control, including
		/// udGroupBox0. Then imagePanel and parameterPanel are added back, verticalPanel and
		/// parameterImage go into imagePanel, and udGroupBox0 goes into parameterPanel. The sizes
		/// read Height and udGroupBox0.Height at call time, so SetSize must come first, as in
		/// gmodInit. With docking, imagePanel becomes a 160-wide right column and parameterPanel
		/// takes the remaining width, scrolling when the group is larger.
		/// </summary>
		public void AddPanels()
		{
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);
			parameterPanel.Location = new Point(2,0);
			parameterPanel.Size = new Size (415 , udGroupBox0.Height);
			imagePanel.Location = new System.Drawing.Point(420,0);
			imagePanel.Size = new System.Drawing.Size(160 , Height);
			parameterImage.Location = new System.Drawing.Point(5,0);
			parameterImage.Size = new System.Drawing.Size(155 , 280);
			verticalPanel.Location = new System.Drawing.Point(0 , 0);
			verticalPanel.Size = new System.Drawing.Size(5 , Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);

			parameterPanel.Controls.Add(udGroupBox0);
			parameterPanel.Dock = DockStyle.Fill ; 
			imagePanel.Dock = DockStyle.Right ; 
			verticalPanel.Dock = DockStyle.Left ; 
			parameterPanel.AutoScroll = true;
		}
		#endregion initialization

		#region User Methods
		/// <summary>
		/// Stores the flag and passes it to each input. It only affects bindings made afterwards,
		/// because setComponentProp reads _IsWizardChild when it picks the class name.
		/// </summary>
		public void SetIsWizardChild (bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Detection_Delay.SetIsWizardChild(wizardChild) ; 
			udGroupBox0_wca_Detection_Delay_from.SetIsWizardChild(wizardChild) ; 
			udGroupBox0_wca_Detection_Delay_to.SetIsWizardChild(wizardChild) ; 
		}
		/// <summary>
		/// Leaves the decision to the object returned by getPanelParent when there is one,
		/// otherwise to the window parent; this control adds no check of its own, and
		/// isCompFieldsMand is false for every input.
		/// </summary>
		public override bool checkMandatory()
		{
			bool retVal;
			if(getPanelParent() != null)
				retVal = getPanelParent().checkMandatory();
			else
				retVal = getWindowParent().checkMandatory();
			return retVal;
		}
		/// <summary>
		/// Turns the group buttons on and reports true without looking at any field.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}
		
		/// <summary>
		/// Moves one child's listener registration from its current parameter field to newFieldName
		/// in the same class. index is a position in udGroupBox0.Controls, not a vFieldProp index;
		/// that child's getIndex gives the vFieldProp entry. It must point at an input, not at one
		/// of the PictureBoxes setComponentProp adds, or the cast throws InvalidCastException.
		/// attrType picks the matching Register and UnRegister pair; any value other than
		/// DefaultValue, Range, Min or Max means the plain value callbacks.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			McFieldProp prp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if(prp != null)
			{
				// The old parameter is looked up with the names still stored in prp, so this must
				// happen before prp.sAppClassFieldName is overwritten at the end. Example:
				// attrType "Min" calls UnRegisterCallBacksForMin here and RegisterCallBacksForMin
				// on the new field.
				BaseConfigParam param_old = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param_old != null)
				{
					if(attrType == "DefaultValue")
						param_old.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						param_old.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						param_old.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						param_old.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
						param_old.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				}
				// Only the field name changes; the class name comes from prp unchanged. If the new
				// field cannot be found, the child stays unregistered, but prp still switches to
				// the new name.
				BaseConfigParam param_new = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , newFieldName);
				if(param_new != null)
				{
					if(attrType == "DefaultValue")
						param_new.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						param_new.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						param_new.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						param_new.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
					{
						// Only the plain value case redraws the side image; the attribute cases
						// leave the current image as it is.
						param_new.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						DrawImageInScreen(param_new);
					}
				}
				// Focus handling, DetectInvalidParams, UpdateForUserLevel and UnRegisterCallBacks
				// all read this name later, so after this they work on the new field.
				prp.sAppClassFieldName = newFieldName;
			}
		}

		#region Init
		/// <summary>
		/// Order matters here. The window parent is set first because almost every later call goes
		/// through getWindowParent. path is set before setComponentProp loads its bitmaps.
		/// setComponentProp assigns the vFieldProp indices that DetectInvalidParams,
		/// UpdateForUserLevel and SetInitialFocus then read.
		/// </summary>
		public override void Init(McIntParent Parent , string ScreenTitle)
		{
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// Each colour comes from the OEMCustomizations object in the parent's global data;
			// Parent must be a WinBase or the cast throws InvalidCastException.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = 	((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// Example: an installed path P gives P/Images/, so setComponentProp then opens
			// P/Images/range.bmp.
			path = getWindowParent().DTMInstalledPath;
			path = path + "/Images/";
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			// The children receive the parent here, before setComponentProp calls setWindowParent
			// and setPanelParent on them.
			udGroupBox0_wca_Detection_Delay.Init(Parent) ; 
			udGroupBox0_wca_Detection_Delay_from.Init(Parent) ; 
			udGroupBox0_wca_Detection_Delay_to.Init(Parent) ; 			
			setComponentProp() ; 
			setVisualProp() ; 
			addValidListeners() ; 
			// An empty name list, so the button list gets no entries from this screen.
			ArrayList grpBtnListNames = new ArrayList() ; 
			VertGroupButtonList.Init(Parent,grpBtnListNames);
			VertGroupButtonList.setButPanelParent((gu_JPanel)this) ;
			// These three read vFieldProp through the indices setComponentProp just assigned, so
			// they cannot move above it.
			DetectInvalidParams() ; 
			UpdateForUserLevel() ; 
			SetInitialFocus() ; 

			// The app object is fetched by name and used without a null check, so it must exist.
			// Init registers this screen with it, and UnInit makes the matching UnInit call.
			WizardComputations objWiz = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			objWiz.Init(this);
		}

		/// <summary>
		/// Does nothing when no window parent was set, as happens if Init never ran; otherwise it
		/// removes this screen from WizardComputations.
		/// </summary>
		public override void UnInit()
		{
			McIntParent Parent = getWindowParent();

			if(Parent != null)
			{
				WizardComputations objWiz = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				objWiz.UnInit(this);
			}
		}
		#endregion Init

		#region DetectInvalidParams


		/// <summary>
		/// Acts only for a wizard child. Checks the main, from and to inputs in that order and
		/// stops at the first whose parameter is a range or list parameter with ValueType Invalid
		/// or OutOfRange, reporting true to panelParent. If none fails, it reports false.
		/// Parameters of other types are not examined. Example: if the main value is OutOfRange,
		/// the from and to inputs are never checked.
		/// </summary>
		public void DetectInvalidParams()
		{
			if(_IsWizardChild)
			{
				McFieldProp prp = null;
				int tabIndex = -1;
				tabIndex = udGroupBox0_wca_Detection_Delay.getIndex();
				if(tabIndex >= 0 && tabIndex < vFieldProp.Count)
	  				prp = (McFieldProp)vFieldProp[tabIndex];
				if(prp!= null)
				{
					BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					if(param!=null)
					{
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
								((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								// Returning here skips the remaining inputs and the final
								// HandleInvalidValue(false), so one invalid field keeps the parent
								// flagged.
								return;
							}
						}
						else if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
								((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				tabIndex = udGroupBox0_wca_Detection_Delay_from.getIndex();
				if(tabIndex >= 0 && tabIndex < vFieldProp.Count)
	  				prp = (McFieldProp)vFieldProp[tabIndex];
				if(prp!= null)
				{
					BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					if(param!=null)
					{
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
								((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
								((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				tabIndex = udGroupBox0_wca_Detection_Delay_to.getIndex();
				if(tabIndex >= 0 && tabIndex < vFieldProp.Count)
	  				prp = (McFieldProp)vFieldProp[tabIndex];
				if(prp!= null)
				{
					BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					if(param!=null)
					{
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
								((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
								((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// Reached only when no checked parameter was Invalid or OutOfRange, which clears
				// the parent's invalid flag.
				if(panelParent!=null)
					panelParent.HandleInvalidValue(false);
			}

		}

		#endregion DetectInvalidParams

		#region setVisualProp
		/// <summary>
		/// For each input the window parent decides whether the input and its label are visible;
		/// labels whose attribute is Min or Max are then indented. Trace: i=0 gives "" and the main
		/// label stays put. i=1 ("Min") and i=2 ("Max") move the from and to labels to Left 38 with
		/// Width 100, clear of the 15-pixel marker setComponentProp places at x=19 (19+15=34). This
		/// attribute list must match sAttrType in setComponentProp.
		/// </summary>
		public override void setVisualProp()
		{
			string[] conttolAttribute;
			int i;
			string[] str = { "" , "Min" , "Max" } ; 
			conttolAttribute = str;
			i=0;
			getWindowParent().setVisibility(this,udGroupBox0_wca_Detection_Delay,udGroupBox0_st_wca_Detection_Delay);
			if(conttolAttribute[i] == "Min" || conttolAttribute[i] == "Max")
			{
				udGroupBox0_st_wca_Detection_Delay.Left = 38;
				udGroupBox0_st_wca_Detection_Delay.Width = 100;
			}
			i++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_Detection_Delay_from,udGroupBox0_st_wca_Detection_Delay_from);
			if(conttolAttribute[i] == "Min" || conttolAttribute[i] == "Max")
			{
				udGroupBox0_st_wca_Detection_Delay_from.Left = 38;
				udGroupBox0_st_wca_Detection_Delay_from.Width = 100;
			}
			i++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_Detection_Delay_to,udGroupBox0_st_wca_Detection_Delay_to);
			if(conttolAttribute[i] == "Min" || conttolAttribute[i] == "Max")
			{
				udGroupBox0_st_wca_Detection_Delay_to.Left = 38;
				udGroupBox0_st_wca_Detection_Delay_to.Width = 100;
			}
			i++;
		}
		
		#endregion setVisualProp

		#region setComponentProp
		/// <summary>
		/// Binds each input to its parameter, one block per input, with fieldCount selecting the
		/// array entry. Each block sets the label text and branches on sAttrType. The plain branch
		/// resolves sAppClassField into class and field names. The attribute branches add a marker
		/// picture and reuse the objectNames left by an earlier block. A bound input gets
		/// setIndex(setApp(...)) and a listener registration, followed by the mandatory star,
		/// tooltips and read-only state. Because objectNames carries across blocks, the entry
		/// naming the parameter must come before its Min and Max entries.
		/// </summary>
		public void setComponentProp()
		{
			// new Bitmap throws ArgumentException when the file is missing, so all four images
			// must exist under path even though each block uses at most one.
			Bitmap Default = new Bitmap(path+"default_value.bmp");
			Bitmap Range = new Bitmap(path+"range.bmp");
			Bitmap Min = new Bitmap(path+"from_13px.bmp");
			Bitmap Max = new Bitmap(path+"to_13px.bmp");
	
			// Parallel arrays indexed by fieldCount, one entry per input: main, from, to. Only the
			// first entry names a class and field. The from and to inputs take the Min and Max
			// branches, so their own "::" entries are never resolved.
			String[] sAppClassField = {"ConfigData::Detection_Delay","::","::"};
			String[] sAttrType = { "" , "Min" , "Max" };
			// All three inputs are not mandatory and take input; the optimal and chktagvar flags
			// are only passed through to setApp.
			bool[] isCompFieldsMand =  { false , false , false};
			bool[] isCompFieldsOptimal = { true , true , true};
			bool[] isCompFieldsChktagvar = { true , true , true};
			bool[] isCompFieldsInputMode = { true , true , true};
			// Passed to setApp as they are; this method does not read them itself.
			String[] compFieldsTagDetails = { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"} ; 
			int fieldCount=0;
			String[] objectNames=null;
			BaseConfigParam bcp;

			// Moves the input from x=157 to x=185, making room for the wider label that the plain
			// branch sets further down.
			udGroupBox0_wca_Detection_Delay.Left = 185;
			udGroupBox0_wca_Detection_Delay.setWindowParent(getWindowParent());
			udGroupBox0_wca_Detection_Delay.setPanelParent((gu_JPanel)this);
			// Replaces the key text from gmodInit with the looked-up string; a mandatory star, if
			// any, is appended to this text later in the block.
			udGroupBox0_st_wca_Detection_Delay.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Detection_Delay.StringId) ; 
			// bcp is cleared for each input so the tooltips at the end of the block come only from
			// a parameter found for this input.
			bcp = null;
			// For the main input sAttrType[0] is "", so none of the DefaultValue, Range, Min or
			// Max branches match and the plain branch at the end runs.
			if(sAttrType[fieldCount] == "DefaultValue")
			{
				// Attribute rows get a 15x15 marker at the input's Top; Default and Range markers
				// sit at x=4, Min and Max markers at x=19.
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(4 , udGroupBox0_wca_Detection_Delay.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Default;
				// objectNames is still null while the first input is handled, so an attribute
				// entry placed first would only show its marker and bind nothing.
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						// Wizard children bind to the class name with "_Setup" appended, so class
						// C becomes C_Setup with the same field name.
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( appName , objectNames[1]  , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Range")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(4 , udGroupBox0_wca_Detection_Delay.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Range;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Min")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(19 , udGroupBox0_wca_Detection_Delay.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Min;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Max")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(19 , udGroupBox0_wca_Detection_Delay.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Max;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( appName , objectNames[1]  , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else
			{
				// The screen's help keyword is set from the translated screen title only for these
				// control types; other thisType values leave it unset.
				if((udGroupBox0_wca_Detection_Delay.thisType == "DTMTallSle") ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMSle_LongUnit"  ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMCombo" ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMComboLong" ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMSle" ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMSleApplicationMode" ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_Detection_Delay.thisType == "DTMTallSle_LongUnit")
								getWindowParent().SetHelpKeyword((Control)this,GlobalHashTable.GetString(_ScreenTitle));
				// The result supplies the class name in objectNames[0] and the field name in
				// objectNames[1], and it stays in objectNames for the following blocks.
				objectNames = Constants.resolve(sAppClassField[fieldCount]);
				
				// Binding needs both names non-empty. Otherwise, if the attribute entry is
				// non-empty, the value is written directly with SetControlValue instead.
				if(objectNames[0]!="" && objectNames[0]!=null && objectNames[0]!=string.Empty && objectNames[1]!="" && objectNames[1]!=null && objectNames[1]!= string.Empty)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						// AppClassName and AppFieldName are set even when the lookup fails, so the
						// input carries its names whether or not it gets a vFieldProp index.
						udGroupBox0_wca_Detection_Delay.AppClassName = appName;
						udGroupBox0_wca_Detection_Delay.AppFieldName = objectNames[1];
						if(bcp != null)
						{
							// setApp's return value becomes the input's vFieldProp index, which
							// getIndex hands back to every later lookup in this class.
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}

					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						udGroupBox0_wca_Detection_Delay.AppClassName = objectNames[0];
						udGroupBox0_wca_Detection_Delay.AppFieldName = objectNames[1];
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
					// A plain input gets a 13-point bold label as tall as the input and 164 wide;
					// starting at x=16 it ends at 180, just left of the input at 185. Attribute
					// rows get 10-point regular instead.
					udGroupBox0_st_wca_Detection_Delay.Font = new System.Drawing.Font("Arial" , 13 , FontStyle.Bold);
					udGroupBox0_st_wca_Detection_Delay.Height = udGroupBox0_wca_Detection_Delay.Height;
					udGroupBox0_st_wca_Detection_Delay.Width = 164 ; 
					// When the next entry is a Min attribute, the input is shrunk so the row below
					// fits: 39 for DTMTallSle and DTMSle_LongUnit, 22 otherwise. For the main
					// input fieldCount is 0 and sAttrType[1] is "Min", so this runs whenever its
					// names resolve.
					if(fieldCount < (sAttrType.Length-1) && sAttrType[fieldCount+1] == "Min")
					{
						if(udGroupBox0_wca_Detection_Delay.thisType == "DTMTallSle" || udGroupBox0_wca_Detection_Delay.thisType == "DTMSle_LongUnit" ) 
						{	
							udGroupBox0_wca_Detection_Delay.Height = 39;
						}
						else
						{	
							udGroupBox0_wca_Detection_Delay.Height = 22;
						}
					}
				}
				else if(sAttrType[fieldCount] != "" && sAttrType[fieldCount] != string.Empty && sAttrType[fieldCount] != null)
				{
					// Not reached for the main input, because its attribute entry is "".
					udGroupBox0_wca_Detection_Delay.SetControlValue(null,sAttrType[fieldCount]);
				}
			}
			// isCompFieldsMand is false for every input, so no star is added; setting an entry to
			// true appends "*" to that label.
			if(isCompFieldsMand[fieldCount])
			{
				string appName = udGroupBox0_st_wca_Detection_Delay.Text;
				appName = appName + "*";
				udGroupBox0_st_wca_Detection_Delay.Text = appName;
			}
			// Tooltips come only from the parameter found in this block, since bcp was reset to
			// null at its start.
			if(bcp != null)
			{
				udGroupBox0_wca_Detection_Delay.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_Detection_Delay.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_Detection_Delay.setWindowParent(getWindowParent());
			// isCompFieldsInputMode is true for every entry, so each input is made writable here;
			// UpdateForUserLevel may set it back to read-only later in Init.
			udGroupBox0_wca_Detection_Delay.SetReadOnly(!isCompFieldsInputMode[fieldCount]) ; 
			// Each block must advance fieldCount exactly once, or every later input would read the
			// wrong array entries.
			fieldCount++;
			udGroupBox0_wca_Detection_Delay_from.Left = 185;
			udGroupBox0_wca_Detection_Delay_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_Detection_Delay_from.setPanelParent((gu_JPanel)this);
			udGroupBox0_st_wca_Detection_Delay_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Detection_Delay_from.StringId) ; 
			bcp = null;
			// For the from input sAttrType[1] is "Min", so the Min branch runs.
			if(sAttrType[fieldCount] == "DefaultValue")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(4 , udGroupBox0_wca_Detection_Delay_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Default;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay_from.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Range")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(4 , udGroupBox0_wca_Detection_Delay_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Range;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay_from.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Min")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(19 , udGroupBox0_wca_Detection_Delay_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Min;
				// objectNames still holds the names resolved for the main input, so the from input
				// registers for the Min callbacks of that same parameter.
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay_from.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Max")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(19 , udGroupBox0_wca_Detection_Delay_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Max;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( appName , objectNames[1]  , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay_from.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else
			{
				if((udGroupBox0_wca_Detection_Delay_from.thisType == "DTMTallSle") ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle_LongUnit"  ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMCombo" ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMComboLong" ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle" ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSleApplicationMode" ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_Detection_Delay_from.thisType == "DTMTallSle_LongUnit")
								getWindowParent().SetHelpKeyword((Control)this,GlobalHashTable.GetString(_ScreenTitle));
				objectNames = Constants.resolve(sAppClassField[fieldCount]);
				
				if(objectNames[0]!="" && objectNames[0]!=null && objectNames[0]!=string.Empty && objectNames[1]!="" && objectNames[1]!=null && objectNames[1]!= string.Empty)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						udGroupBox0_wca_Detection_Delay_from.AppClassName = appName;
						udGroupBox0_wca_Detection_Delay_from.AppFieldName = objectNames[1];
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}

					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						udGroupBox0_wca_Detection_Delay_from.AppClassName = objectNames[0];
						udGroupBox0_wca_Detection_Delay_from.AppFieldName = objectNames[1];
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_from.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
					udGroupBox0_st_wca_Detection_Delay_from.Font = new System.Drawing.Font("Arial" , 13 , FontStyle.Bold);
					udGroupBox0_st_wca_Detection_Delay_from.Height = udGroupBox0_wca_Detection_Delay_from.Height;
					udGroupBox0_st_wca_Detection_Delay_from.Width = 164 ; 
					if(fieldCount < (sAttrType.Length-1) && sAttrType[fieldCount+1] == "Min")
					{
						if(udGroupBox0_wca_Detection_Delay_from.thisType == "DTMTallSle" || udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle_LongUnit" ) 
						{	
							udGroupBox0_wca_Detection_Delay_from.Height = 39;
						}
						else
						{	
							udGroupBox0_wca_Detection_Delay_from.Height = 22;
						}
					}
				}
				else if(sAttrType[fieldCount] != "" && sAttrType[fieldCount] != string.Empty && sAttrType[fieldCount] != null)
				{
					udGroupBox0_wca_Detection_Delay_from.SetControlValue(null,sAttrType[fieldCount]);
				}
			}
			if(isCompFieldsMand[fieldCount])
			{
				string appName = udGroupBox0_st_wca_Detection_Delay_from.Text;
				appName = appName + "*";
				udGroupBox0_st_wca_Detection_Delay_from.Text = appName;
			}
			if(bcp != null)
			{
				udGroupBox0_wca_Detection_Delay_from.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_Detection_Delay_from.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_Detection_Delay_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_Detection_Delay_from.SetReadOnly(!isCompFieldsInputMode[fieldCount]) ; 
			fieldCount++;
			udGroupBox0_wca_Detection_Delay_to.Left = 185;
			udGroupBox0_wca_Detection_Delay_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_Detection_Delay_to.setPanelParent((gu_JPanel)this);
			udGroupBox0_st_wca_Detection_Delay_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Detection_Delay_to.StringId) ; 
			bcp = null;
			// For the to input sAttrType[2] is "Max", so the Max branch runs and registers it for
			// the Max callbacks of the main input's parameter.
			if(sAttrType[fieldCount] == "DefaultValue")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(4 , udGroupBox0_wca_Detection_Delay_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Default;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay_to.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Range")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(4 , udGroupBox0_wca_Detection_Delay_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Range;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay_to.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Min")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(19 , udGroupBox0_wca_Detection_Delay_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Min;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay_to.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else if(sAttrType[fieldCount] == "Max")
			{
				PictureBox picturebox = new PictureBox();
				picturebox.SetBounds(19 , udGroupBox0_wca_Detection_Delay_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(picturebox);
				picturebox.Image = Max;
				if(objectNames != null)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( appName , objectNames[1]  , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
				}
				udGroupBox0_st_wca_Detection_Delay_to.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			}
			else
			{
				if((udGroupBox0_wca_Detection_Delay_to.thisType == "DTMTallSle") ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle_LongUnit"  ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMCombo" ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMComboLong" ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle" ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSleApplicationMode" ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_Detection_Delay_to.thisType == "DTMTallSle_LongUnit")
								getWindowParent().SetHelpKeyword((Control)this,GlobalHashTable.GetString(_ScreenTitle));
				objectNames = Constants.resolve(sAppClassField[fieldCount]);
				
				if(objectNames[0]!="" && objectNames[0]!=null && objectNames[0]!=string.Empty && objectNames[1]!="" && objectNames[1]!=null && objectNames[1]!= string.Empty)
				{
					if(_IsWizardChild)
					{
						string appName = objectNames[0] + "_Setup";
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
						udGroupBox0_wca_Detection_Delay_to.AppClassName = appName;
						udGroupBox0_wca_Detection_Delay_to.AppFieldName = objectNames[1];
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( appName , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}

					}
					else
					{
						bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
						udGroupBox0_wca_Detection_Delay_to.AppClassName = objectNames[0];
						udGroupBox0_wca_Detection_Delay_to.AppFieldName = objectNames[1];
						if(bcp != null)
						{
							udGroupBox0_wca_Detection_Delay_to.setIndex(setApp( objectNames[0] , objectNames[1] , isCompFieldsMand[fieldCount] , isCompFieldsOptimal[fieldCount] , isCompFieldsChktagvar[fieldCount] , isCompFieldsInputMode[fieldCount] , compFieldsTagDetails[fieldCount] , getWindowParent().nCurrMode,bcp));
							bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
					udGroupBox0_st_wca_Detection_Delay_to.Font = new System.Drawing.Font("Arial" , 13 , FontStyle.Bold);
					udGroupBox0_st_wca_Detection_Delay_to.Height = udGroupBox0_wca_Detection_Delay_to.Height;
					udGroupBox0_st_wca_Detection_Delay_to.Width = 164 ; 
					if(fieldCount < (sAttrType.Length-1) && sAttrType[fieldCount+1] == "Min")
					{
						if(udGroupBox0_wca_Detection_Delay_to.thisType == "DTMTallSle" || udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle_LongUnit" ) 
						{	
							udGroupBox0_wca_Detection_Delay_to.Height = 39;
						}
						else
						{	
							udGroupBox0_wca_Detection_Delay_to.Height = 22;
						}
					}
				}
				else if(sAttrType[fieldCount] != "" && sAttrType[fieldCount] != string.Empty && sAttrType[fieldCount] != null)
				{
					udGroupBox0_wca_Detection_Delay_to.SetControlValue(null,sAttrType[fieldCount]);
				}
			}
			if(isCompFieldsMand[fieldCount])
			{
				string appName = udGroupBox0_st_wca_Detection_Delay_to.Text;
				appName = appName + "*";
				udGroupBox0_st_wca_Detection_Delay_to.Text = appName;
			}
			if(bcp != null)
			{
				udGroupBox0_wca_Detection_Delay_to.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_Detection_Delay_to.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_Detection_Delay_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_Detection_Delay_to.SetReadOnly(!isCompFieldsInputMode[fieldCount]) ; 
			fieldCount++;
		}
		#endregion setComponentProp
		#region Paint and Focus Procedure
		/// <summary>
		/// Forwards the flag only for a wizard child that has a panel parent; otherwise the flag is
		/// dropped.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild)
				if(panelParent!=null)
					panelParent.HandleInvalidValue(IsInvalid);
		}

		public void Clear()
		{
		}

		public override void paint()
		{
		}

		/// <summary>
		/// Shows the image of the parameter behind whichever input gained focus; a sender that is
		/// none of the three inputs changes nothing. Each input needs a vFieldProp index from
		/// setComponentProp before focus events arrive.
		/// </summary>
		public override void processFocusGained(object sender, EventArgs e)
		{
			McFieldProp prp;
			BaseConfigParam bcp;
			if(sender.Equals(udGroupBox0_wca_Detection_Delay))
			{
				// getIndex picks the vFieldProp entry setComponentProp stored, and that entry
				// supplies the class and field names for the lookup.
				prp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Detection_Delay.getIndex()];
				if(prp!= null)
				{
					bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					if(bcp != null)
						DrawImageInScreen(bcp);
				}
			}			
			if(sender.Equals(udGroupBox0_wca_Detection_Delay_from))
			{
				prp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Detection_Delay_from.getIndex()];
				if(prp!= null)
				{
					bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					if(bcp != null)
						DrawImageInScreen(bcp);
				}
			}			
			if(sender.Equals(udGroupBox0_wca_Detection_Delay_to))
			{
				prp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Detection_Delay_to.getIndex()];
				if(prp!= null)
				{
					bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					if(bcp != null)
						DrawImageInScreen(bcp);
				}
			}			
		}			

		public override void processFocusLost(object sender, EventArgs e)
		{
			// Checked first because sender.Equals on a null sender would throw
			// NullReferenceException.
			if(sender == null)
				return;

			McFieldProp prp;
			BaseConfigParam bcp;
			if(sender.Equals(udGroupBox0_wca_Detection_Delay))
			{
				// setToAttr runs on every focus loss from this input, before the parameter lookup
				// and whatever the parameter type.
				udGroupBox0_wca_Detection_Delay.setToAttr() ; 
				prp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Detection_Delay.getIndex()];
				if(prp!=null)
				{
					bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					// Only list parameters get their image redrawn on focus loss; other types keep
					// the image shown when focus arrived.
					if(bcp != null && bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(bcp != null)
							DrawImageInScreen(bcp);
					}
				}
			}			
			if(sender.Equals(udGroupBox0_wca_Detection_Delay_from))
			{
				udGroupBox0_wca_Detection_Delay_from.setToAttr() ; 
				prp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Detection_Delay_from.getIndex()];
				if(prp!=null)
				{
					bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					if(bcp != null && bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(bcp != null)
							DrawImageInScreen(bcp);
					}
				}
			}			
			if(sender.Equals(udGroupBox0_wca_Detection_Delay_to))
			{
				udGroupBox0_wca_Detection_Delay_to.setToAttr() ; 
				prp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Detection_Delay_to.getIndex()];
				if(prp!=null)
				{
					bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
					if(bcp != null && bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(bcp != null)
							DrawImageInScreen(bcp);
					}
				}
			}			
		}

		#endregion PaintAndFocusProcedure

		/// <summary>
		/// Check status lives in the window parent; both accessors just delegate to it.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);
		}
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}
		public override void udClose()
		{
		}
		#region Methods
		/// <summary>
		/// Returns a new empty array whatever button name is passed.
		/// </summary>
		string[] getChild(string ButtonName)
		{
			string[] childNames;
			childNames = new string[0];
			return(childNames);
		}
		public gu_vertGroupButtonList getGroupButton()
		{
			return(VertGroupButtonList);
		}

		/// <summary>
		/// Disables this control through setEnable and puts the group buttons into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		} 

		/// <summary>
		/// Ignored unless bItemCheckStatus is set. The sender goes into btnObj for procBut, which
		/// runs on a newly started thread. Anything procBut does with controls must be marshalled
		/// back, because WinForms controls may only be touched from the thread that created them.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if(bItemCheckStatus)
			{
				btnObj = sender;
				System.Threading.Thread thr = new Thread(new ThreadStart (procBut));
				thr.Start();
			}
		}
		
		public void procBut()
		{
		}

		#endregion "Methods"
		#region "UserFunctions"

		/// <summary>
		/// Stores the parent in the panelParent field that DetectInvalidParams and
		/// HandleInvalidValue read.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Refreshes labels, bindings and tooltips. UnRegisterCallBacks first removes the earlier
		/// registrations, then the binding walk of setComponentProp is repeated without markers,
		/// fonts, sizes or setApp calls, so the vFieldProp indices stay as they were.
		/// UpdateForUserLevel runs at the end whether or not a window parent exists.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if((WinBase)getWindowParent() != null)
			{
				UnRegisterCallBacks();
				#region update display area
				// Same arrays as setComponentProp; they must stay in step, or an input would be
				// registered for a different attribute than the one UnRegisterCallBacks removes.
				int fieldIndex = 0;
				string[] sAppClassField = {"ConfigData::Detection_Delay","::","::"};
				string[] sAttrType = { "" , "Min" , "Max" };
				fieldIndex = 0;
				// objectNames starts null again and is filled by the main input's resolve; the Min
				// and Max inputs reuse it, as in setComponentProp.
				String[] objectNames=null;
				BaseConfigParam bcp;
				// Each label text is looked up again from its StringId.
				udGroupBox0_st_wca_Detection_Delay.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Detection_Delay.StringId) ; 
				bcp=null;
				if(sAttrType[fieldIndex] == "DefaultValue")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Range")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Min")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Max")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_Detection_Delay.thisType == "DTMTallSle") ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMCombo" ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMComboLong" ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMSle" ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_Detection_Delay.thisType == "DTMTallSle_LongUnit")
									getWindowParent().SetHelpKeyword((Control)this,GlobalHashTable.GetString(_ScreenTitle));
					// Resolves the main input's class and field names again; they are rewritten
					// into AppClassName and AppFieldName below.
					objectNames = Constants.resolve(sAppClassField[fieldIndex]);
					
					if(objectNames[0]!="" && objectNames[0]!=null && objectNames[0]!=string.Empty && objectNames[1]!="" && objectNames[1]!=null && objectNames[1]!= string.Empty)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							udGroupBox0_wca_Detection_Delay.AppClassName = appName;
							udGroupBox0_wca_Detection_Delay.AppFieldName = objectNames[1];
							if(bcp != null)
								bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay);

						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							udGroupBox0_wca_Detection_Delay.AppClassName = objectNames[0];
							udGroupBox0_wca_Detection_Delay.AppFieldName = objectNames[1];
							if(bcp != null)
								bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay);
						}
					}
					else if(sAttrType[fieldIndex] != "" && sAttrType[fieldIndex] != string.Empty && sAttrType[fieldIndex] != null)
					{
						udGroupBox0_wca_Detection_Delay.SetControlValue(null,sAttrType[fieldIndex]);
					}
				}
				if(bcp != null)
				{
					udGroupBox0_wca_Detection_Delay.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_Detection_Delay.SetShortTipText(bcp.ShortTip);
				}
				fieldIndex++;
				udGroupBox0_st_wca_Detection_Delay_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Detection_Delay_from.StringId) ; 
				bcp=null;
				// sAttrType[1] is "Min", so the from input re-registers for the Min callbacks of
				// the main input's parameter.
				if(sAttrType[fieldIndex] == "DefaultValue")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Range")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Min")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Max")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_Detection_Delay_from.thisType == "DTMTallSle") ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMCombo" ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMComboLong" ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle" ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_Detection_Delay_from.thisType == "DTMTallSle_LongUnit")
									getWindowParent().SetHelpKeyword((Control)this,GlobalHashTable.GetString(_ScreenTitle));
					objectNames = Constants.resolve(sAppClassField[fieldIndex]);
					
					if(objectNames[0]!="" && objectNames[0]!=null && objectNames[0]!=string.Empty && objectNames[1]!="" && objectNames[1]!=null && objectNames[1]!= string.Empty)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							udGroupBox0_wca_Detection_Delay_from.AppClassName = appName;
							udGroupBox0_wca_Detection_Delay_from.AppFieldName = objectNames[1];
							if(bcp != null)
								bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);

						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							udGroupBox0_wca_Detection_Delay_from.AppClassName = objectNames[0];
							udGroupBox0_wca_Detection_Delay_from.AppFieldName = objectNames[1];
							if(bcp != null)
								bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
						}
					}
					else if(sAttrType[fieldIndex] != "" && sAttrType[fieldIndex] != string.Empty && sAttrType[fieldIndex] != null)
					{
						udGroupBox0_wca_Detection_Delay_from.SetControlValue(null,sAttrType[fieldIndex]);
					}
				}
				if(bcp != null)
				{
					udGroupBox0_wca_Detection_Delay_from.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_Detection_Delay_from.SetShortTipText(bcp.ShortTip);
				}
				fieldIndex++;
				udGroupBox0_st_wca_Detection_Delay_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Detection_Delay_to.StringId) ; 
				bcp=null;
				// sAttrType[2] is "Max", so the to input re-registers for the Max callbacks of the
				// same parameter.
				if(sAttrType[fieldIndex] == "DefaultValue")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Range")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Min")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
				}
				else if(sAttrType[fieldIndex] == "Max")
				{
					if(objectNames != null)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							if(bcp != null)
								bcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_Detection_Delay_to.thisType == "DTMTallSle") ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle_LongUnit"  ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMCombo" ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMComboLong" ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle" ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_Detection_Delay_to.thisType == "DTMTallSle_LongUnit")
									getWindowParent().SetHelpKeyword((Control)this,GlobalHashTable.GetString(_ScreenTitle));
					objectNames = Constants.resolve(sAppClassField[fieldIndex]);
					
					if(objectNames[0]!="" && objectNames[0]!=null && objectNames[0]!=string.Empty && objectNames[1]!="" && objectNames[1]!=null && objectNames[1]!= string.Empty)
					{
						if(_IsWizardChild)
						{
							string appName = objectNames[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appName , objectNames[1]);
							udGroupBox0_wca_Detection_Delay_to.AppClassName = appName;
							udGroupBox0_wca_Detection_Delay_to.AppFieldName = objectNames[1];
							if(bcp != null)
								bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);

						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(objectNames[0] , objectNames[1]);
							udGroupBox0_wca_Detection_Delay_to.AppClassName = objectNames[0];
							udGroupBox0_wca_Detection_Delay_to.AppFieldName = objectNames[1];
							if(bcp != null)
								bcp.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
						}
					}
					else if(sAttrType[fieldIndex] != "" && sAttrType[fieldIndex] != string.Empty && sAttrType[fieldIndex] != null)
					{
						udGroupBox0_wca_Detection_Delay_to.SetControlValue(null,sAttrType[fieldIndex]);
					}
				}
				if(bcp != null)
				{
					udGroupBox0_wca_Detection_Delay_to.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_Detection_Delay_to.SetShortTipText(bcp.ShortTip);
				}
				fieldIndex++;
				#endregion update display area
			}

			// Reapplies read-only and locked state after the registrations have been rebuilt.
			UpdateForUserLevel();
		}
		/// <summary>
		/// Removes each input's registration using the attribute it was bound with. i=0 ("") calls
		/// plain UnRegisterCallBacks for the main input, i=1 ("Min") UnRegisterCallBacksForMin for
		/// the from input, and i=2 ("Max") UnRegisterCallBacksForMax for the to input. The
		/// parameter comes from each input's vFieldProp entry, so this list must match the one used
		/// when registering.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp prp = null;
			String[] sAttrType = {"" , "Min" , "Max"} ; 
			int cintInd = -1;
			int i=0;
			cintInd = udGroupBox0_wca_Detection_Delay.getIndex();
			// For the main input, an index outside vFieldProp leaves prp null, so nothing is
			// unregistered for it.
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			if(prp!= null)
			{
				BaseConfigParam param_old = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param_old!=null)
				{
					if(sAttrType[i] == "DefaultValue")
						param_old.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay);
					else if(sAttrType[i] == "Range")
						param_old.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay);
					else if(sAttrType[i] == "Min")
						param_old.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay);
					else if(sAttrType[i] == "Max")
						param_old.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay);
					else
						param_old.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay);
				}
			}
			i++;
			cintInd = udGroupBox0_wca_Detection_Delay_from.getIndex();
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			if(prp!= null)
			{
				BaseConfigParam param_old = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param_old!=null)
				{
					if(sAttrType[i] == "DefaultValue")
						param_old.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
					else if(sAttrType[i] == "Range")
						param_old.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
					else if(sAttrType[i] == "Min")
						param_old.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
					else if(sAttrType[i] == "Max")
						param_old.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
					else
						param_old.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_from);
				}
			}
			i++;
			cintInd = udGroupBox0_wca_Detection_Delay_to.getIndex();
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			if(prp!= null)
			{
				BaseConfigParam param_old = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param_old!=null)
				{
					if(sAttrType[i] == "DefaultValue")
						param_old.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
					else if(sAttrType[i] == "Range")
						param_old.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
					else if(sAttrType[i] == "Min")
						param_old.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
					else if(sAttrType[i] == "Max")
						param_old.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
					else
						param_old.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Detection_Delay_to);
				}
			}
			i++;
		}
		/// <summary>
		/// Sets each input's state from its field entry and parameter. Case 1: the parameter is
		/// inaccessible while the field is enabled, giving read-only with the Locked value type.
		/// Case 2: the field is disabled, giving read-only and keeping the earlier value type.
		/// Otherwise the input is writable, editable only when the parameter is enabled, and shows
		/// the parameter's ValueType. Example: an accessible parameter with IsEnabled false on an
		/// enabled field ends with SetReadOnly(false) and SetEditable(false).
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp prp = null;
			int cintInd = -1;
			cintInd = udGroupBox0_wca_Detection_Delay.getIndex();
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			if(prp!= null)
			{
				BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param!=null)
				{
					// Accessibility is tested together with prp.bEnabled, so an inaccessible
					// parameter on a disabled field falls into the second case and is not shown as
					// Locked.
					if(!param.IsAccessible && prp.bEnabled)
					{
						udGroupBox0_wca_Detection_Delay.SetReadOnly(true);
						udGroupBox0_wca_Detection_Delay.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!prp.bEnabled)
						udGroupBox0_wca_Detection_Delay.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Detection_Delay.SetReadOnly(false);
						if(!param.IsEnabled)
							udGroupBox0_wca_Detection_Delay.SetEditable(false);
						else
							udGroupBox0_wca_Detection_Delay.SetEditable(true);
						udGroupBox0_wca_Detection_Delay.SetValueType(param.ValueType);
					}
				}
			}
			cintInd = udGroupBox0_wca_Detection_Delay_from.getIndex();
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			if(prp!= null)
			{
				BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param!=null)
				{
					if(!param.IsAccessible && prp.bEnabled)
					{
						udGroupBox0_wca_Detection_Delay_from.SetReadOnly(true);
						udGroupBox0_wca_Detection_Delay_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!prp.bEnabled)
						udGroupBox0_wca_Detection_Delay_from.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Detection_Delay_from.SetReadOnly(false);
						if(!param.IsEnabled)
							udGroupBox0_wca_Detection_Delay_from.SetEditable(false);
						else
							udGroupBox0_wca_Detection_Delay_from.SetEditable(true);
						udGroupBox0_wca_Detection_Delay_from.SetValueType(param.ValueType);
					}
				}
			}
			cintInd = udGroupBox0_wca_Detection_Delay_to.getIndex();
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			if(prp!= null)
			{
				BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param!=null)
				{
					if(!param.IsAccessible && prp.bEnabled)
					{
						udGroupBox0_wca_Detection_Delay_to.SetReadOnly(true);
						udGroupBox0_wca_Detection_Delay_to.SetValueType(BaseConfigParam.eValueType.Locked);
						// These returns only skip the rest of this last block, since the to input
						// is the final one handled.
						return;
					}
					else if(!prp.bEnabled)
					{
						udGroupBox0_wca_Detection_Delay_to.SetReadOnly(true);
						return;
					}
					udGroupBox0_wca_Detection_Delay_to.SetReadOnly(false);
					if(!param.IsEnabled)
						udGroupBox0_wca_Detection_Delay_to.SetEditable(false);
					else
						udGroupBox0_wca_Detection_Delay_to.SetEditable(true);
					udGroupBox0_wca_Detection_Delay_to.SetValueType(param.ValueType);
				}
			}
		}
		/// <summary>
		/// Gives no input keyboard focus; it shows the image of the first input, in screen order,
		/// whose parameter can be found, and isFocused stops later inputs from replacing that
		/// image. Example: if the main input's parameter is found, its image stays even when the
		/// from and to inputs also resolve.
		/// </summary>
		private void SetInitialFocus()
		{
			bool isFocused = false;

			#region Setting for udGroupBox0_wca_Detection_Delay
			McFieldProp prp = null;
			int cintInd = -1;

			cintInd = udGroupBox0_wca_Detection_Delay.getIndex();
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			
			if(prp!= null)
			{
				BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param != null && !isFocused)
				{
					DrawImageInScreen(param);
					isFocused = true;
				}
			}
			#endregion Setting for udGroupBox0_wca_Detection_Delay
			#region Setting for udGroupBox0_wca_Detection_Delay_from
			cintInd = udGroupBox0_wca_Detection_Delay_from.getIndex();
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			
			if(prp!= null)
			{
				BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param != null && !isFocused)
				{
					DrawImageInScreen(param);
					isFocused = true;
				}
			}
			#endregion Setting for udGroupBox0_wca_Detection_Delay_from
			#region Setting for udGroupBox0_wca_Detection_Delay_to
			cintInd = udGroupBox0_wca_Detection_Delay_to.getIndex();
			if(cintInd >= 0 && cintInd < vFieldProp.Count)
	  			prp = (McFieldProp)vFieldProp[cintInd];
			
			if(prp!= null)
			{
				BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prp.sAppClassName , prp.sAppClassFieldName);
				if(param != null && !isFocused)
				{
					DrawImageInScreen(param);
					isFocused = true;
				}
			}
			#endregion Setting for udGroupBox0_wca_Detection_Delay_to
		}
		
		/// <summary>
		/// Asks the object returned by UserDTMConversion.GetUserDTMConversion to build a bitmap
		/// from the parameter and the image directory in path, then shows it; a null result leaves
		/// the picture box empty. Called from focus handling, from UpdateFieldCallBacks for plain
		/// rebinding and from SetInitialFocus.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			string colName = string.Empty;
			Bitmap accImage = null;

			UserDTMConversion DL = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			accImage = DL.DrawImageInScreen(Param , path);
			parameterImage.Image = accImage;
		}

		public void DummyFunction( )
		{
		}




		#endregion "UserFunctions"
		#endregion User Methods

	}//End of class ctrl_SP_Detection_Delay
}
