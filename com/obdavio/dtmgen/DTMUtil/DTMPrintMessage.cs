/*
 * Writes caller-tagged or timestamped lines to two optional log files, and shows messages either
 * in Windows Forms message boxes or through the FDT container's dialog and event interfaces. Each
 * log stream is opened once through its path setter, and every log call is skipped while its
 * stream is null, so logging stays off until a path is set. Message-box text is first looked up as
 * a resource key, falling back to the key itself. The FDT dialog methods build an FDT user-message
 * XML string and, for warnings, parse the container's reply to learn which button was pressed.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using com.obdavio.dtmgen.csguilib;

namespace com.obdavio.dtmgen.DTMUtil
{
    public class DTMPrintMessage
    {
        /// <summary>
        /// Static, so one pair of log streams is shared by every caller in the process; no member
        /// here closes them.
        /// </summary>
        static System.IO.StreamWriter _LogStream = null;
        static String _strLogFilePath = null;
        static System.IO.StreamWriter _deviceLogStream = null;
        static String _strDeviceLogFile = null;

        public static String SetDeviceLogFilePath
        {
            set
            {
                _strDeviceLogFile = value;
                // Only the first assignment opens a stream, and this constructor replaces any
                // existing file of that name; later assignments update the stored path but keep
                // writing to the first file.
                if (_deviceLogStream == null)
                    _deviceLogStream = new System.IO.StreamWriter(_strDeviceLogFile);
            }
        }

        public static String SetLogFilePath
        {
            set
            {
                _strLogFilePath = value;
                if (_LogStream == null)
                    _LogStream = new System.IO.StreamWriter(_strLogFilePath);
            }
        
        }

        public static void LogDeviceCommunication(String msg)
        {
            if (_deviceLogStream != null)
            {
                // The timestamp holds day, abbreviated month and 24-hour time with no year.
                msg = System.DateTime.Now.ToString("dd-MMM HH:mm:ss") + " " + msg;
                _deviceLogStream.WriteLine(msg);
                // Flushed after every line so the file is current even if the process stops
                // abruptly.
                _deviceLogStream.Flush();
            }
        }
        public static void LogInfo(String msg)
        {
            // Passes an empty code; frame 1 in the two-argument overload is then this method, so
            // the logged source is DTMPrintMessage rather than the code that called here.
            LogInfo("", msg);
        }

        public static void LogInfo(String code, String msg)
        {
			if (_LogStream != null)
			{
				System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace();
				// Frame 0 is this method and frame 1 its immediate caller, whose type and method
				// signature are appended after the message.
				System.Diagnostics.StackFrame frame = trace.GetFrame(1);
				String sourceClass = frame.GetMethod().ReflectedType.FullName;
				String sourceMethod = frame.GetMethod().ToString();
				_LogStream.Write("Information -  "+ code + "  " + msg);
				_LogStream.Write(" - " + sourceClass + " - " + sourceMethod);
				// Each entry ends with a bare line feed rather than the platform line ending.
				_LogStream.Write("\n");
				_LogStream.Flush();
			}
        }

        
        public static void LogError(String code, String msg)
        {
			if (_LogStream != null)
			{
				// Same layout as LogInfo, with an Error prefix.
				System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace();
				System.Diagnostics.StackFrame frame = trace.GetFrame(1);
				String sourceClass = frame.GetMethod().ReflectedType.FullName;
				String sourceMethod = frame.GetMethod().ToString();
				_LogStream.Write("Error -  "+ code + "  " + msg);
				_LogStream.Write(" - " + sourceClass + " - " + sourceMethod);
				_LogStream.Write("\n");
				_LogStream.Flush();
			}
        }

        public static void LogWarning(String code, String msg)
        {
			if (_LogStream != null)
			{
				System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace();
				System.Diagnostics.StackFrame frame = trace.GetFrame(1);
				String sourceClass = frame.GetMethod().ReflectedType.FullName;
				String sourceMethod = frame.GetMethod().ToString();
				_LogStream.Write("Warning -  "+ code + "  " + msg);
				_LogStream.Write(" - " + sourceClass + " - " + sourceMethod);
				_LogStream.Write("\n");
				_LogStream.Flush();
			}
        }

        static public void ShowInfo(String code, String msg, MainDTMBase MainDTMObj)
        {
            // The caption takes the form <address,tag>, for example <0,NLT DTM> with the
            // DTMGlobalData constructor defaults; msg is treated as a resource key.
            System.String caption = "<"+ MainDTMObj.GlobalData.DTMPollingAddress + "," + MainDTMObj.GlobalData.DTMTag + ">";
            System.Windows.Forms.MessageBox.Show(getLabelFromResourceBundler(msg), caption, MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        static public void ShowError(String code, String msg, MainDTMBase MainDTMObj)
        {
            System.String caption = "<"+ MainDTMObj.GlobalData.DTMPollingAddress + "," + MainDTMObj.GlobalData.DTMTag + ">";
            System.Windows.Forms.MessageBox.Show(getLabelFromResourceBundler(msg), caption, MessageBoxButtons.OK, MessageBoxIcon.Error );
        }

        static public void ShowWarning(String code, String msg, MainDTMBase MainDTMObj)
        {
            System.String caption = "<"+ MainDTMObj.GlobalData.DTMPollingAddress + "," + MainDTMObj.GlobalData.DTMTag + ">";
            System.Windows.Forms.MessageBox.Show(getLabelFromResourceBundler(msg), caption, MessageBoxButtons.OK, MessageBoxIcon.Warning );
        }
        
		static public void ShowFDTOnErrorMessage(string desc, MainDTMBase MainDTMObj)
		{
			// Sends the text as an error-message event through the container; no local window is
			// opened.
			MainDTMObj.GlobalData.DTMEvents.OnErrorMessage(MainDTMObj.GlobalData.SystemTag, desc);
		}


		static public void ShowErrorFDTUserDialog(string desc, MainDTMBase MainDTMObj)
		{
			// desc is escaped with SecurityElement.Escape so quotes, ampersands and angle brackets
			// in it cannot end the fdt:string attribute early; the title comes from GetStringDlgt.
			string msgErrorDlg = 
				"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<FDT xmlns=\"x-schema:FDTUserMessageSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">\n<FDTUserMessage messageType=\"messageStop\" messageButtons=\"buttonsOk\" messageDefault=\"buttonOk\" title=\"" + 
MainDTMObj.GetStringDlgt("GL_Error") + 
"\"> <TextLine fdt:string=\"" + System.Security.SecurityElement.Escape(desc) + 
			"\"/>\n </FDTUserMessage>  </FDT> ";
			MainDTMObj.GlobalData.FDTDialog.UserDialog(MainDTMObj.GlobalData.SystemTag, msgErrorDlg);
		}

        static public void ShowInfoFDTUserDialog(string desc, MainDTMBase MainDTMObj)
        {
            string msgInfoDlg =
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<FDT xmlns=\"x-schema:FDTUserMessageSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">\n<FDTUserMessage messageType=\"messageInformation\" messageButtons=\"buttonsOk\" messageDefault=\"buttonOk\" title=\"" +
MainDTMObj.GetStringDlgt("INFO") +
"\"> <TextLine fdt:string=\"" + System.Security.SecurityElement.Escape(desc) +
            "\"/>\n </FDTUserMessage>  </FDT> ";
            MainDTMObj.GlobalData.FDTDialog.UserDialog(MainDTMObj.GlobalData.SystemTag, msgInfoDlg);
        }

        public enum ButtonPressed {OK, CANCEL};
        static public ButtonPressed ShowWarningFDTUserDialog(string desc, MainDTMBase MainDTMObj)
        {
            string msgWarningDlg =
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<FDT xmlns=\"x-schema:FDTUserMessageSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">\n<FDTUserMessage messageType=\"messageExclamation\" messageButtons=\"buttonsOkCancel\" messageDefault=\"buttonOk\" title=\"" +
MainDTMObj.GetStringDlgt("GL_Warning") +
"\"> <TextLine fdt:string=\"" + System.Security.SecurityElement.Escape(desc) +
            "\"/>\n </FDTUserMessage>  </FDT> ";
            string strButton = MainDTMObj.GlobalData.FDTDialog.UserDialog(MainDTMObj.GlobalData.SystemTag, msgWarningDlg);

            XmlDocument xmlDoc = new XmlDocument();
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("", "x-schema:FDTUserMessageSchema.xml");
            nsmgr.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
            xmlDoc.LoadXml(strButton);
            XmlNode nodeFDT = xmlDoc.DocumentElement;
            XmlNode nodeFDTUserMessage = nodeFDT.FirstChild;
            XmlElement nodeFDTUserMessageElement = (System.Xml.XmlElement)nodeFDTUserMessage;
            XmlAttributeCollection nodeFDTUserMessageElementAttrbutes = nodeFDTUserMessageElement.Attributes;
            // The button is read by position, as the fifth attribute of the first child of the
            // reply's root element; buttonCancel gives CANCEL, and buttonOk or any other value
            // gives OK.
            String strButtonId = nodeFDTUserMessageElementAttrbutes[4].Value;
            if (strButtonId == "buttonCancel")
            {
                return ButtonPressed.CANCEL;
            }
            else if (strButtonId == "buttonOk")
            {
                return ButtonPressed.OK;
            }
            return ButtonPressed.OK;
        }

        ///<summary>
        ///	Get the label from the respective language resource file
        ///</summary>
        ///<param name="label">consists of the standardized key for a text to be displayed</param>
        ///<return> a string value retrieved from the resource file based on language selected</return>
        public static String getLabelFromResourceBundler(String label)
        {
            // Null, empty or whitespace-only keys return an empty string without touching
            // resources.
            if (label == null || label.Trim().Equals(""))
                return "";
			if (Constants.ResourceFile != null) 
			{
				// A new file-based ResourceManager is built on every call, looking for the
				// resource set named by Constants.ResourceFile in the current directory.
				System.Resources.ResourceManager resource = System.Resources.ResourceManager.CreateFileBasedResourceManager(Constants.ResourceFile,".",null);
				try 
				{
					label = resource.GetString(label);
				} 
				catch(System.Resources.MissingManifestResourceException ex) 
				{
					// When the resource set cannot be found, the stack trace is logged and the key
					// itself is returned as the label.
					LogError ("Exception", ex.StackTrace);
				}
			}
            return label;
        }
    }
}
