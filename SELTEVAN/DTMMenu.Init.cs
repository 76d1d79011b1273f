/*
 * Builds the whole DTMMenu screen in one pass. It picks a help file for the current language, then
 * builds a command-bar menu with Device, Options and Help menus and an OEM logo. It lays out
 * fixed-size panels for device data, connection status, the navigation tree and the screen area,
 * colours them from the OEM customization object, and fills the tree with localized nodes. Leaf
 * nodes are stored in _LeafNodesHashTbl by their Tag string, and the tags of nodes marked as
 * online go into _OnlineNodesHashTbl. When the connection status is a connected one and nothing
 * else is busy, a background thread is started to read the configuration once. It ends by applying
 * user-level and connection-state enabling and wiring the Output 2 update delegate.
 */
using System.Diagnostics;

namespace SELTEVAN
{
	/// <summary>
	/// DTMMenu class : The application menu for the SELTEVAN.
	/// Derives from WinBase class.
	/// Contains the application left tree panel wherein the menu items are listed in Tree structure.
	/// </summary>
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;
	using Reflector.UserInterface;
	using com.obdavio.dtmgen.csguilib;

#region -------DTMMenu CLASS-------
	public partial class DTMMenu : WinBase
	{
		// method to init DTMMenu
		public override void Init()
		{
			// The short language name for the current language id picks the help file below. Only
			// "en" and "de" are matched, and any other value, including no match at all, falls
			// through to the English file.
			String lang_name = GlobalHashTable.GetLanguageName(GlobalVar.CurrLangID);
			
			//Change help file path according to Language selected
			if (lang_name == "en")
			{
				//For English language, help file "DTM_en.chm"
				_StrHelpFilePath = DTMInstalledPath + "/DTM_en.chm";
			}
			else if (lang_name == "de")
			{
				//And if current language is German, help file "DTM_de.chm"
				_StrHelpFilePath = DTMInstalledPath + "/DTM_de.chm" ;
			}
			else
			{
				//If none of the languages is selected i.e No language folder assigned to programas, make Eng as default setting as Eng is mandatory.
				_StrHelpFilePath = DTMInstalledPath + "/DTM_en.chm";
			}
			// The path built above is handed on as the help namespace. For example, a current
			// language of "de" gives DTMInstalledPath + "/DTM_de.chm", while "fr" would still give
			// the English file.
			setHelpNameSpace(_StrHelpFilePath);

			// The logo label is sized to its bitmap below and docked right, so the image is shown
			// at its natural size at the right end of the menu bar.
			_Logo = new Label();
			// The customization object is cast with "as". If it is not an OEMCustomizations, the
			// cast yields null and the property read throws. Every colour and image lookup in this
			// method relies on the same cast.
			string CompanyLogofilename = (MainDTMObj.GlobalData.OEMCustomizationsObj
				as OEMCustomizations).CompanyLogo;
			// The image file name comes from the OEM customization and is joined to the install
			// path's Images folder. The Bitmap constructor throws if that file cannot be loaded,
			// which would abort Init at this point.
			Bitmap bmpLogo = new Bitmap(DTMInstalledPath + "/Images/" + CompanyLogofilename);
			_Logo.Image = bmpLogo;
			// Width and height are copied from the bitmap, so the label neither clips nor
			// stretches the logo.
			_Logo.Width = bmpLogo.Width;
			_Logo.Height = bmpLogo.Height;
			// Right docking keeps the logo at the far edge once it is placed in the menu bar as a
			// label item further down.
			_Logo.Dock = DockStyle.Right;

			// The manager owns the command bars and is docked at the top of the form. Its
			// background colour and the menu bar's colour both come from the same OEM
			// MenuBarBackColor.
			_CommandBarManager = new CommandBarManager();
			_CommandBarManager.MenuBarBackColor = (MainDTMObject.GlobalData.
				OEMCustomizationsObj as OEMCustomizations).MenuBarBackColor;

			// The bar is created in MenuBar style against the manager, and it is added to the
			// manager's CommandBars only after all menus and the logo have been filled in.
			_MenuBar = new CommandBar(_CommandBarManager, CommandBarStyle.MenuBar);
			_MenuBar.MenuBarBackColor = (MainDTMObject.GlobalData.
				OEMCustomizationsObj as OEMCustomizations).MenuBarBackColor;

			// The bar is given a fixed 784 by 21 box. Height 21 is set again on both the bar and
			// the manager before _Height is taken from the manager.
			_MenuBar.SetBounds(0,0,784,21);
			
			// Device button menu
			_PrintButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_PRINT"), null);
			// Each item keeps its resource key in Tag next to the localized text it was created
			// with, so the key stays available after the text has been translated.
			_PrintButton.Tag = "PARAM_SCREEN_MENU_BUT_PRINT";
			// This is a check-box item, not a plain button. Its checked state is seeded further
			// down from MainDTM's bWriteAllParameters.
			_WriteParamStrategy = new CommandBarCheckBox(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_STRATEGY"));
			_WriteParamStrategy.Tag = "PARAM_SCREEN_MENU_BUT_STRATEGY";

			// Option button menu
			_ReadDataButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_READ_FRM_DEV"), null);
			// The read and write items are created and tagged here, but this method adds neither
			// of them to a menu and wires no handler for them.
			_ReadDataButton.Tag = "PARAM_SCREEN_MENU_BUT_READ_FRM_DEV";
			_WriteDataButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_WRITE_TO_DEV"), null);
			_WriteDataButton.Tag = "PARAM_SCREEN_MENU_BUT_WRITE_TO_DEV";
			_LoginButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_LOGIN"), null);
			_LoginButton.Tag = "PARAM_SCREEN_MENU_BUT_LOGIN";
			_LogoutButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_LOGOUT"), null);
			_LogoutButton.Tag = "PARAM_SCREEN_MENU_BUT_LOGOUT";
			CommandBarItem cbLanguageButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_LANGUAGE"), null);
			cbLanguageButton.Tag = "PARAM_SCREEN_MENU_BUT_LANGUAGE";
			_ExportDataButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_EXPORT_DAT"), null);
			_ExportDataButton.Tag = "PARAM_SCREEN_MENU_BUT_EXPORT_DAT";
			_ImportDataButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_IMPORT_DAT"), null);
			_ImportDataButton.Tag = "PARAM_SCREEN_MENU_BUT_IMPORT_DAT";

			// Help button menu
			_HelpTopicsButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_HELP_TOPICS"), null);
			_HelpTopicsButton.Tag = "PARAM_SCREEN_MENU_BUT_HELP_TOPICS";
			_AboutButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_ABOUT"), null);
			_AboutButton.Tag = "PARAM_SCREEN_MENU_BUT_ABOUT";

			// Menus appear left to right in the order they are added: Device, then Options, then
			// Help, with the logo label added last.
			CommandBarMenu deviceMenu = _MenuBar.Items.AddMenu(GlobalHashTable.GetString("PARAM_SCREEN_MENU_DEVICE"));
			deviceMenu.Tag = "PARAM_SCREEN_MENU_DEVICE";
			// In the Device menu the strategy check box is listed above the print button.
			deviceMenu.Items.Add(_WriteParamStrategy);
			deviceMenu.Items.Add(_PrintButton);


			CommandBarMenu optionMenu = _MenuBar.Items.AddMenu(GlobalHashTable.GetString("PARAM_SCREEN_MENU_OPTIONS"));
			optionMenu.Tag = "PARAM_SCREEN_MENU_OPTIONS";
			// The Options menu lists login, logout, export and import in that order, and the undo
			// button is appended to it after these four.
			optionMenu.Items.Add(_LoginButton);
			optionMenu.Items.Add(_LogoutButton);
			optionMenu.Items.Add(_ExportDataButton);
			optionMenu.Items.Add(_ImportDataButton);
			
			// Undo is the only item whose click handler is passed into the constructor. Every
			// other item gets its Click handler attached further down.
			_UndoButton = new CommandBarButton(GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_UNDO"), new EventHandler(this.Undo));
			optionMenu.Items.Add(_UndoButton);

			// The parameter-screen history object is given a reference to this same undo button,
			// so code working with the history can reach the menu item directly.
			MainDTMObj.GlobalData.ParamScreenHistory.UndoButton = _UndoButton;

			CommandBarMenu helpMenu = _MenuBar.Items.AddMenu(GlobalHashTable.GetString("PARAM_SCREEN_MENU_HELP"));
			helpMenu.Tag = "PARAM_SCREEN_MENU_HELP";
			helpMenu.Items.Add(_HelpTopicsButton);
			helpMenu.Items.Add(_AboutButton);

			// The logo goes in as a label item with empty text, carrying the _Logo control.
			// Because it is added after the three menus, it sits to their right.
			_LogoCmdBarLbl = _MenuBar.Items.AddLabel("", _Logo);
			// Both heights are forced to 21 after the items are in place. _Height is read from the
			// manager later, so the bottom panel and the splitter are offset by this value.
			_MenuBar.Height = 21;
			_CommandBarManager.Height = 21;
			// The finished menu bar is registered with the manager, and the manager is docked at
			// the top of the form.
			_CommandBarManager.CommandBars.Add(_MenuBar);
			_CommandBarManager.Dock = DockStyle.Top;

			// Click handlers are attached only now, after all the items exist. The language, read
			// and write items get no handler in this method.
			_LoginButton.Click += new EventHandler(OnLoginButtonClick);
			_LogoutButton.Click += new EventHandler(OnLogoutButtonClick);
			_PrintButton.Click += new EventHandler(OnPrintButtonClick);
			_WriteParamStrategy.Click += new EventHandler(OnStrategyButtonClick);
			// The check box starts out mirroring MainDTM's write-all-parameters flag. This needs
			// MainDTMObj to be a MainDTM, or the cast throws.
			_WriteParamStrategy.IsChecked = ((MainDTM)MainDTMObj).bWriteAllParameters;
			_ExportDataButton.Click += new EventHandler(OnExportDataButtonClick);
			_ImportDataButton.Click += new EventHandler(OnImportDataButtonClick);
			_HelpTopicsButton.Click +=new EventHandler(OnHelpTopicsButtonClick);
			_AboutButton.Click += new EventHandler(OnAboutButtonClick);

			// Sets the foreground for the form
			ForeColor  = (MainDTMObj.GlobalData.
				OEMCustomizationsObj as OEMCustomizations).TextColor;

			// One open dialog and one save dialog are created for the life of the menu. Their
			// FileOk events go to OnFileOpenDiagOk and OnFileSaveDiagOk.
			_FileOpenDiag = new OpenFileDialog();
			_FileOpenDiag.FileOk += new System.ComponentModel.CancelEventHandler(OnFileOpenDiagOk);
			_FileSaveDiag = new SaveFileDialog();
			_FileSaveDiag.FileOk += new System.ComponentModel.CancelEventHandler(OnFileSaveDiagOk);
			
			// _Height takes the manager height fixed at 21 above. It is the vertical offset for
			// everything below the menu bar.
			_Height = _CommandBarManager.Height;
			
			//
			// Bottom panel
			//
			_BottomPanel = new Panel();
			// Worked case with _Height = 21: the bottom panel starts at y = 25 (21 + 4), is 784
			// wide and 569 (590 - 21) high.
			_BottomPanel.SetBounds(0, _Height + 4, 784, 590 - _Height);

			//
			// Device Panel
			//
			_DevicePanel= new Panel();
			// The left column stacks three 180-wide panels with 5-pixel gaps. The device panel
			// runs from 8 to 150, the status panel from 155 to 195, and the tree panel starts at
			// 200.
			_DevicePanel.SetBounds(8, 8, 180, 142);

			//
			// Status panel
			//
			_StatusPanel = new Panel();
			// The status panel is 40 high, which fits the 13-high status picture and the two text
			// rows placed inside it further down.
			_StatusPanel.SetBounds(8, 155, 180, 40);

			//
			// Tree panel
			//
			_TreePanel = new Panel();
			// The tree panel takes the rest of the column and holds only the TreeView, which fills
			// it.
			_TreePanel.SetBounds(8, 200, 180, 358);

			//
			// Title Label panel
			//
			_TitlePanel = new Panel();
			// The title panel belongs to the right panel and is 560 wide inside the 580-wide right
			// panel. It holds only _TitleLabel.
			_TitlePanel.SetBounds(0, 8, 560, 40);

			//
			// Left Panel
			//
			_LeftPanel = new Panel();
			// The left panel is docked left further down, so the dock decides its position. Its
			// 188 width still sets where the splitter and right panel go.
			_LeftPanel.SetBounds(0, 0, 188, 550);

			//
			// Right Panel
			//
			_RightPanel = new Panel();
			// The right panel starts at x = 196, which is the left panel's 188 width plus an
			// 8-pixel gap.
			_RightPanel.SetBounds(196, 0, 580, 550);

			//
			// Title Label
			//
			_TitleLabel = new Label();
			_TitleLabel.SetBounds(21, 8, 300, 20);
			// The title label uses 10-point Arial. The tree, device and status labels mostly use
			// 9-point Arial.
			_TitleLabel.Font = new Font("Arial", 10, FontStyle.Regular);

			//
			// TreeView
			//
			_TreeView = new TreeView();
			// Tree text colour comes from the OEM TextColor, the same value applied to the form's
			// ForeColor above.
			_TreeView.ForeColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as 
				OEMCustomizations).TextColor;
			// Splitter
			_Splitter = new System.Windows.Forms.Splitter();

			// Screen panel
			_ScreensPanel = new Panel();
			// With HideSelection off, the selected node stays highlighted even when focus moves to
			// a control on the right-hand screen.
			_TreeView.HideSelection = false;
			_TreeView.ImageIndex = -1;
			_TreeView.Name = "treeMenu";
			// Plus/minus glyphs are turned off. The tree's image list is built later from closed,
			// opened and blank bitmaps, and the expand and collapse handlers are attached on the
			// next lines.
			_TreeView.ShowPlusMinus = false;
			_TreeView.Font = new System.Drawing.Font("Arial", 9);
			// Expanding or collapsing a node calls AttachExpandImage or AttachCollapseImage.
			_TreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.AttachExpandImage);
			_TreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.AttachCollapseImage);
			// Selecting a node calls TreeViewAfterSelect. The node tags set further down are the
			// strings a selection handler can read back from the node.
			_TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewAfterSelect);
			// The splitter sits at the left panel's right edge, 188 from its bounds, and at y =
			// _Height + 8, which is 29 with the 21-pixel menu height.
			_Splitter.Location = new System.Drawing.Point(_LeftPanel.Left + _LeftPanel.Width, _Height+8);
			// The screens panel is placed inside the right panel, 45 pixels down, beneath the
			// title area. It scrolls on its own because AutoScroll is set below.
			_ScreensPanel.Location = new System.Drawing.Point(0, 45);
			_TreeView.Dock = DockStyle.Fill;
			_TreeView.BorderStyle = BorderStyle.None;
			// The splitter is 3 pixels wide and 550 high, the same height as the left and right
			// panels.
			_Splitter.Size = new System.Drawing.Size(3, 550);
			_ScreensPanel.Size = new System.Drawing.Size(320, 492);
			// Left docking pins the panel to the bottom panel's left side. ResizePanels runs
			// whenever the left panel's size changes, including when the splitter is dragged.
			_LeftPanel.Dock = DockStyle.Left;
			_LeftPanel.Resize += new EventHandler(ResizePanels);
			// AutoScroll lets screens larger than 320 by 492 be scrolled inside the right panel.
			_ScreensPanel.AutoScroll = true;
			// The device, tree and status panels all go into the left panel. Their vertical
			// stacking comes from their explicit bounds, not from the order they are added in.
			_LeftPanel.Controls.AddRange(new Control[] {
														   _DevicePanel,
														   _TreePanel,
														   _StatusPanel});
			_TreePanel.Controls.Add(_TreeView);
			// The right panel holds the scrolling screens panel and the title panel. The title
			// label is then placed inside the title panel.
			_RightPanel.Controls.AddRange(new Control[] { _ScreensPanel, _TitlePanel});
			_TitlePanel.Controls.Add(_TitleLabel);
			// The progress dialog from MainDTMObj is added to the bottom panel next to the
			// splitter and the two column panels, so it shows over this screen's content.
			this._BottomPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                   this._Splitter,
                                                                                   this._LeftPanel,
                                                                                   this._RightPanel, MainDTMObj.ProgressDlg});
			// Bringing the progress dialog to the front of the bottom panel's z-order keeps it
			// above the panels added with it.
			MainDTMObj.ProgressDlg.BringToFront();

			// The command bar manager and the bottom panel are the only two direct children this
			// method adds to the form.
			this.Controls.AddRange(new Control[] {_CommandBarManager, _BottomPanel});

			//
			// Device image display
			//
			string imagefilename = (MainDTMObj.GlobalData.OEMCustomizationsObj as
				OEMCustomizations).DeviceImage;
			// The device picture file name also comes from the OEM customization. A missing file
			// makes the Bitmap constructor throw, just as with the logo.
			Bitmap deviceImageBmp = new Bitmap(DTMInstalledPath + "/Images/" + imagefilename);
			PictureBox picboxDevice = new PictureBox();
			// The device picture sits in a 52 by 54 box at the top left of the device panel. The
			// type, tag and version labels start at x = 64, to its right.
			picboxDevice.SetBounds(4, 4, 52, 54);
			picboxDevice.Image = deviceImageBmp;

			//
			// Device type label
			//
			_DeviceTypeLabel = new Label();
			_DeviceTypeLabel.SetBounds(64, 12, 90, 20);
			_DeviceTypeLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			// DeviceType from the customization is a resource key, not display text. It is passed
			// through GlobalHashTable to get the localized device type.
			_DeviceTypeLabel.Text = GlobalHashTable.GetString((MainDTMObject.GlobalData.
				OEMCustomizationsObj as OEMCustomizations).DeviceType);

			//
			// Device tag label
			//
			_DeviceTagLabel = new Label();
			_DeviceTagLabel.SetBounds(64, 34, 150, 20);
			_DeviceTagLabel.Font = new Font("Arial", 9, FontStyle.Regular);

			// The tag label shows the GUI value of TagNumber_var from the "ConfigData" application
			// object. That object must be a ConfigData, or the cast throws.
			_DeviceTagLabel.Text =((ConfigData) MainDTMObj.GlobalAppDataMngr.
				getAppObject("ConfigData")).TagNumber_var.GuiVal;

			//
			// Device PV label
			//
			//

			_DevicePVLabel = new Label();
			// The PV label is bold 10-point text, set in its own full-width row at y = 80 below
			// the picture.
			_DevicePVLabel.SetBounds(4, 80, 170, 20);
			_DevicePVLabel.Font = new Font("Arial", 10, FontStyle.Bold);
			// The PV, output 1, status and M16 labels start as a single space. This method never
			// puts a reading into them.
			_DevicePVLabel.Text = " ";

			_Output1Label = new Label();
			// The rows at y = 80, 100 and 120 hold the PV, output 1 and device status labels. All
			// are 170 wide, so they fit inside the 180-wide device panel.
			_Output1Label.SetBounds(4, 100, 170, 20);
			_Output1Label.Font = new Font("Arial", 9, FontStyle.Regular);
			_Output1Label.Text = " ";
			//
			// Device Status Label
			//
			_DeviceStatusLabel = new Label();
			_DeviceStatusLabel.SetBounds(4, 120, 170, 20);
			_DeviceStatusLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_DeviceStatusLabel.Text = " ";

			//
			// Device M16 Version Label
			//
			_DeviceM16VersionLabel = new Label();
			// The M16 version label sits in the text column at y = 54, under the type and tag
			// labels.
			_DeviceM16VersionLabel.SetBounds(64, 54, 150, 20);
			_DeviceM16VersionLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_DeviceM16VersionLabel.Text = " ";

			// All seven device-panel children are added here. The heart animation control is added
			// to the same panel right after.
			_DevicePanel.Controls.Add(picboxDevice);
			_DevicePanel.Controls.Add(_DeviceTypeLabel);
			_DevicePanel.Controls.Add(_DeviceTagLabel);
			_DevicePanel.Controls.Add(_DevicePVLabel);
			_DevicePanel.Controls.Add(_DeviceStatusLabel);
			_DevicePanel.Controls.Add(_DeviceM16VersionLabel);
			_DevicePanel.Controls.Add(_Output1Label);
			
			//Animation icon
			HeartCtl =  new AnimateCtl(MainDTMObj);
			// The heart icon is a 16 by 16 control near the top right corner of the device panel.
			// Its animation is started right away with the values given.
			HeartCtl.Bitmap = new Bitmap(DTMInstalledPath + "/Images/Heart.bmp");
			HeartCtl.SetBounds(160, 10, 16, 16);
			_DevicePanel.Controls.Add(HeartCtl);
			HeartCtl.StartAnimation(16,30,-1);

			// Messages' label
			//
			_ConnectedBmp = new Bitmap(DTMInstalledPath + "/Images/connected_13x52.bmp");
			_DisconnectedBmp = new Bitmap(DTMInstalledPath + "/Images/disconn_13x52.bmp");
			_CommErrBmp = new Bitmap(DTMInstalledPath + "/Images/error_13x52.bmp");
			_StatusPicBox = new PictureBox();
			_StatusPicBox.SetBounds(4, 4, 52, 13);
			_ConnStatusLabel = new Label();
			_ConnStatusLabel.SetBounds(64, 4, 160, 20);
			_ConnStatusLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			// The connection label shows the localized text for the current status id. The branch
			// below picks the matching picture from the same id.
			_ConnStatusLabel.Text = GlobalHashTable.GetString(MainDTMObj.GlobalData.ConnStatusStrId);
			// Only the id decides the picture. "MISC_Offline" shows the disconnected bitmap.
			// "MISC_Online", "MISC_CommErr_To_Online", "MISC_WHG_Present" and
			// "MISC_WHG_Not_Present" show the connected bitmap. "MISC_Communication_Error" shows
			// the error bitmap. Any other id leaves the picture box empty.
			if(MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Offline")
			{
				_StatusPicBox.Image = _DisconnectedBmp;
			}
			else if(MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Online" || MainDTMObj.GlobalData.ConnStatusStrId == "MISC_CommErr_To_Online" || MainDTMObj.GlobalData.ConnStatusStrId =="MISC_WHG_Present" || MainDTMObj.GlobalData.ConnStatusStrId =="MISC_WHG_Not_Present")
			{
				_StatusPicBox.Image = _ConnectedBmp;
				// While the progress dialog is visible, this menu is disabled through IsEnabled,
				// and no configuration read is started.
				if(MainDTMObj.ProgressDlg.Visible == true)
				{
					IsEnabled = false;
				}
				else
				{
					// A configuration read is considered only when neither a download nor an
					// upload invoke id is set, that is, when both fields are null.
					if(MainDTMObj.download_invoke_id == null && MainDTMObj.upload_invoke_id == null)
					{
						// IsConfigRead is checked and then set to true before the thread starts. A
						// later Init, or another path that checks the same flag, will therefore
						// not start a second initial read.
						if (((MainDTM)MainDTMObj).IsConfigRead == false)
						{
							// The progress dialog title and message are set to the localized
							// reading-configuration text before the worker thread is created.
							MainDTMObj.ProgressDlg.Title.Text = GlobalHashTable.GetString("MISC_Progress_Title");
							MainDTMObj.ProgressDlg.Msg.Text = GlobalHashTable.GetString("MISC_Reading_Config");
							((MainDTM)MainDTMObj).IsConfigRead = true;
							((MainDTM)MainDTMObj).IsInitReadConfig = true;
							// The read runs on a new thread entering ReadConfigThrdEntryPt. The
							// thread is recorded in GlobalData.ThreadPool, the program's own
							// thread list, before it is started.
							Thread T = new Thread(new ThreadStart(this.ReadConfigThrdEntryPt));
							MainDTMObj.GlobalData.ThreadPool.Add(T);
							T.Start();

						}
					}
				}

				// UpdateState is always called with "MISC_Online" for all four connected ids, even
				// when the actual id is "MISC_CommErr_To_Online" or one of the WHG ids.
				UpdateState("MISC_Online");
			}
			else if(MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Communication_Error"){

				_StatusPicBox.Image = _CommErrBmp;
			}
			// Time Stamp when last upload/download occoured
			//
			_DataSrcLabel = new Label();
			// The data-source label sits under the connection label, in the same text column at x
			// = 64. Its text is the localized string for DataSrcStrId.
			_DataSrcLabel.SetBounds(64, 21, 200, 20);
			_DataSrcLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_DataSrcLabel.Text = GlobalHashTable.GetString(MainDTMObj.GlobalData.DataSrcStrId);

			// The status panel gets the picture, the connection text and the data-source text.
			// This is the only place these three are parented.
			_StatusPanel.Controls.Add(_StatusPicBox);
			_StatusPanel.Controls.Add(_ConnStatusLabel);
			_StatusPanel.Controls.Add(_DataSrcLabel);

			// Global color setting
			_BottomPanel.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as
				OEMCustomizations).PanelBorderColor;
			_LeftPanel.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as 
				OEMCustomizations).PanelBorderColor;
			_RightPanel.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as
				OEMCustomizations).PanelBorderColor;
			_DevicePanel.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as 
				OEMCustomizations).DevicePanelColor;
			_TreePanel.BackColor  = (MainDTMObj.GlobalData.OEMCustomizationsObj as 
				OEMCustomizations).TreePanelColor;
			_ScreensPanel.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as 
				OEMCustomizations).ScreenPanelColor;
			_TitlePanel.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as
				OEMCustomizations).TitlePanelColor;
			// The TreeView uses TreePanelColor, the same colour as its panel, so the fill-docked
			// tree blends into the panel behind it.
			_TreeView.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as
				OEMCustomizations).TreePanelColor;
			_Splitter.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as
				OEMCustomizations).PanelBorderColor;
			_TitleLabel.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as
				OEMCustomizations).TitlePanelColor;
			_StatusPanel.BackColor = (MainDTMObj.GlobalData.OEMCustomizationsObj as 
				OEMCustomizations).StatusPanelColor;

			//
			// Tree: ImageList 
			//
			ImageList _imgList = new ImageList();
		
			// Every tree image is shown at 9 by 9, so the three bitmaps added below are drawn at
			// that size.
			_imgList.ImageSize = new System.Drawing.Size(9, 9);
			
			Bitmap closed = new Bitmap(DTMInstalledPath + "/Images/closed.bmp");
			Bitmap opened = new Bitmap(DTMInstalledPath + "/Images/opened.bmp");
			Bitmap blank = new Bitmap(DTMInstalledPath + "/Images/blank.bmp");
			// For each bitmap, the colour of its top-left pixel is made transparent. Whatever
			// colour an image has in that corner disappears wherever it occurs.
			closed.MakeTransparent(closed.GetPixel(0,0));
			opened.MakeTransparent(opened.GetPixel(0,0));
			blank.MakeTransparent(blank.GetPixel(0,0));

			// The add order fixes the image indexes: 0 is closed, 1 is opened and 2 is blank.
			_imgList.Images.Add(closed);
			_imgList.Images.Add(opened);
			_imgList.Images.Add(blank);
			_TreeView.ImageList = _imgList;
			//
			// Tree: Root Node
			//
			// MENU COMPOSING
			{
				// The wizard computations object is fetched from the application data manager by
				// name and cast. The cast throws if the stored object is a different type.
				_WizComputations = 
					((WizardComputations)getAppDataMngr().getAppObject( "WizardComputations" ));
			}
			// The root node's Tag is "DTMMenu". It is not entered into the leaf table.
			TreeNode Root_Node = new TreeNode(GlobalHashTable.GetString("Root_Node_Label"));
			_TreeView.Nodes.Add(Root_Node);    
			Root_Node.Tag = "DTMMenu";

			//
			// Tree: Quick Setup
			//
			TreeNode MT_Quick_Setup = new TreeNode(GlobalHashTable.GetString("MT_Quick_Setup"));
			// Every node follows the same pattern: it is created with localized text from its
			// resource key, added under its parent, and tagged with that key. Group nodes stop
			// there. Leaf nodes are also added to _LeafNodesHashTbl under their tag.
			Root_Node.Nodes.Add(MT_Quick_Setup);
			MT_Quick_Setup.Tag = "MT_Quick_Setup";
			
			
			TreeNode MT_Complete_Setup = new TreeNode(GlobalHashTable.GetString("MT_Complete_Setup"));
			MT_Quick_Setup.Nodes.Add(MT_Complete_Setup);
			MT_Complete_Setup.Tag = "MT_Complete_Setup";
			// Hashtable.Add throws on a key that is already present. Every tag added to
			// _LeafNodesHashTbl must therefore be unique, or Init stops at the repeated entry.
			_LeafNodesHashTbl.Add(MT_Complete_Setup.Tag , MT_Complete_Setup);


			TreeNode MT_Application_Setup = new TreeNode(GlobalHashTable.GetString("MT_Application_Setup"));
			MT_Quick_Setup.Nodes.Add(MT_Application_Setup);
			MT_Application_Setup.Tag = "MT_Application_Setup";
			_LeafNodesHashTbl.Add(MT_Application_Setup.Tag , MT_Application_Setup);

			//Process
			TreeNode MT_Process_Setup = new TreeNode(GlobalHashTable.GetString("MT_Process_Setup"));
			MT_Quick_Setup.Nodes.Add(MT_Process_Setup);
			MT_Process_Setup.Tag = "MT_Process_Setup";
			_LeafNodesHashTbl.Add(MT_Process_Setup.Tag , MT_Process_Setup);


			//Conversion
			TreeNode MT_Conversion_Setup = new TreeNode(GlobalHashTable.GetString("MT_Conversion_Setup"));
			MT_Quick_Setup.Nodes.Add(MT_Conversion_Setup);
			MT_Conversion_Setup.Tag = "MT_Conversion_Setup";
			_LeafNodesHashTbl.Add(MT_Conversion_Setup.Tag , MT_Conversion_Setup);

			// Current Output Setup
			TreeNode MT_Current_Output_Setup = new TreeNode(GlobalHashTable.GetString("MT_Current_Output_Setup"));
			MT_Quick_Setup.Nodes.Add(MT_Current_Output_Setup);
			MT_Current_Output_Setup.Tag = "MT_Current_Output_Setup";
			_LeafNodesHashTbl.Add(MT_Current_Output_Setup.Tag , MT_Current_Output_Setup);

			// Snapshot Quick Setup
			TreeNode MT_Snapshot_Quick_Setup = new TreeNode(GlobalHashTable.GetString("MT_Snapshot_Quick_Setup"));
			MT_Quick_Setup.Nodes.Add(MT_Snapshot_Quick_Setup);
			MT_Snapshot_Quick_Setup.Tag = "MT_Snapshot_Quick_Setup";
			_LeafNodesHashTbl.Add(MT_Snapshot_Quick_Setup.Tag , MT_Snapshot_Quick_Setup);

			// Active Probe Length Auto Calculation
			TreeNode MT_AutoProbeLength_Quick_Setup = new TreeNode(GlobalHashTable.GetString("MT_AutoProbeLength_Quick_Setup"));

			// The Quick Setup group ends with seven leaves, from complete setup through automatic
			// probe length.
			MT_Quick_Setup.Nodes.Add(MT_AutoProbeLength_Quick_Setup);
			MT_AutoProbeLength_Quick_Setup.Tag = "MT_AutoProbeLength_Quick_Setup";
			_LeafNodesHashTbl.Add(MT_AutoProbeLength_Quick_Setup.Tag , MT_AutoProbeLength_Quick_Setup);


			//
			// Tree: Test
			//
			TreeNode MT_Test = new TreeNode(GlobalHashTable.GetString("MT_Test"));
			Root_Node.Nodes.Add(MT_Test);
			MT_Test.Tag = "MT_Test";

			
			// The inner Test node uses the same label key and the same tag, "MT_Test", as its
			// parent. Neither node is a leaf, so this shared tag does not clash in
			// _LeafNodesHashTbl.
			TreeNode MT_Test_Test = new TreeNode(GlobalHashTable.GetString("MT_Test"));
			// The online table is keyed by tag string. The one "MT_Test" entry therefore matches
			// both nodes that carry that tag. A second Add of the same key would throw.
			_OnlineNodesHashTbl.Add("MT_Test", true);
			MT_Test.Nodes.Add(MT_Test_Test);
			MT_Test_Test.Tag = "MT_Test";

			// Output
			TreeNode MT_Show_Output_1 = new TreeNode(GlobalHashTable.GetString("MT_Show_Output_1"));
			_OnlineNodesHashTbl.Add("MT_Show_Output_1", true);
			// The four output show/set leaves and the internal test go under the inner Test node.
			// Every one of them is also marked in the online table.
			MT_Test_Test.Nodes.Add(MT_Show_Output_1);
			MT_Show_Output_1.Tag = "MT_Show_Output_1";
			_LeafNodesHashTbl.Add(MT_Show_Output_1.Tag , MT_Show_Output_1);

			// Current
			TreeNode MT_Set_Output_1 = new TreeNode(GlobalHashTable.GetString("MT_Set_Output_1"));
			_OnlineNodesHashTbl.Add("MT_Set_Output_1", true);
			MT_Test_Test.Nodes.Add(MT_Set_Output_1);
			MT_Set_Output_1.Tag = "MT_Set_Output_1";
			_LeafNodesHashTbl.Add(MT_Set_Output_1.Tag,MT_Set_Output_1);

			// The output 2 keys use lowercase "output" ("MT_Show_output_2", "MT_Set_output_2").
			// Tags, online keys and resource keys must match exactly, including case.
			TreeNode MT_Show_output_2 = new TreeNode(GlobalHashTable.GetString("MT_Show_output_2"));
			_OnlineNodesHashTbl.Add("MT_Show_output_2", true);
			MT_Test_Test.Nodes.Add(MT_Show_output_2);
			MT_Show_output_2.Tag = "MT_Show_output_2";
			_LeafNodesHashTbl.Add(MT_Show_output_2.Tag , MT_Show_output_2);

			// Current
			TreeNode MT_Set_output_2 = new TreeNode(GlobalHashTable.GetString("MT_Set_output_2"));
			_OnlineNodesHashTbl.Add("MT_Set_output_2", true);
			MT_Test_Test.Nodes.Add(MT_Set_output_2);
			MT_Set_output_2.Tag = "MT_Set_output_2";
			_LeafNodesHashTbl.Add(MT_Set_output_2.Tag,MT_Set_output_2);

			// Internal test
			TreeNode MT_Internal_test = new TreeNode(GlobalHashTable.GetString("MT_Internal_test"));
			_OnlineNodesHashTbl.Add("MT_Internal_test", true);
			MT_Test_Test.Nodes.Add(MT_Internal_test);
			MT_Internal_test.Tag = "MT_Internal_test";
			_LeafNodesHashTbl.Add(MT_Internal_test.Tag, MT_Internal_test);

			//
			// Tree: Information
			//
			TreeNode MT_Information = new TreeNode(GlobalHashTable.GetString("MT_Information"));
			// The Information group is a child of the outer Test node, not of the root. It is
			// therefore found under Test in the tree.
			MT_Test.Nodes.Add(MT_Information);
			MT_Information.Tag = "MT_Information";
			
			// Outputs
			TreeNode MT_Outputs = new TreeNode(GlobalHashTable.GetString("MT_Outputs"));
			MT_Information.Nodes.Add(MT_Outputs);
			MT_Outputs.Tag = "MT_Outputs";
			_LeafNodesHashTbl.Add(MT_Outputs.Tag , MT_Outputs);

            // Device
			TreeNode MT_Device_ID = new TreeNode(GlobalHashTable.GetString("MT_Device_ID"));
			// Device id, setup summary, tag number and probe information are leaves, but they are
			// not marked online.
			MT_Information.Nodes.Add(MT_Device_ID);
			MT_Device_ID.Tag = "MT_Device_ID";
			_LeafNodesHashTbl.Add(MT_Device_ID.Tag , MT_Device_ID);
			
			TreeNode MT_Quick_setup_summary = new TreeNode(GlobalHashTable.GetString("MT_Quick_setup_summary"));
			MT_Information.Nodes.Add(MT_Quick_setup_summary);
			MT_Quick_setup_summary.Tag = "MT_Quick_setup_summary";
			_LeafNodesHashTbl.Add(MT_Quick_setup_summary.Tag , MT_Quick_setup_summary);

			// Tagnumber
			TreeNode MT_Tag_number = new TreeNode(GlobalHashTable.GetString("MT_Tag_number"));
			MT_Information.Nodes.Add(MT_Tag_number);
			MT_Tag_number.Tag = "MT_Tag_number";
			_LeafNodesHashTbl.Add(MT_Tag_number.Tag , MT_Tag_number);

            // Probe information
            TreeNode MT_Probe_information = new TreeNode(GlobalHashTable.GetString("MT_Probe_information"));
			MT_Information.Nodes.Add(MT_Probe_information);
			MT_Probe_information.Tag = "MT_Probe_information";
			_LeafNodesHashTbl.Add(MT_Probe_information.Tag , MT_Probe_information);

            // Calculated Er value
            TreeNode MT_Calculated_Er_value = new TreeNode(GlobalHashTable.GetString("MT_Calculated_Er_value"));
			// Among the Information leaves, only calculated Er, snapshot information and error
			// records are entered in the online table.
			_OnlineNodesHashTbl.Add("MT_Calculated_Er_value", true);
			MT_Information.Nodes.Add(MT_Calculated_Er_value);
			MT_Calculated_Er_value.Tag = "MT_Calculated_Er_value";
			_LeafNodesHashTbl.Add(MT_Calculated_Er_value.Tag,MT_Calculated_Er_value);

            // Snapshot Information
            TreeNode MT_Snapshot_Information_ = new TreeNode(GlobalHashTable.GetString("MT_Snapshot_Information_"));
			// The snapshot information key ends in an underscore, and the tag, the online key and
			// the resource key all repeat it.
			_OnlineNodesHashTbl.Add("MT_Snapshot_Information_", true);
			MT_Information.Nodes.Add(MT_Snapshot_Information_);
			MT_Snapshot_Information_.Tag = "MT_Snapshot_Information_";
			_LeafNodesHashTbl.Add(MT_Snapshot_Information_.Tag , MT_Snapshot_Information_);

			// Application mode
			TreeNode MT_Application_mode = new TreeNode(GlobalHashTable.GetString("MT_Application_mode"));
			MT_Information.Nodes.Add(MT_Application_mode);
			MT_Application_mode.Tag = "MT_Application_mode";
			_LeafNodesHashTbl.Add(MT_Application_mode.Tag, MT_Application_mode);

			// Error records
			TreeNode MT_Error_records = new TreeNode(GlobalHashTable.GetString("MT_Error_records"));
			_OnlineNodesHashTbl.Add("MT_Error_records", true);
			MT_Information.Nodes.Add(MT_Error_records);
			MT_Error_records.Tag = "MT_Error_records";
			_LeafNodesHashTbl.Add(MT_Error_records.Tag , MT_Error_records);

			// IF Custom length unit
			TreeNode MT_IF_Custom_length_unit = new TreeNode(GlobalHashTable.GetString("MT_IF_Custom_length_unit"));
			MT_Information.Nodes.Add(MT_IF_Custom_length_unit);
			MT_IF_Custom_length_unit.Tag = "MT_IF_Custom_length_unit";
			_LeafNodesHashTbl.Add(MT_IF_Custom_length_unit.Tag , MT_IF_Custom_length_unit);

			// IF Custom factor
			TreeNode MT_IF_Custom_conversion_unit = new TreeNode(GlobalHashTable.GetString("MT_IF_Custom_conversion_unit"));
			MT_Information.Nodes.Add(MT_IF_Custom_conversion_unit);
			MT_IF_Custom_conversion_unit.Tag = "MT_IF_Custom_conversion_unit";
			_LeafNodesHashTbl.Add(MT_IF_Custom_conversion_unit.Tag , MT_IF_Custom_conversion_unit);

			//
			// Advanced Setup
			//
			TreeNode MT_Advance_setup = new TreeNode(GlobalHashTable.GetString("MT_Advance_setup"));
			// Advanced Setup hangs off the root. It holds installation setup, the two output
			// groups, device setup and reset.
			Root_Node.Nodes.Add(MT_Advance_setup);
			MT_Advance_setup.Tag = "MT_Advance_setup";
			
			// Installation setup
			TreeNode MT_Installation_setup = new TreeNode(GlobalHashTable.GetString("MT_Installation_setup"));
			MT_Advance_setup.Nodes.Add(MT_Installation_setup);
			MT_Installation_setup.Tag = "MT_Installation_setup";
			
			// Installation setup holds its own leaves plus a nested units-for-tables group, placed
			// between the snapshot activation leaf and the product density leaf.
			TreeNode MT_InstallationType = new TreeNode(GlobalHashTable.GetString("MT_InstallationType"));
			MT_Installation_setup.Nodes.Add(MT_InstallationType);
			MT_InstallationType.Tag = "MT_InstallationType";
			_LeafNodesHashTbl.Add(MT_InstallationType.Tag , MT_InstallationType);

			// Tank height
			TreeNode MT_Tank_height = new TreeNode(GlobalHashTable.GetString("MT_Tank_height"));
			MT_Installation_setup.Nodes.Add(MT_Tank_height);
			MT_Tank_height.Tag = "MT_Tank_height";
			_LeafNodesHashTbl.Add(MT_Tank_height.Tag , MT_Tank_height);

			//Nozzle / Stillwell height
			TreeNode MT_NozzleStillwell_height = new TreeNode(GlobalHashTable.GetString("MT_NozzleStillwell_height"));
			MT_Installation_setup.Nodes.Add(MT_NozzleStillwell_height);
			MT_NozzleStillwell_height.Tag = "MT_NozzleStillwell_height";
			_LeafNodesHashTbl.Add(MT_NozzleStillwell_height.Tag , MT_NozzleStillwell_height);

			//Nozzle / Stillwell diameter
			TreeNode MT_NozzleStillwell_diameter = new TreeNode(GlobalHashTable.GetString("MT_NozzleStillwell_diameter"));
			MT_Installation_setup.Nodes.Add(MT_NozzleStillwell_diameter);
			MT_NozzleStillwell_diameter.Tag = "MT_NozzleStillwell_diameter";
			_LeafNodesHashTbl.Add(MT_NozzleStillwell_diameter.Tag , MT_NozzleStillwell_diameter);

			// Probe length
			TreeNode MT_Probe_length = new TreeNode(GlobalHashTable.GetString("MT_Probe_length"));
			MT_Installation_setup.Nodes.Add(MT_Probe_length);
			MT_Probe_length.Tag = "MT_Probe_length";
			_LeafNodesHashTbl.Add(MT_Probe_length.Tag , MT_Probe_length);

			//Blocking distance
			TreeNode MT_Blocking_distance = new TreeNode(GlobalHashTable.GetString("MT_Blocking_distance"));
			MT_Installation_setup.Nodes.Add(MT_Blocking_distance);
			MT_Blocking_distance.Tag = "MT_Blocking_distance";
			_LeafNodesHashTbl.Add(MT_Blocking_distance.Tag , MT_Blocking_distance);

			// Detection delay
			TreeNode MT_Detection_delay = new TreeNode(GlobalHashTable.GetString("MT_Detection_delay"));
			MT_Installation_setup.Nodes.Add(MT_Detection_delay);
			MT_Detection_delay.Tag = "MT_Detection_delay";
			_LeafNodesHashTbl.Add(MT_Detection_delay.Tag , MT_Detection_delay);

			// Reference offset
			TreeNode MT_Reference_offset = new TreeNode(GlobalHashTable.GetString("MT_Reference_offset"));
			MT_Installation_setup.Nodes.Add(MT_Reference_offset);
			MT_Reference_offset.Tag = "MT_Reference_offset";
			_LeafNodesHashTbl.Add(MT_Reference_offset.Tag , MT_Reference_offset);

			// Tank bottom offset
			TreeNode MT_Tank_bottom_offset = new TreeNode(GlobalHashTable.GetString("MT_Tank_bottom_offset"));
			MT_Installation_setup.Nodes.Add(MT_Tank_bottom_offset);
			MT_Tank_bottom_offset.Tag = "MT_Tank_bottom_offset";
			_LeafNodesHashTbl.Add(MT_Tank_bottom_offset.Tag , MT_Tank_bottom_offset);

			// Time Constant
			TreeNode MT_Time_constant = new TreeNode(GlobalHashTable.GetString("MT_Time_constant"));
			MT_Installation_setup.Nodes.Add(MT_Time_constant);
			MT_Time_constant.Tag = "MT_Time_constant";
			_LeafNodesHashTbl.Add(MT_Time_constant.Tag , MT_Time_constant);

			// Measurement mode
			TreeNode MT_Measuring_mode = new TreeNode(GlobalHashTable.GetString("MT_Measuring_mode"));
			MT_Installation_setup.Nodes.Add(MT_Measuring_mode);
			MT_Measuring_mode.Tag = "MT_Measuring_mode";
			_LeafNodesHashTbl.Add(MT_Measuring_mode.Tag , MT_Measuring_mode);

			// Product Er 
			TreeNode MT_Product_Er = new TreeNode(GlobalHashTable.GetString("MT_Product_Er"));
			MT_Installation_setup.Nodes.Add(MT_Product_Er);
			MT_Product_Er.Tag = "MT_Product_Er";
			_LeafNodesHashTbl.Add(MT_Product_Er.Tag , MT_Product_Er);

			// Gas Er
			TreeNode MT_Gas_Er = new TreeNode(GlobalHashTable.GetString("MT_Gas_Er"));
			MT_Installation_setup.Nodes.Add(MT_Gas_Er);
			MT_Gas_Er.Tag = "MT_Gas_Er";
			_LeafNodesHashTbl.Add(MT_Gas_Er.Tag , MT_Gas_Er);

			// Level threshold
			TreeNode MT_Level_threshold = new TreeNode(GlobalHashTable.GetString("MT_Level_threshold"));
			// The level, interface and probe-end thresholds and snapshot activation are the only
			// installation leaves that are also marked online.
			_OnlineNodesHashTbl.Add("MT_Level_threshold", true);
			MT_Installation_setup.Nodes.Add(MT_Level_threshold);
			MT_Level_threshold.Tag = "MT_Level_threshold";
			_LeafNodesHashTbl.Add(MT_Level_threshold.Tag, MT_Level_threshold);

			// Interface threshold 
			TreeNode MT_Interface_threshold = new TreeNode(GlobalHashTable.GetString("MT_Interface_threshold"));
			_OnlineNodesHashTbl.Add("MT_Interface_threshold", true);
			MT_Installation_setup.Nodes.Add(MT_Interface_threshold);
			MT_Interface_threshold.Tag = "MT_Interface_threshold";
			_LeafNodesHashTbl.Add(MT_Interface_threshold.Tag, MT_Interface_threshold);

			// Endpulse threshold 
			TreeNode MT_Probe_end_threshold = new TreeNode(GlobalHashTable.GetString("MT_Probe_end_threshold"));
			_OnlineNodesHashTbl.Add("MT_Probe_end_threshold", true);
			MT_Installation_setup.Nodes.Add(MT_Probe_end_threshold);
			MT_Probe_end_threshold.Tag = "MT_Probe_end_threshold";
			_LeafNodesHashTbl.Add(MT_Probe_end_threshold.Tag, MT_Probe_end_threshold);

			//Snapshot activation
			TreeNode MT_Probe_snapshot_activation = new TreeNode(GlobalHashTable.GetString("MT_Snapshot_Activation"));
			_OnlineNodesHashTbl.Add("MT_Snapshot_Activation", true);
			MT_Installation_setup.Nodes.Add(MT_Probe_snapshot_activation);
			// The variable name differs from the tag here. The tag is "MT_Snapshot_Activation",
			// matching the resource and online keys, and that tag is the key used in both tables.
			MT_Probe_snapshot_activation.Tag = "MT_Snapshot_Activation";
			_LeafNodesHashTbl.Add(MT_Probe_snapshot_activation.Tag, MT_Probe_snapshot_activation);

			// Units-for-tables is a group only. Its two leaves go into the leaf table, and the
			// group itself does not.
			TreeNode MT_Units_for_tables = new TreeNode(GlobalHashTable.GetString("MT_Units_for_tables"));
			MT_Installation_setup.Nodes.Add(MT_Units_for_tables);
			MT_Units_for_tables.Tag = "MT_Units_for_tables";

			// Length unit
			TreeNode MT_Table_Length_unit = new TreeNode(GlobalHashTable.GetString("MT_Table_Length_unit"));
			MT_Units_for_tables.Nodes.Add(MT_Table_Length_unit);
			MT_Table_Length_unit.Tag = "MT_Table_Length_unit";
			_LeafNodesHashTbl.Add(MT_Table_Length_unit.Tag, MT_Table_Length_unit);

			// Conversion unit / 
			TreeNode MT_Conversion_unit = new TreeNode(GlobalHashTable.GetString("MT_Conversion_unit") );
			MT_Units_for_tables.Nodes.Add(MT_Conversion_unit);
			MT_Conversion_unit.Tag = "MT_Conversion_unit";
			_LeafNodesHashTbl.Add(MT_Conversion_unit.Tag, MT_Conversion_unit);

			// Define product density 
			TreeNode MT_Product_density = new TreeNode(GlobalHashTable.GetString("MT_Product_density") );
			MT_Installation_setup.Nodes.Add(MT_Product_density);
			MT_Product_density.Tag = "MT_Product_density";
			_LeafNodesHashTbl.Add(MT_Product_density.Tag, MT_Product_density);

			// Conversion table
			TreeNode MT_Conversion_table = new TreeNode(GlobalHashTable.GetString("MT_Conversion_table") );
			MT_Installation_setup.Nodes.Add(MT_Conversion_table);
			MT_Conversion_table.Tag = "MT_Conversion_table";
			_LeafNodesHashTbl.Add(MT_Conversion_table.Tag, MT_Conversion_table);

			// Linearization Table
			TreeNode MT_Linearization_Table = new TreeNode(GlobalHashTable.GetString("MT_Linearization_Table") );
			MT_Installation_setup.Nodes.Add(MT_Linearization_Table);
			MT_Linearization_Table.Tag = "MT_Linearization_Table";
			_LeafNodesHashTbl.Add(MT_Linearization_Table.Tag, MT_Linearization_Table);


			// Output 1					
			TreeNode MT_Output_1 =  new TreeNode(GlobalHashTable.GetString("MT_Output_1"));
			// The Output 1 group has eight leaves, ending with HART address and system error. The
			// Output 2 group further down has six leaves and neither of those two.
			MT_Advance_setup.Nodes.Add(MT_Output_1);
			MT_Output_1.Tag = "MT_Output_1";

			// Output function 
			TreeNode MT_Output_function = new TreeNode(GlobalHashTable.GetString("MT_Output_function"));
			MT_Output_1.Nodes.Add(MT_Output_function);
			MT_Output_function.Tag = "MT_Output_function";			
			_LeafNodesHashTbl.Add(MT_Output_function.Tag , MT_Output_function);

			// 4 mA Setting 
			TreeNode MT_4_mA_setting = new TreeNode(GlobalHashTable.GetString("MT_4_mA_setting"));
			MT_Output_1.Nodes.Add(MT_4_mA_setting);
			MT_4_mA_setting.Tag = "MT_4_mA_setting";
			_LeafNodesHashTbl.Add(MT_4_mA_setting.Tag , MT_4_mA_setting);

			// 20 mA setting 
			TreeNode MT_20_mA_setting = new TreeNode(GlobalHashTable.GetString("MT_20_mA_setting"));
			MT_Output_1.Nodes.Add(MT_20_mA_setting);
			MT_20_mA_setting.Tag = "MT_20_mA_setting";
			_LeafNodesHashTbl.Add(MT_20_mA_setting.Tag , MT_20_mA_setting);

			// Output Range
			TreeNode MT_Output_range = new TreeNode(GlobalHashTable.GetString("MT_Output_range"));
			MT_Output_1.Nodes.Add(MT_Output_range);
			MT_Output_range.Tag = "MT_Output_range";
			_LeafNodesHashTbl.Add(MT_Output_range.Tag , MT_Output_range);

			// Error Handling
			TreeNode MT_Error_handling = new TreeNode(GlobalHashTable.GetString("MT_Error_handling"));
			MT_Output_1.Nodes.Add(MT_Error_handling);
			MT_Error_handling.Tag = "MT_Error_handling";
			_LeafNodesHashTbl.Add(MT_Error_handling.Tag , MT_Error_handling);

			// Error handling delay
			TreeNode MT_Error_Handling_Delay = new TreeNode(GlobalHashTable.GetString("MT_Error_Handling_Delay") );
			MT_Output_1.Nodes.Add(MT_Error_Handling_Delay);
			MT_Error_Handling_Delay.Tag = "MT_Error_Handling_Delay";
			_LeafNodesHashTbl.Add(MT_Error_Handling_Delay.Tag , MT_Error_Handling_Delay);
	
			//HART address
			TreeNode MT_HART_address = new TreeNode(GlobalHashTable.GetString("MT_HART_address"));
			MT_Output_1.Nodes.Add(MT_HART_address);
			MT_HART_address.Tag = "MT_HART_address";
			_LeafNodesHashTbl.Add(MT_HART_address.Tag , MT_HART_address);



			TreeNode MT_SystemError = new TreeNode(GlobalHashTable.GetString("MT_SystemError"));
			MT_Output_1.Nodes.Add(MT_SystemError);
			MT_SystemError.Tag = "MT_SystemError";
			_LeafNodesHashTbl.Add(MT_SystemError.Tag , MT_SystemError);


			// Output 2					
			TreeNode MT_Output2 =  new TreeNode(GlobalHashTable.GetString("MT_Output2"));
			MT_Advance_setup.Nodes.Add(MT_Output2);
			MT_Output2.Tag = "MT_Output2";

			// Output function 
			TreeNode MT_Output_function2 = new TreeNode(GlobalHashTable.GetString("MT_Output_function2"));
			MT_Output2.Nodes.Add(MT_Output_function2);
			MT_Output_function2.Tag = "MT_Output_function2";			
			// The Output 2 leaves carry a "2" suffix so that their tags stay distinct from the
			// Output 1 tags in the leaf table.
			_LeafNodesHashTbl.Add(MT_Output_function2.Tag , MT_Output_function2);

			// 4 mA Setting 
			TreeNode MT_4mA_setting2 = new TreeNode(GlobalHashTable.GetString("MT_4mA_setting2"));
			MT_Output2.Nodes.Add(MT_4mA_setting2);
			MT_4mA_setting2.Tag = "MT_4mA_setting2";
			_LeafNodesHashTbl.Add(MT_4mA_setting2.Tag , MT_4mA_setting2);

			// 20 mA setting 
			TreeNode MT_20mA_setting2 = new TreeNode(GlobalHashTable.GetString("MT_20mA_setting2"));
			MT_Output2.Nodes.Add(MT_20mA_setting2);
			MT_20mA_setting2.Tag = "MT_20mA_setting2";
			_LeafNodesHashTbl.Add(MT_20mA_setting2.Tag , MT_20mA_setting2);

			// Output Range
			TreeNode MT_Output_range2 = new TreeNode(GlobalHashTable.GetString("MT_Output_range2"));
			MT_Output2.Nodes.Add(MT_Output_range2);
			MT_Output_range2.Tag = "MT_Output_range2";
			_LeafNodesHashTbl.Add(MT_Output_range2.Tag , MT_Output_range2);

			// Error Handling
			TreeNode MT_Error_handling2 = new TreeNode(GlobalHashTable.GetString("MT_Error_handling2"));
			MT_Output2.Nodes.Add(MT_Error_handling2);
			MT_Error_handling2.Tag = "MT_Error_handling2";
			_LeafNodesHashTbl.Add(MT_Error_handling2.Tag , MT_Error_handling2);

			// Error handling delay
			TreeNode MT_Error_Handling_Delay2 = new TreeNode(GlobalHashTable.GetString("MT_Error_Handling_Delay2") );
			MT_Output2.Nodes.Add(MT_Error_Handling_Delay2);
			MT_Error_Handling_Delay2.Tag = "MT_Error_Handling_Delay2";
			_LeafNodesHashTbl.Add(MT_Error_Handling_Delay2.Tag , MT_Error_Handling_Delay2);


			//Device setup
			TreeNode MT_Device_setup = new TreeNode(GlobalHashTable.GetString("MT_Device_setup"));
			MT_Advance_setup.Nodes.Add(MT_Device_setup);
			MT_Device_setup.Tag = "MT_Device_setup";
			
			// Display 
			TreeNode MT_Display_settings = new TreeNode(GlobalHashTable.GetString("MT_Display_settings"));
			// Display settings is a group inside Device setup. Its leaves cover language, display
			// mode, time delay and the display units.
			MT_Device_setup.Nodes.Add(MT_Display_settings);
			MT_Display_settings.Tag = "MT_Display_settings";			

			
			// Language 
			TreeNode MT_Language = new TreeNode(GlobalHashTable.GetString("MT_Language"));
			MT_Display_settings.Nodes.Add(MT_Language);
			MT_Language.Tag = "MT_Language";
			_LeafNodesHashTbl.Add(MT_Language.Tag , MT_Language);

			// Display Mode
			TreeNode MT_Display_mode = new TreeNode(GlobalHashTable.GetString("MT_Display_mode"));
			MT_Display_settings.Nodes.Add(MT_Display_mode);
			MT_Display_mode.Tag = "MT_Display_mode";
			_LeafNodesHashTbl.Add(MT_Display_mode.Tag , MT_Display_mode);

			// Time delay
			TreeNode MT_Time_delay = new TreeNode(GlobalHashTable.GetString("MT_Time_delay") );
			MT_Display_settings.Nodes.Add(MT_Time_delay);
			MT_Time_delay.Tag = "MT_Time_delay";
			_LeafNodesHashTbl.Add(MT_Time_delay.Tag , MT_Time_delay);

			// Length unit
			TreeNode MT_Length_unit = new TreeNode(GlobalHashTable.GetString("MT_Length_unit") );
			MT_Display_settings.Nodes.Add(MT_Length_unit);
			MT_Length_unit.Tag = "MT_Length_unit";
			_LeafNodesHashTbl.Add(MT_Length_unit.Tag , MT_Length_unit);
			
			// Volume unit
			TreeNode MT_Volume_unit = new TreeNode(GlobalHashTable.GetString("MT_Volume_unit") );
			MT_Display_settings.Nodes.Add(MT_Volume_unit);
			MT_Volume_unit.Tag = "MT_Volume_unit";
			_LeafNodesHashTbl.Add(MT_Volume_unit.Tag , MT_Volume_unit);

			// Mass unit
			TreeNode MT_Mass_unit = new TreeNode(GlobalHashTable.GetString("MT_Mass_unit") );
			MT_Display_settings.Nodes.Add(MT_Mass_unit);
			MT_Mass_unit.Tag = "MT_Mass_unit";
			_LeafNodesHashTbl.Add(MT_Mass_unit.Tag , MT_Mass_unit);

			// IF unit
			TreeNode MT_Custom_length_unit = new TreeNode(GlobalHashTable.GetString("MT_Custom_length_unit") );
			MT_Display_settings.Nodes.Add(MT_Custom_length_unit);
			MT_Custom_length_unit.Tag = "MT_Custom_length_unit";
			_LeafNodesHashTbl.Add(MT_Custom_length_unit.Tag , MT_Custom_length_unit);

			// Custom length ratio
			TreeNode MT_Custom_length_ratio = new TreeNode(GlobalHashTable.GetString("MT_Custom_length_ratio") );
			MT_Display_settings.Nodes.Add(MT_Custom_length_ratio);
			MT_Custom_length_ratio.Tag = "MT_Custom_length_ratio";
			_LeafNodesHashTbl.Add(MT_Custom_length_ratio.Tag , MT_Custom_length_ratio);

			// Conversion table units
			TreeNode MT_Custom_conv_unit = new TreeNode(GlobalHashTable.GetString("MT_Custom_conv_unit") );
			MT_Display_settings.Nodes.Add(MT_Custom_conv_unit);
			MT_Custom_conv_unit.Tag = "MT_Custom_conv_unit";
			_LeafNodesHashTbl.Add(MT_Custom_conv_unit.Tag , MT_Custom_conv_unit);

			// Password
			TreeNode MT_Passwords_ = new TreeNode(GlobalHashTable.GetString("MT_Passwords_") );
			// Passwords is a group inside Device setup with three leaves. The supervisor-enable
			// leaf is not online, while the supervisor and service leaves are marked online.
			MT_Device_setup.Nodes.Add(MT_Passwords_);
			MT_Passwords_.Tag = "MT_Passwords_";

			// Supervisior Enable
            TreeNode MT_Supervisor_Enable = new TreeNode(GlobalHashTable.GetString("MT_Supervisor_Enable"));
            MT_Passwords_.Nodes.Add(MT_Supervisor_Enable);
            MT_Supervisor_Enable.Tag = "MT_Supervisor_Enable";
            _LeafNodesHashTbl.Add(MT_Supervisor_Enable.Tag, MT_Supervisor_Enable);

			// Supervisior
			TreeNode MT_Supervisor = new TreeNode(GlobalHashTable.GetString("MT_Supervisor") );
			_OnlineNodesHashTbl.Add("MT_Supervisor", true);
			MT_Passwords_.Nodes.Add(MT_Supervisor);
			MT_Supervisor.Tag = "MT_Supervisor";
			_LeafNodesHashTbl.Add(MT_Supervisor.Tag , MT_Supervisor);

			// Service
			TreeNode MT_Service = new TreeNode(GlobalHashTable.GetString("MT_Service") );
			_OnlineNodesHashTbl.Add("MT_Service", true);
			MT_Passwords_.Nodes.Add(MT_Service);
			MT_Service.Tag = "MT_Service";
			_LeafNodesHashTbl.Add(MT_Service.Tag , MT_Service);

			//Reset
			TreeNode MT_Reset = new TreeNode(GlobalHashTable.GetString("MT_Reset") );
			// The Reset group is marked online even though it is not a leaf, and so are both of
			// its leaves, factory reset and restart.
			_OnlineNodesHashTbl.Add("MT_Reset", true);
			MT_Advance_setup.Nodes.Add(MT_Reset);
			MT_Reset.Tag = "MT_Reset";

			// Factory reset
			TreeNode MT_Factory_reset = new TreeNode(GlobalHashTable.GetString("MT_Factory_reset") );
			_OnlineNodesHashTbl.Add("MT_Factory_reset", true);
			MT_Reset.Nodes.Add(MT_Factory_reset);
			MT_Factory_reset.Tag = "MT_Factory_reset";
			_LeafNodesHashTbl.Add(MT_Factory_reset.Tag , MT_Factory_reset);

			// Restart electronics
			TreeNode MT_Restart = new TreeNode(GlobalHashTable.GetString("MT_Restart") );
			_OnlineNodesHashTbl.Add("MT_Restart", true);
			MT_Reset.Nodes.Add(MT_Restart);
			MT_Restart.Tag = "MT_Restart";
			_LeafNodesHashTbl.Add(MT_Restart.Tag , MT_Restart);

			// Service menu
			TreeNode MT_Outer_Service = new TreeNode(GlobalHashTable.GetString("MT_Outer_Service"));
			// The Service branch is the fourth and last child of the root. It holds the service
			// parameters and the calibration groups.
			Root_Node.Nodes.Add(MT_Outer_Service);
			MT_Outer_Service.Tag = "MT_Outer_Service";

			//Service parameter
			TreeNode MT_Service_parameter = new TreeNode(GlobalHashTable.GetString("MT_Service_parameter"));
			MT_Outer_Service.Nodes.Add(MT_Service_parameter);
			MT_Service_parameter.Tag = "MT_Service_parameter";

			// Reference 
			TreeNode MT_Reference_threshold = new TreeNode(GlobalHashTable.GetString("MT_Reference_threshold"));
			// Reference threshold is the only service parameter marked online.
			_OnlineNodesHashTbl.Add("MT_Reference_threshold", true);
			MT_Service_parameter.Nodes.Add(MT_Reference_threshold);
			MT_Reference_threshold.Tag = "MT_Reference_threshold";
			_LeafNodesHashTbl.Add(MT_Reference_threshold.Tag , MT_Reference_threshold);

			// Probe type
			TreeNode MT_Probe_type = new TreeNode(GlobalHashTable.GetString("MT_Probe_type") );
			MT_Service_parameter.Nodes.Add(MT_Probe_type);
			MT_Probe_type.Tag = "MT_Probe_type";
			_LeafNodesHashTbl.Add(MT_Probe_type.Tag , MT_Probe_type);

			// Probe Coating
			TreeNode MT_Probe_coating = new TreeNode(GlobalHashTable.GetString("MT_Probe_coating") );
			MT_Service_parameter.Nodes.Add(MT_Probe_coating);
			MT_Probe_coating.Tag = "MT_Probe_coating";
			_LeafNodesHashTbl.Add(MT_Probe_coating.Tag , MT_Probe_coating);

			// Counter Weight
			TreeNode MT_Counterweight_type = new TreeNode(GlobalHashTable.GetString("MT_Counterweight_type") );
			MT_Service_parameter.Nodes.Add(MT_Counterweight_type);
			MT_Counterweight_type.Tag = "MT_Counterweight_type";
			_LeafNodesHashTbl.Add(MT_Counterweight_type.Tag , MT_Counterweight_type);

			// Pulse type
			TreeNode MT_Probe_end_pulse = new TreeNode(GlobalHashTable.GetString("MT_Probe_end_pulse") );
			MT_Service_parameter.Nodes.Add(MT_Probe_end_pulse);
			MT_Probe_end_pulse.Tag = "MT_Probe_end_pulse";
			_LeafNodesHashTbl.Add(MT_Probe_end_pulse.Tag , MT_Probe_end_pulse);

			// Search Area
			TreeNode MT_Pulse_search_area = new TreeNode(GlobalHashTable.GetString("MT_Pulse_search_area") );
			MT_Service_parameter.Nodes.Add(MT_Pulse_search_area);
			MT_Pulse_search_area.Tag = "MT_Pulse_search_area";

			// Search Area > tank full
			TreeNode MT_Search_area_Auto = new TreeNode(GlobalHashTable.GetString("MT_Entire_(tank_full)") );
			// These tags contain parentheses and spaces written as underscores. They are used
			// exactly as given, as resource key, tag and table key alike.
			MT_Pulse_search_area.Nodes.Add(MT_Search_area_Auto);
			MT_Search_area_Auto.Tag = "MT_Entire_(tank_full)";
			_LeafNodesHashTbl.Add(MT_Search_area_Auto.Tag , MT_Search_area_Auto);

			// Search area > tank empty
			TreeNode MT_Search_area_Manual = new TreeNode(GlobalHashTable.GetString("MT_Entire_(tank_empty)") );
			MT_Pulse_search_area.Nodes.Add(MT_Search_area_Manual);
			MT_Search_area_Manual.Tag = "MT_Entire_(tank_empty)";
			_LeafNodesHashTbl.Add(MT_Search_area_Manual.Tag , MT_Search_area_Manual);

			// The pulse search area group has three leaves: tank full, tank empty and probe end
			// with no pulse.
			TreeNode MT_Search_area_EndPulse = new TreeNode(GlobalHashTable.GetString("MT_Probe_end_(no_pulse)") );
			MT_Pulse_search_area.Nodes.Add(MT_Search_area_EndPulse);
			MT_Search_area_EndPulse.Tag = "MT_Probe_end_(no_pulse)";
			_LeafNodesHashTbl.Add(MT_Search_area_EndPulse.Tag , MT_Search_area_EndPulse);

			// Length attenuation
			TreeNode MT_Length_attenuation = new TreeNode(GlobalHashTable.GetString("MT_Length_attenuation"));
			MT_Service_parameter.Nodes.Add(MT_Length_attenuation);
			MT_Length_attenuation.Tag = "MT_Length_attenuation";
			_LeafNodesHashTbl.Add(MT_Length_attenuation.Tag , MT_Length_attenuation);

			// Interface minimum layer
			TreeNode MT_Interface_minimum_layer = new TreeNode(GlobalHashTable.GetString("MT_Interface_minimum_layer"));
			MT_Service_parameter.Nodes.Add(MT_Interface_minimum_layer);
			MT_Interface_minimum_layer.Tag = "MT_Interface_minimum_layer";
			_LeafNodesHashTbl.Add(MT_Interface_minimum_layer.Tag , MT_Interface_minimum_layer);

			// Global search cycles
			TreeNode MT_Global_search_cycles = new TreeNode(GlobalHashTable.GetString("MT_Global_search_cycles") );
			MT_Service_parameter.Nodes.Add(MT_Global_search_cycles);
			MT_Global_search_cycles.Tag = "MT_Global_search_cycles";
			_LeafNodesHashTbl.Add(MT_Global_search_cycles.Tag , MT_Global_search_cycles);

			//Signal Condition
			TreeNode MT_Signal_cond = new TreeNode(GlobalHashTable.GetString("MT_Signal_Conditionning") );
			MT_Service_parameter.Nodes.Add(MT_Signal_cond);
			MT_Signal_cond.Tag = "MT_Signal_Conditionning";

            //Condition type
            TreeNode MT_Filter_Type = new TreeNode(GlobalHashTable.GetString("MT_Filter_Type"));
            // The signal conditioning group holds three leaves: filter type, peak detection count
            // and filter size. The service parameter list then continues with pulse loss
            // tolerance.
            MT_Signal_cond.Nodes.Add(MT_Filter_Type);
            MT_Filter_Type.Tag = "MT_Filter_Type";
            _LeafNodesHashTbl.Add(MT_Filter_Type.Tag, MT_Filter_Type);

            // Peak detection count
            TreeNode MT_Peak_detection_count = new TreeNode(GlobalHashTable.GetString("MT_Peak_detection_count"));
            MT_Signal_cond.Nodes.Add(MT_Peak_detection_count);
            MT_Peak_detection_count.Tag = "MT_Peak_detection_count";
            _LeafNodesHashTbl.Add(MT_Peak_detection_count.Tag, MT_Peak_detection_count);

            //Filter size
            TreeNode MT_Filter_Size = new TreeNode(GlobalHashTable.GetString("MT_Filter_Size"));
            MT_Signal_cond.Nodes.Add(MT_Filter_Size);
            MT_Filter_Size.Tag = "MT_Filter_Size";
            _LeafNodesHashTbl.Add(MT_Filter_Size.Tag, MT_Filter_Size);


			// Invalid pulse tolerance
			TreeNode MT_Pulse_loss_tolerance = new TreeNode(GlobalHashTable.GetString("MT_Pulse_loss_tolerance") );
			MT_Service_parameter.Nodes.Add(MT_Pulse_loss_tolerance);
			MT_Pulse_loss_tolerance.Tag = "MT_Pulse_loss_tolerance";
			_LeafNodesHashTbl.Add(MT_Pulse_loss_tolerance.Tag , MT_Pulse_loss_tolerance);

			// Automatic Er calculation
			TreeNode MT_Automatic_calculation_of_Er = new TreeNode(GlobalHashTable.GetString("MT_Automatic_calculation_of_Er") );
			MT_Service_parameter.Nodes.Add(MT_Automatic_calculation_of_Er);
			MT_Automatic_calculation_of_Er.Tag = "MT_Automatic_calculation_of_Er";
			_LeafNodesHashTbl.Add(MT_Automatic_calculation_of_Er.Tag , MT_Automatic_calculation_of_Er);

			// Full area
			TreeNode MT_Full_area = new TreeNode(GlobalHashTable.GetString("MT_Full_area"));
			MT_Service_parameter.Nodes.Add(MT_Full_area);
			MT_Full_area.Tag = "MT_Full_area";
			_LeafNodesHashTbl.Add(MT_Full_area.Tag , MT_Full_area);

			// Empty area
			TreeNode MT_Empty_area = new TreeNode(GlobalHashTable.GetString("MT_Empty_area"));
			MT_Service_parameter.Nodes.Add(MT_Empty_area);
			MT_Empty_area.Tag = "MT_Empty_area";
			_LeafNodesHashTbl.Add(MT_Empty_area.Tag , MT_Empty_area);

			//Linearity activation
			TreeNode MT_Linearity_activation = new TreeNode(GlobalHashTable.GetString("MT_Linearity_activation"));
			MT_Service_parameter.Nodes.Add(MT_Linearity_activation);
			MT_Linearity_activation.Tag = "MT_Linearity_activation";
			_LeafNodesHashTbl.Add(MT_Linearity_activation.Tag , MT_Linearity_activation);

			// The option master group holds four leaves, numbered 1 to 4, and comes last among the
			// service parameters.
			TreeNode MT_OptionMaster = new TreeNode(GlobalHashTable.GetString("MT_OptionMaster"));
			MT_Service_parameter.Nodes.Add(MT_OptionMaster);
			MT_OptionMaster.Tag = "MT_OptionMaster";
			TreeNode MT_Option1Master = new TreeNode(GlobalHashTable.GetString("MT_Option1Master"));
			MT_OptionMaster.Nodes.Add(MT_Option1Master);
			MT_Option1Master.Tag = "MT_Option1Master";
			_LeafNodesHashTbl.Add(MT_Option1Master.Tag , MT_Option1Master);

			TreeNode MT_Option2Master = new TreeNode(GlobalHashTable.GetString("MT_Option2Master"));
			MT_OptionMaster.Nodes.Add(MT_Option2Master);
			MT_Option2Master.Tag = "MT_Option2Master";
			_LeafNodesHashTbl.Add(MT_Option2Master.Tag , MT_Option2Master);

			TreeNode MT_Option3Master = new TreeNode(GlobalHashTable.GetString("MT_Option3Master"));
			MT_OptionMaster.Nodes.Add(MT_Option3Master);
			MT_Option3Master.Tag = "MT_Option3Master";
			_LeafNodesHashTbl.Add(MT_Option3Master.Tag , MT_Option3Master);

			TreeNode MT_Option4Master = new TreeNode(GlobalHashTable.GetString("MT_Option4Master"));
			MT_OptionMaster.Nodes.Add(MT_Option4Master);
			MT_Option4Master.Tag = "MT_Option4Master";
			_LeafNodesHashTbl.Add(MT_Option4Master.Tag , MT_Option4Master);


			//Calibration
			TreeNode MT_Calibration = new TreeNode(GlobalHashTable.GetString("MT_Calibration"));
			// Calibration is the second group under Service. Its first four leaves are not online,
			// and its four output calibration points are.
			MT_Outer_Service.Nodes.Add(MT_Calibration);
			MT_Calibration.Tag = "MT_Calibration";

			// Converter offset
			TreeNode MT_Converter_offset = new TreeNode(GlobalHashTable.GetString("MT_Converter_offset"));
			MT_Calibration.Nodes.Add(MT_Converter_offset);
			MT_Converter_offset.Tag = "MT_Converter_offset";
			_LeafNodesHashTbl.Add(MT_Converter_offset.Tag , MT_Converter_offset);

			// Electronic calibration ratio
			TreeNode MT_Electrical_calibration_ratio = new TreeNode(GlobalHashTable.GetString("MT_Electrical_calibration_ratio") );
			MT_Calibration.Nodes.Add(MT_Electrical_calibration_ratio);
			MT_Electrical_calibration_ratio.Tag = "MT_Electrical_calibration_ratio";
			_LeafNodesHashTbl.Add(MT_Electrical_calibration_ratio.Tag , MT_Electrical_calibration_ratio);

			// Mechanical calibration ratio
			TreeNode MT_Mechanical_calibration_ratio = new TreeNode(GlobalHashTable.GetString("MT_Mechanical_calibration_ratio") );
			MT_Calibration.Nodes.Add(MT_Mechanical_calibration_ratio);
			MT_Mechanical_calibration_ratio.Tag = "MT_Mechanical_calibration_ratio";
			_LeafNodesHashTbl.Add(MT_Mechanical_calibration_ratio.Tag , MT_Mechanical_calibration_ratio);

			// Correction factor
			TreeNode MT_Correction_factor = new TreeNode(GlobalHashTable.GetString("MT_Correction_factor"));
			MT_Calibration.Nodes.Add(MT_Correction_factor);
			MT_Correction_factor.Tag = "MT_Correction_factor";
			_LeafNodesHashTbl.Add(MT_Correction_factor.Tag , MT_Correction_factor);

			// Output 1 lower calibration point
			TreeNode MT_Output1_lower_calibration = new TreeNode(GlobalHashTable.GetString("MT_Output_1_lower_calibration_point"));
			// Each output has a lower and an upper calibration point, and all four are marked
			// online.
			_OnlineNodesHashTbl.Add("MT_Output_1_lower_calibration_point", true);
			MT_Calibration.Nodes.Add(MT_Output1_lower_calibration);
			MT_Output1_lower_calibration.Tag = "MT_Output_1_lower_calibration_point";
			_LeafNodesHashTbl.Add(MT_Output1_lower_calibration.Tag, MT_Output1_lower_calibration);

			// Output 1 upper calibration point
			TreeNode MT_Output1_upper_calibration= new TreeNode(GlobalHashTable.GetString("MT_Output_1_upper_calibration_point"));
			_OnlineNodesHashTbl.Add("MT_Output_1_upper_calibration_point", true);
			MT_Calibration.Nodes.Add(MT_Output1_upper_calibration);
			MT_Output1_upper_calibration.Tag = "MT_Output_1_upper_calibration_point";
			_LeafNodesHashTbl.Add(MT_Output1_upper_calibration.Tag, MT_Output1_upper_calibration);

			// Output 2 lower calibration point
			TreeNode MT_Output2_lower_calibration = new TreeNode(GlobalHashTable.GetString("MT_Output_2_lower_calibration_point"));
			_OnlineNodesHashTbl.Add("MT_Output_2_lower_calibration_point", true);
			MT_Calibration.Nodes.Add(MT_Output2_lower_calibration);
			MT_Output2_lower_calibration.Tag = "MT_Output_2_lower_calibration_point";
			_LeafNodesHashTbl.Add(MT_Output2_lower_calibration.Tag, MT_Output2_lower_calibration);
			
			// Output 2 upper calibration point
			TreeNode MT_Output2_upper_calibration = new TreeNode(GlobalHashTable.GetString("MT_Output_2_upper_calibration_point"));
			_OnlineNodesHashTbl.Add("MT_Output_2_upper_calibration_point", true);
			MT_Calibration.Nodes.Add(MT_Output2_upper_calibration);
			MT_Output2_upper_calibration.Tag = "MT_Output_2_upper_calibration_point";
			_LeafNodesHashTbl.Add(MT_Output2_upper_calibration.Tag, MT_Output2_upper_calibration);
			
			// User-level and connection-state updates run only after the tree and every menu item
			// exist. Both act on the nodes and items created above, and the connection state
			// passed in is the same status id used for the picture.
			UpdateForUserLevel() ;
			UpdateMenuItemsEnableState(MainDTMObj.GlobalData.ConnStatusStrId);
			((MainDTM)MainDTMObj).ConfigDtCommunicator.UpdateOutput2Del = new ConfigDataCommunicator.Output2Del(UpdateOutput2);
			// UpdateOutput2 runs once right away so the screen matches the current data. The undo
			// button is then disabled as the last step of Init, whatever state it had before.
			UpdateOutput2();
			(_UndoButton as CommandBarButton).Enabled = false;
		}		
	}
#endregion
}
