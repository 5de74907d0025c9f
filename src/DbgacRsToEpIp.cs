/*
 * Models a relation object that points at one target dn, keeping its attributes as strings plus a
 * ushort uid, and moves them to and from XML. LoadFromXml fills the fields from an element's
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and builds nested elements
 * as children through ClassFactory. WriteXml writes the data back: All writes every attribute,
 * Dirty writes only those whose bit is set in dirtyMask0, and any other option writes just dn, rn,
 * status, tDn and the extra properties. The TDn setter and MarkDirty are the only code here that
 * sets those bits, and MakeRn builds the relative name from tDn in the same shape as the rn
 * pattern in Meta.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    public class DbgacRsToEpIp : ManagedObject {
        /// <summary>
        /// Attribute values as last read by LoadFromXml; apart from tDn none of them has a setter,
        /// so only loading fills them.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// The naming value: MakeRn wraps it in brackets, and its setter is the one property setter
        /// here that marks a dirty bit (16).
        /// </summary>
        private string tDn;
        private string tType;
        /// <summary>
        /// Filled with XmlConvert.ToUInt16, so only 0 to 65535 are stored here; other text ends up
        /// as an extra property named Uid.
        /// </summary>
        private ushort uid;
        public DbgacRsToEpIp() {
        }

        /// <summary>
        /// Links both ways: records pMo as this object's parent and registers this object with pMo,
        /// so pMo must not be null.
        /// </summary>
        public DbgacRsToEpIp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns through the TDn setter rather than the field, so bit 16 is set and a Dirty write
        /// will include tDn.
        /// </summary>
        public DbgacRsToEpIp(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// 31 is 1|2|4|8|16, the five bits WriteXml tests: dn 1, rn 2, status 4, extra properties
        /// 8, tDn 16.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = 31U;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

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
            // The bit is set even when the new value equals the old one, so any assignment puts
            // tDn into the next Dirty write.
            set {
                this.dirtyMask0 |= 16;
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
        /// Only appends to the child list; unlike the constructors that take a parent, it does not
        /// record this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies this class's element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "dbgacRsToEpIp", option);
        }

        /// <summary>
        /// Under Dirty an object that is not dirty writes nothing at all, not even an empty
        /// element. Attributes whose metadata is ReadOnly, apart from dn and rn, are written only
        /// under All; dn, rn, status, tDn and the extras are written for every option except Dirty,
        /// and under Dirty each needs its own bit.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option==WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // With no rn set, the rn is taken from dn by cutting everything up to the last slash
            // outside brackets. For example, dn "a/b/rstoEpIp-[x/y]" gives "rstoEpIp-[x/y]".
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
                w.WriteAttributeString("status", this.status);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 16) != 0))
                w.WriteAttributeString("tDn", this.tDn);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            // Skipped when a uid that failed to parse on load sits in xtraProperty under Uid,
            // because the loop below then writes that text as uid and the attribute would
            // otherwise appear twice.
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // All extra properties share bit 8; each key gets its first letter lowered again,
            // undoing the FirstCharUpper applied when loading.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0)) {
                foreach (var key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes in document order, then the child elements up to this element's end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                            this.childAction = r.Value;
                            break;
                        }
                        case "dn": {
                            this.dn = r.Value;
                            break;
                        }
                        case "forceResolve": {
                            this.forceResolve = r.Value;
                            break;
                        }
                        case "lcOwn": {
                            this.lcOwn = r.Value;
                            break;
                        }
                        case "modTs": {
                            this.modTs = r.Value;
                            break;
                        }
                        case "monPolDn": {
                            this.monPolDn = r.Value;
                            break;
                        }
                        case "rType": {
                            this.rType = r.Value;
                            break;
                        }
                        // Relies on dn coming before rn among the attributes: if rn is empty and
                        // dn has not been read yet, rn stays empty. A dn with no slash outside
                        // brackets is kept whole.
                        case "rn": {
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "state": {
                            this.state = r.Value;
                            break;
                        }
                        case "stateQual": {
                            this.stateQual = r.Value;
                            break;
                        }
                        case "status": {
                            this.status = r.Value;
                            break;
                        }
                        case "tCl": {
                            this.tCl = r.Value;
                            break;
                        }
                        // Assigned to the field, not through TDn, so loading sets no dirty bit.
                        case "tDn": {
                            this.tDn = r.Value;
                            break;
                        }
                        case "tType": {
                            this.tType = r.Value;
                            break;
                        }
                        // Non-numeric text or a value outside 0 to 65535, such as "70000", throws,
                        // and the catch keeps the raw text as extra property Uid.
                        case "uid": {
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        // Unknown attribute names are stored with their first letter raised, so
                        // WriteXml can echo them back.
                        default: {
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                } catch {
                    // Any exception in the switch, including one from the Add above, lands here;
                    // the indexer stores the raw text under the capitalised name and replaces an
                    // earlier value for that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag of its own, so reading on would
            // consume nodes that belong to the parent.
            if (isEmpty) return;
            // Text, comments and whitespace are skipped; the first end tag met here closes this
            // element.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                switch (r.Name) {
                    default: {
                        // Each nested element becomes an object picked by its tag name; it is
                        // added before loading, so it stays in the list even if its load throws.
                        // For classes like this one the child's load reads through its own end
                        // tag, so the next end tag seen here is this element's.
                        AciBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, Acihandle);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// For example tDn "uni/tn-a/x" gives "rstoEpIp-[uni/tn-a/x]"; a null tDn gives
        /// "rstoEpIp-[]", since string.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoEpIp-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object holds; the format string has no
        /// placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The same three privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","tenant-connectivity-mgmt","tenant-connectivity-util"};
        /// <summary>
        /// Each property entry pairs the property name with its XML attribute name, type and access
        /// kind; the ReadOnly entries other than dn and rn are the attributes WriteXml sends only
        /// under All.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp as year-month-day, T, hours:minutes:seconds, an
        /// optional three-digit fraction and an optional +hh:mm offset; "never" is listed alongside
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern takes up to three values from
        /// created, modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","fvIp","unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Naming access marks tDn as the value the rn is built from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The rn pattern "rstoEpIp-{[TDn]}" has the same shape as the text MakeRn returns, and the
        /// privilege list repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsToEpIp", "dbgacRsToEpIp", "rstoEpIp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin","tenant-connectivity-mgmt","tenant-connectivity-util"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});
    }
}
