/*
 * Provides process-wide lookup tables for a configuration UI: coded parameter values mapped to
 * display text, localized strings by id, and label placements for tank-dimension bitmaps. Setting
 * InstallPath is the required first step, because it records the folder that every XML load is
 * built from and fills the code table and the current-language string table when they are empty.
 * After that, GetStringId and GetHashtable read the code table, and GetString and GetStringGer
 * serve strings from their caches, loading and caching any id that is missing. GetImageArrayList
 * fills the image table from hard-coded data on first use. All state is static, so every caller
 * shares the same tables.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Threading;

namespace SELTEVAN 
{
    /// <summary>
    /// Summary description for GlobalHashTable.
    /// </summary>
    public class GlobalHashTable
    {
        #region hash table declaration
            /// <summary>
            /// Two-level lookup filled from DTMLOV.xml. The outer key is a node's paramid attribute
            /// and the value is a nested synchronized Hashtable that maps the node's code attribute
            /// to its inner text.
            /// </summary>
            static Hashtable codeTable = null;
            /// <summary>
            /// Cache of string id to decoded text for the language chosen by
            /// GlobalVar.CurrLangName. InstallPath fills it in bulk, GetString adds entries one at
            /// a time, and ClearStringTable empties it.
            /// </summary>
            static Hashtable stringTable = null;
            /// <summary>
            /// Separate cache used only by GetStringGer. It always holds text from
            /// GermanStrings.xml, whatever the current language is, and it is filled lazily.
            /// </summary>
            static Hashtable stringTableGer = null;
            /// <summary>
            /// Base folder for every XML path in this class. It is set only through the InstallPath
            /// setter, and each path is formed by appending "/XmlFiles/&lt;name&gt;.xml" to it.
            /// </summary>
            static string installPath;
            /// <summary>
            /// Maps a bitmap file name to an ArrayList of alternating id strings and Points. It is
            /// filled once by fillImgHashTable.
            /// </summary>
            static Hashtable imageTable = new Hashtable();

        #endregion hash table declaration

        #region tableclear
        /// <summary>
        /// Empties both string caches so the next lookups reread the XML files, for example after
        /// GlobalVar.CurrLangName changes. codeTable and imageTable are not touched. After a clear,
        /// the InstallPath setter repopulates stringTable because its Count check passes again.
        /// </summary>
        public static void ClearStringTable()
        {
            stringTable.Clear();
            stringTableGer.Clear();
        }
        #endregion tableclear

        #region constructor
            /// <summary>
            /// Runs once, before any static member is first used, so the tables exist before the
            /// InstallPath setter or any lookup touches them. Wrapping each table with
            /// Hashtable.Synchronized makes each single read or write on the table thread-safe.
            /// </summary>
            static GlobalHashTable()
            {
                if (codeTable==null)
                    codeTable = Hashtable.Synchronized(new Hashtable(150));
                if (stringTable==null)
                    stringTable = Hashtable.Synchronized(new Hashtable(500));
                if (stringTableGer == null)
                    stringTableGer = Hashtable.Synchronized(new Hashtable(500));
                if (imageTable == null)
                    imageTable = Hashtable.Synchronized(new Hashtable(100));
            }
        #endregion constructor

        #region InstallPath
            /// <summary>
            /// Setting this property does more than store a value: it loads data. The LOV table
            /// loads only while codeTable is empty, and the string table loads only while
            /// stringTable is empty. Setting the property again with a different path or language
            /// therefore changes nothing already loaded unless ClearStringTable is called first,
            /// and even then only the strings reload.
            /// </summary>
            public static string InstallPath
            {
                get
                {
                    return installPath;
                }
                set
                {
                    // The path is stored before any loading, so it keeps the new value even if a
                    // later Load throws. GetString and GetStringGer use it for their later loads.
                    installPath=value;
                    // LOV List population
                    XmlDocument xmlDoc = new XmlDocument();
                    // A null resolver stops the parser from fetching external resources, such as
                    // DTDs or entities, that the XML file refers to.
                    xmlDoc.XmlResolver = null;
                    XmlNamespaceManager nsmgr=null;
                    XmlNodeList nodeList=null;
                    XmlElement elemNode=null;
                    // The LOV file is parsed only when the table is empty. If an exception stops
                    // the loop partway through, codeTable keeps the entries already added, its
                    // Count is then nonzero, and later sets do not retry the load.
                    if (codeTable.Count == 0)
                    {
                        // If installPath is null, the concatenation produces
                        // "/XmlFiles/DTMLOV.xml". A missing or malformed file makes Load throw,
                        // and the exception propagates out of the setter.
                        xmlDoc.Load(installPath+"/XmlFiles/DTMLOV.xml");
                        nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                        nsmgr.AddNamespace("tp","urn:DTMLOV");
                        elemNode = xmlDoc.DocumentElement;
                        Hashtable tempHash=null;
                        if (elemNode!=null)
                        {
                            nodeList = elemNode.SelectNodes("/DTMLOV/LOV",nsmgr);
                            foreach(XmlNode node in nodeList)
                            {
                                // The nested table for a paramid is created the first time that
                                // paramid appears. Later LOV nodes with the same paramid add to
                                // the same nested table. A node without a paramid or code
                                // attribute gets null from Attributes[...], and dereferencing it
                                // throws NullReferenceException.
                                if (codeTable[((XmlNode)node.Attributes["paramid"]).Value]==null)
                                    codeTable.Add(((XmlNode)node.Attributes["paramid"]).Value, Hashtable.Synchronized(new Hashtable(10)));
                                tempHash=(Hashtable)codeTable[((XmlNode)node.Attributes["paramid"]).Value];
                                // Hashtable.Add throws ArgumentException when a code repeats under
                                // the same paramid, so each paramid/code pair must be unique in
                                // the file.
                                tempHash.Add(((XmlNode)node.Attributes["code"]).Value,node.InnerText);
                            }
                        }

                    }
                    // string table population

                   
                    if (stringTable.Count == 0)
                    {
                        // A new document is needed because the previous one may hold the LOV file,
                        // or nothing, if the LOV step was skipped.
                        xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        // Picks the file from GlobalVar.CurrLangName. Only "en", "de", "fr" and
                        // "ru" are recognized. Any other value, including the empty string that
                        // GetLanguageName returns for unknown ids, falls back to
                        // EnglishStrings.xml.
                        if (GlobalVar.CurrLangName == "en")
                        {
                            xmlDoc.Load(installPath + "/XmlFiles/EnglishStrings.xml");
                        }
                        else if (GlobalVar.CurrLangName == "de")
                        {
                            xmlDoc.Load(installPath + "/XmlFiles/GermanStrings.xml");
                        }
                        else if (GlobalVar.CurrLangName == "fr")
                        {
                            xmlDoc.Load(installPath + "/XmlFiles/FrenchStrings.xml");
                        }
                        else if (GlobalVar.CurrLangName == "ru")
                        {
                            xmlDoc.Load(installPath + "/XmlFiles/RussiaStrings.xml");
                        }
                        else
                        {
                            xmlDoc.Load(installPath + "/XmlFiles/EnglishStrings.xml");
                        }

                        // The loop below selects elements with the unprefixed path
                        // "/DTMstrings/string". These are string elements directly under a
                        // DTMstrings root.
                        nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                        nsmgr.AddNamespace("tp", "urn:DTMStrings");
                        elemNode = xmlDoc.DocumentElement;
                        XmlNode tempNode = null;
                        if (elemNode != null)
                        {
                            // Each selected node's id attribute becomes the key and its decoded
                            // inner text becomes the value. Example: a node with id "X" and text
                            // "A~66~C" is cached as "X" -> "ABC".
                            nodeList = elemNode.SelectNodes("/DTMstrings/string", nsmgr);
                            foreach (XmlNode node in nodeList)
                            {
                                string id = ((XmlNode)node.Attributes["id"]).Value;
                                // The check uses the current thread's culture. When that culture
                                // writes decimals with a comma, six ids are replaced by a sibling
                                // entry whose id has "_DE" appended. All other ids use their own
                                // text.
                                if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                                {
                                    // For these six ids the node's own text is ignored. The text
                                    // comes from the node with id + "_DE", found anywhere under
                                    // the root. Example: "MISC_mA3" reads the text of the
                                    // "MISC_mA3_DE" node.
                                    if (id == "PV_141F_1" || id == "PV_151D_1" ||
                                        id == "PV_0_151A_1" || id == "PV_0_141C_1" ||
                                        id == "MISC_mA3" || id == "P_OUTPUT_OUTPUTRANGE_DEFAULT")
                                    {
                                        tempNode = elemNode.SelectSingleNode("descendant::string[@id='" + id + "_DE']", nsmgr);
                                        // When the "_DE" variant is missing, the id is skipped
                                        // entirely and not cached under its own text, so a later
                                        // GetString call for it goes through the same variant
                                        // lookup and returns the id itself.
                                        if (tempNode == null)
                                            continue;
                                        // The variant text is stored whether or not the key
                                        // already exists, so the variant text is what remains
                                        // cached for the id.
                                        if (stringTable[id] == null)
                                            stringTable.Add(id, DecodeASCIIchars(tempNode.InnerText));
                                        else
                                            stringTable[id] = DecodeASCIIchars(tempNode.InnerText);
                                        continue;
                                    }
                                }
                                // For ordinary ids the first node with a given id wins, and later
                                // duplicates are ignored instead of throwing. "_DE" nodes are
                                // themselves ordinary string nodes here, so they are also cached
                                // under their own ids.
                                if (stringTable[id] == null)
                                    stringTable.Add(id, DecodeASCIIchars(node.InnerText));
                            }
                        }
                    }
                }
            }
        #endregion InstallPath

        #region GetStringId(Decode)
           
            /// <summary>
            /// Turns a coded value into its display text by looking up TransmitterId in codeTable
            /// and then unitCode in that nested table. Any miss returns unitCode unchanged.
            /// Example: if paramid "P1" maps code "3" to "mA", GetStringId("P1","3") returns "mA",
            /// and GetStringId("P1","9") returns "9".
            /// </summary>
            public static string GetStringId(string TransmitterId, string unitCode)
            {
                if (TransmitterId!=null && TransmitterId!=string.Empty &&
                    codeTable[TransmitterId]!=null &&
                    ((Hashtable)codeTable[TransmitterId])[unitCode]!=null)
                    return (string)((Hashtable)codeTable[TransmitterId])[unitCode];
                else
                    return unitCode;
            }
        #endregion GetStringId(Decode)

        #region GetHashtable
            /// <summary>
            /// Returns the shared nested table itself, not a copy, so changes a caller makes to it
            /// are visible to every later lookup. An unknown or null id returns null.
            /// </summary>
            public static Hashtable GetHashtable(string TransmitterId)
            {
                if (TransmitterId!=null && codeTable[TransmitterId]!=null)
                    return (Hashtable)codeTable[TransmitterId];
                else
                    return null;
            }
        #endregion GetHashtable


        #region GetString    
            /// <summary>
            /// Returns localized text for stringId, or stringId itself when it is null, empty, or
            /// not found. Callers therefore always get a string back and never null. A successful
            /// file lookup is cached in stringTable, so only the first request for an id reads the
            /// file.
            /// </summary>
            public static string GetString(string stringId)
            {
               
                if (stringId != null && stringId != string.Empty)
                {
                    // A cache hit returns at once and never depends on the language file or the
                    // decimal-separator rule applied when the text was cached.
                    if (stringTable[stringId] != null)
                        return (string)stringTable[stringId];
                    // On a cache miss, the whole language file is loaded and parsed again, using
                    // the same language choice as the InstallPath setter.
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    XmlNamespaceManager nsmgr = null;
                    XmlElement elemNode = null;
                    XmlNode node = null;
                    if (GlobalVar.CurrLangName == "en")
                    {
                        xmlDoc.Load(installPath + "/XmlFiles/EnglishStrings.xml");
                    }
                    else if (GlobalVar.CurrLangName == "de")
                    {
                        xmlDoc.Load(installPath + "/XmlFiles/GermanStrings.xml");
                    }
                    else if (GlobalVar.CurrLangName == "fr")
                    {
                        xmlDoc.Load(installPath + "/XmlFiles/FrenchStrings.xml");
                    }
                    else if (GlobalVar.CurrLangName == "ru")
                    {
                        xmlDoc.Load(installPath + "/XmlFiles/RussiaStrings.xml");
                    }
                    else
                    {
                        xmlDoc.Load(installPath + "/XmlFiles/EnglishStrings.xml");
                    }
                    nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsmgr.AddNamespace("tp", "urn:DTMStrings");
                    elemNode = xmlDoc.DocumentElement;
                    
                    if (elemNode != null)
                    {
                        // Same six-id substitution as in the InstallPath setter, checked against
                        // the current thread's culture at the time of this call.
                        if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                        {
                            if (stringId == "PV_141F_1" || stringId == "PV_151D_1" ||
                                stringId == "PV_0_151A_1" || stringId == "PV_0_141C_1" ||
                                stringId == "MISC_mA3" || stringId == "P_OUTPUT_OUTPUTRANGE_DEFAULT")
                            {
                                node = elemNode.SelectSingleNode("descendant::string[@id='" + stringId + "_DE']", nsmgr);
                                // A missing "_DE" variant returns the id, and the plain entry is
                                // not tried as a fallback.
                                if (node == null)
                                    return stringId;
                                else
                                {
                                    stringTable.Add(stringId, DecodeASCIIchars(node.InnerText));
                                    return DecodeASCIIchars(node.InnerText);
                                }
                               
                            }
                        }
                        // The XPath query is built by inserting stringId between single quotes, so
                        // the id is matched literally as an attribute value at any depth under the
                        // root.
                        node = elemNode.SelectSingleNode("descendant::string[@id='" + stringId + "']", nsmgr);
                        if (node != null)
                        {
                            stringTable.Add(stringId, DecodeASCIIchars(node.InnerText));
                            return DecodeASCIIchars(node.InnerText);
                        }
                    }
                }
               
                // Reached for null or empty ids, for a document with no root element, and for ids
                // not present in the file. None of these outcomes is cached, so the next call
                // repeats the file load.
                return stringId;
            }

        /// <summary>
        /// Same lookup as GetString, but it always reads GermanStrings.xml and caches in
        /// stringTableGer, so German text is available whatever GlobalVar.CurrLangName is. The
        /// comma-decimal rule still depends on the current thread's culture, not on the language of
        /// the file.
        /// </summary>
        public static string GetStringGer(string stringId)
        {

            if (stringId != null && stringId != string.Empty)
            {
                if (stringTableGer[stringId] != null)
                    return (string)stringTableGer[stringId];
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                XmlNamespaceManager nsmgr = null;
                XmlElement elemNode = null;
                XmlNode node = null;
                // Nothing preloads stringTableGer, so the first request for each id parses the
                // German file.
                xmlDoc.Load(installPath + "/XmlFiles/GermanStrings.xml");
   
                nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                nsmgr.AddNamespace("tp", "urn:DTMStrings");
                elemNode = xmlDoc.DocumentElement;

                if (elemNode != null)
                {
                    // The same six ids use their "_DE" variants under a comma decimal separator.
                    // If the variant is missing, the id itself is returned without a fallback to
                    // the plain entry.
                    if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        if (stringId == "PV_141F_1" || stringId == "PV_151D_1" ||
                            stringId == "PV_0_151A_1" || stringId == "PV_0_141C_1" ||
                            stringId == "MISC_mA3" || stringId == "P_OUTPUT_OUTPUTRANGE_DEFAULT")
                        {
                            node = elemNode.SelectSingleNode("descendant::string[@id='" + stringId + "_DE']", nsmgr);
                            if (node == null)
                                return stringId;
                            else
                            {
                                stringTableGer.Add(stringId, DecodeASCIIchars(node.InnerText));
                                return DecodeASCIIchars(node.InnerText);
                            }

                        }
                    }
                    node = elemNode.SelectSingleNode("descendant::string[@id='" + stringId + "']", nsmgr);
                    if (node != null)
                    {
                        stringTableGer.Add(stringId, DecodeASCIIchars(node.InnerText));
                        return DecodeASCIIchars(node.InnerText);
                    }
                }
            }

            // Null, empty and not-found ids come back unchanged and uncached, matching GetString.
            return stringId;
        }
        #endregion GetString

        #region GetImage
            /// <summary>
            /// Returns the shared placement list for a bitmap file name, or null for a name that is
            /// not in the table. The table is filled on first use, and later calls reuse the same
            /// lists, so callers should not modify them.
            /// </summary>
            public static ArrayList GetImageArrayList(string strImgName)
            {
                if(imageTable.Count==0)
                    fillImgHashTable();
                return (ArrayList)imageTable[strImgName];
            }
        #endregion GetImage

        #region fillImgHashTable
            /// <summary>
            /// Builds one entry per tank-shape bitmap. Each value is a flat ArrayList in which even
            /// indexes hold id strings and the following odd index holds that id's Point. Readers
            /// must step through it two items at a time. The method is called only when imageTable
            /// is empty, because adding an existing file name again would make Hashtable.Add throw.
            /// </summary>
            private static void fillImgHashTable()
            {
                string dimName = string.Empty;
                // Example layout: this entry holds ["MISC_H1", (10,175), "MISC_H2", (180,160),
                // "MISC_D1", (100,30)], which is three id/Point pairs.
                dimName="Dim_Cylindrical_Vertical_Flat_Slant.bmp";                
                string id;
                Point loc;
                ArrayList dummyArray = new ArrayList();
                id="MISC_H1";loc= new Point(10,175);
                dummyArray.Add(id);dummyArray.Add(loc);
                id="MISC_H2";loc= new Point(180,160);
                dummyArray.Add(id);dummyArray.Add(loc);
                id="MISC_D1";loc= new Point(100,30);
                dummyArray.Add(id);dummyArray.Add(loc);
                imageTable.Add(dimName,dummyArray);
                
                // Each bitmap gets its own new ArrayList. The table stores the list reference, so
                // reusing one list would make entries share and overwrite each other's pairs.
                dimName="Dim_Cylindrical_Vertical_Flat_Flat.bmp";
                id="MISC_H1";loc= new Point(16,168);
                ArrayList ar1=new ArrayList();
                ar1.Add(id);ar1.Add(loc);
                id="MISC_D1";loc= new Point(101,32);
                ar1.Add(id);ar1.Add(loc);
                imageTable.Add(dimName,ar1);

                dimName="Dim_Cylindrical_Vertical_Ellipsoidal_Ellipsoidal.bmp";
                id="MISC_H1";loc= new Point(16,168);
                ArrayList ar2=new ArrayList();
                ar2.Add(id);ar2.Add(loc);
                id="MISC_D1";loc= new Point(101,32);
                ar2.Add(id);ar2.Add(loc);
                imageTable.Add(dimName,ar2);

                dimName="Dim_Cylindrical_Vertical_Ellipsoidal_Flat.bmp";
                id="MISC_H1";loc= new Point(16,168);
                ArrayList ar3=new ArrayList();
                ar3.Add(id);ar3.Add(loc);
                id="MISC_D1";loc= new Point(101,32);
                ar3.Add(id);ar3.Add(loc);
                imageTable.Add(dimName,ar3);

                dimName="Dim_Cylindrical_Vertical_Flat_Ellipsoidal.bmp";
                id="MISC_H1";loc= new Point(16,168);
                ArrayList ar4=new ArrayList();
                ar4.Add(id);ar4.Add(loc);
                id="MISC_D1";loc= new Point(101,32);ar4.Add(id);ar4.Add(loc);
                imageTable.Add(dimName,ar4);

                dimName="Dim_Cylindrical_Vertical_Flat_Spherical.bmp";
                id="MISC_H1";loc= new Point(16,156);
                ArrayList ar5=new ArrayList();
                ar5.Add(id);ar5.Add(loc);
                id="MISC_D1";loc= new Point(101,32);ar5.Add(id);ar5.Add(loc);
                // The order of ids is not the same in every entry. Here H2 follows D1, so
                // consumers should match by the id string, not by position.
                id="MISC_H2";loc= new Point(16,229);
                ar5.Add(id);ar5.Add(loc);
                imageTable.Add(dimName,ar5);

                dimName="Dim_Cylindrical_Vertical_Ellipsoidal_Spherical.bmp";
                id="MISC_H1";loc= new Point(16,161);
                ArrayList ar6=new ArrayList();
                ar6.Add(id);ar6.Add(loc);
                id="MISC_D1";loc= new Point(101,32);ar6.Add(id);ar6.Add(loc);
                id="MISC_H2";loc= new Point(16,228);
                ar6.Add(id);ar6.Add(loc);
                imageTable.Add(dimName,ar6);

                dimName="Dim_Cylindrical_Vertical_Flat_Conical.bmp";
                id="MISC_H1";loc= new Point(16,156);
                ArrayList ar7=new ArrayList();
                ar7.Add(id);ar7.Add(loc);
                id="MISC_H2";loc= new Point(16,225);
                ar7.Add(id);ar7.Add(loc);
                id="MISC_D1";loc= new Point(101,32);ar7.Add(id);ar7.Add(loc);
                id="MISC_D2";loc= new Point(102,292);ar7.Add(id);ar7.Add(loc);
                imageTable.Add(dimName,ar7);

                dimName="Dim_Cylindrical_Vertical_Ellipsoidal_Conical.bmp";
                id="MISC_H1";loc= new Point(16,161);
                ArrayList ar8=new ArrayList();
                ar8.Add(id);ar8.Add(loc);
                id="MISC_H2";loc= new Point(16,225);
                ar8.Add(id);ar8.Add(loc);
                id="MISC_D1";loc= new Point(103,32);ar8.Add(id);ar8.Add(loc);
                id="MISC_D2";loc= new Point(103,292);ar8.Add(id);ar8.Add(loc);
                imageTable.Add(dimName,ar8);

                dimName="Dim_Cylindrical_Vertical_Ellipsoidal_Slant.bmp";
                id="MISC_H1";loc= new Point(10,180);
                ArrayList ar9=new ArrayList();
                ar9.Add(id);ar9.Add(loc);
                id="MISC_D1";loc= new Point(100,30);ar9.Add(id);ar9.Add(loc);
                id="MISC_H2";loc= new Point(183,200);ar9.Add(id);ar9.Add(loc);
                imageTable.Add(dimName,ar9);

                dimName="Dim_Cylindrical_Vertical_Conical_Conical.bmp";
                id="MISC_H1";loc= new Point(16,110);
                ArrayList ar10=new ArrayList();
                ar10.Add(id);ar10.Add(loc);
                id="MISC_H2";loc= new Point(16,168);
                ar10.Add(id);ar10.Add(loc);
                id="MISC_H3";loc= new Point(16,226);
                ar10.Add(id);ar10.Add(loc);
                id="MISC_D1";loc= new Point(101,12);
                ar10.Add(id);ar10.Add(loc);
                id="MISC_D2";loc= new Point(101,32);
                ar10.Add(id);ar10.Add(loc);
                id="MISC_D3";loc= new Point(102,292);
                ar10.Add(id);ar10.Add(loc);
                imageTable.Add(dimName,ar10);

                dimName="Dim_Cylindrical_Vertical_Conical_Ellipsoidal.bmp";
                id="MISC_H1";
                ArrayList ar11=new ArrayList();
                loc= new Point(16,113);
                ar11.Add(id);ar11.Add(loc);
                id="MISC_H2";loc= new Point(16,176);
                ar11.Add(id);ar11.Add(loc);
                id="MISC_D1";loc= new Point(101,10);
                ar11.Add(id);ar11.Add(loc);
                id="MISC_D2";loc= new Point(102,35);
                ar11.Add(id);ar11.Add(loc);
                imageTable.Add(dimName,ar11);

                dimName="Dim_Cylindrical_Vertical_Conical_Flat.bmp";
                id="MISC_H1";loc= new Point(16,110);
                ArrayList ar12=new ArrayList();
                ar12.Add(id);ar12.Add(loc);
                id="MISC_H2";loc= new Point(16,176);
                ar12.Add(id);ar12.Add(loc);
                id="MISC_D1";loc= new Point(101,10);
                ar12.Add(id);ar12.Add(loc);
                id="MISC_D2";loc= new Point(102,32);
                ar12.Add(id);ar12.Add(loc);
                imageTable.Add(dimName,ar12);

                dimName="Dim_Cylindrical_Vertical_Conical_Slant.bmp";
                id="MISC_H1";loc= new Point(10,115);
                ArrayList ar13=new ArrayList();
                ar13.Add(id);ar13.Add(loc);
                id="MISC_H2";loc= new Point(10,183);
                ar13.Add(id);ar13.Add(loc);
                id="MISC_H3";loc= new Point(180,176);
                ar13.Add(id);ar13.Add(loc);
                id="MISC_D1";loc= new Point(100,8);
                ar13.Add(id);ar13.Add(loc);
                id="MISC_D2";loc= new Point(100,30);
                ar13.Add(id);ar13.Add(loc);
                imageTable.Add(dimName,ar13);

                dimName="Dim_Cylindrical_Vertical_Conical_Spherical.bmp";
                id="MISC_H1";loc= new Point(16,110);
                ArrayList ar14=new ArrayList();
                ar14.Add(id);ar14.Add(loc);
                id="MISC_H2";loc= new Point(16,168);
                ar14.Add(id);ar14.Add(loc);
                id="MISC_H3";loc= new Point(16,228);
                ar14.Add(id);ar14.Add(loc);
                id="MISC_D1";loc= new Point(101,10);
                ar14.Add(id);ar14.Add(loc);
                id="MISC_D2";loc= new Point(102,32);
                ar14.Add(id);ar14.Add(loc);
                imageTable.Add(dimName,ar14);

                dimName="Dim_Cylindrical_Vertical_Spherical_Conical.bmp";
                id="MISC_H1";loc= new Point(16,110);
                ArrayList ar15=new ArrayList();
                ar15.Add(id);ar15.Add(loc);
                id="MISC_H2";loc= new Point(16,168);
                ar15.Add(id);ar15.Add(loc);
                id="MISC_H3";loc= new Point(16,228);
                ar15.Add(id);ar15.Add(loc);
                id="MISC_D1";loc= new Point(101,32);
                ar15.Add(id);ar15.Add(loc);
                id="MISC_D2";loc= new Point(101,292);
                ar15.Add(id);ar15.Add(loc);
                imageTable.Add(dimName,ar15);

                dimName="Dim_Cylindrical_Vertical_Spherical_Ellipsoidal.bmp";                
                id="MISC_H1";loc= new Point(16,110);
                ArrayList ar16=new ArrayList();
                ar16.Add(id);ar16.Add(loc);
                id="MISC_H2";loc= new Point(16,176);
                ar16.Add(id);ar16.Add(loc);
                id="MISC_D1";loc= new Point(101,32);
                ar16.Add(id);ar16.Add(loc);
                imageTable.Add(dimName,ar16);
                
                dimName="Dim_Cylindrical_Vertical_Spherical_Flat.bmp";
                id="MISC_H1";loc= new Point(16,110);
                ArrayList ar17=new ArrayList();
                ar17.Add(id);ar17.Add(loc);
                id="MISC_H2";loc= new Point(16,176);
                ar17.Add(id);ar17.Add(loc);
                id="MISC_D1";loc= new Point(101,32);
                ar17.Add(id);ar17.Add(loc);
                imageTable.Add(dimName,ar17);

                dimName="Dim_Cylindrical_Vertical_Spherical_Slant.bmp";
                id="MISC_H1";loc= new Point(10,114);
                ArrayList ar18=new ArrayList();
                ar18.Add(id);ar18.Add(loc);
                id="MISC_H2";loc= new Point(10,185);
                ar18.Add(id);ar18.Add(loc);
                id="MISC_H3";loc= new Point(180,176);
                ar18.Add(id);ar18.Add(loc);
                id="MISC_D1";loc= new Point(100,30);
                ar18.Add(id);ar18.Add(loc);
                imageTable.Add(dimName,ar18);

                dimName="Dim_Cylindrical_Vertical_Spherical_Spherical.bmp";
                id="MISC_H1";loc= new Point(16,110);
                ArrayList ar19=new ArrayList();
                ar19.Add(id);ar19.Add(loc);
                id="MISC_H2";loc= new Point(16,168);
                ar19.Add(id);ar19.Add(loc);
                id="MISC_H3";loc= new Point(16,228);
                ar19.Add(id);ar19.Add(loc);
                id="MISC_D1";loc= new Point(101,32);
                ar19.Add(id);ar19.Add(loc);
                imageTable.Add(dimName,ar19);
                
                // Horizontal cylindrical entries use L, D and A ids instead of the H and D ids
                // used by the vertical ones, so the set of ids depends on the bitmap.
                dimName="Dim_Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal.bmp";
                id="MISC_L1";loc= new Point(105,248);
                ArrayList ar20=new ArrayList();
                ar20.Add(id);ar20.Add(loc);
                id="MISC_L2";loc= new Point(52,60);
                ar20.Add(id);ar20.Add(loc);
                id="MISC_D";loc= new Point(210,158);
                ar20.Add(id);ar20.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar20.Add(id);ar20.Add(loc);
                imageTable.Add(dimName,ar20);

                dimName="Dim_Cylindrical_Horizontal_Ellipsoidal_Flat.bmp";
                id="MISC_L1";loc= new Point(105,248);
                ArrayList ar21=new ArrayList();
                ar21.Add(id);ar21.Add(loc);
                id="MISC_L2";loc= new Point(52,60);
                ar21.Add(id);ar21.Add(loc);
                id="MISC_D";loc= new Point(210,157);
                ar21.Add(id);ar21.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar21.Add(id);ar21.Add(loc);
                imageTable.Add(dimName,ar21);

                dimName="Dim_Cylindrical_Horizontal_Ellipsoidal_Spherical.bmp";
                id="MISC_L1";loc= new Point(94,248);
                ArrayList ar22=new ArrayList();
                ar22.Add(id);ar22.Add(loc);
                id="MISC_L2";loc= new Point(165,245);
                ar22.Add(id);ar22.Add(loc);
                id="MISC_L3";loc= new Point(52,60);
                ar22.Add(id);ar22.Add(loc);
                id="MISC_D";loc= new Point(210,157);
                ar22.Add(id);ar22.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar22.Add(id);ar22.Add(loc);
                imageTable.Add(dimName,ar22);

                dimName="Dim_Cylindrical_Horizontal_Flat_Ellipsoidal.bmp";
                id="MISC_L1";loc= new Point(105,248);
                ArrayList ar23=new ArrayList();
                ar23.Add(id);ar23.Add(loc);
                id="MISC_L2";loc= new Point(42,60);
                ar23.Add(id);ar23.Add(loc);
                id="MISC_D";loc= new Point(210,157);
                ar23.Add(id);ar23.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar23.Add(id);ar23.Add(loc);
                imageTable.Add(dimName,ar23);
                
                dimName="Dim_Cylindrical_Horizontal_Flat_Flat.bmp";
                id="MISC_L1";loc= new Point(105,248);
                ArrayList ar24=new ArrayList();
                ar24.Add(id);ar24.Add(loc);
                id="MISC_L2";loc= new Point(40,60);
                ar24.Add(id);ar24.Add(loc);
                id="MISC_D";loc= new Point(210,157);
                ar24.Add(id);ar24.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar24.Add(id);ar24.Add(loc);
                imageTable.Add(dimName,ar24);

                dimName="Dim_Cylindrical_Horizontal_Flat_Spherical.bmp";
                id="MISC_L1";loc= new Point(95,248);
                ArrayList ar25=new ArrayList();
                ar25.Add(id);ar25.Add(loc);
                id="MISC_L2";loc= new Point(168,242);
                ar25.Add(id);ar25.Add(loc);
                id="MISC_L3";loc= new Point(42,59);
                ar25.Add(id);ar25.Add(loc);
                id="MISC_D";loc= new Point(210,157);
                ar25.Add(id);ar25.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar25.Add(id);ar25.Add(loc);
                imageTable.Add(dimName,ar25);

                dimName="Dim_Cylindrical_Horizontal_Spherical_Ellipsoidal.bmp";
                id="MISC_L2";loc= new Point(46,253);
                ArrayList ar26=new ArrayList();
                ar26.Add(id);ar26.Add(loc);
                id="MISC_L1";loc= new Point(112,248);
                ar26.Add(id);ar26.Add(loc);
                id="MISC_L3";loc= new Point(66,62);
                ar26.Add(id);ar26.Add(loc);
                id="MISC_D";loc= new Point(210,157);
                ar26.Add(id);ar26.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar26.Add(id);ar26.Add(loc);
                imageTable.Add(dimName,ar26);

                dimName="Dim_Cylindrical_Horizontal_Spherical_Flat.bmp";
                id="MISC_L2";loc= new Point(46,252);
                ArrayList ar27=new ArrayList();
                ar27.Add(id);ar27.Add(loc);
                id="MISC_L1";loc= new Point(105,248);
                ar27.Add(id);ar27.Add(loc);
                id="MISC_L3";loc= new Point(67,61);
                ar27.Add(id);ar27.Add(loc);
                id="MISC_D";loc= new Point(210,157);
                ar27.Add(id);ar27.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar27.Add(id);ar27.Add(loc);
                imageTable.Add(dimName,ar27);

                dimName="Dim_Cylindrical_Horizontal_Spherical_Spherical.bmp";
                id="MISC_L2";loc= new Point(46,252);
                ArrayList ar28=new ArrayList();
                ar28.Add(id);ar28.Add(loc);
                id="MISC_L1";loc= new Point(105,248);
                ar28.Add(id);ar28.Add(loc);
                id="MISC_L3";loc= new Point(165,244);
                ar28.Add(id);ar28.Add(loc);
                id="MISC_L4";loc= new Point(67,61);
                ar28.Add(id);ar28.Add(loc);
                id="MISC_D";loc= new Point(210,157);
                ar28.Add(id);ar28.Add(loc);
                id="MISC_A";loc= new Point(220,226);
                ar28.Add(id);ar28.Add(loc);
                imageTable.Add(dimName,ar28);

                // Smallest entry: a single id/Point pair, so the list has a Count of 2.
                dimName="Dim_Spherical.bmp";
                id="MISC_D";loc= new Point(105,240);
                ArrayList ar29=new ArrayList();
                ar29.Add(id);ar29.Add(loc);
                imageTable.Add(dimName,ar29);

                dimName="Dim_Rectangular_Vertical_Conical_Flat.bmp";
                id="MISC_H1";loc= new Point(8,117);
                ArrayList ar30=new ArrayList();
                ar30.Add(id);ar30.Add(loc);
                id="MISC_H2";loc= new Point(8,183);
                ar30.Add(id);ar30.Add(loc);
                id="MISC_D1";loc= new Point(34,72);
                ar30.Add(id);ar30.Add(loc);
                id="MISC_D2";loc= new Point(165,157);
                ar30.Add(id);ar30.Add(loc);
                id="MISC_W1";loc= new Point(165,75);
                ar30.Add(id);ar30.Add(loc);
                id="MISC_W2";loc= new Point(50,157);
                ar30.Add(id);ar30.Add(loc);
                imageTable.Add(dimName,ar30);

                dimName="Dim_Rectangular_Vertical_Flat_Slant.bmp";
                id="MISC_H1";loc= new Point(5,175);
                ArrayList ar31=new ArrayList();
                ar31.Add(id);ar31.Add(loc);
                id="MISC_H2";loc= new Point(200,145);
                ar31.Add(id);ar31.Add(loc);
                id="MISC_D1";loc= new Point(20,80);
                ar31.Add(id);ar31.Add(loc);
                id="MISC_W1";loc= new Point(170,80);
                ar31.Add(id);ar31.Add(loc);
                imageTable.Add(dimName,ar31);

                dimName="Dim_Rectangular_Vertical_Flat_Flat.bmp";
                id="MISC_H1";loc= new Point(8,175);
                ArrayList ar32=new ArrayList();
                ar32.Add(id);ar32.Add(loc);
                id="MISC_D1";loc= new Point(45,72);
                ar32.Add(id);ar32.Add(loc);
                id="MISC_W1";loc= new Point(163,72);
                ar32.Add(id);ar32.Add(loc);
                imageTable.Add(dimName,ar32);

                dimName="Dim_Rectangular_Vertical_Flat_Conical.bmp";
                id="MISC_H1";loc= new Point(8,155);
                ArrayList ar33=new ArrayList();
                ar33.Add(id);ar33.Add(loc);
                id="MISC_H2";loc= new Point(8,222);
                ar33.Add(id);ar33.Add(loc);
                id="MISC_D1";loc= new Point(42,75);
                ar33.Add(id);ar33.Add(loc);
                id="MISC_W1";loc= new Point(170,75);
                ar33.Add(id);ar33.Add(loc);
                id="MISC_D2";loc= new Point(165,265);
                ar33.Add(id);ar33.Add(loc);
                id="MISC_W2";loc= new Point(30,265);
                ar33.Add(id);ar33.Add(loc);
                imageTable.Add(dimName,ar33);

                dimName="Dim_Rectangular_Vertical_Conical_Slant.bmp";
                id="MISC_H1";loc= new Point(8,115);
                ArrayList ar34=new ArrayList();
                ar34.Add(id);ar34.Add(loc);
                id="MISC_H2";loc= new Point(8,190);
                ar34.Add(id);ar34.Add(loc);
                id="MISC_H3";loc= new Point(193,159);
                ar34.Add(id);ar34.Add(loc);
                id="MISC_D1";loc= new Point(25,70);
                ar34.Add(id);ar34.Add(loc);
                id="MISC_W1";loc= new Point(170,70);
                ar34.Add(id);ar34.Add(loc);
                id="MISC_D2";loc= new Point(165,215);
                ar34.Add(id);ar34.Add(loc);
                id="MISC_W2";loc= new Point(45,215);
                ar34.Add(id);ar34.Add(loc);
                imageTable.Add(dimName,ar34);

                dimName="Dim_Rectangular_Vertical_Conical_Conical.bmp";
                id="MISC_H1";loc= new Point(8,116);
                ArrayList ar35=new ArrayList();
                ar35.Add(id);ar35.Add(loc);
                id="MISC_H2";loc= new Point(8,173);
                ar35.Add(id);ar35.Add(loc);
                id="MISC_H3";loc= new Point(8,223);
                ar35.Add(id);ar35.Add(loc);
                id="MISC_D1";loc= new Point(37,72);
                ar35.Add(id);ar35.Add(loc);
                id="MISC_W1";loc= new Point(172,72);
                ar35.Add(id);ar35.Add(loc);
                id="MISC_D2";loc= new Point(160,160);
                ar35.Add(id);ar35.Add(loc);
                id="MISC_W2";loc= new Point(47,154);
                ar35.Add(id);ar35.Add(loc);
                id="MISC_D3";loc= new Point(163,262);
                ar35.Add(id);ar35.Add(loc);
                id="MISC_W3";loc= new Point(35,262);
                ar35.Add(id);ar35.Add(loc);
                imageTable.Add(dimName,ar35);

                dimName="Dim_Rectangular_Horizontal_Flat_Flat.bmp";
                id="MISC_L1";loc= new Point(91,238);
                ArrayList ar36=new ArrayList();
                ar36.Add(id);ar36.Add(loc);
                id="MISC_L2";loc= new Point(50,80);
                ar36.Add(id);ar36.Add(loc);
                id="MISC_H";loc= new Point(210,124);
                ar36.Add(id);ar36.Add(loc);
                id="MISC_W";loc= new Point(155,87);
                ar36.Add(id);ar36.Add(loc);
                id="MISC_A";loc= new Point(200,230);
                ar36.Add(id);ar36.Add(loc);
                imageTable.Add(dimName,ar36);

                dimName="Dim_Rectangular_Horizontal_Flat_Slant.bmp";
                id="MISC_L1";loc= new Point(16,125);
                ArrayList ar37=new ArrayList();
                ar37.Add(id);ar37.Add(loc);
                id="MISC_L2";loc= new Point(16,125);
                ar37.Add(id);ar37.Add(loc);
                id="MISC_H1";loc= new Point(16,125);
                ar37.Add(id);ar37.Add(loc);
                id="MISC_H2";loc= new Point(16,220);
                ar37.Add(id);ar37.Add(loc);
                id="MISC_W";loc= new Point(101,39);
                ar37.Add(id);ar37.Add(loc);
                imageTable.Add(dimName,ar37);
            }
            #endregion fillImgHashTable

            #region DecodeASCIIchars
                /// <summary>
                /// Expands one escaped character written as "text~number~text". The middle piece is
                /// parsed as an int and converted to the char with that code. Only the first three
                /// pieces are used. A string with fewer than two '~' separators comes back as
                /// given.
                /// </summary>
                private static string DecodeASCIIchars(string str)
                {

                    string tempStr = str;
                    // Example: "A~66~C" splits into ["A","66","C"] and gives "A" + 'B' + "C" =
                    // "ABC". If the middle piece is not an integer, Convert.ToInt32 throws
                    // FormatException, and that exception surfaces from whichever load or lookup
                    // called this method.
                    string[] temps = tempStr.Split('~');
                    if (temps.Length < 3)
                        return str;
                    else
                        return temps[0] + (Convert.ToChar(Convert.ToInt32(temps[1]))) + temps[2];

                }
            #endregion DecodeASCIIchars
            #region GetLanguageName
            /// <summary>
            /// Maps an integer language id to one of the two-letter codes that the string loaders
            /// compare against GlobalVar.CurrLangName. Each listed value returns its code and every
            /// other value returns an empty string.
            /// </summary>
            public static string GetLanguageName(int LanguageId)
            {
                switch (LanguageId)
                {
                    case 0x0009:
                    case 0x0409:
                    case 0x0809:
                    case 0x0c09:
                    case 0x1009:
                    case 0x1409:
                    case 0x1809:
                    case 0x1C09:
                    case 0x2009:
                    case 0x2409:
                    case 0x2809:
                    case 0x2c09:
                    case 0x3009:
                    case 0x3409:
                        return "en";
                   
                   
                    case 0x0007:
                    case 0x0c07:
                    case 0x1007:
                    case 0x1407:
                    case 0x0407:
                    case 0x0807:
                        return "de";
                        
                    case 0x040c:
                        return "fr";
                    case 0x0419:
                        return "ru";
                    // The empty string matches none of the loaders' branches, so a caller that
                    // stores it as the current language gets the English string file.
                    default:
                        return "";
                }
            }

            #endregion
    }
}
