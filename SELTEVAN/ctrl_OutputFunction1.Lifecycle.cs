/*
 * Binds the output-function parameter screen to its configuration parameters and to a shared
 * WizardComputations object. Init must run first, because it stores the window parent that
 * UpdateFieldCallBacks and UnInit both read back through getWindowParent. Init colours the panels
 * from the OEM customizations, initialises each control with the parent, applies properties and
 * listeners, and then hands the screen to WizardComputations. UpdateFieldCallBacks later moves a
 * single control's listener from one field to another. UnInit releases the screen from the same
 * WizardComputations object.
 */
using System;
using System.Collections ;
using System.Windows.Forms;
using System.ComponentModel ;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_OutputFunction1.
	/// </summary>
    public partial class ctrl_OutputFunction1 : UdBase
    {
        //End of Custom Code zone

        #region "Initialisation and Updation of Control Array and Visual Attributes"

        public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType)
        {
            // The control at position index in udGroupBox0 supplies its own index into vFieldProp,
            // so that control must implement McIntComponent or the cast throws.
            McFieldProp l_FieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if (l_FieldProp != null)
            {
                // Looks up the parameter currently bound, using the field name still stored in the
                // field properties, which is the old name.
                BaseConfigParam configParam = (BaseConfigParam)((WinBase)getWindowParent())
                    .retrieveFieldFirstLevel(l_FieldProp.sAppClassName, l_FieldProp.sAppClassFieldName);

                if (configParam != null)
                {
                    // Unregisters from the old field before registering on the new one, so the
                    // control does not get notices from both fields. Any attrType other than the
                    // four named strings uses the plain callbacks.
                    if (attrType == "DefaultValue")
                        configParam.UnRegisterCallBacksForDefault
                            ((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        configParam.UnRegisterCallBacksForRange
                            ((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        configParam.UnRegisterCallBacksForMin
                            ((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        configParam.UnRegisterCallBacksForMax
                            ((ListenerInterface)udGroupBox0.Controls[index]);
                    else
                        configParam.UnRegisterCallBacks(
                            (ListenerInterface)udGroupBox0.Controls[index]);
                }

                // Uses the same class with the new field name. If no parameter is found, nothing
                // is registered, but the stored name is still changed below.
                BaseConfigParam configParamOne = (BaseConfigParam)((WinBase)getWindowParent()).
                    retrieveFieldFirstLevel(l_FieldProp.sAppClassName, newFieldName);
                if (configParamOne != null)
                {
                    if (attrType == "DefaultValue")
                        configParamOne.RegisterCallBacksForDefault
                            ((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        configParamOne.RegisterCallBacksForRange
                            ((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        configParamOne.RegisterCallBacksForMin
                            ((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        configParamOne.RegisterCallBacksForMax
                            ((ListenerInterface)udGroupBox0.Controls[index]);
                    else
                    {
                        // Only the plain case redraws the screen image for the newly bound
                        // parameter. The Default, Range, Min and Max cases leave the image as it
                        // is.
                        configParamOne.RegisterCallBacks(
                            (ListenerInterface)udGroupBox0.Controls[index]);

                        DrawImageInScreen(configParamOne);
                    }
                }

                // The name is stored last so that the next call unregisters from this field rather
                // than from the previous one.
                l_FieldProp.sAppClassFieldName = newFieldName;
            }
        }

        //Start of Custom Code zone ( DO NOT REMOVE CODE GENERATION COMMENTS )

        #endregion

        #region "Screen Init & Unint Functions"

        public override void Init(McIntParent Parent, String ScreenTitle)
        {

            // Set first because later steps, and UpdateFieldCallBacks and UnInit, read the parent
            // back through getWindowParent.
            setWindowParent(Parent);

            _ScreenTitle = ScreenTitle;

            // All colours come from the OEM customizations object. The control and parameterPanel
            // share ParameterAreaColor.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData
                .OEMCustomizationsObj).ParameterScreenSeparatorColor;

            BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData
                .OEMCustomizationsObj).ParameterAreaColor;

            ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData
                .OEMCustomizationsObj).TextColor;

            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData
                .OEMCustomizationsObj).BitmapPanelColor;

            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData
                .OEMCustomizationsObj).ParameterAreaColor;

            // The image folder is the DTM installed path followed by "/Images/".
            path = ((WinBase)getWindowParent()).DTMInstalledPath;
            path = path + "/Images/";

            parameterImage.BorderStyle = BorderStyle.None;
            // StretchImage scales any picture to the box size instead of clipping or centring it.
            parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;

            // Every control receives the parent here, before the property, visual and listener
            // setup that follows.
            udGroupBox0_wca_OutputFunction1.Init(Parent);
             
            udGroupBox0_wca_OutputFunction_1_Default.Init
                (Parent);

            udGroupBox0_wca_Level_4mA.Init(Parent);

            udGroupBox0_wca_Level_4mA_Default.Init
                (Parent);

            udGroupBox0_wca_Level_4mA_Range.Init
                (Parent);

            udGroupBox0_wca_Level_20mA.Init(Parent);

            udGroupBox0_wca_Level_20mA_Default.Init
                (Parent);

            udGroupBox0_wca_Level_20mA_Range.Init
                (Parent);

            udGroupBox0_wca_OutputRange.Init(Parent);

            udGroupBox0_wca_OutputRange_Default.Init
                (Parent);

            udGroupBox0_wca_ErrorHandling1.Init(Parent);

            udGroupBox0_wca_ErrorHandling1_Default.Init
                (Parent);

            udGroupBox0_wca_HARTAddress.Init(Parent);

            udGroupBox0_wca_HARTAddress_Default.Init
                (Parent);

            udGroupBox0_wca_HARTAddress_Range.Init
                (Parent);
 
            setComponentProp();

            setVisualProp();
            addValidListeners();

            // The list is empty, so the vertical group button list starts with no buttons.
            ArrayList groupButtons = new ArrayList();

            VertGroupButtonList.Init(Parent, groupButtons);
            VertGroupButtonList.setButPanelParent(this);

            //--> Do not Remove Code inside  the marked area as the code is generated after each compilation
           
            DetectInvalidParams();

            // User-level rules are applied after the invalid-parameter check and before initial
            // focus is set.
            this.UpdateForUserLevel();

            SetInitialFocus();

            // WizardComputations is fetched by name from the global app data manager. UnInit
            // fetches the same name to release this screen.
            WizardComputations wizComp = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wizComp.Init(this);

		}

		public override void UnInit()
        {
            McIntParent parent = getWindowParent();

            // If Init never stored a parent, there is nothing to release and the call does
            // nothing.
            if( parent != null )
            {
                WizardComputations wizComp = (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wizComp.UnInit((ctrl_OutputFunction1)this);
            }
		}
		#endregion
    }
}
