using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using Xunit;
using static SELTEVAN.Tests.FrameHarness;

namespace SELTEVAN.Tests
{
    // The menus of the parameter window: login and logout, passwords, export and import of a
    // configuration file, print, undo, help and about; each through the window as a user drives it.
    public class ParameterWindowMenuTests
    {
        // The transmitter's passwords as keys F1..F4
        const string SupervisorKeys = "123412";
        const string WrongKeys = "111111";

        #region Driving the window
        /// <summary>Calls a protected On... method, as the control's or component's own machinery does.</summary>
        static void Invoke(object owner, string method, EventArgs e)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null).Invoke(owner, new object[] { e });
        }

        /// <summary>The menu item of a string id: by its tag, or by its text where it has none (Undo).</summary>
        static ToolStripItem MenuItem(Control window, string tag)
        {
            foreach (ToolStrip bar in Controls<ToolStrip>(window))
            {
                ToolStripItem item = Find(bar.Items, tag);
                if (item != null)
                    return item;
            }
            throw new ArgumentException("no menu item " + tag);
        }

        static ToolStripItem Find(ToolStripItemCollection items, string tag)
        {
            foreach (ToolStripItem item in items)
            {
                if (tag.Equals(item.Tag) || (item.Tag == null && item.Text == GlobalHashTable.GetString(tag)))
                    return item;
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                ToolStripItem found = menu == null ? null : Find(menu.DropDownItems, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        static System.Collections.Generic.List<T> Controls<T>(Control parent) where T : Control
        {
            System.Collections.Generic.List<T> found = new System.Collections.Generic.List<T>();
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    found.Add((T)child);
                found.AddRange(Controls<T>(child));
            }
            return found;
        }

        /// <summary>Clicks a menu item of the window, as the user does: only an enabled one.</summary>
        static void Click(Control window, string tag)
        {
            ToolStripItem item = MenuItem(window, tag);
            Assert.True(item.Enabled, tag + " is enabled");
            item.PerformClick();
        }

        /// <summary>Presses the F1..F4 keys of a password screen, one per digit.</summary>
        static void PressKeys(Control screen, string digits)
        {
            foreach (char digit in digits)
            {
                Button key = Field<Button>(screen, "but_F" + digit);
                Assert.True(key.Enabled, key.Name + " is enabled");
                Invoke(key, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Invoke(key, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }
        }

        static Control Screen(DTMMenu menu)
        {
            Panel screens = Field<Panel>(menu, "_ScreensPanel");
            return screens != null && screens.Controls.Count > 0 ? screens.Controls[0] : null;
        }

        static TreeNode Node(TreeNodeCollection nodes, string tag)
        {
            foreach (TreeNode node in nodes)
            {
                TreeNode found = tag.Equals(node.Tag) ? node : Node(node.Nodes, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Opens the screen of a tree node, as a click on the node does.</summary>
        static Control OpenScreen(FrameHarness frame, DTMMenu menu, string tag)
        {
            TreeView tree = Field<TreeView>(menu, "_TreeView");
            tree.SelectedNode = Node(tree.Nodes, tag);
            frame.WaitFor(() => false, 200);
            return Screen(menu);
        }

        /// <summary>Connects, opens the parameter window and waits until it shows the dataset read from the transmitter.</summary>
        static DTMMenu OpenOnline(FrameHarness frame)
        {
            frame.Connect();
            DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
            Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.DataSrcStrId == "MISC_Data_From_Device" && Screen(menu) != null, 60000));
            return menu;
        }

        /// <summary>Options - Login, the level chosen from the list, the password typed with the keys.</summary>
        static void Login(FrameHarness frame, DTMMenu menu, string level, string digits)
        {
            Click(menu, "PARAM_SCREEN_MENU_BUT_LOGIN");
            Login login = (Login)Screen(menu);
            ComboBox levels = Field<ComboBox>(login, "UserLevelCombo");
            levels.SelectedIndex = levels.FindStringExact(GlobalHashTable.GetString(level));
            PressKeys(login, digits);
            // the transmitter's answer: the screen closes, or it takes a new password
            Assert.True(frame.WaitFor(() => !login.Visible || (levels.Enabled && Field<TextBox>(login, "txtPwd").Text == string.Empty)));
        }

        /// <summary>
        /// Runs an action that opens a modal dialog of the given type, hands the dialog to inspect
        /// while it is shown, then closes it.
        /// </summary>
        static void WithDialog<TForm>(FrameHarness frame, Action open, Action<TForm> inspect) where TForm : Form
        {
            bool seen = false;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is TForm && form.Visible && !seen)
                    {
                        seen = true;
                        timer.Stop();
                        try { inspect((TForm)form); }
                        finally { form.Close(); }
                        return;
                    }
                }
            };
            timer.Start();
            open();
            Assert.True(frame.WaitFor(() => seen, 10000), typeof(TForm).Name + " shown");
            timer.Dispose();
        }
        /// <summary>
        /// Clicks the menu item of a file dialog, waits for the dialog to be shown (it runs on a thread
        /// of its own), then types the file name into it and presses its Open/Save button, as the user does.
        /// </summary>
        static void AnswerFileDialog(FrameHarness frame, DTMMenu menu, string tag, string dialogField, string fileName)
        {
            FileDialog dialog = Field<FileDialog>(menu, dialogField);
            // the dialog opens in the file's folder, not in the one the user's settings last remembered
            dialog.InitialDirectory = Path.GetDirectoryName(fileName);
            Click(menu, tag);
            Form form = null;
            Assert.True(frame.WaitFor(() => (form = Field<Form>(dialog, "form")) != null && form.Visible && form.IsHandleCreated));
            form.BeginInvoke(new MethodInvoker(delegate
            {
                Field<ComboBox>(dialog, "fileNameComboBox").Text = fileName;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            }));
            Assert.True(frame.WaitFor(() => !form.Visible));
        }

        /// <summary>A shown form of the given type name, on any thread.</summary>
        static Form OpenForm(string typeName)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name == typeName && form.Visible)
                    return form;
            }
            return null;
        }

        /// <summary>The texts a form holds, joined.</summary>
        static string Texts(object owner)
        {
            string texts = string.Empty;
            foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (field.FieldType == typeof(string))
                    texts += field.GetValue(owner) + "\n";
            }
            return texts;
        }

        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".nlt");
        }

        static ConfigData Dataset(FrameHarness frame)
        {
            return (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
        }
        #endregion

        // Options - Login at Supervisor with the keys: the transmitter checks the password, the level rises
        // and Logout becomes possible; Logout returns to level 0.
        [Fact]
        public void LoginRaisesTheLevelAndLogoutReturnsToZero()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                Login(frame, menu, "PV_A201_1", SupervisorKeys);
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR));
                Assert.True(frame.WaitFor(() => MenuItem(menu, "PARAM_SCREEN_MENU_BUT_LOGOUT").Enabled));

                Click(menu, "PARAM_SCREEN_MENU_BUT_LOGOUT");
                Assert.Equal(DTMGlobalData.ACCESS_LEVEL_OPERATOR, frame.Dtm.GlobalData.UserAccessLevel);
                Assert.False(MenuItem(menu, "PARAM_SCREEN_MENU_BUT_LOGOUT").Enabled);
                Assert.Empty(frame.Messages);
            }
        }

        // online the user starts at Operator: the screens show their values locked until a login at a
        // higher level; offline the DTM works at Master, where Login is not offered.
        [Fact]
        public void ConnectingStartsAtOperatorAndDisconnectingWorksAtMaster()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                Assert.Equal(DTMGlobalData.ACCESS_LEVEL_DEFAULT_ONLINE, frame.Dtm.GlobalData.UserAccessLevel);
                Assert.True(Controls<TextBox>(OpenScreen(frame, menu, "MT_Time_constant"))[0].ReadOnly);

                Login(frame, menu, "PV_A201_1", SupervisorKeys);
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR));
                Assert.False(Controls<TextBox>(OpenScreen(frame, menu, "MT_Time_constant"))[0].ReadOnly);

                frame.Disconnect();
                Assert.Equal(DTMGlobalData.ACCESS_LEVEL_DEFAULT_OFFLINE, frame.Dtm.GlobalData.UserAccessLevel);
                Assert.False(MenuItem(menu, "PARAM_SCREEN_MENU_BUT_LOGIN").Enabled);
                Assert.Empty(frame.Messages);
            }
        }

        // a wrong password is refused with the DTM's message and the level stays.
        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                Login(frame, menu, "PV_A201_1", SupervisorKeys);
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR));

                Login(frame, menu, "PV_A201_2", WrongKeys);
                Assert.True(frame.WaitFor(() => frame.Messages.Count > 0));
                Assert.Contains(GlobalHashTable.GetString("MISC_ERROR_Login"), frame.Messages[0]);
                Assert.Equal(DTMGlobalData.ACCESS_LEVEL_SUPERVISOR, frame.Dtm.GlobalData.UserAccessLevel);
            }
        }

        // Passwords - Supervisor: old, new and confirmed password with the keys; the transmitter takes the
        // new one (cmd_144), and a later login takes it; Passwords - Supervisor enable switches the password off.
        [Fact]
        public void ChangedSupervisorPasswordIsTakenAtTheNextLogin()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                Login(frame, menu, "PV_A201_1", SupervisorKeys);
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR));

                Control change = OpenScreen(frame, menu, "MT_Supervisor");
                Assert.IsType<ChangePasswordSupervisor>(change);
                PressKeys(change, SupervisorKeys + "443322" + "443322");
                Assert.True(frame.WaitFor(() => frame.Transmitter.GetParameter("SupervisorPasswd") == 443322));
                Assert.True(frame.WaitFor(() => !change.Visible && Screen(menu) != change));
                Assert.Empty(frame.Messages);

                Click(menu, "PARAM_SCREEN_MENU_BUT_LOGOUT");
                Login(frame, menu, "PV_A201_1", SupervisorKeys);
                Assert.True(frame.WaitFor(() => frame.Messages.Count > 0));
                Login(frame, menu, "PV_A201_1", "443322");
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR));

                // Supervisor enable: No, in the dataset (written to the transmitter by a download)
                ComboBox enable = Controls<gu_ddlb>(OpenScreen(frame, menu, "MT_Supervisor_Enable"))[0];
                enable.SelectedIndex = 1 - enable.SelectedIndex;
                Assert.Equal("0", ((BaseConfigParam)frame.Dtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "SupervisorPasswdEnable")).ScreenVal);
            }
        }

        // Supervisor enable set to No (by Service: a Supervisor switching it off drops to Operator) reaches
        // the transmitter with the download; from then on a login at Supervisor is let in whatever keys are pressed.
        [Fact]
        public void SupervisorEnableOffLetsSupervisorInWithoutThePassword()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                Login(frame, menu, "PV_A201_2", SupervisorKeys);
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SERVICE));

                ComboBox enable = Controls<gu_ddlb>(OpenScreen(frame, menu, "MT_Supervisor_Enable"))[0];
                enable.SelectedIndex = enable.FindStringExact(GlobalHashTable.GetString("PV_100C_0"));
                Assert.True(frame.Dtm.DownloadRequest("d1", string.Empty));
                Assert.True(frame.WaitFor(() => frame.Dtm.download_invoke_id == null));
                Assert.Equal(0L, frame.Transmitter.GetParameter("SupervisorPasswdEnable"));

                Click(menu, "PARAM_SCREEN_MENU_BUT_LOGOUT");
                Login(frame, menu, "PV_A201_1", WrongKeys);
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR));
                Assert.Empty(frame.Messages);
            }
        }

        // an import sets the level of the connection state: Master offline, where no login is
        // possible; Operator online, where the transmitter's passwords decide.
        [Fact]
        public void ImportSetsTheLevelOfTheConnectionState()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                string file = TempFile();
                try
                {
                    AnswerFileDialog(frame, menu, "PARAM_SCREEN_MENU_BUT_EXPORT_DAT", "_FileSaveDiag", file);
                    AnswerFileDialog(frame, menu, "PARAM_SCREEN_MENU_BUT_IMPORT_DAT", "_FileOpenDiag", file);
                    Assert.Equal(DTMGlobalData.ACCESS_LEVEL_DEFAULT_OFFLINE, frame.Dtm.GlobalData.UserAccessLevel);

                    frame.Connect();
                    // the configuration is read on connecting, with the windows locked; the user logs in after it
                    Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.DataSrcStrId == "MISC_Data_From_Device" && Screen(menu) != null));
                    Login(frame, menu, "PV_A201_1", SupervisorKeys);
                    Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR));
                    AnswerFileDialog(frame, menu, "PARAM_SCREEN_MENU_BUT_IMPORT_DAT", "_FileOpenDiag", file);
                    Assert.Equal(DTMGlobalData.ACCESS_LEVEL_DEFAULT_ONLINE, frame.Dtm.GlobalData.UserAccessLevel);
                    Assert.Empty(frame.Messages);
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        // Options - Undo puts back the value last changed on the current screen.
        [Fact]
        public void UndoRestoresTheLastChangedValue()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                Control screen = OpenScreen(frame, menu, "MT_Supervisor_Enable");
                ListConfigParam enable = (ListConfigParam)frame.Dtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "SupervisorPasswdEnable");
                string before = enable.ScreenVal;
                ComboBox combo = Controls<gu_ddlb>(screen)[0];
                Assert.False(MenuItem(menu, "PARAM_SCREEN_MENU_BUT_UNDO").Enabled);

                combo.SelectedIndex = combo.SelectedIndex == 0 ? 1 : 0;
                Assert.NotEqual(before, enable.ScreenVal);

                Click(menu, "PARAM_SCREEN_MENU_BUT_UNDO");
                Assert.Equal(before, enable.ScreenVal);
                Assert.False(MenuItem(menu, "PARAM_SCREEN_MENU_BUT_UNDO").Enabled);
            }
        }
        // Options - Export writes the dataset to a .nlt file; Options - Import loads it back: the
        // dataset is marked "from file" and holds the exported values.
        [Fact]
        public void ExportedFileImportsBackEqual()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                ConfigData dataset = Dataset(frame);
                string exported = dataset.BundleData(BundleDataCategory.All);
                string file = TempFile();
                try
                {
                    AnswerFileDialog(frame, menu, "PARAM_SCREEN_MENU_BUT_EXPORT_DAT", "_FileSaveDiag", file);
                    Assert.True(File.Exists(file));

                    ListConfigParam enable = (ListConfigParam)frame.Dtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "SupervisorPasswdEnable");
                    enable.SetScreenValFromControl(enable.ScreenVal == "0" ? "1" : "0");
                    Assert.NotEqual(exported, dataset.BundleData(BundleDataCategory.All));

                    AnswerFileDialog(frame, menu, "PARAM_SCREEN_MENU_BUT_IMPORT_DAT", "_FileOpenDiag", file);
                    Assert.Equal("MISC_Data_From_DB", frame.Dtm.GlobalData.DataSrcStrId);
                    Assert.Equal(exported, dataset.BundleData(BundleDataCategory.All));
                    Assert.Empty(frame.Messages);
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        // a dataset with an invalid or out-of-range value is not exported; the message lists it.
        [Fact]
        public void ExportRefusesInvalidValues()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                RangeConfigParam probeLength = (RangeConfigParam)frame.Dtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "Probe_Length");
                probeLength.SetScreenValFromControl("999999");
                Assert.Equal(BaseConfigParam.eValueType.OutOfRange, probeLength.ValueType);
                string file = TempFile();

                AnswerFileDialog(frame, menu, "PARAM_SCREEN_MENU_BUT_EXPORT_DAT", "_FileSaveDiag", file);
                Assert.False(File.Exists(file));
                Assert.Single(frame.Messages);
                Assert.Contains(GlobalHashTable.GetString("MISC_Save_Parameter_Invalid_OutOFRange"), frame.Messages[0]);
                Assert.Contains(GlobalHashTable.GetString(probeLength.ActualDesc), frame.Messages[0]);
            }
        }

        // Device - Print shows the device documentation built from the dataset and prints it in pages.
        [Fact]
        public void PrintShowsAndPrintsTheDocumentation()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                string tag = ((BaseConfigParam)frame.Dtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "TagNumber")).ScreenVal;
                WithDialog<Documentation>(frame, () => Click(menu, "PARAM_SCREEN_MENU_BUT_PRINT"), documentation =>
                {
                    ListView lines = Field<ListView>(documentation, "listView_Documentation");
                    Assert.Contains(lines.Items.Cast<ListViewItem>(), line => line.SubItems[1].Text == tag);

                    // the pages as a print controller has the document draw them (no printer here)
                    PrintDocument document = Field<PrintDocument>(documentation, "printDocument");
                    Invoke(document, "OnBeginPrint", new PrintEventArgs());
                    int pages = 0;
                    PrintPageEventArgs page;
                    using (Bitmap paper = new Bitmap(850, 1100))
                    using (Graphics graphics = Graphics.FromImage(paper))
                    {
                        do
                        {
                            page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                            Invoke(document, "OnPrintPage", page);
                            pages++;
                        }
                        while (page.HasMorePages && pages < 100);
                    }
                    Assert.InRange(pages, 2, 99);
                });
            }
        }

        // Help - Topics opens the help file of the language, and F1 on a screen goes to the screen's keyword
        // (no help file ships: the window stays); Help - About shows the DTM and the device with their versions.
        [Fact]
        public void HelpAndAbout()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                Click(menu, "PARAM_SCREEN_MENU_BUT_LOGIN");
                HelpProvider help = Field<HelpProvider>(menu, "helpProvider1");
                Assert.Equal(frame.Dtm.GlobalData.DTMInstalledPath + "/DTM_en.chm", help.HelpNamespace);
                Assert.Equal(GlobalHashTable.GetString("MT_Login"), help.GetHelpKeyword(Screen(menu)));
                Assert.Equal(HelpNavigator.KeywordIndex, help.GetHelpNavigator(Screen(menu)));
                Invoke(Screen(menu), "OnHelpRequested", new HelpEventArgs(Screen(menu).Location));
                // Mono has no help viewer for a .chm: its Help reports the file it was to open, and the window stays
                Click(menu, "PARAM_SCREEN_MENU_BUT_HELP_TOPICS");
                Form report = null;
                Assert.True(frame.WaitFor(() => (report = OpenForm("MessageBoxForm")) != null && report.IsHandleCreated));
                Assert.Contains(help.HelpNamespace, Texts(report));
                report.BeginInvoke(new MethodInvoker(report.Close));
                Assert.True(frame.WaitFor(() => OpenForm("MessageBoxForm") == null));
                Assert.True(menu.Visible);

                OEMCustomizations oem = (OEMCustomizations)frame.Dtm.GlobalData.OEMCustomizationsObj;
                string firmware = ((BaseConfigParam)frame.Dtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer")).ScreenVal;
                WithDialog<About>(frame, () => Click(menu, "PARAM_SCREEN_MENU_BUT_ABOUT"), about =>
                {
                    System.Collections.Generic.List<string> texts = Controls<Label>(about).ConvertAll(label => label.Text);
                    Assert.Contains(oem.DTMName, texts);
                    Assert.Contains(oem.DTMVersion, texts);
                    Assert.Contains(oem.DeviceName, texts);
                    Assert.Contains(firmware, texts);
                });
            }
        }
    }
}
