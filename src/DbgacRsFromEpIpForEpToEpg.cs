/*
 * Describes a relation object whose relative name is built from its target tDn, with read-only
 * state fields filled from XML and written back out. Loading walks the attributes into fields,
 * parks unknown or unparsable ones in xtraProperty, then reads nested elements and creates a child
 * for each through ClassFactory. Writing goes the other way; in Dirty mode only the dn, rn,
 * status, extras and tDn groups can appear, each gated by its bit in dirtyMask0. Those bits are
 * raised here only by the TDn setter and by MarkDirty.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;



namespace Calranex.Aci {
    public class DbgacRsFromEpIpForEpToEpg : ManagedObject {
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
        /// <summary>
        /// A ushort, so only 0 to 65535 parse into this field; other values stay in xtraProperty.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Value 16, the tDn bit in dirtyMask0; WriteXml also checks 1 for dn, 2 for rn, 4 for
        /// status and 8 for extras.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// 1+2+4+8+16 = 31, so this mask sets all five bits that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        /// <summary>
        /// The same privilege names are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Matches a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23 with minutes and
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset; "never" is also
        /// a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; the pattern allows up to three comma-joined words from
        /// created, modified and deleted, for example "deleted" or "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvIp", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The naming property; MakeRn wraps its value in brackets after the rn prefix.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Its naming pattern "rsfromEpIpForEpToEpg-{[TDn]}" matches what MakeRn builds; of the 14
        /// property metas, Dn, Rn and Status map to the inherited dn, rn and status rather than to
        /// fields here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsFromEpIpForEpToEpg", "dbgacRsFromEpIpForEpToEpg", "rsfromEpIpForEpToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        /// <summary>
        /// Every field starts at null or 0, with no parent and no dirty bit, ready for LoadFromXml.
        /// </summary>
        public DbgacRsFromEpIpForEpToEpg() {
        }

        /// <summary>
        /// Records pMo as parent and registers this object with pMo, but marks nothing dirty.
        /// </summary>
        public DbgacRsFromEpIpForEpToEpg(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public DbgacRsFromEpIpForEpToEpg(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with all five bits, so the next Dirty write emits every group it
        /// can.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Getter only; LoadFromXml is the sole writer of this value.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Like the getters that follow, it has no setter; these values only come from loaded XML.
        /// </summary>
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        public string RType {
            get {
                return this.rType;
            }
        }

        public string State {
            get {
                return this.state;
            }
        }

        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
            set {
                // The bit goes up on every assignment, including null or an unchanged value.
                this.dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }


        /// <summary>
        /// Adds to the child collection directly; no parent link is made, unlike the pMo
        /// constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies "dbgacRsFromEpIpForEpToEpg" as the element name, matching the Meta XML
            // name.
            this.WriteXml(w, "dbgacRsFromEpIpForEpToEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Nothing at all is written for a clean object in Dirty mode.
            if((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { return; }
            w.WriteStartElement(localName);
            // Dirty mode skips childAction and the other read-only fields; only bit-guarded
            // attributes follow.
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("rType", this.rType);
            }
            if((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0)) {
                // An empty rn is rebuilt from dn by cutting through the last slash outside
                // brackets: dn "uni/a/rsfromEpIpForEpToEpg-[p/q]" gives
                // "rsfromEpIpForEpToEpg-[p/q]", since the slash inside the brackets is not at
                // depth zero.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn));
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("state", this.state);
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TDN) != 0)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if(option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Skipped when a raw uid was kept in xtraProperty under "Uid" on load; the extras loop
            // writes it instead, avoiding a second uid attribute.
            if(option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Bit 8 covers every extra property at once, so Dirty mode writes all of them or none.
            if((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0)) {
                foreach(string key0 in this.xtraProperty.Keys){
                    // FirstCharLower turns stored keys back into attribute-style names, reversing
                    // the FirstCharUpper used on load.
                    w.WriteAttributeString(Utils.FirstCharLower(key0), this.xtraProperty[key0]);
                }
            }
            // Written before WriteEndElement so the children sit inside this element.
            this.childWriteXml(w , option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before attribute navigation, since IsEmptyElement stops describing the element
            // once the reader is on an attribute.
            var emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
                // Order of attributes matters: rn can only be derived if dn was read earlier.
                while(r.MoveToNextAttribute()) {
                    try {
                        switch (r.Name) {
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            case "dn":
                                this.dn = r.Value;
                                break;
                            case "forceResolve":
                                this.forceResolve = r.Value;
                                break;
                            case "lcOwn":
                                this.lcOwn = r.Value;
                                break;
                            case "modTs":
                                this.modTs = r.Value;
                                break;
                            case "monPolDn":
                                this.monPolDn = r.Value;
                                break;
                            case "rType":
                                this.rType = r.Value;
                                break;
                            case "rn":
                                // The dn fallback only works if dn was read first; an empty rn
                                // seen before dn stays empty.
                                this.rn = (((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value));
                                break;
                            case "state":
                                this.state = r.Value;
                                break;
                            case "stateQual":
                                this.stateQual = r.Value;
                                break;
                            case "status":
                                this.status = r.Value;
                                break;
                            case "tCl":
                                this.tCl = r.Value;
                                break;
                            case "tDn":
                                // Direct assignment, not the TDn setter, so loading does not mark
                                // tDn dirty.
                                this.tDn = r.Value;
                                break;
                            case "tType":
                                this.tType = r.Value;
                                break;
                            case "uid":
                                // Non-numeric or out-of-range text such as "70000" makes
                                // XmlConvert.ToUInt16 throw, and the catch keeps the raw text.
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                break;
                            default:
                                // Unrecognised attributes are kept under their FirstCharUpper name
                                // for WriteXml to emit again.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch {
                        // Catches anything thrown in the switch, such as a bad uid or a failing
                        // Add, and writes through the indexer, so a repeated name ends up with its
                        // last value.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An empty element has no content or end tag; reading on would eat the nodes after
                // it.
                if(emptyElement) { return; }
                // Stops at the first EndElement at this depth, this element's own end tag,
                // provided each child load ends on its own end tag as this method does.
                while(r.Read()){
                    if(r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    // Only element nodes become children; whitespace, text and comments are passed
                    // over.
                    if(r.NodeType != XmlNodeType.Element) { continue ; }
                    // ClassFactory chooses the child type by element name; the child is added
                    // first, then loaded with the same handle.
                    AciBase tmp = ClassFactory.CreateObject(r.Name);
                    this.child.Add(tmp);
                    tmp.LoadFromXml(r, Acihandle);
                }
            }

        public override string MakeRn () {
            // tDn "uni/y" yields "rsfromEpIpForEpToEpg-[uni/y]"; a null tDn yields
            // "rsfromEpIpForEpToEpg-[]".
            return string.Format("rsfromEpIpForEpToEpg-[{0}]", tDn);
        }

        public string MakePDn () {
            // Always returns the fixed text "None", ignoring the object's fields.
            return string.Format("None");
        }
    }
}
