/*
 * Builds a parameter screen of three input fields, each beside a localized label in a bordered
 * group, with an image pane on the right that shows a picture for the parameter in use. After
 * construction, Init stores the window parent and image folder, then setComponentProp binds each
 * field to a configuration parameter and registers it for that parameter's callbacks: the first
 * field binds to the value, and the next two bind to the default and range of that same resolved
 * parameter. Focus events redraw the image, and UpdateDisplayText re-registers the callbacks. As a
 * wizard child, lookups append "_Setup" to the class name and invalid values are reported to
 * panelParent.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using System.IO;

namespace SELTEVAN
{
	/// <summary>
	/// Description of ctrl_Blocking_Distance.
	/// </summary>
	/// <remarks>File name : ctrl_Blocking_Distance.cs</remarks>
	/// <remarks>Description : Implementation of ctrl_Blocking_Distance</remarks>
	public class ctrl_Blocking_Distance : UdBase
	{
		// Control Declarations
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Label for the first field. setComponentProp replaces the text set in gmodInit with the
		/// string GlobalHashTable returns for the label's StringId.
		/// </summary>
		public gu_text udGroupBox0_st_wca_Blocking_Distance;
		/// <summary>
		/// First input field. setComponentProp binds it to the parameter resolved from the first
		/// arrAppProp entry and registers it for that parameter's plain callbacks. It is child 1 of
		/// udGroupBox0, right after its label at child 0.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Blocking_Distance;
		public gu_text udGroupBox0_st_wca_Blocking_Distance_default;
		/// <summary>
		/// Second input field. setComponentProp registers it for the default-value callbacks of the
		/// same parameter the first field is bound to. It is child 3 of udGroupBox0.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Blocking_Distance_default;
		public gu_text udGroupBox0_st_wca_Blocking_Distance_Range;
		/// <summary>
		/// Third input field, registered for the range callbacks of that same parameter. It is
		/// child 5 of udGroupBox0.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Blocking_Distance_Range;
		/// <summary>
		/// Picture area on the right. DrawImageInScreen sets its Image, and AddPanels places it
		/// inside imagePanel at 155 by 280 pixels.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// No control collection in this class receives this list. Init gives it an empty button
		/// list, isMandFilled and makeAllViewOnly act on it, and getGroupButton hands it out.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-hand container, docked right by AddPanels, that holds verticalPanel and
		/// parameterImage; Init colours it with the OEM bitmap-panel colour.
		/// </summary>
		public Panel imagePanel;
		/// <summary>
		/// Scrolling container that fills the space left of imagePanel and holds udGroupBox0 once
		/// AddPanels has run.
		/// </summary>
		public Panel parameterPanel;
		/// <summary>
		/// Thin strip on the left edge of imagePanel; Init colours it with the OEM separator
		/// colour.
		/// </summary>
		public Panel verticalPanel;



		/// <summary>
		/// Holds the sender of the last processButtonClick, so the thread started there can reach
		/// it.
		/// </summary>
		private Object btnObj;
		/// <summary>
		/// Image folder, built in Init from the window parent's DTMInstalledPath plus "/Images/".
		/// setComponentProp loads bitmaps from it and DrawImageInScreen passes it on, so both need
		/// Init to have set it first; until then it is empty.
		/// </summary>
		private String path = String.Empty;

		/*For WIzard SetUp stuff----*/
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Set through SetIsWizardChild and read by setComponentProp, UpdateDisplayText,
		/// DetectInvalidParams and HandleInvalidValue. It must be set before Init for the bindings
		/// made in setComponentProp to use the "_Setup" class names.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Constructor
		/// </summary>
		public ctrl_Blocking_Distance ()
		{
			// All child controls exist once the constructor returns, so SetIsWizardChild and
			// setPanelParent can be called before Init.
			gmodInit();
		}



		/// <summary>
		/// Creates the child controls with fixed pixel bounds and adds the labels and fields to
		/// udGroupBox0 as label-field pairs. It finishes with AddPanels, which rebuilds this
		/// control's own child list; the location, size and docking set there replace most of the
		/// bounds given to the four panels here.
		/// </summary>
		private	void	gmodInit()
		{
			//UdGroupBox* udGroupBox0:

			udGroupBox0 = new gu_JPanel ();
			// 415 by 127 pixels holds the three rows, whose tops sit at 21, 56 and 82.
			udGroupBox0.SetBounds (0, 0, 415, 127);
			udGroupBox0.setBorder ("Blocking Distance");
			this.Controls.Add(udGroupBox0);

			//UdStaticText* udGroupBox0_st_wca_Blocking_Distance:

			udGroupBox0_st_wca_Blocking_Distance = new gu_text ();
			udGroupBox0_st_wca_Blocking_Distance.SetBounds (16, 21, 153, 16);
			// Each row adds its label and then its field, which fixes their positions in
			// udGroupBox0.Controls at 0 and 1, 2 and 3, and 4 and 5. UpdateFieldCallBacks
			// addresses fields by these positions, so reordering the adds changes the indices
			// callers must pass.
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Blocking_Distance);
			udGroupBox0_st_wca_Blocking_Distance.Text="PL_Blocking_Distance";

			//UdSle_Int* udGroupBox0_wca_Blocking_Distance:

			udGroupBox0_wca_Blocking_Distance = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified ();
			udGroupBox0_wca_Blocking_Distance.SetBounds (171, 21, 180, 32);
			udGroupBox0_wca_Blocking_Distance.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Blocking_Distance);

			//UdStaticText* udGroupBox0_st_wca_Blocking_Distance_default:

			udGroupBox0_st_wca_Blocking_Distance_default = new gu_text ();
			udGroupBox0_st_wca_Blocking_Distance_default.SetBounds (16, 56, 153, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Blocking_Distance_default);
			udGroupBox0_st_wca_Blocking_Distance_default.Text="MISC_Default_Value";

			//UdSle_Int* udGroupBox0_wca_Blocking_Distance_default:

			udGroupBox0_wca_Blocking_Distance_default = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from ();
			udGroupBox0_wca_Blocking_Distance_default.SetBounds (171, 56, 200, 23);
			udGroupBox0_wca_Blocking_Distance_default.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Blocking_Distance_default);

			//UdStaticText* udGroupBox0_st_wca_Blocking_Distance_Range:

			udGroupBox0_st_wca_Blocking_Distance_Range = new gu_text ();
			udGroupBox0_st_wca_Blocking_Distance_Range.SetBounds (16, 82, 153, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Blocking_Distance_Range);
			udGroupBox0_st_wca_Blocking_Distance_Range.Text="MISC_Range";

			//UdSle_Int* udGroupBox0_wca_Blocking_Distance_Range:

			udGroupBox0_wca_Blocking_Distance_Range = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from ();
			udGroupBox0_wca_Blocking_Distance_Range.SetBounds (171, 82, 200, 23);
			udGroupBox0_wca_Blocking_Distance_Range.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Blocking_Distance_Range);
			
			
			//UdParameterImage* parameterImage:

			parameterImage = new gu_ParameterImage ();
			// parameterImage, verticalPanel and VertGroupButtonList are not added to any
			// collection here; AddPanels later nests parameterImage and verticalPanel under
			// imagePanel.
			parameterImage.SetBounds (5, 127, 155, 280);
			
			//UdListButton* VertGroupButtonList:
			VertGroupButtonList = new gu_vertGroupButtonList();
			
			//ImagePanel* imagePanel:
			
			imagePanel = new Panel();
			imagePanel.SetBounds (420, 687, 160, 280);
			this.Controls.Add(imagePanel);
			//ParameterPanel* parameterPanel:
			
			parameterPanel = new Panel();
			parameterPanel.SetBounds (5, 687, 415, 1);
			this.Controls.Add(parameterPanel);
			//VerticalPanel* verticalPanel:
			
			verticalPanel = new Panel();
			verticalPanel.SetBounds (0, 407, 5, 280);
			
			
			// This size also feeds AddPanels, which reads this.Height, 968 pixels, for the heights
			// of imagePanel and verticalPanel.
			this.SetSize (586, 968);

			// AddPanels has to come last, after every panel exists and the overall size is set.
			AddPanels();


		}

		/// <summary>
		/// This method defines the default settings of the controls.	/// </summary>	
		public void defaultSettings () {
			// Reapplies the bounds and overall size from gmodInit and adds udGroupBox0 to this
			// control again. A WinForms control has a single parent, so that add takes udGroupBox0
			// out of parameterPanel. AddPanels is not called here, and docked panels keep the
			// place their Dock setting gives them whatever bounds are written.
			udGroupBox0.SetBounds (0, 0, 415, 127);
			udGroupBox0.setBorder ("Blocking Distance");
			this.Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_Blocking_Distance.SetBounds (16, 21, 153, 16);
			udGroupBox0_wca_Blocking_Distance.SetBounds (171, 21, 180, 32);
			udGroupBox0_st_wca_Blocking_Distance_default.SetBounds (16, 56, 153, 16);
			udGroupBox0_wca_Blocking_Distance_default.SetBounds (171, 56, 200, 23);
			udGroupBox0_st_wca_Blocking_Distance_Range.SetBounds (16, 82, 153, 16);
			udGroupBox0_wca_Blocking_Distance_Range.SetBounds (171, 82, 200, 23);
			parameterImage.SetBounds (5, 127, 155, 280);
			imagePanel.SetBounds (420, 687, 160, 280);
			parameterPanel.SetBounds (5, 687, 415, 1);
			verticalPanel.SetBounds (0, 407, 5, 280);
			this.SetSize (586, 968);
		}


		/// <summary>
		/// Rebuilds the layout. It clears this control's children, which also detaches udGroupBox0,
		/// adds back only imagePanel and parameterPanel, and nests the group box and the image
		/// parts inside them. Docking is set at the end: imagePanel takes a 160-pixel strip on the
		/// right, parameterPanel fills the rest, and verticalPanel forms a 5-pixel edge inside
		/// imagePanel.
		/// </summary>
		public void AddPanels()
		{
			// First Remove all Controls in the Child Screen.Only for the Root Level Screens.This is because the controls belonging to the bottom 
			//Panels are added to the Root Level Screen.It should not be done for other than Root Level screens.
			this.Controls.Clear();
			
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);

			
			//ParameterPanel should be displayed always.
			
			parameterPanel.Location = new Point (2,0);
			// The height given here is udGroupBox0's 127 pixels, but the Fill docking set below
			// decides the real location and size once layout runs.
			parameterPanel.Size = new Size(415,udGroupBox0.Height);
			//imagePanel contains the VerticalPanel (green colored) and the parameterimage.
			imagePanel.Location = new Point (420,0);
			// this.Height is 968 after gmodInit's SetSize. Docking right later keeps the 160-pixel
			// width and stretches the height to match this control.
			imagePanel.Size = new Size (160,this.Height); 
			parameterImage.Location = new Point (5,0);
			parameterImage.Size  = new Size(155,280);

			verticalPanel.Location = new Point (0,0);
			verticalPanel.Size = new Size (5,this.Height);;
			
			// verticalPanel and parameterImage share imagePanel. verticalPanel docks to the left,
			// and parameterImage keeps its fixed place at x 5.
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			
			// From here on the group box and its labels and fields live inside the scrolling
			// parameterPanel, not directly inside this control.
			parameterPanel.Controls.Add(udGroupBox0);
			
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			// parameterPanel shows scroll bars when udGroupBox0 is larger than the space left
			// beside imagePanel.
			parameterPanel.AutoScroll = true;
		}
		/// <summary>
		/// Method to set Parmeter Value
		/// </summary>
		/// <param name="wizardChild"> parmeter value</param>
		/// <returns>none</returns>
		/// <example> This example shows how to call <c>SetIsWizardChild</c> method 
		/// <code>
		/// ctrl_Blocking_Distance.SetIsWizardChild(bool);
		/// </code>
		/// </example>
		public void SetIsWizardChild(bool wizardChild)
		{
			// Stores the flag and passes it on to each of the three fields. If this is called
			// after Init, the bindings made by setComponentProp stay as they were.
			// UpdateDisplayText re-registers callbacks using the new flag but does not call setApp
			// again.
			_IsWizardChild = wizardChild;

		udGroupBox0_wca_Blocking_Distance.SetIsWizardChild(wizardChild);

		udGroupBox0_wca_Blocking_Distance_default.SetIsWizardChild(wizardChild);

		udGroupBox0_wca_Blocking_Distance_Range.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Hands the mandatory check to the panel parent when getPanelParent returns one, and to
		/// the window parent otherwise. getPanelParent is called twice, once for the test and once
		/// for the call.
		/// </summary>
		public override bool checkMandatory ()
		{
			return getPanelParent()!=null?getPanelParent().checkMandatory():getWindowParent().checkMandatory();
		}

		/// <summary>
		/// Always reports the screen as filled, after setting the group button list's state to
		/// true; no field is inspected.
		/// </summary>
		public bool isMandFilled ()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Moves one field's callback registration from the parameter it is bound to onto another
		/// field name in the same application class. index is the field's position in
		/// udGroupBox0.Controls, for example 1, 3 or 5 for the three fields here, and must name a
		/// control that is both an McIntComponent and a ListenerInterface. attrType picks which
		/// callbacks move: "DefaultValue", "Range", "Min", "Max", or any other string for the plain
		/// ones.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// The field's own index, not its child position, selects its vFieldProp entry. That
			// entry holds the class and field names of the current binding.
			McFieldProp prop = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if(prop != null)
			{
				// Removing the registration from the old parameter first means the field does not
				// stay attached to both parameters.
				BaseConfigParam oldParam = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as  BaseConfigParam;
				if(oldParam != null)
				{
					if(attrType == "DefaultValue")
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					else
						oldParam.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				// The new lookup keeps the old class name and swaps only the field name.
				BaseConfigParam newParam = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,newFieldName) as BaseConfigParam;
				if(newParam!=null)
				{
					if(attrType == "DefaultValue")
						newParam.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						newParam.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						newParam.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						newParam.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					else
					{
						// Only a plain rebinding also redraws the side image from the new
						// parameter; the default, range, min and max cases leave the picture as it
						// is.
						newParam.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
						DrawImageInScreen(newParam);
					}
				}
				// The stored field name changes even when either lookup found nothing, so every
				// later lookup through this entry uses newFieldName.
				prop.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// Call once the control exists and before it is used. It stores Parent and the screen
		/// title, applies the OEM colours, builds the image path and initialises the three fields
		/// with Parent. The calls that follow must keep their order: setComponentProp needs path
		/// and the window parent, and DetectInvalidParams, UpdateForUserLevel and SetInitialFocus
		/// read the field indices that setComponentProp assigns. Last, the shared
		/// WizardComputations object receives this screen; UnInit releases it.
		/// </summary>
		public override void Init  (McIntParent Parent, string ScreenTitle)
		{
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// The OEM customisation object supplies every colour: the separator colour for the
			// strip, the parameter-area colour for this control and parameterPanel, the
			// bitmap-panel colour for imagePanel, and the text colour as foreground.
			verticalPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;

			this.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			this.ForeColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
			imagePanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
			parameterPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			// The cast requires the window parent to be a WinBase, or it throws. If
			// DTMInstalledPath were "dtm", path would become "dtm/Images/".
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path+="/Images/";
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;

			udGroupBox0_wca_Blocking_Distance.Init(Parent);
			udGroupBox0_wca_Blocking_Distance_default.Init(Parent);
			udGroupBox0_wca_Blocking_Distance_Range.Init(Parent);

			setComponentProp();
			setVisualProp();
			addValidListeners();
			ArrayList lisButton = new ArrayList ();
			
			// The group button list starts with no buttons, because the list handed to it is
			// empty.
			VertGroupButtonList.Init(Parent, lisButton);
			VertGroupButtonList.setButPanelParent(this);

			// DetectInvalidParams acts only for wizard children. SetInitialFocus picks the first
			// image after UpdateForUserLevel has set each field's state.
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// The global app data manager must hold a WizardComputations object under this key; a
			// null result would throw when Init is called on it.
			WizardComputations wizardComputations = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputations.Init(this);
		}

		/// <summary>
		/// Counterpart to the last step of Init: it hands this screen to WizardComputations.UnInit.
		/// Nothing happens when no window parent is set. Callback registrations stay in place;
		/// UnRegisterCallBacks is what removes them.
		/// </summary>
		public override void UnInit()
		{
			McIntParent parent = getWindowParent();
			if(parent != null)
			{
				WizardComputations wizardComputations = (WizardComputations)parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComputations.UnInit(this);
			}
		}

		/// <summary>
		/// Works only for wizard children. It checks the three fields in order and stops at the
		/// first whose bound parameter is a range or list parameter with value type Invalid or
		/// OutOfRange, reporting true to panelParent. If no field qualifies, it reports false.
		/// Parameters of other types are never flagged, and without a panelParent nothing is
		/// reported.
		/// </summary>
		public void DetectInvalidParams()
		{
			if(_IsWizardChild)
			{
				McFieldProp prop = null;
				int index = -1;

				// prop is not reset between fields, so if a later field's index is out of range,
				// the previous field's entry is examined again.
				index = udGroupBox0_wca_Blocking_Distance.getIndex();
				if(index >= 0 && index < vFieldProp.Count)
					prop = (McFieldProp)vFieldProp[index];
				if(prop != null)
				{
					BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null)
					{
						// The parameter-type test comes first in each condition, so the
						// RangeConfigParam or ListConfigParam cast is made only for a parameter
						// reporting that type.
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam && ((((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) || (((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)))
						{
							if(panelParent!=null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
						if(param.GetParamType() == BaseVar.ParamType.ListConfigParam && ((((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) || (((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)))
						{
							if(panelParent!=null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
				index = udGroupBox0_wca_Blocking_Distance_default.getIndex();
				if(index >= 0 && index < vFieldProp.Count)
					prop = (McFieldProp)vFieldProp[index];
				if(prop != null)
				{
					BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null)
					{
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam && ((((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) || (((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)))
						{
							if(panelParent!=null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
						if(param.GetParamType() == BaseVar.ParamType.ListConfigParam && ((((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) || (((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)))
						{
							if(panelParent!=null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
				index = udGroupBox0_wca_Blocking_Distance_Range.getIndex();
				if(index >= 0 && index < vFieldProp.Count)
					prop = (McFieldProp)vFieldProp[index];
				if(prop != null)
				{
					BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null)
					{
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam && ((((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) || (((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)))
						{
							if(panelParent!=null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
						if(param.GetParamType() == BaseVar.ParamType.ListConfigParam && ((((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) || (((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)))
						{
							if(panelParent!=null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
				// We've not encountered an invalid params so inform the panelParent that
				// we've got no param values which are invalid
				if(panelParent!=null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}


		/// <summary>
		/// Asks the window parent to set visibility for each field together with its label, in row
		/// order. The Min and Max branches would shift a label to x 38 and narrow it to 100 pixels,
		/// but the modes here are "", "DefaultValue" and "Range", so with this table no label
		/// moves.
		/// </summary>
		public override void setVisualProp ()
		{
			// Same row modes as setComponentProp, UpdateDisplayText and UnRegisterCallBacks; the
			// four tables must stay in step, row for row.
			string[] arrMode = new string[] {"","DefaultValue", "Range"};

			int i = 0;
			this.getWindowParent().setVisibility(this,udGroupBox0_wca_Blocking_Distance,udGroupBox0_st_wca_Blocking_Distance);
			if (arrMode[i] == "Min" || arrMode[i] == "Max") {
				udGroupBox0_st_wca_Blocking_Distance.Left = 38;
				udGroupBox0_st_wca_Blocking_Distance.Width = 100;
			}
			i++;
			this.getWindowParent().setVisibility(this,udGroupBox0_wca_Blocking_Distance_default,udGroupBox0_st_wca_Blocking_Distance_default);
			if (arrMode[i] == "Min" || arrMode[i] == "Max") {
				udGroupBox0_st_wca_Blocking_Distance_default.Left = 38;
				udGroupBox0_st_wca_Blocking_Distance_default.Width = 100;
			}
			i++;
			this.getWindowParent().setVisibility(this,udGroupBox0_wca_Blocking_Distance_Range,udGroupBox0_st_wca_Blocking_Distance_Range);
			if (arrMode[i] == "Min" || arrMode[i] == "Max") {
				udGroupBox0_st_wca_Blocking_Distance_Range.Left = 38;
				udGroupBox0_st_wca_Blocking_Distance_Range.Width = 100;
			}
			i++;

		}

		/// <summary>
		/// Binds the three rows one after another, using parallel tables indexed by i. arrAppProp
		/// names what to resolve, arrMode picks how to bind, and the mandatory, set, post, item and
		/// MC tables feed setApp. An empty mode resolves the row's own arrAppProp entry and binds
		/// the field to that parameter's value. A non-empty mode reuses the arrapp left by an
		/// earlier row, registers for that parameter's default, range, min or max callbacks, and
		/// places a 15-pixel icon beside the field.
		/// </summary>
		public void setComponentProp ()
		{
			// All four bitmaps are loaded from path on every call, even for modes no row uses.
			// path must already be set by Init, and a missing file makes the Bitmap constructor
			// throw.
			Bitmap imageReadOnlyDefaultBitmap 	= new Bitmap(path + "default_value.bmp");
			Bitmap imageRangeBitmap 			= new Bitmap(path + "range.bmp");
			Bitmap imageMinBitmap 				= new Bitmap(path + "from_13px.bmp");
			Bitmap imageMaxBitmap 				= new Bitmap(path + "to_13px.bmp");

		

			int i = 0;
			// Only the first entry gets resolved. Rows 1 and 2 have non-empty modes, so their "::"
			// entries would be read only if their mode were empty.
			string[] arrAppProp ={"ConfigData::Blocking_Distance","::","::"};
			string[] arrMode = new string[] {"","DefaultValue", "Range"};

			// No row is mandatory, so no label gets the trailing asterisk added further down.
			bool[] arrbMand= new bool[]{

			false
,false
,false
			};


			bool[] arrbSet={

true
,true
,true
			};


			// Post is true for all three rows, so each field's SetReadOnly call below receives
			// false. Set, item and post all go unchanged into setApp.
			bool[] arrbPost={

true
,true
,true
			};


			bool[] arrbItem={

true
,true
,true
			};

			// Access strings, one per row, passed unchanged to setApp.
			string[] arrMC ={"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"

,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"

,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			};
			i = 0;
			// arrapp starts null and is filled only by a row with an empty mode; later rows then
			// reuse it. A row with a non-empty mode placed before any empty-mode row would find it
			// null and bind nothing.
			string []  arrapp = null;

			// Each field moves to x 185, right of its label, and is linked to the window parent
			// and to this screen before any lookup.
			udGroupBox0_wca_Blocking_Distance.Left = 185;
			udGroupBox0_wca_Blocking_Distance.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Blocking_Distance.setPanelParent(this);
			// Replaces the label text set in gmodInit with the string GlobalHashTable returns for
			// its StringId.
			udGroupBox0_st_wca_Blocking_Distance.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance.StringId);
			BaseConfigParam param =null;
			// Row 0 has mode "", so only the final else branch below runs for it. The
			// DefaultValue, Range, Min and Max branches serve rows that bind to an attribute of an
			// earlier row's parameter.
			if(arrMode[i] == "DefaultValue")
			{
				PictureBox defImage = new PictureBox();
				// The icon sits at x 4 inside udGroupBox0, level with the field's top; Min and Max
				// icons sit further right at x 19.
				defImage.SetBounds(4,udGroupBox0_wca_Blocking_Distance.Top,15,15);
				udGroupBox0.Controls.Add(defImage);
				defImage.Image = (Image)imageReadOnlyDefaultBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					// A wizard child looks the parameter up under the class name with "_Setup"
					// appended; if arrapp[0] were "A", the lookup would use "A_Setup".
					String AppName = arrapp[0] + "_Setup";
					param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param!=null)
					{
						// setApp's return value becomes the field's index, which later code uses
						// to find the field's entry in vFieldProp. If the lookup returned null,
						// the index is not set and the field gets no callbacks.
						udGroupBox0_wca_Blocking_Distance.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
						param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
					}
				}
				else
				{
				param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param!=null)
				{
				udGroupBox0_wca_Blocking_Distance.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
				param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Range")
			{
				PictureBox rangeImage = new PictureBox();
				rangeImage.SetBounds(4, udGroupBox0_wca_Blocking_Distance.Top, 15, 15);
				udGroupBox0.Controls.Add(rangeImage);
				rangeImage.Image = (Image)imageRangeBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param!=null)
					{
						udGroupBox0_wca_Blocking_Distance.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
						param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
					}
				}
				else
				{
				param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param!=null)
				{
				udGroupBox0_wca_Blocking_Distance.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
				param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Min")
			{
				PictureBox minImage = new PictureBox();
				minImage.SetBounds(19, udGroupBox0_wca_Blocking_Distance.Top, 15, 15);
				udGroupBox0.Controls.Add(minImage);
				minImage.Image = (Image)imageMinBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param!=null)
					{
						udGroupBox0_wca_Blocking_Distance.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
						param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
					}
				}
				else
				{
				param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param!=null)
				{
				udGroupBox0_wca_Blocking_Distance.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
				param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Max")
			{
				PictureBox maxImage = new PictureBox();
				maxImage.SetBounds(19, udGroupBox0_wca_Blocking_Distance.Top, 15, 15);
				udGroupBox0.Controls.Add(maxImage);
				maxImage.Image = (Image)imageMaxBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param!=null)
					{
						udGroupBox0_wca_Blocking_Distance.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
						param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
					}
				}
				else
				{
				param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param!=null)
				{
				udGroupBox0_wca_Blocking_Distance.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
				param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance.Font = new Font("Arial",10,FontStyle.Regular);
				
			}


			else
			{
				// For any of the listed field types, the window parent's help keyword for this
				// screen is set from the localized screen title.
				if(udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallSle" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMCombo" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMComboLong" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_Density" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallCombo" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// Constants.resolve turns the row's entry into a pair; element 0 is used as the
				// application class name and element 1 as the field name.
				arrapp = com.obdavio.dtmgen.csguilib.Constants.resolve(arrAppProp[i]);
				// Both parts must be non-empty. Otherwise the field stays unbound, and a non-empty
				// mode would only be written into it as a value.
				if(arrapp[0]!="" && arrapp[0]!=null && arrapp[0]!=string.Empty && arrapp[1]!="" && arrapp[1]!=null && arrapp[1]!=string.Empty)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						// AppClassName and AppFieldName are set even when the lookup fails, so the
						// field keeps the names it was meant to bind to.
						udGroupBox0_wca_Blocking_Distance.AppClassName = AppName;
						udGroupBox0_wca_Blocking_Distance.AppFieldName = arrapp[1];
						if(param!=null)
						{
							udGroupBox0_wca_Blocking_Distance.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
							param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
					else
					{
					param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
					udGroupBox0_wca_Blocking_Distance.AppClassName = arrapp[0];
					udGroupBox0_wca_Blocking_Distance.AppFieldName = arrapp[1];
					if(param!=null)
					{
						udGroupBox0_wca_Blocking_Distance.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param ));
						param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
					}
					}
					// A plainly bound row gets a 13-point bold label as tall as its field and 164
					// pixels wide; attribute rows use 10-point regular.
					udGroupBox0_st_wca_Blocking_Distance.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_Blocking_Distance.Height = udGroupBox0_wca_Blocking_Distance.Height;
					udGroupBox0_st_wca_Blocking_Distance.Width = 164;
					// When the next row is a Min row, the field is shortened to 39 pixels for the
					// two tall single-line types and to 22 otherwise. Here row 1 is DefaultValue
					// and row 2 is the last row, so no height changes.
					if(i < arrMode.Length-1 && arrMode[i+1]=="Min")
					{
						if(udGroupBox0_wca_Blocking_Distance.thisType =="DTMTallSle" || udGroupBox0_wca_Blocking_Distance.thisType =="DTMSle_LongUnit")
						{
							udGroupBox0_wca_Blocking_Distance.Height =39;
						}
						else
						{
							udGroupBox0_wca_Blocking_Distance.Height =22;
						}
					}
				}
				else if(arrMode[i]!="" && arrMode[i]!=string.Empty && arrMode[i]!=null)
				{
					udGroupBox0_wca_Blocking_Distance.SetControlValue(null, arrMode[i]);
				}
			}
			// A mandatory row gets "*" appended to its label text.
			if(arrbMand[i])
			{
				string text = udGroupBox0_st_wca_Blocking_Distance.Text;
				string newText = text+"*";
				udGroupBox0_st_wca_Blocking_Distance.Text = newText;
			}
			// Tooltips come from the bound parameter; with no parameter, the field keeps whatever
			// tooltips it already had.
			if(param!=null)
			{
			udGroupBox0_wca_Blocking_Distance.SetLongToolTipText(param.LongTip);
			udGroupBox0_wca_Blocking_Distance.SetShortTipText(param.ShortTip);
			}
			udGroupBox0_wca_Blocking_Distance.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Blocking_Distance.SetReadOnly(!arrbPost[i]);
			// From here, row 1 repeats the same steps for the default-value field, and row 2 then
			// does so for the range field.
			i++;
			udGroupBox0_wca_Blocking_Distance_default.Left = 185;
			udGroupBox0_wca_Blocking_Distance_default.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Blocking_Distance_default.setPanelParent(this);
			udGroupBox0_st_wca_Blocking_Distance_default.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance_default.StringId);
			BaseConfigParam param_1 =null;
			// Row 1 has mode DefaultValue and takes this branch. arrapp still holds the pair
			// resolved for row 0, so this field registers for the default callbacks of the
			// parameter the first field shows.
			if(arrMode[i] == "DefaultValue")
			{
				PictureBox defImage = new PictureBox();
				defImage.SetBounds(4,udGroupBox0_wca_Blocking_Distance_default.Top,15,15);
				udGroupBox0.Controls.Add(defImage);
				defImage.Image = (Image)imageReadOnlyDefaultBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param_1!=null)
					{
						udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
						param_1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
					}
				}
				else
				{
				param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param_1!=null)
				{
				udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
				param_1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance_default.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Range")
			{
				PictureBox rangeImage = new PictureBox();
				rangeImage.SetBounds(4, udGroupBox0_wca_Blocking_Distance_default.Top, 15, 15);
				udGroupBox0.Controls.Add(rangeImage);
				rangeImage.Image = (Image)imageRangeBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param_1!=null)
					{
						udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
						param_1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
					}
				}
				else
				{
				param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param_1!=null)
				{
				udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
				param_1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance_default.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Min")
			{
				PictureBox minImage = new PictureBox();
				minImage.SetBounds(19, udGroupBox0_wca_Blocking_Distance_default.Top, 15, 15);
				udGroupBox0.Controls.Add(minImage);
				minImage.Image = (Image)imageMinBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param_1!=null)
					{
						udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
						param_1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
					}
				}
				else
				{
				param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param_1!=null)
				{
				udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
				param_1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance_default.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Max")
			{
				PictureBox maxImage = new PictureBox();
				maxImage.SetBounds(19, udGroupBox0_wca_Blocking_Distance_default.Top, 15, 15);
				udGroupBox0.Controls.Add(maxImage);
				maxImage.Image = (Image)imageMaxBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param_1!=null)
					{
						udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
						param_1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
					}
				}
				else
				{
				param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param_1!=null)
				{
				udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
				param_1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance_default.Font = new Font("Arial",10,FontStyle.Regular);
				
			}


			else
			{
				if(udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMTallSle" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMCombo" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMComboLong" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSle" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSle_Density" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMTallCombo" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// Reached for row 1 only if its mode were empty; the row would then resolve its
				// own "::" entry instead of reusing row 0's pair.
				arrapp = com.obdavio.dtmgen.csguilib.Constants.resolve(arrAppProp[i]);
				if(arrapp[0]!="" && arrapp[0]!=null && arrapp[0]!=string.Empty && arrapp[1]!="" && arrapp[1]!=null && arrapp[1]!=string.Empty)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						udGroupBox0_wca_Blocking_Distance_default.AppClassName = AppName;
						udGroupBox0_wca_Blocking_Distance_default.AppFieldName = arrapp[1];
						if(param_1!=null)
						{
							udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
							param_1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
					else
					{
					param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
					udGroupBox0_wca_Blocking_Distance_default.AppClassName = arrapp[0];
					udGroupBox0_wca_Blocking_Distance_default.AppFieldName = arrapp[1];
					if(param_1!=null)
					{
						udGroupBox0_wca_Blocking_Distance_default.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_1 ));
						param_1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
					}
					}
					udGroupBox0_st_wca_Blocking_Distance_default.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_Blocking_Distance_default.Height = udGroupBox0_wca_Blocking_Distance_default.Height;
					udGroupBox0_st_wca_Blocking_Distance_default.Width = 164;
					if(i < arrMode.Length-1 && arrMode[i+1]=="Min")
					{
						if(udGroupBox0_wca_Blocking_Distance_default.thisType =="DTMTallSle" || udGroupBox0_wca_Blocking_Distance_default.thisType =="DTMSle_LongUnit")
						{
							udGroupBox0_wca_Blocking_Distance_default.Height =39;
						}
						else
						{
							udGroupBox0_wca_Blocking_Distance_default.Height =22;
						}
					}
				}
				else if(arrMode[i]!="" && arrMode[i]!=string.Empty && arrMode[i]!=null)
				{
					udGroupBox0_wca_Blocking_Distance_default.SetControlValue(null, arrMode[i]);
				}
			}
			if(arrbMand[i])
			{
				string text = udGroupBox0_st_wca_Blocking_Distance_default.Text;
				string newText = text+"*";
				udGroupBox0_st_wca_Blocking_Distance_default.Text = newText;
			}
			if(param_1!=null)
			{
			udGroupBox0_wca_Blocking_Distance_default.SetLongToolTipText(param_1.LongTip);
			udGroupBox0_wca_Blocking_Distance_default.SetShortTipText(param_1.ShortTip);
			}
			udGroupBox0_wca_Blocking_Distance_default.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Blocking_Distance_default.SetReadOnly(!arrbPost[i]);
			i++;
			udGroupBox0_wca_Blocking_Distance_Range.Left = 185;
			udGroupBox0_wca_Blocking_Distance_Range.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Blocking_Distance_Range.setPanelParent(this);
			udGroupBox0_st_wca_Blocking_Distance_Range.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance_Range.StringId);
			BaseConfigParam param_2 =null;
			if(arrMode[i] == "DefaultValue")
			{
				PictureBox defImage = new PictureBox();
				defImage.SetBounds(4,udGroupBox0_wca_Blocking_Distance_Range.Top,15,15);
				udGroupBox0.Controls.Add(defImage);
				defImage.Image = (Image)imageReadOnlyDefaultBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param_2!=null)
					{
						udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
						param_2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
					}
				}
				else
				{
				param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param_2!=null)
				{
				udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
				param_2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance_Range.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Range")
			{
				// Row 2 has mode Range and takes this branch, again reusing row 0's arrapp, so the
				// third field registers for the range callbacks of the same parameter.
				PictureBox rangeImage = new PictureBox();
				rangeImage.SetBounds(4, udGroupBox0_wca_Blocking_Distance_Range.Top, 15, 15);
				udGroupBox0.Controls.Add(rangeImage);
				rangeImage.Image = (Image)imageRangeBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param_2!=null)
					{
						udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
						param_2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
					}
				}
				else
				{
				param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param_2!=null)
				{
				udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
				param_2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance_Range.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Min")
			{
				PictureBox minImage = new PictureBox();
				minImage.SetBounds(19, udGroupBox0_wca_Blocking_Distance_Range.Top, 15, 15);
				udGroupBox0.Controls.Add(minImage);
				minImage.Image = (Image)imageMinBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param_2!=null)
					{
						udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
						param_2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
					}
				}
				else
				{
				param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param_2!=null)
				{
				udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
				param_2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance_Range.Font = new Font("Arial",10,FontStyle.Regular);
				
			}
			else 	if(arrMode[i] == "Max")
			{
				PictureBox maxImage = new PictureBox();
				maxImage.SetBounds(19, udGroupBox0_wca_Blocking_Distance_Range.Top, 15, 15);
				udGroupBox0.Controls.Add(maxImage);
				maxImage.Image = (Image)imageMaxBitmap;
				if(arrapp !=null)
				{
				if (_IsWizardChild)
				{
					String AppName = arrapp[0] + "_Setup";
					param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
					if(param_2!=null)
					{
						udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
						param_2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
					}
				}
				else
				{
				param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
				if(param_2!=null)
				{
				udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
				param_2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
				}
				}
				}
				udGroupBox0_st_wca_Blocking_Distance_Range.Font = new Font("Arial",10,FontStyle.Regular);
				
			}


			else
			{
				if(udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMTallSle" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMCombo" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMComboLong" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSle" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSle_Density" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMTallCombo" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// Reached for row 2 only if its mode were empty, in which case its own "::" entry
				// would be resolved.
				arrapp = com.obdavio.dtmgen.csguilib.Constants.resolve(arrAppProp[i]);
				if(arrapp[0]!="" && arrapp[0]!=null && arrapp[0]!=string.Empty && arrapp[1]!="" && arrapp[1]!=null && arrapp[1]!=string.Empty)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						udGroupBox0_wca_Blocking_Distance_Range.AppClassName = AppName;
						udGroupBox0_wca_Blocking_Distance_Range.AppFieldName = arrapp[1];
						if(param_2!=null)
						{
							udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(AppName , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
							param_2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
					else
					{
					param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
					udGroupBox0_wca_Blocking_Distance_Range.AppClassName = arrapp[0];
					udGroupBox0_wca_Blocking_Distance_Range.AppFieldName = arrapp[1];
					if(param_2!=null)
					{
						udGroupBox0_wca_Blocking_Distance_Range.setIndex(setApp(arrapp[0] , arrapp[1], arrbMand[i], arrbSet[i], arrbPost[i], arrbItem[i], arrMC[i], getWindowParent().nCurrMode , param_2 ));
						param_2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
					}
					}
					udGroupBox0_st_wca_Blocking_Distance_Range.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_Blocking_Distance_Range.Height = udGroupBox0_wca_Blocking_Distance_Range.Height;
					udGroupBox0_st_wca_Blocking_Distance_Range.Width = 164;
					if(i < arrMode.Length-1 && arrMode[i+1]=="Min")
					{
						if(udGroupBox0_wca_Blocking_Distance_Range.thisType =="DTMTallSle" || udGroupBox0_wca_Blocking_Distance_Range.thisType =="DTMSle_LongUnit")
						{
							udGroupBox0_wca_Blocking_Distance_Range.Height =39;
						}
						else
						{
							udGroupBox0_wca_Blocking_Distance_Range.Height =22;
						}
					}
				}
				else if(arrMode[i]!="" && arrMode[i]!=string.Empty && arrMode[i]!=null)
				{
					udGroupBox0_wca_Blocking_Distance_Range.SetControlValue(null, arrMode[i]);
				}
			}
			if(arrbMand[i])
			{
				string text = udGroupBox0_st_wca_Blocking_Distance_Range.Text;
				string newText = text+"*";
				udGroupBox0_st_wca_Blocking_Distance_Range.Text = newText;
			}
			if(param_2!=null)
			{
			udGroupBox0_wca_Blocking_Distance_Range.SetLongToolTipText(param_2.LongTip);
			udGroupBox0_wca_Blocking_Distance_Range.SetShortTipText(param_2.ShortTip);
			}
			udGroupBox0_wca_Blocking_Distance_Range.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Blocking_Distance_Range.SetReadOnly(!arrbPost[i]);
			i++;

			
		}
		/// <summary>
		/// Method used to update handlevalidvalue
		/// </summary>
		/// <param name="IsInvalid"> boolean flag</param>
		/// <returns>none</returns>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// The report goes to panelParent only for a wizard child with a panel parent set;
			// otherwise it is dropped.
			if(_IsWizardChild)
			{
				if(panelParent!=null)
				{
					panelParent.HandleInvalidValue(IsInvalid);
				}
			}
		}
		/// <summary>
		/// Clear, paint and udClose have no body here, so calling them changes nothing.
		/// </summary>
		public void Clear()
		{
		}
		public override void paint ()
		{
		}

		/// <summary>
		/// Process the actions when a field get focus.
		/// </summary>
		/// <param name="sender">The object that invokes the event.</param>
		/// <param name="e">The arguments that bring in info about the event.</param>
		public override void processFocusGained (object sender, EventArgs e)
		{
			// Redraws the side image for whichever of the three fields received focus, looking up
			// its parameter through the field's vFieldProp entry. A sender that is none of the
			// three does nothing. Each field's index goes into vFieldProp without a range check,
			// so setApp must have set it.
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance)) 
			{
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance.getIndex()];
				if(prop != null)
				{
					BaseConfigParam param =  getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null)
					{
						DrawImageInScreen(param); 
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance_default)) 
			{
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance_default.getIndex()];
				if(prop != null)
				{
					BaseConfigParam param =  getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null)
					{
						DrawImageInScreen(param); 
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance_Range)) 
			{
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance_Range.getIndex()];
				if(prop != null)
				{
					BaseConfigParam param =  getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null)
					{
						DrawImageInScreen(param); 
					}
				}
			}
		}
		/// <summary>
		/// Process the actions when a field loss focus.
		/// </summary>
		/// <param name="sender">The object that invokes the event.</param>
		/// <param name="e">The arguments that bring in info about the event.</param>
		public override void processFocusLost (object sender, EventArgs e)
		{
			// A null sender is ignored. For a matching field, setToAttr is called on it first, and
			// the image is then redrawn only when the bound parameter is a list parameter.
			if(sender == null)
				return;

			if (sender.Equals(udGroupBox0_wca_Blocking_Distance))
			{
				udGroupBox0_wca_Blocking_Distance.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance.getIndex()];
				if(prop != null)
				{
					BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);   
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance_default))
			{
				udGroupBox0_wca_Blocking_Distance_default.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance_default.getIndex()];
				if(prop != null)
				{
					BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);   
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Blocking_Distance_Range))
			{
				udGroupBox0_wca_Blocking_Distance_Range.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Blocking_Distance_Range.getIndex()];
				if(prop != null)
				{
					BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
					if(param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);   
					}
				}
			}
		}
		/// <summary>
		/// Method to set Item Check Status
		/// </summary>
		/// <param name="b"> parameter value</param>
		/// <returns>none</returns>
		/// <example> This example shows how to call <c>setItemCheckStatus</c> method 
		/// <code>
		/// ctrl_Blocking_Distance.setItemCheckStatus(bool);
		/// </code>
		/// </example>
		public override void setItemCheckStatus (bool b)
		{
			// Both item-check methods only delegate to the window parent; neither stores anything
			// in this screen.
			this.getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// This method gets the item check status.		
		/// <returns> This method returns the item check status as bool.</returns>		/// </summary>		
		public override bool getItemCheckStatus (McIntComponent comp)
		{
			return (this.getWindowParent().getItemCheckStatus(comp));
		}


		public override void udClose()
		{
		}


		/// <summary>
		/// Returns a new empty array for any button name; the name is not read.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] vcChildern = new string[] {};
			return vcChildern;
		}
		
		public gu_vertGroupButtonList getGroupButton ()
		{
			return this.VertGroupButtonList;
		}

		/// <summary>
		/// Disables this whole control and asks the group button list to switch to view-only as
		/// well.
		/// </summary>
		public void makeAllViewOnly ()
		{
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		
		public override void processButtonClick (object sender)
		{
			// bItemCheckStatus is inherited, and a click does nothing while it is false. Otherwise
			// the sender is kept in btnObj and procBut runs on a new thread; procBut has no body,
			// so that thread ends at once.
			if(bItemCheckStatus)
			{
				btnObj = sender;
				Thread NewThread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				NewThread.Start();
			}
		}
		
		public void  procBut ()
		{
		}
		/// <summary>
		/// Stores the wizard container that receives invalid-value reports from DetectInvalidParams
		/// and HandleInvalidValue.
		/// </summary>
		public override void setPanelParent (gu_JPanel parent)
		{
			panelParent=parent;
		}
		public override void UpdateDisplayText()
		{
			// Refreshes the three label texts from GlobalHashTable and re-registers every field's
			// callbacks. It first unregisters them all, then repeats setComponentProp's binding
			// logic without icons, fonts, setApp or index changes, and refreshes tooltips. Without
			// a window parent, only UpdateForUserLevel runs.
			McIntParent wind = this.getWindowParent();
			if(wind!=null)
			{
			// UnRegisterCallBacks finds the old parameters through the field indices set in
			// setComponentProp, so each earlier registration is removed before the matching one is
			// made below.
			this.UnRegisterCallBacks();
			int i = 0;
			// These tables must match setComponentProp and UnRegisterCallBacks row for row.
			// Otherwise a field would be registered for different callbacks than the ones removed
			// for it.
			string[] arrAppProp ={"ConfigData::Blocking_Distance","::","::"};
			string[] arrMode = new string[] {"","DefaultValue", "Range"};
			i = 0;
			string []  arrapp = null;
			udGroupBox0_st_wca_Blocking_Distance.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance.StringId);
			BaseConfigParam param = null;
			// As in setComponentProp, row 0 takes the final else branch and resolves its entry,
			// and rows 1 and 2 reuse that arrapp for the default and range callbacks.
			if(arrMode[i] == "DefaultValue")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param!=null)
						{
							param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
					else
					{
						param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param!=null)
						{
							param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Range")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param!=null)
						{
							param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
					else
					{
						param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param!=null)
						{
							param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Min")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param!=null)
						{
							param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
					else
					{
						param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param!=null)
						{
							param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Max")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param!=null)
						{
							param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
					else
					{
						param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param!=null)
						{
							param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
				}
			}
			else
			{
				if(udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallSle" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMCombo" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMComboLong" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_Density" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallCombo" || udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				arrapp = com.obdavio.dtmgen.csguilib.Constants.resolve(arrAppProp[i]);
				if(arrapp[0]!="" && arrapp[0]!=null && arrapp[0]!=string.Empty && arrapp[1]!="" && arrapp[1]!=null && arrapp[1]!=string.Empty)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						udGroupBox0_wca_Blocking_Distance.AppClassName = AppName;
						udGroupBox0_wca_Blocking_Distance.AppFieldName = arrapp[1];
						if(param!=null)
						{
							param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
					else
					{
						param = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						udGroupBox0_wca_Blocking_Distance.AppClassName = arrapp[0];
						udGroupBox0_wca_Blocking_Distance.AppFieldName = arrapp[1];
						if(param!=null)
						{
							param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
						}
					}
				}
				else if(arrMode[i]!="" && arrMode[i]!=string.Empty && arrMode[i]!=null)
				{
					udGroupBox0_wca_Blocking_Distance.SetControlValue(null, arrMode[i]);
				}
			}
			// Tooltips are refreshed only for a row whose parameter was found again.
			if(param!=null)
			{
				udGroupBox0_wca_Blocking_Distance.SetLongToolTipText(param.LongTip);
				udGroupBox0_wca_Blocking_Distance.SetShortTipText(param.ShortTip);
			}
			i++;
			udGroupBox0_st_wca_Blocking_Distance_default.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance_default.StringId);
			BaseConfigParam param_1 = null;
			if(arrMode[i] == "DefaultValue")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param_1!=null)
						{
							param_1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
					else
					{
						param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param_1!=null)
						{
							param_1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Range")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param_1!=null)
						{
							param_1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
					else
					{
						param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param_1!=null)
						{
							param_1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Min")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param_1!=null)
						{
							param_1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
					else
					{
						param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param_1!=null)
						{
							param_1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Max")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param_1!=null)
						{
							param_1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
					else
					{
						param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param_1!=null)
						{
							param_1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
				}
			}
			else
			{
				if(udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMTallSle" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMCombo" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMComboLong" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSle" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSle_Density" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMTallCombo" || udGroupBox0_wca_Blocking_Distance_default.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				arrapp = com.obdavio.dtmgen.csguilib.Constants.resolve(arrAppProp[i]);
				if(arrapp[0]!="" && arrapp[0]!=null && arrapp[0]!=string.Empty && arrapp[1]!="" && arrapp[1]!=null && arrapp[1]!=string.Empty)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_1 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						udGroupBox0_wca_Blocking_Distance_default.AppClassName = AppName;
						udGroupBox0_wca_Blocking_Distance_default.AppFieldName = arrapp[1];
						if(param_1!=null)
						{
							param_1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
					else
					{
						param_1 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						udGroupBox0_wca_Blocking_Distance_default.AppClassName = arrapp[0];
						udGroupBox0_wca_Blocking_Distance_default.AppFieldName = arrapp[1];
						if(param_1!=null)
						{
							param_1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
						}
					}
				}
				else if(arrMode[i]!="" && arrMode[i]!=string.Empty && arrMode[i]!=null)
				{
					udGroupBox0_wca_Blocking_Distance_default.SetControlValue(null, arrMode[i]);
				}
			}
			if(param_1!=null)
			{
				udGroupBox0_wca_Blocking_Distance_default.SetLongToolTipText(param_1.LongTip);
				udGroupBox0_wca_Blocking_Distance_default.SetShortTipText(param_1.ShortTip);
			}
			i++;
			udGroupBox0_st_wca_Blocking_Distance_Range.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance_Range.StringId);
			BaseConfigParam param_2 = null;
			if(arrMode[i] == "DefaultValue")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param_2!=null)
						{
							param_2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
					else
					{
						param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param_2!=null)
						{
							param_2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Range")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param_2!=null)
						{
							param_2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
					else
					{
						param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param_2!=null)
						{
							param_2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Min")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param_2!=null)
						{
							param_2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
					else
					{
						param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param_2!=null)
						{
							param_2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
				}
			}
			else 	if(arrMode[i] == "Max")
			{
				if(arrapp !=null)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						if(param_2!=null)
						{
							param_2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
					else
					{
						param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						if(param_2!=null)
						{
							param_2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
				}
			}
			else
			{
				if(udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMTallSle" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMCombo" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMComboLong" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSle" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSle_Density" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMTallCombo" || udGroupBox0_wca_Blocking_Distance_Range.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				arrapp = com.obdavio.dtmgen.csguilib.Constants.resolve(arrAppProp[i]);
				if(arrapp[0]!="" && arrapp[0]!=null && arrapp[0]!=string.Empty && arrapp[1]!="" && arrapp[1]!=null && arrapp[1]!=string.Empty)
				{
					if(_IsWizardChild)
					{
						String AppName = arrapp[0] + "_Setup";
						param_2 = getWindowParent().retrieveFieldFirstLevel(AppName,arrapp[1]) as BaseConfigParam;
						udGroupBox0_wca_Blocking_Distance_Range.AppClassName = AppName;
						udGroupBox0_wca_Blocking_Distance_Range.AppFieldName = arrapp[1];
						if(param_2!=null)
						{
							param_2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
					else
					{
						param_2 = getWindowParent().retrieveFieldFirstLevel(arrapp[0],arrapp[1]) as BaseConfigParam;
						udGroupBox0_wca_Blocking_Distance_Range.AppClassName = arrapp[0];
						udGroupBox0_wca_Blocking_Distance_Range.AppFieldName = arrapp[1];
						if(param_2!=null)
						{
							param_2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
						}
					}
				}
				else if(arrMode[i]!="" && arrMode[i]!=string.Empty && arrMode[i]!=null)
				{
					udGroupBox0_wca_Blocking_Distance_Range.SetControlValue(null, arrMode[i]);
				}
			}
			if(param_2!=null)
			{
				udGroupBox0_wca_Blocking_Distance_Range.SetLongToolTipText(param_2.LongTip);
				udGroupBox0_wca_Blocking_Distance_Range.SetShortTipText(param_2.ShortTip);
			}
			i++;

			}
			// Runs whether or not a window parent was found, so field states are recomputed after
			// every call.
			UpdateForUserLevel();
		}

	/// <summary>
	/// Removes each field's registration from the parameter named in its vFieldProp entry, using
	/// the removal that matches the row's mode: plain for row 0, default for row 1, range for row
	/// 2. A field whose index falls outside vFieldProp reuses prop from the previous field, because
	/// prop is not reset.
	/// </summary>
	public override void UnRegisterCallBacks()
	{
		McFieldProp prop = null;
		// Must list the same modes as setComponentProp; otherwise a field would be removed from a
		// different callback set than the one it joined.
		string[] arrMode = new string[] {"","DefaultValue", "Range"};
		int index = -1;
		int i = 0;

		index = udGroupBox0_wca_Blocking_Distance.getIndex();
		if(index >= 0 && index < vFieldProp.Count)
			prop = (McFieldProp)vFieldProp[index];
		if(prop != null)
		{
			BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
			if(param!=null)
			{
				if(arrMode[i] == "DefaultValue")
					param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
				else if(arrMode[i] == "Range")
					param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
				else if(arrMode[i] == "Min")
					param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
				else if(arrMode[i] == "Max")
					param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
				else
					param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance);
			}
		}
		i++;

		index = udGroupBox0_wca_Blocking_Distance_default.getIndex();
		if(index >= 0 && index < vFieldProp.Count)
			prop = (McFieldProp)vFieldProp[index];
		if(prop != null)
		{
			BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
			if(param!=null)
			{
				if(arrMode[i] == "DefaultValue")
					param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
				else if(arrMode[i] == "Range")
					param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
				else if(arrMode[i] == "Min")
					param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
				else if(arrMode[i] == "Max")
					param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
				else
					param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_default);
			}
		}
		i++;

		index = udGroupBox0_wca_Blocking_Distance_Range.getIndex();
		if(index >= 0 && index < vFieldProp.Count)
			prop = (McFieldProp)vFieldProp[index];
		if(prop != null)
		{
			BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
			if(param!=null)
			{
				if(arrMode[i] == "DefaultValue")
					param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
				else if(arrMode[i] == "Range")
					param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
				else if(arrMode[i] == "Min")
					param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
				else if(arrMode[i] == "Max")
					param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
				else
					param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Blocking_Distance_Range);
			}
		}
		i++;
	}


	/// <summary>
	/// Sets each field's state from its parameter and its vFieldProp entry. An inaccessible
	/// parameter with an enabled entry gives a read-only field shown as Locked. A disabled entry
	/// gives a read-only field whose value type is left alone. Otherwise the field is writable,
	/// editable only if the parameter is enabled, and shows the parameter's value type. Fields
	/// without an entry or parameter keep their state.
	/// </summary>
	public override void UpdateForUserLevel()
	{
		McFieldProp prop = null;
		int index = -1;

		index = udGroupBox0_wca_Blocking_Distance.getIndex();
		if(index >= 0 && index < vFieldProp.Count)
			prop = (McFieldProp)vFieldProp[index];
		if(prop != null)
		{
			BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
			if(param!=null)
			{
				// For example, IsAccessible false with bEnabled true locks the field, while
				// IsAccessible false with bEnabled false falls to the next branch and only sets
				// read-only.
				if(param.IsAccessible == false && prop.bEnabled)
				{
					udGroupBox0_wca_Blocking_Distance.SetReadOnly(true);
					udGroupBox0_wca_Blocking_Distance.SetValueType(BaseConfigParam.eValueType.Locked);
				}
				else if(!prop.bEnabled)
				{
					udGroupBox0_wca_Blocking_Distance.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_Blocking_Distance.SetReadOnly(false);
					if(param.IsEnabled == false)
					{
						udGroupBox0_wca_Blocking_Distance.SetEditable(false);
					}					
					else
					{
						udGroupBox0_wca_Blocking_Distance.SetEditable(true);
					}
					udGroupBox0_wca_Blocking_Distance.SetValueType(param.ValueType);
				}
			}
		}
		index = udGroupBox0_wca_Blocking_Distance_default.getIndex();
		if(index >= 0 && index < vFieldProp.Count)
			prop = (McFieldProp)vFieldProp[index];
		if(prop != null)
		{
			BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
			if(param!=null)
			{
				if(param.IsAccessible == false && prop.bEnabled)
				{
					udGroupBox0_wca_Blocking_Distance_default.SetReadOnly(true);
					udGroupBox0_wca_Blocking_Distance_default.SetValueType(BaseConfigParam.eValueType.Locked);
				}
				else if(!prop.bEnabled)
				{
					udGroupBox0_wca_Blocking_Distance_default.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_Blocking_Distance_default.SetReadOnly(false);
					if(param.IsEnabled == false)
					{
						udGroupBox0_wca_Blocking_Distance_default.SetEditable(false);
					}					
					else
					{
						udGroupBox0_wca_Blocking_Distance_default.SetEditable(true);
					}
					udGroupBox0_wca_Blocking_Distance_default.SetValueType(param.ValueType);
				}
			}
		}
		index = udGroupBox0_wca_Blocking_Distance_Range.getIndex();
		if(index >= 0 && index < vFieldProp.Count)
			prop = (McFieldProp)vFieldProp[index];
		if(prop != null)
		{
			BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;
			if(param!=null)
			{
				if(param.IsAccessible == false && prop.bEnabled)
				{
					udGroupBox0_wca_Blocking_Distance_Range.SetReadOnly(true);
					udGroupBox0_wca_Blocking_Distance_Range.SetValueType(BaseConfigParam.eValueType.Locked);
				}
				else if(!prop.bEnabled)
				{
					udGroupBox0_wca_Blocking_Distance_Range.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_Blocking_Distance_Range.SetReadOnly(false);
					if(param.IsEnabled == false)
					{
						udGroupBox0_wca_Blocking_Distance_Range.SetEditable(false);
					}					
					else
					{
						udGroupBox0_wca_Blocking_Distance_Range.SetEditable(true);
					}
					udGroupBox0_wca_Blocking_Distance_Range.SetValueType(param.ValueType);
				}
			}
		}
	}
		/// <summary>
		/// Draws the side image for the first field, in row order, that has a bound parameter;
		/// bInitialSet stops later fields from replacing it. Keyboard focus is not moved here.
		/// </summary>
		private void SetInitialFocus()
		{
			bool bInitialSet = false;

			McFieldProp prop = null;
			int index = -1;
			index = udGroupBox0_wca_Blocking_Distance.getIndex();
			if(index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if(prop != null)
			{
				BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;

				if(param != null&&!bInitialSet)
				{
					DrawImageInScreen(param); 
					bInitialSet = true;
				}
			}
			index = udGroupBox0_wca_Blocking_Distance_default.getIndex();
			if(index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if(prop != null)
			{
				BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;

				if(param != null&&!bInitialSet)
				{
					DrawImageInScreen(param); 
					bInitialSet = true;
				}
			}
			index = udGroupBox0_wca_Blocking_Distance_Range.getIndex();
			if(index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if(prop != null)
			{
				BaseConfigParam param = getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName) as BaseConfigParam;

				if(param != null&&!bInitialSet)
				{
					DrawImageInScreen(param); 
					bInitialSet = true;
				}
			}
		}
		/// <summary>
		/// Asks the shared UserDTMConversion object for the bitmap that matches Param, passing the
		/// image folder, and shows the result in parameterImage. Whatever comes back, null
		/// included, replaces the current picture.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap image = null;

			UserDTMConversion userConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			image = userConversion.DrawImageInScreen(Param,path);
			this.parameterImage.Image=(Image)image;
		}
		
		public void DummyFunction()
		{
		
		}
	}
}
