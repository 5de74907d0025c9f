/*
 * Models one relation object whose XML element is spanRsDestToVPort: it loads attributes and
 * nested child elements from an XmlReader into fields read through getters, and writes them to an
 * XmlWriter either fully or limited to changed fields. TDn is the only settable property; its
 * setter and MarkDirty are the two places in this class that touch dirtyMask0, which steers
 * Dirty-mode output, while LoadFromXml assigns fields without setting bits. MakeRn derives the
 * relative name from tDn, and static metadata fields describe each property and the class.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Stores attributes as strings, uid excepted, and parks unknown or unparsable attributes in
    /// xtraProperty so that WriteXml can write them out again.
    /// </summary>
    public class SpanRsDestToVPort: ManagedObject {

        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// dirtyMask0 bits used by WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10
        /// tDn; FLD_MASK0, 0x1f, covers all five.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10; private const uint FLD_MASK0  = 0x1f;

        /// <summary>
        /// Produces an object with default fields and no parent.
        /// </summary>
        public SpanRsDestToVPort() {
        }

        /// <summary>
        /// Sets pMo as parent and adds this object to pMo's children; passing null throws
        /// NullReferenceException by the AddManagedObject call at the latest.
        /// </summary>
        public SpanRsDestToVPort(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public SpanRsDestToVPort(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Overwrites the mask with all five bits, so a following Dirty write includes dn, rn,
        /// status, tDn and extras.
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
        /// ORs bit 0x10 into dirtyMask0 before storing, keeping other bits, so Dirty output then
        /// carries tDn; MakeRn follows the new value.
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
        /// Adds to child directly with no parent link; a non-AciBase argument makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "spanRsDestToVPort", option);
        }
        
        /// <summary>
        /// With All every attribute is written; with Dirty nothing is written when IsDirty() is
        /// false, and otherwise only dn, rn, status, tDn and extras whose bits are set; other
        /// options write those five groups unconditionally but leave out the All-only ones.
        /// childWriteXml then writes children with the same option.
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
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // An empty rn with a non-empty dn is replaced by dn minus its longest prefix ending in
            // a slash outside brackets, so uni/tn-a/rsdestToVPort-[x/y] gives rsdestToVPort-[x/y].
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            // Left out when the uid from load could not be parsed and was kept in xtraProperty as
            // Uid, in which case the raw text is written by the extras loop.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Extras are written under their key with Utils.FirstCharLower applied, which reverses
            // the Utils.FirstCharUpper step on load; Dirty mode needs bit 0x8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach(string s in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children come after every attribute, as XmlWriter allows no attributes once element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Fills fields from the current element's attributes, then, for a non-empty element, loads
        /// each child element up to this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to attributes, because IsEmptyElement is false on an
            // attribute node.
            bool nonSelfClosing = !r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The uid parse throws on empty text, non-numbers or values above 65535, such as
                // 70000; the catch then files the raw value under Uid and uid keeps its earlier
                // value. A failing Add in the default case lands here too.
                try{
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "rType": rType = r.Value; break;
                        // The dn fallback relies on dn preceding rn among the attributes;
                        // otherwise an empty rn remains empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; break;
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;
                        case "tType": tType = r.Value; break;
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unrecognized attributes are stored with a capitalized key; when Add
                        // throws, the catch assigns through the indexer.
                        default: { xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); } break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, so the child loop must not run.
            if (!nonSelfClosing) {
                return;
            }
            
            // Non-element nodes are skipped; the loop ends at the first EndElement, which is this
            // element's end tag provided each child's LoadFromXml stops on its own end tag like
            // this one.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory selects the child class from the element name; the child joins
                // child before loading and shares this handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Matches the rsdestToVPort-{[TDn]} template in Meta: tDn a/b-[c] yields
        /// rsdestToVPort-[a/b-[c]], and null yields rsdestToVPort-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsdestToVPort-[{0}]",this.tDn);
        }

        /// <summary>
        /// With no placeholder in the format, tDn is unused and the text None is always returned.
        /// </summary>
        public string MakePDn() {
            return string.Format("None", this.tDn);
        }

        /// <summary>
        /// Same two privilege names as passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Pattern for year-month-day T hour:minute:second with optional three-digit fraction and
        /// optional +hh:mm offset; never is an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property; accepts up to three comma-joined words from created,
        /// modified and deleted, and the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the class names accepted for tCl, several more than for the path relation's TCl.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "dhcpCEp", "dhcpPEp", "fvCEp", "fvDEp", "fvEp", "fvEpDef", "fvEpDefRef", "fvTunDef", "fvTunDefRef", "fvVDEp", "fvtopoEp", "opflexIDEp", "spanCEpDef", "spanCEpDefRef", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The sole Naming property: MakeRn and the Meta rn template both build on tDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Links class name, element name and rn template to the property list, which has all
        /// fourteen Meta fields above in declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsDestToVPort", "spanRsDestToVPort", "rsdestToVPort-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});

    }
}
