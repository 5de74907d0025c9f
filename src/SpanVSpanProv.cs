/*
 * Represents one spanVSpanProv node as an object that can be read from XML and written back, with
 * every data attribute exposed read-only. LoadFromXml fills the private fields and the inherited
 * dn, rn and status from the element's attributes. It puts unknown attributes into xtraProperty
 * and builds child objects recursively through ClassFactory. WriteXml writes the fields back as
 * attributes and then hands the children to childWriteXml. The static meta objects describe each
 * property and the class as a whole, and MakeRn builds the relative name from name in the same
 * shape as the Meta template.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    
    
    public class SpanVSpanProv : ManagedObject {
        /// <summary>
        /// Backing fields assigned only in LoadFromXml; the class has no setters, so once loaded
        /// they change only through another load.
        /// </summary>
        private string childAction;

        private string descr;

        private string lcOwn;

        private string modTs;

        private string monPolDn;

        private string name;

        private string ownerKey;

        private string ownerTag;

        /// <summary>
        /// Sets the four low bits (1|2|4|8 = 15), the value MarkDirty assigns; no setter here sets
        /// individual bits, so MarkDirty is the only code shown that changes dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        public SpanVSpanProv() {
            return;
		}
        
        /// <summary>
        /// Links both ways: it records pMo as the parent and registers this object with pMo. A null
        /// pMo throws NullReferenceException at the AddManagedObject call, after
        /// SetParentManagedObject has already run.
        /// </summary>
        public SpanVSpanProv(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            return;
		}
        
        /// <summary>
        /// Assigns rather than ORs, so any mask bits outside 15 that were set before are cleared.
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
        
        public string Descr {
            get {
                return this.descr;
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
        
        public string Name {
            get {
                return this.name;
			}
		}
        
        public string OwnerKey {
            get {
                return this.ownerKey;
			}
		}
        
        public string OwnerTag {
            get {
                return this.ownerTag;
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
        /// Supplies spanVSpanProv as the element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "spanVSpanProv", option);
            return;
		}
        
        /// <summary>
        /// Every attribute here is gated on All. Under Dirty, or any other option that is not All,
        /// a dirty object therefore writes a bare element that holds only what childWriteXml emits.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option= WriteXmlOption.All) {
            // A clean object under Dirty writes nothing at all, not even an empty element or its
            // children.
            if ((option == Calranex.Aci.WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)) {
                return;
			}
            w.WriteStartElement(localName);
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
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
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // When rn is unset but dn is known, the rn written is taken from dn. The
                // balancing-group regex matches the longest prefix ending in a slash that lies
                // outside square brackets, and removing it leaves the last segment. Example:
                // uni/tn-a/vspanprov-x gives vspanprov-x, while uni/tn-a/rsx-[uni/b/c] gives
                // rsx-[uni/b/c], because the slashes inside brackets leave group d open and
                // (?(d)(?!)) rejects them. The result is written but not stored back into rn.
                w.WriteAttributeString("rn", ((System.String.IsNullOrEmpty(this.rn) 
                                && (System.String.IsNullOrEmpty(this.dn) == false))
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : this.rn));
			}
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
			}
            // Children go inside this element after all its attributes and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
            return;
		}
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // IsEmptyElement must be read before moving onto the attributes, because an attribute
            // node does not report the element's emptiness.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are handled one at a time; a repeated known attribute simply overwrites
            // the earlier value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                            // rn is derived from dn only if the dn attribute came earlier in the
                            // element; if rn comes first, dn is still unset and the empty rn is
                            // kept as is.
                            this.rn = ((System.String.IsNullOrEmpty(r.Value) 
                                        && (System.String.IsNullOrEmpty(this.dn) == false))
                                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                        : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An unrecognised attribute is stored under its name with the first
                            // letter upper-cased, for example fooBar as FooBar; this class's
                            // WriteXml never writes these back.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch (Exception) {
                    // If anything in the switch throws, for instance if Add fails, the raw value
                    // is stored through the indexer instead, so one bad attribute never aborts the
                    // load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (empty) {
                return;
            }
            // Reads until this element's end tag and skips text, comments and other non-element
            // nodes. Each child element is created from its tag name, appended, then loaded
            // recursively; that call consumes the child's subtree, so the next Read lands after
            // it.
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
        /// Follows Meta's vspanprov-{name} template; with a null name, string.Format yields
        /// vspanprov-.
        /// </summary>
        public override string MakeRn() {
            return string.Format("vspanprov-{0}", this.name);
		}
        
        /// <summary>
        /// Always returns the literal None, whatever the object's state.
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
        
        /// <summary>
        /// descr is read-write, and its pattern allows 0 to 128 characters from a fixed set of
        /// letters, digits, space and punctuation.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DescrMeta = 
            new Calranex.Aci.AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 
                null, 
                null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  new string[] {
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
        /// name is the naming property (AccessType.Naming), the value MakeRn appends; its pattern
        /// needs 1 to 64 letters, digits or the characters - . : _.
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
        /// status accepts up to three comma-separated words from created, modified and deleted,
        /// such as created,modified, and it also accepts the empty string.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = 
            new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 
                null, 
                null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
        
        
        /// <summary>
        /// Gathers the class description: tag spanVSpanProv, rn template vspanprov-{name},
        /// OutputOnly access, four child class names, the two privileges, and ten property metas.
        /// These include dn, rn and status, which live in the base class rather than in fields
        /// here.
        /// </summary>
        public static readonly AciMoMeta Meta = new Calranex.Aci.AciMoMeta("SpanVSpanProv", "spanVSpanProv", "vspanprov-{name}", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] {
                        "FaultCounts", 
                        "FaultDelegate", 
                        "HealthInst", 
                        "SpanRsProvToVDestGrp"
                    }, new string[] {
                        "admin", 
                        "tenant-protocol-l2"
                    }, new Calranex.Aci.AciPropertyMeta[] {
                        Calranex.Aci.SpanVSpanProv.DescrMeta, 
                        Calranex.Aci.SpanVSpanProv.DnMeta, 
                        Calranex.Aci.SpanVSpanProv.LcOwnMeta, 
                        Calranex.Aci.SpanVSpanProv.ModTsMeta, 
                        Calranex.Aci.SpanVSpanProv.MonPolDnMeta, 
                        Calranex.Aci.SpanVSpanProv.NameMeta, 
                        Calranex.Aci.SpanVSpanProv.OwnerKeyMeta, 
                        Calranex.Aci.SpanVSpanProv.OwnerTagMeta, 
                        Calranex.Aci.SpanVSpanProv.RnMeta, 
                        Calranex.Aci.SpanVSpanProv.StatusMeta
                    });
    }
}
