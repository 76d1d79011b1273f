/*
 * Builds one parameter page with a group box of three caption and editor rows: a main editor, and
 * two row editors tagged "Min" and "Max" that setComponentProp binds to the main editor's field.
 * It also has a side strip whose picture shows an image for the field in use. The constructor only
 * creates, places and docks the controls; SetIsWizardChild and setPanelParent should come before
 * Init, which binds each editor to a configuration field through the window parent, registers it
 * for change callbacks and stores its vFieldProp slot returned by setApp. After that,
 * UpdateForUserLevel, DetectInvalidParams, the focus handlers, UpdateFieldCallBacks and
 * UnRegisterCallBacks all find each editor's field again through that slot and the class and field
 * names held in vFieldProp. UpdateDisplayText detaches and re-attaches the callbacks and refreshes
 * the captions, and UnInit releases the page from the shared WizardComputations object that Init
 * joined.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;


using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
/// <summary>
/// Derives from UdBase, which (directly or through its own bases) supplies vFieldProp, setApp, the
/// window and panel parent accessors, _ScreenTitle, setEnable and bItemCheckStatus used throughout
/// this class.
/// </summary>
public class ctrl_SP_Int_min_Layer:UdBase
{
	
	/// <summary>
	/// Holds all three caption and editor rows; AddPanels moves it into parameterPanel, and
	/// UpdateFieldCallBacks indexes its Controls collection by position, so the order in which
	/// gmodInit adds children matters.
	/// </summary>
	public gu_JPanel udGroupBox0;
	public gu_text udGroupBox0_st_wca_SP_Int_min_Layer;
	/// <summary>
	/// Main editor: setComponentProp binds it to the class and field in the first objs key and
	/// registers it for plain callbacks.
	/// </summary>
	public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_SP_Int_min_Layer;
	public gu_text udGroupBox0_st_wca_SP_Int_min_Layer_from;
	/// <summary>
	/// Row editor tagged "Min": setComponentProp binds it, through the key left by the main row, to
	/// the main editor's field and registers it for Min callbacks.
	/// </summary>
	public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_Int_min_Layer_from;
	public gu_text udGroupBox0_st_wca_SP_Int_min_Layer_to;
	/// <summary>
	/// Row editor tagged "Max": bound like the "Min" row but registered for Max callbacks, with the
	/// to-icon beside it.
	/// </summary>
	public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_Int_min_Layer_to;
	/// <summary>
	/// Picture box that DrawImageInScreen fills; after AddPanels it lives inside imagePanel.
	/// </summary>
	public gu_ParameterImage parameterImage;
	/// <summary>
	/// Created in gmodInit and given an empty button list in Init; isMandFilled, getGroupButton and
	/// makeAllViewOnly reach it.
	/// </summary>
	public gu_vertGroupButtonList VertGroupButtonList;
	/// <summary>
	/// Strip docked on the right that holds verticalPanel and parameterImage; Init colours it with
	/// BitmapPanelColor.
	/// </summary>
	public System.Windows.Forms.Panel imagePanel;
	/// <summary>
	/// Scrollable area docked to fill the rest of the page; udGroupBox0 sits inside it.
	/// </summary>
	public System.Windows.Forms.Panel parameterPanel;
	/// <summary>
	/// Five-pixel separator docked on the left of imagePanel, coloured with
	/// ParameterScreenSeparatorColor in Init.
	/// </summary>
	public System.Windows.Forms.Panel verticalPanel;
	/// <summary>
	/// Sender of the last accepted button click, kept in a field because the ThreadStart started in
	/// processButtonClick takes no arguments.
	/// </summary>
	object btnObj;
	/// <summary>
	/// Image folder: Init sets it to DTMInstalledPath plus "/Images/". It is empty before Init, so
	/// setComponentProp and DrawImageInScreen need Init to have set it first.
	/// </summary>
	private string path = string.Empty;
	/// <summary>
	/// Container set through setPanelParent; when it is non-null, DetectInvalidParams and
	/// HandleInvalidValue report invalid values to it.
	/// </summary>
	public gu_JPanel panelParent = null;
	/// <summary>
	/// Only builds and lays out the controls; no field binding, colouring or callback registration
	/// happens until Init.
	/// </summary>
	public ctrl_SP_Int_min_Layer()
	{
		gmodInit();
	}

	/// <summary>
	/// Creates the group box, three caption and editor rows and the picture panels with fixed pixel
	/// bounds, then calls AddPanels to nest and dock them. Rows start at y 21, 76 and 102; the main
	/// editor is 52 high, so it ends at y 73, just above the "Min" row at 76.
	/// </summary>
	private void gmodInit()
	{
 
		udGroupBox0 = new gu_JPanel();
		// 415 wide to match parameterPanel's width in AddPanels, and 147 high, which AddPanels
		// copies as parameterPanel's first height.
		udGroupBox0.SetBounds(0, 0, 415, 147);
		udGroupBox0.setBorder("Interface min layer");
		this.Controls.Add(udGroupBox0);
		udGroupBox0_st_wca_SP_Int_min_Layer = new gu_text();
		udGroupBox0_st_wca_SP_Int_min_Layer.SetBounds(16, 21, 170, 16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_Int_min_Layer);
		// This literal is shown only until setComponentProp replaces it with the GlobalHashTable
		// string for the caption's StringId; the same holds for the two row captions below.
		udGroupBox0_st_wca_SP_Int_min_Layer.Text="PL_Interface_Minimum_Layer";
		udGroupBox0_wca_SP_Int_min_Layer = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
		// Editors start at x 188; setComponentProp later moves each one to x 185. Captions start
		// at x 16 and 170 wide until setComponentProp or setVisualProp resize them.
		udGroupBox0_wca_SP_Int_min_Layer.SetBounds(188, 21, 180, 52);
		udGroupBox0_wca_SP_Int_min_Layer.setDomain("d_float2", 12);
		udGroupBox0.Controls.Add(udGroupBox0_wca_SP_Int_min_Layer);
		udGroupBox0_st_wca_SP_Int_min_Layer_from = new gu_text();
		udGroupBox0_st_wca_SP_Int_min_Layer_from.SetBounds(16, 76, 170, 16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_Int_min_Layer_from);
		udGroupBox0_st_wca_SP_Int_min_Layer_from.Text="MISC_from";
		udGroupBox0_wca_SP_Int_min_Layer_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
		udGroupBox0_wca_SP_Int_min_Layer_from.SetBounds(188, 76, 200, 23);
		udGroupBox0_wca_SP_Int_min_Layer_from.setDomain("d_String", 256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_SP_Int_min_Layer_from);
		udGroupBox0_st_wca_SP_Int_min_Layer_to = new gu_text();
		udGroupBox0_st_wca_SP_Int_min_Layer_to.SetBounds(16, 102, 170, 16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_Int_min_Layer_to);
		udGroupBox0_st_wca_SP_Int_min_Layer_to.Text="MISC_to";
		udGroupBox0_wca_SP_Int_min_Layer_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
		udGroupBox0_wca_SP_Int_min_Layer_to.SetBounds(188, 102, 200, 23);
		udGroupBox0_wca_SP_Int_min_Layer_to.setDomain("d_String", 256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_SP_Int_min_Layer_to);

		// parameterImage is not put into any container here; AddPanels places it inside
		// imagePanel.
		parameterImage= new gu_ParameterImage();                   
		parameterImage.SetBounds(5, 147, 155, 280);
		VertGroupButtonList=new gu_vertGroupButtonList();     
		imagePanel = new System.Windows.Forms.Panel();     
		// These first bounds for imagePanel, parameterPanel and verticalPanel are replaced by
		// AddPanels and then by docking.
		imagePanel.SetBounds(420, 707, 160, 280);
		this.Controls.Add(imagePanel);
		parameterPanel = new System.Windows.Forms.Panel();    
		parameterPanel.SetBounds(5, 707, 415, 1);
		this.Controls.Add(parameterPanel);
		verticalPanel=new System.Windows.Forms.Panel();         
		verticalPanel.SetBounds(0, 427, 5, 280);
		// AddPanels runs after this call and reads this.Height as it stands then, to size the
		// image strip and the separator.
		this.SetSize(586,988);
		AddPanels();
	}

	/// <summary>
	/// Restores the gmodInit bounds without creating new controls. Adding udGroupBox0 to this
	/// control's own collection takes it out of parameterPanel, because a WinForms control has one
	/// parent; calling AddPanels again puts it back in the scrolling area.
	/// </summary>
	public void defaultSettings()
	{
		udGroupBox0.SetBounds(0, 0, 415, 147);
		udGroupBox0.setBorder("Interface min layer");
		this.Controls.Add(udGroupBox0);
		udGroupBox0_st_wca_SP_Int_min_Layer.SetBounds(16, 21, 170, 16);
		udGroupBox0_wca_SP_Int_min_Layer.SetBounds(188, 21, 180, 52);
		udGroupBox0_st_wca_SP_Int_min_Layer_from.SetBounds(16, 76, 170, 16);
		udGroupBox0_wca_SP_Int_min_Layer_from.SetBounds(188, 76, 200, 23);
		udGroupBox0_st_wca_SP_Int_min_Layer_to.SetBounds(16, 102, 170, 16);
		udGroupBox0_wca_SP_Int_min_Layer_to.SetBounds(188, 102, 200, 23);
		parameterImage.SetBounds(5, 147, 155, 280);
		imagePanel.SetBounds(420, 707, 160, 280);
		parameterPanel.SetBounds(5, 707, 415, 1);
		verticalPanel.SetBounds(0, 427, 5, 280);
		this.SetSize(586,988);
	}

	/// <summary>
	/// Clears this control's children and rebuilds the nesting: parameterPanel holds udGroupBox0,
	/// and imagePanel holds verticalPanel and parameterImage. Controls.Clear detaches the old
	/// children without disposing them, so the same instances can be added again. Location and Size
	/// are set before docking; after docking, Fill lets parameterPanel take whatever space
	/// imagePanel leaves, Right keeps imagePanel 160 wide at the page's height, and Left keeps
	/// verticalPanel 5 wide.
	/// </summary>
	public void AddPanels()
	{
		this.Controls.Clear();
		this.Controls.Add(imagePanel);
		this.Controls.Add(parameterPanel);
		parameterPanel.Location = new System.Drawing.Point(2,0);
		parameterPanel.Size     = new System.Drawing.Size(415, udGroupBox0.Height);
		imagePanel.Location = new System.Drawing.Point(420, 0);
		imagePanel.Size     = new System.Drawing.Size(160, this.Height);
		// x 5 leaves room for the 5-pixel separator docked at the left edge of imagePanel; the 155
		// x 280 size matches gmodInit.
		parameterImage.Location = new System.Drawing.Point(5, 0);
		parameterImage.Size     = new System.Drawing.Size(155, 280);
		verticalPanel.Location  = new System.Drawing.Point(0, 0);
		verticalPanel.Size=new System.Drawing.Size(5, this.Height);
		imagePanel.Controls.Add(verticalPanel);
		imagePanel.Controls.Add(parameterImage);
		parameterPanel.Controls.Add(udGroupBox0);
		parameterPanel.Dock=System.Windows.Forms.DockStyle.Fill;
		imagePanel.Dock=System.Windows.Forms.DockStyle.Right;
		verticalPanel.Dock=System.Windows.Forms.DockStyle.Left;
		// Lets the 415 x 147 group box scroll when the page is shown smaller than that.
		parameterPanel.AutoScroll=true;
	}


    /// <summary>
    /// Chooses whether setComponentProp and UpdateDisplayText bind editors to the resolved class
    /// name with "_Setup" appended, and gates DetectInvalidParams and HandleInvalidValue. It must
    /// be set through SetIsWizardChild before Init, because binding happens there.
    /// </summary>
    private bool _IsWizardChild = false;
    /// <summary>
    /// Stores the flag and passes it to all three editors so that they run in the same mode as the
    /// page.
    /// </summary>
    public void SetIsWizardChild(bool wizardChild)
    {
        this._IsWizardChild = wizardChild;
	udGroupBox0_wca_SP_Int_min_Layer.SetIsWizardChild(wizardChild);
	udGroupBox0_wca_SP_Int_min_Layer_from.SetIsWizardChild(wizardChild);
	udGroupBox0_wca_SP_Int_min_Layer_to.SetIsWizardChild(wizardChild);
    }//End of SetIsWizardChild()

	/// <summary>
	/// Asks the container returned by getPanelParent when there is one, and the window parent
	/// otherwise; this page marks no field mandatory itself, since isMandatory in setComponentProp
	/// is all false.
	/// </summary>
	public override bool checkMandatory()
	{
		if (getPanelParent() != null)
		{
		return getPanelParent().checkMandatory();
		}else
		{
			return getWindowParent().checkMandatory();
		}
	}

	/// <summary>
	/// Always returns true after setting the button list's state to true; no editor value is
	/// inspected.
	/// </summary>
	public bool isMandFilled()
	{
		VertGroupButtonList.setButtonState(true);
		return true;
	}
	/// Call Back mechanism:when a new field is registered/unregisterd.
	/// Resolve the current registered field and register it if any has changed by unregistering the old one.
	public override void UpdateFieldCallBacks(int index,string newFieldName,string attrType)
	{
			// index is a position in udGroupBox0.Controls, not in vFieldProp: the control at that
			// position is cast to McIntComponent, and its getIndex gives the vFieldProp slot. In
			// gmodInit's order, positions 1, 3 and 5 hold the main, "Min" and "Max" editors;
			// captions sit at 0, 2 and 4, and setComponentProp appends the row icons after them.
			McFieldProp prop = (McFieldProp) vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if (prop != null)
			{
				/*Retrieving Current registered Field*/
				BaseConfigParam oldVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				// attrType picks the callback list to detach from: "DefaultValue", "Range", "Min"
				// or "Max", or any other string for plain callbacks. The same choice is repeated
				// below when attaching to the new field, so one call moves the listener between
				// lists of the same kind.
				if (oldVar != null)
				{
				
                    
 				    if (attrType == "DefaultValue")
				    {
				      // Each detach passes the control cast to ListenerInterface, so the control
				      // at index must implement that interface or the cast throws.
				      oldVar.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
				    }
				    else if (attrType == "Range")
				    {
				      oldVar.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
				    }
                    else if (attrType == "Min")
				    {
				      oldVar.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
				    }
                    else if (attrType == "Max")
				    {
				      oldVar.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
				    }
                    else
                    {
                            oldVar.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                    }
				}

				/*Retrieving New Field according to which call back will be registreded*/
                BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,newFieldName);
				// The new field is looked up in the same application class as the old one; only
				// the field name changes.
				if (var != null)
				{
				    if (attrType == "DefaultValue")
				    {
				      var.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
				    }
				    else if (attrType == "Range")
				    {
				      var.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
				    }
                    else if (attrType == "Min")
				    {
				      var.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
				    }
                    else if (attrType == "Max")
				    {
				      var.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
				    }
				    else
				    {
				      var.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				      // Only a plain registration redraws the side image, for the new field; the
				      // attribute kinds leave the picture as it was.
				      DrawImageInScreen(var);
				    }
				}

                // Storing the new name lets later lookups through vFieldProp (focus handlers,
                // UpdateForUserLevel, UnRegisterCallBacks) find the new field. It is stored even
                // when one or both lookups returned null.
                prop.sAppClassFieldName=newFieldName;
			}
	}/*End of UpdateFieldCallBacks()*/

	/** Global Widget initialization. **/
	public override void Init(McIntParent Parent,string ScreenTitle)
	{
		// The window parent is set first because every later step, setComponentProp included,
		// reaches fields through getWindowParent().
		setWindowParent(Parent);
		_ScreenTitle=ScreenTitle;	
		// All colours come from the OEMCustomizationsObj in the parent's global data; the cast
		// throws if that object is of another type.
		verticalPanel.BackColor  = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
		this.BackColor= ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
		this.ForeColor= ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
		imagePanel.BackColor     = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
		parameterPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
		// path must be set before setComponentProp, which loads its row icons from it, and before
		// any DrawImageInScreen call.
		path = this.getWindowParent().DTMInstalledPath;
		path = path + "/Images/";
		// With CenterImage, bitmaps from DrawImageInScreen are centred at their own size in the
		// 155 x 280 box instead of being stretched.
		parameterImage.BorderStyle =  System.Windows.Forms.BorderStyle.None;
		parameterImage.SizeMode =  System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		// Editors are initialised with the parent before setComponentProp binds them and registers
		// their callbacks.
		udGroupBox0_wca_SP_Int_min_Layer.Init(Parent);
		udGroupBox0_wca_SP_Int_min_Layer_from.Init(Parent);
		udGroupBox0_wca_SP_Int_min_Layer_to.Init(Parent);

		// Order matters: setComponentProp gives each editor its vFieldProp slot through setApp,
		// and DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read those slots
		// afterwards.
		setComponentProp();
		setVisualProp();
		addValidListeners();
		// The button list starts with no buttons; getChild likewise reports no child buttons for
		// this page.
		ArrayList buttons= new ArrayList ();

		VertGroupButtonList.Init(Parent,buttons);
		VertGroupButtonList.setButPanelParent(this);
		// Reports to panelParent only in wizard mode, so setPanelParent must come before Init for
		// this first report to land.
		DetectInvalidParams();
		UpdateForUserLevel();
		SetInitialFocus();
	            // The shared WizardComputations object is fetched by name from the global
	            // application data manager. If it is missing, Init(this) throws; UnInit makes the
	            // matching UnInit call.
	            WizardComputations WizComponetsInstance = (WizardComputations) Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
		WizComponetsInstance.Init(this);

	}/*End of Init()*/

	
	/// <summary>
	/// Only detaches the page from WizardComputations. It does nothing when there is no window
	/// parent, for example when Init never ran. Editor callbacks are released through
	/// UnRegisterCallBacks, not here.
	/// </summary>
	public override void UnInit()
	{
		McIntParent Parent = this.getWindowParent();
		if (Parent != null)
		{
                WizardComputations WizComponetsInstance = (WizardComputations) Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			WizComponetsInstance.UnInit(this);
		}
	}/*End of UnInit()*/
	///This method checks the current values in the combo boxes whether it is a WizardChild or a normal child and sets the parent panel accrodingly.
	public void DetectInvalidParams()
	{
		// Outside wizard mode nothing is checked and panelParent hears nothing. In wizard mode the
		// main, "Min" and "Max" editors are checked in that order: the first whose field is a
		// Range or List parameter with ValueType Invalid or OutOfRange reports true and stops. For
		// example, a valid main field and an OutOfRange "Min" field give HandleInvalidValue(true),
		// and the "Max" row is not examined.
		if (_IsWizardChild)
		{
		    McFieldProp prop = null;
		    int index = -1;
		    index = udGroupBox0_wca_SP_Int_min_Layer.getIndex();
		    // An index of -1 or one past the end of vFieldProp leaves prop null, so this editor is
		    // skipped.
		    if( (index >= 0) && (index <vFieldProp.Count) )
		         prop = (McFieldProp) (vFieldProp[index]);
		    if( prop != null)
		    {
                BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (var != null)
                {
                    // Only Range and List parameters are tested; any other parameter type counts
                    // as valid here.
                    if( var.GetParamType() == BaseVar.ParamType.RangeConfigParam )
                    {
                        if( ((RangeConfigParam)var).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)var).ValueType == BaseConfigParam.eValueType.OutOfRange )
                        {
                            // The method returns even when panelParent is null: nothing is
                            // reported, but the remaining rows are not checked either.
                            if(panelParent != null)
					            panelParent.HandleInvalidValue(true);
					        return;
                        }
                    }
                    else if( var.GetParamType() == BaseVar.ParamType.ListConfigParam )
                    {
                        if( ((ListConfigParam)var).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)var).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            if( panelParent != null )
					            panelParent.HandleInvalidValue(true);
					        return;
                        }
                   }
                }
            }
		    // Same test for the editor tagged "Min".
		    index = udGroupBox0_wca_SP_Int_min_Layer_from.getIndex();
		    if( (index >= 0) && (index <vFieldProp.Count) )
		         prop = (McFieldProp) (vFieldProp[index]);
		     
		    if( prop != null)
		    {
		        BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if (var != null)
				{
				    if( var.GetParamType() == BaseVar.ParamType.RangeConfigParam )
				    {
				        if( ((RangeConfigParam)var).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)var).ValueType == BaseConfigParam.eValueType.OutOfRange )
				        {
				            if(panelParent != null)
					            panelParent.HandleInvalidValue(true);
					        return;
				        }
				    }
                    else if( var.GetParamType() == BaseVar.ParamType.ListConfigParam )
                    {
                        if( ((ListConfigParam)var).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)var).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            if( panelParent != null )
					            panelParent.HandleInvalidValue(true);
					        return;
                        }
                   }

				}

		    }
		    // Same test for the editor tagged "Max".
		    index = udGroupBox0_wca_SP_Int_min_Layer_to.getIndex();
		    if( (index >= 0) && (index <vFieldProp.Count) )
		         prop = (McFieldProp) (vFieldProp[index]);

		    if( prop != null)
		    {
		        BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if (var != null)
				{
				    if( var.GetParamType() == BaseVar.ParamType.RangeConfigParam )
				    {
				        if( ((RangeConfigParam)var).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)var).ValueType == BaseConfigParam.eValueType.OutOfRange )
				        {
				            if(panelParent != null)
					            panelParent.HandleInvalidValue(true);
					        return;
				        }
				    }
                    else if( var.GetParamType() == BaseVar.ParamType.ListConfigParam )
                    {
                        if( ((ListConfigParam)var).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)var).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            if( panelParent != null )
					            panelParent.HandleInvalidValue(true);
					        return;
                        }
                   }

				}

		    }
		    // Reached only when no row was found invalid, so it withdraws any earlier invalid
		    // report.
		    if (panelParent != null)
			    panelParent.HandleInvalidValue(false);
		}
	}/*End of DetectInvalidParams()*/

	/** Initializes visual properties of all widgets**/
	public override void setVisualProp()
	{
		// attr mirrors setComponentProp's attrType: row 0 is plain, and rows 1 and 2 are "Min" and
		// "Max". The two tables must stay in step.
		string[] attr = new string[]{"","Min","Max"};
		int i=0;

		// setVisibility receives the page, the editor and its caption; the visibility rules
		// themselves belong to the window parent.
		getWindowParent().setVisibility(this,udGroupBox0_wca_SP_Int_min_Layer,udGroupBox0_st_wca_SP_Int_min_Layer);
		// Row 0's entry is "", so its caption keeps the bounds it already has.
		if( (attr[i]=="Min")||(attr[i]=="Max"))
		 {
		   udGroupBox0_st_wca_SP_Int_min_Layer.Left = 38;
		   udGroupBox0_st_wca_SP_Int_min_Layer.Width =100;
		 }

		i++;getWindowParent().setVisibility(this,udGroupBox0_wca_SP_Int_min_Layer_from,udGroupBox0_st_wca_SP_Int_min_Layer_from);
		// Row 1 is "Min": its caption moves to x 38 and narrows to 100, clearing x 19 to 34, where
		// setComponentProp placed the 15-pixel from-icon.
		if( (attr[i]=="Min")||(attr[i]=="Max"))
		 {
		   udGroupBox0_st_wca_SP_Int_min_Layer_from.Left = 38;
		   udGroupBox0_st_wca_SP_Int_min_Layer_from.Width =100;
		 }

		// Row 2 is "Max" and gets the same indent beside its to-icon.
		i++;getWindowParent().setVisibility(this,udGroupBox0_wca_SP_Int_min_Layer_to,udGroupBox0_st_wca_SP_Int_min_Layer_to);
		if( (attr[i]=="Min")||(attr[i]=="Max"))
		 {
		   udGroupBox0_st_wca_SP_Int_min_Layer_to.Left = 38;
		   udGroupBox0_st_wca_SP_Int_min_Layer_to.Width =100;
		 }

		i++;
	}/*End of setVisualProp()*/

	///Initializes component properties and registeres a component for call backs.
	public void setComponentProp()
	{
		// Each bitmap is read from path. A missing file makes the Bitmap constructor throw before
		// any editor is bound, which stops Init.
		System.Drawing.Bitmap bmpdefaultValue=new System.Drawing.Bitmap(path+"default_value.bmp");  
		System.Drawing.Bitmap bmprange=new System.Drawing.Bitmap(path+"range.bmp");  
		System.Drawing.Bitmap bmpFromParam;
		System.Drawing.Bitmap bmpToParam;
		bmpFromParam=new System.Drawing.Bitmap(path+"from_13px.bmp");  
		bmpToParam=new System.Drawing.Bitmap(path+"to_13px.bmp");  
		int i=0;

		// One key per row. Only row 0 holds a class::field pair; rows 1 and 2 take the "Min" and
		// "Max" branches, which do not resolve objs and instead use the compKeySplit left by row
		// 0.
		string[] objs=new string[]
		{"ConfigData::SP_Int_min_Layer","::", "::"
		};
		// Decides each row's branch below: "" goes to the plain branch that resolves objs, while
		// "DefaultValue", "Range", "Min" and "Max" bind to the field from the previous row's key
		// with that kind of callback and an icon.
		string[] attrType=new string[]
		{ "", "Min", "Max"
		};
		// Per-row flags passed to setApp. With every isMandatory false, no caption gets the "*"
		// suffix; with every cannotBeDisabled true, each editor ends the row with
		// SetReadOnly(false).
		bool[] isMandatory=new bool[]{false,false,false};
		bool[] cannotBeDisabled=new bool[]{true,true,true};
		bool[] isDisabled =new bool[]{true,true,true};
		// Per-row attribute strings, passed on unchanged to setApp.
		string[]	defaultAttrs=new string[]
		{
		"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
		"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
		"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
		} ;
		String[] compKeySplit;

		// Row 0: the main editor.
		i=0;
		// compKeySplit starts null, so an attribute kind on the first row would bind nothing; only
		// the plain branch resolves a key itself.
		compKeySplit=null;
		udGroupBox0_wca_SP_Int_min_Layer.Left=185;
		udGroupBox0_wca_SP_Int_min_Layer.setWindowParent(getWindowParent());
		udGroupBox0_wca_SP_Int_min_Layer.setPanelParent(this);
		// The caption text comes from GlobalHashTable by StringId, replacing the literal set in
		// gmodInit.
		udGroupBox0_st_wca_SP_Int_min_Layer.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_Int_min_Layer.StringId);
		BaseConfigParam mcConfigparam= null;
		// Row 0's attrType is "", so control passes to the final else branch.
		if (attrType[i]=="DefaultValue")
	      {
		    // DefaultValue and Range rows get a 15 x 15 icon at x 4, level with the editor's top;
		    // Min and Max rows put theirs at x 19.
		    PictureBox bmp=new System.Windows.Forms.PictureBox();
		    bmp.SetBounds(4,udGroupBox0_wca_SP_Int_min_Layer.Top,15 , 15);
		    udGroupBox0.Controls.Add(bmp);
		    bmp.Image=bmpdefaultValue;
		    if(compKeySplit != null)
		    {
                // Wizard children bind to the resolved class name with "_Setup" appended (class C
                // becomes C_Setup) and keep the same field name.
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                    if(mcConfigparam != null)
                    {
                        // setApp records the field's properties and returns its vFieldProp slot.
                        // Storing that slot on the editor with setIndex is what lets every later
                        // method find this field again.
                        udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                        mcConfigparam.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                }
                else
                {
                    mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                        mcConfigparam.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Range")
	      {
			// A Range row shows the range icon at x 4 and registers range callbacks on the field
			// from compKeySplit, with the same wizard split as the other kinds.
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(4,udGroupBox0_wca_SP_Int_min_Layer.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmprange;
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                    if(mcConfigparam != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                        mcConfigparam.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                }
                else
                {
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                        mcConfigparam.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Min")
	      {
			// A Min row shows the from-icon at x 19 and registers Min callbacks on the field from
			// compKeySplit.
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(19,udGroupBox0_wca_SP_Int_min_Layer.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmpFromParam;
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                    if(mcConfigparam != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                        mcConfigparam.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                }
                else
                {
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                        mcConfigparam.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Max")
	      {
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(19,udGroupBox0_wca_SP_Int_min_Layer.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmpToParam;
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                    if(mcConfigparam != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                        mcConfigparam.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                }
                else
                {
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                        mcConfigparam.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
	      else   
	      {
             // The help keyword is set from the screen title only for the listed thisType kinds;
             // editors of other kinds skip this call.
             if(udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMCombo" ||  udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMComboLong" ||  udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle" ||  udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMComboWithUnit" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMTallSle_LongUnit" )
            {
			 getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
            }
		 // The resolved parts are used as the class name (index 0) and the field name (index 1).
		 compKeySplit=com.obdavio.dtmgen.csguilib.Constants.resolve(objs[i]);
		 // If either part is null or empty, the editor stays unbound and no callbacks are
		 // registered.
		 if(compKeySplit[0]!="" && compKeySplit[0]!=null && compKeySplit[0]!=String.Empty && compKeySplit[1]!="" && compKeySplit[1]!=null && compKeySplit[1]!=String.Empty) 
		 {
            if (this._IsWizardChild)//if a wizard child
            {
                    String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                // AppClassName and AppFieldName are stored on the editor even when the lookup
                // returns null; the slot and the callbacks need a field that was found.
                udGroupBox0_wca_SP_Int_min_Layer.AppClassName=Appname;
	            udGroupBox0_wca_SP_Int_min_Layer.AppFieldName=compKeySplit[1];
                if(mcConfigparam != null)
                {
                    udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                    mcConfigparam.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer);
                }
            }
            else
            {
                mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer.AppClassName=compKeySplit[0];
  	            udGroupBox0_wca_SP_Int_min_Layer.AppFieldName=compKeySplit[1];
                if(mcConfigparam != null)
                {
                    udGroupBox0_wca_SP_Int_min_Layer.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam));
                    mcConfigparam.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer);
                }
            }
             // Plain rows get a 13-point bold caption as tall as the editor and 164 wide;
             // attribute rows keep a 10-point regular caption.
             udGroupBox0_st_wca_SP_Int_min_Layer.Font=new System.Drawing.Font("Arial",13, FontStyle.Bold);
		 udGroupBox0_st_wca_SP_Int_min_Layer.Height=udGroupBox0_wca_SP_Int_min_Layer.Height;
		 udGroupBox0_st_wca_SP_Int_min_Layer.Width=164;
		 // When the next row is a "Min" row, the editor is shortened to 39 for DTMTallSle and
		 // DTMSle_LongUnit and to 22 otherwise. Here attrType[1] is "Min", so the main editor
		 // shrinks from its gmodInit height of 52; the caption height was copied just before this.
		 if (i<(attrType.Length-1)&&attrType[i+1]=="Min")
		 {
			if (udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle_LongUnit")
				udGroupBox0_wca_SP_Int_min_Layer.Height=35+4;
			else
				udGroupBox0_wca_SP_Int_min_Layer.Height=18+4;
		 }
		}
	     else if(attrType[i]!="" && attrType[i]!=String.Empty && attrType[i]!=null)
	     {
		    // Reached only when attrType is non-empty and none of the four known kinds; the editor
		    // then gets SetControlValue with null and attrType.
		    udGroupBox0_wca_SP_Int_min_Layer.SetControlValue(null,attrType[i]);
	     }
	      }
        if( isMandatory[i])
        {
            String temp=udGroupBox0_st_wca_SP_Int_min_Layer.Text;
            String temp1=temp+"*";
            udGroupBox0_st_wca_SP_Int_min_Layer.Text=temp1;
        }
        // Tooltips come from the bound field; when the editor is unbound, no tip is set here.
        if(mcConfigparam!= null)
        {
            udGroupBox0_wca_SP_Int_min_Layer.SetLongToolTipText(mcConfigparam.LongTip);
            udGroupBox0_wca_SP_Int_min_Layer.SetShortTipText(mcConfigparam.ShortTip);
        }
		udGroupBox0_wca_SP_Int_min_Layer.setWindowParent(getWindowParent());
		// SetReadOnly gets the inverse of cannotBeDisabled, so true here leaves the editor
		// writable; UpdateForUserLevel may lock it later.
		udGroupBox0_wca_SP_Int_min_Layer.SetReadOnly(!cannotBeDisabled[i]);
		// Row 1, the editor tagged "Min": same steps as row 0, with mcConfigparam1.
		i++;
		udGroupBox0_wca_SP_Int_min_Layer_from.Left=185;
		udGroupBox0_wca_SP_Int_min_Layer_from.setWindowParent(getWindowParent());
		udGroupBox0_wca_SP_Int_min_Layer_from.setPanelParent(this);
		udGroupBox0_st_wca_SP_Int_min_Layer_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_Int_min_Layer_from.StringId);
		BaseConfigParam mcConfigparam1= null;
		if (attrType[i]=="DefaultValue")
	      {
		    PictureBox bmp=new System.Windows.Forms.PictureBox();
		    bmp.SetBounds(4,udGroupBox0_wca_SP_Int_min_Layer_from.Top,15 , 15);
		    udGroupBox0.Controls.Add(bmp);
		    bmp.Image=bmpdefaultValue;
		    if(compKeySplit != null)
		    {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                    if(mcConfigparam1 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                        mcConfigparam1.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                }
                else
                {
                    mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam1 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                        mcConfigparam1.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer_from.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Range")
	      {
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(4,udGroupBox0_wca_SP_Int_min_Layer_from.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmprange;
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                    if(mcConfigparam1 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                        mcConfigparam1.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                }
                else
                {
                    mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam1 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                        mcConfigparam1.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer_from.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Min")
	      {
			// Row 1 takes this branch: the from-icon goes at x 19, and the editor is bound through
			// row 0's compKeySplit to the same field as the main editor, with Min callbacks. In
			// wizard mode that is the "_Setup" class, as for row 0.
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(19,udGroupBox0_wca_SP_Int_min_Layer_from.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmpFromParam;
            // Row 0 resolved a key in its plain branch, so compKeySplit is non-null here unless
            // that resolve gave null.
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                    if(mcConfigparam1 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                        mcConfigparam1.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                }
                else
                {
                    mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam1 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                        mcConfigparam1.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                }
            }
            // Attribute rows keep a 10-point regular caption.
            udGroupBox0_st_wca_SP_Int_min_Layer_from.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Max")
	      {
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(19,udGroupBox0_wca_SP_Int_min_Layer_from.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmpToParam;
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                    if(mcConfigparam1 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                        mcConfigparam1.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                }
                else
                {
                    mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam1 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                        mcConfigparam1.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer_from.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
	      else   
	      {
             if(udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMCombo" ||  udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMComboLong" ||  udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle" ||  udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMComboWithUnit" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMTallSle_LongUnit" )
            {
			 getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
            }
		 compKeySplit=com.obdavio.dtmgen.csguilib.Constants.resolve(objs[i]);
		 if(compKeySplit[0]!="" && compKeySplit[0]!=null && compKeySplit[0]!=String.Empty && compKeySplit[1]!="" && compKeySplit[1]!=null && compKeySplit[1]!=String.Empty) 
		 {
            if (this._IsWizardChild)//if a wizard child
            {
                String Appname = compKeySplit[0] + "_Setup";
                mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer_from.AppClassName=Appname;
	            udGroupBox0_wca_SP_Int_min_Layer_from.AppFieldName=compKeySplit[1];
                if(mcConfigparam1 != null)
                {
                    udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                    mcConfigparam1.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer_from);
                }
            }
            else
            {
                mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer_from.AppClassName=compKeySplit[0];
  	            udGroupBox0_wca_SP_Int_min_Layer_from.AppFieldName=compKeySplit[1];
                if(mcConfigparam1 != null)
                {
                    udGroupBox0_wca_SP_Int_min_Layer_from.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam1));
                    mcConfigparam1.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer_from);
                }
            }
             udGroupBox0_st_wca_SP_Int_min_Layer_from.Font=new System.Drawing.Font("Arial",13, FontStyle.Bold);
		 udGroupBox0_st_wca_SP_Int_min_Layer_from.Height=udGroupBox0_wca_SP_Int_min_Layer_from.Height;
		 udGroupBox0_st_wca_SP_Int_min_Layer_from.Width=164;
		 if (i<(attrType.Length-1)&&attrType[i+1]=="Min")
		 {
			if (udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle_LongUnit")
				udGroupBox0_wca_SP_Int_min_Layer_from.Height=35+4;
			else
				udGroupBox0_wca_SP_Int_min_Layer_from.Height=18+4;
		 }
		}
	     else if(attrType[i]!="" && attrType[i]!=String.Empty && attrType[i]!=null)
	     {
		    udGroupBox0_wca_SP_Int_min_Layer_from.SetControlValue(null,attrType[i]);
	     }
	      }
        if( isMandatory[i])
        {
            String temp=udGroupBox0_st_wca_SP_Int_min_Layer_from.Text;
            String temp1=temp+"*";
            udGroupBox0_st_wca_SP_Int_min_Layer_from.Text=temp1;
        }
        if(mcConfigparam1!= null)
        {
            udGroupBox0_wca_SP_Int_min_Layer_from.SetLongToolTipText(mcConfigparam1.LongTip);
            udGroupBox0_wca_SP_Int_min_Layer_from.SetShortTipText(mcConfigparam1.ShortTip);
        }
		udGroupBox0_wca_SP_Int_min_Layer_from.setWindowParent(getWindowParent());
		udGroupBox0_wca_SP_Int_min_Layer_from.SetReadOnly(!cannotBeDisabled[i]);
		// Row 2, the editor tagged "Max": bound the same way, with Max callbacks and the to-icon.
		i++;
		udGroupBox0_wca_SP_Int_min_Layer_to.Left=185;
		udGroupBox0_wca_SP_Int_min_Layer_to.setWindowParent(getWindowParent());
		udGroupBox0_wca_SP_Int_min_Layer_to.setPanelParent(this);
		udGroupBox0_st_wca_SP_Int_min_Layer_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_Int_min_Layer_to.StringId);
		BaseConfigParam mcConfigparam2= null;
		if (attrType[i]=="DefaultValue")
	      {
		    PictureBox bmp=new System.Windows.Forms.PictureBox();
		    bmp.SetBounds(4,udGroupBox0_wca_SP_Int_min_Layer_to.Top,15 , 15);
		    udGroupBox0.Controls.Add(bmp);
		    bmp.Image=bmpdefaultValue;
		    if(compKeySplit != null)
		    {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                    if(mcConfigparam2 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                        mcConfigparam2.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                }
                else
                {
                    mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam2 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                        mcConfigparam2.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer_to.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Range")
	      {
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(4,udGroupBox0_wca_SP_Int_min_Layer_to.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmprange;
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                    if(mcConfigparam2 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                        mcConfigparam2.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                }
                else
                {
                    mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam2 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                        mcConfigparam2.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer_to.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Min")
	      {
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(19,udGroupBox0_wca_SP_Int_min_Layer_to.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmpFromParam;
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                    if(mcConfigparam2 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                        mcConfigparam2.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                }
                else
                {
                    mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam2 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                        mcConfigparam2.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer_to.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
		else if (attrType[i]=="Max")
	      {
			// Row 2 takes this branch: the to-icon goes at x 19, with Max callbacks on the field
			// named by row 0's key.
			PictureBox bmp=new System.Windows.Forms.PictureBox();
			bmp.SetBounds(19,udGroupBox0_wca_SP_Int_min_Layer_to.Top,15 , 15);
			udGroupBox0.Controls.Add(bmp);
			bmp.Image=bmpToParam;
            if(compKeySplit != null)
            {
                if (this._IsWizardChild)//if a wizard child
                {
                    String Appname = compKeySplit[0] + "_Setup";
                    mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                    if(mcConfigparam2 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                        mcConfigparam2.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                }
                else
                {
                    mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                    if(mcConfigparam2 != null)
                    {
                        udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                        mcConfigparam2.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                }
            }
            udGroupBox0_st_wca_SP_Int_min_Layer_to.Font=new System.Drawing.Font("Arial",10, FontStyle.Regular);
	      }
	      else   
	      {
             if(udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMCombo" ||  udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMComboLong" ||  udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle" ||  udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMComboWithUnit" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMTallSle_LongUnit" )
            {
			 getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
            }
		 compKeySplit=com.obdavio.dtmgen.csguilib.Constants.resolve(objs[i]);
		 if(compKeySplit[0]!="" && compKeySplit[0]!=null && compKeySplit[0]!=String.Empty && compKeySplit[1]!="" && compKeySplit[1]!=null && compKeySplit[1]!=String.Empty) 
		 {
            if (this._IsWizardChild)//if a wizard child
            {
                String Appname = compKeySplit[0] + "_Setup";
                mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer_to.AppClassName=Appname;
	            udGroupBox0_wca_SP_Int_min_Layer_to.AppFieldName=compKeySplit[1];
                if(mcConfigparam2 != null)
                {
                    udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(Appname,compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                    mcConfigparam2.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer_to);
                }
            }
            else
            {
                mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer_to.AppClassName=compKeySplit[0];
  	            udGroupBox0_wca_SP_Int_min_Layer_to.AppFieldName=compKeySplit[1];
                if(mcConfigparam2 != null)
                {
                    udGroupBox0_wca_SP_Int_min_Layer_to.setIndex(setApp(compKeySplit[0],compKeySplit[1], isMandatory[i], cannotBeDisabled[i], isDisabled[i], cannotBeDisabled[i], defaultAttrs[i], getWindowParent().nCurrMode, mcConfigparam2));
                    mcConfigparam2.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer_to);
                }
            }
             udGroupBox0_st_wca_SP_Int_min_Layer_to.Font=new System.Drawing.Font("Arial",13, FontStyle.Bold);
		 udGroupBox0_st_wca_SP_Int_min_Layer_to.Height=udGroupBox0_wca_SP_Int_min_Layer_to.Height;
		 udGroupBox0_st_wca_SP_Int_min_Layer_to.Width=164;
		 // For the last row, i + 1 would be past the end of attrType, so the length test stops the
		 // look-ahead before indexing.
		 if (i<(attrType.Length-1)&&attrType[i+1]=="Min")
		 {
			if (udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle_LongUnit")
				udGroupBox0_wca_SP_Int_min_Layer_to.Height=35+4;
			else
				udGroupBox0_wca_SP_Int_min_Layer_to.Height=18+4;
		 }
		}
	     else if(attrType[i]!="" && attrType[i]!=String.Empty && attrType[i]!=null)
	     {
		    udGroupBox0_wca_SP_Int_min_Layer_to.SetControlValue(null,attrType[i]);
	     }
	      }
        if( isMandatory[i])
        {
            String temp=udGroupBox0_st_wca_SP_Int_min_Layer_to.Text;
            String temp1=temp+"*";
            udGroupBox0_st_wca_SP_Int_min_Layer_to.Text=temp1;
        }
        if(mcConfigparam2!= null)
        {
            udGroupBox0_wca_SP_Int_min_Layer_to.SetLongToolTipText(mcConfigparam2.LongTip);
            udGroupBox0_wca_SP_Int_min_Layer_to.SetShortTipText(mcConfigparam2.ShortTip);
        }
		udGroupBox0_wca_SP_Int_min_Layer_to.setWindowParent(getWindowParent());
		udGroupBox0_wca_SP_Int_min_Layer_to.SetReadOnly(!cannotBeDisabled[i]);
		i++;
	}
	/// <summary>
	/// Forwards only in wizard mode with a panel parent set; otherwise the report is dropped.
	/// </summary>
	public override void HandleInvalidValue(bool IsInvalid)
	{
		if (_IsWizardChild && panelParent != null)
		    panelParent.HandleInvalidValue(IsInvalid);
	}/* End of HandleInvalidValue() */
	/// <summary>
	/// Has no effect on this page.
	/// </summary>
	public void Clear()
	{
	}

	/// <summary>
	/// No custom drawing; the child controls paint themselves.
	/// </summary>
	public override void paint()
	{
	}
	/// <summary>
	/// Shows the image for the field behind whichever editor took focus. getIndex is used as a
	/// vFieldProp position without a range test, so the editor must have received its slot from
	/// setComponentProp.
	/// </summary>
	public override void processFocusGained(object sender,System.EventArgs e)
	{
	

		// sender is compared with each editor in turn, and at most one of them matches.
		if(sender.Equals(udGroupBox0_wca_SP_Int_min_Layer))
		{
			McFieldProp prop = (McFieldProp) (vFieldProp[udGroupBox0_wca_SP_Int_min_Layer.getIndex()]);
			if (prop != null)
			{
                		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if (var != null)
				{
				DrawImageInScreen(var);
				}
			}

		}

		// The "Min" editor's field is, after setComponentProp, the main field, so the image drawn
		// is that field's image.
		if(sender.Equals(udGroupBox0_wca_SP_Int_min_Layer_from))
		{
			McFieldProp prop = (McFieldProp) (vFieldProp[udGroupBox0_wca_SP_Int_min_Layer_from.getIndex()]);
			if (prop != null)
			{
                		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if (var != null)
				{
				DrawImageInScreen(var);
				}
			}

		}

		if(sender.Equals(udGroupBox0_wca_SP_Int_min_Layer_to))
		{
			McFieldProp prop = (McFieldProp) (vFieldProp[udGroupBox0_wca_SP_Int_min_Layer_to.getIndex()]);
			if (prop != null)
			{
                		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if (var != null)
				{
				DrawImageInScreen(var);
				}
			}

		}
	}/* End of processFocusGained() */

	/// <summary>
	/// A null sender is ignored. For the matching editor, setToAttr runs first; the image is then
	/// redrawn only when the field is a List parameter, so other parameter types keep the image
	/// drawn on focus gain.
	/// </summary>
	public override void processFocusLost(object sender,System.EventArgs e)
	{
	    if(sender==null)
		return;

	

		// setToAttr runs on every focus loss of this editor, before and regardless of the field
		// lookup.
		if(sender.Equals(udGroupBox0_wca_SP_Int_min_Layer))
		{
			udGroupBox0_wca_SP_Int_min_Layer.setToAttr();
			McFieldProp prop = (McFieldProp) (vFieldProp[udGroupBox0_wca_SP_Int_min_Layer.getIndex()]);
			if (prop != null)
			{
                		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if (var != null && var.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
                    if (var != null)
                        DrawImageInScreen(var);
				}
			}
		}

		if(sender.Equals(udGroupBox0_wca_SP_Int_min_Layer_from))
		{
			udGroupBox0_wca_SP_Int_min_Layer_from.setToAttr();
			McFieldProp prop = (McFieldProp) (vFieldProp[udGroupBox0_wca_SP_Int_min_Layer_from.getIndex()]);
			if (prop != null)
			{
                		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if (var != null && var.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
                    if (var != null)
                        DrawImageInScreen(var);
				}
			}
		}

		if(sender.Equals(udGroupBox0_wca_SP_Int_min_Layer_to))
		{
			udGroupBox0_wca_SP_Int_min_Layer_to.setToAttr();
			McFieldProp prop = (McFieldProp) (vFieldProp[udGroupBox0_wca_SP_Int_min_Layer_to.getIndex()]);
			if (prop != null)
			{
                		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if (var != null && var.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
                    if (var != null)
                        DrawImageInScreen(var);
				}
			}
		}
	}/*End of processFocusLost()*/

	/**
	This function is used to set the Enter key functionality disabled/enabled.
	To disable process the Enter key , b is passed as false , similarly to enable, b is passed as true.
	**/
	public override void setItemCheckStatus(bool b)
	{
		this.getWindowParent().setItemCheckStatus(b);
	}/*End of setItemCheckStatus()*/

	/**
	This function checks whether a event can be processed or not . 
	This is used in conjunction with setItemCheckStatus()
	**/
	public override bool getItemCheckStatus(McIntComponent comp)
	{
		return this.getWindowParent().getItemCheckStatus(comp);
	}/*End of getItemCheckStatus()*/

	public override void udClose()
	{
	}/*End of udClose()*/

	/// <summary>
	/// Returns a new empty array for any ButtonName; this page defines no child buttons.
	/// </summary>
	private String[] getChild(String ButtonName)
	{
		String[] childs=new String[]{};
    return childs;
	}

	/*Function to return the GroupButtonList*/
	public gu_vertGroupButtonList getGroupButton() {
		return VertGroupButtonList;
	}/*End of GroupButtonList()*/

	/// <summary>
	/// Disables the page through setEnable and switches the button list to view-only; the editors
	/// get no individual calls here.
	/// </summary>
	public void makeAllViewOnly()
	{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
	}

	/// <summary>
	/// Runs only while the inherited bItemCheckStatus is true; otherwise the click is ignored.
	/// </summary>
	public override void processButtonClick(object sender)
	{
		if(bItemCheckStatus)
		{
			btnObj= sender;
			// procBut runs on a new thread, so anything it does with these WinForms controls must
			// go through the UI thread.
			System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
			t.Start();			
		}
	}/*End of processButtonClick()*/

	/// <summary>
	/// Thread body for processButtonClick; it is empty, so the started thread ends at once.
	/// </summary>
	public void procBut()
	{	
	}/*End of procBut()*/

	/**Sets the panel parent. This function is used in 
	conjunction with checkMandatory()**/
	public override void setPanelParent(gu_JPanel parent)
	{
		// Stores the container used by DetectInvalidParams and HandleInvalidValue.
		panelParent = parent;
	}/*End of setPanelParent()*/

	/**
	This function is called whenever the User interface changes.This function is used to assign the new display text
	for all the widgets. In the case of combo boxes new display values are assigned . In case of spread sheets
	columns are changed , in case of text new display text is assigned.
	**/
	public override void UpdateDisplayText()
	{
		// Without a window parent, only UpdateForUserLevel runs; captions and callbacks are left
		// as they are.
		if(getWindowParent()==null)
		{
			UpdateForUserLevel();
			return;
		}

		// Every editor is detached from the field named in vFieldProp before the registrations
		// below attach it again.
		UnRegisterCallBacks();//to avoid listeners being called

		int i=0;
		// Same keys and attribute kinds as setComponentProp; these tables, that method's tables
		// and UnRegisterCallBacks' attrType must stay in step.
		String[] objs=new string[]
		{"ConfigData::SP_Int_min_Layer","::", "::"
		};
		String[] attrType=new string[]
		{"", "Min", "Max"
		};

		/* For display text udGroupBox0_st_wca_SP_Int_min_Layer*/
		i=0;
		String[] compKeySplit=null;
		// Captions are refreshed from GlobalHashTable; this is how new display text reaches the
		// page.
		udGroupBox0_st_wca_SP_Int_min_Layer.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_Int_min_Layer.StringId);
		BaseConfigParam mcConfigparam= null;
		// Unlike setComponentProp, no setApp or setIndex call happens here: vFieldProp slots stay
		// as Init assigned them, and only callbacks, bindings and tips are renewed. Icons and
		// fonts are not touched.
		if (attrType[i]=="DefaultValue")
	      {
	         // compKeySplit is null on row 0, so an attribute kind on the first row would register
	         // nothing.
	         if(compKeySplit != null)
	         {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                        if(mcConfigparam != null)
	                    mcConfigparam.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                    else
                    {
		                mcConfigparam=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
		                if(mcConfigparam!=null)
		                mcConfigparam.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer);
	                }
	          }
	      }
		else if (attrType[i]=="Range")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                        if(mcConfigparam != null)
                        mcConfigparam.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                    else
                    {
                        mcConfigparam=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam!=null)
                        mcConfigparam.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer);
                    }
	          }
	      }
		else if (attrType[i]=="Min")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                        if(mcConfigparam != null)
                        mcConfigparam.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                    else
                    {
                        mcConfigparam=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam!=null)
                        mcConfigparam.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer);
                    }
	          }
	      }
		else if (attrType[i]=="Max")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                        if(mcConfigparam != null)
                        mcConfigparam.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer);
                    }
                    else
                    {
                        mcConfigparam=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam!=null)
                        mcConfigparam.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer);
                    }
	          }
	      }
	      else   
	      {
             if(udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMCombo" ||  udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMComboLong" ||  udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle" ||  udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMComboWithUnit" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_Int_min_Layer.thisType=="DTMTallSle_LongUnit" )
            {
			 getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            }
		 // Row 0 resolves its key again; rows 1 and 2 use this compKeySplit in their "Min" and
		 // "Max" branches.
		 compKeySplit=com.obdavio.dtmgen.csguilib.Constants.resolve(objs[i]);
		 if(compKeySplit[0]!="" && compKeySplit[0]!=null && compKeySplit[0]!=String.Empty && compKeySplit[1]!="" && compKeySplit[1]!=null && compKeySplit[1]!=String.Empty) 
		 {
            if (this._IsWizardChild)//if a wizard child
            {
                String Appname = compKeySplit[0] + "_Setup";
                mcConfigparam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer.AppClassName=Appname;
	            udGroupBox0_wca_SP_Int_min_Layer.AppFieldName=compKeySplit[1];
                if(mcConfigparam != null)
                mcConfigparam.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer);
            }
            else
            {
                mcConfigparam=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer.AppClassName=compKeySplit[0];
  	            udGroupBox0_wca_SP_Int_min_Layer.AppFieldName=compKeySplit[1];
		        if(mcConfigparam!=null)
		        mcConfigparam.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer);
	        }
		}
	     else if(attrType[i]!="" && attrType[i]!=String.Empty && attrType[i]!=null)
	     {
		    udGroupBox0_wca_SP_Int_min_Layer.SetControlValue(null,attrType[i]);
	     }
	      }
	    // Tips are refreshed from the field, as in setComponentProp.
	    if(mcConfigparam!= null)
	    {
	        udGroupBox0_wca_SP_Int_min_Layer.SetLongToolTipText(mcConfigparam.LongTip);
	        udGroupBox0_wca_SP_Int_min_Layer.SetShortTipText(mcConfigparam.ShortTip);
	    }

    

		// Row 1 takes the "Min" branch with row 0's key.
		i++;
		/* For display text udGroupBox0_st_wca_SP_Int_min_Layer_from*/
		udGroupBox0_st_wca_SP_Int_min_Layer_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_Int_min_Layer_from.StringId);
		BaseConfigParam mcConfigparam1= null;
		if (attrType[i]=="DefaultValue")
	      {
	         if(compKeySplit != null)
	         {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                        if(mcConfigparam1 != null)
	                    mcConfigparam1.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                    else
                    {
		                mcConfigparam1=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
		                if(mcConfigparam1!=null)
		                mcConfigparam1.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer_from);
	                }
	          }
	      }
		else if (attrType[i]=="Range")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                        if(mcConfigparam1 != null)
                        mcConfigparam1.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                    else
                    {
                        mcConfigparam1=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam1!=null)
                        mcConfigparam1.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
	          }
	      }
		else if (attrType[i]=="Min")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                        if(mcConfigparam1 != null)
                        mcConfigparam1.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                    else
                    {
                        mcConfigparam1=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam1!=null)
                        mcConfigparam1.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
	          }
	      }
		else if (attrType[i]=="Max")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                        if(mcConfigparam1 != null)
                        mcConfigparam1.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
                    else
                    {
                        mcConfigparam1=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam1!=null)
                        mcConfigparam1.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer_from);
                    }
	          }
	      }
	      else   
	      {
             if(udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMCombo" ||  udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMComboLong" ||  udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle" ||  udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMComboWithUnit" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_Int_min_Layer_from.thisType=="DTMTallSle_LongUnit" )
            {
			 getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            }
		 compKeySplit=com.obdavio.dtmgen.csguilib.Constants.resolve(objs[i]);
		 if(compKeySplit[0]!="" && compKeySplit[0]!=null && compKeySplit[0]!=String.Empty && compKeySplit[1]!="" && compKeySplit[1]!=null && compKeySplit[1]!=String.Empty) 
		 {
            if (this._IsWizardChild)//if a wizard child
            {
                String Appname = compKeySplit[0] + "_Setup";
                mcConfigparam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer_from.AppClassName=Appname;
	            udGroupBox0_wca_SP_Int_min_Layer_from.AppFieldName=compKeySplit[1];
                if(mcConfigparam1 != null)
                mcConfigparam1.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer_from);
            }
            else
            {
                mcConfigparam1=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer_from.AppClassName=compKeySplit[0];
  	            udGroupBox0_wca_SP_Int_min_Layer_from.AppFieldName=compKeySplit[1];
		        if(mcConfigparam1!=null)
		        mcConfigparam1.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer_from);
	        }
		}
	     else if(attrType[i]!="" && attrType[i]!=String.Empty && attrType[i]!=null)
	     {
		    udGroupBox0_wca_SP_Int_min_Layer_from.SetControlValue(null,attrType[i]);
	     }
	      }
	    if(mcConfigparam1!= null)
	    {
	        udGroupBox0_wca_SP_Int_min_Layer_from.SetLongToolTipText(mcConfigparam1.LongTip);
	        udGroupBox0_wca_SP_Int_min_Layer_from.SetShortTipText(mcConfigparam1.ShortTip);
	    }

    

		// Row 2 takes the "Max" branch with the same key.
		i++;
		/* For display text udGroupBox0_st_wca_SP_Int_min_Layer_to*/
		udGroupBox0_st_wca_SP_Int_min_Layer_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_SP_Int_min_Layer_to.StringId);
		BaseConfigParam mcConfigparam2= null;
		if (attrType[i]=="DefaultValue")
	      {
	         if(compKeySplit != null)
	         {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                        if(mcConfigparam2 != null)
	                    mcConfigparam2.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                    else
                    {
		                mcConfigparam2=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
		                if(mcConfigparam2!=null)
		                mcConfigparam2.RegisterCallBacksForDefault(udGroupBox0_wca_SP_Int_min_Layer_to);
	                }
	          }
	      }
		else if (attrType[i]=="Range")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                        if(mcConfigparam2 != null)
                        mcConfigparam2.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                    else
                    {
                        mcConfigparam2=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam2!=null)
                        mcConfigparam2.RegisterCallBacksForRange(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
	          }
	      }
		else if (attrType[i]=="Min")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                        if(mcConfigparam2 != null)
                        mcConfigparam2.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                    else
                    {
                        mcConfigparam2=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam2!=null)
                        mcConfigparam2.RegisterCallBacksForMin(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
	          }
	      }
		else if (attrType[i]=="Max")
	      {
	         if(compKeySplit != null)
                {
                    if (this._IsWizardChild)//if a wizard child
                    {
                        String Appname = compKeySplit[0] + "_Setup";
                        mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname,compKeySplit[1]);
                        if(mcConfigparam2 != null)
                        mcConfigparam2.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
                    else
                    {
                        mcConfigparam2=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                        if(mcConfigparam2!=null)
                        mcConfigparam2.RegisterCallBacksForMax(udGroupBox0_wca_SP_Int_min_Layer_to);
                    }
	          }
	      }
	      else   
	      {
             if(udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMCombo" ||  udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMComboLong" ||  udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle" ||  udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMComboWithUnit" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle_Density" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMTallCombo" || udGroupBox0_wca_SP_Int_min_Layer_to.thisType=="DTMTallSle_LongUnit" )
            {
			 getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            }
		 compKeySplit=com.obdavio.dtmgen.csguilib.Constants.resolve(objs[i]);
		 if(compKeySplit[0]!="" && compKeySplit[0]!=null && compKeySplit[0]!=String.Empty && compKeySplit[1]!="" && compKeySplit[1]!=null && compKeySplit[1]!=String.Empty) 
		 {
            if (this._IsWizardChild)//if a wizard child
            {
                String Appname = compKeySplit[0] + "_Setup";
                mcConfigparam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(Appname, compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer_to.AppClassName=Appname;
	            udGroupBox0_wca_SP_Int_min_Layer_to.AppFieldName=compKeySplit[1];
                if(mcConfigparam2 != null)
                mcConfigparam2.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer_to);
            }
            else
            {
                mcConfigparam2=(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(compKeySplit[0],compKeySplit[1]);
                udGroupBox0_wca_SP_Int_min_Layer_to.AppClassName=compKeySplit[0];
  	            udGroupBox0_wca_SP_Int_min_Layer_to.AppFieldName=compKeySplit[1];
		        if(mcConfigparam2!=null)
		        mcConfigparam2.RegisterCallBacks(udGroupBox0_wca_SP_Int_min_Layer_to);
	        }
		}
	     else if(attrType[i]!="" && attrType[i]!=String.Empty && attrType[i]!=null)
	     {
		    udGroupBox0_wca_SP_Int_min_Layer_to.SetControlValue(null,attrType[i]);
	     }
	      }
	    if(mcConfigparam2!= null)
	    {
	        udGroupBox0_wca_SP_Int_min_Layer_to.SetLongToolTipText(mcConfigparam2.LongTip);
	        udGroupBox0_wca_SP_Int_min_Layer_to.SetShortTipText(mcConfigparam2.ShortTip);
	    }

		i++;

        // Read-only, editable and value-type states are worked out again after rebinding.
        UpdateForUserLevel();

	}/*End Of UpdateDisplayText()*/

	/// <summary>
	/// Detaches each editor from the field its vFieldProp entry names, with the callback kind its
	/// row registered: plain for the main editor, Min and Max for the others. Lookups use the names
	/// stored in vFieldProp, so after UpdateFieldCallBacks renamed a field, the new field is the
	/// one detached from.
	/// </summary>
	public override void UnRegisterCallBacks()
	{
		McFieldProp prop = null;
		String[] attrType=new string[]
		{"", "Min", "Max"
		};
		int index = -1;
		int i=0;

		index = udGroupBox0_wca_SP_Int_min_Layer.getIndex();
		if( (index >= 0)&&(index <vFieldProp.Count) )
			prop = (McFieldProp) (vFieldProp[index]);
		// With an index outside vFieldProp or a field that cannot be found, the main editor is not
		// detached.
		if (prop != null)
		{
		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
		if (var != null)
		{
			// attrType[0] is "", so the plain UnRegisterCallBacks is used for the main editor.
			if (attrType[i] == "DefaultValue")
			    var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer);
			else if (attrType[i] == "Range")
			    var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer);
			else if (attrType[i] == "Min")
			    var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer);
			else if (attrType[i] == "Max")
			    var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer);
			else
			    var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer);
		}
		}
		i++;

		index = udGroupBox0_wca_SP_Int_min_Layer_from.getIndex();
		if( (index >= 0)&&(index <vFieldProp.Count) )
			prop = (McFieldProp) (vFieldProp[index]);
		if (prop != null)
		{
		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
		if (var != null)
		{
			// attrType[1] is "Min", so UnRegisterCallBacksForMin is used, matching
			// setComponentProp.
			if (attrType[i] == "DefaultValue")
			    var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_from);
			else if (attrType[i] == "Range")
			    var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_from);
			else if (attrType[i] == "Min")
			    var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_from);
			else if (attrType[i] == "Max")
			    var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_from);
			else
			    var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_from);
		}
		}
		i++;

		index = udGroupBox0_wca_SP_Int_min_Layer_to.getIndex();
		if( (index >= 0)&&(index <vFieldProp.Count) )
			prop = (McFieldProp) (vFieldProp[index]);
		if (prop != null)
		{
		BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
		if (var != null)
		{
			// attrType[2] is "Max", so UnRegisterCallBacksForMax is used.
			if (attrType[i] == "DefaultValue")
			    var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_to);
			else if (attrType[i] == "Range")
			    var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_to);
			else if (attrType[i] == "Min")
			    var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_to);
			else if (attrType[i] == "Max")
			    var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_to);
			else
			    var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_Int_min_Layer_to);
		}
		}
		i++;

	}

	///This method is used to set the current user level of the window
	///It reads the visibility,accesibilty and enability of the window keeping in mind the current user level.
	///Then it proceeds to set the visibility,enability and accessibility of the individual comonents.
	/// This method is called when the level of the user changes.
	
	public override void UpdateForUserLevel()
	{
        McFieldProp prop = null;
        int index = -1;
		
		// Each editor follows the same rules. If the field is not accessible while the property is
		// enabled, it is read-only and shown Locked. If the property is disabled, it is only
		// read-only. Otherwise it is writable, editable as var.IsEnabled says, and shows
		// var.ValueType. For example, IsAccessible true, bEnabled true and IsEnabled false give
		// SetReadOnly(false) with SetEditable(false).
		index = udGroupBox0_wca_SP_Int_min_Layer.getIndex();
		if( (index >= 0)&&(index <vFieldProp.Count) )
			prop = (McFieldProp) (vFieldProp[index]);
		if( prop != null)
		{
		    BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
			if (var != null)
			{
				// Locked is shown only when the property is still enabled; a disabled property is
				// set read-only without changing its shown value type.
				if( !(var.IsAccessible) && (prop.bEnabled) )
			    {
				    udGroupBox0_wca_SP_Int_min_Layer.SetReadOnly(true);
				    udGroupBox0_wca_SP_Int_min_Layer.SetValueType(BaseConfigParam.eValueType.Locked);
			    }else if(!(prop.bEnabled))
			    {
				    udGroupBox0_wca_SP_Int_min_Layer.SetReadOnly(true);
			    }else
			    {
				    udGroupBox0_wca_SP_Int_min_Layer.SetReadOnly(false);
				    if( !(var.IsEnabled) )
				    {
					    udGroupBox0_wca_SP_Int_min_Layer.SetEditable(false);
				    }else
				    {
				    udGroupBox0_wca_SP_Int_min_Layer.SetEditable(true);
				    }
				    udGroupBox0_wca_SP_Int_min_Layer.SetValueType(var.ValueType);
			    }

			}
		}

		// Same rules for the editor tagged "Min".
		index = udGroupBox0_wca_SP_Int_min_Layer_from.getIndex();
		if( (index >= 0)&&(index <vFieldProp.Count) )
			prop = (McFieldProp) (vFieldProp[index]);
		if( prop != null)
		{
		    BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
			if (var != null)
			{
				if( !(var.IsAccessible) && (prop.bEnabled) )
			    {
				    udGroupBox0_wca_SP_Int_min_Layer_from.SetReadOnly(true);
				    udGroupBox0_wca_SP_Int_min_Layer_from.SetValueType(BaseConfigParam.eValueType.Locked);
			    }else if(!(prop.bEnabled))
			    {
				    udGroupBox0_wca_SP_Int_min_Layer_from.SetReadOnly(true);
			    }else
			    {
				    udGroupBox0_wca_SP_Int_min_Layer_from.SetReadOnly(false);
				    if( !(var.IsEnabled) )
				    {
					    udGroupBox0_wca_SP_Int_min_Layer_from.SetEditable(false);
				    }else
				    {
				    udGroupBox0_wca_SP_Int_min_Layer_from.SetEditable(true);
				    }
				    udGroupBox0_wca_SP_Int_min_Layer_from.SetValueType(var.ValueType);
			    }

			}
		}

		index = udGroupBox0_wca_SP_Int_min_Layer_to.getIndex();
		if( (index >= 0)&&(index <vFieldProp.Count) )
			prop = (McFieldProp) (vFieldProp[index]);
		if( prop != null)
		{
		    BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
			if (var != null)
			{
				if( !(var.IsAccessible) && (prop.bEnabled) )
			    {
				    udGroupBox0_wca_SP_Int_min_Layer_to.SetReadOnly(true);
				    udGroupBox0_wca_SP_Int_min_Layer_to.SetValueType(BaseConfigParam.eValueType.Locked);
				    // The last row returns instead of using else; since nothing follows, the
				    // result is the same as for the other rows.
				    return;
			    }
			    if(!(prop.bEnabled))
			    {
				    udGroupBox0_wca_SP_Int_min_Layer_to.SetReadOnly(true);
				    return;
			    }
				udGroupBox0_wca_SP_Int_min_Layer_to.SetReadOnly(false);
				if( !(var.IsEnabled) )
				{
					udGroupBox0_wca_SP_Int_min_Layer_to.SetEditable(false);
				}else
				{
				udGroupBox0_wca_SP_Int_min_Layer_to.SetEditable(true);
				}
				udGroupBox0_wca_SP_Int_min_Layer_to.SetValueType(var.ValueType);

			}
		}

	}
	/// For setting the display values for all the widgets and to set the focus for the first widget of the window.
	private void SetInitialFocus()
	{
        // FocusFlag lets only the first editor with a field that can be found draw its image. With
        // all three bound, that is the main editor. No focus call is made here; this only picks
        // the first image.
        bool FocusFlag = false;

        McFieldProp prop = null;
        int index = -1;
		
		index = udGroupBox0_wca_SP_Int_min_Layer.getIndex();
		if( (index >= 0) && (index < vFieldProp.Count) )prop =(McFieldProp) (vFieldProp[index]);
		if( prop != null)
		{
		    BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
			if (var != null)
			{
			    if( !FocusFlag  )
			    {
			        // Setting FocusFlag after the first draw makes the later rows skip drawing.
			        DrawImageInScreen(var);
				    FocusFlag = true;
			    }
			}
		}
		index = udGroupBox0_wca_SP_Int_min_Layer_from.getIndex();
		if( (index >= 0) && (index < vFieldProp.Count) )prop =(McFieldProp) (vFieldProp[index]);
		if( prop != null)
		{
		    BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
			if (var != null)
			{
			    if( !FocusFlag  )
			    {
			        DrawImageInScreen(var);
				    FocusFlag = true;
			    }
			}
		}
		index = udGroupBox0_wca_SP_Int_min_Layer_to.getIndex();
		if( (index >= 0) && (index < vFieldProp.Count) )prop =(McFieldProp) (vFieldProp[index]);
		if( prop != null)
		{
		    BaseConfigParam var = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
			if (var != null)
			{
			    if( !FocusFlag  )
			    {
			        DrawImageInScreen(var);
				    FocusFlag = true;
			    }
			}
		}

	}/*End of SetInitialFocus()*/


	/*Reads and Draw the image in the picture box. */
	private void DrawImageInScreen(BaseVar Param)
	{
		// The choice of image belongs to UserDTMConversion, which receives the parameter and the
		// image folder.
		System.Drawing.Bitmap bmp = null;
		UserDTMConversion convert = UserDTMConversion.GetUserDTMConversion();
		// Depends on path, so this must not run before Init has set it.
		bmp = convert.DrawImageInScreen(Param,path);
		// Whatever bitmap comes back, null included, replaces the picture box image.
		parameterImage.Image = bmp;
	}/* End of DrawImageInScreen() */

	public void DummyFunction()
	{
	}

}//...class ctrl_SP_Int_min_Layer
}//...namespace SELTEVAN
