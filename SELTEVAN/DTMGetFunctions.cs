/*
 * Builds a menu XML for one user level by setting the Status attributes of named menu entries from
 * a fixed eight-entry table, and maps a function call's functionId back to a window name from the
 * same table. Only StoreReposData fills m_ReposDataArr, and only GetXMLString calls it, so
 * GetWindowName can find a name only after GetXMLString has run on the same instance. Each status
 * string holds one comma-separated entry per user level.
 */
using System;
using System.Xml;

namespace SELTEVAN
{
	internal class DTMGetFunctions
	{
		private ReposData[] m_ReposDataArr;
		private XmlDocument m_XmlDoc;

		public DTMGetFunctions()
		{
			// Eight slots, matching indices 0 to 7 written by StoreReposData.
			m_ReposDataArr = new ReposData[8];
			m_XmlDoc = new XmlDocument();
		}
	     
		/// <summary>
		/// Changes the passed document in place and returns its InnerXml. userlevel indexes the
		/// comma-separated status list, so the shown table accepts 0 to 4.
		/// </summary>
		public string GetXMLString(int userlevel, XmlDocument m_XmlDoc)
		{
			XmlNamespaceManager nsmgr = new XmlNamespaceManager(m_XmlDoc.NameTable);
			nsmgr.AddNamespace("default", "x-schema:DTMFunctionsSchema.xml");
			nsmgr.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
			nsmgr.AddNamespace("appId","x-schema:FDTApplicationIdSchema.xml");			
			//get document element
			XmlNode root = m_XmlDoc.DocumentElement;
			// Refills the table on every call; GetWindowName relies on it being filled.
			StoreReposData();
			
			int length = m_ReposDataArr.Length;
			for(int i=0;i<length;i++)
			{
				if(m_ReposDataArr[i].menu_item_name=="")
					continue;
				// Example: level 1 on "010100,110100,..." picks "110100" and drops its first
				// character, giving "10100".
				string menu_status = ExtractRelevantMenuStatus(userlevel, m_ReposDataArr[i].menu_item_status);
				if(menu_status=="")
					continue;
				//parent element
				string select_str = "//*[@fdt:name=\"" + m_ReposDataArr[i].menu_item_name + "\"]";
				// The pattern starts with "//", so it matches every element anywhere in the
				// document whose fdt:name equals the item name.
				XmlNodeList MenuFunctionDetails = root.SelectNodes(select_str,nsmgr);
				
				foreach(XmlNode MenuFunction in MenuFunctionDetails)
				{
					//child element Status
					XmlNode status_node = MenuFunction.SelectSingleNode("default:Status", nsmgr);
					//switch on/off
					int node_attr_length = menu_status.Length;
					// Each character goes to the Status attribute at the same position, so "10100"
					// sets the first five attributes to "1", "0", "1", "0", "0".
					for(int k=0;k<node_attr_length;k++)
						status_node.Attributes[k].Value = menu_status[k].ToString();
				}	
			}
			return(m_XmlDoc.InnerXml);
		}

       
		/// <summary>
		/// Reads functionId from the first FDTFunctionCall child of the root and prefixes
		/// "SELTEVAN.". An id with no table match yields "SELTEVAN." alone.
		/// </summary>
		public string GetWindowName(string xml_str)
		{
			//load the xml doc
			XmlDocument m_XmlDoc = new XmlDocument();
			// With no resolver, LoadXml does not fetch external resources.
			m_XmlDoc.XmlResolver = null;
			XmlNamespaceManager nsmgr = new XmlNamespaceManager(m_XmlDoc.NameTable);
			m_XmlDoc.LoadXml(xml_str);
			
			nsmgr.AddNamespace("default", "x-schema:DTMFunctionCallSchema.xml");
			nsmgr.AddNamespace("func", "x-schema:DTMFunctionsSchema.xml");
			nsmgr.AddNamespace("appId","x-schema:FDTApplicationIdSchema.xml");
			nsmgr.AddNamespace("ops","x-schema:FDTOperationPhaseSchema.xml");
			
			//get document element
			XmlNode root = m_XmlDoc.DocumentElement;
		
			//parent element
			string select_str = "./default:FDTFunctionCall/@func:functionId";
			XmlNodeList FunctionId = root.SelectNodes(select_str,nsmgr);

			string f_id = FunctionId[0].Value;

			string wnd_name = "SELTEVAN."+GetWindowNameFromReposData(f_id);
			return(wnd_name);
		}


		/// <summary>
		/// Linear search comparing ids as strings, so "60" matches 60 but "060" does not. The first
		/// match wins. Entries with an empty window name, such as the separators, return "".
		/// </summary>
		private string GetWindowNameFromReposData(string func_id)
		{
			int length = m_ReposDataArr.Length;
			for(int i=0;i<length;i++)
			{
				if(func_id == m_ReposDataArr[i].function_id.ToString())
				{
					return (m_ReposDataArr[i].window_name);
				}
			}
			return("");
		}
		private void StoreReposData()
		{
			m_ReposDataArr[0].menu_item_name = "Parameter";
			m_ReposDataArr[0].menu_item_status = "010100,110100,210100,310100,410100";
			m_ReposDataArr[0].function_id = 60;
			m_ReposDataArr[0].window_name = "DTMMenu";

			m_ReposDataArr[1].menu_item_name = "Record_playback";
			m_ReposDataArr[1].menu_item_status = "000100,100100,200100,300000,400100";
			m_ReposDataArr[1].function_id = 70;
			m_ReposDataArr[1].window_name = "MDIGraphManager";

			m_ReposDataArr[2].menu_item_name = "Measured_value";
			m_ReposDataArr[2].menu_item_status = "000100,100100,200100,300100,400100";
			m_ReposDataArr[2].function_id = -1;
			m_ReposDataArr[2].window_name = "";

			m_ReposDataArr[3].menu_item_name = "View_Graph";
			m_ReposDataArr[3].menu_item_status = "000100,100100,200100,300100,400100";
			m_ReposDataArr[3].function_id = 100;
			m_ReposDataArr[3].window_name = "MDIGraphManager";

			m_ReposDataArr[4].menu_item_name = "Hart_Address";
			m_ReposDataArr[4].menu_item_status = "000100,100100,200100,300100,400100";
			m_ReposDataArr[4].function_id = 80;
			m_ReposDataArr[4].window_name = "HartAddress";

			m_ReposDataArr[5].menu_item_name = "Firmware";
			m_ReposDataArr[5].menu_item_status = "000100,100100,200100,300100,400100";
			m_ReposDataArr[5].function_id = 90;
			m_ReposDataArr[5].window_name = "FirmwareForm";

			m_ReposDataArr[6].menu_item_name = "Separator1";
			m_ReposDataArr[6].menu_item_status = "000101,100101,200101,300101,400101";
			m_ReposDataArr[6].function_id = 110;
			m_ReposDataArr[6].window_name = "";

			m_ReposDataArr[7].menu_item_name = "Separator2";
			m_ReposDataArr[7].menu_item_status = "000101,100101,200101,300101,400101";
			m_ReposDataArr[7].function_id = 120;
			m_ReposDataArr[7].window_name = "";
		}

		private string ExtractRelevantMenuStatus(int userlevel, string status)
		{
			// Returns "" so that the caller skips the item.
			if(status=="")
				return("");
			//"010100,110100,210100,310100,410100"
			string[] status_array = status.Split(",".ToCharArray());
			string relevant_status = status_array[userlevel];
			return(relevant_status.Substring(1));
		}
	}
}
