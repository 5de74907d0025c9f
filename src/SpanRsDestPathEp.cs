/*
 * Models one relation object whose XML element is spanRsDestPathEp: it reads attributes and nested
 * child elements from an XmlReader into fields exposed through getters, and writes them back to an
 * XmlWriter either in full or limited to changed fields. Only TDn has a setter, and it and
 * MarkDirty are the two places in this class that change dirtyMask0, which WriteXml consults in
 * Dirty mode. LoadFromXml assigns fields directly and sets no bits. MakeRn builds the relative
 * name from tDn, and the static AciPropertyMeta and AciMoMeta fields describe each property and
 * the class.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Keeps every attribute except uid as a raw string, and keeps attributes it does not know, or
    /// cannot parse, in xtraProperty so WriteXml can emit them again.
    /// </summary>
    public class SpanRsDestPathEp: ManagedObject {

        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string noLocalPort;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// Bits of dirtyMask0 as WriteXml reads them: 0x1 dn, 0x2 rn, 0x4 status, 0x8 the extra
        /// properties, 0x10 tDn; FLD_MASK0 is all five together, 0x1f.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10; private const uint FLD_MASK0  = 0x1f;

        /// <summary>
        /// Creates an object with every field at its default and no parent link.
        /// </summary>
        public SpanRsDestPathEp() {
        }

        /// <summary>
        /// Links both ways, recording pMo as parent and registering this object among pMo's
        /// children; a null pMo throws NullReferenceException no later than the AddManagedObject
        /// call.
        /// </summary>
        public SpanRsDestPathEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public SpanRsDestPathEp(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, setting all five tracked bits so a Dirty write emits dn, rn,
        /// status, tDn and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
         }
        
        // Property accessors
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public string ForceResolve {
            get { return this.forceResolve; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string MonPolDn {
            get { return this.monPolDn; }
        }

        public string NoLocalPort {
            get { return this.noLocalPort; }
        }

        public string RType {
            get { return this.rType; }
        }

        public string State {
            get { return this.state; }
        }

        public string StateQual {
            get { return this.stateQual; }
        }

        public string TCl {
            get { return this.tCl; }
        }

        /// <summary>
        /// The one setter: it ORs 0x10 into dirtyMask0, so bits already set survive and a later
        /// Dirty write includes tDn; changing tDn also changes what MakeRn returns.
        /// </summary>
        public string TDn {
            get { return this.tDn; }
            set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; }
        }

        public string TType {
            get { return this.tType; }
        }

        public ushort Uid {
            get { return this.uid; }
        }

        /// <summary>
        /// Appends straight to child without setting a parent on mo; the cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "spanRsDestPathEp", option);
        }
        
        /// <summary>
        /// All writes every attribute; Dirty returns early when IsDirty() is false and otherwise
        /// writes only dn, rn, status, tDn and the extras whose bit is set; any other option writes
        /// those five groups without checking bits but skips the All-only attributes. Children
        /// follow through childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option==WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("noLocalPort", this.noLocalPort);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is set, the regex deletes the longest prefix of dn that ends
            // in a slash outside square brackets, leaving the last segment:
            // uni/tn-a/rsdestPathEp-[topology/pod-1/paths-101/pathep-[eth1/1]] yields
            // rsdestPathEp-[topology/pod-1/paths-101/pathep-[eth1/1]], because the slashes inside
            // the brackets do not count.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            // Skipped when a uid that failed to parse on load sits in xtraProperty under Uid, so
            // the extras loop below writes that raw text instead of a uid of 0.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Extra keys went through Utils.FirstCharUpper on load and go through
            // Utils.FirstCharLower here; in Dirty mode they appear only while bit 0x8 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach(string s in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Child elements must come after all attributes, since XmlWriter accepts no attribute
            // once content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless it is self-closing,
        /// each child element, stopping on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first: once MoveToNextAttribute moves onto an attribute, IsEmptyElement
            // reports false, so a later check would treat a self-closing element as having
            // content.
            bool nonSelfClosing = !r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Apart from a failing Add in the default case, the uid parse is what throws: an
                // empty value, text, or a number above 65535 such as 70000 ends up in xtraProperty
                // under Uid while uid keeps its previous value.
                try{
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "noLocalPort": noLocalPort = r.Value; break;
                        case "rType": rType = r.Value; break;
                        // Depends on attribute order: the fallback to dn works only if dn was read
                        // before rn; an empty rn that arrives first stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; break;
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;
                        case "tType": tType = r.Value; break;
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unknown attributes go in under a capitalized key; if Add throws, the
                        // catch writes the same key through the indexer instead.
                        default: { xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); } break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Returning here keeps the loop below from reading past a self-closing element into
            // its siblings or parent.
            if (!nonSelfClosing) {
                return;
            }
            
            // Skips text, whitespace and other non-element nodes; the first EndElement met is this
            // element's own end tag as long as each child's LoadFromXml stops on its own end tag,
            // as this one does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the class through ClassFactory; the child is added to
                // child before it loads and receives the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in brackets to match the rsdestPathEp-{[TDn]} template in Meta: tDn
        /// topology/pod-1/paths-101/pathep-[eth1/1] gives
        /// rsdestPathEp-[topology/pod-1/paths-101/pathep-[eth1/1]], and a null tDn gives
        /// rsdestPathEp-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsdestPathEp-[{0}]",this.tDn);
        }

        /// <summary>
        /// The format string has no placeholder, so tDn is ignored and the result is always the
        /// text None.
        /// </summary>
        public string MakePDn() {
            return string.Format("None", this.tDn);
        }

        /// <summary>
        /// Holds the same two privilege names that Meta is given below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, month, day, T, hour, minute and second, with an
        /// optional three-digit fraction and an optional +hh:mm offset; never is listed as an
        /// allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NoLocalPortMeta = new AciPropertyMeta("NoLocalPort", "noLocalPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern admits up to three comma-separated
        /// words from created, modified and deleted, such as created,modified, and also matches the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricPathEp", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marked Naming, unlike every other property here: tDn is the value MakeRn and the Meta rn
        /// template are built from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, element name and rn template to the property list, which holds all
        /// fifteen Meta fields above in the order they are declared.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsDestPathEp", "spanRsDestPathEp", "rsdestPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NoLocalPortMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});

    }
}
