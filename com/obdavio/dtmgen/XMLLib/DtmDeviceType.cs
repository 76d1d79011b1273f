using System;
using System.Xml;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMUtil;

namespace com.obdavio.dtmgen.XMLLib
{
    /// <summary>
    /// This Class provides methods and properties to access the Device information XML string. 
    /// </summary>  
    public class DtmDeviceType
    {
        /// <summary>
        /// This Variable defines the manufacures ID information.
        /// </summary>
        public string ManufacturerId = "";

        /// <summary>
        /// This variable represented the device ID information.
        /// </summary>
        public string DeviceTypeId = "";

        /// <summary>
        /// This variable represented the sub device type.
        /// </summary>
        public string SubDeviceType = "";

        /// <summary>
        /// This variable represents the device type information.
        /// </summary>
        public string DeviceTypeInformation = "";

        /// <summary>
        /// This variable represents the classification id.
        /// </summary>
        public string ClassificationId = "";

        /// <summary>
        /// This variable defines the device name.
        /// </summary>
        public string DeviceName = "";

        /// <summary>
        /// This variable defines the device vendor name.
        /// </summary>
        public string DeviceVendor = "";

        /// <summary>
        /// This variable defines the device version.
        /// </summary>
        public string DeviceVersion = "";

        /// <summary>
        /// This variable defines the device Date.
        /// </summary>
        public string DeviceDate = "";

        /// <summary>
        /// This variable defines the device descriptor.
        /// </summary>
        public string DeviceDescriptor = "";

        /// <summary>
        /// This variable is to store the device icon path information.
        /// </summary>
        public string DeviceIconPath = "";

        /// <summary>
        /// This variable provides the list of supported language ids.
        /// </summary>
        public string LanguageIds = "";

        /// <summary>
        /// This variable provides the information of Bus categeroy supported.
        /// </summary>
        public string BusCategories = "";

        /// <summary>
        /// This variable defines the Device type node information.
        /// </summary>
        private XmlNode _deviceTypeNode = null;

        /// <summary>
        /// This object stores the referenece to MainDTMBase object.
        /// </summary>
        com.obdavio.dtmgen.csguilib.MainDTMBase _MainDTMBase = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public DtmDeviceType( com.obdavio.dtmgen.csguilib.MainDTMBase MainDTMBaseObj)
        {
            // Kept only so parse errors in ReadXML can be shown through DTMPrintMessage.ShowError.
            _MainDTMBase = MainDTMBaseObj;
        }

        /// <summary>
        /// This method can be used to read the device XML string
        /// </summary>
        /// <param name="deviceType">
        /// deviceType is defines the device information XML string.
        /// </param>
        /// <returns>
        /// This method returns the status of the process, true on success otherwise returns false.
        /// </returns>
        public bool ReadXML(string deviceType)
        {
            // A missing required element or attribute surfaces as an exception caught below.
            // Fields set before the failure keep their new values, so a false return can leave
            // this object partly filled.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities named in the
                // string.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(deviceType);

                XmlNamespaceManager namespaceMgr = new XmlNamespaceManager(xmlDoc.NameTable);
                // The prefixes must map to the same URIs the document declares, or the fdt:
                // queries find nothing.
                namespaceMgr.AddNamespace("", "x-schema:DTMInitSchema.xml");
                namespaceMgr.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
                namespaceMgr.AddNamespace("dtminfo", "x-schema:DTMInformationSchema.xml");

                // The leading "//" searches the whole document and takes the first DtmDeviceType
                // in document order.
                System.Xml.XmlNode xmlNode =
                         xmlDoc.DocumentElement.SelectSingleNode("//fdt:DtmDeviceType", namespaceMgr);
                _deviceTypeNode = (System.Xml.XmlNode)xmlNode;

                System.Xml.XmlElement xmlElement;
                xmlElement = (System.Xml.XmlElement)xmlNode;
                System.Xml.XmlAttributeCollection deviceTypeAttributes = xmlElement.Attributes;

                // Attributes not named here are ignored. An absent attribute leaves its field at
                // the prior value, which is "" on a new instance.
                foreach (System.Xml.XmlAttribute attribute in deviceTypeAttributes)
                {
                    if (attribute.Name == "manufacturerId")
                        this.ManufacturerId = attribute.InnerText;

                    if (attribute.Name == "deviceTypeId")
                        this.DeviceTypeId = attribute.InnerText;

                    if (attribute.Name == "subDeviceType")
                        this.SubDeviceType = attribute.InnerText;

                    if (attribute.Name == "deviceTypeInformation")
                        this.DeviceTypeInformation = attribute.InnerText;

                    if (attribute.Name == "classificationId")
                        this.ClassificationId = attribute.InnerText;
                }


                // The leading "//" starts the search at the document root, not at DtmDeviceType,
                // so the first VersionInformation anywhere is used.
                xmlNode = xmlNode.SelectSingleNode("//fdt:VersionInformation", namespaceMgr);
                xmlElement = (System.Xml.XmlElement)xmlNode;
                deviceTypeAttributes = xmlElement.Attributes;

                foreach (System.Xml.XmlAttribute attribute in deviceTypeAttributes)
                {
                    if (attribute.Name == "name")
                        this.DeviceName = attribute.InnerText;

                    if (attribute.Name == "vendor")
                        this.DeviceVendor = attribute.InnerText;

                    if (attribute.Name == "version")
                        this.DeviceVersion = attribute.InnerText;

                    if (attribute.Name == "date")
                        this.DeviceDate = attribute.InnerText;

                    if (attribute.Name == "descriptor")
                        this.DeviceDescriptor = attribute.InnerText;
                }

                // These paths are relative to the root element, so they only match when
                // DtmDeviceType is a direct child of it, unlike the "//" search above.
                XmlNode rootnode = xmlDoc.DocumentElement;

                xmlNode = rootnode;
                xmlNode = xmlNode.SelectSingleNode("fdt:DtmDeviceType/fdt:SupportedLanguages/fdt:LanguageId", namespaceMgr);
                xmlElement = (System.Xml.XmlElement)xmlNode;
                deviceTypeAttributes = xmlElement.Attributes;
                // Only the first LanguageId element and its first attribute are read, so
                // LanguageIds holds at most one id. Any other attribute order leaves it unchanged.
                if (deviceTypeAttributes[0].Name == "languageId")
                    this.LanguageIds = deviceTypeAttributes[0].InnerText;

                xmlNode = rootnode;
                xmlNode = xmlNode.SelectSingleNode("fdt:DtmDeviceType/fdt:BusCategories/fdt:BusCategory", namespaceMgr);
                xmlElement = (System.Xml.XmlElement)xmlNode;
                deviceTypeAttributes = xmlElement.Attributes;
                if (deviceTypeAttributes[0].Name == "busCategory")
                    this.BusCategories = deviceTypeAttributes[0].InnerText;

                xmlNode = rootnode;
                xmlNode = xmlNode.SelectSingleNode("fdt:DtmDeviceType/fdt:DeviceIcon", namespaceMgr);

                // DeviceIcon is the only optional element here; without it DeviceIconPath keeps
                // its prior value.
                if (xmlNode != null)
                {
                    xmlElement = (System.Xml.XmlElement)xmlNode;
                    deviceTypeAttributes = xmlElement.Attributes;

                    if (deviceTypeAttributes[0].Name == "path")
                        this.DeviceIconPath = deviceTypeAttributes[0].InnerText;
                }
                return true;
            }
            catch (Exception Ex)
            {
                // The error is reported and swallowed, so callers must check the return value.
                DTMPrintMessage.ShowError("", "Exception While Parsing the XML String of Device Info \nMessage : "
                    + Ex.Message,_MainDTMBase);

                return false;
            }
        }

        /// <summary>
        /// This property defines the device type node.
        /// </summary>
        public string DeviceTypeNode
        {
            // Throws NullReferenceException if read before a successful ReadXML, since
            // _deviceTypeNode is still null then.
            get
            {
                return _deviceTypeNode.OuterXml;
            }
        }
    }
}
