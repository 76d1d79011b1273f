/*
 * Reads and checks the XML the DTM exchanges with its frame. CheckForCommunicationError looks for
 * a CommunicationError element in a response and logs its attributes. The loaders read
 * DTMFunctions.xml and DTMInformation.xml from the XmlFiles folder under the path given to
 * SetPath, so SetPath must be called first. GetDTMInformationString also rewrites the device icon
 * path to sit under the same base's Images folder.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;

namespace com.obdavio.dtmgen.XMLLib
{
	/// <summary>
	/// Summary description for XMLUtil.
	/// </summary>
	public class XMLUtil
	{
		/// <summary>
		/// DTMUserInformation This object  is hold the DTM generial data (this includes all spectra except strapping table)
		/// </summary>

		private UserInformation _UserInformation;

		public XMLUtil()
		{

		}

		/// <summary>
		/// Base directory for the XML and image files; null until SetPath is called.
		/// </summary>
		private string path = null;

		public void SetPath(string path_)
		{
			path = path_;
		}

		public UserInformation DTMUserInformation
		{
			get
			{
				return _UserInformation;
			}
			set
			{
				this._UserInformation = value;
			}
		}

		#region CONNECT_DISCONNECT
		/// <summary>
		/// It Constructs the XML for Connect Request
		/// </summary>
		/// <returns></returns>
		public string ConstuctConnectRequest()
		{
			// Returns an empty string; no request XML is built here.
			string _ConnectRequestString = string.Empty;
			return _ConnectRequestString;
		}

		#endregion CONNECT_DISCONNECT

		#region COMMAND_RESPONSE_ERROR

		/// <summary>
		/// It Checks whether any error occured or not
		/// </summary>
		/// <param name="Response"></param>
		/// <returns></returns>
		public bool CheckForCommunicationError(string Response)
		{
			// Returns true when the root has no fdt:CommunicationError child, and false after
			// logging the error details.
			string error_msg = "*** Communication Error : No Device Connected! *** \n\n";
			XmlDocument xdoc = new XmlDocument();
			// With no resolver, loading does not fetch external resources.
			xdoc.XmlResolver = null;

			xdoc.LoadXml(Response);

			XmlNamespaceManager namespaceMgr = new XmlNamespaceManager(xdoc.NameTable);

			xdoc.LoadXml(Response);
			// Prefixes map to the x-schema URIs the response uses; the XPath queries below match
			// only nodes in those exact namespaces.
			namespaceMgr.AddNamespace("default", "x-schema:FDTHARTCommunicationSchema.xml");
			namespaceMgr.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");

			//Comm Command  
			XmlNode root = xdoc.DocumentElement;
			XmlNodeList responseNode = root.SelectNodes("fdt:CommunicationError", namespaceMgr);

			// if there are no tags returns true, tags means there is some error in communication
			if (responseNode.Count == 0)
			{
				return true;
			}

			XmlNode tag_names = responseNode[0];

			//Tag Name
			string tag_name = tag_names.SelectSingleNode("@tag", namespaceMgr).Value;
			error_msg = error_msg + "Tag : " + tag_name + "\n";

			//Error 
			string error = tag_names.SelectSingleNode("@communicationError", namespaceMgr).Value;
			error_msg = error_msg + "Error : " + error + "\n";


			// errorCode and descriptor are optional and are appended only when present.
			XmlNode code_node = tag_names.SelectSingleNode("@errorCode", namespaceMgr);
			String error_code = "";
			if (code_node != null)
			{
				error_code = code_node.Value;
				error_msg = error_msg + "Error Code : " + error_code + "\n";
			}

			XmlNode descriptor_node = tag_names.SelectSingleNode("@descriptor", namespaceMgr);

			String desc = "";
			if (descriptor_node != null)
			{
				desc = descriptor_node.Value;
				error_msg = error_msg + "Error Description : " + desc + "\n";
			}

			DTMPrintMessage.LogDeviceCommunication(error_msg);
			return false;
		}

		public string GetFunctionsString(string opstate)
		{

			XmlDocument document = new XmlDocument();

			// Reloads the file on every call and returns its serialized XML.
			document.Load(path + "/XmlFiles/DTMFunctions.xml");
			return document.InnerXml;
		}

		public XmlDocument GetFunctionsXML()
		{

			XmlDocument document = new XmlDocument();

			document.Load(path + "/XmlFiles/DTMFunctions.xml");
			return document;
		}

		public string GetDTMInformationString()
		{
			XmlDocument document = new XmlDocument();

			XmlNamespaceManager namespaceMgr = new XmlNamespaceManager(document.NameTable);
			// XPath 1.0 has no default namespace, so even unprefixed document elements need the
			// "default" prefix in queries.
			namespaceMgr.AddNamespace("default", "x-schema:DTMInformationSchema.xml");
			namespaceMgr.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
			namespaceMgr.AddNamespace("fdtappid", "x-schema:FDTApplicationIdSchema.xml");
			document.Load(path + "/XmlFiles/DTMInformation.xml");
			if (document == null)
			{
				DTMPrintMessage.LogError("", " Error in Loading the Xml file ");
				return string.Empty;
			}
			string changeIconPath =
				"default:FDT/default:DtmInfo/default:DtmDeviceTypes/fdt:DtmDeviceType/fdt:DeviceIcon/@path";

			XmlNode fileNameNode = document.SelectSingleNode(changeIconPath, namespaceMgr);

			// Makes the icon path absolute under path/Images: with path "base" and "dev.bmp" it
			// becomes "base/Images/dev.bmp". Repeated calls are unaffected because the file is
			// reloaded each time.
			fileNameNode.Value = path + "/Images/" + fileNameNode.Value;
			string str = document.InnerXml;
			return str;
		}
		#endregion COMMAND_RESPONSE_ERROR   


	}
}
