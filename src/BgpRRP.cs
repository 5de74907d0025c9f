/*
 * Represents one route-reflector managed object: it holds its attribute values, serializes them to
 * XML and loads them back, while static metadata describes each property and the class itself. The
 * Descr and Name setters validate input against regex attributes and then set bits in the
 * inherited dirtyMask0, which WriteXml consults when asked for only dirty fields. LoadFromXml
 * assigns fields directly, so loading sets no dirty bits, and it builds child objects recursively
 * through ClassFactory. Attributes it does not recognize, or cannot parse, end up in the inherited
 * xtraProperty dictionary and are written back out by WriteXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;

    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are inherited from
    /// ManagedObject.
    /// </summary>
    public class BgpRRP : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;

        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 track dn, rn, status and the extra properties in WriteXml, so
        /// the class's own writable fields start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)0x1 << 4;
        private const uint FLD_MASK0_NAME = (uint)0x1 << 5;
        /// <summary>
        /// 0xF | 0x10 | 0x20 gives 0x3F, which covers all six bits tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)0xF | FLD_MASK0_DESCR | FLD_MASK0_NAME);

         private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Holds the same privilege names that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-protocol-l3",
        };
        public BgpRRP() {
        }

        /// <summary>
        /// Links both ways: it records pMo as the parent and registers this object in the parent's
        /// children.
        /// </summary>
        public BgpRRP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so a following Dirty write emits every tracked
        /// attribute.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Allows up to 128 characters from the listed set, and the empty string also matches.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // Validation runs before the mask and the field change, so a rejected value throws
                // and leaves both untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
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

        /// <summary>
        /// Allows up to 64 letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Same order as Descr: an invalid name throws before dirtyMask0 or the field is
                // touched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Unlike the parent constructor, this only appends mo to the list and sets no parent on
        /// it.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// The pattern repeats the Descr attribute's regex without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta =
            new AciPropertyMeta("Descr", "descr", typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                        new string[] { },
                        new string[] { "0-4294967295" }
                    );


        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                        new string[] { },
                        new string[] { "0-4294967295" }
                    );


        /// <summary>
        /// Lists the only values this read-only lcOwn attribute is described as taking.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                        new string[] {
                            "defaultValue",
                            "implicit",
                            "local",
                            "policy",
                            "replica",
                            "resolveOnBehalf",
                        },
                        new string[] { "0-4294967295" }
                    );


        /// <summary>
        /// Describes a timestamp such as 2019-05-01T13:04:59.123+05:30, where the milliseconds and
        /// the offset are optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                        new string[] {
                            "defaultValue",
                            "never",
                        },
                        new string[] { "0-4294967295" }
                    );


        public static readonly AciPropertyMeta MonPolDnMeta =
            new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                        new string[] { },
                        new string[] { "0-4294967295" }
                    );


        public static readonly AciPropertyMeta NameMeta =
            new AciPropertyMeta("Name", "name", typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
                        new string[] { },
                        new string[] { "0-4294967295" }
                    );


        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                        new string[] { },
                        new string[] { "0-4294967295" }
                    );


        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified", and the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                        new string[] { },
                        new string[] { "0-4294967295" }
                    );


        public static readonly AciPropertyMeta UidMeta =
            new AciPropertyMeta("Uid", "uid", typeof(ushort),
                        _VersionMeta.Version102j,
                        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                        new string[] { },
                        new string[] { "0-4294967295" }
                    );


        /// <summary>
        /// Ties the XML element name "bgpRRP" and the rn prefix "rr" (the value MakeRn returns) to
        /// the allowed child class names, the privileges and every property descriptor above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("BgpRRP", "bgpRRP", "rr",
                   _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
                   new string[] {
                        "BgpRRNodePEp",
                        "FaultCounts",
                        "HealthInst"
                    }, new string[] { "admin", "fabric-protocol-l3" },
                   new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta
                                       }
               );
        /// <summary>
        /// Delegates to the overload below, using the class's fixed element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpRRP", option);
        }

        /// <summary>
        /// With Dirty and nothing marked, no element at all is written. Read-only fields appear
        /// only with All, dirty-tracked ones appear with every option except Dirty, and with Dirty
        /// they appear only when their bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);

	    if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }


	    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }


	    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)(1 << 0)) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }


	    if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }


	    if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }


	    if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }


	    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }


	    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)(1 << 1)) != 0) {
                // When rn is empty but dn is set, the regex strips everything up to the last '/'
                // that has balanced brackets before it, so slashes inside [...] are skipped. For
                // example, "a/b-[c/d]/rr" becomes "rr".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }


	    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)(1 << 2)) != 0) {
                w.WriteAttributeString("status", this.status);
            }


	    // Skipped when an unparsable uid was kept in xtraProperty as "Uid", because the loop below
	    // already writes it as "uid" and the attribute must not appear twice.
	    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

	    if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)(1 << 3)) != 0) {
                // Keys were stored with an upper-case first letter and get a lower-case one again
                // here.
                foreach (var p in this.xtraProperty) {
                    w.WriteAttributeString(Utils.FirstCharLower(p.Key), p.Value);
                }
            }

            // Children are nested inside this element, so they must be written before the end tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element, since moving to attributes
            // changes IsEmptyElement. A true value means the element has no content to read.
            bool has_child = r.IsEmptyElement;

            this.SetHandle(Acihandle);
            // Fields are assigned directly, so loading leaves dirtyMask0 unchanged.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
		        case "childAction": {
                             this.childAction = r.Value;
                        break;
                        }
		        case "descr": {
                             this.descr = r.Value;
                        break;
                        }
		        case "dn": {
                             this.dn = r.Value;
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
		        case "name": {
                             this.name = r.Value;
                        break;
                        }
		        case "rn": {
                             this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        }
		        case "status": {
                             this.status = r.Value;
                        break;
                        }
		        case "uid": {
                             // A value outside 0 to 65535, or one that is not a number, throws
                             // here. For example "70000" lands in the catch and is stored as
                             // xtraProperty["Uid"].
                             this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        }
                        default: {
                            // Dictionary.Add throws on a key that is already present, so a
                            // repeated unknown attribute goes to the catch, where the indexer
                            // replaces the earlier value.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                        }
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (has_child)
                return;

            // Each child's LoadFromXml consumes its own subtree, so the next EndElement reached
            // here closes this element. Text, whitespace and comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name alone selects the class of the new child.
                AciBase child = ClassFactory.CreateObject(r.Name);

                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed string "None" and does not look at dn or at any parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The rn is constant, so it does not depend on Name or on any other property.
        /// </summary>
        public  override string MakeRn() {
            return "rr";
        }
    }
}
