/*
 * Shows one list-valued configuration parameter in a bordered group box, with an image panel to
 * its right that pictures the bound parameter. The constructor only builds and docks the controls.
 * Init must then be called with a window parent. It applies colours, builds the images folder
 * path, and binds the value control to a parameter looked up through that parent. Binding stores
 * an index into the shared vFieldProp list on the value control. UpdateForUserLevel,
 * DetectInvalidParams, the focus handlers and UnRegisterCallBacks all use that index to find the
 * stored class and field names and fetch the parameter again. In wizard-child mode the class name
 * gets a "_Setup" suffix, and invalid-value reports go on to panelParent.
 */
namespace SELTEVAN
{
  using System;
  using System.Collections;
  using System.Drawing;
  using System.Windows.Forms;
  using com.obdavio.dtmgen.csguilib;
  using com.obdavio.dtmgen.DTMOm;

  /// <summary>Summary description for SnapshotActivation</summary>
  public class ctrl_SnapshotActivation : UdBase
  {
    #region declare_class_variables
    #region Declare_Components
    /// <summary>
    /// Bordered box that holds the label and the value control; AddPanels later moves it inside
    /// parameterPanel, so its on-screen parent is not this control.
    /// </summary>
    public gu_JPanel udGroupBox0;
    /// <summary>
    /// Label whose text starts as a string key and is replaced by a GlobalHashTable lookup on its
    /// StringId in setComponentProp and UpdateDisplayText.
    /// </summary>
    public gu_text udGroupBox0_st_wca_SnapshotActivation;
    /// <summary>
    /// Value control whose getIndex result is the key into vFieldProp; every method that needs the
    /// bound parameter starts from that index.
    /// </summary>
    public ctrl_Parameter_With_List_Value udGroupBox0_wca_SnapshotActivation;
    /// <summary>
    /// Picture shown inside imagePanel; DrawImageInScreen replaces its Image whenever the bound
    /// parameter is redrawn.
    /// </summary>
    public gu_ParameterImage parameterImage;
    /// <summary>
    /// Created in gmodInit but never added to a container here; Init gives it an empty list and
    /// this control as its panel, and isMandFilled and makeAllViewOnly drive its state.
    /// </summary>
    public gu_vertGroupButtonList VertGroupButtonList;
    public Panel imagePanel;
    public Panel parameterPanel;
    public Panel verticalPanel;
    /// <summary>
    /// Empty until Init sets it to the installed path plus "/Images/"; setComponentProp and
    /// DrawImageInScreen both build file paths from it, so both must run after Init assigns it.
    /// </summary>
    private string path = string.Empty;
    
    /// <summary>Reference to the Panel hosting this user control.</summary>
    public gu_JPanel panelParent = null;
    #endregion
    #endregion
    #region constructors_and_initialization
    /// <summary>
    /// Builds the layout only; no window parent exists yet, so parameter binding waits until Init
    /// is called.
    /// </summary>
    public ctrl_SnapshotActivation()
    {
      gmodInit();
    }

    /// <summary>
    /// Creates every component with fixed bounds and then calls AddPanels, which re-parents the
    /// controls and docks the panels, so several of the bounds set here are replaced.
    /// </summary>
    private void gmodInit()
    {
      #region Initialise_the_components
      udGroupBox0 = new gu_JPanel();
      udGroupBox0.SetBounds(0, 0, 415, 66);
      udGroupBox0.setBorder("Snapshot Activation");
      // This direct placement does not last, because the Controls.Clear in AddPanels removes the
      // box and then puts it inside parameterPanel.
      Controls.Add(udGroupBox0);
      udGroupBox0_st_wca_SnapshotActivation = new gu_text();
      udGroupBox0_st_wca_SnapshotActivation.SetBounds(16, 18, 180, 40);
      udGroupBox0.Controls.Add(udGroupBox0_st_wca_SnapshotActivation);
      udGroupBox0_st_wca_SnapshotActivation.Text = "PL_Snapshot_Activation";
      udGroupBox0_wca_SnapshotActivation = new ctrl_Parameter_With_List_Value();
      udGroupBox0_wca_SnapshotActivation.SetBounds(195, 21, 180, 23);
      udGroupBox0_wca_SnapshotActivation.setDomain("d_String", 256);
      udGroupBox0.Controls.Add(udGroupBox0_wca_SnapshotActivation);
      parameterImage = new gu_ParameterImage();
      // AddPanels moves the image to (5, 0) inside imagePanel, so only the 155 x 280 size stays in
      // effect.
      parameterImage.SetBounds(5, 66, 155, 280);
			
      VertGroupButtonList = new gu_vertGroupButtonList();
			
      imagePanel = new Panel();

      // The y offset of 626 is replaced in AddPanels, where imagePanel moves to (420, 0) and is
      // docked to the right.
      imagePanel.SetBounds(420, 626, 160, 280);
      Controls.Add(imagePanel);

      parameterPanel = new Panel();

      parameterPanel.SetBounds(5, 626, 415, 1);
      Controls.Add(parameterPanel);

      verticalPanel = new Panel();

      // Not added to Controls here; AddPanels nests this 5-pixel strip inside imagePanel as a
      // left-docked separator.
      verticalPanel.SetBounds(0, 346, 5, 280);
      // AddPanels sizes imagePanel and verticalPanel from this.Height, so the overall size is
      // applied before it runs.
      SetSize(586, 907);

      AddPanels();

      #endregion
    }
    /// <summary>
    /// Re-applies the constructor geometry to the existing controls without creating new ones; the
    /// label gets a slightly different top and height here (21 and 34) than in gmodInit (18 and
    /// 40).
    /// </summary>
    public void defaultSettings()
    {
      udGroupBox0.SetBounds(0, 0, 415, 66);
      udGroupBox0.setBorder("Snapshot Activation");

      // A WinForms control has only one parent, so this Add takes udGroupBox0 out of
      // parameterPanel, where AddPanels placed it, and puts it directly on this control.
      Controls.Add(udGroupBox0);

      udGroupBox0_st_wca_SnapshotActivation.SetBounds(16, 21, 180, 34);

      udGroupBox0_wca_SnapshotActivation.SetBounds(195, 21, 180, 23);

      parameterImage.SetBounds(5, 66, 155, 280);

      imagePanel.SetBounds(420, 626, 160, 280);

      parameterPanel.SetBounds(5, 626, 415, 1);

      verticalPanel.SetBounds(0, 346, 5, 280);

      SetSize(586, 907);
    }

    /// <summary>
    /// Rebuilds the control tree. This control holds parameterPanel (Fill) and imagePanel (Right).
    /// parameterPanel holds the group box, and imagePanel holds the separator strip and the image.
    /// </summary>
    public void AddPanels()
    {
      // Removes the group box that gmodInit added directly, so it can live inside the scrolling
      // parameterPanel instead.
      Controls.Clear();
      // parameterPanel is added first so that it sits at the front of the z-order; WinForms docks
      // from the back, so the right-docked imagePanel claims its 160 pixels first and the Fill
      // panel takes the remaining width.
      Controls.Add(imagePanel);
      Controls.Add(parameterPanel);

      parameterPanel.Location = new Point(2, 0);
      // Height starts as the group box height (66 with the constructor bounds), but the Fill dock
      // set below overrides this size.
      parameterPanel.Size = new Size(415, udGroupBox0.Height);

      imagePanel.Location = new Point(420, 0);
      // Full control height (907 after SetSize in gmodInit), so the image column runs the whole
      // height.
      imagePanel.Size = new Size(160, this.Height);

      parameterImage.Location = new Point(5, 0);
      parameterImage.Size = new Size(155, 280);
     
      verticalPanel.Location = new Point(0, 0);
      verticalPanel.Size = new Size(5, this.Height);
   
      // The strip is added before the image and docked left, so it takes x 0 to 5, and the
      // undocked image at x 5 sits just to its right.
      imagePanel.Controls.Add(this.verticalPanel);
      imagePanel.Controls.Add(parameterImage);

      parameterPanel.Controls.Add(udGroupBox0);

      parameterPanel.Dock = DockStyle.Fill;
      imagePanel.Dock = DockStyle.Right;
      verticalPanel.Dock = DockStyle.Left;
      
      // Lets the group box scroll if it is larger than the visible part of the Fill panel.
      parameterPanel.AutoScroll = true ;
    }
    

    /// <summary>
    /// When true, setComponentProp and UpdateDisplayText append "_Setup" to the class name, and
    /// DetectInvalidParams and HandleInvalidValue report to panelParent; set it before Init so that
    /// binding uses the suffixed name.
    /// </summary>
    private bool _IsWizardChild = false;
    /// <summary>
    /// Keeps the flag here and passes it to the value control, so both agree on wizard-child mode.
    /// </summary>
    public void SetIsWizardChild(bool wizardChild)
    {
      _IsWizardChild = wizardChild;
      udGroupBox0_wca_SnapshotActivation.SetIsWizardChild(wizardChild);
    }
    /// <summary>
    /// Makes no check of its own; the answer comes from the panel parent if one has been set,
    /// otherwise from the window parent.
    /// </summary>
    public override bool checkMandatory()
    {
      if (getPanelParent() != null)
      {
        return getPanelParent().checkMandatory();
      }
      else
      {
        return getWindowParent().checkMandatory();
      }
    }
    /// <summary>
    /// Turns the button list state on and reports true regardless of what the field contains.
    /// </summary>
    public bool isMandFilled()
    {
      VertGroupButtonList.setButtonState(true);
      return true;
    }

    // Unregister the callback attribute and register a new callback
    //	attribute corresponding to the attribute type.
    public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
    {
      // index is a position in udGroupBox0.Controls, not in vFieldProp; the child at that position
      // is cast to get its own vFieldProp index. With the children as gmodInit adds them, position
      // 0 is the label and 1 is the value control.
      McFieldProp mcfield = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
      if (mcfield != null)
      {
        // The old binding is found under the field name still stored in mcfield, so this lookup
        // must happen before that name is overwritten at the end.
        BaseConfigParam paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName, mcfield.sAppClassFieldName);
        if (paramBase != null)
        {
          // attrType picks the callback family to drop; any string other than DefaultValue, Range,
          // Min or Max falls through to the plain callbacks.
          if (attrType == "DefaultValue")
          {
            paramBase.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
          }
          else
            if (attrType == "Range")
          {
            paramBase.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
          }
          else
            if (attrType == "Min")
          {
            paramBase.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
          }
          else
            if (attrType == "Max")
          {
            paramBase.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
          }
          else
          {
            paramBase.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
          }
        }
        // The new binding keeps the same class name and only swaps the field name for
        // newFieldName.
        BaseConfigParam baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName, newFieldName);
        if (baseParam != null)
        {
          if (attrType == "DefaultValue")
          {
            baseParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
          }
          else
            if (attrType == "Range")
          {
            baseParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
          }
          else
            if (attrType == "Min")
          {
            baseParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
          }
          else
            if (attrType == "Max")
          {
            baseParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
          }
          else
          {
            // Only the plain-callback case redraws the image, so the picture follows a field
            // change only when no attribute type is named.
            baseParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
            this.DrawImageInScreen(baseParam) ;
          }
        }
        // Updated last, so later lookups by UpdateForUserLevel, the focus handlers and
        // UnRegisterCallBacks find the new field rather than the old one.
        mcfield.sAppClassFieldName = newFieldName;
      }
    }
    #endregion

    /// <summary>
    /// The order matters. The window parent must be set before anything calls getWindowParent, and
    /// path must exist before setComponentProp loads bitmaps. setComponentProp must set the
    /// vFieldProp index before DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read it.
    /// </summary>
    public override void Init(McIntParent Parent, string ScreenTitle)
    {
      setWindowParent(Parent);
      _ScreenTitle = ScreenTitle;

      // Each colour comes from the same customizations object on the parent's main DTM object,
      // which must be an OEMCustomizations for the casts to succeed.
      verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
      BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
      ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
      imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
      parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			
      // For example, an installed path of C:/App gives C:/App/Images/, and the bitmap names are
      // appended to that.
      path = ((WinBase)getWindowParent()).DTMInstalledPath;
      path = path + "/Images/";

      parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;

      parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;

      // The value control is initialised with the parent before setComponentProp registers it as a
      // callback listener.
      udGroupBox0_wca_SnapshotActivation.Init(Parent);
      setComponentProp(); //set properties of all components
      setVisualProp(); //set properties of all components
      addValidListeners(); //add ListenerInterfaces for components

      ArrayList alstLocalList = new ArrayList();
      VertGroupButtonList.Init(Parent, alstLocalList);
      // The button list gets this control as its panel, so its actions are linked back here.
      VertGroupButtonList.setButPanelParent((gu_JPanel)this);
      
      // Runs after binding because it finds the parameter through the vFieldProp index that
      // setComponentProp stored.
      DetectInvalidParams();

      UpdateForUserLevel();
      SetInitialFocus();

      #region Computations
      // The shared WizardComputations object is fetched by name from the app data manager;
      // Init(this) registers this control with it, and UnInit later removes it.
      WizardComputations wizobj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
      wizobj.Init(this);
      #endregion
    }
		
    #region UnInitialisations
		/// <summary>
		/// Undoes the WizardComputations registration made in Init; nothing happens when no window
		/// parent is set.
		/// </summary>
		public override void UnInit()
		{
			//	Get a handle to the parent
			McIntParent wnd_parent = getWindowParent() ;
			if (wnd_parent != null)
			{
				//	Remove from the table holding objects.
				WizardComputations wizobj = (WizardComputations)((WinBase)wnd_parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizobj.UnInit(this);
			}
		}
		#endregion UnInitialisations

    #region additional_functions
    /// <summary>
    /// Only acts in wizard-child mode. It reports true to panelParent when the bound parameter is a
    /// Range or List parameter whose ValueType is Invalid or OutOfRange. In every other case,
    /// including no field entry or no parameter found, it reports false.
    /// </summary>
    public void DetectInvalidParams()
    {
      if (_IsWizardChild)
      {
        McFieldProp mc_comp00 = null;
        int i00 = -1;
        // getIndex can return -1 or an index beyond the list, so the range check keeps vFieldProp
        // from being read out of bounds.
        i00 = udGroupBox0_wca_SnapshotActivation.getIndex();
        if (i00 >= 0 && i00 < vFieldProp.Count)
        {
          mc_comp00 = (McFieldProp)vFieldProp[i00];
        }
        if (mc_comp00 != null)
        {
          BaseConfigParam paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mc_comp00.sAppClassName, mc_comp00.sAppClassFieldName);
          if (paramBase != null)
          {
            if (paramBase.GetParamType() == BaseVar.ParamType.RangeConfigParam)
            {
              if ((paramBase as RangeConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
                (paramBase as RangeConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
              {
                if (panelParent != null)
                {
                  panelParent.HandleInvalidValue(true);
                }
                // Returning here stops the false report at the end from overriding the true one
                // just sent.
                return;
              }
            }
            if (paramBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
            {
              if ((paramBase as ListConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
                (paramBase as ListConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
              {
                if (panelParent != null)
                {
                  panelParent.HandleInvalidValue(true);
                }
                return;
              }
            }
          }
        }
        // Reached for a valid value, a parameter of another type, or a missing entry, so the panel
        // parent is always told something in wizard mode.
        if (panelParent != null)
        {
          panelParent.HandleInvalidValue(false);
        }
      }
    }

    /// <summary>
    /// Visibility is decided by the window parent for this label and field pair; attr holds one
    /// empty string, so the Min/Max label shift below does not happen and the label keeps its
    /// bounds.
    /// </summary>
    public override void setVisualProp()
    {
      string[] attr = new string[] { "" };
      int j = 0;

      ((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_SnapshotActivation, udGroupBox0_st_wca_SnapshotActivation);
    
      if (attr[j] == "Min" || attr[j] == "Max")
      {
        udGroupBox0_st_wca_SnapshotActivation.Left = 38;
        udGroupBox0_st_wca_SnapshotActivation.Width = 100;
      }

      j++;
    }

    public void setComponentProp()
    {
      // All four bitmaps are opened from the images folder before any branch runs; the Bitmap
      // constructor throws if a file is missing, so each file must exist.
      Bitmap default_value_bmp = new Bitmap(path + "default_value.bmp"),
      range_bmp = new Bitmap(path + "range.bmp"),
        from_bmp = new Bitmap(path + "from_13px.bmp"),
        to_bmp = new Bitmap(path + "to_13px.bmp");

      int j = 0;
      // These arrays run in parallel and are indexed by j; each has one entry because this control
      // binds a single field.
      string[] app = new string[]
                         {
                            @"ConfigData::SP_Snapshot_1stm"
                         };
      string[] attr = new string[]
                          {
                             ""
                          };
      bool[] mandatory = new bool[] { false };
      bool[] primarykey = new bool[] { false };
      bool[] modifiable = new bool[] { true };
      bool[] visible = new bool[] { true };
      // Passed unchanged to setApp, which records it with the field entry.
      string[] userlevels = new string[] { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };

      string[] resolved_Domain00;
      udGroupBox0_wca_SnapshotActivation.Left = 195;

      j = 0;

      resolved_Domain00 = null;

      udGroupBox0_wca_SnapshotActivation.setWindowParent(getWindowParent());
      udGroupBox0_wca_SnapshotActivation.setPanelParent(this);
      // Replaces the label's key text with the localised string before the mandatory asterisk may
      // be appended below.
      udGroupBox0_st_wca_SnapshotActivation.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotActivation.StringId);

      #region BaseConfigParam initialisation

      BaseConfigParam paramBase = null;
      // attr[j] chooses the branch: DefaultValue, Range, Min and Max add a small icon and register
      // the matching callback family, and any other value, here the empty string, takes the final
      // else branch.
      if (attr[j] == "DefaultValue")
      {
        PictureBox LitPicBmp = new PictureBox();

        // The icon sits at x 4, level with the top of the value control, to the left of the label.
        LitPicBmp.SetBounds(4, udGroupBox0_wca_SnapshotActivation.Top, 15, 15);
        udGroupBox0.Controls.Add(LitPicBmp);
        LitPicBmp.Image = (Image)default_value_bmp;
        if (resolved_Domain00 != null)
        {
          if (_IsWizardChild)
          {
            // In wizard mode the class name gets a suffix; a resolved class name "Foo" is looked
            // up as "Foo_Setup".
            string appname00 = resolved_Domain00[0] + "_Setup";
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
            if (paramBase != null)
            {
              // setApp returns the position of the new vFieldProp entry, and storing it on the
              // control links the field to that entry for later lookups.
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(appname00, resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
          else
          {
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
            if (paramBase != null)
            {
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved_Domain00[0], resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
        }
        udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
      }
      else
        if (attr[j] == "Range")
      {
        PictureBox LitPicBmp = new PictureBox();

        LitPicBmp.SetBounds(4, udGroupBox0_wca_SnapshotActivation.Top, 15, 15);
        udGroupBox0.Controls.Add(LitPicBmp);
        LitPicBmp.Image = (Image)range_bmp;

        if (resolved_Domain00 != null)
        {
          if (_IsWizardChild)
          {
            string appname00 = resolved_Domain00[0] + "_Setup";
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
            if (paramBase != null)
            {
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(appname00, resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
          else
          {
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
            if (paramBase != null)
            {
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved_Domain00[0], resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
        }
        udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
      }
      else
        if (attr[j] == "Min")
      {
        PictureBox min_bmp = new PictureBox();

        // The Min and Max icons sit at x 19 instead of 4, inside the label area that setVisualProp
        // shifts right for those attributes.
        min_bmp.SetBounds(19, udGroupBox0_wca_SnapshotActivation.Top, 15, 15);
        udGroupBox0.Controls.Add(min_bmp);
        min_bmp.Image = (Image)from_bmp;

        if (resolved_Domain00 != null)
        {
          if (_IsWizardChild)
          {
            string appname00 = resolved_Domain00[0] + "_Setup";
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
            if (paramBase != null)
            {
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(appname00, resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
          else
          {
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
            if (paramBase != null)
            {
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved_Domain00[0], resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
        }
        udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
      }
      else
        if (attr[j] == "Max")
      {
        PictureBox max_bmp = new PictureBox();

        max_bmp.SetBounds(19, udGroupBox0_wca_SnapshotActivation.Top, 15, 15);
        udGroupBox0.Controls.Add(max_bmp);
        max_bmp.Image = (Image)to_bmp;

        if (resolved_Domain00 != null)
        {
          if (_IsWizardChild)
          {
            string appname00 = resolved_Domain00[0] + "_Setup";
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
            if (paramBase != null)
            {
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(appname00, resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
          else
          {
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
            if (paramBase != null)
            {
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved_Domain00[0], resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
        }
        udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
      }
      else
      {

        // For these control types the window parent gets a help keyword, taken from the localised
        // screen title, for this screen.
        if (udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMCombo"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMComboLong"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMComboWithUnit"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_Density"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSleApplicationMode"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallCombo"
          || udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle_LongUnit")
        {
          ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
        }

        // The code uses the result as a pair: element 0 becomes the class name and element 1 the
        // field name.
        resolved_Domain00 = Constants.resolve(app[j]);

        // Both parts must be non-null and non-empty; the != tests on strings do not throw on null,
        // so the repeated checks amount to a null-or-empty test.
        if (resolved_Domain00[0] != "" && resolved_Domain00[0] != null && resolved_Domain00[0] != string.Empty &&
          resolved_Domain00[1] != "" && resolved_Domain00[1] != null && resolved_Domain00[1] != string.Empty)
        {
          if (_IsWizardChild)
          {
            string appname00 = resolved_Domain00[0] + "_Setup";
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
            // The names are stored on the control even if the lookup below finds no parameter.
            udGroupBox0_wca_SnapshotActivation.AppClassName = appname00;
            udGroupBox0_wca_SnapshotActivation.AppFieldName = resolved_Domain00[1];
            if (paramBase != null)
            {
              // The field entry and the callback registration happen only when the parameter
              // exists; otherwise the index keeps its previous value, and later methods
              // range-check it.
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(appname00, resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
          else
          {
            paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
            udGroupBox0_wca_SnapshotActivation.AppClassName = resolved_Domain00[0];
            udGroupBox0_wca_SnapshotActivation.AppFieldName = resolved_Domain00[1];
            if (paramBase != null)
            {
              udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved_Domain00[0], resolved_Domain00[1], mandatory[j],
                primarykey[j], modifiable[j], visible[j], userlevels[j], ((gu_window)getWindowParent()).nCurrMode, paramBase));
              paramBase.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
            }
          }
          // A successfully bound field gets a 13-point bold label, 175 pixels wide.
          udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
          udGroupBox0_st_wca_SnapshotActivation.Width = 175;
          // With a single attr entry, 0 < 0 is false, so the height change for a following Min row
          // is skipped.
          if (j < attr.Length - 1)
          {
            if (attr[j + 1] == "Min")
            {
              if (udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle"
                || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit")
              {
                udGroupBox0_wca_SnapshotActivation.Height = 39;
              }
              else
              {
                udGroupBox0_wca_SnapshotActivation.Height = 22;
              }
            }
          }
        }

        else
        {
          // When resolution gives no usable name, a non-empty attr value is written straight into
          // the control instead.
          if (attr[j] != "" && attr[j] != string.Empty && attr[j] != null)
          {
            udGroupBox0_wca_SnapshotActivation.SetControlValue(null, attr[j]);
          }
        }
      }
      // mandatory[0] is false here; if it were true, the label "Snapshot" would read "Snapshot*".
      if (mandatory[j])
      {
        string label = udGroupBox0_st_wca_SnapshotActivation.Text;
        string craftLabel = label + "*";
        udGroupBox0_st_wca_SnapshotActivation.Text = craftLabel;
      }

      // Tooltips are filled only when a parameter was found in one of the branches above.
      if (paramBase != null)
      {
        udGroupBox0_wca_SnapshotActivation.SetLongToolTipText(paramBase.LongTip);
        udGroupBox0_wca_SnapshotActivation.SetShortTipText(paramBase.ShortTip);
      }
      udGroupBox0_wca_SnapshotActivation.setWindowParent(this.getWindowParent());
      // Read-only follows the inverse of visible, so true here makes it writable;
      // UpdateForUserLevel, run later in Init, may make it read-only again.
      udGroupBox0_wca_SnapshotActivation.SetReadOnly(!visible[j]);
      j++;
      #endregion
    }

    /// <summary>
    /// In wizard mode the invalid-value state is passed straight to panelParent; otherwise the call
    /// has no effect.
    /// </summary>
    public override void HandleInvalidValue(bool IsInvalid)
    {
      if (_IsWizardChild)
      {
        if (panelParent != null)
        {
          panelParent.HandleInvalidValue(IsInvalid);
        }
      }
    }

    #region  Gui_mandatory

    public void Clear()
    {
    }
    #endregion

    #region processing_of_callback_events

    public override void paint()
    {
    }

    /// <summary>
    /// On focus the image is redrawn for the bound parameter, whatever its type, using the stored
    /// class and field names.
    /// </summary>
    public override void processFocusGained(System.Object sender, System.EventArgs e)
    {
      if (sender.Equals(udGroupBox0_wca_SnapshotActivation))
      {
        McFieldProp mc_comp00 = ((McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotActivation.getIndex()]);
        if (mc_comp00 != null)
        {
          BaseConfigParam paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mc_comp00.sAppClassName, mc_comp00.sAppClassFieldName);
          if (paramBase != null)
          {
            DrawImageInScreen(paramBase);
          }
        }
      }
    }
    /// <summary>
    /// A null sender is ignored before Equals is called on it.
    /// </summary>
    public override void processFocusLost(System.Object sender, System.EventArgs e)
    {
      if (sender == null)
        return;
      if (sender.Equals(udGroupBox0_wca_SnapshotActivation))
      {
        // setToAttr is called on the value control before its parameter is looked up.
        udGroupBox0_wca_SnapshotActivation.setToAttr();

        // Retrieving the field for which ever string field has changed and the focus has been lost.
        McFieldProp mc_comp00 = ((McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotActivation.getIndex()]);
        if (mc_comp00 != null)
        {
          BaseConfigParam paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mc_comp00.sAppClassName, mc_comp00.sAppClassFieldName);
          // Unlike focus gained, the image is redrawn here only for list parameters.
          if (paramBase != null && paramBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
          {
            DrawImageInScreen(paramBase);
          }
        }
      }
    }


    /// <summary>
    /// The check status lives on the window parent; this control neither stores nor changes it
    /// itself.
    /// </summary>
    public override void setItemCheckStatus(bool b)
    {
      this.getWindowParent().setItemCheckStatus(b);
    }

    public override bool getItemCheckStatus(McIntComponent comp)
    {
      return this.getWindowParent().getItemCheckStatus(comp);
    }

    public override void udClose()
    {
    }
    #endregion

    #region  action_callbacks
    /// <summary>
    /// Returns an empty array for any button name.
    /// </summary>
    private string[] getChild(string ButtonName)
    {
      string[] ret = new string[0];
      return ret;
    }

    public gu_vertGroupButtonList getGroupButton()
    {
      return VertGroupButtonList;
    }
    /// <summary>
    /// Disables this control and turns the button list view-only as well.
    /// </summary>
    public void makeAllViewOnly()
    {
      this.setEnable(false);
      VertGroupButtonList.makeAllViewOnly();
    }
    /// <summary>
    /// Holds the sender of the last accepted button click for procBut, which runs on its own
    /// thread.
    /// </summary>
    private System.Object btnObj;

    /// <summary>
    /// Clicks are handled only while bItemCheckStatus is true; the sender is saved in btnObj and
    /// procBut is started on a new thread, so the UI thread returns at once.
    /// </summary>
    public override void processButtonClick(System.Object sender)
    {
      if (bItemCheckStatus)
      {
        btnObj = sender;
        System.Threading.Thread mythread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
        mythread.Start();
      }
    }

    public void procBut()
    {
    }

    #endregion

    #region set_on_off_panel_local
    /// <summary>
    /// Stores the panel that receives invalid-value reports in wizard mode and answers
    /// checkMandatory.
    /// </summary>
    public override void setPanelParent(gu_JPanel parent)
    {
      panelParent = parent;
    }
    #endregion

    #region update
    /// <summary>Reinitialize the panel, and thus the context.  Used when value status has changed, including registration of mode.</summary>
    public override void UpdateDisplayText()
    {
      // Refreshes only when a window parent exists; the existing callbacks are dropped first, so
      // the registration below replaces them instead of adding to them.
      if (getWindowParent() != null)
      {
        UnRegisterCallBacks();
        int j = 0;
        string[] app = new string[]
	{
	  @"ConfigData::SP_Snapshot_1stm"
	} ;

        string[] attr = new string[]
	{
	  ""
	}  ;
        string[] resolved_Domain00 = null;
        // The label is read again from the string table, so a language change shows up here.
        udGroupBox0_st_wca_SnapshotActivation.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotActivation.StringId);
        j = 0;
        resolved_Domain00 = null;

        #region update_data_from_system_to_screen
        /* getting the value and displaying the data */

        BaseConfigParam paramBase = null;

        // This follows the same branch choice as setComponentProp but calls neither setApp nor
        // setIndex, so the existing vFieldProp entry and index stay as they are.
        if (attr[j] == "DefaultValue")
        {
          if (resolved_Domain00 != null)
          {
            if (_IsWizardChild)
            {
              string appname00 = resolved_Domain00[0] + "_Setup";
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
              if (paramBase != null)
              {
                paramBase.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
            else
            {
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
              if (paramBase != null)
              {
                paramBase.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
          }
        }
        else
          if (attr[j] == "Range")
        {
          if (resolved_Domain00 != null)
          {
            if (_IsWizardChild)
            {
              string appname00 = resolved_Domain00[0] + "_Setup";
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
              if (paramBase != null)
              {
                paramBase.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
            else
            {
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
              if (paramBase != null)
              {
                paramBase.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
          }
        }
        else
          if (attr[j] == "Min")
        {
          if (resolved_Domain00 != null)
          {
            if (_IsWizardChild)
            {
              string appname00 = resolved_Domain00[0] + "_Setup";
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
              if (paramBase != null)
              {
                paramBase.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
            else
            {
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
              if (paramBase != null)
              {
                paramBase.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
          }
        }
        else
          if (attr[j] == "Max")
        {
          if (resolved_Domain00 != null)
          {
            if (_IsWizardChild)
            {
              string appname00 = resolved_Domain00[0] + "_Setup";
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
              if (paramBase != null)
              {
                paramBase.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
            else
            {
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
              if (paramBase != null)
              {
                paramBase.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
          }
        }
        else
        {
          if (udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMCombo"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMComboLong"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMComboWithUnit"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_Density"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSleApplicationMode"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallCombo"
            || udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle_LongUnit")
          {
            ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
          }

          // Resolved again from the same app entry, so a refresh binds to the same class and field
          // as the first binding.
          resolved_Domain00 = Constants.resolve(app[j]);

          if (resolved_Domain00[0] != "" && resolved_Domain00[0] != null && resolved_Domain00[0] != string.Empty &&
            resolved_Domain00[1] != "" && resolved_Domain00[1] != null && resolved_Domain00[1] != string.Empty)
          {
            if (_IsWizardChild)
            {
              string appname00 = resolved_Domain00[0] + "_Setup";
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appname00, resolved_Domain00[1]);
              udGroupBox0_wca_SnapshotActivation.AppClassName = appname00;
              udGroupBox0_wca_SnapshotActivation.AppFieldName = resolved_Domain00[1];
              if (paramBase != null)
              {
                // Re-registers the control with the parameter after the earlier unregistration.
                paramBase.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
            else
            {
              paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved_Domain00[0], resolved_Domain00[1]);
              udGroupBox0_wca_SnapshotActivation.AppClassName = resolved_Domain00[0];
              udGroupBox0_wca_SnapshotActivation.AppFieldName = resolved_Domain00[1];
              if (paramBase != null)
              {
                paramBase.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
              }
            }
          }

          else
          {
            if (attr[j] != "" && attr[j] != string.Empty && attr[j] != null)
            {
              udGroupBox0_wca_SnapshotActivation.SetControlValue(null, attr[j]);
            }
          }
        }

        // Tooltips are refreshed from the parameter, so any tip text the parameter now holds
        // replaces the old text.
        if (paramBase != null)
        {
          udGroupBox0_wca_SnapshotActivation.SetLongToolTipText(paramBase.LongTip);
          udGroupBox0_wca_SnapshotActivation.SetShortTipText(paramBase.ShortTip);
        }
        j++;
        #endregion
      }
      // Runs on every refresh, so the read-only and editable state follows the current user level
      // and parameter access.
      UpdateForUserLevel();
    }
    #endregion
    /// <summary>
    /// Unregisters using the class and field names stored in vFieldProp; with attr holding one
    /// empty string, the plain UnRegisterCallBacks branch is taken.
    /// </summary>
    public override void UnRegisterCallBacks()
    {
      McFieldProp mc_comp00 = null;
      string[] attr = new string[]
      {
        ""
      };
      int i00 = -1;
      int j = 0;
      i00 = udGroupBox0_wca_SnapshotActivation.getIndex();
      // Out-of-range indices, such as -1 when binding found no parameter, leave the entry null,
      // and nothing is unregistered.
      if (i00 >= 0 && i00 < vFieldProp.Count)
      {
        mc_comp00 = (McFieldProp)vFieldProp[i00];
      }
      if (mc_comp00 != null)
      {
        BaseConfigParam paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mc_comp00.sAppClassName, mc_comp00.sAppClassFieldName);
        if (paramBase != null)
        {
          if (attr[j] == "DefaultValue")
          {
            paramBase.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
          }
          else
            if (attr[j] == "Range")
          {
            paramBase.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
          }
          else
            if (attr[j] == "Min")
          {
            paramBase.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
          }
          else
            if (attr[j] == "Max")
          {
            paramBase.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
          }
          else
          {
            paramBase.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
          }
        }
      }

      j++;

    }
    /// <summary>
    /// Sets the field's access in three cases. If the parameter is not accessible but the field is
    /// enabled, the field is read-only and Locked. If the field is disabled, it is read-only and
    /// its value type stays as it was. Otherwise it is writable, editable only when the parameter
    /// is enabled, and it takes the parameter's value type.
    /// </summary>
    public override void UpdateForUserLevel()
    {
      McFieldProp mc_comp00 = null;
      int i00 = -1;
      i00 = udGroupBox0_wca_SnapshotActivation.getIndex();
      if (i00 >= 0 && i00 < vFieldProp.Count)
      {
        mc_comp00 = (McFieldProp)vFieldProp[i00];
      }
      if (mc_comp00 != null)
      {
        BaseConfigParam paramBase = null;
        paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mc_comp00.sAppClassName, mc_comp00.sAppClassFieldName);
        if (paramBase != null)
        {
          // The inaccessible case is checked first, so an enabled field on an inaccessible
          // parameter shows Locked instead of its real value type.
          if (!paramBase.IsAccessible && mc_comp00.bEnabled)
          {
            udGroupBox0_wca_SnapshotActivation.SetReadOnly(true);
            udGroupBox0_wca_SnapshotActivation.SetValueType(BaseConfigParam.eValueType.Locked);
          }
          else if (!mc_comp00.bEnabled)
          {
            udGroupBox0_wca_SnapshotActivation.SetReadOnly(true);
          }
          else
          {
            udGroupBox0_wca_SnapshotActivation.SetReadOnly(false);
            if (!paramBase.IsEnabled)
            {
              udGroupBox0_wca_SnapshotActivation.SetEditable(false);
            }
            else
            {
              udGroupBox0_wca_SnapshotActivation.SetEditable(true);
            }
            // The value type is copied only in the writable case.
            udGroupBox0_wca_SnapshotActivation.SetValueType(paramBase.ValueType);
          }
        }
      }
    }
    /// <summary>
    /// Draws the image of the bound parameter; IsPkFocusSet is local and starts false, so the image
    /// is drawn whenever the parameter is found.
    /// </summary>
    private void SetInitialFocus()
    {
      bool IsPkFocusSet = false;
      McFieldProp mc_comp00 = null; ;
      BaseConfigParam paramBase;
      int i00 = -1;
      i00 = udGroupBox0_wca_SnapshotActivation.getIndex();
      if (i00 >= 0 && i00 < vFieldProp.Count)
      {
        mc_comp00 = (McFieldProp)vFieldProp[i00];
      }
      if (mc_comp00 != null)
      {
        paramBase = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mc_comp00.sAppClassName, mc_comp00.sAppClassFieldName);
        if (paramBase != null && IsPkFocusSet == false)
        {
          DrawImageInScreen(paramBase);
          IsPkFocusSet = true;
        }
      }
    }

    //Draw the image according to the parameter
		private void DrawImageInScreen(BaseVar Param)
		{
			// The bitmap is built by UserDTMConversion from the parameter and the images folder
			// path, so path must already be set by Init.
			Bitmap BMP = null;
			UserDTMConversion Obj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			BMP = Obj.DrawImageInScreen(Param,path);
			// The new bitmap replaces the one shown; a null result leaves the picture empty.
			this.parameterImage.Image = BMP ;
		}

		#endregion

    public void DummyFunction()
    {
    }
  }
}
