/*
 * Holds one relation object that names its target by dn and converts between that object and an
 * XML element. Loading copies the known attributes into fields, keeps unknown or unparsable
 * attributes in xtraProperty, and turns each nested element into a child through ClassFactory.
 * Writing sends back every attribute under All, only dirty ones under Dirty, and under any other
 * option only dn, rn, status, tDn and the extras. Dirty state lives in the five low bits of
 * dirtyMask0, set by MarkDirty or by the TDn setter, and MakeRn derives the relative name from tDn
 * following the pattern in Meta.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    public class DbgacRsToEpIpForEpToEp : ManagedObject {
        /// <summary>
        /// Values copied in by LoadFromXml; only tDn has a setter, so the rest change only when an
        /// element is loaded.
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
        /// Target dn and naming value; it is the only value inside the brackets of MakeRn's result.
        /// </summary>
        private string tDn;
        private string tType;
        /// <summary>
        /// Loaded with XmlConvert.ToUInt16, so the range is 0 to 65535; text that does not fit is
        /// stored as extra property Uid instead.
        /// </summary>
        private ushort uid;
        public DbgacRsToEpIpForEpToEp() {
        }

        /// <summary>
        /// Sets pMo as the parent and adds this object to pMo's children, so both sides know each
        /// other; a null pMo fails on the second call.
        /// </summary>
        public DbgacRsToEpIpForEpToEp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Setting TDn through the property raises bit 16, so a later Dirty write carries the tDn
        /// attribute.
        /// </summary>
        public DbgacRsToEpIpForEpToEp(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Sets exactly the bits WriteXml checks: 1 for dn, 2 for rn, 4 for status, 8 for the
        /// extras and 16 for tDn, which sum to 31.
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
            // Marks bit 16 before storing, with no comparison to the old value, so assigning the
            // same dn again still counts as a change.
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
        /// Adds the object to the child list without calling SetParentManagedObject, so the child's
        /// parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Passes this class's element name to the overload that writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "dbgacRsToEpIpForEpToEp", option);
        }

        /// <summary>
        /// A Dirty call on an object that is not dirty returns before opening an element, so
        /// nothing is written. Under Dirty the five bit-checked attributes are written only when
        /// their bit is set; the read-only state attributes are written only under All.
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
            // When rn is empty it is derived from dn by removing the text up to the last slash
            // outside brackets. For example, "p/rstoEpIpForEpToEp-[t]" gives "rstoEpIpForEpToEp-[t]".
            // A slash inside the target name is kept.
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
            // Leaves uid out when xtraProperty already holds a key Uid, which happens when the uid
            // text failed to parse on load; the extras loop writes that text as uid instead, so
            // the attribute is not repeated.
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // One bit, 8, controls every extra property; keys are written with a lowercase first
            // letter, matching the attribute names they were read from.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0)) {
                foreach (var key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Nested children go out before the end tag, with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are handled first, then any nested elements, until the reader reaches this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Taken while the reader is still on the element; after MoveToNextAttribute the reader
            // is on an attribute and IsEmptyElement reports false.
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
                        // The dn fallback only works if dn appeared earlier in the element: with
                        // rn empty and dn not read yet, rn is left empty. Without a slash outside
                        // brackets the whole dn becomes rn.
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
                        // The field is set directly, so loaded objects start with no dirty bit for
                        // tDn.
                        case "tDn": {
                            this.tDn = r.Value;
                            break;
                        }
                        case "tType": {
                            this.tType = r.Value;
                            break;
                        }
                        // Text such as "-1" or "70000" makes ToUInt16 throw; the catch then saves
                        // the original text under Uid.
                        case "uid": {
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        // Attributes not handled above are kept under their name with the first
                        // letter capitalised, for WriteXml to write back.
                        default: {
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                } catch {
                    // Reached when any assignment above throws, such as a failed uid parse or a
                    // failing Add; the raw value is stored under the capitalised name and
                    // overwrites any earlier entry for it.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element like <x/> has no end tag, so the child loop must not run or it
            // would read into the parent's content.
            if (isEmpty) return;
            // Only element nodes create children; the first end tag reached stops the loop.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                switch (r.Name) {
                    default: {
                        // The tag name decides which class is created. The child joins the list
                        // before it loads, so it remains there if its load fails; a child of this
                        // kind reads through its own end tag, keeping this loop aligned.
                        AciBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, Acihandle);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// With tDn "uni/tn-b/y" the result is "rstoEpIpForEpToEp-[uni/tn-b/y]"; with tDn null it
        /// is "rstoEpIpForEpToEp-[]", since string.Format writes null as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoEpIpForEpToEp-[{0}]", tDn);
        }

        /// <summary>
        /// Always yields the text "None"; nothing from the object is used.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same privileges given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","tenant-connectivity-mgmt","tenant-connectivity-util"};
        /// <summary>
        /// Property entries give name, XML attribute, type and access kind; ReadOnly ones apart
        /// from dn and rn are written only under All, and dn has the same 0 and 256 numbers as
        /// monPolDn, rn and tDn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Describes a timestamp: four-digit year, month, day, T, hours, minutes, seconds, an
        /// optional three-digit fraction and an optional +hh:mm offset, with "never" also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry; values are created, modified or deleted, up to three joined by
        /// commas, for example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue","fvIp","unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Naming access ties tDn to the rn, where it sits inside the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The rn pattern "rstoEpIpForEpToEp-{[TDn]}" matches what MakeRn builds, and the property
        /// list holds all fourteen entries declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsToEpIpForEpToEp", "dbgacRsToEpIpForEpToEp", "rstoEpIpForEpToEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin","tenant-connectivity-mgmt","tenant-connectivity-util"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});
    }
}
