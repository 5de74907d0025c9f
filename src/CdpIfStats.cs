/*
 * Models one set of CDP interface counters as a managed object that is filled from XML and written
 * back to XML. Static metadata describes each attribute and the class, private fields hold the
 * values, and getter-only properties expose them. LoadFromXml copies attributes into the fields,
 * sends unknown or unparsable ones to xtraProperty, then builds children from nested elements
 * through ClassFactory. WriteXml writes the same attributes and hands nested content to
 * childWriteXml. With no setters, the fields declared here are assigned only inside LoadFromXml.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// 
    /// - represents the class object cdpIfStats
    /// - consists of properties, various methods and custom-defined types for cdpIfStats
    /// - property names and types conform to type names and property names (identifiers) in the ACI Model
    /// </summary>


    public class CdpIfStats : ManagedObject {

        /// <summary>
        /// Every counter here is a uint, and each meta lists the range "0-4294967295", which is the
        /// full uint range, so any value XmlConvert can parse into the field is in range.
        /// </summary>
        public static readonly AciPropertyMeta CksumErrRcvdMeta = new AciPropertyMeta("CksumErrRcvd", "cksumErrRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// This class declares no dn field, so dn, rn and status are inherited fields that
        /// LoadFromXml and WriteXml read and assign directly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FailedSentMeta = new AciPropertyMeta("FailedSent", "failedSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MalformRcvdMeta = new AciPropertyMeta("MalformRcvd", "malformRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, two-digit month 01-12, a two-digit day, hour
        /// 00-23, minutes and seconds, an optional three-digit fraction and an optional "+hh:mm"
        /// offset. "defaultValue" and "never" are listed separately as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property in this class. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified",
        /// and it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnSupVerRcvdMeta = new AciPropertyMeta("UnSupVerRcvd", "unSupVerRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta V1SentMeta = new AciPropertyMeta("V1Sent", "v1Sent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta V2SentMeta = new AciPropertyMeta("V2Sent", "v2Sent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ValidV1RcvdMeta = new AciPropertyMeta("ValidV1Rcvd", "validV1Rcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ValidV2RcvdMeta = new AciPropertyMeta("ValidV2Rcvd", "validV2Rcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The third argument "ifstats" is the same text MakeRn returns, and "cdpIfStats" is the
        /// element name the short WriteXml overload uses. The array holds twelve property metas,
        /// but childAction has none even though both XML methods read and write it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CdpIfStats", "cdpIfStats", "ifstats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"}, new AciPropertyMeta[] {CksumErrRcvdMeta, DnMeta, FailedSentMeta, MalformRcvdMeta, ModTsMeta, RnMeta, StatusMeta, UnSupVerRcvdMeta, V1SentMeta, V2SentMeta, ValidV1RcvdMeta, ValidV2RcvdMeta}  );


    /// <summary>
    /// Holds the same seven privileges as the list passed to Meta, but it is a separate public
    /// array, so a change to one does not reach the other.
    /// </summary>
    public static string[] AccessPrivilege = { "access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2" };

        #region "PROPERTIES"
        /// <summary>
        /// Has no public property; it is reachable only through the protected internal ChildAction
        /// below.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Counters stay 0 until LoadFromXml sets them. If a later attribute fails to parse, the
        /// field keeps its earlier value.
        /// </summary>
        private uint cksumErrRcvd;
        private uint failedSent;
        private uint malformRcvd;
        private string modTs;
        private uint unSupVerRcvd;
        private uint v1Sent;
        private uint v2Sent;
        private uint validV1Rcvd;
        private uint validV2Rcvd;
        public uint CksumErrRcvd {
            get {
                return cksumErrRcvd;
            }
        }
        public uint FailedSent {
            get {
                return failedSent;
            }
        }
        public uint MalformRcvd {
            get {
                return malformRcvd;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public uint UnSupVerRcvd {
            get {
                return unSupVerRcvd;
            }
        }
        public uint V1Sent {
            get {
                return v1Sent;
            }
        }
        public uint V2Sent {
            get {
                return v2Sent;
            }
        }
        public uint ValidV1Rcvd {
            get {
                return validV1Rcvd;
            }
        }
        public uint ValidV2Rcvd {
            get {
                return validV2Rcvd;
            }
        }
        #endregion
        /// <summary>
        /// Read-only access for code in this assembly or in derived classes. Nothing shown assigns
        /// childAction except LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {return childAction;}
        }
        #region "CONSTRUCTORS"
        public CdpIfStats() { }
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so both sides
        /// of the relation are in place once construction ends.
        /// </summary>
        public CdpIfStats(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region "METHODS"
        /// <summary>
        /// Appends straight to the inherited child list. Unlike the parent constructor, it does not
        /// set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion

#region "XML"
        /// <summary>
        /// 0xf sets the four low bits of the first dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Assigns the mask rather than OR-ing it, so any other bits previously set in dirtyMask0
        /// are replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses "cdpIfStats" as the element name. The other overload lets a caller choose a
        /// different one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "cdpIfStats", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode the element is skipped unless IsDirty() holds. If it does, every
            // attribute below is still gated on All, so only the tags and whatever childWriteXml
            // emits are written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // A childAction that was never loaded is null, and WriteAttributeString then writes
            // the attribute with an empty value.
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("childAction", childAction); }
            // XmlConvert.ToString writes the uint as culture-independent digits, for example 42
            // becomes "42".
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("cksumErrRcvd", XmlConvert.ToString(cksumErrRcvd)); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("dn", dn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("failedSent", XmlConvert.ToString(failedSent)); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("malformRcvd", XmlConvert.ToString(malformRcvd)); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("modTs", modTs); }
            // When rn is empty, it is derived from the last path segment of dn. For example, a dn
            // of "sys/cdp/inst/if-[eth1/1]/ifstats" gives "ifstats", because the pattern removes
            // everything up to the last slash.
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("status", status); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("unSupVerRcvd", XmlConvert.ToString(unSupVerRcvd)); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("v1Sent", XmlConvert.ToString(v1Sent)); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("v2Sent", XmlConvert.ToString(v2Sent)); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("validV1Rcvd", XmlConvert.ToString(validV1Rcvd)); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("validV2Rcvd", XmlConvert.ToString(validV2Rcvd)); }
            // Children must be written after every attribute, because XmlWriter cannot add
            // attributes to an element once content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, one per iteration, and each one is
            // dispatched by its name.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cksumErrRcvd":
                            // ToUInt32 throws on text such as "-1", "abc" or "4294967296". The
                            // catch below then keeps the raw text, and cksumErrRcvd keeps its
                            // previous value.
                            cksumErrRcvd = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "failedSent":
                            failedSent = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformRcvd":
                            malformRcvd = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn only if dn came earlier in the
                            // attribute order. If rn comes first, dn is still unset, so the empty
                            // value is stored as it is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unSupVerRcvd":
                            unSupVerRcvd = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "v1Sent":
                            v1Sent = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "v2Sent":
                            v2Sent = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "validV1Rcvd":
                            validV1Rcvd = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "validV2Rcvd":
                            validV2Rcvd = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // An attribute with no matching case is kept under its name after
                            // passing through Utils.FirstCharUpper, for example "foo" is stored
                            // under the result for "foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Catches any failure in the switch, such as a bad number or a failing Add. It
                    // stores the raw text through the indexer, so a duplicate key overwrites
                    // instead of throwing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag to read, so the method returns
            // with the reader still on the attributes.
            if (isEmpty) return;

            // Skips text, whitespace and comments, and stops at the first EndElement it meets. It
            // therefore relies on each child's LoadFromXml to consume its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class to create. The child is added to the list
                // before it loads, so it is already present even if its loading throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always the fixed text "ifstats", which is also the rn value the fallback regex yields
        /// from a dn ending in "/ifstats".
        /// </summary>
        public override string MakeRn() {
            return "ifstats";
        }

        /// <summary>
        /// string.Format with no arguments and no braces returns the format unchanged, so the
        /// result is always the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
#endregion
    }
}
