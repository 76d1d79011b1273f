using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace SELTEVAN
{
public class ctrl_SP_PulseSearchArea : com.obdavio.dtmgen.csguilib.UdBase
{
	public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
	public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_PulseSearch_Full;
	public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_SP_PulseSearch_Full;
	public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_SP_PulseSearch_Full_Buffer;
	public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_PulseSearch_Empty;
	public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_SP_PulseSearch_Empty;
	public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_SP_PulseSearch_Empty_Buffer;
	public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_SP_PulseSearch_NoPulse;
	public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_SP_PulseSearch_NoPulse;
	public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
	public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
	public System.Windows.Forms.Panel imagePanel;
	public System.Windows.Forms.Panel parameterPanel;
	public System.Windows.Forms.Panel verticalPanel;

	private Object btnObj;
	private string path = string.Empty;
	// Panel Parent
	public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;
	// Wizard child
	private bool _IsWizardChild = false;
	public ctrl_SP_PulseSearchArea()
	{
		gmodInit();
	}
	private void gmodInit()
	{
		// Initialize controls
		udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
		udGroupBox0.SetBounds(0, 0, 415, 248);
		udGroupBox0.setBorder("Pulse search");
		Controls.Add(udGroupBox0);

		udGroupBox0_st_wca_SP_PulseSearch_Full = new com.obdavio.dtmgen.csguilib.gu_text();
		udGroupBox0_st_wca_SP_PulseSearch_Full.SetBounds(16, 21, 170, 16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_PulseSearch_Full);
		udGroupBox0_st_wca_SP_PulseSearch_Full.Text = "PL_Entire_(Tank_Full)";
		udGroupBox0_wca_SP_PulseSearch_Full = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
		udGroupBox0_wca_SP_PulseSearch_Full.SetBounds(188, 21, 180, 39);
		udGroupBox0_wca_SP_PulseSearch_Full.setDomain("d_String", 256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_SP_PulseSearch_Full);

		udGroupBox0_wca_SP_PulseSearch_Full_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
		udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetBounds(16, 63, 250, 38);
		udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setDomain("d_String", 256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_SP_PulseSearch_Full_Buffer);

		udGroupBox0_st_wca_SP_PulseSearch_Empty = new com.obdavio.dtmgen.csguilib.gu_text();
		udGroupBox0_st_wca_SP_PulseSearch_Empty.SetBounds(16, 104, 170, 16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_PulseSearch_Empty);
		udGroupBox0_st_wca_SP_PulseSearch_Empty.Text = "PL_Entire_(Tank_Empty)";
		udGroupBox0_wca_SP_PulseSearch_Empty = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
		udGroupBox0_wca_SP_PulseSearch_Empty.SetBounds(188, 104, 180, 39);
		udGroupBox0_wca_SP_PulseSearch_Empty.setDomain("d_String", 256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_SP_PulseSearch_Empty);

		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetBounds(16, 146, 250, 38);
		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setDomain("d_String", 256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);

		udGroupBox0_st_wca_SP_PulseSearch_NoPulse = new com.obdavio.dtmgen.csguilib.gu_text();
		udGroupBox0_st_wca_SP_PulseSearch_NoPulse.SetBounds(16, 187, 170, 16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_PulseSearch_NoPulse);
		udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Text = "PL_Probe_End_(No_Pulse)";
		udGroupBox0_wca_SP_PulseSearch_NoPulse = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
		udGroupBox0_wca_SP_PulseSearch_NoPulse.SetBounds(188, 187, 180, 39);
		udGroupBox0_wca_SP_PulseSearch_NoPulse.setDomain("d_String", 256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_SP_PulseSearch_NoPulse);


		parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
		parameterImage.SetBounds(5, 248, 155, 280);

		VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();

		imagePanel = new System.Windows.Forms.Panel();
		imagePanel.SetBounds(420, 808, 160, 280);
		Controls.Add(imagePanel);

		parameterPanel = new System.Windows.Forms.Panel();
		parameterPanel.SetBounds(5, 808, 415, 1);
		Controls.Add(parameterPanel);

		verticalPanel = new System.Windows.Forms.Panel();
		verticalPanel.SetBounds(0, 528, 5, 280);

		// Set parent container
		SetSize(586, 1089);
        AddPanels(); 

	}
	public void defaultSettings()
	{
		//Set Size and Location
		udGroupBox0.SetBounds(0, 0, 415, 248);
		udGroupBox0.setBorder("Pulse search");
		Controls.Add(udGroupBox0);
		udGroupBox0_st_wca_SP_PulseSearch_Full.SetBounds(16, 21, 170, 16);
		udGroupBox0_wca_SP_PulseSearch_Full.SetBounds(188, 21, 180, 39);
		udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetBounds(16, 63, 250, 38);
		udGroupBox0_st_wca_SP_PulseSearch_Empty.SetBounds(16, 104, 170, 16);
		udGroupBox0_wca_SP_PulseSearch_Empty.SetBounds(188, 104, 180, 39);
		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetBounds(16, 146, 250, 38);
		udGroupBox0_st_wca_SP_PulseSearch_NoPulse.SetBounds(16, 187, 170, 16);
		udGroupBox0_wca_SP_PulseSearch_NoPulse.SetBounds(188, 187, 180, 39);
		parameterImage.SetBounds(5, 248, 155, 280);

		imagePanel.SetBounds(420, 808, 160, 280);

		parameterPanel.SetBounds(5, 808, 415, 1);

		verticalPanel.SetBounds(0, 528, 5, 280);


		// Set parent container
		SetSize(586, 1089);
	}
    public void AddPanels()
    {
            Controls.Clear();


            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.parameterPanel);

            parameterPanel.Location = new System.Drawing.Point(2, 0);
            parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);

            imagePanel.Location = new System.Drawing.Point(420, 0);
            imagePanel.Size = new System.Drawing.Size(160, this.Height);

            parameterImage.Location = new System.Drawing.Point(5, 0);
            parameterImage.Size = new System.Drawing.Size(155, 280);

            this.verticalPanel.Location = new System.Drawing.Point(0, 0);             
            this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);                      

            /*other controls*/
            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);

            this.parameterPanel.Controls.Add(this.udGroupBox0);

            parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
            verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.parameterPanel.AutoScroll = true;
    }
	public void SetIsWizardChild(bool wizardChild)
	{
		// Update Child
		_IsWizardChild = wizardChild;
		// Update Components
                 udGroupBox0_wca_SP_PulseSearch_Full.SetIsWizardChild(wizardChild);
                 udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetIsWizardChild(wizardChild);
                 udGroupBox0_wca_SP_PulseSearch_Empty.SetIsWizardChild(wizardChild);
                 udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetIsWizardChild(wizardChild);
                 udGroupBox0_wca_SP_PulseSearch_NoPulse.SetIsWizardChild(wizardChild);

	}

	 public override bool checkMandatory()
     {
		 if(this.getPanelParent() != null)
			 return getPanelParent().checkMandatory();
		 else
             return getWindowParent().checkMandatory();
     }

    public bool isMandFilled()
    {
		//Mandatory check that will return true always since not in use
        VertGroupButtonList.setButtonState(true);
        return true;
    }

	public override void UpdateFieldCallBacks(int index , string newFieldName, string attrType)
	{
		// Cast as common Param
        com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [((com.obdavio.dtmgen.csguilib.McIntComponent) udGroupBox0.Controls [index]).getIndex()];
		if (MyFields != null)
		{
			// Get DTM Config Param of the current field
			com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
                //Unregister callbacks on Param
                if (attrType == "DefaultValue")
                    MyParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                else if (attrType == "Range")
                    MyParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                else if (attrType == "Min")
                    MyParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                else if (attrType == "Max")
                    MyParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                else
                    MyParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);

			}
			// Get DTM Config Param of the new field
			com.obdavio.dtmgen.DTMOm.BaseConfigParam DistanceParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, newFieldName);
			if (DistanceParam != null)
			{
                if (attrType == "DefaultValue")
                    DistanceParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                else if (attrType == "Range")
                    DistanceParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                else if (attrType == "Min")
                    DistanceParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                else if (attrType == "Max")
                    DistanceParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                else
                {
				    DistanceParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				    DrawImageInScreen(DistanceParam);
                }
			}

			MyFields.sAppClassFieldName = newFieldName;
		}
	}
	public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent , string ScreenTitle)
    {
		setWindowParent(Parent);
		_ScreenTitle = ScreenTitle;
		//Setting colours
		verticalPanel.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
		this.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
		this.ForeColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
		imagePanel.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
		parameterPanel.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
		path = ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).DTMInstalledPath;
		path = path + "/Images/";
		//Picture Box Properties
		parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
		parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		udGroupBox0_wca_SP_PulseSearch_Full.Init(Parent);
		udGroupBox0_wca_SP_PulseSearch_Full_Buffer.Init(Parent);
		udGroupBox0_wca_SP_PulseSearch_Empty.Init(Parent);
		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.Init(Parent);
		udGroupBox0_wca_SP_PulseSearch_NoPulse.Init(Parent);

		setComponentProp();
		setVisualProp();
		addValidListeners();

        // Panel initialisation
        System.Collections.ArrayList ListOfAllVisibleButtons = new System.Collections.ArrayList();
        VertGroupButtonList.Init(Parent, ListOfAllVisibleButtons);

        VertGroupButtonList.setButPanelParent(this);

        DetectInvalidParams();
        UpdateForUserLevel();
        SetInitialFocus();

        WizardComputations wizComp = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
        wizComp.Init(this);

	}
    public override void UnInit()
    {
		com.obdavio.dtmgen.csguilib.McIntParent MyWin = getWindowParent();
		if (MyWin != null)
		{
			WizardComputations wizComp = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)MyWin).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizComp.UnInit(this);
		}
    }
	public void DetectInvalidParams()
	{
		if (_IsWizardChild)
		{
			// Disable go button of wizard
			com.obdavio.dtmgen.csguilib.McFieldProp CurrentField = null;
			int nIndex = -1;
			nIndex = udGroupBox0_wca_SP_PulseSearch_Full.getIndex();
			if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
			{
				CurrentField = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
				
			}
			if (CurrentField != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam ParamObj =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(CurrentField.sAppClassName, CurrentField.sAppClassFieldName);

				if (ParamObj != null)
				{

					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam) && ((((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) && ((((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
				}
			}
			nIndex = udGroupBox0_wca_SP_PulseSearch_Full_Buffer.getIndex();
			if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
			{
				CurrentField = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
				
			}
			if (CurrentField != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam ParamObj =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(CurrentField.sAppClassName, CurrentField.sAppClassFieldName);

				if (ParamObj != null)
				{

					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam) && ((((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) && ((((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
				}
			}
			nIndex = udGroupBox0_wca_SP_PulseSearch_Empty.getIndex();
			if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
			{
				CurrentField = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
				
			}
			if (CurrentField != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam ParamObj =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(CurrentField.sAppClassName, CurrentField.sAppClassFieldName);

				if (ParamObj != null)
				{

					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam) && ((((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) && ((((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
				}
			}
			nIndex = udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.getIndex();
			if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
			{
				CurrentField = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
				
			}
			if (CurrentField != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam ParamObj =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(CurrentField.sAppClassName, CurrentField.sAppClassFieldName);

				if (ParamObj != null)
				{

					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam) && ((((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) && ((((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
				}
			}
			nIndex = udGroupBox0_wca_SP_PulseSearch_NoPulse.getIndex();
			if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
			{
				CurrentField = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
				
			}
			if (CurrentField != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam ParamObj =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(CurrentField.sAppClassName, CurrentField.sAppClassFieldName);

				if (ParamObj != null)
				{

					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam) && ((((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
					if ((ParamObj.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) && ((((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid) || (((com.obdavio.dtmgen.DTMOm.ListConfigParam)ParamObj).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)))
					{
						if (panelParent != null)
							panelParent.HandleInvalidValue(true);
						return;
					}
				}
			}
			if (panelParent != null)
				panelParent.HandleInvalidValue(false);
		}
	}
    //Call BACK METHODS from UdBase class
    public override void setVisualProp()
    {

		string[] a = {"", "", "", "", ""};
		int i = 0;

		((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_SP_PulseSearch_Full, udGroupBox0_st_wca_SP_PulseSearch_Full);
		if ((a [i] == "Min") || (a [i] == "Max"))
		{
			udGroupBox0_st_wca_SP_PulseSearch_Full.Left = 38;
			udGroupBox0_st_wca_SP_PulseSearch_Full.Width = 100;
		}
		i = i + 1;
		((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_SP_PulseSearch_Full_Buffer, (com.obdavio.dtmgen.csguilib.gu_text)null);
		i = i + 1;
		((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_SP_PulseSearch_Empty, udGroupBox0_st_wca_SP_PulseSearch_Empty);
		if ((a [i] == "Min") || (a [i] == "Max"))
		{
			udGroupBox0_st_wca_SP_PulseSearch_Empty.Left = 38;
			udGroupBox0_st_wca_SP_PulseSearch_Empty.Width = 100;
		}
		i = i + 1;
		((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_SP_PulseSearch_Empty_Buffer, (com.obdavio.dtmgen.csguilib.gu_text)null);
		i = i + 1;
		((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_SP_PulseSearch_NoPulse, udGroupBox0_st_wca_SP_PulseSearch_NoPulse);
		if ((a [i] == "Min") || (a [i] == "Max"))
		{
			udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Left = 38;
			udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Width = 100;
		}
		i = i + 1;

	}
	public void setComponentProp()
	{
	    System.Drawing.Bitmap DefaultImage = new System.Drawing.Bitmap(path + "default_value.bmp");
		System.Drawing.Bitmap RangeImage = new System.Drawing.Bitmap(path + "range.bmp");
		System.Drawing.Bitmap MinImage = new System.Drawing.Bitmap(path + "from_13px.bmp");
		System.Drawing.Bitmap MaxImage = new System.Drawing.Bitmap(path + "to_13px.bmp");
		int i = 0;

		string[] s1 = new string[]{"ConfigData::SP_PulseSearch_Full", "::", "ConfigData::SP_PulseSearch_Empty", "::", "ConfigData::SP_PulseSearch_NoPulse"};
		string[] a = new string[]{"", "", "", "", ""};
		bool[] bMandatory = new bool[]{false, false, false, false, false};
		bool[] m_bCreate = new bool[]{true, true, true, true, true};
		bool[] m_bModify = new bool[]{true, true, true, true, true};
		bool[] m_bView = new bool[]{true, true, true, true, true};
		string[] sModesAccess = new string[]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
		i = 0;
		string[] strValues = null;

		udGroupBox0_wca_SP_PulseSearch_Full.Left = 185;
		udGroupBox0_wca_SP_PulseSearch_Full.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_Full.setPanelParent(this);
		udGroupBox0_st_wca_SP_PulseSearch_Full.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseSearch_Full.StringId);
		//Set label attributes if corresponding values are not Strings in TVPParameterValues
        com.obdavio.dtmgen.DTMOm.BaseConfigParam ConfigParam = null;
		if (a [i] == "DefaultValue")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_Full.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) DefaultImage;
            if (strValues != null)
			{
    			if (_IsWizardChild)
	    		{
		    		string DefModeAppName = strValues[0] + "_Setup";
			    	ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
					if (ConfigParam != null)
					{	
						udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(DefModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					
					if (ConfigParam != null)
					{	 
					    udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
            }
			udGroupBox0_st_wca_SP_PulseSearch_Full.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Range")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_Full.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) RangeImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string RangeModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(RangeModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_Full.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Min")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_Full.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MinImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MinModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(MinModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_Full.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Max")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_Full.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MaxImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MaxModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(MaxModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
					    udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_Full.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else
		{
			if ((udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMCombo") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMComboLong") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle_Density") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMTallCombo") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMTallSle_LongUnit"))
			{
			    ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			}
			strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
			if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
			{
				if (_IsWizardChild)
				{
					string NormModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_Full.AppClassName = NormModeAppName;
                    udGroupBox0_wca_SP_PulseSearch_Full.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(NormModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
				else
				{
					// Get DTM Config Param corresponding 
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_Full.AppClassName = strValues[0];
                    udGroupBox0_wca_SP_PulseSearch_Full.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
					}
				}
				udGroupBox0_st_wca_SP_PulseSearch_Full.Font = new System.Drawing.Font("Arial", 13.0f, System.Drawing.FontStyle.Bold);
				udGroupBox0_st_wca_SP_PulseSearch_Full.Height = udGroupBox0_wca_SP_PulseSearch_Full.Height;
				udGroupBox0_st_wca_SP_PulseSearch_Full.Width = 164;
				if ((i < a.Length-1) && (a [(i + 1)] == "Min"))
				{
					if ((udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle_LongUnit"))
						udGroupBox0_wca_SP_PulseSearch_Full.Height = 39;
					else
						udGroupBox0_wca_SP_PulseSearch_Full.Height = 22;
				}

			}
			else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
			{
				udGroupBox0_wca_SP_PulseSearch_Full.SetControlValue(null,a [i]);
			}

		}
		if (bMandatory [i])
		{
			string oldname = udGroupBox0_st_wca_SP_PulseSearch_Full.Text;
			string newname = oldname + "*";
			udGroupBox0_st_wca_SP_PulseSearch_Full.Text = newname;
		}
        if ((ConfigParam != null))
        {
            udGroupBox0_wca_SP_PulseSearch_Full.SetLongToolTipText(ConfigParam.LongTip);
            udGroupBox0_wca_SP_PulseSearch_Full.SetShortTipText(ConfigParam.ShortTip);
        }
		udGroupBox0_wca_SP_PulseSearch_Full.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_Full.SetReadOnly(!m_bView [i]);
		i = i + 1;
		udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setPanelParent(this);
		//Set label attributes if corresponding values are not Strings in TVPParameterValues
        ConfigParam = null;
		if (a [i] == "DefaultValue")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_Full_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) DefaultImage;
            if (strValues != null)
			{
			    if (_IsWizardChild)
				{
					string DefModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
					if (ConfigParam != null)
					{	
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(DefModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					
					if (ConfigParam != null)
					{	 
					    udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
            }
		}
		else if (a [i] == "Range")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_Full_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) RangeImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string RangeModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(RangeModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
			}
		}
		else if (a [i] == "Min")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_Full_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MinImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MinModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(MinModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
			}
		}
		else if (a [i] == "Max")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_Full_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MaxImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MaxModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(MaxModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
					    udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
			}
		}
		else
		{
			strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
			if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
			{
				if (_IsWizardChild)
				{
					string NormModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_Full_Buffer.AppClassName = NormModeAppName;
                    udGroupBox0_wca_SP_PulseSearch_Full_Buffer.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(NormModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
				else
				{
					// Get DTM Config Param corresponding 
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_Full_Buffer.AppClassName = strValues[0];
                    udGroupBox0_wca_SP_PulseSearch_Full_Buffer.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
					}
				}
			}
			else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
			{
				udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetControlValue(null,a [i]);
			}

			
		}
        if ((ConfigParam != null))
        {
            udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetLongToolTipText(ConfigParam.LongTip);
            udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetShortTipText(ConfigParam.ShortTip);
        }
		udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetReadOnly(!m_bView [i]);
		i = i + 1;
		udGroupBox0_wca_SP_PulseSearch_Empty.Left = 185;
		udGroupBox0_wca_SP_PulseSearch_Empty.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_Empty.setPanelParent(this);
		udGroupBox0_st_wca_SP_PulseSearch_Empty.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseSearch_Empty.StringId);
		//Set label attributes if corresponding values are not Strings in TVPParameterValues
        ConfigParam = null;
		if (a [i] == "DefaultValue")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_Empty.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) DefaultImage;
            if (strValues != null)
			{
			    if (_IsWizardChild)
				{
					string DefModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
					if (ConfigParam != null)
					{	
						udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(DefModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					
					if (ConfigParam != null)
					{	 
					    udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
            }
			udGroupBox0_st_wca_SP_PulseSearch_Empty.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Range")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_Empty.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) RangeImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string RangeModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(RangeModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_Empty.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Min")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_Empty.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MinImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MinModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(MinModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_Empty.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Max")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_Empty.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MaxImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MaxModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(MaxModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
					    udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_Empty.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else
		{
			if ((udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMCombo") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMComboLong") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle_Density") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMTallCombo") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMTallSle_LongUnit"))
			{
			    ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			}
			strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
			if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
			{
				if (_IsWizardChild)
				{
					string NormModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_Empty.AppClassName = NormModeAppName;
                    udGroupBox0_wca_SP_PulseSearch_Empty.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(NormModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
				else
				{
					// Get DTM Config Param corresponding 
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_Empty.AppClassName = strValues[0];
                    udGroupBox0_wca_SP_PulseSearch_Empty.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
					}
				}
				udGroupBox0_st_wca_SP_PulseSearch_Empty.Font = new System.Drawing.Font("Arial", 13.0f, System.Drawing.FontStyle.Bold);
				udGroupBox0_st_wca_SP_PulseSearch_Empty.Height = udGroupBox0_wca_SP_PulseSearch_Empty.Height;
				udGroupBox0_st_wca_SP_PulseSearch_Empty.Width = 164;
				if ((i < a.Length-1) && (a [(i + 1)] == "Min"))
				{
					if ((udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle_LongUnit"))
						udGroupBox0_wca_SP_PulseSearch_Empty.Height = 39;
					else
						udGroupBox0_wca_SP_PulseSearch_Empty.Height = 22;
				}

			}
			else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
			{
				udGroupBox0_wca_SP_PulseSearch_Empty.SetControlValue(null,a [i]);
			}

		}
		if (bMandatory [i])
		{
			string oldname = udGroupBox0_st_wca_SP_PulseSearch_Empty.Text;
			string newname = oldname + "*";
			udGroupBox0_st_wca_SP_PulseSearch_Empty.Text = newname;
		}
        if ((ConfigParam != null))
        {
            udGroupBox0_wca_SP_PulseSearch_Empty.SetLongToolTipText(ConfigParam.LongTip);
            udGroupBox0_wca_SP_PulseSearch_Empty.SetShortTipText(ConfigParam.ShortTip);
        }
		udGroupBox0_wca_SP_PulseSearch_Empty.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_Empty.SetReadOnly(!m_bView [i]);
		i = i + 1;
		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setPanelParent(this);
		//Set label attributes if corresponding values are not Strings in TVPParameterValues
        ConfigParam = null;
		if (a [i] == "DefaultValue")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) DefaultImage;
            if (strValues != null)
			{
			    if (_IsWizardChild)
				{
					string DefModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
					if (ConfigParam != null)
					{	
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(DefModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					
					if (ConfigParam != null)
					{	 
					    udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
            }
		}
		else if (a [i] == "Range")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) RangeImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string RangeModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(RangeModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
			}
		}
		else if (a [i] == "Min")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MinImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MinModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(MinModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
			}
		}
		else if (a [i] == "Max")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MaxImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MaxModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(MaxModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
					    udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
			}
		}
		else
		{
			strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
			if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
			{
				if (_IsWizardChild)
				{
					string NormModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.AppClassName = NormModeAppName;
                    udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(NormModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
				else
				{
					// Get DTM Config Param corresponding 
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.AppClassName = strValues[0];
                    udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
					}
				}
			}
			else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
			{
				udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetControlValue(null,a [i]);
			}

			
		}
        if ((ConfigParam != null))
        {
            udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetLongToolTipText(ConfigParam.LongTip);
            udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetShortTipText(ConfigParam.ShortTip);
        }
		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetReadOnly(!m_bView [i]);
		i = i + 1;
		udGroupBox0_wca_SP_PulseSearch_NoPulse.Left = 185;
		udGroupBox0_wca_SP_PulseSearch_NoPulse.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_NoPulse.setPanelParent(this);
		udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseSearch_NoPulse.StringId);
		//Set label attributes if corresponding values are not Strings in TVPParameterValues
        ConfigParam = null;
		if (a [i] == "DefaultValue")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_NoPulse.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) DefaultImage;
            if (strValues != null)
			{
			    if (_IsWizardChild)
				{
					string DefModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
					if (ConfigParam != null)
					{	
						udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(DefModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					
					if (ConfigParam != null)
					{	 
					    udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
            }
			udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Range")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(4, udGroupBox0_wca_SP_PulseSearch_NoPulse.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) RangeImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string RangeModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(RangeModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Min")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_NoPulse.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MinImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MinModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(MinModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else if (a [i] == "Max")
		{
			System.Windows.Forms.PictureBox PBox1 = new System.Windows.Forms.PictureBox();
			PBox1.SetBounds(19, udGroupBox0_wca_SP_PulseSearch_NoPulse.Top, 15, 15);
			udGroupBox0.Controls.Add(PBox1);
			PBox1.Image = (Image) MaxImage;
			if (strValues != null)
			{
				if (_IsWizardChild)
				{
					string MaxModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(MaxModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
				else
				{
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
					if (ConfigParam != null)
					{
					    udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
			}
			udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Regular);

		}
		else
		{
			if ((udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMCombo") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMComboLong") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle_Density") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMTallCombo") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMTallSle_LongUnit"))
			{
			    ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			}
			strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
			if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
			{
				if (_IsWizardChild)
				{
					string NormModeAppName = strValues[0] + "_Setup";
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_NoPulse.AppClassName = NormModeAppName;
                    udGroupBox0_wca_SP_PulseSearch_NoPulse.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(NormModeAppName, strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
				else
				{
					// Get DTM Config Param corresponding 
					ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                    udGroupBox0_wca_SP_PulseSearch_NoPulse.AppClassName = strValues[0];
                    udGroupBox0_wca_SP_PulseSearch_NoPulse.AppFieldName = strValues[1];
					if (ConfigParam != null)
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.setIndex(base.setApp(strValues[0], strValues[1], bMandatory[i], m_bCreate[i], m_bModify[i], m_bView[i], sModesAccess[i], ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).nCurrMode, ConfigParam));
						ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
					}
				}
				udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Font = new System.Drawing.Font("Arial", 13.0f, System.Drawing.FontStyle.Bold);
				udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Height = udGroupBox0_wca_SP_PulseSearch_NoPulse.Height;
				udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Width = 164;
				if ((i < a.Length-1) && (a [(i + 1)] == "Min"))
				{
					if ((udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle_LongUnit"))
						udGroupBox0_wca_SP_PulseSearch_NoPulse.Height = 39;
					else
						udGroupBox0_wca_SP_PulseSearch_NoPulse.Height = 22;
				}

			}
			else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
			{
				udGroupBox0_wca_SP_PulseSearch_NoPulse.SetControlValue(null,a [i]);
			}

		}
		if (bMandatory [i])
		{
			string oldname = udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Text;
			string newname = oldname + "*";
			udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Text = newname;
		}
        if ((ConfigParam != null))
        {
            udGroupBox0_wca_SP_PulseSearch_NoPulse.SetLongToolTipText(ConfigParam.LongTip);
            udGroupBox0_wca_SP_PulseSearch_NoPulse.SetShortTipText(ConfigParam.ShortTip);
        }
		udGroupBox0_wca_SP_PulseSearch_NoPulse.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_SP_PulseSearch_NoPulse.SetReadOnly(!m_bView [i]);
		i = i + 1;

	}

	public override void HandleInvalidValue(bool IsInvalid)
	{
		if (_IsWizardChild)
		{
			// Obtain Wizard Dialog and set InvalidValue
			if (panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);
		}
	}
	public void Clear()
	{
	}
    public override void paint()
    {
    }

    public override void processFocusGained(object sender, System.EventArgs e)
    {
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_Full))
		{
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_Full.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if (MyParam != null)
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_Full_Buffer))
		{
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_Full_Buffer.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if (MyParam != null)
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_Empty))
		{
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_Empty.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if (MyParam != null)
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_Empty_Buffer))
		{
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if (MyParam != null)
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_NoPulse))
		{
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_NoPulse.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if (MyParam != null)
				{
					DrawImageInScreen(MyParam);
				}
			}
		}	
	}

	public override void processFocusLost(object sender, System.EventArgs e)
	{
		if (sender == null)
			return;
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_Full))
		{
			udGroupBox0_wca_SP_PulseSearch_Full.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_Full.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if ((MyParam != null) && (MyParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam))
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_Full_Buffer))
		{
			udGroupBox0_wca_SP_PulseSearch_Full_Buffer.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_Full_Buffer.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if ((MyParam != null) && (MyParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam))
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_Empty))
		{
			udGroupBox0_wca_SP_PulseSearch_Empty.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_Empty.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if ((MyParam != null) && (MyParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam))
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_Empty_Buffer))
		{
			udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if ((MyParam != null) && (MyParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam))
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
		if (sender.Equals(udGroupBox0_wca_SP_PulseSearch_NoPulse))
		{
			udGroupBox0_wca_SP_PulseSearch_NoPulse.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [udGroupBox0_wca_SP_PulseSearch_NoPulse.getIndex()];
			if (MyFields != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
				if ((MyParam != null) && (MyParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam))
				{
					DrawImageInScreen(MyParam);
				}
			}
		}
	}

    public override void setItemCheckStatus(bool b)
    {
        getWindowParent().setItemCheckStatus(b);
    }

    public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
    {
        return getWindowParent().getItemCheckStatus(comp);
    }

    public override void udClose()
    {
    }
    private String[] getChild(String ButtonName)
    {
        string[] m_children = new String[0];
        return m_children;
    }
    public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
    {
        return VertGroupButtonList;
    }
    public void makeAllViewOnly()
    {
        this.setEnable(false);
        VertGroupButtonList.makeAllViewOnly();
    }
    public override void processButtonClick(System.Object sender)
    {
        if (bItemCheckStatus == true)
        {
            btnObj = sender;
            System.Threading.Thread thred = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
            thred.Start();
        }
    }
    public void procBut()
    {
    }

	public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
	{
		panelParent = parent;
	}

	public override void UpdateDisplayText()
	{
		if (getWindowParent() != null)
		{
			//Deregister the callbacks on textboxes
			UnRegisterCallBacks();
			int i = 0;

			string[] s1 = new string[]{"ConfigData::SP_PulseSearch_Full", "::", "ConfigData::SP_PulseSearch_Empty", "::", "ConfigData::SP_PulseSearch_NoPulse"};
			string[] a = new string[]{"", "", "", "", ""};
			i = 0;
			string[] strValues = null;
			udGroupBox0_st_wca_SP_PulseSearch_Full.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseSearch_Full.StringId);
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ConfigParam = null;
			if (a [i] == "DefaultValue")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string DefModeAppName = strValues[0] + "_Setup";
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
					else
					{
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
				}
			}
			else if (a [i] == "Range")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string RangeModeAppName = strValues[0] + "_Setup";
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
					else
					{
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
				}
			}
			else if (a [i] == "Min")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MinModeAppName = strValues[0] + "_Setup";
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
					else
					{
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
				}
			}
			else if (a [i] == "Max")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MaxModeAppName = strValues[0] + "_Setup";
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
					else
					{
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
				}
			}
			else
			{
				if ((udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMCombo") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMComboLong") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle_Density") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMTallCombo") || (udGroupBox0_wca_SP_PulseSearch_Full.thisType == "DTMTallSle_LongUnit"))
				{
					((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
				if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string NormModeAppName = strValues[0] + "_Setup";
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_Full.AppClassName = NormModeAppName;
                        udGroupBox0_wca_SP_PulseSearch_Full.AppFieldName = strValues[1];

						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
					else
					{
						ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_Full.AppClassName = strValues[0];
                        udGroupBox0_wca_SP_PulseSearch_Full.AppFieldName = strValues[1];

						if (ConfigParam != null)
						{
							ConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
						}
					}
				}
				else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
				{
					udGroupBox0_wca_SP_PulseSearch_Full.SetControlValue(null,a [i]);
				}

			}
			if (ConfigParam != null)
			{
				udGroupBox0_wca_SP_PulseSearch_Full.SetLongToolTipText(ConfigParam.LongTip);
				udGroupBox0_wca_SP_PulseSearch_Full.SetShortTipText(ConfigParam.ShortTip);
			}
			i = i + 1;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam ConfigParam1 = null;
			if (a [i] == "DefaultValue")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string DefModeAppName = strValues[0] + "_Setup";
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
					else
					{
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
				}
			}
			else if (a [i] == "Range")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string RangeModeAppName = strValues[0] + "_Setup";
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
					else
					{
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
				}
			}
			else if (a [i] == "Min")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MinModeAppName = strValues[0] + "_Setup";
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
					else
					{
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
				}
			}
			else if (a [i] == "Max")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MaxModeAppName = strValues[0] + "_Setup";
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
					else
					{
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
				}
			}
			else
			{
				strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
				if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string NormModeAppName = strValues[0] + "_Setup";
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_Full_Buffer.AppClassName = NormModeAppName;
                        udGroupBox0_wca_SP_PulseSearch_Full_Buffer.AppFieldName = strValues[1];

						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
					else
					{
						ConfigParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_Full_Buffer.AppClassName = strValues[0];
                        udGroupBox0_wca_SP_PulseSearch_Full_Buffer.AppFieldName = strValues[1];

						if (ConfigParam1 != null)
						{
							ConfigParam1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
						}
					}
				}
				else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
				{
					udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetControlValue(null,a [i]);
				}

			}
			if (ConfigParam1 != null)
			{
				udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetLongToolTipText(ConfigParam1.LongTip);
				udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetShortTipText(ConfigParam1.ShortTip);
			}
			i = i + 1;
			udGroupBox0_st_wca_SP_PulseSearch_Empty.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseSearch_Empty.StringId);
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ConfigParam2 = null;
			if (a [i] == "DefaultValue")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string DefModeAppName = strValues[0] + "_Setup";
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
					else
					{
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
				}
			}
			else if (a [i] == "Range")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string RangeModeAppName = strValues[0] + "_Setup";
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
					else
					{
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
				}
			}
			else if (a [i] == "Min")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MinModeAppName = strValues[0] + "_Setup";
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
					else
					{
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
				}
			}
			else if (a [i] == "Max")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MaxModeAppName = strValues[0] + "_Setup";
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
					else
					{
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
				}
			}
			else
			{
				if ((udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMCombo") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMComboLong") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle_Density") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMTallCombo") || (udGroupBox0_wca_SP_PulseSearch_Empty.thisType == "DTMTallSle_LongUnit"))
				{
					((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
				if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string NormModeAppName = strValues[0] + "_Setup";
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_Empty.AppClassName = NormModeAppName;
                        udGroupBox0_wca_SP_PulseSearch_Empty.AppFieldName = strValues[1];

						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
					else
					{
						ConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_Empty.AppClassName = strValues[0];
                        udGroupBox0_wca_SP_PulseSearch_Empty.AppFieldName = strValues[1];

						if (ConfigParam2 != null)
						{
							ConfigParam2.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
						}
					}
				}
				else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
				{
					udGroupBox0_wca_SP_PulseSearch_Empty.SetControlValue(null,a [i]);
				}

			}
			if (ConfigParam2 != null)
			{
				udGroupBox0_wca_SP_PulseSearch_Empty.SetLongToolTipText(ConfigParam2.LongTip);
				udGroupBox0_wca_SP_PulseSearch_Empty.SetShortTipText(ConfigParam2.ShortTip);
			}
			i = i + 1;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam ConfigParam3 = null;
			if (a [i] == "DefaultValue")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string DefModeAppName = strValues[0] + "_Setup";
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
					else
					{
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
				}
			}
			else if (a [i] == "Range")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string RangeModeAppName = strValues[0] + "_Setup";
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
					else
					{
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
				}
			}
			else if (a [i] == "Min")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MinModeAppName = strValues[0] + "_Setup";
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
					else
					{
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
				}
			}
			else if (a [i] == "Max")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MaxModeAppName = strValues[0] + "_Setup";
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
					else
					{
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
				}
			}
			else
			{
				strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
				if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string NormModeAppName = strValues[0] + "_Setup";
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.AppClassName = NormModeAppName;
                        udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.AppFieldName = strValues[1];

						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
					else
					{
						ConfigParam3 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.AppClassName = strValues[0];
                        udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.AppFieldName = strValues[1];

						if (ConfigParam3 != null)
						{
							ConfigParam3.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
						}
					}
				}
				else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
				{
					udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetControlValue(null,a [i]);
				}

			}
			if (ConfigParam3 != null)
			{
				udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetLongToolTipText(ConfigParam3.LongTip);
				udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetShortTipText(ConfigParam3.ShortTip);
			}
			i = i + 1;
			udGroupBox0_st_wca_SP_PulseSearch_NoPulse.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_PulseSearch_NoPulse.StringId);
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ConfigParam4 = null;
			if (a [i] == "DefaultValue")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string DefModeAppName = strValues[0] + "_Setup";
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(DefModeAppName, strValues[1]);
						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
					else
					{
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
				}
			}
			else if (a [i] == "Range")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string RangeModeAppName = strValues[0] + "_Setup";
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(RangeModeAppName, strValues[1]);
						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
					else
					{
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
				}
			}
			else if (a [i] == "Min")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MinModeAppName = strValues[0] + "_Setup";
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MinModeAppName, strValues[1]);
						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
					else
					{
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
				}
			}
			else if (a [i] == "Max")
			{
				if (strValues != null)
				{
					if (_IsWizardChild)
					{
						string MaxModeAppName = strValues[0] + "_Setup";
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(MaxModeAppName, strValues[1]);
						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
					else
					{
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
				}
			}
			else
			{
				if ((udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMTallSle") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMCombo") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMComboLong") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle_Density") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMTallCombo") || (udGroupBox0_wca_SP_PulseSearch_NoPulse.thisType == "DTMTallSle_LongUnit"))
				{
					((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				strValues = com.obdavio.dtmgen.csguilib.Constants.resolve(s1 [i]);
				if (strValues [0] != "" && strValues [0] != null && strValues [0] != string.Empty && strValues [1] != "" && strValues [1] != null && strValues [1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string NormModeAppName = strValues[0] + "_Setup";
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(NormModeAppName, strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_NoPulse.AppClassName = NormModeAppName;
                        udGroupBox0_wca_SP_PulseSearch_NoPulse.AppFieldName = strValues[1];

						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
					else
					{
						ConfigParam4 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(strValues[0], strValues[1]);
                        udGroupBox0_wca_SP_PulseSearch_NoPulse.AppClassName = strValues[0];
                        udGroupBox0_wca_SP_PulseSearch_NoPulse.AppFieldName = strValues[1];

						if (ConfigParam4 != null)
						{
							ConfigParam4.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
						}
					}
				}
				else if (a [i] != "" && a [i] != string.Empty && a [i] != null)
				{
					udGroupBox0_wca_SP_PulseSearch_NoPulse.SetControlValue(null,a [i]);
				}

			}
			if (ConfigParam4 != null)
			{
				udGroupBox0_wca_SP_PulseSearch_NoPulse.SetLongToolTipText(ConfigParam4.LongTip);
				udGroupBox0_wca_SP_PulseSearch_NoPulse.SetShortTipText(ConfigParam4.ShortTip);
			}
			i = i + 1;

		}
        
        UpdateForUserLevel();
    }

	public override void UnRegisterCallBacks()
	{
		com.obdavio.dtmgen.csguilib.McFieldProp MyFields = null;
		int nIndex = -1;
		int i = 0;

		nIndex = udGroupBox0_wca_SP_PulseSearch_Full.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
            com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
			    string[] a = new string[]{"", "", "", "", ""};
    			if (a [i] == "DefaultValue")
			    {
				    MyParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
			    }
			    else if (a [i] == "Range")
			    {
				    MyParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
			    }
			    else if (a [i] == "Min")
			    {
				    MyParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
			    }
			    else if (a [i] == "Max")
			    {
				    MyParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
			    }
			    else
			    {
				    MyParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full);
			    }
			}
		}
		
		i = i + 1;
		nIndex = udGroupBox0_wca_SP_PulseSearch_Full_Buffer.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
            com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
			    string[] a = new string[]{"", "", "", "", ""};
			    if (a [i] == "DefaultValue")
			    {
				    MyParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
			    }
			    else if (a [i] == "Range")
			    {
				    MyParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
			    }
			    else if (a [i] == "Min")
			    {
				    MyParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
			    }
			    else if (a [i] == "Max")
			    {
				    MyParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
			    }
			    else
			    {
				    MyParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Full_Buffer);
			    }
			}
		}
		
		i = i + 1;
		nIndex = udGroupBox0_wca_SP_PulseSearch_Empty.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
            com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
			    string[] a = new string[]{"", "", "", "", ""};
			    if (a [i] == "DefaultValue")
			    {
				    MyParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
			    }
			    else if (a [i] == "Range")
			    {
				    MyParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
			    }
			    else if (a [i] == "Min")
			    {
				    MyParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
			    }
			    else if (a [i] == "Max")
			    {
				    MyParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
			    }
			    else
			    {
				    MyParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty);
			    }
			}
		}
		
		i = i + 1;
		nIndex = udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
            com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
			    string[] a = new string[]{"", "", "", "", ""};
			    if (a [i] == "DefaultValue")
			    {
				    MyParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
			    }
			    else if (a [i] == "Range")
			    {
				    MyParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
			    }
			    else if (a [i] == "Min")
			    {
				    MyParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
			    }
			    else if (a [i] == "Max")
			    {
				    MyParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
			    }
			    else
			    {
				    MyParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_Empty_Buffer);
			    }
			}
		}
		
		i = i + 1;
		nIndex = udGroupBox0_wca_SP_PulseSearch_NoPulse.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
            com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
			    string[] a = new string[]{"", "", "", "", ""};
			    if (a [i] == "DefaultValue")
			    {
				    MyParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
			    }
			    else if (a [i] == "Range")
			    {
				    MyParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
			    }
			    else if (a [i] == "Min")
			    {
				    MyParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
			    }
			    else if (a [i] == "Max")
			    {
				    MyParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
			    }
			    else
			    {
				    MyParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_SP_PulseSearch_NoPulse);
			    }
			}
		}
		
		i = i + 1;

	}
	public override void UpdateForUserLevel()
	{
		com.obdavio.dtmgen.csguilib.McFieldProp MyFields = null;
		int nIndex = -1;
		nIndex = udGroupBox0_wca_SP_PulseSearch_Full.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
        com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
				if (!MyParam.IsAccessible && MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_Full.SetReadOnly(true);
					udGroupBox0_wca_SP_PulseSearch_Full.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
				else if (!MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_Full.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_SP_PulseSearch_Full.SetReadOnly(false);
					if (!MyParam.IsEnabled)
					{
						udGroupBox0_wca_SP_PulseSearch_Full.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_SP_PulseSearch_Full.SetEditable(true);
					}
					udGroupBox0_wca_SP_PulseSearch_Full.SetValueType(MyParam.ValueType);
				}
			}
		}
		nIndex = udGroupBox0_wca_SP_PulseSearch_Full_Buffer.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
        com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
				if (!MyParam.IsAccessible && MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetReadOnly(true);
					udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
				else if (!MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetReadOnly(false);
					if (!MyParam.IsEnabled)
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetEditable(true);
					}
					udGroupBox0_wca_SP_PulseSearch_Full_Buffer.SetValueType(MyParam.ValueType);
				}
			}
		}
		nIndex = udGroupBox0_wca_SP_PulseSearch_Empty.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
        com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
				if (!MyParam.IsAccessible && MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_Empty.SetReadOnly(true);
					udGroupBox0_wca_SP_PulseSearch_Empty.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
				else if (!MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_Empty.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_SP_PulseSearch_Empty.SetReadOnly(false);
					if (!MyParam.IsEnabled)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_SP_PulseSearch_Empty.SetEditable(true);
					}
					udGroupBox0_wca_SP_PulseSearch_Empty.SetValueType(MyParam.ValueType);
				}
			}
		}
		nIndex = udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
        com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
				if (!MyParam.IsAccessible && MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetReadOnly(true);
					udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
				else if (!MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetReadOnly(false);
					if (!MyParam.IsEnabled)
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetEditable(true);
					}
					udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.SetValueType(MyParam.ValueType);
				}
			}
		}
		nIndex = udGroupBox0_wca_SP_PulseSearch_NoPulse.getIndex();
		if (nIndex >= 0)
		{
			if (nIndex < vFieldProp.Count)
				MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];
		}
		if (MyFields != null)
		{
			// Get DTM Config Param corresponding to CONFIG
            com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if (MyParam != null)
			{
				if (!MyParam.IsAccessible && MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_NoPulse.SetReadOnly(true);
					udGroupBox0_wca_SP_PulseSearch_NoPulse.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
				else if (!MyFields.bEnabled)
				{
					udGroupBox0_wca_SP_PulseSearch_NoPulse.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_SP_PulseSearch_NoPulse.SetReadOnly(false);
					if (!MyParam.IsEnabled)
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_SP_PulseSearch_NoPulse.SetEditable(true);
					}
					udGroupBox0_wca_SP_PulseSearch_NoPulse.SetValueType(MyParam.ValueType);
				}
			}
		}

	}

	
    private void SetInitialFocus()
    {
		bool IsFocusSet = false;
		com.obdavio.dtmgen.csguilib.McFieldProp MyFields = null;
		int nIndex = -1;
		nIndex = udGroupBox0_wca_SP_PulseSearch_Full.getIndex();
		if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
		{
			MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];			
		}
		if (MyFields != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if ((MyParam != null) && (!IsFocusSet))
			{
				DrawImageInScreen(MyParam);
				IsFocusSet = true;
			}
		}
		nIndex = udGroupBox0_wca_SP_PulseSearch_Full_Buffer.getIndex();
		if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
		{
			MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];			
		}
		if (MyFields != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if ((MyParam != null) && (!IsFocusSet))
			{
				DrawImageInScreen(MyParam);
				IsFocusSet = true;
			}
		}
		nIndex = udGroupBox0_wca_SP_PulseSearch_Empty.getIndex();
		if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
		{
			MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];			
		}
		if (MyFields != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if ((MyParam != null) && (!IsFocusSet))
			{
				DrawImageInScreen(MyParam);
				IsFocusSet = true;
			}
		}
		nIndex = udGroupBox0_wca_SP_PulseSearch_Empty_Buffer.getIndex();
		if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
		{
			MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];			
		}
		if (MyFields != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if ((MyParam != null) && (!IsFocusSet))
			{
				DrawImageInScreen(MyParam);
				IsFocusSet = true;
			}
		}
		nIndex = udGroupBox0_wca_SP_PulseSearch_NoPulse.getIndex();
		if ((nIndex >= 0) && (nIndex < vFieldProp.Count))
		{
			MyFields = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp [nIndex];			
		}
		if (MyFields != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam MyParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(MyFields.sAppClassName, MyFields.sAppClassFieldName);
			if ((MyParam != null) && (!IsFocusSet))
			{
				DrawImageInScreen(MyParam);
				IsFocusSet = true;
			}
		}

	}
    private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
    {
        string strImageName = String.Empty;
        Bitmap bmp = null;
        SELTEVAN.UserDTMConversion ObjConversion = (SELTEVAN.UserDTMConversion)SELTEVAN.UserDTMConversion.GetUserDTMConversion();
        bmp = ObjConversion.DrawImageInScreen(Param, path);
        parameterImage.Image = bmp;
    }
    public void DummyFunction()
    {
    }

}
}
