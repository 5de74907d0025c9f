/*
 * Models one relation object that names its target through tDn and carries read-only state fields,
 * which move between XML and memory. LoadFromXml copies attributes into fields, sends unknown or
 * unparsable attributes to xtraProperty, and builds nested children through ClassFactory. WriteXml
 * emits the same fields, either all of them or, in Dirty mode, only the groups whose bit is set in
 * dirtyMask0. Within this class only the TDn setter and MarkDirty set those bits, and MakeRn
 * builds the relative name from tDn in the shape of the Meta naming pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;



namespace Calranex.Aci {
    public class DbgacRsFromEpIp : ManagedObject {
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
        /// Held as ushort, so a loaded uid must fit 0 to 65535; anything else ends up in
        /// xtraProperty as raw text.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit value 16 in dirtyMask0; the other bits WriteXml tests are 1 for dn, 2 for rn, 4 for
        /// status and 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// 31 is 1|2|4|8|16, so this mask covers every bit WriteXml checks in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        /// <summary>
        /// Lists the same three privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
        /// offset; "never" is among the listed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; the pattern takes up to three of created,
        /// modified or deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvIp", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// TDn is the naming property: its value is what MakeRn puts between the brackets of the
        /// rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Holds 14 property metas, including Dn, Rn and Status, which are not fields here but are
        /// read through the inherited dn, rn and status; childAction has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsFromEpIp", "dbgacRsFromEpIp", "rsfromEpIp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        /// <summary>
        /// Leaves every field at null or 0, attaches no parent and sets no dirty bit; LoadFromXml
        /// can fill it afterwards.
        /// </summary>
        public DbgacRsFromEpIp() {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent and pMo takes this object into
        /// its own collection; no dirty bit is set.
        /// </summary>
        public DbgacRsFromEpIp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public DbgacRsFromEpIp(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so every bit WriteXml checks is set at once and a Dirty write
        /// then emits dn, rn, status, the extras and tDn.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Has no setter; the value only arrives through LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// This getter and the read-only ones after it have no setters, so their values only change
        /// through LoadFromXml.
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
                // The bit is set even when the new value equals the old one or is null, so any
                // assignment makes tDn part of the next Dirty write.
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
        /// Appends straight to the child collection without setting a parent, unlike the
        /// constructors that take pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "dbgacRsFromEpIp" as the element name, the same XML name given to Meta.
            this.WriteXml(w, "dbgacRsFromEpIp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing in Dirty mode, not even an empty element.
            if((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { return; }
            w.WriteStartElement(localName);
            // In Dirty mode the read-only fields such as childAction, state or tCl are never
            // written; only the five bit-guarded groups can appear.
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
                // When rn is empty but dn is set, everything up to the last slash outside brackets
                // is stripped, so dn "uni/a/b" yields rn "b" and slashes inside a bracketed target DN are kept.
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
            // If uid failed to parse on load, the raw text sits in xtraProperty under "Uid" and is
            // written by the extras loop below, so the element never gets two uid attributes.
            if(option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // One bit gates all extra properties together, so in Dirty mode they are written all
            // or none.
            if((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0)) {
                foreach(string key0 in this.xtraProperty.Keys){
                    // Keys are turned back to a lower-case first letter, undoing the
                    // FirstCharUpper applied on load, so the names round-trip.
                    w.WriteAttributeString(Utils.FirstCharLower(key0), this.xtraProperty[key0]);
                }
            }
            // Children are written before the end tag so they nest inside this element.
            this.childWriteXml(w , option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports on the element.
            var emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
                // Attributes come in document order, which matters for rn: it can only be derived
                // from a dn that has already been read.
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
                                // With dn="uni/a/rsfromEpIp-[x]" read first and rn="" after it, rn
                                // becomes "rsfromEpIp-[x]"; if the rn attribute comes before dn,
                                // dn is still empty and the empty value is kept.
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
                                // Assigns the field directly instead of using the TDn setter, so a
                                // loaded tDn carries no dirty bit.
                                this.tDn = r.Value;
                                break;
                            case "tType":
                                this.tType = r.Value;
                                break;
                            case "uid":
                                // XmlConvert.ToUInt16 throws on text that is not a number or is
                                // out of range, for example "70000"; the catch below then keeps
                                // the raw text.
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                break;
                            default:
                                // Unknown attribute names are stored under their FirstCharUpper
                                // form so WriteXml can emit them back.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch {
                        // Any exception in the switch lands here, whether from a bad uid or a
                        // failing Add; the indexer then stores or overwrites the value, so a
                        // repeated name keeps its last value.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An empty element has no children and no end tag, so returning here keeps the
                // Read loop from consuming the nodes that follow it.
                if(emptyElement) { return; }
                // Reads until the first EndElement at this level, which is this element's own end
                // tag as long as each child load consumes through its own end, as this method
                // does.
                while(r.Read()){
                    if(r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    // Text, whitespace and comment nodes are skipped; only elements become
                    // children.
                    if(r.NodeType != XmlNodeType.Element) { continue ; }
                    // The child object is picked by element name, added before it is loaded, and
                    // gets the same handle as this object.
                    AciBase tmp = ClassFactory.CreateObject(r.Name);
                    this.child.Add(tmp);
                    tmp.LoadFromXml(r, Acihandle);
                }
            }

        public override string MakeRn () {
            // For tDn "uni/x" this gives "rsfromEpIp-[uni/x]"; a null tDn gives "rsfromEpIp-[]".
            return string.Format("rsfromEpIp-[{0}]", tDn);
        }

        public string MakePDn () {
            // Returns the literal text "None" whatever the object holds.
            return string.Format("None");
        }
    }
}
