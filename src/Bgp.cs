namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    // ---------- BEGIN   MO CLASS  ----------

    //This class is generated for Mo bgpRttP stored in Meta
    //Stored in Meta Information about MO, its properties and children
    //**************** AciMoMeta starts ******************      
    public class BgpRttP : ManagedObject {

        /// <summary>
        /// This list is the set of privileges that grant access to this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        //This has the Property Information about the MO
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are read-only, with lengths from 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ModTs is a timestamp with optional milliseconds and an optional +hh:mm offset. It can
        /// also be one of the listed constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name allows up to 64 characters drawn from letters, digits and - . : _.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is a comma list of up to three entries from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Type is the naming property, limited to defaultValue, export or import. Changing it
        /// changes the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "export", "import" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The relative name is built from the naming property type. BgpRttEntry is the only child
        /// class listed. The privileges here match AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpRttP", "bgpRttP", "rttp-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "BgpRttEntry" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta });

    //**************** AciMoMeta ends ******************      
    //**************** POJO starts ******************      


    //This is the POJO Class for the MO representing bgpRttP class in APIC
    //This class has all information about MO like, properties, rn format, parent MO etc

        public BgpRttP() {
        }

        /// <summary>
        /// The parent is set first and then registered, so this object is reachable from its
        /// parent's children.
        /// </summary>
        public BgpRttP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // All bits of the field mask are set, so every field counts as changed.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string Type { get { return type; } }

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string type;

        private const uint FLD_MASK0 = 15u;

        static private Dictionary<string, int> fieldIndex = null;


        //Add child MO
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


        //This method creates xml for the subtree starting at bgpRttP
        /* Arguments:
              XmlWriter w:  Instance of XmlWriter to write the xml
              WriteXmlOption option: Option to include just this mo or the entire hierarchy
         */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpRttP", option);
        }


        //This method creates xml for the subtree starting at bgpRttP
        /* Arguments:
              XmlWriter w:  Instance of XmlWriter to write the xml
              String localName: Name to use instead of actual MO class name
              WriteXmlOption option: Option to include just this mo or the entire hierarchy
         */
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Attributes are written only in All mode. Other modes emit the bare element followed
            // by its children.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", descr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            // This uses the same rule as loading: with no rn, fall back to the last segment of dn.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("type", type); }


            // Children are written inside this element, so this must come before WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        //This method reads the attributes for BgpRttP
        /* Arguments:
              XmlReader r:  Instance of XmlReader to read from
              AciHandle Acihandle: Aci handle to identify the connection handle
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Keep this before reading attributes. Once the reader moves onto an attribute,
            // IsEmptyElement reports false, so an empty element would then be read as having
            // content.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "rn":
                            // When rn is empty but dn has already been read, rn becomes the text
                            // after dn's last slash. For example, dn "a/b/rttp-import" gives
                            // "rttp-import". If rn comes before dn in the attribute order, dn is
                            // still unset and the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "type":
                            type = r.Value;
                            break;

                        // Attributes with no matching field are still stored, with the first
                        // letter capitalised, so they remain reachable by name.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex) { // For valid attribute, but not in POJO, get() should still work
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
                return;

            // Each child's LoadFromXml consumes its own subtree. The first EndElement seen here is
            // therefore this element's closing tag. Text, whitespace and comments between children
            // are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the concrete class. The child is added before it is
                // loaded, so it is kept even if its own load stops early.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                // The same connection handle is passed down, so the whole subtree shares it.
                ch.LoadFromXml(r, Acihandle);

            }
        }


        //Returns RN for this MO
        public override string MakeRn() {
            // This follows the "rttp-{type}" format in Meta. A type of "import" gives
            // "rttp-import".
            return string.Format("rttp-{0}", type);
        }

        public string MakePDn() {
            return string.Format(@"None");
        }


    }

    //**************** POJO ends ******************      

    // ---------- END     MO CLASS  ----------

    // ---------- BEGIN   MO CLASS  ----------

    //This class is generated for Mo bgpRtPodPGrpBGPRRP stored in Meta
    //Stored in Meta Information about MO, its properties and children
    //**************** AciMoMeta starts ******************      
    public class BgpRtPodPGrpBGPRRP : ManagedObject {

        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-l3" };

        //This has the Property Information about the MO
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// TCl is read-only and limited to defaultValue, fabricPodPGrp or unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricPodPGrp", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the naming property, 0 to 256 characters. It is set only by the two-argument
        /// constructor or by loading.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// No child classes are listed, and only admin and fabric-protocol-l3 are granted access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpRtPodPGrpBGPRRP", "bgpRtPodPGrpBGPRRP", "rtfabricPodPGrpBGPRRP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    //**************** AciMoMeta ends ******************      
    //**************** POJO starts ******************      


    //This is the POJO Class for the MO representing bgpRtPodPGrpBGPRRP class in APIC
    //This class has all information about MO like, properties, rn format, parent MO etc

        public BgpRtPodPGrpBGPRRP() {
        }

        public BgpRtPodPGrpBGPRRP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The parent is registered before tDn is assigned, so the parent receives this object
        /// while its tDn is still unset.
        /// </summary>
        public BgpRtPodPGrpBGPRRP(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // All bits of the field mask are set, so every field counts as changed.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private const uint FLD_MASK0 = 15u;

        static private Dictionary<string, int> fieldIndex = null;


        //Add child MO
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


        //This method creates xml for the subtree starting at bgpRtPodPGrpBGPRRP
        /* Arguments:
              XmlWriter w:  Instance of XmlWriter to write the xml
              WriteXmlOption option: Option to include just this mo or the entire hierarchy
         */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpRtPodPGrpBGPRRP", option);
        }


        //This method creates xml for the subtree starting at bgpRtPodPGrpBGPRRP
        /* Arguments:
              XmlWriter w:  Instance of XmlWriter to write the xml
              String localName: Name to use instead of actual MO class name
              WriteXmlOption option: Option to include just this mo or the entire hierarchy
         */
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object and its whole subtree are left out.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // An empty rn falls back to the text after the last slash in dn.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }


            // Children are written before this element is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        //This method reads the attributes for BgpRtPodPGrpBGPRRP
        /* Arguments:
              XmlReader r:  Instance of XmlReader to read from
              AciHandle Acihandle: Aci handle to identify the connection handle
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Capture this before moving onto attributes, for the same reason as when loading
            // bgpRttP.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "rn":
                            // This derives rn from the end of dn when rn is empty, depending on dn
                            // having come first in the attribute order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "tCl":
                            tCl = r.Value;
                            break;

                        case "tDn":
                            tDn = r.Value;
                            break;

                        // Unknown attributes are kept as extra properties with the first letter
                        // capitalised.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex) { // For valid attribute, but not in POJO, get() should still work
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
                return;

            // Loading stops at this element's own end tag because each child consumes its own
            // subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);

            }
        }


        //Returns RN for this MO
        public override string MakeRn() {
            // This follows "rtfabricPodPGrpBGPRRP-{[TDn]}", with tDn wrapped in brackets. A tDn of
            // "t" gives "rtfabricPodPGrpBGPRRP-[t]". A null tDn gives empty brackets.
            return string.Format("rtfabricPodPGrpBGPRRP-[{0}]", tDn);
        }

        public string MakePDn() {
            return string.Format(@"None");
        }


    }

    //**************** POJO ends ******************      

    // ---------- END     MO CLASS  ----------
}
