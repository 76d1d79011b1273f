/*
 * Swaps the parameter screen shown in DTMMenu's right-hand panel when a tree node is chosen, keyed
 * by the node's tag string. CreateScreenInstance first tears down the current screen: it
 * unregisters and un-initialises each hosted control, empties the I18n list and the tool tip,
 * disposes the controls, clears the shared screen history and restores the colours of the tree
 * nodes it highlighted last time. It then picks one user control for the tag, sometimes swapping
 * in an offline, not-supported or alternative control according to the connection status,
 * WHGStatusFlag or GlobalVar.NewDependencies, and hosts it in _ScreensPanel at 580 pixels wide.
 * Each branch sets the title from GlobalHashTable and highlights the related leaf nodes, recording
 * them in _Coll so the next call can restore them. Every exception raised inside the method is
 * logged through DTMPrintMessage.LogDeviceCommunication and not rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Resources;
using com.obdavio.dtmgen.csguilib;
using DTMUtil = com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for DTMMenu.
    /// </summary>
    public partial class DTMMenu : WinBase
    {
        #region Methods 
        //============================================================================
        //      M. : CreateScreenInstance
        //      F. : Allows to create an instance of the concerned 
        //           used control.
        //      P. : TreeNodeTag               string
        //      R. : None
        //      E. : None
        //============================================================================
        public override void CreateScreenInstance(string TreeNodeTag)
        {
            // The teardown runs inside this try as well as the screen construction. Any failure,
            // at any step, is therefore logged by the handlers at the end of the method, and the
            // method returns normally with whatever partial state was reached by then. The caller
            // never receives an exception from here and cannot tell from the call alone whether
            // the new screen was built.
            try
            {
                // Selecting the tag that is already current does nothing at all, so the screen is
                // not rebuilt and its entered values are not reloaded. The new tag is stored
                // before any teardown or construction, so if a later step throws, that tag still
                // counts as current and selecting it again returns here at once; only a different
                // tag rebuilds. The comparison is ordinal, so "MT_Show_output_2" and
                // "MT_Show_Output_2" are different tags.
                if (_CurrentTreeNodeTag == TreeNodeTag)
                    return;
                else
                    _CurrentTreeNodeTag = TreeNodeTag;

                // The foreach casts every control in the panel to IParamScreenInterface, so each
                // hosted screen is expected to implement it. A control that does not would make
                // the cast throw InvalidCastException, which the SystemException handler logs, and
                // the rest of this method would not run. Callbacks are unregistered and UnInit is
                // called while the controls are still alive and parented; disposal happens only in
                // the second loop below.
                foreach (com.obdavio.dtmgen.DTMOm.IParamScreenInterface c in _ScreensPanel.Controls)
                {
                    // For each screen the callbacks are removed first and UnInit follows, in that
                    // order, before any control is disposed.
                    c.UnRegisterCallBacks();
                    // Called on every screen still in the panel, while it has not yet been
                    // disposed.
                    c.UnInit();
                }
                

                // The list of controls registered for translation is emptied, so it starts empty
                // for the screen built below; entries from the previous screen do not survive a
                // switch.
                this.I18nControls.Clear();

                // All tool tip texts are removed before the component itself is disposed. The next
                // tool tip work in this method is the CreateShortToolTip call after the tree
                // colours have been reset.
                _toolTip.RemoveAll();
                // After this line the old _toolTip object is disposed and the method does not
                // touch it again before CreateShortToolTip runs.
                _toolTip.Dispose();

                
                // Second pass over the same panel: each non-null control is disposed, which
                // releases its window handle and its child controls. The panel is cleared again by
                // the chosen case before the new control is added.
                foreach (Control control in _ScreensPanel.Controls)
                {
                    // Null entries are passed over rather than disposed.
                    if (control != null)
                        control.Dispose();
                }
                // The screen history held in the shared GlobalData is emptied on every real
                // switch, so no history entry from the previous screen carries over to the one
                // built below.
                MainDTMObj.GlobalData.ParamScreenHistory.Clear();

                // Requests a full, blocking garbage collection at this point, after the old
                // screens have been disposed and the history references dropped, and before the
                // new screen and its data are created.
                System.GC.Collect();
                
                // _Coll holds the leaf nodes highlighted by the previous call. Each of them is
                // returned to its tree view's own back and fore colours, which undoes the
                // SystemColors.Highlight and HighlightText pair set by the cases below; a null
                // entry is skipped.
                foreach (TreeNode treeNode in _Coll)
                {
                    if (treeNode != null)
                    {
                        // The node takes the owning TreeView's current colours rather than a
                        // stored original, so every restored node ends up with the tree's default
                        // look.
                        treeNode.BackColor = treeNode.TreeView.BackColor;
                        treeNode.ForeColor = treeNode.TreeView.ForeColor;
                    }
                }
                // Emptied only after the restore loop. From here on _Coll contains only the nodes
                // highlighted by the case taken below; the "DTMMenu" and default cases add none
                // and leave it empty.
                _Coll.Clear();
                
                // Runs once the old tool tip has been emptied and disposed, and before any new
                // screen exists.
                this.CreateShortToolTip();
                

                // A new HelpProvider replaces the previous one on every switch, and the base class
                // then receives _StrHelpFilePath. Both steps come before the switch, so they run
                // the same way for every tag, including unlisted ones.
                helpProvider1 = new HelpProvider();
                base.setHelpNameSpace(_StrHelpFilePath);
                
                // Reads the active main CPU firmware version as the DeviceVal of the ConfigData
                // application object. A null result from getAppObject throws
                // NullReferenceException here, before any new screen is built; the handler logs it
                // and no case below runs.
                string strFirmCPUVersion =((ConfigData)MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData")).MainCPU_Active_FirmwareVer_var.DeviceVal; 
                // Passes the version string to UserDTMConversion.GetFirmwareVersion on every call,
                // whichever tag follows and whether or not a screen is built.
                UserDTMConversion.GetFirmwareVersion(strFirmCPUVersion);
                // Dispatch on the tag. Nearly every case follows one recipe: create the control,
                // clear the panel, add the control, call Init(this, id), set Width to 580 and
                // Visible, call ResizePanels, set _CurrentTitleStringId and the title label from
                // GlobalHashTable, then paint each related leaf node with SystemColors.Highlight
                // and add it to _Coll. Grouped case labels share one control and highlight every
                // node in the group.
                switch (TreeNodeTag)
                {
                    // MT_Complete_Setup is the first of seven setup tags that call
                    // ChangeBackForeColor("G") before building their screen.
                    case "MT_Complete_Setup":
                        {
                            // Only the seven tags from MT_Complete_Setup to
                            // MT_Current_Output_Setup make this call; none of the other cases
                            // calls it.
                            ChangeBackForeColor("G");
                            
                            // When WHGStatusFlag is true, the not-supported message is shown in
                            // place of the setup control. The resize, title and highlight steps
                            // after the if/else are shared by both outcomes, so the tree and title
                            // look the same either way.
                            if (MainDTMObj.GlobalData.WHGStatusFlag == true)
                            {
                                // The message control takes the same variable name as the setup
                                // control in the else branch but is a different type.
                                Ctrl_FunctionNotSupportedMessage ctrl_CompleteSetup_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                // In this branch the panel is cleared and Init runs before the
                                // control is added, whereas the else branch adds the control first
                                // and initialises it once it is in the panel.
                                _ScreensPanel.Controls.Clear();
                                // The message control is initialised with the setup tag itself
                                // rather than an id of its own.
                                ctrl_CompleteSetup_CurrentObj.Init(this, "MT_Complete_Setup");
                                _ScreensPanel.Controls.Add(ctrl_CompleteSetup_CurrentObj);
                                // 580 pixels is the width given to every hosted screen in this
                                // method; ResizePanels is called only after it is set.
                                ctrl_CompleteSetup_CurrentObj.Width = 580;
                                ctrl_CompleteSetup_CurrentObj.Visible = true;
                            }
                            else
                            {
                                // Without the WHG flag the real complete-setup control is built.
                                ctrl_CompleteSetup ctrl_CompleteSetup_CurrentObj = new
                                    ctrl_CompleteSetup();
                                _ScreensPanel.Controls.Clear();
                                // Here the control is added to the panel before Init, so Init runs
                                // with the control already parented to _ScreensPanel.
                                _ScreensPanel.Controls.Add(ctrl_CompleteSetup_CurrentObj);
                                ctrl_CompleteSetup_CurrentObj.Init(this, "MT_Complete_Setup");
                                ctrl_CompleteSetup_CurrentObj.Width = 580;
                                ctrl_CompleteSetup_CurrentObj.Visible = true;
                            }

                            // Called directly with a null sender and null event arguments, once
                            // the new control is in the panel with its width fixed, so the panel
                            // layout is worked out with the new screen in place.
                            ResizePanels(null, null);
                            // _CurrentTitleStringId holds a string id, not display text;
                            // GlobalHashTable.GetString turns it into the label text on the next
                            // line.
                            _CurrentTitleStringId = "MT_Complete_Setup";
                            // The two node lookups that follow cast _LeafNodesHashTbl entries to
                            // TreeNode. A missing key yields null, and setting BackColor on it
                            // throws NullReferenceException; that is logged, so the new screen and
                            // title stay but the node is neither highlighted nor added to _Coll.
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Complete_Setup"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Complete_Setup"]).ForeColor = SystemColors.HighlightText;
                            // Adding the node to _Coll is what lets the next call put its colours
                            // back. A node that is highlighted but not recorded here would keep
                            // the highlight after the user moves elsewhere.
                            _Coll.Add(_LeafNodesHashTbl["MT_Complete_Setup"]);
                            // Ends the case; no case in this switch falls through into another.
                            break;
                        }

                    // MT_Application_Setup mirrors MT_Complete_Setup, with ctrl_ApplicationSetup
                    // as the real screen and the same WHGStatusFlag switch to the not-supported
                    // message.
                    case "MT_Application_Setup":
                        {
                            // Same setup colour call as the other six setup tags.
                            ChangeBackForeColor("G");
                            
                            // WHGStatusFlag is read from the shared GlobalData in each case that
                            // needs it; nothing in this method changes its value.
                            if (MainDTMObj.GlobalData.WHGStatusFlag == true)
                            {
                                Ctrl_FunctionNotSupportedMessage ctrl_ApplicationSetup_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                // Cleared first; the message control is then initialised before
                                // being added, as in the other WHG branches.
                                _ScreensPanel.Controls.Clear();
                                // Initialised with the application setup tag, which the title
                                // below also uses.
                                ctrl_ApplicationSetup_CurrentObj.Init(this, "MT_Application_Setup");
                                _ScreensPanel.Controls.Add(ctrl_ApplicationSetup_CurrentObj);
                                ctrl_ApplicationSetup_CurrentObj.Width = 580;
                                ctrl_ApplicationSetup_CurrentObj.Visible = true;
                            }
                            else {
                                // Real application setup control, built only when WHGStatusFlag is
                                // false; it is added first and then initialised.
                                ctrl_ApplicationSetup ctrl_ApplicationSetup_CurrentObj = new
                                    ctrl_ApplicationSetup();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_ApplicationSetup_CurrentObj);
                                ctrl_ApplicationSetup_CurrentObj.Init(this, "MT_Application_Setup");
                                ctrl_ApplicationSetup_CurrentObj.Width = 580;
                                ctrl_ApplicationSetup_CurrentObj.Visible = true;
                            }

                            // Layout, title and highlight are shared by the two branches of this
                            // case.
                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Application_Setup";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Application_Setup"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Application_Setup"]).ForeColor = SystemColors.HighlightText;
                            // The single application setup node is the only entry in _Coll after
                            // this case.
                            _Coll.Add(_LeafNodesHashTbl["MT_Application_Setup"]);
                            break;
                        }

                    // MT_Process_Setup has no alternative control: the process setup screen is
                    // built whatever WHGStatusFlag or NewDependencies hold, only preceded by the
                    // setup colour call.
                    case "MT_Process_Setup":
                        {
                            ChangeBackForeColor("G");
                            
                            // Created, added and then initialised with its own tag.
                            ctrl_Process_Setup ctrl_Process_Setup_CurrentObj = new
                                ctrl_Process_Setup();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_Process_Setup_CurrentObj);
                            ctrl_Process_Setup_CurrentObj.Init(this, "MT_Process_Setup");
                            ctrl_Process_Setup_CurrentObj.Width = 580;
                            ctrl_Process_Setup_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Process_Setup";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Process_Setup"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Process_Setup"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Process_Setup"]);
                            break;
                        }

                    // MT_Snapshot_Quick_Setup depends on GlobalVar.NewDependencies rather than on
                    // WHGStatusFlag.
                    case "MT_Snapshot_Quick_Setup":
                        {
                            ChangeBackForeColor("G");
                            
                            // The sense is the reverse of the WHG cases: when NewDependencies is
                            // true the real wizard is built, and only when it is false does the
                            // not-supported message appear.
                            if (GlobalVar.NewDependencies)
                            {
                                // Snapshot wizard path, added before Init like most live screens.
                                ctrl_Snapshot_Wizard ctrl_Snapshot_Wizard_CurrentObj = new
                                    ctrl_Snapshot_Wizard();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_Snapshot_Wizard_CurrentObj);
                                ctrl_Snapshot_Wizard_CurrentObj.Init(this, "MT_Snapshot_Quick_Setup");
                                ctrl_Snapshot_Wizard_CurrentObj.Width = 580;
                                ctrl_Snapshot_Wizard_CurrentObj.Visible = true;

                            }
                            else
                            {
                                // When NewDependencies is false, the message control is
                                // initialised with MT_Snapshot_Quick_Setup, so the title set below
                                // is the same for both outcomes.
                                Ctrl_FunctionNotSupportedMessage ctrl_Snapshot_Wizard_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                _ScreensPanel.Controls.Clear();
                                ctrl_Snapshot_Wizard_CurrentObj.Init(this, "MT_Snapshot_Quick_Setup");
                                _ScreensPanel.Controls.Add(ctrl_Snapshot_Wizard_CurrentObj);
                                ctrl_Snapshot_Wizard_CurrentObj.Width = 580;
                                ctrl_Snapshot_Wizard_CurrentObj.Visible = true;
                            }

                            // Resize, title and highlight run once after whichever control was
                            // chosen.
                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Snapshot_Quick_Setup";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Snapshot_Quick_Setup"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Snapshot_Quick_Setup"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Snapshot_Quick_Setup"]);
                            break;
                        }

                    // MT_AutoProbeLength_Quick_Setup needs two conditions for the wizard:
                    // NewDependencies must be true and the ProbeEndPulse setting must not read
                    // "0".
                    case "MT_AutoProbeLength_Quick_Setup":
                        {
                            ChangeBackForeColor("G");
                            
                            // Fetches the ProbeEndPulse field of ConfigData and casts it to
                            // ListConfigParam. The cast is evaluated on every visit to this case,
                            // so an object of another type would throw InvalidCastException here
                            // even when NewDependencies is false.
                            com.obdavio.dtmgen.DTMOm.ListConfigParam ListConfigParamCurrentObj =
                                (com.obdavio.dtmgen.DTMOm.ListConfigParam)MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData","ProbeEndPulse");
                            // The && short-circuits, so GuiVal is only read when NewDependencies
                            // is true, and a null field is never dereferenced when it is false.
                            // The test compares text: GuiVal "0" selects the message, while "1",
                            // "2" or even "00" selects the wizard.
                            if (GlobalVar.NewDependencies && ListConfigParamCurrentObj.GuiVal!="0")
                            {
                                // Auto probe length wizard, built only when both conditions hold.
                                ctrl_AutoProbeLength_Wizard ctrl_AutoProbeLength_Wizard_CurrentObj = new
                                    ctrl_AutoProbeLength_Wizard();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_AutoProbeLength_Wizard_CurrentObj);
                                ctrl_AutoProbeLength_Wizard_CurrentObj.Init(this, "MT_AutoProbeLength_Quick_Setup");
                                ctrl_AutoProbeLength_Wizard_CurrentObj.Width = 580;
                                ctrl_AutoProbeLength_Wizard_CurrentObj.Visible = true;
                            }
                            else
                            {
                                // Reached when NewDependencies is false or when ProbeEndPulse
                                // reads "0"; the title and highlight below are the same in both
                                // situations.
                                Ctrl_FunctionNotSupportedMessage ctrl_AutoProbeLength_Wizard_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                _ScreensPanel.Controls.Clear();
                                ctrl_AutoProbeLength_Wizard_CurrentObj.Init(this, "MT_AutoProbeLength_Quick_Setup");
                                _ScreensPanel.Controls.Add(ctrl_AutoProbeLength_Wizard_CurrentObj);
                                ctrl_AutoProbeLength_Wizard_CurrentObj.Width = 580;
                                ctrl_AutoProbeLength_Wizard_CurrentObj.Visible = true;
                            }

                            // Shared tail for both outcomes of the probe length case.
                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_AutoProbeLength_Quick_Setup";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_AutoProbeLength_Quick_Setup"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_AutoProbeLength_Quick_Setup"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_AutoProbeLength_Quick_Setup"]);
                            break;
                        }

                    // MT_Conversion_Setup always builds the conversion setup control, after the
                    // setup colour call.
                    case "MT_Conversion_Setup":
                        {
                            ChangeBackForeColor("G");
                            
                            // No flag or connection test applies to this screen.
                            ctrl_ConversionSetup ctrl_ConversionSetup_CurrentObj = new
                                ctrl_ConversionSetup();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_ConversionSetup_CurrentObj);
                            ctrl_ConversionSetup_CurrentObj.Init(this, "MT_Conversion_Setup");
                            ctrl_ConversionSetup_CurrentObj.Width = 580;
                            ctrl_ConversionSetup_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Conversion_Setup";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Conversion_Setup"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Conversion_Setup"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Conversion_Setup"]);
                            break;
                        }

                    // MT_Current_Output_Setup is the last tag that calls ChangeBackForeColor; its
                    // control is built unconditionally.
                    case "MT_Current_Output_Setup":
                        {
                            ChangeBackForeColor("G");
                            
                            // Current output setup control, added then initialised with its own
                            // tag.
                            ctrl_Current_Output_Setup ctrl_Current_Output_Setup_CurrentObj = new
                                ctrl_Current_Output_Setup();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_Current_Output_Setup_CurrentObj);
                            ctrl_Current_Output_Setup_CurrentObj.Init(this, "MT_Current_Output_Setup");
                            ctrl_Current_Output_Setup_CurrentObj.Width = 580;
                            ctrl_Current_Output_Setup_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Current_Output_Setup";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Current_Output_Setup"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Current_Output_Setup"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Current_Output_Setup"]);
                            break;
                        }

                    // MT_Show_Output_1 is the first case that can show an offline placeholder
                    // instead of the screen that works with the device.
                    case "MT_Show_Output_1":
                        {
                            // The offline screen is chosen only when the tag has an entry in
                            // _OnlineNodesHashTbl and ConnStatusStrId is exactly "MISC_Offline". A
                            // value equal to "MISC_Offline" is never equal to
                            // "MISC_Communication_Error", so the third test holds whenever the
                            // second does, and a communication-error status leads to the live
                            // ReadCurrentOutput screen. Tags absent from _OnlineNodesHashTbl
                            // always get the live screen.
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                // In the offline branch the control is created and initialised
                                // before the panel is cleared.
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                // Set first, so Init and the first label text use the offline id
                                // rather than the node tag.
                                _CurrentTitleStringId = "MT_Offline";
                                // The generic offline screen receives "MT_Offline" as its id, not
                                // MT_Show_Output_1.
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                // Here the panel is cleared only after the offline control is
                                // fully set up, the reverse of the live branch.
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                // The label briefly gets the offline title. The next two lines
                                // replace both the id and the text with the node's own, so the
                                // offline screen ends up under the MT_Show_Output_1 title and
                                // _CurrentTitleStringId does not stay "MT_Offline".
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Show_Output_1";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Show_Output_1"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Show_Output_1"]).ForeColor = SystemColors.HighlightText;
                                // Highlighting is the same in both branches, so the tree shows the
                                // node as selected whether the device screen or the offline screen
                                // is displayed.
                                _Coll.Add(_LeafNodesHashTbl["MT_Show_Output_1"]);
                            }
                            else
                            {
                                // Live branch: the output reading control, added before Init like
                                // most cases.
                                ReadCurrentOutput ReadCurrentOutputCurrentObj = new
                                    ReadCurrentOutput();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ReadCurrentOutputCurrentObj);
                                ReadCurrentOutputCurrentObj.Init(this, "MT_Show_Output_1");
                                ReadCurrentOutputCurrentObj.Width = 580;
                                ReadCurrentOutputCurrentObj.Visible = true;

                                // Live-branch tail, with the title set once from the node's tag.
                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Show_Output_1";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Show_Output_1"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Show_Output_1"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Show_Output_1"]);
                            }
                            break;
                        }

                    // MT_Set_Output_1 applies the same offline rule as MT_Show_Output_1, with
                    // TestSetValueOutput1 as the live screen.
                    case "MT_Set_Output_1":
                        {
                            // Looked up with TreeNodeTag, which in this single-label case always
                            // equals "MT_Set_Output_1".
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                // The offline id goes to the generic ctrl_OfflineScreen, which
                                // every offline branch uses except those of the four threshold
                                // tags.
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                // Layout is computed for the offline screen before the title is
                                // set.
                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                // The final title id is the node's tag, restored right after the
                                // offline text was put on the label.
                                _CurrentTitleStringId = "MT_Set_Output_1";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Set_Output_1"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Set_Output_1"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Set_Output_1"]);
                            }
                            else
                            {
                                // Live test-set screen for output 1.
                                TestSetValueOutput1 ctrl_UC_TestSetCurrentOutput1_CurrentObj = new
                                    TestSetValueOutput1();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_UC_TestSetCurrentOutput1_CurrentObj);
                                ctrl_UC_TestSetCurrentOutput1_CurrentObj.Init(this, "MT_Set_Output_1");
                                ctrl_UC_TestSetCurrentOutput1_CurrentObj.Width = 580;
                                ctrl_UC_TestSetCurrentOutput1_CurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Set_Output_1";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Set_Output_1"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Set_Output_1"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Set_Output_1"]);
                            }
                            break;
                        }

                    // MT_Show_output_2 spells "output" in lower case, as does MT_Set_output_2; the
                    // switch label, the online table lookup and the _LeafNodesHashTbl key all use
                    // this exact spelling.
                    case "MT_Show_output_2":
                        {
                            // Same offline test as output 1, applied to the second output's tag.
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                // Generic offline placeholder for output 2.
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                // Replaces the offline id so the second output's title is what
                                // remains on the label.
                                _CurrentTitleStringId = "MT_Show_output_2";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Show_output_2"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Show_output_2"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Show_output_2"]);
                            }
                            else
                            {
                                // Live branch for output 2 uses ReadCurrentOutput2.
                                ReadCurrentOutput2 ReadCurrentOutput2CurrentObj = new
                                    ReadCurrentOutput2();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ReadCurrentOutput2CurrentObj);
                                ReadCurrentOutput2CurrentObj.Init(this, "MT_Show_output_2");
                                ReadCurrentOutput2CurrentObj.Width = 580;
                                ReadCurrentOutput2CurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Show_output_2";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Show_output_2"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Show_output_2"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Show_output_2"]);
                            }
                            break;
                        }

                    // MT_Set_output_2 pairs TestSetValueOutput2 with the same offline rule.
                    case "MT_Set_output_2":
                        {
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                // Node title replaces the offline one, as in the other offline
                                // branches.
                                _CurrentTitleStringId = "MT_Set_output_2";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Set_output_2"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Set_output_2"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Set_output_2"]);
                            }
                            else
                            {
                                // Live test-set screen for the second output.
                                TestSetValueOutput2 ctrl_UC_TestSetCurrentOutput2_CurrentObj = new
                                    TestSetValueOutput2();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_UC_TestSetCurrentOutput2_CurrentObj);
                                ctrl_UC_TestSetCurrentOutput2_CurrentObj.Init(this, "MT_Set_output_2");
                                ctrl_UC_TestSetCurrentOutput2_CurrentObj.Width = 580;
                                ctrl_UC_TestSetCurrentOutput2_CurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Set_output_2";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Set_output_2"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Set_output_2"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Set_output_2"]);
                            }
                            break;
                        }

                    // MT_Internal_test shows either the offline placeholder or the InternalTest
                    // control.
                    case "MT_Internal_test":
                        {
                            // Offline only for a registered tag and a status of exactly
                            // "MISC_Offline".
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Internal_test";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Internal_test"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Internal_test"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Internal_test"]);
                            }
                            else
                            {
                                // Live internal test screen.
                                InternalTest ctrl_UC_Internal_Test_CurrentObj = new
                                    InternalTest();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_UC_Internal_Test_CurrentObj);
                                ctrl_UC_Internal_Test_CurrentObj.Init(this, "MT_Internal_test");
                                ctrl_UC_Internal_Test_CurrentObj.Width = 580;
                                ctrl_UC_Internal_Test_CurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Internal_test";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Internal_test"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Internal_test"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Internal_test"]);
                            }
                            break;
                        }
                        
                    // MT_Outputs is shown the same way whatever the connection state; no
                    // connection test or flag is checked.
                    case "MT_Outputs":
                        {
                            // Information screen for the outputs, added then initialised.
                            InformationOutputs InformationOutputsCurrentObj = new
                                InformationOutputs();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(InformationOutputsCurrentObj);
                            InformationOutputsCurrentObj.Init(this, "MT_Outputs");
                            InformationOutputsCurrentObj.Width = 580;
                            InformationOutputsCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Outputs";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Outputs"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Outputs"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Outputs"]);
                            break;
                        }

                    // MT_Device_ID is a single-node case with ctrl_DeviceID and no conditions.
                    case "MT_Device_ID":
                        {
                            ctrl_DeviceID ctrl_DEVID_CurrentObj = new
                                ctrl_DeviceID();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_DEVID_CurrentObj);
                            ctrl_DEVID_CurrentObj.Init(this, "MT_Device_ID");
                            ctrl_DEVID_CurrentObj.Width = 580;
                            ctrl_DEVID_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Device_ID";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Device_ID"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Device_ID"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Device_ID"]);
                            break;
                        }

                    // MT_Quick_setup_summary shows its summary control unconditionally.
                    case "MT_Quick_setup_summary":
                        {
                            ctrl_QuickSetupSummary ctrl_QuickSetupSummaryObj = new
                                ctrl_QuickSetupSummary();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_QuickSetupSummaryObj);
                            ctrl_QuickSetupSummaryObj.Init(this, "MT_Quick_setup_summary");
                            ctrl_QuickSetupSummaryObj.Width = 580;
                            ctrl_QuickSetupSummaryObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Quick_setup_summary";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Quick_setup_summary"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Quick_setup_summary"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Quick_setup_summary"]);
                            break;
                        }

                    // MT_Tag_number shows ctrl_TagNumber unconditionally.
                    case "MT_Tag_number":
                        {
                            ctrl_TagNumber ctrl_TagNumber_CurrentObj = new
                                ctrl_TagNumber();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_TagNumber_CurrentObj);
                            ctrl_TagNumber_CurrentObj.Init(this, "MT_Tag_number");
                            ctrl_TagNumber_CurrentObj.Width = 580;
                            ctrl_TagNumber_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Tag_number";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Tag_number"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Tag_number"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Tag_number"]);
                            break;
                        }

                    // MT_Probe_information shows ctrl_ProbeInformation unconditionally.
                    case "MT_Probe_information":
                        {
                            ctrl_ProbeInformation ctrl_ProbeInformatConChecklModeCurrentObj = new
                                ctrl_ProbeInformation();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_ProbeInformatConChecklModeCurrentObj);
                            ctrl_ProbeInformatConChecklModeCurrentObj.Init(this, "MT_Probe_information");
                            ctrl_ProbeInformatConChecklModeCurrentObj.Width = 580;
                            ctrl_ProbeInformatConChecklModeCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Probe_information";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_information"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_information"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Probe_information"]);
                            break;
                        }

                    // MT_Calculated_Er_value shows either the offline placeholder or
                    // InfoCalcErValue.
                    case "MT_Calculated_Er_value":
                        {
                            // Same offline rule as the output and test screens.
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                // Offline branch ends under the calculated value's own title.
                                _CurrentTitleStringId = "MT_Calculated_Er_value";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Calculated_Er_value"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Calculated_Er_value"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Calculated_Er_value"]);
                            }
                            else
                            {
                                // Live screen for the calculated value.
                                InfoCalcErValue InfoCalcErValueCurrentObj = new
                                    InfoCalcErValue();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(InfoCalcErValueCurrentObj);
                                InfoCalcErValueCurrentObj.Init(this, "MT_Calculated_Er_value");
                                InfoCalcErValueCurrentObj.Width = 580;
                                InfoCalcErValueCurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Calculated_Er_value";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Calculated_Er_value"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Calculated_Er_value"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Calculated_Er_value"]);
                            }
                            break;
                        }

                    // MT_Snapshot_Information_ keeps its trailing underscore in the switch label,
                    // the Init id, the title id and the node key; all four must match exactly for
                    // the lookups to succeed.
                    case "MT_Snapshot_Information_":
                        {
                            // NewDependencies chooses between the snapshot information control and
                            // the not-supported message.
                            if (GlobalVar.NewDependencies)
                            {
                                ctrl_Snapshot_Information ctrl_Snapshot_Information_CurrentObj = new
                                    ctrl_Snapshot_Information();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_Snapshot_Information_CurrentObj);
                                ctrl_Snapshot_Information_CurrentObj.Init(this, "MT_Snapshot_Information_");
                                ctrl_Snapshot_Information_CurrentObj.Width = 580;
                                ctrl_Snapshot_Information_CurrentObj.Visible = true;
                            }
                            else
                            {
                                Ctrl_FunctionNotSupportedMessage ctrl_Snapshot_Information_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                _ScreensPanel.Controls.Clear();
                                // Unlike the other not-supported branches, this one adds the
                                // message control to the panel before calling Init.
                                _ScreensPanel.Controls.Add(ctrl_Snapshot_Information_CurrentObj);
                                ctrl_Snapshot_Information_CurrentObj.Init(this, "MT_Snapshot_Information_");
                                ctrl_Snapshot_Information_CurrentObj.Width = 580;
                                ctrl_Snapshot_Information_CurrentObj.Visible = true;
                            }

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Snapshot_Information_";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Snapshot_Information_"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Snapshot_Information_"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Snapshot_Information_"]);
                            break;
                        }

                    // MT_Application_mode shows ctrl_Application_mode unconditionally.
                    case "MT_Application_mode":
                        {
                            ctrl_Application_mode ctrl_Application_modeCurrentObj = new
                                ctrl_Application_mode();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_Application_modeCurrentObj);
                            ctrl_Application_modeCurrentObj.Init(this, "MT_Application_mode");
                            ctrl_Application_modeCurrentObj.Width = 580;
                            ctrl_Application_modeCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Application_mode";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Application_mode"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Application_mode"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Application_mode"]);
                            break;
                        }

                    // Four option-master tags share one screen: whichever is picked, the control
                    // is initialised with "MT_OptionMaster", which is not itself a case label, and
                    // all four nodes are highlighted. Example: choosing MT_Option3Master and then
                    // MT_Option1Master rebuilds the same screen, because the tags differ and the
                    // early return at the top does not apply.
                    case "MT_Option1Master":
                    case "MT_Option2Master":
                    case "MT_Option3Master":
                    case "MT_Option4Master":
                        {
                            // NewDependencies decides between the options control and the
                            // not-supported message.
                            if (GlobalVar.NewDependencies)
                            {
                                ctrl_Options_Master ctrl_Options_Master_CurrentObj = new
                                    ctrl_Options_Master();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_Options_Master_CurrentObj);
                                // Init receives the shared id, not the clicked tag, so the control
                                // cannot tell which of the four nodes was chosen from this
                                // argument.
                                ctrl_Options_Master_CurrentObj.Init(this, "MT_OptionMaster");
                                ctrl_Options_Master_CurrentObj.Width = 580;
                                ctrl_Options_Master_CurrentObj.Visible = true;
                            }
                            else
                            {
                                Ctrl_FunctionNotSupportedMessage ctrl_Options_Master_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                _ScreensPanel.Controls.Clear();
                                // Message control initialised with the same shared id.
                                ctrl_Options_Master_CurrentObj.Init(this, "MT_OptionMaster");
                                _ScreensPanel.Controls.Add(ctrl_Options_Master_CurrentObj);
                                ctrl_Options_Master_CurrentObj.Width = 580;
                                ctrl_Options_Master_CurrentObj.Visible = true;
                            }

                            ResizePanels(null, null);
                            // The title is looked up by the shared id rather than by the clicked
                            // tag, so all four nodes show the same title.
                            _CurrentTitleStringId = "MT_OptionMaster";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Option1Master"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Option1Master"]).ForeColor = SystemColors.HighlightText;
                            // All four nodes are recorded in _Coll so the next call restores every
                            // one. If one of the four keys is missing from _LeafNodesHashTbl, the
                            // nodes before it stay highlighted and recorded, and those after it
                            // are skipped when the exception is logged.
                            _Coll.Add(_LeafNodesHashTbl["MT_Option1Master"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Option2Master"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Option2Master"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Option2Master"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Option3Master"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Option3Master"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Option3Master"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Option4Master"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Option4Master"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Option4Master"]);
                            break;
                        }

                    // MT_SystemError tests NewDependencies first and WHGStatusFlag second: the
                    // real ctrl_SystemError appears only when NewDependencies is true and
                    // WHGStatusFlag is false; the other three combinations show the not-supported
                    // message.
                    case "MT_SystemError":
                        {
                            if (GlobalVar.NewDependencies)
                            {
                                // Checked only when NewDependencies is true.
                                if (MainDTMObj.GlobalData.WHGStatusFlag == true)
                                {
                                    Ctrl_FunctionNotSupportedMessage ctrl_SysError_CurrentObj = new
                                        Ctrl_FunctionNotSupportedMessage();
                                    _ScreensPanel.Controls.Clear();
                                    ctrl_SysError_CurrentObj.Init(this, "MT_SystemError");
                                    _ScreensPanel.Controls.Add(ctrl_SysError_CurrentObj);
                                    ctrl_SysError_CurrentObj.Width = 580;
                                    ctrl_SysError_CurrentObj.Visible = true;
                                }
                                else
                                {
                                    // The one combination that builds the system error screen.
                                    ctrl_SystemError ctrl_SysError_CurrentObj = new
                                        ctrl_SystemError();
                                    _ScreensPanel.Controls.Clear();
                                    _ScreensPanel.Controls.Add(ctrl_SysError_CurrentObj);
                                    ctrl_SysError_CurrentObj.Init(this, "MT_SystemError");
                                    ctrl_SysError_CurrentObj.Width = 580;
                                    ctrl_SysError_CurrentObj.Visible = true;
                                }

                            }
                            else
                            {
                                // Reached when NewDependencies is false, whatever WHGStatusFlag
                                // holds.
                                Ctrl_FunctionNotSupportedMessage ctrl_SysError_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                _ScreensPanel.Controls.Clear();
                                ctrl_SysError_CurrentObj.Init(this, "MT_SystemError");
                                _ScreensPanel.Controls.Add(ctrl_SysError_CurrentObj);
                                ctrl_SysError_CurrentObj.Width = 580;
                                ctrl_SysError_CurrentObj.Visible = true;
                            }

                            // One shared tail for all three outcomes of the system error case.
                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_SystemError";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_SystemError"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_SystemError"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_SystemError"]);
                            break;
                        }

                    // MT_Error_records shows either the offline placeholder or ErrorRecords.
                    case "MT_Error_records":
                        {
                            // Same offline rule as the other device-reading screens.
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Error_records";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Error_records"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Error_records"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Error_records"]);
                            }
                            else
                            {
                                // Live error records screen.
                                ErrorRecords ctrl_UC_ErrorRecords_CurrentObj = new
                                    ErrorRecords();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_UC_ErrorRecords_CurrentObj);
                                ctrl_UC_ErrorRecords_CurrentObj.Init(this, "MT_Error_records");
                                ctrl_UC_ErrorRecords_CurrentObj.Width = 580;
                                ctrl_UC_ErrorRecords_CurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Error_records";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Error_records"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Error_records"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Error_records"]);
                            }
                            break;
                        }

                    // Both custom-unit tags share ctrl_IF_Custom_Units, initialised and titled
                    // with MT_IF_Custom_length_unit even when MT_IF_Custom_conversion_unit was
                    // clicked.
                    case "MT_IF_Custom_length_unit":
                    case "MT_IF_Custom_conversion_unit":
                        {
                            ctrl_IF_Custom_Units ctrl_IF_Custom_UnitsCurrentObj = new
                                ctrl_IF_Custom_Units();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_IF_Custom_UnitsCurrentObj);
                            // Always the length-unit id, whichever of the two labels matched.
                            ctrl_IF_Custom_UnitsCurrentObj.Init(this, "MT_IF_Custom_length_unit");
                            ctrl_IF_Custom_UnitsCurrentObj.Width = 580;
                            ctrl_IF_Custom_UnitsCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_IF_Custom_length_unit";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_IF_Custom_length_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_IF_Custom_length_unit"]).ForeColor = SystemColors.HighlightText;
                            // Both nodes are highlighted and recorded, so _Coll holds two entries
                            // after this case.
                            _Coll.Add(_LeafNodesHashTbl["MT_IF_Custom_length_unit"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_IF_Custom_conversion_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_IF_Custom_conversion_unit"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_IF_Custom_conversion_unit"]);
                            break;
                        }

                    // The installation type and the two nozzle or stillwell tags share the
                    // InstallationType screen, keyed to MT_InstallationType.
                    case "MT_InstallationType":
                    case "MT_NozzleStillwell_height":
                    case "MT_NozzleStillwell_diameter":
                        {
                            InstallationType InstallationTypeCurrentObj = new
                                InstallationType();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(InstallationTypeCurrentObj);
                            // Initialised with MT_InstallationType whichever of the three labels
                            // matched.
                            InstallationTypeCurrentObj.Init(this, "MT_InstallationType");
                            InstallationTypeCurrentObj.Width = 580;
                            InstallationTypeCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_InstallationType";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_InstallationType"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_InstallationType"]).ForeColor = SystemColors.HighlightText;
                            // All three related nodes are highlighted, in the order of the case
                            // labels.
                            _Coll.Add(_LeafNodesHashTbl["MT_InstallationType"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_NozzleStillwell_height"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_NozzleStillwell_height"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_NozzleStillwell_height"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_NozzleStillwell_diameter"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_NozzleStillwell_diameter"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_NozzleStillwell_diameter"]);
                            break;
                        }

                    // Tank height, blocking distance and probe length share ctrl_TankHeight under
                    // the MT_Tank_height id.
                    case "MT_Tank_height":
                    case "MT_Blocking_distance":
                    case "MT_Probe_length":
                        {
                            ctrl_TankHeight ctrl_TankHeightCurrentObj = new
                                ctrl_TankHeight();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_TankHeightCurrentObj);
                            // Same Init id for all three labels.
                            ctrl_TankHeightCurrentObj.Init(this, "MT_Tank_height");
                            ctrl_TankHeightCurrentObj.Width = 580;
                            ctrl_TankHeightCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Tank_height";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Tank_height"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Tank_height"]).ForeColor = SystemColors.HighlightText;
                            // Three nodes are recorded in _Coll for the next restore.
                            _Coll.Add(_LeafNodesHashTbl["MT_Tank_height"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Blocking_distance"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Blocking_distance"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Blocking_distance"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_length"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_length"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Probe_length"]);
                            break;
                        }

                    // Reference offset and tank bottom offset share ctrl_Offset under
                    // MT_Reference_offset.
                    case "MT_Reference_offset":
                    case "MT_Tank_bottom_offset":
                        {
                            ctrl_Offset ctrl_OffsetCurrentObj = new
                                ctrl_Offset();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_OffsetCurrentObj);
                            // Initialised with the reference offset id even for the tank bottom
                            // tag.
                            ctrl_OffsetCurrentObj.Init(this, "MT_Reference_offset");
                            ctrl_OffsetCurrentObj.Width = 580;
                            ctrl_OffsetCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Reference_offset";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Reference_offset"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Reference_offset"]).ForeColor = SystemColors.HighlightText;
                            // Both offset nodes are highlighted together.
                            _Coll.Add(_LeafNodesHashTbl["MT_Reference_offset"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Tank_bottom_offset"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Tank_bottom_offset"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Tank_bottom_offset"]);
                            break;
                        }

                    // MT_Time_constant shows ctrl_TimeConstant unconditionally.
                    case "MT_Time_constant":
                        {
                            ctrl_TimeConstant ctrl_TimeConstantCurrentObj = new
                                ctrl_TimeConstant();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_TimeConstantCurrentObj);
                            ctrl_TimeConstantCurrentObj.Init(this, "MT_Time_constant");
                            ctrl_TimeConstantCurrentObj.Width = 580;
                            ctrl_TimeConstantCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Time_constant";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Time_constant"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Time_constant"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Time_constant"]);
                            break;
                        }

                    // MT_Measuring_mode shows ctrl_MeasuringMode unconditionally.
                    case "MT_Measuring_mode":
                        {
                            ctrl_MeasuringMode ctrl_MeasuringModeCurrentObj = new
                                ctrl_MeasuringMode();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_MeasuringModeCurrentObj);
                            ctrl_MeasuringModeCurrentObj.Init(this, "MT_Measuring_mode");
                            ctrl_MeasuringModeCurrentObj.Width = 580;
                            ctrl_MeasuringModeCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Measuring_mode";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Measuring_mode"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Measuring_mode"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Measuring_mode"]);
                            break;
                        }

                    // Product and gas permittivity share ctrl_Di_electric_Constant under
                    // MT_Product_Er. Example: clicking MT_Gas_Er shows the MT_Product_Er title,
                    // highlights both nodes and leaves _Coll with two entries.
                    case "MT_Product_Er":
                    case "MT_Gas_Er":
                        {
                            ctrl_Di_electric_Constant ctrl_Di_electric_ConstantCurrentObj = new
                                ctrl_Di_electric_Constant();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_Di_electric_ConstantCurrentObj);
                            // Init gets the product id for both labels.
                            ctrl_Di_electric_ConstantCurrentObj.Init(this, "MT_Product_Er");
                            ctrl_Di_electric_ConstantCurrentObj.Width = 580;
                            ctrl_Di_electric_ConstantCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Product_Er";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Product_Er"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Product_Er"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Product_Er"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Gas_Er"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Gas_Er"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Gas_Er"]);
                            break;
                        }

                    // MT_Level_threshold uses a dedicated offline control,
                    // ctrl_LevelThresholdOffline, instead of the generic ctrl_OfflineScreen.
                    case "MT_Level_threshold":
                        {
                            // The same offline rule as elsewhere selects the dedicated offline
                            // control.
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                // Created and initialised with "MT_Offline" before the panel is
                                // cleared.
                                ctrl_LevelThresholdOffline ctrl_LTO_CurrentObj = new
                                    ctrl_LevelThresholdOffline();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_LTO_CurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_LTO_CurrentObj.Width = 580;
                                ctrl_LTO_CurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_LTO_CurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                // The node title replaces the offline title before highlighting.
                                _CurrentTitleStringId = "MT_Level_threshold";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Level_threshold"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Level_threshold"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Level_threshold"]);
                            }
                            else
                            {
                                // Live level threshold screen.
                                LevelThreshold ctrl_LevelThreshold_CurrentObj = new
                                    LevelThreshold();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_LevelThreshold_CurrentObj);
                                ctrl_LevelThreshold_CurrentObj.Init(this, "MT_Level_threshold");
                                ctrl_LevelThreshold_CurrentObj.Width = 580;
                                ctrl_LevelThreshold_CurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Level_threshold";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Level_threshold"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Level_threshold"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Level_threshold"]);
                            }
                            break;
                        }

                    // MT_Interface_threshold nests the offline test inside the WHGStatusFlag test:
                    // with the flag set the message is shown regardless of the connection;
                    // otherwise the usual offline rule picks ctrl_InterfaceThresholdOffline or
                    // InterfaceThreshold.
                    case "MT_Interface_threshold":
                        {
                            // The WHG test is made first, so the connection state is never
                            // consulted while the flag is set.
                            if (MainDTMObj.GlobalData.WHGStatusFlag == true)
                            {
                                Ctrl_FunctionNotSupportedMessage ctrl_ITT_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                _ScreensPanel.Controls.Clear();
                                ctrl_ITT_CurrentObj.Init(this, "MT_Interface_threshold");
                                _ScreensPanel.Controls.Add(ctrl_ITT_CurrentObj);
                                ctrl_ITT_CurrentObj.Width = 580;
                                ctrl_ITT_CurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_ITT_CurrentObj);

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Interface_threshold";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Interface_threshold"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Interface_threshold"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Interface_threshold"]);
                            }
                            else
                            {
                                // Only reached without the WHG flag.
                                if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                    MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                    MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                                {
                                    ctrl_InterfaceThresholdOffline ctrl_InterfaceThresholdOffline_CurrentObj = new
                                        ctrl_InterfaceThresholdOffline();
                                    // The offline id is passed to Init, but unlike the other
                                    // offline branches the label is set only once, directly with
                                    // the node's title.
                                    _CurrentTitleStringId = "MT_Offline";
                                    ctrl_InterfaceThresholdOffline_CurrentObj.Init(this, _CurrentTitleStringId);
                                    ctrl_InterfaceThresholdOffline_CurrentObj.Width = 580;
                                    ctrl_InterfaceThresholdOffline_CurrentObj.Visible = true;

                                    _ScreensPanel.Controls.Clear();
                                    _ScreensPanel.Controls.Add(ctrl_InterfaceThresholdOffline_CurrentObj);

                                    ResizePanels(null, null);
                                    _CurrentTitleStringId = "MT_Interface_threshold";
                                    _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                    ((TreeNode)_LeafNodesHashTbl["MT_Interface_threshold"]).BackColor = SystemColors.Highlight;
                                    ((TreeNode)_LeafNodesHashTbl["MT_Interface_threshold"]).ForeColor = SystemColors.HighlightText;
                                    _Coll.Add(_LeafNodesHashTbl["MT_Interface_threshold"]);
                                }
                                else
                                {
                                    // Live interface threshold screen.
                                    InterfaceThreshold InterfaceThresholdControlCurrentObj = new
                                        InterfaceThreshold();
                                    _ScreensPanel.Controls.Clear();
                                    _ScreensPanel.Controls.Add(InterfaceThresholdControlCurrentObj);
                                    InterfaceThresholdControlCurrentObj.Init(this, "MT_Interface_threshold");
                                    InterfaceThresholdControlCurrentObj.Width = 580;
                                    InterfaceThresholdControlCurrentObj.Visible = true;

                                    ResizePanels(null, null);
                                    _CurrentTitleStringId = "MT_Interface_threshold";
                                    _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                    ((TreeNode)_LeafNodesHashTbl["MT_Interface_threshold"]).BackColor = SystemColors.Highlight;
                                    ((TreeNode)_LeafNodesHashTbl["MT_Interface_threshold"]).ForeColor = SystemColors.HighlightText;
                                    _Coll.Add(_LeafNodesHashTbl["MT_Interface_threshold"]);
                                }

                            }
                            break;
                        }

                    // MT_Probe_end_threshold also has its own offline control,
                    // ctrl_ProbeEndThresholdOffline.
                    case "MT_Probe_end_threshold":
                        {
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                // Dedicated offline control for the probe end threshold.
                                ctrl_ProbeEndThresholdOffline ctrl_PETO_CurrentObj = new
                                    ctrl_ProbeEndThresholdOffline();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_PETO_CurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_PETO_CurrentObj.Width = 580;
                                ctrl_PETO_CurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_PETO_CurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Probe_end_threshold";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Probe_end_threshold"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Probe_end_threshold"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Probe_end_threshold"]);
                            }
                            else
                            {
                                // Live probe end threshold screen.
                                ProbeEndThreshold ProbeEndThresholdControlCurrentObj = new
                                    ProbeEndThreshold();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ProbeEndThresholdControlCurrentObj);
                                ProbeEndThresholdControlCurrentObj.Init(this, "MT_Probe_end_threshold");
                                ProbeEndThresholdControlCurrentObj.Width = 580;
                                ProbeEndThresholdControlCurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Probe_end_threshold";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Probe_end_threshold"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Probe_end_threshold"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Probe_end_threshold"]);
                            }
                            break;
                        }

                    // MT_Snapshot_Activation never shows the not-supported message:
                    // NewDependencies chooses between ctrl_SnapshotActivation and
                    // SnapshotFirstMeter, both initialised with the same tag and shown under the
                    // same title.
                    case "MT_Snapshot_Activation":
                        {
                            if (GlobalVar.NewDependencies)
                            {
                                ctrl_SnapshotActivation ctrl_SnapshotActivationCurrentObj = new
                                    ctrl_SnapshotActivation();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_SnapshotActivationCurrentObj);
                                ctrl_SnapshotActivationCurrentObj.Init(this, "MT_Snapshot_Activation");
                                ctrl_SnapshotActivationCurrentObj.Width = 580;
                                ctrl_SnapshotActivationCurrentObj.Visible = true;
                            }
                            else
                            {
                                // Alternative screen used when NewDependencies is false.
                                SnapshotFirstMeter SnapshotFirstMeterCurrentObj = new
                                    SnapshotFirstMeter();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(SnapshotFirstMeterCurrentObj);
                                SnapshotFirstMeterCurrentObj.Init(this, "MT_Snapshot_Activation");
                                SnapshotFirstMeterCurrentObj.Width = 580;
                                SnapshotFirstMeterCurrentObj.Visible = true;
                            }

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Snapshot_Activation";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Snapshot_Activation"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Snapshot_Activation"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Snapshot_Activation"]);
                            break;
                        }

                    // Product density, table length unit and conversion unit share
                    // ctrl_TableUnits. The Init id is MT_Table_Length_unit while the title id is
                    // MT_Product_density, so the screen and the title are keyed differently within
                    // this one case.
                    case "MT_Product_density":
                    case "MT_Table_Length_unit":
                    case "MT_Conversion_unit":
                        {
                            ctrl_TableUnits ctrl_TableUnitsCurrentObj = new
                                ctrl_TableUnits();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_TableUnitsCurrentObj);
                            // Init id differs from the title id used two steps later.
                            ctrl_TableUnitsCurrentObj.Init(this, "MT_Table_Length_unit");
                            ctrl_TableUnitsCurrentObj.Width = 580;
                            ctrl_TableUnitsCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Product_density";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);
                            ((TreeNode)_LeafNodesHashTbl["MT_Product_density"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Product_density"]).ForeColor = SystemColors.HighlightText;
                            // Three nodes are highlighted and recorded, starting with the density
                            // node.
                            _Coll.Add(_LeafNodesHashTbl["MT_Product_density"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Table_Length_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Table_Length_unit"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Table_Length_unit"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Conversion_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Conversion_unit"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Conversion_unit"]);
                            break;
                        }

                    // MT_Conversion_table shows the MassVolumeTable control unconditionally.
                    case "MT_Conversion_table":
                        {
                            MassVolumeTable MassVolumeTableObj = new
                                MassVolumeTable();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(MassVolumeTableObj);
                            MassVolumeTableObj.Init(this, "MT_Conversion_table");
                            MassVolumeTableObj.Width = 580;
                            MassVolumeTableObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Conversion_table";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Conversion_table"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Conversion_table"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Conversion_table"]);
                            break;
                        }

                    // MT_Linearization_Table shows LinearizationControl unconditionally.
                    case "MT_Linearization_Table":
                        {
                            LinearizationControl LinearizationTableObj = new
                                LinearizationControl();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(LinearizationTableObj);
                            LinearizationTableObj.Init(this, "MT_Linearization_Table");
                            LinearizationTableObj.Width = 580;
                            LinearizationTableObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Linearization_Table";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Linearization_Table"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Linearization_Table"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Linearization_Table"]);
                            break;
                        }

                    // Seven output-1 tags share OutputFunction1, initialised and titled as
                    // MT_Output_function; all seven nodes are highlighted and recorded in the
                    // order the labels are listed.
                    case "MT_Output_function":
                    case "MT_4_mA_setting":
                    case "MT_20_mA_setting":
                    case "MT_HART_address":
                    case "MT_Error_handling":
                    case "MT_Output_range":
                    case "MT_Error_Handling_Delay":
                        {
                            OutputFunction1 OF1Obj = new
                                OutputFunction1();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(OF1Obj);
                            // The shared id is used whichever of the seven labels matched.
                            OF1Obj.Init(this, "MT_Output_function");
                            OF1Obj.Width = 580;
                            OF1Obj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Output_function";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Output_function"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Output_function"]).ForeColor = SystemColors.HighlightText;
                            // Each of the seven nodes is added to _Coll, so _Coll holds seven
                            // entries after this case.
                            _Coll.Add(_LeafNodesHashTbl["MT_Output_function"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_4_mA_setting"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_4_mA_setting"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_4_mA_setting"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_20_mA_setting"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_20_mA_setting"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_20_mA_setting"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_HART_address"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_HART_address"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_HART_address"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Error_handling"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Error_handling"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Error_handling"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Output_range"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Output_range"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Output_range"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Error_Handling_Delay"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Error_Handling_Delay"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Error_Handling_Delay"]);
                            break;
                        }

                    // Six output-2 tags share OutputFunction2 under MT_Output_function2; the
                    // highlight order below differs from the order of the case labels but covers
                    // the same six nodes.
                    case "MT_Output_function2":
                    case "MT_20mA_setting2":
                    case "MT_Error_handling2":
                    case "MT_4mA_setting2":
                    case "MT_Output_range2":
                    case "MT_Error_Handling_Delay2":
                        {
                            OutputFunction2 OF2Obj = new
                                OutputFunction2();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(OF2Obj);
                            // Shared output-2 id for all six labels.
                            OF2Obj.Init(this, "MT_Output_function2");
                            OF2Obj.Width = 580;
                            OF2Obj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Output_function2";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Output_function2"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Output_function2"]).ForeColor = SystemColors.HighlightText;
                            // First of six highlighted nodes for the second output.
                            _Coll.Add(_LeafNodesHashTbl["MT_Output_function2"]);
                            ((TreeNode)_LeafNodesHashTbl["MT_20mA_setting2"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_20mA_setting2"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_20mA_setting2"]);
                            ((TreeNode)_LeafNodesHashTbl["MT_Error_handling2"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Error_handling2"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Error_handling2"]);
                            ((TreeNode)_LeafNodesHashTbl["MT_4mA_setting2"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_4mA_setting2"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_4mA_setting2"]);
                            ((TreeNode)_LeafNodesHashTbl["MT_Output_range2"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Output_range2"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Output_range2"]);
                            ((TreeNode)_LeafNodesHashTbl["MT_Error_Handling_Delay2"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Error_Handling_Delay2"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Error_Handling_Delay2"]);
                            break;
                        }

                    // MT_Language shows ctrl_DevLanguage unconditionally.
                    case "MT_Language":
                        {
                            ctrl_DevLanguage ctrl_DevLangCurrentObj = new
                                ctrl_DevLanguage();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_DevLangCurrentObj);
                            ctrl_DevLangCurrentObj.Init(this, "MT_Language");
                            ctrl_DevLangCurrentObj.Width = 580;
                            ctrl_DevLangCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Language";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Language"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Language"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Language"]);
                            break;
                        }

                    // Display mode and time delay share ctrl_DisplayMode under MT_Display_mode.
                    case "MT_Display_mode":
                    case "MT_Time_delay":
                        {
                            ctrl_DisplayMode ctrl_DisplayModeIDCurrentObj = new
                                ctrl_DisplayMode();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_DisplayModeIDCurrentObj);
                            // Same id for both labels.
                            ctrl_DisplayModeIDCurrentObj.Init(this, "MT_Display_mode");
                            ctrl_DisplayModeIDCurrentObj.Width = 580;
                            ctrl_DisplayModeIDCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Display_mode";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Display_mode"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Display_mode"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Display_mode"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Time_delay"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Time_delay"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Time_delay"]);
                            break;
                        }

                    // Length, volume and mass units share ctrl_DisplayUnit under MT_Length_unit.
                    case "MT_Length_unit":
                    case "MT_Volume_unit":
                    case "MT_Mass_unit":
                        {
                            ctrl_DisplayUnit ctrl_DisplayUnitCurrentObj = new
                                ctrl_DisplayUnit();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_DisplayUnitCurrentObj);
                            // Length-unit id for all three labels.
                            ctrl_DisplayUnitCurrentObj.Init(this, "MT_Length_unit");
                            ctrl_DisplayUnitCurrentObj.Width = 580;
                            ctrl_DisplayUnitCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Length_unit";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Length_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Length_unit"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Length_unit"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Volume_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Volume_unit"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Volume_unit"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Mass_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Mass_unit"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Mass_unit"]);
                            break;
                        }

                    // The three custom unit tags share ctrl_DevCustomUnit under
                    // MT_Custom_length_unit.
                    case "MT_Custom_length_unit":
                    case "MT_Custom_length_ratio":
                    case "MT_Custom_conv_unit":
                        {
                            ctrl_DevCustomUnit ctrl_DevCustomUnitCurrentObj = new
                                ctrl_DevCustomUnit();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_DevCustomUnitCurrentObj);
                            // Custom length id for all three labels.
                            ctrl_DevCustomUnitCurrentObj.Init(this, "MT_Custom_length_unit");
                            ctrl_DevCustomUnitCurrentObj.Width = 580;
                            ctrl_DevCustomUnitCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Custom_length_unit";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Custom_length_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Custom_length_unit"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Custom_length_unit"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Custom_length_ratio"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Custom_length_ratio"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Custom_length_ratio"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Custom_conv_unit"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Custom_conv_unit"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Custom_conv_unit"]);
                            break;
                        }

                    // MT_Supervisor_Enable shows ctrl_Supervisor_Pwd_Enable unconditionally.
                    case "MT_Supervisor_Enable":
                        {
                            ctrl_Supervisor_Pwd_Enable ctrl_Supervisor_Pwd_EnableCurrentObj = new
                                ctrl_Supervisor_Pwd_Enable();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_Supervisor_Pwd_EnableCurrentObj);
                            ctrl_Supervisor_Pwd_EnableCurrentObj.Init(this, "MT_Supervisor_Enable");
                            ctrl_Supervisor_Pwd_EnableCurrentObj.Width = 580;
                            ctrl_Supervisor_Pwd_EnableCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Supervisor_Enable";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Supervisor_Enable"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Supervisor_Enable"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Supervisor_Enable"]);
                            break;
                        }

                    // MT_Supervisor and MT_Service share one screen. The offline test uses
                    // whichever of the two was clicked, so each tag needs its own entry in
                    // _OnlineNodesHashTbl to get the offline screen.
                    case "MT_Supervisor":
                    case "MT_Service":
                        {
                            // TreeNodeTag may be either of the two labels here.
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                // Both branches end under the supervisor title, even for
                                // MT_Service.
                                _CurrentTitleStringId = "MT_Supervisor";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Supervisor"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Supervisor"]).ForeColor = SystemColors.HighlightText;
                                // Both nodes are highlighted in either branch.
                                _Coll.Add(_LeafNodesHashTbl["MT_Supervisor"]);

                                ((TreeNode)_LeafNodesHashTbl["MT_Service"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Service"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Service"]);
                            }
                            else
                            {
                                // The live screen is ChangePasswordSupervisor, initialised with
                                // MT_Supervisor even for MT_Service.
                                ChangePasswordSupervisor ctrl_ChangePasswordSupervisor_CurrentObj = new
                                    ChangePasswordSupervisor();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_ChangePasswordSupervisor_CurrentObj);
                                ctrl_ChangePasswordSupervisor_CurrentObj.Init(this, "MT_Supervisor");
                                ctrl_ChangePasswordSupervisor_CurrentObj.Width = 580;
                                ctrl_ChangePasswordSupervisor_CurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Supervisor";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Supervisor"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Supervisor"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Supervisor"]);

                                ((TreeNode)_LeafNodesHashTbl["MT_Service"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Service"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Service"]);
                            }
                            break;
                        }

                    // Factory reset and restart share ResetSettings, titled MT_Factory_reset, with
                    // the usual offline rule.
                    case "MT_Factory_reset":
                    case "MT_Restart":
                        {
                            // Offline test on whichever of the two tags was clicked.
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                // Both nodes end up under the factory reset title.
                                _CurrentTitleStringId = "MT_Factory_reset";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Factory_reset"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Factory_reset"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Factory_reset"]);

                                ((TreeNode)_LeafNodesHashTbl["MT_Restart"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Restart"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Restart"]);
                            }
                            else
                            {
                                // Live reset screen shared by both tags.
                                ResetSettings ctrl_ResetSettings_CurrentObj = new
                                    ResetSettings();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_ResetSettings_CurrentObj);
                                ctrl_ResetSettings_CurrentObj.Init(this, "MT_Factory_reset");
                                ctrl_ResetSettings_CurrentObj.Width = 580;
                                ctrl_ResetSettings_CurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Factory_reset";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Factory_reset"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Factory_reset"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Factory_reset"]);

                                ((TreeNode)_LeafNodesHashTbl["MT_Restart"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Restart"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Restart"]);
                            }
                            break;
                        }

                    // MT_Reference_threshold uses its own offline control,
                    // ctrl_ReferenceThresholdOffline.
                    case "MT_Reference_threshold":
                        {
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                // Dedicated offline control, initialised before the panel is
                                // cleared.
                                ctrl_ReferenceThresholdOffline ctrl_RTO_CurrentObj = new
                                    ctrl_ReferenceThresholdOffline();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_RTO_CurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_RTO_CurrentObj.Width = 580;
                                ctrl_RTO_CurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_RTO_CurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Reference_threshold";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Reference_threshold"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Reference_threshold"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Reference_threshold"]);
                            }
                            else
                            {
                                // Live reference threshold screen.
                                ReferenceThreshold ReferenceThresholdCurrentObj = new
                                    ReferenceThreshold();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ReferenceThresholdCurrentObj);
                                ReferenceThresholdCurrentObj.Init(this, "MT_Reference_threshold");
                                ReferenceThresholdCurrentObj.Width = 580;
                                ReferenceThresholdCurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Reference_threshold";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Reference_threshold"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Reference_threshold"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Reference_threshold"]);
                            }
                            break;
                        }

                    // MT_Detection_delay shows ctrl_SP_Detection_Delay unconditionally.
                    case "MT_Detection_delay":
                        {
                            ctrl_SP_Detection_Delay ctrl_CSPDD_CurrentObj = new
                                ctrl_SP_Detection_Delay();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_CSPDD_CurrentObj);
                            ctrl_CSPDD_CurrentObj.Init(this, "MT_Detection_delay");
                            ctrl_CSPDD_CurrentObj.Width = 580;
                            ctrl_CSPDD_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Detection_delay";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Detection_delay"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Detection_delay"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Detection_delay"]);
                            break;
                        }

                    // Probe type, coating, counterweight type and probe end pulse share
                    // ctrl_SP_ProbeType under MT_Probe_type.
                    case "MT_Probe_type":
                    case "MT_Probe_coating":
                    case "MT_Counterweight_type":
                    case "MT_Probe_end_pulse":
                        {
                            ctrl_SP_ProbeType ctrl_SP_ProbeTypeCurrentObj = new
                                ctrl_SP_ProbeType();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_SP_ProbeTypeCurrentObj);
                            // Probe type id for all four labels.
                            ctrl_SP_ProbeTypeCurrentObj.Init(this, "MT_Probe_type");
                            ctrl_SP_ProbeTypeCurrentObj.Width = 580;
                            ctrl_SP_ProbeTypeCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Probe_type";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_type"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_type"]).ForeColor = SystemColors.HighlightText;
                            // Four nodes are highlighted and recorded in the order of the labels.
                            _Coll.Add(_LeafNodesHashTbl["MT_Probe_type"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_coating"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_coating"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Probe_coating"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Counterweight_type"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Counterweight_type"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Counterweight_type"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_end_pulse"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_end_pulse"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Probe_end_pulse"]);
                            break;
                        }

                    // The three pulse search area tags share ctrl_SP_PulseSearchArea, initialised
                    // and titled with "MT_Pulse_search_area", which is not itself a case label.
                    case "MT_Entire_(tank_full)":
                    case "MT_Entire_(tank_empty)":
                    case "MT_Probe_end_(no_pulse)":
                        {
                            ctrl_SP_PulseSearchArea ctrl_SP_PulseSearchAreaCurrentObj = new
                                ctrl_SP_PulseSearchArea();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_SP_PulseSearchAreaCurrentObj);
                            // Shared group id, independent of which of the three labels matched.
                            ctrl_SP_PulseSearchAreaCurrentObj.Init(this, "MT_Pulse_search_area");
                            ctrl_SP_PulseSearchAreaCurrentObj.Width = 580;
                            ctrl_SP_PulseSearchAreaCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Pulse_search_area";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Entire_(tank_full)"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Entire_(tank_full)"]).ForeColor = SystemColors.HighlightText;
                            // All three search area nodes are highlighted.
                            _Coll.Add(_LeafNodesHashTbl["MT_Entire_(tank_full)"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Entire_(tank_empty)"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Entire_(tank_empty)"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Entire_(tank_empty)"]);

                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_end_(no_pulse)"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Probe_end_(no_pulse)"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Probe_end_(no_pulse)"]);
                            break;
                        }

                    // MT_Length_attenuation shows ctrl_SP_LengthAttenuation unconditionally.
                    case "MT_Length_attenuation":
                        {
                            ctrl_SP_LengthAttenuation ctrl_SP_LengthAttenuationCurrentObj = new
                                ctrl_SP_LengthAttenuation();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_SP_LengthAttenuationCurrentObj);
                            ctrl_SP_LengthAttenuationCurrentObj.Init(this, "MT_Length_attenuation");
                            ctrl_SP_LengthAttenuationCurrentObj.Width = 580;
                            ctrl_SP_LengthAttenuationCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Length_attenuation";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Length_attenuation"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Length_attenuation"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Length_attenuation"]);
                            break;
                        }

                    // MT_Interface_minimum_layer shows ctrl_SP_Int_min_Layer unconditionally.
                    case "MT_Interface_minimum_layer":
                        {
                            ctrl_SP_Int_min_Layer ctrl_SPIS_CurrentObj = new
                                ctrl_SP_Int_min_Layer();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_SPIS_CurrentObj);
                            ctrl_SPIS_CurrentObj.Init(this, "MT_Interface_minimum_layer");
                            ctrl_SPIS_CurrentObj.Width = 580;
                            ctrl_SPIS_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Interface_minimum_layer";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Interface_minimum_layer"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Interface_minimum_layer"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Interface_minimum_layer"]);
                            break;
                        }

                    // MT_Global_search_cycles shows the not-supported message when WHGStatusFlag
                    // is true and ctrl_SP_GlobalSearchCycle otherwise.
                    case "MT_Global_search_cycles":
                        {
                            if (MainDTMObj.GlobalData.WHGStatusFlag == true)
                            {
                                Ctrl_FunctionNotSupportedMessage ctrl_Limits_Global_search_cycles_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                _ScreensPanel.Controls.Clear();
                                // Message initialised before being added, as in the other WHG
                                // branches.
                                ctrl_Limits_Global_search_cycles_CurrentObj.Init(this, "MT_Global_search_cycles");
                                _ScreensPanel.Controls.Add(ctrl_Limits_Global_search_cycles_CurrentObj);
                                ctrl_Limits_Global_search_cycles_CurrentObj.Width = 580;
                                ctrl_Limits_Global_search_cycles_CurrentObj.Visible = true;
                            }
                            else
                            {
                                // Real search cycle screen when the flag is false.
                                ctrl_SP_GlobalSearchCycle ctrl_Limits_Global_search_cycles_CurrentObj = new
                                    ctrl_SP_GlobalSearchCycle();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_Limits_Global_search_cycles_CurrentObj);
                                ctrl_Limits_Global_search_cycles_CurrentObj.Init(this, "MT_Global_search_cycles");
                                ctrl_Limits_Global_search_cycles_CurrentObj.Width = 580;
                                ctrl_Limits_Global_search_cycles_CurrentObj.Visible = true;
                            }

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Global_search_cycles";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Global_search_cycles"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Global_search_cycles"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Global_search_cycles"]);
                            break;
                        }

                    // Peak detection count, filter type and filter size share
                    // ctrl_SignalConditionning, initialised and titled with
                    // "MT_Signal_Conditionning", which is not a case label.
                    case "MT_Peak_detection_count":
                    case "MT_Filter_Type":
                    case "MT_Filter_Size":
                        {
                            ctrl_SignalConditionning ctrl_CSPSC_CurrentObj = new
                                ctrl_SignalConditionning();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_CSPSC_CurrentObj);
                            // Shared signal conditioning id for all three labels.
                            ctrl_CSPSC_CurrentObj.Init(this, "MT_Signal_Conditionning");
                            ctrl_CSPSC_CurrentObj.Width = 580;
                            ctrl_CSPSC_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Signal_Conditionning";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Peak_detection_count"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Peak_detection_count"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Peak_detection_count"]);
                            ((TreeNode)_LeafNodesHashTbl["MT_Filter_Type"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Filter_Type"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Filter_Type"]);
                            ((TreeNode)_LeafNodesHashTbl["MT_Filter_Size"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Filter_Size"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Filter_Size"]);
                            break;
                        }

                    // MT_Pulse_loss_tolerance follows the same WHGStatusFlag switch as the global
                    // search cycles.
                    case "MT_Pulse_loss_tolerance":
                        {
                            if (MainDTMObj.GlobalData.WHGStatusFlag == true)
                            {
                                Ctrl_FunctionNotSupportedMessage ctrl_SP_Pulse_Loss_Tolerance_CurrentObj = new
                                    Ctrl_FunctionNotSupportedMessage();
                                _ScreensPanel.Controls.Clear();
                                ctrl_SP_Pulse_Loss_Tolerance_CurrentObj.Init(this, "MT_Pulse_loss_tolerance");
                                _ScreensPanel.Controls.Add(ctrl_SP_Pulse_Loss_Tolerance_CurrentObj);
                                ctrl_SP_Pulse_Loss_Tolerance_CurrentObj.Width = 580;
                                ctrl_SP_Pulse_Loss_Tolerance_CurrentObj.Visible = true;
                            }
                            else
                            {
                                // Real pulse loss tolerance screen when the flag is false.
                                ctrl_SP_PulseLoss_tol ctrl_SP_Pulse_Loss_Tolerance_CurrentObj = new
                                    ctrl_SP_PulseLoss_tol();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_SP_Pulse_Loss_Tolerance_CurrentObj);
                                ctrl_SP_Pulse_Loss_Tolerance_CurrentObj.Init(this, "MT_Pulse_loss_tolerance");
                                ctrl_SP_Pulse_Loss_Tolerance_CurrentObj.Width = 580;
                                ctrl_SP_Pulse_Loss_Tolerance_CurrentObj.Visible = true;
                            }

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Pulse_loss_tolerance";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Pulse_loss_tolerance"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Pulse_loss_tolerance"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Pulse_loss_tolerance"]);
                            break;
                        }

                    // MT_Automatic_calculation_of_Er shows ctrl_SP_Auto_calc_Er unconditionally.
                    case "MT_Automatic_calculation_of_Er":
                        {
                            ctrl_SP_Auto_calc_Er ctrl_Limits_Global_Search_Cycles_CurrentObj = new
                                ctrl_SP_Auto_calc_Er();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_Limits_Global_Search_Cycles_CurrentObj);
                            ctrl_Limits_Global_Search_Cycles_CurrentObj.Init(this, "MT_Automatic_calculation_of_Er");
                            ctrl_Limits_Global_Search_Cycles_CurrentObj.Width = 580;
                            ctrl_Limits_Global_Search_Cycles_CurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Automatic_calculation_of_Er";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Automatic_calculation_of_Er"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Automatic_calculation_of_Er"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Automatic_calculation_of_Er"]);
                            break;
                        }

                    // Empty and full areas share ctrl_Full_Empty_Area, initialised and titled with
                    // "MT_Limits_area".
                    case "MT_Empty_area":
                    case "MT_Full_area":
                        {
                            ctrl_Full_Empty_Area ctrl_Limits_Full_Empty_AreaCurrentObj = new
                                ctrl_Full_Empty_Area();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_Limits_Full_Empty_AreaCurrentObj);
                            // Limits area id for both labels.
                            ctrl_Limits_Full_Empty_AreaCurrentObj.Init(this, "MT_Limits_area");
                            ctrl_Limits_Full_Empty_AreaCurrentObj.Width = 580;
                            ctrl_Limits_Full_Empty_AreaCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Limits_area";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Empty_area"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Empty_area"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Empty_area"]);
                            ((TreeNode)_LeafNodesHashTbl["MT_Full_area"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Full_area"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Full_area"]);
                            break;
                        }

                    // MT_Linearity_activation shows ctrl_SP_LinearityActivation unconditionally.
                    case "MT_Linearity_activation":
                        {
                            ctrl_SP_LinearityActivation ctrl_SP_Linearity_ActivationCurrentObj = new
                                ctrl_SP_LinearityActivation();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_SP_Linearity_ActivationCurrentObj);
                            ctrl_SP_Linearity_ActivationCurrentObj.Init(this, "MT_Linearity_activation");
                            ctrl_SP_Linearity_ActivationCurrentObj.Width = 580;
                            ctrl_SP_Linearity_ActivationCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Linearity_activation";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Linearity_activation"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Linearity_activation"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Linearity_activation"]);
                            break;
                        }

                    // MT_Converter_offset shows ctrl_CA_Conv_Offset unconditionally.
                    case "MT_Converter_offset":
                        {
                            ctrl_CA_Conv_Offset ctrl_CA_Conv_OffsetCurrentObj = new
                                ctrl_CA_Conv_Offset();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_CA_Conv_OffsetCurrentObj);
                            ctrl_CA_Conv_OffsetCurrentObj.Init(this, "MT_Converter_offset");
                            ctrl_CA_Conv_OffsetCurrentObj.Width = 580;
                            ctrl_CA_Conv_OffsetCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Converter_offset";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Converter_offset"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Converter_offset"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Converter_offset"]);
                            break;
                        }

                    // MT_Electrical_calibration_ratio shows ctrl_CA_Elec_Calib_Ratio
                    // unconditionally.
                    case "MT_Electrical_calibration_ratio":
                        {
                            ctrl_CA_Elec_Calib_Ratio ctrl_CA_Elec_Calib_RatioCurrentObj = new
                                ctrl_CA_Elec_Calib_Ratio();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_CA_Elec_Calib_RatioCurrentObj);
                            ctrl_CA_Elec_Calib_RatioCurrentObj.Init(this, "MT_Electrical_calibration_ratio");
                            ctrl_CA_Elec_Calib_RatioCurrentObj.Width = 580;
                            ctrl_CA_Elec_Calib_RatioCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Electrical_calibration_ratio";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Electrical_calibration_ratio"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Electrical_calibration_ratio"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Electrical_calibration_ratio"]);
                            break;
                        }

                    // MT_Mechanical_calibration_ratio shows ctrl_CA_Mech_Calib_ratio
                    // unconditionally.
                    case "MT_Mechanical_calibration_ratio":
                        {
                            ctrl_CA_Mech_Calib_ratio ctrl_CA_Mech_Calib_ratioCurrentObj = new
                                ctrl_CA_Mech_Calib_ratio();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_CA_Mech_Calib_ratioCurrentObj);
                            ctrl_CA_Mech_Calib_ratioCurrentObj.Init(this, "MT_Mechanical_calibration_ratio");
                            ctrl_CA_Mech_Calib_ratioCurrentObj.Width = 580;
                            ctrl_CA_Mech_Calib_ratioCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Mechanical_calibration_ratio";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Mechanical_calibration_ratio"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Mechanical_calibration_ratio"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Mechanical_calibration_ratio"]);
                            break;
                        }

                    // MT_Correction_factor shows ctrl_CA_CorrectionFactor unconditionally.
                    case "MT_Correction_factor":
                        {
                            ctrl_CA_CorrectionFactor ctrl_CA_CorrectionFactorCurrentObj = new
                                ctrl_CA_CorrectionFactor();
                            _ScreensPanel.Controls.Clear();
                            _ScreensPanel.Controls.Add(ctrl_CA_CorrectionFactorCurrentObj);
                            ctrl_CA_CorrectionFactorCurrentObj.Init(this, "MT_Correction_factor");
                            ctrl_CA_CorrectionFactorCurrentObj.Width = 580;
                            ctrl_CA_CorrectionFactorCurrentObj.Visible = true;

                            ResizePanels(null, null);
                            _CurrentTitleStringId = "MT_Correction_factor";
                            _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                            ((TreeNode)_LeafNodesHashTbl["MT_Correction_factor"]).BackColor = SystemColors.Highlight;
                            ((TreeNode)_LeafNodesHashTbl["MT_Correction_factor"]).ForeColor = SystemColors.HighlightText;
                            _Coll.Add(_LeafNodesHashTbl["MT_Correction_factor"]);
                            break;
                        }

                    // The four calibration-point tags each apply the usual offline rule; this one
                    // shows CalibrationParam1_4mA when live.
                    case "MT_Output_1_lower_calibration_point":
                        {
                            // Offline only for a registered tag and a status of exactly
                            // "MISC_Offline".
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Output_1_lower_calibration_point";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Output_1_lower_calibration_point"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Output_1_lower_calibration_point"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Output_1_lower_calibration_point"]);
                            }
                            else
                            {
                                // Live lower calibration screen for output 1.
                                CalibrationParam1_4mA CalibrationParam1_4mACurrentObj = new
                                    CalibrationParam1_4mA();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(CalibrationParam1_4mACurrentObj);
                                CalibrationParam1_4mACurrentObj.Init(this, "MT_Output_1_lower_calibration_point");
                                CalibrationParam1_4mACurrentObj.Width = 580;
                                CalibrationParam1_4mACurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Output_1_lower_calibration_point";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Output_1_lower_calibration_point"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Output_1_lower_calibration_point"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Output_1_lower_calibration_point"]);
                            }
                            break;
                        }

                    // Upper calibration point of output 1: CalibrationParam1_20mA when live.
                    case "MT_Output_1_upper_calibration_point":
                        {
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Output_1_upper_calibration_point";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Output_1_upper_calibration_point"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Output_1_upper_calibration_point"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Output_1_upper_calibration_point"]);
                            }
                            else
                            {
                                // Live upper calibration screen for output 1.
                                CalibrationParam1_20mA CalibrationParam1_20mACurrentObj = new
                                    CalibrationParam1_20mA();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(CalibrationParam1_20mACurrentObj);
                                CalibrationParam1_20mACurrentObj.Init(this, "MT_Output_1_upper_calibration_point");
                                CalibrationParam1_20mACurrentObj.Width = 580;
                                CalibrationParam1_20mACurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Output_1_upper_calibration_point";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Output_1_upper_calibration_point"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Output_1_upper_calibration_point"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Output_1_upper_calibration_point"]);
                            }
                            break;
                        }

                    // Lower calibration point of output 2: CalibrationParam2_4mA when live.
                    case "MT_Output_2_lower_calibration_point":
                        {
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Output_2_lower_calibration_point";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Output_2_lower_calibration_point"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Output_2_lower_calibration_point"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Output_2_lower_calibration_point"]);
                            }
                            else
                            {
                                // Live lower calibration screen for output 2.
                                CalibrationParam2_4mA CalibrationParam2_4mACurrentObj = new
                                    CalibrationParam2_4mA();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(CalibrationParam2_4mACurrentObj);
                                CalibrationParam2_4mACurrentObj.Init(this, "MT_Output_2_lower_calibration_point");
                                CalibrationParam2_4mACurrentObj.Width = 580;
                                CalibrationParam2_4mACurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Output_2_lower_calibration_point";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Output_2_lower_calibration_point"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Output_2_lower_calibration_point"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Output_2_lower_calibration_point"]);
                            }
                            break;
                        }

                    // Upper calibration point of output 2: CalibrationParam2_20mA when live.
                    case "MT_Output_2_upper_calibration_point":
                        {
                            if (_OnlineNodesHashTbl[TreeNodeTag] != null &&
                                MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline" &&
                                MainDTMObj.GlobalData.ConnStatusStrId != "MISC_Communication_Error")
                            {
                                ctrl_OfflineScreen ctrl_OfflineScreenCurrentObj = new
                                    ctrl_OfflineScreen();
                                _CurrentTitleStringId = "MT_Offline";
                                ctrl_OfflineScreenCurrentObj.Init(this, _CurrentTitleStringId);
                                ctrl_OfflineScreenCurrentObj.Width = 580;
                                ctrl_OfflineScreenCurrentObj.Visible = true;

                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(ctrl_OfflineScreenCurrentObj);

                                ResizePanels(null, null);
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                _CurrentTitleStringId = "MT_Output_2_upper_calibration_point";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Output_2_upper_calibration_point"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Output_2_upper_calibration_point"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Output_2_upper_calibration_point"]);
                            }
                            else
                            {
                                // Live upper calibration screen for output 2.
                                CalibrationParam2_20mA CalibrationParam2_20mACurrentObj = new
                                    CalibrationParam2_20mA();
                                _ScreensPanel.Controls.Clear();
                                _ScreensPanel.Controls.Add(CalibrationParam2_20mACurrentObj);
                                CalibrationParam2_20mACurrentObj.Init(this, "MT_Output_2_upper_calibration_point");
                                CalibrationParam2_20mACurrentObj.Width = 580;
                                CalibrationParam2_20mACurrentObj.Visible = true;

                                ResizePanels(null, null);
                                _CurrentTitleStringId = "MT_Output_2_upper_calibration_point";
                                _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                ((TreeNode)_LeafNodesHashTbl["MT_Output_2_upper_calibration_point"]).BackColor = SystemColors.Highlight;
                                ((TreeNode)_LeafNodesHashTbl["MT_Output_2_upper_calibration_point"]).ForeColor = SystemColors.HighlightText;
                                _Coll.Add(_LeafNodesHashTbl["MT_Output_2_upper_calibration_point"]);
                            }
                            break;
                        }

                    // The "DTMMenu" tag has its own try/catch: any exception in this block is
                    // logged with the prefix "Exception=" and handled here, so the typed handlers
                    // at the end of the method never see it. No tree node is highlighted, so _Coll
                    // stays empty after this case.
                    case "DTMMenu":
                        {
                            try
                            {
                                // A summary is built only when the data came from the device or
                                // from the database; any other DataSrcStrId value leaves an empty
                                // panel with no title.
                                if (MainDTMObj.GlobalData.DataSrcStrId == "MISC_Data_From_Device" ||
                                    MainDTMObj.GlobalData.DataSrcStrId == "MISC_Data_From_DB")
                                {
                                    // One summary control serves both data sources; only its Init
                                    // id differs.
                                    InformationBase InformationBaseOB = new InformationBase();
                                    _ScreensPanel.Controls.Clear();
                                    // The source decides both the Init id and the title id: device
                                    // data gives MT_DeviceConfigurationSummary, database data
                                    // gives MT_FileConfigurationSummary.
                                    if (MainDTMObj.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                                    {
                                        InformationBaseOB.Init(this, "MT_DeviceConfigurationSummary");
                                        _CurrentTitleStringId = "MT_DeviceConfigurationSummary";
                                    }
                                    else
                                    {
                                        InformationBaseOB.Init(this, "MT_FileConfigurationSummary");
                                        _CurrentTitleStringId = "MT_FileConfigurationSummary";
                                    }

                                    // Added after Init, as in the offline and not-supported
                                    // branches.
                                    _ScreensPanel.Controls.Add(InformationBaseOB);
                                    InformationBaseOB.Width = 580;
                                    InformationBaseOB.Visible = true;
                                    // Layout, then the title for the chosen summary.
                                    ResizePanels(null, null);
                                    _TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);

                                }
                                else
                                {
                                    // Any other data source gives an empty title id and an empty
                                    // label.
                                    _CurrentTitleStringId = string.Empty;
                                    _TitleLabel.Text = string.Empty;
                                    _ScreensPanel.Controls.Clear();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Logs Source, Message, InnerException and StackTrace joined by
                                // semicolons, the same layout as the outer handlers. Concatenating
                                // a null InnerException contributes empty text.
                                DTMUtil.DTMPrintMessage.LogDeviceCommunication(
                                    "Exception=" + ex.Source + ";" + ex.Message + ";" + ex.InnerException + ";" +
                                    ex.StackTrace);
                            }
                        }
                        // This break sits after the case block rather than inside it, but it still
                        // ends the "DTMMenu" case.
                        break;

                    // Any tag not listed above lands here: no screen is built, no node is
                    // highlighted, and the title shows the user's access level instead.
                    default:
                        {
                            // The title id is cleared, while the label text is chosen from the
                            // access level below.
                            _CurrentTitleStringId = string.Empty;

                            // The level is compared against the four values of
                            // MainDTMObj.clsAccessLevel in turn; a level matching none of them
                            // gives an empty label.
                            if (MainDTMObj.GlobalData.UserAccessLevel == MainDTMObj.clsAccessLevel.OPERATOR_LEVEL)
                            {// Case : User login in Operator mode
                                _TitleLabel.Text = GlobalHashTable.GetString("AccessLevelIsOperator");
                            }
                            else if (MainDTMObj.GlobalData.UserAccessLevel == MainDTMObj.clsAccessLevel.SUPERVISOR_LEVEL)
                            {// Case : User login in Supervisor mode
                                _TitleLabel.Text = GlobalHashTable.GetString("AccessLevelIsSupervisor");
                            }
                            else if (MainDTMObj.GlobalData.UserAccessLevel == MainDTMObj.clsAccessLevel.SERVICE_LEVEL)
                            {// Case : User login in Service mode
                                _TitleLabel.Text = GlobalHashTable.GetString("AccessLevelIsService");
                            }
                            else if (MainDTMObj.GlobalData.UserAccessLevel == MainDTMObj.clsAccessLevel.MASTER_LEVEL)
                            {// Case : User login in Master mode
                                _TitleLabel.Text = GlobalHashTable.GetString("AccessLevelIsMaster");
                            }
                            else
                            {
                                _TitleLabel.Text = string.Empty;
                            }

                            // Cleared last, after the label is set, so the panel is empty for
                            // every unlisted tag.
                            _ScreensPanel.Controls.Clear();
                            break;
                        }
                }

            }
            catch (System.Runtime.InteropServices.SEHException SEHe)
            {
                // The handlers are ordered from derived to base: SEHException and COMException
                // before their base ExternalException, ArgumentNullException before
                // ArgumentException, then SystemException and Exception; C# rejects a handler
                // placed after one for its base type. Each handler logs and returns, so the
                // exception goes no further than this method.
                DTMUtil.DTMPrintMessage.LogDeviceCommunication("SEHException=" + SEHe.Source + ";" + SEHe.Message + ";" + SEHe.InnerException + ";" + SEHe.StackTrace);
            }
            catch (System.Runtime.InteropServices.COMException COMe)
            {
                // Same log layout, with the "ComException=" prefix.
                DTMUtil.DTMPrintMessage.LogDeviceCommunication("ComException=" + COMe.Source + ";" + COMe.Message + ";" + COMe.InnerException + ";" + COMe.StackTrace);
            }
            catch (System.Runtime.InteropServices.ExternalException Ee)
            {
                // Catches any other ExternalException that the two handlers above do not match.
                DTMUtil.DTMPrintMessage.LogDeviceCommunication("ExternalException=" + Ee.Source + ";" + Ee.Message + ";" + Ee.InnerException + ";" + Ee.StackTrace);
            }
            catch (System.ArgumentNullException ANe)
            {
                // Matched before the broader ArgumentException handler.
                DTMUtil.DTMPrintMessage.LogDeviceCommunication("ArgumentNullException=" + ANe.Source + ";" + ANe.Message + ";" + ANe.InnerException + ";" + ANe.StackTrace);
            }
            catch (System.ArgumentException Ae)
            {
                // Argument errors other than null arguments.
                DTMUtil.DTMPrintMessage.LogDeviceCommunication("ArgumentException=" + Ae.Source + ";" + Ae.Message + ";" + Ae.InnerException + ";" + Ae.StackTrace);
            }
            catch (System.NullReferenceException NRe)
            {
                // Raised, for example, when a key is missing from _LeafNodesHashTbl or ConfigData
                // is not found; the screen built before the failing step stays in the panel.
                DTMUtil.DTMPrintMessage.LogDeviceCommunication("NullReferenceException=" + NRe.Source + ";" + NRe.Message + ";" + NRe.InnerException + ";" + NRe.StackTrace);
            }
            catch (System.SystemException SEe)
            {
                // Also receives InvalidCastException, for instance from the interface cast in the
                // teardown loop or from the ListConfigParam cast.
                DTMUtil.DTMPrintMessage.LogDeviceCommunication("SystemException=" + SEe.Source + ";" + SEe.Message + ";" + SEe.InnerException + ";" + SEe.StackTrace);
            }
            catch (System.Exception defaultException)
            {
                // Last resort for any exception not matched above; it is logged in the same
                // semicolon-separated layout.
                DTMUtil.DTMPrintMessage.LogDeviceCommunication("Exception=" + defaultException.Source + ";" + defaultException.Message + ";" + defaultException.InnerException + ";" + defaultException.StackTrace);
            }
        }
        #endregion Methods
    }
}
