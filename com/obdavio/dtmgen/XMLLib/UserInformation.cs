using System.Xml;

namespace com.obdavio.dtmgen.XMLLib
{
/// <summary>
/// Summary description for UserInformation
/// </summary>
	
	public class UserInformation
	{
		/// <summary>
		/// Unnumbered members count up from dulAdministrator = 0, so dulObserver is 1 and
		/// dulOemService is 5. dulExtraManufacturer and None are fixed, so inserting a member
		/// shifts only the values in between.
		/// </summary>
		public enum dtmUserLevel
		{
			dulAdministrator = 0,
			dulObserver ,
			dulOperator ,
			dulMaintenance ,
			dulPlanningEngineer ,
			dulOemService ,
			dulExtraManufacturer = 255,
			None = -1
		}

		private string ProjectName;
		private string UserName;
		private dtmUserLevel UserLevel;
		private string LoginTime;
		private string LoginLocation;
		private string SessionDescription;

		///Constructor
		public UserInformation(string userInfo)
		{
			// Malformed XML makes LoadXml throw, and the exception leaves the constructor.
			ReadXml(userInfo);
		}

		/// Get a structure with user informations.
		public dtmUserLevel GetUserLevel
		{
			get
			{
				return this.UserLevel;
			}
		}

        public string GetLogInTime
		{
			get
			{
				return this.LoginTime;
			}
		}

        public string GetLogInLocation
		{
			get
			{
				return this.LoginLocation;
			}
		}

        public string GetSessionDescription
		{
			get
			{
				return this.SessionDescription;
			}
		}

        public string GetProjectName
        {
            get
            {
                return this.ProjectName;
            }
        }

        public string GetUserName
        {
            get
            {
                return this.UserName;
            }
        }

		/// Read user information from XML text
		/// The UserInformation must be read from an XML file.
		public bool ReadXml(string UserInfo)
		{
			
			XmlDocument xmlDoc = new XmlDocument();
			// With no resolver, external DTDs and entities are not fetched while the text is
			// parsed.
			xmlDoc.XmlResolver = null;
			xmlDoc.LoadXml(UserInfo);
            
			/// Create a name space manager
			XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
			nsmgr.AddNamespace("", "x-schema:FDTUserInformationSchema.xml");
			nsmgr.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");

			// Only the first child of the document element is read. If that child is not an
			// element, the cast throws. If there is no child, root is null.
			XmlNode rootNode = xmlDoc.DocumentElement.FirstChild;
			XmlElement root = (XmlElement)rootNode;

			/// Extract user informations from node
			/// The Element's node named user provides contains the user information.
				XmlAttributeCollection xmlAttrs = root.Attributes;
				// Observer applies whenever userLevel is absent. Administrator, OEM service and
				// extra manufacturer are never produced by this method.
				this.UserLevel = dtmUserLevel.dulObserver;
				// Names are matched case-sensitively. A field whose attribute is missing keeps its
				// previous value, which is null on a new instance.
				foreach(XmlAttribute xmlAttr in xmlAttrs)
                    
				{
					/// If "userName" attribute is found, get it's value
					/// "userName" attribute stores the name of the user. This could be the login ID.

					if(xmlAttr.Name == "userName")
					{
						this.UserName = xmlAttr.InnerText;
					}
                    
					/// If "projectName" attribute is found, get it's value
					/// Project name of the login is stored in this attribute.

					if(xmlAttr.Name == "projectName")
					{
						this.ProjectName = xmlAttr.InnerText;
					}
                    
					/// If "loginTime" attribute is found, get it's value
					/// Login time of the login is stored in this attribute.

					if(xmlAttr.Name == "loginTime")
					{
						this.LoginTime = xmlAttr.InnerText;
					}

					/// If "loginLocation" attribute is found, get it's value
					/// Login location of the login is stored in this attribute.

					if(xmlAttr.Name == "loginLocation")
					{
						this.LoginLocation = xmlAttr.InnerText;
					}
                    
					/// If "sessionDescription" attribute is found, get it's value
					/// Session description of the login is stored in this attribute.

					if(xmlAttr.Name == "sessionDescription")
					{
						this.SessionDescription = xmlAttr.InnerText;
					}

					/// If "userLevel" attribute is found, get it's value
					/// Recognised levels are observer, operator, maintenance and planningEngineer;
					/// any other value is treated as observer.

					if(xmlAttr.Name == "userLevel")
					{
						switch (xmlAttr.InnerText)
						{
							case "observer":
							{
								this.UserLevel = dtmUserLevel.dulObserver;
							}
								break;
							case "operator":
							{
								this.UserLevel = dtmUserLevel.dulOperator;
							}
								break;
							case "maintenance":
							{
								this.UserLevel = dtmUserLevel.dulMaintenance;
							}
								break;
							case "planningEngineer":
							{
								this.UserLevel = dtmUserLevel.dulPlanningEngineer;
							}
								break;
							default:
							{
								this.UserLevel = dtmUserLevel.dulObserver;
							}
								break;
						}
					}
        
				}

				// The result is always true. Parse errors show up as exceptions instead.
				return true;
			
		}
	}
}
