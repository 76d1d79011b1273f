// Stands in for the FDT frame application: its main window, which is also the container it
// hands to the DTM (IFdtContainer, IDtmEvents, IFdtDialog). It does the host's part of FDT 1.2
// and no more: it creates the DTM and calls it as a frame does, lists the DTM's functions and
// opens their windows, offers connect, disconnect, upload, download and a language, keeps the DTM's
// dataset in a project file, answers the DTM's dialogs and shows the events the DTM raises.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Jigfdt.Fdt100;
using com.obdavio.dtmgen.DTMCommunicator;
using SELTEVAN.Device;

namespace SELTEVAN.Frame
{
    public class FrameForm : Form, IFdtContainer, IDtmEvents, IFdtDialog
    {
        const string SystemTag = "SELTEVAN_1";
        const string FdtNamespace = "x-schema:FDTDataTypesSchema.xml";
        const string UserMessageNamespace = "x-schema:FDTUserMessageSchema.xml";

        // The device type the DTM is created for, as the frame's DTM catalogue holds it (DTMInitSchema).
        const string DeviceType =
            "<FDT xmlns=\"x-schema:DTMInitSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
            "<fdt:DtmDeviceType manufacturerId=\"0x60\" deviceTypeId=\"0xE4\" subDeviceType=\"\" deviceTypeInformation=\"SELTEVAN TDR level transmitter\" classificationId=\"level\">" +
            "<fdt:VersionInformation name=\"SELTEVAN\" vendor=\"COMPANY\" version=\"1.0\" date=\"2004-07-01\" descriptor=\"HART\"/>" +
            "<fdt:SupportedLanguages><fdt:LanguageId languageId=\"0x0409\"/></fdt:SupportedLanguages>" +
            "<fdt:BusCategories><fdt:BusCategory busCategory=\"036D1498-387B-11D4-86E1-00E0987270B9\"/></fdt:BusCategories>" +
            "<fdt:DeviceIcon path=\"device_logo.ico\"/>" +
            "</fdt:DtmDeviceType></FDT>";

        // The user logged into the frame (FDTUserInformationSchema).
        const string UserInfo =
            "<FDT xmlns=\"x-schema:FDTUserInformationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
            "<UserInformation userName=\"engineer\" projectName=\"Tank farm\" loginTime=\"2004-07-01T08:00:00\" " +
            "loginLocation=\"Control room\" sessionDescription=\"Commissioning\" userLevel=\"planningEngineer\"/></FDT>";

        /// <summary>
        /// A function of the DTM as GetFunctions lists it.
        /// </summary>
        class Function
        {
            public string Name, Id;
            public bool Enabled;
            public override string ToString()
            {
                return Enabled ? Name : Name + " (not available)";
            }
        }

        readonly IDtm dtm;
        readonly Transmitter transmitter = new Transmitter();
        readonly Communication communication;
        bool communicationSet;
        readonly Hashtable windows = new Hashtable();
        readonly ArrayList startFunctions = new ArrayList();
        bool connectAtStart;
        string project;

        readonly ListBox functionList = new ListBox();
        readonly ListBox logList = new ListBox();
        readonly Label stateLabel = new Label();
        readonly ProgressBar progressBar = new ProgressBar();

        public FrameForm(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--open" && i + 1 < args.Length)
                    startFunctions.Add(args[++i]);
                else if (args[i] == "--connect")
                    connectAtStart = true;
                else if (args[i] == "--project" && i + 1 < args.Length)
                    project = args[++i];
            }

            Text = "FDT frame - " + SystemTag;
            ClientSize = new Size(860, 420);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.Height = 34;
            AddButton(buttons, "Open", delegate { OpenFunction((Function)functionList.SelectedItem); });
            AddButton(buttons, "Connect", delegate { Connect(); });
            AddButton(buttons, "Disconnect", delegate { Disconnect(); });
            AddButton(buttons, "Upload", delegate { Log("Upload " + (((IDtmOnlineParameter)dtm).UploadRequest(NewInvokeId(), string.Empty) ? "requested" : "refused")); });
            AddButton(buttons, "Download", delegate { Log("Download " + (((IDtmOnlineParameter)dtm).DownloadRequest(NewInvokeId(), string.Empty) ? "requested" : "refused")); });
            AddButton(buttons, "Save project", delegate { ChooseProject(new SaveFileDialog(), SaveProject); });
            AddButton(buttons, "Load project", delegate { ChooseProject(new OpenFileDialog(), LoadProject); });
            // The frame's language, handed to the DTM (the language id in front of each name)
            ComboBox languages = new ComboBox();
            languages.DropDownStyle = ComboBoxStyle.DropDownList;
            languages.Items.AddRange(new object[] { "0409 English", "0407 German", "040C French", "0419 Russian", "0410 Italian" });
            languages.SelectedIndex = 0;
            languages.SelectedIndexChanged += delegate { Log("Language " + languages.Text + (dtm.SetLanguage(Convert.ToInt32(languages.Text.Substring(0, 4), 16)) ? " set" : " refused")); };
            buttons.Controls.Add(languages);

            functionList.Dock = DockStyle.Left;
            functionList.Width = 220;
            functionList.DoubleClick += delegate { OpenFunction((Function)functionList.SelectedItem); };
            logList.Dock = DockStyle.Fill;
            logList.HorizontalScrollbar = true;

            Panel statusPanel = new Panel();
            statusPanel.Dock = DockStyle.Bottom;
            statusPanel.Height = 24;
            stateLabel.Dock = DockStyle.Fill;
            stateLabel.TextAlign = ContentAlignment.MiddleLeft;
            stateLabel.Text = "Offline";
            progressBar.Dock = DockStyle.Right;
            progressBar.Width = 200;
            progressBar.Visible = false;
            statusPanel.Controls.Add(stateLabel);
            statusPanel.Controls.Add(progressBar);

            Controls.Add(logList);
            Controls.Add(functionList);
            Controls.Add(buttons);
            Controls.Add(statusPanel);

            // Create the DTM and bring it up as a frame does: new, or with its dataset from the project.
            communication = new Communication(transmitter);
            dtm = new MainDTM();
            dtm.Environment(SystemTag, this);
            if (project == null)
                dtm.InitNew(DeviceType);
            else
                LoadProject(project);
            dtm.SetLanguage(0x0409);
            dtm.Config(UserInfo);
            SetCommunication();
            ShowFunctions();
        }

        /// <summary>The DTM the frame created.</summary>
        public IDtm Dtm
        {
            get { return dtm; }
        }

        /// <summary>The device at the other end of the frame's HART channel.</summary>
        public Transmitter Transmitter
        {
            get { return transmitter; }
        }

        /// <summary>Online or Offline, as the DTM last reported it, or the title of a running progress.</summary>
        public string State
        {
            get { return stateLabel.Text; }
        }

        /// <summary>The lines the frame logged: the DTM's events and errors.</summary>
        public ListBox.ObjectCollection LogLines
        {
            get { return logList.Items; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (connectAtStart)
                Connect();
            foreach (string name in startFunctions)
            {
                foreach (Function function in functionList.Items)
                {
                    if (string.Compare(function.Name, name, true) == 0)
                        OpenFunction(function);
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            foreach (Form window in new ArrayList(windows.Values))
                window.Close();
            if (communicationSet)
                Disconnect();
            dtm.PrepareToRelease();
            base.OnFormClosing(e);
        }

        static void AddButton(Control parent, string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            parent.Controls.Add(button);
        }

        static string NewInvokeId()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }

        static string FunctionCall(string functionId)
        {
            return "<FDT xmlns=\"x-schema:DTMFunctionCallSchema.xml\" xmlns:func=\"x-schema:DTMFunctionsSchema.xml\">" +
                "<FDTFunctionCall func:functionId=\"" + functionId + "\"/></FDT>";
        }

        #region Frame actions
        void SetCommunication()
        {
            communicationSet = dtm.SetCommunication(communication);
        }

        public void Connect()
        {
            if (!communicationSet)
                SetCommunication();
            ((DTMCommunicationInterface)dtm).SendConnectRequest();
        }

        public void Disconnect()
        {
            dtm.PrepareToReleaseCommunication();
            dtm.ReleaseCommunication();
            communicationSet = false;
        }

        /// <summary>Keeps the DTM's dataset in the project file (IPersistStreamInit.Save).</summary>
        public void SaveProject(string fileName)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Create))
                ((MainDTM)dtm).Save(new ProjectStream(file), true);
            Log("Project saved to " + fileName);
        }

        /// <summary>Gives the DTM the dataset kept in the project file (IPersistStreamInit.Load).</summary>
        public void LoadProject(string fileName)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                ((MainDTM)dtm).Load(new ProjectStream(file));
            Log("Project loaded from " + fileName);
        }

        void ChooseProject(FileDialog dialog, Action<string> action)
        {
            dialog.Filter = "Project (*.prj)|*.prj|All files (*.*)|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
                action(dialog.FileName);
            dialog.Dispose();
        }

        /// <summary>
        /// Lists the functions of the DTM: each element with an fdt:name and a functionId. The DTM
        /// switches the Status attributes of each function by position; the fifth marks a separator,
        /// the third whether the function is available.
        /// </summary>
        void ShowFunctions()
        {
            XmlDocument functions = new XmlDocument();
            functions.LoadXml(dtm.GetFunctions(string.Empty));
            XmlNamespaceManager ns = new XmlNamespaceManager(functions.NameTable);
            ns.AddNamespace("fdt", FdtNamespace);

            functionList.Items.Clear();
            foreach (XmlElement element in functions.SelectNodes("//*[@fdt:name and @*[local-name()='functionId']]", ns))
            {
                XmlNode status = element.SelectSingleNode("*[local-name()='Status']");
                if (status != null && status.Attributes.Count > 4 && status.Attributes[4].Value == "1")
                    continue;
                Function function = new Function();
                function.Name = element.GetAttribute("name", FdtNamespace);
                function.Id = element.SelectSingleNode("@*[local-name()='functionId']").Value;
                function.Enabled = status == null || status.Attributes.Count < 3 || status.Attributes[2].Value == "1";
                functionList.Items.Add(function);
            }
        }

        /// <summary>
        /// Opens the window of the function with the given id; returns it, or null.
        /// </summary>
        public Control OpenFunction(string functionId)
        {
            foreach (Function function in functionList.Items)
            {
                if (function.Id == functionId)
                    return OpenFunction(function);
            }
            return null;
        }

        /// <summary>
        /// Opens the window the DTM names for a function (its ProgID: a UserControl of the DTM
        /// assembly) in a window of the frame and hands it the DTM.
        /// </summary>
        Control OpenFunction(Function function)
        {
            if (function == null)
                return null;
            if (!function.Enabled)
            {
                Log(function.Name + " is not available at this user level");
                return null;
            }
            string functionCall = FunctionCall(function.Id);
            string progId = ((IDtmActiveXInformation)dtm).GetActiveXProgId(functionCall);
            Type windowType = typeof(MainDTM).Assembly.GetType(progId);
            if (windowType == null)
            {
                Log(function.Name + " has no window (" + progId + ")");
                return null;
            }

            Control control = (Control)Activator.CreateInstance(windowType);
            string invokeId = NewInvokeId();
            Form window = new Form();
            window.Text = function.Name + " - " + SystemTag;
            window.ClientSize = new Size(Math.Max(control.Width, 1000), Math.Max(control.Height, 700));
            control.Dock = DockStyle.Fill;
            window.Controls.Add(control);
            window.FormClosing += delegate { ((IDtmActiveXControl)control).PrepareToRelease(); };
            windows[invokeId] = window;
            window.Show(this);
            ((IDtmActiveXControl)control).Init(invokeId, functionCall, dtm);
            return control;
        }

        void Log(string text)
        {
            Post(delegate { logList.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + text); });
        }

        /// <summary>
        /// Runs an update of the frame's window on its own thread, in the order the DTM raised
        /// them; the DTM raises its events from any thread.
        /// </summary>
        void Post(MethodInvoker update)
        {
            if (IsDisposed)
                return;
            if (IsHandleCreated)
                BeginInvoke(update);
            else
                update();
        }
        #endregion Frame actions

        #region IDtmEvents
        public bool OnApplicationClosed(string invokeId)
        {
            Post(delegate { windows.Remove(invokeId); });
            return true;
        }

        public bool OnDownloadFinished(string invokeId, bool success)
        {
            Log("Download " + (success ? "finished" : "failed"));
            return true;
        }

        public bool OnUploadFinished(string invokeId, bool success)
        {
            Log("Upload " + (success ? "finished" : "failed"));
            return true;
        }

        public bool OnErrorMessage(string systemTag, string errorMessage)
        {
            Log(systemTag + ": " + errorMessage);
            return true;
        }

        public bool OnFunctionChanged(string systemTag)
        {
            Post(ShowFunctions);
            return true;
        }

        public bool OnOnlineStateChanged(string systemTag, bool onlineState)
        {
            Post(delegate { stateLabel.Text = onlineState ? "Online" : "Offline"; });
            Log(systemTag + (onlineState ? " online" : " offline"));
            return true;
        }

        public bool OnProgress(string systemTag, string title, short percent, bool show)
        {
            Post(delegate
            {
                progressBar.Visible = show;
                progressBar.Value = Math.Max(0, Math.Min(100, (int)percent));
                if (show && title != string.Empty)
                    stateLabel.Text = title;
            });
            return true;
        }
        #endregion IDtmEvents

        #region IFdtDialog
        /// <summary>
        /// Shows an FDTUserMessage in a message box and returns it with the button pressed
        /// added after its four attributes (messageType, messageButtons, messageDefault, title).
        /// </summary>
        public string UserDialog(string systemTag, string userMessage)
        {
            string messageType = "messageInformation", messageButtons = "buttonsOk", messageDefault = "buttonOk", title = systemTag, text = userMessage;
            try
            {
                XmlDocument message = new XmlDocument();
                message.LoadXml(userMessage);
                XmlElement request = (XmlElement)message.DocumentElement.FirstChild;
                messageType = request.GetAttribute("messageType");
                messageButtons = request.GetAttribute("messageButtons");
                messageDefault = request.GetAttribute("messageDefault");
                title = request.GetAttribute("title");
                text = string.Empty;
                foreach (XmlElement line in request.ChildNodes)
                    text += line.GetAttribute("string", FdtNamespace) + "\n";
            }
            catch (XmlException)
            {
                // shown as it came
            }

            MessageBoxIcon icon = messageType == "messageStop" ? MessageBoxIcon.Error :
                messageType == "messageExclamation" ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            DialogResult result = ShowMessage(text, title,
                messageButtons == "buttonsOkCancel" ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, icon);

            XmlDocument answer = new XmlDocument();
            XmlElement root = answer.CreateElement("FDT", UserMessageNamespace);
            root.SetAttribute("xmlns:fdt", FdtNamespace);
            answer.AppendChild(root);
            XmlElement response = answer.CreateElement("FDTUserMessage", UserMessageNamespace);
            response.SetAttribute("messageType", messageType);
            response.SetAttribute("messageButtons", messageButtons);
            response.SetAttribute("messageDefault", messageDefault);
            response.SetAttribute("title", title);
            response.SetAttribute("messageResult", result == DialogResult.Cancel ? "buttonCancel" : "buttonOk");
            root.AppendChild(response);
            return answer.OuterXml;
        }
        /// <summary>
        /// Puts a message of the DTM before the user and returns the button pressed.
        /// </summary>
        protected virtual DialogResult ShowMessage(string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, title, buttons, icon);
        }
        #endregion IFdtDialog
    }
}
