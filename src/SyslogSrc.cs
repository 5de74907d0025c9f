/*
 * Models a syslog source object that is read from and written to XML attributes, with change
 * tracking so that only edited fields need to be sent back. Setters for the editable fields check
 * the value against an anchored regular expression, then set a bit in dirtyMask0 before storing
 * it. WriteXml reads those bits when called with the Dirty option and otherwise writes the fields
 * the chosen option covers. LoadFromXml fills fields straight from attributes without validation
 * or dirty bits, keeps unrecognised or unparsable attributes in xtraProperty, and builds child
 * objects from nested elements through ClassFactory. The static meta fields describe each property
 * and the naming rule.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// MakeRn builds the relative name from the name field, so until Name is set or loaded it
    /// yields only the "slsrc-" prefix.
    /// </summary>
    public class SyslogSrc : ManagedObject {
        private static Dictionary<string, int> propertyIndex;

        #region Access Privilege
		public static string[] AccessPrivilege = new string[] {"admin"};
        #endregion

        #region Properties
        private string childAction;
        private string descr;
        private string incl;
        private string lcOwn;
        private string minSev;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;

        /// <summary>
        /// Bits 4 to 7 flag the four editable fields; WriteXml tests bits 0 to 3 by literal value
        /// for dn, rn, status and the extra attributes, so these constants start above them.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1 << 4;
        private const uint FLD_MASK0_INCL = 1 << 5;
        private const uint FLD_MASK0_MINSEV = 1 << 6;
        private const uint FLD_MASK0_NAME = 1 << 7;
        /// <summary>
        /// 255 sets bits 0 through 7, covering the four editable-field bits plus the four bits
        /// WriteXml checks for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0 = 255;
        #endregion

        #region  META
		/// <summary>
		/// The patterns given to these descriptors are unanchored, while the RegularExpression
		/// attributes on the setters wrap the same patterns in ^ and $ so the whole value must
		/// match.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Incl accepts up to six comma-separated keywords from the list, for example
		/// "faults,events,audit"; the last group is optional, so a value ending in a comma such as
		/// "faults," also matches.
		/// </summary>
		public static readonly AciPropertyMeta InclMeta = new AciPropertyMeta("Incl", "incl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|all|faults|events|audit),){0,5}(defaultValue|none|all|faults|events|audit){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MinSevMeta = new AciPropertyMeta("MinSev", "minSev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alerts", "critical", "debugging", "defaultValue", "emergencies", "errors", "information", "notifications", "warnings"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Name is the naming property: its value is the part after "slsrc-" in the relative name,
		/// 1 to 64 letters, digits, hyphens, dots, colons or underscores.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

        public SyslogSrc() {
        }
        /// <summary>
        /// Links the new object to pMo in both directions: records pMo as its parent, then
        /// registers itself with pMo.
        /// </summary>
        public SyslogSrc(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks every field covered by FLD_MASK0 as changed, so a following WriteXml with the
        /// Dirty option writes dn, rn, status, the extra attributes and all four editable fields.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        #region Properties Access
        protected internal string ChildAction {
            get { return childAction; }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set 
			{
			    // Validation comes first: a value failing the RegularExpression attribute makes
			    // ValidateProperty throw a ValidationException, leaving both the dirty bit and the
			    // field unchanged.
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value; 
            }		
        }
        [RegularExpression("^((defaultValue|none|all|faults|events|audit),){0,5}(defaultValue|none|all|faults|events|audit){0,1}$")]
        public string Incl {
            get { return incl; }
            set 
			{
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Incl" });
                dirtyMask0 |= FLD_MASK0_INCL;
                incl = value; 
            }		
        }
        public string LcOwn {
            get { return lcOwn; }
        }
        /// <summary>
        /// Unlike Descr and Incl, this pattern accepts exactly one severity keyword, such as
        /// "warnings"; a list like "errors,warnings" is rejected.
        /// </summary>
        [RegularExpression("^(alerts|critical|debugging|defaultValue|emergencies|errors|information|notifications|warnings)$")]
        public string MinSev {
            get { return minSev; }
            set 
			{
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MinSev" });
                dirtyMask0 |= FLD_MASK0_MINSEV;
                minSev = value; 
            }		
        }
        public string ModTs {
            get { return modTs; }
        }
        public string MonPolDn {
            get { return monPolDn; }
        }
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            set 
			{
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value; 
            }		
        }
        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Appends straight to the child collection without setting the child's parent, unlike the
        /// constructor that takes a parent object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syslogSrc", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option an object whose dirty state is clear writes nothing, not even
            // an empty element, and childWriteXml is never reached, so its children are skipped
            // too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid are written only with All; editable
            // fields, dn, rn, status and extra attributes are written for any option other than
            // Dirty, and under Dirty only when their bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 0 (1u) governs dn; MarkDirty sets it, while no setter in this class does.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INCL) != 0) {
                w.WriteAttributeString("incl", incl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MINSEV) != 0) {
                w.WriteAttributeString("minSev", minSev);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // When rn is empty but dn is known, the regex removes everything through the last
                // slash outside square brackets: dn "uni/pol/slsrc-a" gives "slsrc-a", and
                // "uni/x/[a/b]" gives "[a/b]" because the slash inside brackets is passed over.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            // uid is skipped when an extra attribute named Uid was kept on load, so the loop below
            // does not write the same attribute name a second time.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                // LoadFromXml stored these keys with an upper-case first letter; FirstCharLower
                // turns them back into attribute names, for example "Foo" into "foo".
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children go inside this element after all attributes, since attributes cannot follow
            // child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion 

        #region Deserialize to object
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values are assigned to the fields directly, so loaded data skips the setters'
            // validation and sets no dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                            case "childAction": {
                                childAction = r.Value;
                                break;
                            }
                            case "descr": {
                                descr = r.Value;
                                break;
                            }
                            case "dn": {
                                dn = r.Value;
                                break;
                            }
                            case "incl": {
                                incl = r.Value;
                                break;
                            }
                            case "lcOwn": {
                                lcOwn = r.Value;
                                break;
                            }
                            case "minSev": {
                                minSev = r.Value;
                                break;
                            }
                            case "modTs": {
                                modTs = r.Value;
                                break;
                            }
                            case "monPolDn": {
                                monPolDn = r.Value;
                                break;
                            }
                            case "name": {
                                name = r.Value;
                                break;
                            }
                            case "rn": {
                                // The fallback uses dn only if the dn attribute came earlier in
                                // the element; if rn comes first, dn still holds whatever the
                                // object had before.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                            case "status": {
                                status = r.Value;
                                break;
                            }
                            case "uid": {
                                // Text that is not a number or lies outside 0 to 65535, such as
                                // "70000", makes ToUInt16 throw; the catch then keeps the raw text
                                // under "Uid", which also stops WriteXml from writing the numeric
                                // uid.
                                uid = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                            default: {
                                // Unknown attributes are kept so they can be written back out.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch {
                    // Reached on a failed conversion or when Add finds the key already present;
                    // the indexer adds or overwrites, so the latest value read wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmpty) {
                return;
            }
            // Text, whitespace and comments are skipped; in the classes shown, a child's
            // LoadFromXml returns at its own end tag, so the next EndElement seen here closes this
            // element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                        continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
                continue;
            }
        }
        #endregion

        #region Naming
        /// <summary>
        /// name "web1" gives "slsrc-web1", matching the "slsrc-{name}" template in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("slsrc-{0}", name);
        }
        /// <summary>
        /// Returns the fixed text "None" rather than a path built from any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        #endregion

        #region Meta Information
        /// <summary>
        /// Lists the class names allowed as children, the admin privilege, and the descriptors of
        /// all eleven properties in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogSrc", "syslogSrc", "slsrc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "HealthInst", "SyslogRsDestGroup"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, InclMeta, LcOwnMeta, MinSevMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
        #endregion
    }
}
