/*
 * Handles the events of the DTMMenu window: tree navigation, panel layout, tree node images,
 * import and export of configuration files, help, the About dialog, login and logout, language
 * changes and the enabled state of menu items. Selecting a tree node loads a screen by the string
 * held in the node's Tag, and that same Tag is the key used to translate node text. Most handlers
 * treat every control in _ScreensPanel as an IParamScreenInterface and pass init, user-level and
 * text updates on to each one. Access level, connection status, screen history and the thread list
 * are shared state on MainDTMObj.GlobalData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class DTMMenu : WinBase
	{
		/// <summary>
		/// Steps back through the shared screen history, which OnLoginButtonClick clears on each
		/// login.
		/// </summary>
		private void Undo(Object obj,EventArgs e)
		{
			MainDTMObj.GlobalData.ParamScreenHistory.Undo();
		}

		public void ChangeBackForeColor(string colorChange)
		{
		}

		//recursive procedure to call over all the sub tree nodes from a particular node supplied
		//loop over nodes collection till the count ends and recursively call this procedure till 
		//no other node left over.
		public void ParseTreeToChangeColor(TreeNode root,string colorChange)
		{
			// The root passed in is not recoloured, only its descendants, depth first; any code
			// other than "G" or "N" changes no colours but still walks the whole subtree.
			foreach (TreeNode tnode in root.Nodes)
			{
				if (colorChange == "G")	//"G" is for back color to grey and fore color to black.
				{
					tnode.BackColor = SystemColors.Control;
					tnode.ForeColor = _TreeView.ForeColor;
				}
				else if(colorChange == "N")	//"N" is back and fore color to normal.
				{
					tnode.BackColor = _TreeView.BackColor;
				       tnode.ForeColor = _TreeView.ForeColor;
				}

				ParseTreeToChangeColor(tnode,colorChange);
			}
		}

		public void TreeViewAfterSelect(object sender, TreeViewEventArgs e)
		{
			// A node that already shows both highlight colours is treated as the screen already
			// loaded, so selecting it again does not rebuild the screen.
			if ((e.Node.BackColor == SystemColors.Highlight) && (e.Node.ForeColor == SystemColors.HighlightText))
			{
				return;	//don't process for same node
			}
			this.Cursor = Cursors.WaitCursor;
			// The node's Tag must be a string screen id, or the cast throws.
			CreateScreenInstance((string)e.Node.Tag);
			this.Cursor = Cursors.Default;
		}

		private void ResizePanels(object sender,EventArgs e)
		{
			// Returns early while _TreeView is null, so a layout call made before the controls
			// exist changes nothing.
			if (_TreeView == null)
			{
				return;
			}

			// The three left-side panels fill the left panel minus an 8 px margin.
			_TreePanel.Width = _LeftPanel.Width - 8;
			_DevicePanel.Width = _LeftPanel.Width - 8;
			_StatusPanel.Width = _LeftPanel.Width - 8;

			foreach (Control ctl in _ScreensPanel.Controls)
			{
                // The expression is the right panel width set below; for example, bottom 800 and
                // left 220 give 564, which is under 580, so screens get height 497, while bottom
                // 900 gives 664 and height 512.
                if (_BottomPanel.Width - _LeftPanel.Width - 16 < 580)
                {
                    ctl.Height = 497;
                }
                else
                {
                    ctl.Height = 512;
                }
			}
			
			// The right panel starts 8 px past the left panel and leaves 8 px on both sides, hence
			// the 16; the title spans y 8 to 40 and screens start below it at y 45.
			_RightPanel.SetBounds(_LeftPanel.Width + 8, 0, _BottomPanel.Width - _LeftPanel.Width - 16,  _BottomPanel.Height - 8);
			_ScreensPanel.SetBounds(0,45,_RightPanel.Width,_BottomPanel.Height - 56);
			_TitlePanel.SetBounds(0,8,_RightPanel.Width,32);

		}

        	private void AttachExpandImage(object sender, TreeViewEventArgs e)
		{
			// GetNodeCount(true) counts all descendants, so only nodes with children get the
			// expanded image 1, and then their leaf children get image 2.
			if (e.Node.GetNodeCount(true) != 0)
			{
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
                AssignImageToChildLessNode(e.Node);
			}
		}

        	/// <summary>
        	/// Marks only direct leaf children with image 2, not deeper levels; when the node
        	/// itself has no children it marks the node instead, a branch AttachExpandImage never
        	/// reaches because it calls this only for nodes with children.
        	/// </summary>
        	private void AssignImageToChildLessNode(TreeNode trNode)
        	{
            		if (trNode.Nodes.Count > 0)
            		{
                		foreach (TreeNode tnode in trNode.Nodes)
                		{
                    			if (tnode.Nodes.Count == 0)
                    			{
                        			tnode.ImageIndex = 2;
                        			tnode.SelectedImageIndex = 2;
                    			}
                		}
            		}
            		else
            		{
                		trNode.ImageIndex = 2;
                		trNode.SelectedImageIndex = 2;
            		}
        	}
    
        private void AttachCollapseImage(object sender, TreeViewEventArgs e)
        {
            // Collapsing resets only the parent to image 0; leaf children keep image 2.
            if (e.Node.GetNodeCount(true) != 0)
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectedImageIndex = 0;
            }
        }

		private void OnExportDataButtonClick(object sender, EventArgs e)
		{
			// The save dialog runs on its own thread set to STA before Start, as common file
			// dialogs need; the thread is kept in the shared ThreadPool list.
			Thread myAddParameters = new Thread(new ThreadStart(OpenfileSaveDiag));
			myAddParameters.SetApartmentState(ApartmentState.STA);
			MainDTMObj.GlobalData.ThreadPool.Add(myAddParameters);
			myAddParameters.Start();
		}

		private void OpenfileOpenDiag()
		{
			_FileOpenDiag.Filter = "Configuration files (*.nlt)|" + "*.nlt|All files (*.*)|*.*";
			_FileOpenDiag.AddExtension=true;
			_FileOpenDiag.ShowDialog(this);
		}

		/// <summary>
		/// Runs when the open dialog is confirmed; the chosen file is imported, with UpdateState
		/// given "MISC_Data_From_DB" both before and after the import.
		/// </summary>
		private void OnFileOpenDiagOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			UserFDTFunctions fdtUtil = new UserFDTFunctions(cAppDataMgr, MainDTMObj);
            UpdateState("MISC_Data_From_DB");
			fdtUtil.ImportConfigData(_FileOpenDiag.FileName);
            UpdateState("MISC_Data_From_DB");

		}

		private void OpenfileSaveDiag()
		{
			// Export itself happens in OnFileSaveDiagOk once the user confirms a file name.
			_FileSaveDiag.Filter = "Configuration files (*.nlt)|" + "*.nlt|All files (*.*)|*.*";
			_FileSaveDiag.AddExtension=true;
			_FileSaveDiag.ShowDialog(this);
		}

		private void OnFileSaveDiagOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			UserFDTFunctions fdtUtil = new UserFDTFunctions(cAppDataMgr, MainDTMObj);
			fdtUtil.ExportConfigData(_FileSaveDiag.FileName);
		}
		private void OnImportDataButtonClick(object sender, EventArgs e)
		{
			Thread myAddParameters = new Thread(new ThreadStart(OpenfileOpenDiag));
			myAddParameters.SetApartmentState(ApartmentState.STA);
			MainDTMObj.GlobalData.ThreadPool.Add(myAddParameters);
			myAddParameters.Start();
		}
		private void OpenHelpFile()
		{
            // _StrHelpFilePath is chosen per language in UpdateDisplayText.
            Help.ShowHelp(this, _StrHelpFilePath);	
		}
		private void OnHelpTopicsButtonClick(object sender, System.EventArgs e)
		{
			// Unlike the file dialog threads, this thread gets no apartment state before it
			// starts.
			Thread tHelp = new Thread(new ThreadStart(OpenHelpFile));
			MainDTMObj.GlobalData.ThreadPool.Add(tHelp);
			tHelp.Start();
		}

		private void OnAboutButtonClick(object sender, System.EventArgs e)
		{
			// The About dialog is created once and kept on MainDTM; on later opens its text and
			// fonts are refreshed first, so language changes since the last showing appear.
			if (((MainDTM)MainDTMObj).AboutDialog == null)
			{
				((MainDTM)MainDTMObj).AboutDialog = new About((MainDTM)MainDTMObj);
			}
			else
			{
				((MainDTM)MainDTMObj).AboutDialog.UpdateDisplayText();
				((MainDTM)MainDTMObj).AboutDialog.UpdateFonts();
			}
			((MainDTM)MainDTMObj).AboutDialog.ShowDialog();
		}

		private void OnPrintButtonClick(object sender, EventArgs e)
		{
			UserFDTFunctions.OnPrint(this);
		}

		private void OnStrategyButtonClick(object sender, System.EventArgs e)
		{
			// bWriteAllParameters is made to match the check state of _WriteParamStrategy.
			if (_WriteParamStrategy.IsChecked)
			{
				_WriteParamStrategy.IsChecked = true;
                ((MainDTM)MainDTMObj).bWriteAllParameters = true;
			}
			else
			{
				_WriteParamStrategy.IsChecked = false;
                ((MainDTM)MainDTMObj).bWriteAllParameters = false;
			}
		}

		/// <summary>
		/// Resets the window for a new login: selects the root node, tears down the current
		/// screens, rebuilds tooltips and help, clears node colours and history, then shows the
		/// Login screen.
		/// </summary>
		private void OnLoginButtonClick(object sender, EventArgs e)
		{
			TreeNode tnodeFirst;
			tnodeFirst = _TreeView.Nodes[0];
			_TreeView.SelectedNode = tnodeFirst;

			// The foreach cast requires every control in the panel to implement
			// IParamScreenInterface; callbacks are unregistered before UnInit.
			foreach (IParamScreenInterface ctl in _ScreensPanel.Controls)
			{
				ctl.UnRegisterCallBacks();
				ctl.UnInit();
			}
			
			//Clear the international controls hash table 
			this.I18nControls.Clear();
			
			//Clear the tooltips for controls
			_toolTip.RemoveAll();
			_toolTip.Dispose();
			
			CreateShortToolTip();

			foreach (TreeNode Node in _Coll)
			{	
				// Entries in _Coll may be null and are skipped.
				if (Node != null)
				{
					Node.BackColor = Node.TreeView.BackColor;
					Node.ForeColor = Node.TreeView.ForeColor;
				}
			}

			_Coll.Clear();

			//Clear the history
			MainDTMObj.GlobalData.ParamScreenHistory.Clear();

			helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.setHelpNameSpace(_StrHelpFilePath);
			

			{
				Login login = new Login();
				login.Init(this, "MT_Login");
				login.Width = 580;
				login.Visible = true;
				// The old screens were already UnInit'd above; clearing the panel before adding
				// Login leaves Login as its only screen, and ResizePanels then sizes it.
				_ScreensPanel.Controls.Clear();
				_ScreensPanel.Controls.Add(login);
				ResizePanels(null,null);
				_CurrentTitleStringId = "MT_Login";
				_TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);
			}
		}

		public void UpdateOptionMenuStatus()
		{
			
			// Access levels 1, 2 and 3 enable logout; 0, which logout sets, and any other value
			// disable it.
			if ((MainDTMObject.GlobalData.UserAccessLevel == 1 ) ||(MainDTMObject.GlobalData.UserAccessLevel == 2) || (MainDTMObject.GlobalData.UserAccessLevel == 3 ))
			{
				_LogoutButton.Enabled = true;

			}
			else
			{
				_LogoutButton.Enabled = false;

			}

			UpdateFirstPage();
		}
		
		private void OnLogoutButtonClick(object sender, EventArgs e)
		{
			TreeNode tnodeFirst;
			tnodeFirst = _TreeView.Nodes[0];
			_TreeView.SelectedNode = tnodeFirst;
			// Level 0 is applied to every opened window through UpdateForUserLevel before the
			// buttons switch back to allow login.
			MainDTMObject.GlobalData.UserAccessLevel = 0;
			foreach (WinBase wb in MainDTMObject.GlobalData.OpenedWindowList)
			{
				wb.UpdateForUserLevel();
			}
			
			_CurrentTitleStringId = "MT_Logout";
			_TitleLabel.Text = GlobalHashTable.GetString(_CurrentTitleStringId);
			_LogoutButton.Enabled = false;
			_LoginButton.Enabled = true;
		}

		public override void UpdateForUserLevel()
		{
			// Forwards the user level change to each loaded screen.
			foreach (IParamScreenInterface ctl in _ScreensPanel.Controls)
			{
				ctl.UpdateForUserLevel();
			}
		}

		public override void ChangeLabelForInternationalization(int LanguageId)
		{
            string flag = "0";
            // The four online-type ids all show either the WHG-present text or the online text,
            // chosen by WHGStatusFlag rather than by the stored id; error and offline show their
            // own id's text; any other id leaves the label unchanged.
            switch (MainDTMObj.GlobalData.ConnStatusStrId)
            {
                case "MISC_Online":
                case "MISC_CommErr_To_Online":
                case "MISC_WHG_Present":
                case "MISC_WHG_Not_Present":
                    if (flag == "1")
                    {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
                    }
                    else if (flag == "0")
                    {
                        if (this.MainDTMObj.GlobalData.WHGStatusFlag)
                        {
                            _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_WHG_Present");
                        }
                        else
                        {
                            _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Online");
                        }
                    }
                    break;
                case "MISC_Communication_Error":
                case "MISC_Offline":
                    _ConnStatusLabel.Text = GlobalHashTable.GetString(MainDTMObj.GlobalData.ConnStatusStrId);
                    break;
            }
            _DataSrcLabel.Text = GlobalHashTable.GetString(MainDTMObj.GlobalData.DataSrcStrId);
            _DeviceTypeLabel.Text = GlobalHashTable.GetString(((OEMCustomizations)this.MainDTMObject.GlobalData.OEMCustomizationsObj).DeviceType);

			//Update the tree view strings
			_TreeView.Nodes[0].Text = GlobalHashTable.GetString("Root_Node_Label");
			// The root text is set separately because UpdateDisplayText(TreeNode) only rewrites
			// descendants.
			UpdateDisplayText(_TreeView.Nodes[0]);
			UpdateDisplayText();
			
			foreach (IParamScreenInterface ctl in _ScreensPanel.Controls)
			{
				ctl.UpdateDisplayText();
			}
		}

        /// <summary>
        /// Rewrites every descendant's text from the string table using its Tag as the key, depth
        /// first; a Tag that is not a string throws on the cast.
        /// </summary>
        public void UpdateDisplayText(TreeNode tNode)
		{
			
			foreach (TreeNode node in tNode.Nodes)
			{
				node.Text = GlobalHashTable.GetString((string)node.Tag);
				UpdateDisplayText(node);
			}

			
		}

		private void UpdateDisplayText()
		{
            foreach (object ctl in _MenuBar.Items)
            {
                // Menus are matched by runtime type name; each menu's text and each sub-item's
                // text is re-read from its Tag, and items with a null Tag keep their text.
                if (ctl.GetType().Name == "CommandBarMenu")
                {
                    for (int i = 0; i < ((Reflector.UserInterface.CommandBarMenu)ctl).Items.Count; i++)
                    {
                        if (((Reflector.UserInterface.CommandBarMenu)ctl).Tag != null)
                            ((Reflector.UserInterface.CommandBarMenu)ctl).Text = GlobalHashTable.GetString(((Reflector.UserInterface.CommandBarMenu)ctl).Tag.ToString());
                        foreach (object td in ((Reflector.UserInterface.CommandBarMenu)ctl).Items)
                        {
                            if (((Reflector.UserInterface.CommandBarItem)td).Tag != null)
                            {
                                ((Reflector.UserInterface.CommandBarItem)td).Text = GlobalHashTable.GetString(((Reflector.UserInterface.CommandBarItem)td).Tag.ToString());
                            }
                        }
                    }
                }

            }

            _MenuBar.Items.Remove(_LogoCmdBarLbl);
            _LogoCmdBarLbl = _MenuBar.Items.AddLabel("", _Logo);
            string strLang = GlobalHashTable.GetLanguageName(GlobalVar.CurrLangID);
            // "de" selects the German help file; every other language, "en" included, falls back
            // to the English file, and the help namespace is reset to match.
            if (strLang == "en")
            {
                _StrHelpFilePath = this.DTMInstalledPath + "/DTM_en.chm";
            }
            else if (strLang == "de")
            {
                _StrHelpFilePath = this.DTMInstalledPath + "/DTM_de.chm";
            }
            else
            {
                _StrHelpFilePath = this.DTMInstalledPath + "/DTM_en.chm";
            }
            this.setHelpNameSpace(_StrHelpFilePath);

		}


		private void UpdateMenuItemsEnableState(string Dev_State)
		{
			// Only offline and online are handled; any other state leaves these buttons as they
			// were, and logout stays disabled in both until a login enables it.
			if (Dev_State == "MISC_Offline")
			{
				_LoginButton.Enabled = false;
				_LogoutButton.Enabled = false;
				_ImportDataButton.Enabled = true;
				_WriteParamStrategy.Enabled = false;	// Disable logic to decide param writing strategy
			}
			else if (Dev_State == "MISC_Online")
			{
				_LoginButton.Enabled = true;
				_LogoutButton.Enabled = false;
				_ImportDataButton.Enabled = true;
				_WriteParamStrategy.Enabled = true;	// Enable logic to decide param writing strategy
			}

		}
		
		public override void DisableTreeControl(bool controlvalue)
		{
			// True enables the tree and command bar and restores node colours; false disables them
			// and greys the nodes.
			_TreeView.Enabled = controlvalue;
			_CommandBarManager.Enabled = controlvalue;
			
			foreach (TreeNode Node in _TreeView.Nodes)
			{
				DisableChildNodes(Node, controlvalue);
			}
		}
		
		//Disable the child nodes if parent node is disabled.
		private void DisableChildNodes(TreeNode Node, bool controlvalue)
		{
			if (controlvalue == false)
			{
				Node.BackColor = System.Drawing.Color.FromArgb(236,233,216);
                Node.ForeColor = System.Drawing.SystemColors.GrayText;
			}
			else
			{
				Node.BackColor = Node.TreeView.BackColor;
				Node.ForeColor = Node.TreeView.ForeColor;
			}

			// Only children of expanded nodes are recoloured; collapsed subtrees keep their
			// colours, while every top-level node is always processed.
			if (Node.IsExpanded == true)
			{
				foreach (TreeNode ChildNode in Node.Nodes)
				{
					DisableChildNodes(ChildNode,controlvalue);
				}
			}
		}

		public override void SelectParentNode()
		{
			ChangeBackForeColor("N");
			TreeNode tnodeFirst = _TreeView.Nodes[0];
			// Selects the first child of the first root node, so the tree needs a root with at
			// least one child or the index throws.
			TreeNode tnodeSec = tnodeFirst.Nodes[0];
			_TreeView.Focus();
			_TreeView.SelectedNode = tnodeSec;
		}
	}
}
