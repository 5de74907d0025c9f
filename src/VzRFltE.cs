/*
 * Holds one object with fourteen string fields for Ethernet type, IP protocol, two port ranges
 * (sFromPort to sToPort and dFromPort to dToPort), ARP opcode, TCP flag words and fragment
 * handling, as the metadata's named values describe. LoadFromXml fills the fields from the
 * attributes of one XML element. It keeps unrecognised attributes in xtraProperty, then creates
 * and loads nested elements through ClassFactory. WriteXml writes the fields back as attributes in
 * All mode, followed by the children. MakeRn derives the relative name "fe-{name}" from the loaded
 * name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Nothing here converts port, protocol or flag values to numbers: a port is kept as "http" or
    /// "80" alike, and no check compares a from-port with its to-port.
    /// </summary>
    public class VzRFltE : ManagedObject {
        string applyToFrag;
        string arpOpc;
        string childAction;
        string dFromPort;
        string dToPort;
        string descr;
        string etherT;
        string lcOwn;
        string modTs;
        string name;
        string prot;
        string sFromPort;
        string sToPort;
        string tcpRules;
        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0; 0x0f is the low four bits.
        /// </summary>
        const uint FLD_MASK0 = 0x0f;
        private static Dictionary<string, int> propertyIndex;
        public VzRFltE() { }
        /// <summary>
        /// Registers this object with pMo right after recording pMo as its parent; a null pMo fails
        /// at the AddManagedObject call.
        /// </summary>
        public VzRFltE(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        /// <summary>
        /// Replaces dirtyMask0 instead of combining the mask with its current value.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        public static string[] AccessPrivilege = new string[] { "admin" };
        #region Property Metadata
        /// <summary>
        /// applyToFrag has no pattern; its only described constraint is the list of yes/no style
        /// words plus "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta ApplyToFragMeta = new AciPropertyMeta("ApplyToFrag", "applyToFrag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ArpOpcMeta = new AciPropertyMeta("ArpOpc", "arpOpc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "reply", "req", "unspecified" }, new string[]{"0-4294967295"});
        /// <summary>
        /// Each of the four port properties offers named ports such as "http" or "dns", plus
        /// "unspecified", together with the range 0-65535, the span of a 16-bit port number.
        /// </summary>
        public static readonly AciPropertyMeta DFromPortMeta = new AciPropertyMeta("DFromPort", "dFromPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[]{"0-65535"});
        public static readonly AciPropertyMeta DToPortMeta = new AciPropertyMeta("DToPort", "dToPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[]{"0-65535"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta EtherTMeta = new AciPropertyMeta("EtherT", "etherT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "arp", "defaultValue", "fcoe", "ip", "mac_security", "mpls_ucast", "trill", "unspecified" }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[]{"0-4294967295"});
        /// <summary>
        /// prot pairs named protocols such as "tcp" and "udp" with the range 0-255, the span of one
        /// byte.
        /// </summary>
        public static readonly AciPropertyMeta ProtMeta = new AciPropertyMeta("Prot", "prot", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "egp", "eigrp", "icmp", "igmp", "igp", "l2tp", "ospfigp", "pim", "tcp", "udp", "unspecified" }, new string[]{"0-255"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SFromPortMeta = new AciPropertyMeta("SFromPort", "sFromPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[]{"0-65535"});
        public static readonly AciPropertyMeta SToPortMeta = new AciPropertyMeta("SToPort", "sToPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[]{"0-65535"});
        /// <summary>
        /// Status takes up to three comma-joined words from created, modified and deleted;
        /// "deleted" alone or an empty string also match.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295"});
        /// <summary>
        /// tcpRules is a comma-joined list of up to seven flag words, for example "syn,ack" or
        /// "est". The pattern does not forbid a repeated word such as "syn,syn".
        /// </summary>
        public static readonly AciPropertyMeta TcpRulesMeta = new AciPropertyMeta("TcpRules", "tcpRules", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|unspecified|est|syn|ack|fin|rst),){0,6}(defaultValue|unspecified|est|syn|ack|fin|rst){0,1}", new string[] {  }, new string[]{"0-4294967295"});

        /// <summary>
        /// Gives the element name "vzRFltE" and the relative-name template "fe-{name}", which
        /// MakeRn reproduces. Sixteen properties are listed; childAction is loaded and written but
        /// is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRFltE", "vzRFltE", "fe-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { ApplyToFragMeta, ArpOpcMeta, DFromPortMeta, DToPortMeta, DescrMeta, DnMeta, EtherTMeta, LcOwnMeta, ModTsMeta, NameMeta, ProtMeta, RnMeta, SFromPortMeta, SToPortMeta, StatusMeta, TcpRulesMeta});
        #endregion Property Metadata

        #region Accessors

        public string ApplyToFrag { get { return applyToFrag; } }
        public string ArpOpc { get { return arpOpc; } }
        /// <summary>
        /// Only this assembly and derived types can read childAction.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string DFromPort { get { return dFromPort; } }
        public string DToPort { get { return dToPort; } }
        public string Descr { get { return descr; } }
        public string EtherT { get { return etherT; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string Prot { get { return prot; } }
        public string SFromPort { get { return sFromPort; } }
        public string SToPort { get { return sToPort; } }
        public string TcpRules { get { return tcpRules; } }

        #endregion Accessors

        #region Child Accessors
        /// <summary>
        /// Puts mo straight into the child list with an AciBase cast. No parent link is set here,
        /// unlike in the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase) mo); }
        #endregion

        #region Serialization/Deserialization
        /// <summary>
        /// Writes under the default element name "vzRFltE".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vzRFltE", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode is skipped entirely. Any other mode opens the element,
            // but attributes follow only in All mode, so a dirty object in Dirty mode is written
            // as a bare element around its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("applyToFrag", applyToFrag);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("arpOpc", arpOpc);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dFromPort", dFromPort);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dToPort", dToPort);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("etherT", etherT);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("prot", prot);
            // An empty rn is rebuilt from dn by removing everything up to the last slash outside
            // square brackets. For example, "uni/tn-a/flt-b/fe-[p/q]" becomes "fe-[p/q]", and
            // "uni/tn-a/fe-x" becomes "fe-x". A non-empty loaded rn is written as it is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sFromPort", sFromPort);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sToPort", sToPort);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tcpRules", tcpRules);
            // Children come after the attributes and receive the same option, so the output order
            // is attributes, nested elements, end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this object's start tag. Attributes are read first, then nested
        /// elements up to the matching end tag; ClassFactory builds each one and it is loaded
        /// recursively.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read now, while the reader is still on the element; after MoveToNextAttribute,
            // IsEmptyElement reports on the attribute instead.
            var inner = r.IsEmptyElement;
            // Stored before anything else, so the same handle reaches every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "applyToFrag":
                            applyToFrag = r.Value;
                            break;
                            case "arpOpc":
                            arpOpc = r.Value;
                            break;
                            case "childAction":
                            childAction = r.Value;
                            break;
                            case "dFromPort":
                            dFromPort = r.Value;
                            break;
                            case "dToPort":
                            dToPort = r.Value;
                            break;
                            case "descr":
                            descr = r.Value;
                            break;
                            case "dn":
                            dn = r.Value;
                            break;
                            case "etherT":
                            etherT = r.Value;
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
                            case "prot":
                            prot = r.Value;
                            break;
                            case "rn":
                            // The dn fallback works only when dn was already read, that is, when
                            // the dn attribute comes before rn; a later dn leaves an empty rn
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            case "sFromPort":
                            sFromPort = r.Value;
                            break;
                            case "sToPort":
                            sToPort = r.Value;
                            break;
                            case "status":
                            status = r.Value;
                            break;
                            case "tcpRules":
                            tcpRules = r.Value;
                            break;
                        default:
                            // Unknown attribute names go to xtraProperty with the first letter
                            // upper-cased, so "priority" is kept under "Priority".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception in the try ends here, for instance a repeated unknown name
                    // that Add rejects. The value is then assigned through the indexer,
                    // overwriting the earlier one. A known case that throws also ends up in
                    // xtraProperty rather than in its field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so the method returns with
            // the reader still on the attributes.
            if (inner) return;
            while (r.Read()) {
                // Each child consumes its own subtree, so the first end tag reached here closes
                // this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Whitespace, text and comments are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the type. The child joins the list before it loads, so a
                // failed load still leaves it there.
                AciBase n = ClassFactory.CreateObject(r.Name);
                child.Add(n);
                n.LoadFromXml(r, Acihandle);
            }
        }
        #endregion Serialization/Deserialization

        #region ManagedDn
        /// <summary>
        /// Relative name is "fe-" plus name; name "ent1" gives "fe-ent1", and with no name loaded
        /// the result is just "fe-".
        /// </summary>
        public override string MakeRn() { return string.Format("fe-{0}", name); }
        /// <summary>
        /// Returns the constant "None", independent of dn and the parent.
        /// </summary>
        public string MakePDn() { return string.Format("None"); }

        #endregion
    }
}
