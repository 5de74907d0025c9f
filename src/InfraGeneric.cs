/*
 * Represents one infraGeneric object that is read from XML and written back, with no setters for
 * its fields. Static AciPropertyMeta and AciMoMeta entries describe each attribute's XML name,
 * access type, pattern or allowed values, and the object's rn template and child classes.
 * LoadFromXml fills the private fields from attributes, puts unknown or failing attributes into
 * xtraProperty, and then builds children through ClassFactory. WriteXml emits the fields only
 * under WriteXmlOption.All and then hands off to childWriteXml. MarkDirty is the only place in
 * this class that sets dirty bits.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class InfraGeneric : ManagedObject  {
        /// <summary>
        /// Holds the same three privilege names that Meta receives below. The two arrays are
        /// separate, so editing one leaves the other unchanged.
        /// </summary>
        public /*constant*/ static string[] AccessPrivilege = new String[]{ "access-connectivity-l1","access-connectivity-l2","admin" };

    public string ConfigIssues { get {return configIssues;} }
    public string Descr { get {return descr;} }
    public string LcOwn { get {return lcOwn;} }
    public string ModTs { get {return modTs;} }
    public string MonPolDn { get {return monPolDn;} }
    public string Name { get {return name;} }

    /// <summary>
    /// The pattern accepts up to ten comma-terminated issue names followed by at most one more, so
    /// up to eleven names. For example, missing-epg,missing-encap matches as one comma-terminated
    /// name plus one final name.
    /// </summary>
    public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {  "0-4294967295"  });
    /// <summary>
    /// Dn, MonPolDn and Rn give no pattern and pass 0 and 256 in the two slots that the
    /// pattern-checked properties leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] {  "0-4294967295"  });
    /// <summary>
    /// The pattern needs a four-digit year, month 01 to 12, day 00 to 31 and hour 00 to 23. It
    /// allows an optional three-digit fraction and an optional offset that matches only with a plus
    /// sign. defaultValue and never are listed as extra values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never"  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295"  });
    /// <summary>
    /// Name is the only Naming property here. It fills the {name} slot of the gen-{name} template
    /// that MakeRn reproduces.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295"  });
    /// <summary>
    /// Allows up to three of created, modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {  "0-4294967295"  });

    /// <summary>
    /// The class is OutputOnly. Its property list has no entry for childAction, although
    /// LoadFromXml and WriteXml both handle that attribute.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraGeneric", "infraGeneric", "gen-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts","FaultInst","HealthInst","InfraEpPD","InfraRsFuncToEpg" }, new string[] { "access-connectivity-l1","access-connectivity-l2","admin" }, new AciPropertyMeta[] { ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });

        private string childAction;
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Covers bits 0x1 through 0x8. Nothing here sets individual bits, so only MarkDirty uses
        /// this mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        //constructor
        public InfraGeneric()
        {
        }

        /// <summary>
        /// Links the two objects both ways: the parent is recorded on this object first, then this
        /// object is added to the parent's own list.
        /// </summary>
        public InfraGeneric(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so the dirty mask becomes exactly 0xf.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only appends to the child list. Unlike the parent-taking constructor, it does not record
        /// a parent on the child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Set only from the childAction XML attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraGeneric", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and a clean object nothing is written at all, not even the children.
            if ((option==WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option All. Any other option writes a bare element
            // followed by the children.
            if (option==WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("configIssues", configIssues); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("descr", descr); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            // An empty rn with a known dn is derived from dn. The regex tracks square-bracket
            // depth and greedily matches up to the last slash at depth zero, which is then
            // removed. For dn top/mid/gen-[a/b], the slash inside the brackets is skipped and rn
            // becomes gen-[a/b]. A dn with no such slash is written unchanged. The derived value
            // is not stored back into rn.
            if (option==WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn ); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            // Children are written after this element's attributes and receive the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because IsEmptyElement reports false on an
            // attribute node.
            bool wasEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
              try { switch (r.Name) {
                case "childAction" : childAction = r.Value; break;
                case "configIssues" : configIssues = r.Value; break;
                case "descr" : descr = r.Value; break;
                case "dn" : dn = r.Value; break;
                case "lcOwn" : lcOwn = r.Value; break;
                case "modTs" : modTs = r.Value; break;
                case "monPolDn" : monPolDn = r.Value; break;
                case "name" : name = r.Value; break;
                // The dn fallback works only if the dn attribute came earlier in the element. If
                // rn comes first, dn still holds its previous value, and on a fresh object the
                // empty rn is kept.
                case "rn" : rn = ( string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                case "status" : status = r.Value; break;
                // Unrecognised attributes are kept under a key passed through
                // Utils.FirstCharUpper.
                default : this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
             }} catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }}
            // A self-closing element has no children or end tag. Reading on would consume the
            // parent's following nodes.
            if (wasEmpty)
                return;
            // The first EndElement met here is this object's own, because each child's LoadFromXml
            // consumes its subtree up to its own end tag. Text and whitespace nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class. The child is added to the list before loading
                // and gets no parent link here.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For name g1 this gives gen-g1. A null name formats as an empty string, giving gen-.
        /// </summary>
        public override String MakeRn() {
            return String.Format("gen-{0}",name);
        }

        /// <summary>
        /// Always returns the literal None, whatever the object holds.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }

}

}
