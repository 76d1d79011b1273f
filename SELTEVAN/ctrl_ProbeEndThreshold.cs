/*
 * A WinForms parameter screen showing a bordered group of labelled inputs for a probe-end
 * amplitude and gain, each with from and to fields, plus a buffer field, beside a column holding a
 * parameter image. The constructor creates every control and then calls AddPanels, which clears
 * the control collection and rebuilds the tree: a scrolling parameter panel holds the group box,
 * and a right-docked image panel holds a thin separator and the image. Init must follow
 * construction. It takes the window parent, applies the OEM colours, initializes each input, runs
 * the shared setup steps and registers the screen with the WizardComputations application object,
 * which UnInit releases again. UpdateFieldCallBacks moves one input's listener registration from
 * one configuration field to another.
 */
#pragma warning disable 0108
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN{
public partial class ctrl_ProbeEndThreshold : com.obdavio.dtmgen.csguilib.UdBase{
/// <summary>
/// Group box holding all labels and inputs; UpdateFieldCallBacks addresses its children by their
/// position in its Controls collection.
/// </summary>
public gu_JPanel udGroupBox0;
 public gu_text udGroupBox0_st_wca_ProbeEndThreshold;
 /// <summary>
 /// The same input type serves several fields here; for example, the amplitude and gain values
 /// share one type, and all four from/to fields share another.
 /// </summary>
 public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_ProbeEndThreshold;
 public gu_text udGroupBox0_st_wca_ProbeEndThreshold_from;
 public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_ProbeEndThreshold_from;
 public gu_text udGroupBox0_st_wca_ProbeEndThreshold_to;
 public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_ProbeEndThreshold_to;
 /// <summary>
 /// The buffer field has no label of its own and spans 250 pixels from the left margin.
 /// </summary>
 public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_ProbeEndThreshold_Buffer;
 public gu_text udGroupBox0_st_wca_ProbeEndGain1;
 public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_ProbeEndGain1;
 public gu_text udGroupBox0_st_wca_ProbeEndGain1_from;
 public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_ProbeEndGain1_from;
 public gu_text udGroupBox0_st_wca_ProbeEndGain1_to;
 public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_ProbeEndGain1_to;
public gu_ParameterImage parameterImage;
public gu_vertGroupButtonList VertGroupButtonList;
public System.Windows.Forms.Panel imagePanel;
public System.Windows.Forms.Panel parameterPanel;
public System.Windows.Forms.Panel verticalPanel;
private object btnObj;
/// <summary>
/// Empty until Init sets it to the installed path followed by "/Images/".
/// </summary>
private string path = string.Empty;
public gu_JPanel panelParent = null;
/// <summary>
/// Only written by SetIsWizardChild.
/// </summary>
private bool _IsWizardChild = false;
public ctrl_ProbeEndThreshold(){
gmodInit();}
private void gmodInit(){
// Labels sit at x=16 with width 96 and inputs at x=114, on rows at y=21, 56, 82, 108, 149, 184 and
// 210 inside the 415 by 255 group box.
udGroupBox0 = new gu_JPanel();
	udGroupBox0.SetBounds(0,0,415,255);
	udGroupBox0.setBorder("Probe End Threshold");
	this.Controls.Add(udGroupBox0);
	udGroupBox0_st_wca_ProbeEndThreshold = new gu_text();
	udGroupBox0_st_wca_ProbeEndThreshold.SetBounds(16,21,96,16);
	udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProbeEndThreshold);
	udGroupBox0_st_wca_ProbeEndThreshold.Text = "PL_Amplitude";
	// Adding order fixes Controls indexes: amplitude label 0, amplitude 1, from label 2, from 3,
	// to label 4, to 5, buffer 6, then gain label 7 through gain-to 12.
	udGroupBox0_wca_ProbeEndThreshold = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
	udGroupBox0_wca_ProbeEndThreshold.SetBounds(114,21,180,32);
	// The amplitude and gain inputs use domain "d_float2" with 12, while the from, to and buffer
	// fields use "d_String" with 256.
	udGroupBox0_wca_ProbeEndThreshold.setDomain("d_float2",12);
	udGroupBox0.Controls.Add(udGroupBox0_wca_ProbeEndThreshold);
	udGroupBox0_st_wca_ProbeEndThreshold_from = new gu_text();
	udGroupBox0_st_wca_ProbeEndThreshold_from.SetBounds(16,56,96,16);
	udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProbeEndThreshold_from);
	udGroupBox0_st_wca_ProbeEndThreshold_from.Text = "MISC_from";
	udGroupBox0_wca_ProbeEndThreshold_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
	udGroupBox0_wca_ProbeEndThreshold_from.SetBounds(114,56,200,23);
	udGroupBox0_wca_ProbeEndThreshold_from.setDomain("d_String",256);
	udGroupBox0.Controls.Add(udGroupBox0_wca_ProbeEndThreshold_from);
	udGroupBox0_st_wca_ProbeEndThreshold_to = new gu_text();
	udGroupBox0_st_wca_ProbeEndThreshold_to.SetBounds(16,82,96,16);
	udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProbeEndThreshold_to);
	udGroupBox0_st_wca_ProbeEndThreshold_to.Text = "MISC_to";
	udGroupBox0_wca_ProbeEndThreshold_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
	udGroupBox0_wca_ProbeEndThreshold_to.SetBounds(114,82,200,23);
	udGroupBox0_wca_ProbeEndThreshold_to.setDomain("d_String",256);
	udGroupBox0.Controls.Add(udGroupBox0_wca_ProbeEndThreshold_to);
	udGroupBox0_wca_ProbeEndThreshold_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
	udGroupBox0_wca_ProbeEndThreshold_Buffer.SetBounds(16,108,250,38);
	udGroupBox0_wca_ProbeEndThreshold_Buffer.setDomain("d_String",256);
	udGroupBox0.Controls.Add(udGroupBox0_wca_ProbeEndThreshold_Buffer);
	udGroupBox0_st_wca_ProbeEndGain1 = new gu_text();
	udGroupBox0_st_wca_ProbeEndGain1.SetBounds(16,149,96,16);
	udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProbeEndGain1);
	udGroupBox0_st_wca_ProbeEndGain1.Text = "PL_Gain";
	udGroupBox0_wca_ProbeEndGain1 = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
	udGroupBox0_wca_ProbeEndGain1.SetBounds(114,149,180,32);
	udGroupBox0_wca_ProbeEndGain1.setDomain("d_float2",12);
	udGroupBox0.Controls.Add(udGroupBox0_wca_ProbeEndGain1);
	udGroupBox0_st_wca_ProbeEndGain1_from = new gu_text();
	udGroupBox0_st_wca_ProbeEndGain1_from.SetBounds(16,184,96,16);
	udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProbeEndGain1_from);
	udGroupBox0_st_wca_ProbeEndGain1_from.Text = "MISC_from";
	udGroupBox0_wca_ProbeEndGain1_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
	udGroupBox0_wca_ProbeEndGain1_from.SetBounds(114,184,200,23);
	udGroupBox0_wca_ProbeEndGain1_from.setDomain("d_String",256);
	udGroupBox0.Controls.Add(udGroupBox0_wca_ProbeEndGain1_from);
	udGroupBox0_st_wca_ProbeEndGain1_to = new gu_text();
	udGroupBox0_st_wca_ProbeEndGain1_to.SetBounds(16,210,96,16);
	udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProbeEndGain1_to);
	udGroupBox0_st_wca_ProbeEndGain1_to.Text = "MISC_to";
	udGroupBox0_wca_ProbeEndGain1_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
	udGroupBox0_wca_ProbeEndGain1_to.SetBounds(114,210,200,23);
	udGroupBox0_wca_ProbeEndGain1_to.setDomain("d_String",256);
	udGroupBox0.Controls.Add(udGroupBox0_wca_ProbeEndGain1_to);
// Only its size counts here; AddPanels moves it to (5,0) inside imagePanel.
parameterImage = new gu_ParameterImage();
	parameterImage.SetBounds(5,255,155,280);
VertGroupButtonList = new gu_vertGroupButtonList();
imagePanel = new System.Windows.Forms.Panel();
	// The y of 815 is replaced by AddPanels, which moves this panel to (420,0) and docks it right.
	imagePanel.SetBounds(420,815,160,280);
	this.Controls.Add(imagePanel);
parameterPanel = new System.Windows.Forms.Panel();
	parameterPanel.SetBounds(5,815,415,1);
	this.Controls.Add(parameterPanel);
verticalPanel = new System.Windows.Forms.Panel();
	verticalPanel.SetBounds(0,535,5,280);
	// The size must be set before AddPanels, which sizes imagePanel and verticalPanel from
	// this.Height, giving both a height of 1096.
	this.SetSize(586,1096);
	// AddPanels clears this.Controls, so the direct adds made above are discarded and the final
	// hierarchy is built there.
	AddPanels();
}
/// <summary>
/// Restores the bounds and sizes set in gmodInit. Adding udGroupBox0 to this.Controls moves it out
/// of parameterPanel, since a WinForms control has one parent; calling AddPanels afterwards places
/// it back in the panel.
/// </summary>
public void defaultSettings(){
	udGroupBox0.SetBounds(0,0,415,255);
	udGroupBox0.setBorder("Probe End Threshold");
	this.Controls.Add(udGroupBox0);
	udGroupBox0_st_wca_ProbeEndThreshold.SetBounds(16,21,96,16);
	udGroupBox0_wca_ProbeEndThreshold.SetBounds(114,21,180,32);
	udGroupBox0_st_wca_ProbeEndThreshold_from.SetBounds(16,56,96,16);
	udGroupBox0_wca_ProbeEndThreshold_from.SetBounds(114,56,200,23);
	udGroupBox0_st_wca_ProbeEndThreshold_to.SetBounds(16,82,96,16);
	udGroupBox0_wca_ProbeEndThreshold_to.SetBounds(114,82,200,23);
	udGroupBox0_wca_ProbeEndThreshold_Buffer.SetBounds(16,108,250,38);
	udGroupBox0_st_wca_ProbeEndGain1.SetBounds(16,149,96,16);
	udGroupBox0_wca_ProbeEndGain1.SetBounds(114,149,180,32);
	udGroupBox0_st_wca_ProbeEndGain1_from.SetBounds(16,184,96,16);
	udGroupBox0_wca_ProbeEndGain1_from.SetBounds(114,184,200,23);
	udGroupBox0_st_wca_ProbeEndGain1_to.SetBounds(16,210,96,16);
	udGroupBox0_wca_ProbeEndGain1_to.SetBounds(114,210,200,23);
 parameterImage.SetBounds(5,255,155,280);
 imagePanel.SetBounds(420,815,160,280);
 parameterPanel.SetBounds(5,815,415,1);
 verticalPanel.SetBounds(0,535,5,280);
 this.SetSize(586,1096);
}
public void AddPanels(){
 this.Controls.Clear();
 this.Controls.Add(imagePanel);
 this.Controls.Add(parameterPanel);
 parameterPanel.Location = new Point(2,0);
 // The height follows the group box, 255 after gmodInit.
 parameterPanel.Size = new Size(415,udGroupBox0.Height);
 imagePanel.Location = new Point(420,0);
 imagePanel.Size = new Size(160,this.Height);
 parameterImage.Location = new Point(5,0);
 parameterImage.Size = new Size(155,280);
 // Thin strip on the left edge of the image panel; Init gives it the separator colour.
 verticalPanel.Location = new Point(0,0);
 verticalPanel.Size = new Size(5,this.Height);
 imagePanel.Controls.Add(verticalPanel);
 imagePanel.Controls.Add(parameterImage);
 parameterPanel.Controls.Add(udGroupBox0);
 // The Fill panel takes the width left over by the 160-wide right-docked image panel, 426 of 586;
 // docking replaces the locations set above.
 parameterPanel.Dock = DockStyle.Fill ;
 imagePanel.Dock = DockStyle.Right ;
 verticalPanel.Dock = DockStyle.Left ;
 // Shows scroll bars when the panel is smaller than the group box it holds.
 parameterPanel.AutoScroll = true;
}
/// <summary>
/// Passes the flag to each of the seven inputs; the labels do not receive it.
/// </summary>
public void SetIsWizardChild(bool wizardChild)  {
	 _IsWizardChild = wizardChild;
	udGroupBox0_wca_ProbeEndThreshold.SetIsWizardChild(wizardChild);
	udGroupBox0_wca_ProbeEndThreshold_from.SetIsWizardChild(wizardChild);
	udGroupBox0_wca_ProbeEndThreshold_to.SetIsWizardChild(wizardChild);
	udGroupBox0_wca_ProbeEndThreshold_Buffer.SetIsWizardChild(wizardChild);
	udGroupBox0_wca_ProbeEndGain1.SetIsWizardChild(wizardChild);
	udGroupBox0_wca_ProbeEndGain1_from.SetIsWizardChild(wizardChild);
	udGroupBox0_wca_ProbeEndGain1_to.SetIsWizardChild(wizardChild);
}
/// <summary>
/// Delegates to the panel parent when one is set, otherwise to the window parent set in Init.
/// </summary>
public override bool checkMandatory(){
	if(this.getPanelParent() != null)
		return this.getPanelParent().checkMandatory();
	else
		return this.getWindowParent().checkMandatory();
}
/// <summary>
/// Always reports true and sets the button list state to match.
/// </summary>
public bool isMandFilled(){
	bool bRet = true;
VertGroupButtonList.setButtonState(bRet);
	return bRet;
}
/// <summary>
/// index is a position in udGroupBox0.Controls, which counts labels too; index 1 is the amplitude
/// input. That child must be both an McIntComponent, whose getIndex selects the entry in
/// vFieldProp, and a ListenerInterface.
/// </summary>
public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType){
	McFieldProp udc = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
	if(udc != null ){
		// Unregisters the input from the field it is bound to now, using the variant chosen by
		// attrType; any other attrType uses the plain call.
		BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udc.sAppClassName,udc.sAppClassFieldName);
		if(bcp != null){
			if(attrType == "DefaultValue")
				bcp.UnRegisterCallBacksForDefault((ListenerInterface)(udGroupBox0.Controls[index]));
			else if(attrType == "Range")
				bcp.UnRegisterCallBacksForRange((ListenerInterface)(udGroupBox0.Controls[index]));
			else if(attrType == "Min")
				bcp.UnRegisterCallBacksForMin((ListenerInterface)(udGroupBox0.Controls[index]));
			else if(attrType == "Max")
				bcp.UnRegisterCallBacksForMax((ListenerInterface)(udGroupBox0.Controls[index]));
			else
				bcp.UnRegisterCallBacks((ListenerInterface)(udGroupBox0.Controls[index]));
		}
	// Looks up the new field in the same application class as the old one; this runs even when the
	// old field was not found.
	BaseConfigParam bcp1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udc.sAppClassName,newFieldName);
	if(bcp1 != null){
			if(attrType == "DefaultValue")
				bcp1.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0.Controls[index]));
			else if(attrType == "Range")
				bcp1.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0.Controls[index]));
			else if(attrType == "Min")
				bcp1.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0.Controls[index]));
			else if(attrType == "Max")
				bcp1.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0.Controls[index]));
			else{
				// Only the plain registration redraws the image for the new field; "DefaultValue",
				// "Range", "Min" and "Max" leave it unchanged.
				bcp1.RegisterCallBacks((ListenerInterface)(udGroupBox0.Controls[index]));
				DrawImageInScreen(bcp1);
			}
		}
		// Records the new name so that a later call unregisters from this field; with attrType
		// "Min", the next call runs UnRegisterCallBacksForMin on the field given now.
		udc.sAppClassFieldName = newFieldName;	
	}
}
/// <summary>
/// Order matters: the window parent is set first because the image path and the later casts read
/// it. The inputs are initialized before setComponentProp, setVisualProp and addValidListeners run
/// on them.
/// </summary>
public override void Init(McIntParent Parent, string ScreenTitle){
	setWindowParent(Parent);
	this._ScreenTitle = ScreenTitle;
	// All four colours come from the OEM customization object, cast to SELTEVAN.OEMCustomizations;
	// the main control and parameterPanel share ParameterAreaColor.
	verticalPanel.BackColor = ((SELTEVAN.OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
	this.BackColor = ((SELTEVAN.OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
	this.ForeColor = ((SELTEVAN.OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
	imagePanel.BackColor = ((SELTEVAN.OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
	parameterPanel.BackColor = ((SELTEVAN.OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

	// For example, an installed path of C:/DTM gives "C:/DTM/Images/".
	path = ((WinBase)this.getWindowParent()).DTMInstalledPath;	path += "/Images/";
		parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
		parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
	udGroupBox0_wca_ProbeEndThreshold.Init(Parent);
	udGroupBox0_wca_ProbeEndThreshold_from.Init(Parent);
	udGroupBox0_wca_ProbeEndThreshold_to.Init(Parent);
	udGroupBox0_wca_ProbeEndThreshold_Buffer.Init(Parent);
	udGroupBox0_wca_ProbeEndGain1.Init(Parent);
	udGroupBox0_wca_ProbeEndGain1_from.Init(Parent);
	udGroupBox0_wca_ProbeEndGain1_to.Init(Parent);
	setComponentProp();
	setVisualProp();
	addValidListeners();
// The button list is initialized with an empty list and uses this screen as its button panel
// parent.
ArrayList graysArray = new ArrayList();
VertGroupButtonList.Init(Parent, graysArray);
VertGroupButtonList.setButPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
	DetectInvalidParams();
	UpdateForUserLevel();
	SetInitialFocus();
	// The shared object is fetched by the name "WizardComputations" and told about this screen
	// last, after all fields are set up.
	WizardComputations wc = (WizardComputations)(((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
	wc.Init(this);
}
/// <summary>
/// Does nothing if Init never set a window parent; otherwise it releases this screen from the same
/// WizardComputations object that Init registered it with.
/// </summary>
public override void UnInit(){
	McIntParent parent = this.getWindowParent();
	if(parent != null)
	{
		WizardComputations wc = (WizardComputations)(((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
		wc.UnInit(this);
		}
}
}
}
