/*
 * Builds a WinForms user control that shows one bordered panel of caption and input rows, with an
 * image column to its right. The constructor calls gmodInit, which creates each row at fixed
 * coordinates. It then calls AddPanels, which moves the group panel into a scrolling left panel
 * and moves the image and a thin strip into a right-docked panel. defaultSettings reapplies the
 * same coordinates to the controls that already exist. SetIsWizardChild passes a flag to every
 * input. UpdateFieldCallBacks moves an input's listener registration from one configuration field
 * to another, according to an attribute type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// VS.NET Generated usings
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
// End of VS.NET Generated usings

namespace SELTEVAN
{	
	public partial class ctrl_OutputFunction2 :UdBase
	{
		/// <summary>
		/// Bordered panel that holds every caption and input below. AddPanels places it inside
		/// parameterPanel, and UpdateFieldCallBacks looks up inputs by their position in its
		/// Controls.
		/// </summary>
		public gu_JPanel udGroupBox0=null;
		/// <summary>
		/// Fields come in pairs: a gu_text caption at x 16, width 140, and an input control at x
		/// 158 on the same row.
		/// </summary>
		public gu_text udGroupBox0_st_wca_OutputFunction2=null;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_OutputFunction2=null;
		public gu_text udGroupBox0_st_wca_OutputFunction2_Default=null;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_OutputFunction2_Default=null;
		public gu_text udGroupBox0_st_wca_Passive_InterfaceLevel_4mA=null;
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Passive_InterfaceLevel_4mA=null;
		public gu_text udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default=null;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default=null;
		public gu_text udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range=null;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range=null;
		public gu_text udGroupBox0_st_wca_Passive_InterfaceLevel_20mA=null;
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Passive_InterfaceLevel_20mA=null;
		public gu_text udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default=null;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default=null;
		public gu_text udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range=null;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range=null;
		public gu_text udGroupBox0_st_wca_OutputRange2=null;
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_OutputRange2=null;
		public gu_text udGroupBox0_st_wca_OutputRange2_Default=null;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_OutputRange2_Default=null;
		public gu_text udGroupBox0_st_wca_ErrorHandling2=null;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_ErrorHandling2=null;
		public gu_text udGroupBox0_st_wca_ErrorHandling2_Default=null;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_ErrorHandling2_Default=null;
		/// <summary>
		/// Not added to this control directly; AddPanels puts it inside imagePanel next to
		/// verticalPanel.
		/// </summary>
		public gu_ParameterImage parameterImage=null;
		/// <summary>
		/// isMandFilled turns its buttons on. It is given no bounds and no parent here.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList=null;

		private String path = String.Empty;
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;
  		private object btnObj;
		public gu_JPanel panelParent=null;
		/// <summary>
		/// Holds the last value passed to SetIsWizardChild.
		/// </summary>
		private bool _IsWizardChild=false;
		#region InitControl
		/// <summary>
		/// Constructor.
		/// <MethodType>Main</MethodType>
		/// <StaticResources>StaticResourcesList.txt</StaticResources>
		/// </summary>
		public ctrl_OutputFunction2()
		{
			// Every other method dereferences the fields that gmodInit creates, so this call must
			// complete before any of them is used.
			gmodInit();
		}
		private  void gmodInit()
		{	udGroupBox0=new gu_JPanel();
			// At 415 by 386, the panel fits its last row, which starts at y 341 and is 23 high and
			// so ends at 364.
			udGroupBox0.SetBounds(0,0,415,386);
			udGroupBox0.setBorder("Output Function 2");
			this.Controls.Add(udGroupBox0);

			// Each caption is added to udGroupBox0 before its input. udGroupBox0.Controls
			// therefore alternates caption and input, with inputs at odd indices 1, 3, 5 and so
			// on.
			udGroupBox0_st_wca_OutputFunction2=new gu_text();
			udGroupBox0_st_wca_OutputFunction2.SetBounds(16,21,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputFunction2);
			udGroupBox0_st_wca_OutputFunction2.Text="PL_Output_Function";

			udGroupBox0_wca_OutputFunction2=new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_OutputFunction2.SetBounds(158,21,180,23);
			// Each input gets a domain name and a number through setDomain. The two
			// current-setting inputs use "d_float2" with 12, and every other input uses "d_String"
			// with 256.
			udGroupBox0_wca_OutputFunction2.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputFunction2);

			udGroupBox0_st_wca_OutputFunction2_Default=new gu_text();
			// Rows built from 23-high inputs sit 26 apart: 21, 47, 73.
			udGroupBox0_st_wca_OutputFunction2_Default.SetBounds(16,47,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputFunction2_Default);
			udGroupBox0_st_wca_OutputFunction2_Default.Text="MISC_Default_Value";

			udGroupBox0_wca_OutputFunction2_Default=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_OutputFunction2_Default.SetBounds(158,47,200,23);
			udGroupBox0_wca_OutputFunction2_Default.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputFunction2_Default);

			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA=new gu_text();
			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA.SetBounds(16,73,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_InterfaceLevel_4mA);
			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA.Text="PL_4mA_Setting";

			udGroupBox0_wca_Passive_InterfaceLevel_4mA=new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			// This input is 32 high, so the next row starts at 108, which is 73 + 32 + 3.
			udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetBounds(158,73,180,32);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_InterfaceLevel_4mA);

			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default=new gu_text();
			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default.SetBounds(16,108,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default);
			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default.Text="MISC_Default_Value";

			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetBounds(158,108,200,23);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default);

			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range=new gu_text();
			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range.SetBounds(16,134,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range);
			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range.Text="MISC_Range";

			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetBounds(158,134,200,23);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range);

			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA=new gu_text();
			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA.SetBounds(16,160,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_InterfaceLevel_20mA);
			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA.Text="PL_20mA_Setting";

			udGroupBox0_wca_Passive_InterfaceLevel_20mA=new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			// The same 32-high input is used here, so the next row moves to 195, which is 160 + 32
			// + 3.
			udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetBounds(158,160,180,32);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_InterfaceLevel_20mA);

			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default=new gu_text();
			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default.SetBounds(16,195,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default);
			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default.Text="MISC_Default_Value";

			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetBounds(158,195,200,23);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default);

			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range=new gu_text();
			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range.SetBounds(16,221,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range);
			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range.Text="MISC_Range";

			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetBounds(158,221,200,23);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range);

			udGroupBox0_st_wca_OutputRange2=new gu_text();
			udGroupBox0_st_wca_OutputRange2.SetBounds(16,247,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputRange2);
			udGroupBox0_st_wca_OutputRange2.Text="PL_Output_Range";

			udGroupBox0_wca_OutputRange2=new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
			// This input is 39 high, so the following row begins at 289, which is 247 + 39 + 3.
			udGroupBox0_wca_OutputRange2.SetBounds(158,247,180,39);
			udGroupBox0_wca_OutputRange2.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputRange2);

			udGroupBox0_st_wca_OutputRange2_Default=new gu_text();
			udGroupBox0_st_wca_OutputRange2_Default.SetBounds(16,289,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputRange2_Default);
			udGroupBox0_st_wca_OutputRange2_Default.Text="MISC_Default_Value";

			udGroupBox0_wca_OutputRange2_Default=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_OutputRange2_Default.SetBounds(158,289,200,23);
			udGroupBox0_wca_OutputRange2_Default.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputRange2_Default);

			udGroupBox0_st_wca_ErrorHandling2=new gu_text();
			udGroupBox0_st_wca_ErrorHandling2.SetBounds(16,315,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ErrorHandling2);
			udGroupBox0_st_wca_ErrorHandling2.Text="PL_Error_Handling";

			udGroupBox0_wca_ErrorHandling2=new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_ErrorHandling2.SetBounds(158,315,180,23);
			udGroupBox0_wca_ErrorHandling2.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ErrorHandling2);

			udGroupBox0_st_wca_ErrorHandling2_Default=new gu_text();
			udGroupBox0_st_wca_ErrorHandling2_Default.SetBounds(16,341,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ErrorHandling2_Default);
			udGroupBox0_st_wca_ErrorHandling2_Default.Text="MISC_Default_Value";

			udGroupBox0_wca_ErrorHandling2_Default=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_ErrorHandling2_Default.SetBounds(158,341,200,23);
			udGroupBox0_wca_ErrorHandling2_Default.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ErrorHandling2_Default);

			parameterImage=new gu_ParameterImage();
			// The position just below the group panel is temporary; AddPanels moves the image to
			// (5,0) inside imagePanel.
			parameterImage.SetBounds(5,386,155,280);

			VertGroupButtonList=new gu_vertGroupButtonList();
			
			this.imagePanel= new System.Windows.Forms.Panel();
			// These starting bounds are overridden when AddPanels docks the panel to the right and
			// resizes it.
			this.imagePanel.SetBounds(420,946,160,280);
			this.Controls.Add(this.imagePanel);
			this.parameterPanel= new System.Windows.Forms.Panel();
			this.parameterPanel.SetBounds(5,946,415,1);
			this.Controls.Add(this.parameterPanel);
			this.verticalPanel= new System.Windows.Forms.Panel();
			// Not added to this control here; AddPanels places it inside imagePanel as a 5-pixel
			// strip docked to the left.
			this.verticalPanel.SetBounds(0,666,5,280);
			
			SetSize(586,1227);
			
			// AddPanels sizes imagePanel and verticalPanel from this.Height, so it runs after
			// SetSize.
			AddPanels();
		}
		/// <summary>
		/// Reapplies the constructor's bounds, border text and size to the existing controls
		/// without creating new ones. It depends on gmodInit having run first.
		/// </summary>
		public  void defaultSettings()
		{
			udGroupBox0.SetBounds(0,0,415,386);
			udGroupBox0.setBorder("Output Function 2");
			// Adding udGroupBox0 to this.Controls takes it out of parameterPanel, because a
			// WinForms control has one parent. After this call the group panel lies directly on
			// this control until AddPanels runs again.
			this.Controls.Add(udGroupBox0);

			udGroupBox0_st_wca_OutputFunction2.SetBounds(16,21,140,16);
			udGroupBox0_wca_OutputFunction2.SetBounds(158,21,180,23);

			udGroupBox0_st_wca_OutputFunction2_Default.SetBounds(16,47,140,16);
			udGroupBox0_wca_OutputFunction2_Default.SetBounds(158,47,200,23);

			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA.SetBounds(16,73,140,16);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetBounds(158,73,180,32);

			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default.SetBounds(16,108,140,16);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetBounds(158,108,200,23);

			udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range.SetBounds(16,134,140,16);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetBounds(158,134,200,23);

			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA.SetBounds(16,160,140,16);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetBounds(158,160,180,32);

			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default.SetBounds(16,195,140,16);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetBounds(158,195,200,23);

			udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range.SetBounds(16,221,140,16);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetBounds(158,221,200,23);

			udGroupBox0_st_wca_OutputRange2.SetBounds(16,247,140,16);
			udGroupBox0_wca_OutputRange2.SetBounds(158,247,180,39);

			udGroupBox0_st_wca_OutputRange2_Default.SetBounds(16,289,140,16);
			udGroupBox0_wca_OutputRange2_Default.SetBounds(158,289,200,23);

			udGroupBox0_st_wca_ErrorHandling2.SetBounds(16,315,140,16);
			udGroupBox0_wca_ErrorHandling2.SetBounds(158,315,180,23);

			udGroupBox0_st_wca_ErrorHandling2_Default.SetBounds(16,341,140,16);
			udGroupBox0_wca_ErrorHandling2_Default.SetBounds(158,341,200,23);

			parameterImage.SetBounds(5,386,155,280);

			this.imagePanel.SetBounds(420,946,160,280);

			this.parameterPanel.SetBounds(5,946,415,1);

			// Only bounds are restored; the Dock and AutoScroll settings made in AddPanels are
			// left as they are.
			this.verticalPanel.SetBounds(0,666,5,280);

			SetSize(586,1227);
		}
		public void AddPanels()
		{
			// Clear removes everything added during gmodInit, including udGroupBox0, so the tree
			// below can be rebuilt from scratch. A second call rebuilds the same layout again.
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);
			this.parameterPanel.Location= new System.Drawing.Point(2,0);
			// The explicit location and size are replaced once DockStyle.Fill is applied below.
			// The group panel itself keeps its 415 by 386 size.
			this.parameterPanel.Size= new System.Drawing.Size(415,udGroupBox0.Height);
			
			this.imagePanel.Location= new System.Drawing.Point(420,0);
			// The panel takes the control's full height and is then held at width 160 by right
			// docking.
			this.imagePanel.Size = new System.Drawing.Size(160,this.Height);
			
			this.parameterImage.Location = new System.Drawing.Point(5,0);
			this.parameterImage.Size = new System.Drawing.Size(155,280);
			
			this.verticalPanel.Location=new System.Drawing.Point(0,0);
			this.verticalPanel.Size=new System.Drawing.Size(5,this.Height);
			
			// verticalPanel is added before parameterImage and docks left, so the image at x 5
			// sits just right of the 5-pixel strip.
			this.imagePanel.Controls.Add(this.verticalPanel);
			this.imagePanel.Controls.Add(this.parameterImage);
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			// Docking resolves in reverse order of addition, so imagePanel claims the right 160
			// pixels and parameterPanel fills what remains.
			this.parameterPanel.Dock = DockStyle.Fill;
			this.imagePanel.Dock = DockStyle.Right;
			this.verticalPanel.Dock = DockStyle.Left;
			// When the visible area is smaller than the 415 by 386 group panel, scrollbars appear
			// in place of clipping it.
			this.parameterPanel.AutoScroll=true ;
		}
		public void SetIsWizardChild(bool wizardChild)
		{
			// The flag is stored and then forwarded to each of the twelve input controls; captions
			// are not told.
			_IsWizardChild=wizardChild;
			udGroupBox0_wca_OutputFunction2.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_OutputFunction2_Default.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_OutputRange2.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_OutputRange2_Default.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_ErrorHandling2.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_ErrorHandling2_Default.SetIsWizardChild(wizardChild);
		}
		#endregion
		/// <summary>
		/// Validate UI Data.
		/// <MethodType>Main</MethodType>
		/// <StaticResources>StaticResourcesList.txt</StaticResources>
		/// </summary>
		public override bool checkMandatory()
		{
			// Performs no checks of its own and returns whatever the chosen parent reports.
			bool retVal;
			// A panel parent takes precedence. The window parent is used only when no panel parent
			// is set, and its result is used without a null check.
			if(this.getPanelParent()!= null)
			{	
				retVal=this.getPanelParent().checkMandatory();
			}	
			else
			{
				retVal=this.getWindowParent().checkMandatory();
			}

			return retVal;
			
		}
		/// <summary>
		/// Does the Validations.
		/// <MethodType>Main</MethodType>
		/// </summary>
		/// <returns>Boolean</returns>
		public bool isMandFilled()
		{
			// Enables the button list and reports success unconditionally; no field is inspected.
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// index is a position in udGroupBox0.Controls, not in vFieldProp. For example, index 1 is
		/// udGroupBox0_wca_OutputFunction2, because its caption was added first at index 0.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType)
		{
			// The control at index must be an McIntComponent, and its getIndex selects the entry
			// in vFieldProp describing which application class and field it is bound to. If that
			// entry is null, the method does nothing.
			McFieldProp curField = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if(curField != null){
				// Finds the field currently bound, by class name and the stored field name, so
				// that the listener can be removed from it first.
				BaseConfigParam curFieldRef1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(curField.sAppClassName, curField.sAppClassFieldName);
				if(curFieldRef1!=null)
				{
					// Matching is exact and case-sensitive. "DefaultValue", "Range", "Min" and
					// "Max" each remove only that kind of listener, and any other value, null
					// included, falls to the general UnRegisterCallBacks.
					if(attrType=="DefaultValue")
						curFieldRef1.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else
						if(attrType=="Range")
							curFieldRef1.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else
					   if(attrType=="Min")
							curFieldRef1.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else
						if(attrType=="Max")
							curFieldRef1.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
					   curFieldRef1.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				}
				
				// The new field is looked up in the same application class, using newFieldName in
				// place of the stored name.
				BaseConfigParam curFieldRef2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(curField.sAppClassName, newFieldName);
				if(curFieldRef2!=null)
				{
					// Registration uses the same attribute switch as removal, so the control
					// listens to the same kind of change on the new field that it dropped on the
					// old one.
					if(attrType=="DefaultValue")
						curFieldRef2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else
						if(attrType=="Range")
							curFieldRef2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else
					   if(attrType=="Min")
							curFieldRef2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else
						if(attrType=="Max")
							curFieldRef2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else {
					   curFieldRef2.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
					   // Only the general registration redraws the parameter image from the new
					   // field; the default, range, min and max cases leave the image alone.
					   DrawImageInScreen(curFieldRef2);
					}
				}
				// The stored name is updated even when either lookup returned null, so the next
				// call treats newFieldName as the current binding.
				curField.sAppClassFieldName = newFieldName;
			}
		}

	}
}
