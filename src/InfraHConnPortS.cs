/*
 * Represents an infraHConnPortS object that is both read from XML and built or edited in code.
 * Descr, Name, OwnerKey, OwnerTag and Type have setters that check the value against their
 * RegularExpression attribute and then set one dirty bit each. LoadFromXml assigns the private
 * fields directly, bypassing that check and those bits. WriteXml uses the bits: under
 * WriteXmlOption.Dirty only attributes whose bit is set are written, while under All everything is
 * written. The relative name combines Name and Type as hports-{name}-typ-{type}.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class InfraHConnPortS : ManagedObject  {
        /// <summary>
        /// Holds the same three privilege names that Meta receives below, in a separate array.
        /// </summary>
        public /*constant*/ static string[] AccessPrivilege = new String[]{ "access-connectivity-l2","access-equipment","admin" };

    /// <summary>
    /// Uses the same character class as DescrMeta, anchored with ^ and $ so the whole value must
    /// match.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr { 
        get {return descr;} 
        set {
                // ValidateProperty throws a ValidationException on a mismatch before the bit or
                // field changes, so a rejected value leaves the object as it was.
                // RegularExpressionAttribute treats null and empty strings as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                // ORs in bit 0x10, keeping any bits set by earlier changes.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value; 
        }
    }
    public string LcOwn { get {return lcOwn;} }
    public string ModTs { get {return modTs;} }
    public string MonPolDn { get {return monPolDn;} }
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name { 
        get {return name;} 
        set {
                // Changing Name updates neither dn nor rn. Only MakeRn picks up the new value.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                name = value; 
        }
    }
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey { 
        get {return ownerKey;} 
        set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value; 
        }
    }
    /// <summary>
    /// OwnerTag allows at most 64 characters, half the limit of Descr and OwnerKey.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag { 
        get {return ownerTag;} 
        set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value; 
        }
    }
    /// <summary>
    /// Only the exact strings ALL or range pass, and case matters.
    /// </summary>
    [RegularExpression("^(ALL|range)$")]
    public string Type { 
        get {return type;} 
        set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Type"});
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                type = value; 
        }
    }
    /// <summary>
    /// Has no setter, so uid is filled only from XML.
    /// </summary>
    public UInt16 Uid { get {return uid;} }

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never"  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {  "0-4294967295"  });
    /// <summary>
    /// Type is a second Naming property, restricted by an enumerated list instead of a pattern. The
    /// setter's attribute enforces the same two values.
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  "ALL", "range"  }, new string[] {  "0-4294967295"  });
    /// <summary>
    /// The only non-string property, stored as UInt16.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295"  });

    /// <summary>
    /// The class is InputOutput, with a two-slot rn template filled by Name and Type.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraHConnPortS", "infraHConnPortS", "hports-{name}-typ-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts","FaultDelegate","HealthInst","InfraConnPortBlk","InfraRtConnPortS","InfraSelectorIssues" }, new string[] { "access-connectivity-l2","access-equipment","admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta });

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string type;
        private UInt16 uid;
        /// <summary>
        /// Bits 0x10 to 0x100 belong to the five settable properties. WriteXml tests 0x1, 0x2, 0x4
        /// and 0x8 for dn, rn, status and the extra properties. FLD_MASK0 is 0x1ff, which is bits
        /// 0x1 through 0x100 together.
        /// </summary>
        private const UInt32 FLD_MASK0_DESCR = 0x10u;
        private const UInt32 FLD_MASK0_NAME = 0x20u;
        private const UInt32 FLD_MASK0_OWNERKEY = 0x40u;
        private const UInt32 FLD_MASK0_OWNERTAG = 0x80u;
        private const UInt32 FLD_MASK0_TYPE = 0x100u;
        private const UInt32 FLD_MASK0 = 0x1ffu;

        //constructor
        public InfraHConnPortS()
        {
        }

        public InfraHConnPortS(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all nine bits, so a following Dirty write emits every attribute that option can
        /// write.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        protected internal string ChildAction { get { return childAction; } }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraHConnPortS", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object with no dirty bits emits nothing, children included.
            if ((option==WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and monPolDn have no dirty bit. They are written only
            // under All, never under Dirty, even after MarkDirty.
            if (option==WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            // Each attribute is written for every option but Dirty, or under Dirty when its bit is
            // set. With a mask of exactly 0x10, a Dirty write gives an element carrying only
            // descr, followed by the children.
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0)) { w.WriteAttributeString("descr", descr); }
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x1) != 0)) { w.WriteAttributeString("dn", dn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0)) { w.WriteAttributeString("name", name); }
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) { w.WriteAttributeString("ownerKey", ownerKey); }
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) { w.WriteAttributeString("ownerTag", ownerTag); }
            // An empty rn is derived by removing everything in dn up to its last slash outside
            // square brackets. For example, dn top/hports-p1-typ-range yields hports-p1-typ-range.
            // The result is written but not stored.
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x2) != 0)) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn ); }
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x4) != 0)) { w.WriteAttributeString("status", status); }
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_TYPE) != 0)) { w.WriteAttributeString("type", type); }
            // uid is skipped when an extra property named Uid exists, so a uid text that failed to
            // parse is not also written as the number.
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
            // All extra properties share bit 0x8 and are written together under any option but
            // Dirty. Each key is passed through Utils.FirstCharLower.
            if (option!=WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x8) != 0)) { foreach (string xtraKey in this.xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(xtraKey), this.xtraProperty[xtraKey]); } }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute walk, because IsEmptyElement is false on attribute
            // nodes.
            bool wasEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Fields are assigned directly, so loaded values skip the setters' validation and
            // dirty bits.
            while (r.MoveToNextAttribute()) {
              try { switch (r.Name) {
                case "childAction" : childAction = r.Value; break;
                case "descr" : descr = r.Value; break;
                case "dn" : dn = r.Value; break;
                case "lcOwn" : lcOwn = r.Value; break;
                case "modTs" : modTs = r.Value; break;
                case "monPolDn" : monPolDn = r.Value; break;
                case "name" : name = r.Value; break;
                case "ownerKey" : ownerKey = r.Value; break;
                case "ownerTag" : ownerTag = r.Value; break;
                // rn falls back to the dn-derived value only if dn was read before it within this
                // element.
                case "rn" : rn = ( string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                case "status" : status = r.Value; break;
                case "type" : type = r.Value; break;
                // XmlConvert.ToUInt16 throws on text that is not a number or exceeds 65535, for
                // example 70000. The catch then stores the raw text as an extra property, and uid
                // keeps its earlier value. WriteXml writes that text instead of the number.
                case "uid" : uid = XmlConvert.ToUInt16(r.Value); break;
                // If Add throws, for instance on a repeated key, the catch overwrites the value
                // through the indexer.
                default : this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
             }} catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }}
            // Self-closing elements have no children to read.
            if (wasEmpty)
                return;
            // Returns at this element's end tag, because each child consumes its own subtree
            // first. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory picks the class from the element name. The child is listed before
                // loading and gets no parent link.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For name p1 and type range this gives hports-p1-typ-range. A null part formats as empty.
        /// </summary>
        public override String MakeRn() {
            return String.Format("hports-{0}-typ-{1}",name,type);
        }

        /// <summary>
        /// Returns the literal None in every case.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }

}

}
