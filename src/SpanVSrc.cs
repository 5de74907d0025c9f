/*
 * Represents one spanVSrc node as an object that can be loaded from XML, edited, and written back
 * either in full or as a change set. Five string properties have setters that check values against
 * DataAnnotations patterns and set one bit each in dirtyMask0. Read-only values such as fstate,
 * fstateMap and uid change only through LoadFromXml. WriteXml with Dirty writes only the
 * attributes whose bits are set, while All writes everything, including the xtraProperty entries
 * that LoadFromXml collects from unknown or unparsable attributes. Children are loaded recursively
 * through ClassFactory and written by childWriteXml.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    
    
    public class SpanVSrc : ManagedObject {
        /// <summary>
        /// Backing fields; the ones with no setter below are assigned only in LoadFromXml.
        /// </summary>
        private string childAction;

        private string descr;

        private string dir;

        private string fstate;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt64; an unparsable value leaves this field unchanged and
        /// goes into xtraProperty instead.
        /// </summary>
        private ulong fstateMap;

        private string lcOwn;

        private string modTs;

        private string monPolDn;

        private string name;

        private string ownerKey;

        private string ownerTag;

        /// <summary>
        /// A ushort, so a loaded uid above 65535 fails XmlConvert.ToUInt16 and is kept in
        /// xtraProperty as Uid.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// One bit per writable property, placed above the four low bits 1, 2, 4 and 8 that
        /// WriteXml tests for dn, rn, status and xtraProperty.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;

        private const uint FLD_MASK0_DIR = 32u;

        private const uint FLD_MASK0_NAME = 64u;

        private const uint FLD_MASK0_OWNERKEY = 128u;

        private const uint FLD_MASK0_OWNERTAG = 256u;

        /// <summary>
        /// All nine bits: 1+2+4+8+16+32+64+128+256 = 511.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
        
        public SpanVSrc() {
            return;
		}
        
        /// <summary>
        /// Links both ways: it records pMo as the parent and registers this object with pMo; a null
        /// pMo throws at AddManagedObject.
        /// </summary>
        public SpanVSrc(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            return;
		}
        
        /// <summary>
        /// Assigns all nine bits, so a following Dirty write includes every writable attribute plus
        /// dn, rn, status and the xtraProperty entries, but still none of the read-only ones gated
        /// on All.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
            return;
		}
        
        protected internal string ChildAction {
            get {
                return this.childAction;
			}
		}
        
        /// <summary>
        /// Same pattern as DescrMeta, anchored with ^ and $. ValidateProperty throws
        /// ValidationException before the mask or the field changes, so a rejected value leaves
        /// both untouched. RegularExpressionAttribute lets null and empty strings through, so those
        /// are always accepted.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
			}
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Descr"});
                this.dirtyMask0 |= (uint)FLD_MASK0_DESCR;
                this.descr = value;
			}
		}
        
        /// <summary>
        /// Accepts exactly the four names DirMeta lists and is case-sensitive, so in or both pass
        /// but IN does not.
        /// </summary>
        [RegularExpression("^(both|defaultValue|in|out)$")]
        public string Dir {
            get {
                return this.dir;
			}
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Dir"});
                this.dirtyMask0 |= (uint)FLD_MASK0_DIR;
                this.dir = value;
			}
		}
        
        public string Fstate {
            get {
                return this.fstate;
			}
		}
        
        public ulong FstateMap {
            get {
                return this.fstateMap;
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
        /// Setting name leaves rn and dn as they are; only MakeRn reads the new value. An empty or
        /// null name passes, since the attribute does not check those.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
			}
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Name"});
                this.dirtyMask0 |= (uint)FLD_MASK0_NAME;
                this.name = value;
			}
		}
        
        /// <summary>
        /// Allows up to 128 characters; accepted values set bit 128.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
			}
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="OwnerKey"});
                this.dirtyMask0 |= (uint)FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
			}
		}
        
        /// <summary>
        /// Same character set as OwnerKey but at most 64 characters; accepted values set bit 256.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
			}
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="OwnerTag"});
                this.dirtyMask0 |= (uint)FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
			}
		}
        
        public ushort Uid {
            get {
                return this.uid;
			}
		}
        
        /// <summary>
        /// Casts to AciBase before appending; a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
            return;
		}
        
        /// <summary>
        /// Supplies spanVSrc as the element name for the overload below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "spanVSrc", option);
            return;
		}
        
        /// <summary>
        /// Two kinds of gate. Attributes guarded by == All are read-only and never appear in a
        /// Dirty write. Those guarded by != Dirty || bit appear under any other option, or under
        /// Dirty when their bit is set. Example: on a new object with mask 0, Dir = "in" sets bit
        /// 32, and if IsDirty then returns true, a Dirty write gives spanVSrc with only dir="in",
        /// followed by the children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option= WriteXmlOption.All) {
            // A clean object under Dirty writes nothing, not even its element or its children.
            if ((option == Calranex.Aci.WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)) {
                return;
			}
            w.WriteStartElement(localName);
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
			}
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0u)) {
                w.WriteAttributeString("descr", this.descr);
			}
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_DIR) != 0u)) {
                w.WriteAttributeString("dir", this.dir);
			}
            // No setter in this class sets bit 1; within this class only MarkDirty does.
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1u) != 0u)) {
                w.WriteAttributeString("dn", this.dn);
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("fstate", this.fstate);
			}
            // Skipped when xtraProperty holds FstateMap, which LoadFromXml stores after failing to
            // parse the value. The xtraProperty loop then writes the raw text instead, so the
            // attribute never appears twice.
            if ((option == Calranex.Aci.WriteXmlOption.All) && !xtraProperty.ContainsKey("FstateMap")) {
                w.WriteAttributeString("fstateMap", XmlConvert.ToString(this.fstateMap));
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
			}
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0u)) {
                w.WriteAttributeString("name", this.name);
			}
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
			}
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
			}
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2u) != 0u)) {
                // Same derivation as in LoadFromXml: it strips everything up to the last slash
                // outside brackets, so uni/tn-a/vsrc-s1 gives vsrc-s1.
                w.WriteAttributeString("rn", ((System.String.IsNullOrEmpty(this.rn) 
                                && (System.String.IsNullOrEmpty(this.dn) == false))
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : this.rn));
			}
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4u) != 0u)) {
                w.WriteAttributeString("status", this.status);
			}
            // Same rule as fstateMap: a Uid entry in xtraProperty replaces the field's value.
            if ((option == Calranex.Aci.WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
            // Bit 8 covers every extra attribute at once. Names are passed through
            // Utils.FirstCharLower, the counterpart of the FirstCharUpper used when they were
            // stored.
            if ((option != Calranex.Aci.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8u) != 0u)) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after all attributes, inside this element, with the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
            return;
		}
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // Read before moving to the attributes, because an attribute node does not report the
            // element's emptiness.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Loading assigns the fields directly and bypasses the setters, so no
                    // validation runs and dirtyMask0 does not change.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dir":
                            this.dir = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fstate":
                            this.fstate = r.Value;
                            break;
                        case "fstateMap":
                            // Text that XmlConvert cannot parse as an unsigned 64-bit integer
                            // throws; the catch then stores it under FstateMap, which WriteXml
                            // uses in place of the field.
                            this.fstateMap = XmlConvert.ToUInt64(r.Value);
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // Derived from dn only when the dn attribute appeared earlier;
                            // otherwise the empty rn is kept as is.
                            this.rn = ((System.String.IsNullOrEmpty(r.Value) 
                                        && (System.String.IsNullOrEmpty(this.dn) == false))
                                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                        : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Non-numeric values or values outside 0 to 65535 throw and end up in
                            // xtraProperty as Uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // An unknown attribute is stored with its first letter upper-cased,
                            // for example fooBar as FooBar.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch (Exception) {
                    // Any exception in the switch stores the raw value through the indexer, so a
                    // bad attribute never aborts the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so reading on would consume the parent's
            // nodes.
            if (empty) {
                return;
            }
            // Reads until this element's end tag, skipping non-element nodes; each child is
            // created from its tag, appended, then loaded, which consumes its subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
            return;
		}
        
        /// <summary>
        /// Follows Meta's vsrc-{name} template; with a null name this yields vsrc-.
        /// </summary>
        public override string MakeRn() {
            return string.Format("vsrc-{0}", this.name);
		}
        
        /// <summary>
        /// Always returns the literal None.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
		}
        
        /// <summary>
        /// The same two privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                        "admin", 
                        "tenant-protocol-l2"
                    };
        
        public static readonly Calranex.Aci.AciPropertyMeta DescrMeta = 
            new Calranex.Aci.AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 
                null, 
                null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        /// <summary>
        /// The same four names that the Dir setter's pattern accepts.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DirMeta = 
            new Calranex.Aci.AciPropertyMeta("Dir", "dir", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 
                null, 
                null, null,  new string[] {
                            "both", 
                            "defaultValue", 
                            "in", 
                            "out"
                        }, new string[] {
                            "0-4294967295"
                        });
        
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = 
            new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 
                    0, 
                    256, null,  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        /// <summary>
        /// Read-only, like fstateMap and uid; the three are written only under All.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FstateMeta = 
            new Calranex.Aci.AciPropertyMeta("Fstate", "fstate", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, null,  new string[] {
                            "defaultValue", 
                            "invalid-src-epg-type", 
                            "invalid-src-port-type", 
                            "no-fault", 
                            "no-vpc-src-for-local-dest", 
                            "nonlocal-src-port", 
                            "src-epg-not-available", 
                            "src-epg-not-ready", 
                            "src-port-same-as-dest"
                        }, new string[] {
                            "0-4294967295"
                        });
        
        /// <summary>
        /// Typed ulong, matching the field that XmlConvert.ToUInt64 fills.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FstateMapMeta = 
            new Calranex.Aci.AciPropertyMeta("FstateMap", "fstateMap", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, null,  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = 
            new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, null,  new string[] {
                            "defaultValue", 
                            "implicit", 
                            "local", 
                            "policy", 
                            "replica", 
                            "resolveOnBehalf"
                        }, new string[] {
                            "0-4294967295"
                        });
        
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = 
            new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {
                            "defaultValue", 
                            "never"
                        }, new string[] {
                            "0-4294967295"
                        });
        
        public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = 
            new Calranex.Aci.AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 
                    0, 
                    256, null,  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        /// <summary>
        /// The naming property that MakeRn appends; its pattern needs 1 to 64 characters.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = 
            new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, 
                null, 
                null, "[\\-\\.:_a-zA-Z0-9]{1,64}",  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        public static readonly Calranex.Aci.AciPropertyMeta OwnerKeyMeta = 
            new Calranex.Aci.AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 
                null, 
                null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        public static readonly Calranex.Aci.AciPropertyMeta OwnerTagMeta = 
            new Calranex.Aci.AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 
                null, 
                null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = 
            new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 
                    0, 
                    256, null,  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted; the empty string
        /// also matches.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = 
            new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 
                null, 
                null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        /// <summary>
        /// Typed ushort, matching the field that XmlConvert.ToUInt16 fills.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta UidMeta = 
            new Calranex.Aci.AciPropertyMeta("Uid", "uid", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, null,  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        

        /// <summary>
        /// Unlike SpanVSpanProv's OutputOnly meta, this one has InputOutput access. It lists tag
        /// spanVSrc, template vsrc-{name}, eight child class names, the two privileges and fourteen
        /// property metas.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("SpanVSrc", "spanVSrc", "vsrc-{name}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                        "FaultCounts", 
                        "FaultDelegate", 
                        "FaultInst", 
                        "HealthInst", 
                        "SpanRsSrcToEpg", 
                        "SpanRsSrcToPathEp", 
                        "SpanRsSrcToVPort", 
                        "SpanRsSrcToVPortDef"
                    }, new string[] {
                        "admin", 
                        "tenant-protocol-l2"
                    }, new AciPropertyMeta[] {
                        Calranex.Aci.SpanVSrc.DescrMeta, 
                        Calranex.Aci.SpanVSrc.DirMeta, 
                        Calranex.Aci.SpanVSrc.DnMeta, 
                        Calranex.Aci.SpanVSrc.FstateMeta, 
                        Calranex.Aci.SpanVSrc.FstateMapMeta, 
                        Calranex.Aci.SpanVSrc.LcOwnMeta, 
                        Calranex.Aci.SpanVSrc.ModTsMeta, 
                        Calranex.Aci.SpanVSrc.MonPolDnMeta, 
                        Calranex.Aci.SpanVSrc.NameMeta, 
                        Calranex.Aci.SpanVSrc.OwnerKeyMeta, 
                        Calranex.Aci.SpanVSrc.OwnerTagMeta, 
                        Calranex.Aci.SpanVSrc.RnMeta, 
                        Calranex.Aci.SpanVSrc.StatusMeta, 
                        Calranex.Aci.SpanVSrc.UidMeta
                    });
    }
}
