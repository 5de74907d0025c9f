/*
 * Models a managed object named by "cif-{name}" that can be built in code, filled from XML and
 * written back to XML. Public setters check the value against their regex attribute before storing
 * it, then set one bit in dirtyMask0. WriteXml reads those bits to choose which attributes to emit
 * in Dirty mode. LoadFromXml assigns fields directly, keeps unknown or unparsable attributes in
 * xtraProperty, and builds a child object through ClassFactory for each nested element. Static
 * property and class metadata repeat the naming format, the patterns and the access types.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	public class VzCPIf : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// Bits 16 to 128 belong to this class's writable properties. WriteXml also tests bits 1,
        /// 2, 4 and 8 for dn, rn, status and the extra properties, so FLD_MASK0 (255) covers all
        /// eight.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0 = 255u;
        public VzCPIf()
        {
        }

        /// <summary>
        /// Records pMo as the parent, then registers this object with pMo, so the link goes both
        /// ways; a null pMo fails on the second call.
        /// </summary>
        public VzCPIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Setting every bit makes a Dirty-mode WriteXml emit descr, dn, name, ownerKey, ownerTag,
        /// rn, status and the extra properties; read-only attributes still stay out.
        /// </summary>
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // ValidateProperty throws a ValidationException when the value breaks the pattern
                // above, so a rejected value leaves both the field and the dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                {
                    MemberName = "Descr"
                });
                descr = value;
                // Flags only this attribute for Dirty-mode output.
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // Same validate-then-store order as Descr; name also feeds MakeRn, so changing it
                // changes the rn this object produces.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                {
                    MemberName = "Name"
                });
                name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                {
                    MemberName = "OwnerKey"
                });
                ownerKey = value;
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                {
                    MemberName = "OwnerTag"
                });
                ownerTag = value;
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
            }
        }
        public ushort Uid {
            get {
                return uid;
            }
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; unlike the parent-taking
        /// constructor, no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "vzCPIf" as the element name; the overload below lets a caller choose another.
            WriteXml(w, "vzCPIf", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing dirty writes nothing at all, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // All writes every attribute and Dirty writes only flagged ones. Any other option
            // writes descr, dn, name, ownerKey, ownerTag, rn, status and the extras, skipping
            // childAction, lcOwn, modTs, monPolDn and uid.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);}

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // When rn is empty but dn is set, the regex tracks square-bracket depth with a
                // balancing group and strips everything up to the last '/' at depth zero. For dn
                // "uni/tn-a/cif-web" the written rn is "cif-web"; with no such '/', dn is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);}

            // Skipped when xtraProperty holds "Uid", which LoadFromXml stores when the uid text
            // fails to parse. The loop below then writes that raw text instead, so the attribute
            // is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                // Keys go through Utils.FirstCharUpper on load and Utils.FirstCharLower here when
                // written back as attribute names.
                foreach (var key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before walking the attributes, because once the reader sits
            // on an attribute node it reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values are assigned without validation and without setting dirty bits, so a freshly
            // loaded object is not marked dirty by this loop.
            while (r.MoveToNextAttribute()) {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;
                        case "descr":
                            descr = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "lcOwn":
                            lcOwn = r.Value; break;
                        case "modTs":
                            modTs = r.Value; break;
                        case "monPolDn":
                            monPolDn = r.Value; break;
                        case "name":
                            name = r.Value; break;
                        case "ownerKey":
                            ownerKey = r.Value; break;
                        case "ownerTag":
                            ownerTag = r.Value; break;
                        case "rn":
                            // The fallback that derives rn from dn works only if dn was already
                            // read, so it depends on dn coming earlier in the attribute order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text that is not an integer from 0 to
                            // 65535, such as "70000", which sends the raw text to the catch below.
                            uid = XmlConvert.ToUInt16(r.Value); break;

                        default:
                            // Unrecognised attributes are kept so they can be written back; if Add
                            // fails, the catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
				catch(Exception e)
				{
					// Any failure in the switch, including a bad uid, keeps the attribute in
					// xtraProperty under the FirstCharUpper form of its name; the exception itself
					// is discarded.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has no children, and reading on would consume nodes that
            // belong to the parent.
            if (empty) {
                return;
            }
            // Each LoadFromXml shown here returns at its own end tag, so after a child loads, the
            // next EndElement seen by this loop closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The local child shadows the field, hence this.child on the next line.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
		public override string MakeRn()
		{
			// Matches the "cif-{name}" format in Meta; a name of "web" gives "cif-web".
			return string.Format("cif-{0}", name);
		}
		public string MakePDn()
		{
			// Returns the literal text "None" whatever the object's state.
			return string.Format("None");
		}
        /// <summary>
        /// Privilege names, repeated in Meta; new hides the base class's static member of the same
        /// name.
        /// </summary>
        new public static string[] AccessPrivilege = {
       "admin",
       "tenant-security",
        };

        /// <summary>
        /// Each property meta records the C# and XML names, the type, the access type and a
        /// pattern; the patterns match the setter attributes without the ^ and $ anchors.
        /// </summary>
        new public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is this class's Naming property, the value MakeRn puts into the rn.
        /// </summary>
        new public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Class metadata: the rn format, access type, related class names, privileges and the property
    /// metas in the same order that WriteXml emits their attributes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzCPIf", "vzCPIf", "cif-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "VzRsIf", "VzRtAnyToConsIf", "VzRtConsIf" }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
}
}
