/*
 * Models one route-type match entry as a managed object that keeps its attributes in private
 * fields and converts them to and from XML. The three writable setters check values against regex
 * attributes and set bits in the inherited dirtyMask0, so WriteXml can emit either every attribute
 * or only the changed ones. LoadFromXml fills the fields from element attributes and builds child
 * objects recursively through ClassFactory. MakeRn derives the relative name from routeT, and the
 * static meta fields record each property's access, pattern and allowed values.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// This is RtctrlMatchRtType class.
    /// </summary>
    public class RtctrlMatchRtType : ManagedObject {
        /// <summary>
        /// Read-only state such as this is set only by LoadFromXml and written only when the option
        /// is All.
        /// </summary>
        private string childAction;
                
        private string descr;
                
        private string lcOwn;
                
        private string modTs;
                
        private string name;
                
        private string routeT;
                
        private string type;
                
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value that is not a number from 0 to 65535 throws
        /// in LoadFromXml and ends up in xtraProperty instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bits 1, 2, 4 and 8 are used as literals in WriteXml for dn, rn, status and extra
        /// properties; these three cover the writable fields, and FLD_MASK0 is all seven bits
        /// (1+2+4+8+16+32+64 = 127).
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_ROUTET = 64u;
        private const uint FLD_MASK0 = 127u;

        public RtctrlMatchRtType() {
        }

        /// <summary>
        /// Links both ways: this object records its parent, and the parent lists it among its
        /// children.
        /// </summary>
        public RtctrlMatchRtType(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After this, a Dirty write emits every mask-gated attribute, but the read-only ones gated
        /// on All still stay out.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// (Read Only) Property.
        /// </summary>
        protected internal string ChildAction {
            get {return childAction;}
        }

        /// <summary>
        /// Description
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]        
        public string Descr {
            get {return descr;}
            set {
                // Validation runs first, so a rejected value throws ValidationException and leaves
                // both the field and the mask unchanged; a null or empty value passes the regex
                // attribute.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// (Read Only) Owner tag controls how the managed object is configured.
        /// </summary>
        public string LcOwn {
            get {return lcOwn;}
        }

        /// <summary>
        /// (Read Only) Modification Timestamp.
        /// </summary>
        public string ModTs {
            get {return modTs;}
        }

        /// <summary>
        /// Name of the object.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]        
        public string Name {
            get {return name;}
            set {
                // Accepts up to 64 letters, digits, '-', '.', ':' or '_'.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Route type
        /// </summary>
        [RegularExpression("^(defaultValue|external|internal|isis-l1|isis-l2|local|ospf-inter-area|ospf-intra-area|ospf-nssa-external|ospf-type1|ospf-type2)$")]        
        public string RouteT {
            get {return routeT;}
            set {
                // Only the eleven listed route types pass; because MakeRn builds the relative name
                // from this value, changing it changes the object's name.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "RouteT" });
                dirtyMask0 |= FLD_MASK0_ROUTET;
                routeT = value;
            }
        }

        /// <summary>
        /// (Read Only)
        /// </summary>
        public string Type {
            get {return type;}
        }

        /// <summary>
        /// (Read Only)
        /// </summary>
        public ushort Uid {
            get {return uid;}
        }
        
        /// <summary>
        /// Appends without checking for duplicates and without setting the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rtctrlMatchRtType", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing in Dirty mode, not even its element, so its children
            // are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
             
            w.WriteStartElement(localName);
                    
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Any option other than Dirty writes this attribute; Dirty writes it only if its bit
            // is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // When rn is empty but dn is set, the regex strips everything up to the last '/'
                // outside square brackets, e.g. "uni/tn-a/out-b/type-local" gives "type-local" and
                // "uni/x/rsA-[uni/y]" gives "rsA-[uni/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ROUTET) != 0) {
                w.WriteAttributeString("routeT", routeT);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            // An extra key "Uid" exists when the uid attribute failed to parse on load; skipping
            // here avoids writing uid twice, since the extra-property loop emits the raw text.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                // Keys were stored with an upper-case first letter, so lowering it restores the
                // attribute name as read.
                foreach (string x in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(x), this.xtraProperty[x]);
                }
            }

            // Children go inside this element, before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader sits on an attribute it no
            // longer reports the element as empty.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // Derivation uses dn only if dn came earlier in the attribute list; if
                            // rn comes first, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "routeT":
                            routeT = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                    default:
                        // Unknown attributes are kept by name with the first letter upper-cased; a
                        // repeated name makes Add throw, and the catch then overwrites the entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any failing case lands here with its raw text, e.g. uid="abc" is stored
                    // under "Uid".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
                        
            // An empty element has neither children nor an end tag, so reading on would consume
            // the parent's nodes.
            if (emptyElement) return;
            // Each child's LoadFromXml consumes its own subtree up to its end tag, so the next
            // EndElement reached here closes this element; text and whitespace nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class, and the child is added before it loads its
                // own attributes and children.
                AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// E.g. routeT "ospf-type1" gives "type-ospf-type1"; a null routeT gives "type-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("type-{0}", routeT);
        }

        public string MakePDn() {
            // Always returns the literal "None" rather than anything built from this object's
            // fields.
            return string.Format("None");
        }

        /// <summary>
        /// The same two privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-ext-connectivity-l3" };

        /// <summary>
        /// Property Meta Information
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0000000000000000, 256, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0000000000000000, 256, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Marked Naming because routeT fills the "type-{routeT}" template in Meta, matching
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta RouteTMeta = new AciPropertyMeta("RouteT", "routeT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue","external","internal","isis-l1","isis-l2","local","ospf-inter-area","ospf-intra-area","ospf-nssa-external","ospf-type1","ospf-type2"}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, or an empty
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"community","defaultValue","rt-dst","rt-nh","rt-src","rt-static","rt-tag","rt-type"}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );
        
        /// <summary>
        /// Ties together the class name, the XML element name, the rn template, the privileges and
        /// the metadata of all ten properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlMatchRtType", "rtctrlMatchRtType", "type-{routeT}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, RouteTMeta, StatusMeta, TypeMeta, UidMeta } );
    }
}
