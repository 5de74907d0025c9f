/*
 * Holds one output-only object keyed by ifPKey and moves it between XML and memory. LoadFromXml
 * copies known attributes into private fields and keeps any other attribute in xtraProperty. It
 * then builds each nested element through ClassFactory and hands the reader to that child.
 * WriteXml writes the same values back out and then calls childWriteXml for the children. Both
 * directions share the inherited dn and rn: when rn is empty, each derives it from dn. The static
 * meta fields record each property's format and the class's naming pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    // An interface tracking entities that the vm is aware of. Change control monitors 
    // entities that may belong to multiple epgs such as filters etc. The contract owning 
    // change control domain can use the change tracking logic to see if any provider 
    // epgs need to be polled from the vmm.
    public class VzIntDef : ManagedObject {
        /// <summary>
        /// Leaves every private field null; in the code shown, only LoadFromXml and the keyed
        /// constructor fill them.
        /// </summary>
        public VzIntDef() {
        }
        
        /// <summary>
        /// Links the object into the tree both ways: pMo becomes its parent and it registers itself
        /// with pMo. pMo is dereferenced, so it must not be null.
        /// </summary>
        public VzIntDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Links to the parent the same way and then stores the naming key that MakeRn turns into
        /// the relative name. The key is set after registration, so pMo.AddManagedObject sees the
        /// object while ifPKey is still null.
        /// </summary>
        public VzIntDef(ManagedObject pMo, string ifPKey) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.ifPKey = ifPKey;
        }
        
        /// <summary>
        /// Raw attribute strings exactly as read from XML; nothing in this class parses or checks
        /// them against the Meta formats below.
        /// </summary>
        private string childAction;
        private string descr;
        private string ifPKey;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string useAnyDef;
        /// <summary>
        /// Privileges allowed to access this class; the same two names appear in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "tenant-security"
        };
        
        /// <summary>
        /// Mask with the low four bits set. MarkDirty assigns it to dirtyMask0, replacing whatever
        /// bits were there rather than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Unlike the other getters, this one is protected internal, so it is readable only from
        /// this assembly or from derived classes.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        public string Descr {
            get {
                return descr;
            }
        }
        
        public string IfPKey {
            get {
                return ifPKey;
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
        
        public string Name {
            get {
                return name;
            }
        }
        
        public string OwnerKey {
            get {
                return ownerKey;
            }
        }
        
        public string OwnerTag {
            get {
                return ownerTag;
            }
        }
        
        public string UseAnyDef {
            get {
                return useAnyDef;
            }
        }
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap;
        
        /// <summary>
        /// Descr is writable and limited to 0 to 128 characters drawn from letters, digits, space
        /// and the listed punctuation. The final array gives the full unsigned 32-bit range 0 to
        /// 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// Read-only identity properties such as Dn carry a length bound of 0 to 256 in place of a
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// IfPKey is the naming property. Its value fills the int-{[IfPKey]} pattern in Meta and
        /// the int-[...] text built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IfPKeyMeta = new AciPropertyMeta("IfPKey", "ifPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// LcOwn takes one of the listed words, not free text.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// ModTs pattern: a four-digit year, month 01 to 12, day 00 to 31, then T and a 24-hour
        /// time with seconds. An optional three-digit fraction and an optional +hh:mm offset may
        /// follow. The words defaultValue and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never"
        }, new string[] {
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// Name allows fewer characters than Descr: up to 64 letters, digits, hyphens, dots, colons
        /// and underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// OwnerTag uses the same character set as OwnerKey but a 64-character limit instead of
        /// 128.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// Status allows up to three comma-joined words from created, modified and deleted, for
        /// example created,modified; the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// UseAnyDef is a flag spelled as one of five listed words.
        /// </summary>
        public static readonly AciPropertyMeta UseAnyDefMeta = new AciPropertyMeta("UseAnyDef", "useAnyDef", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "false",
            "no",
            "true",
            "yes"
        }, new string[] {
            "0-4294967295"
        });
        
        /// <summary>
        /// Class description: output-only access, relative-name pattern int-{[IfPKey]}, the child
        /// class names it can hold, its privileges and every property descriptor. Dn, Rn and Status
        /// are described here although their values live in inherited fields.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzIntDef", "vzIntDef", "int-{[IfPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            "FaultCounts",
            "FaultDelegate",
            "HealthInst",
            "VzConsDef",
            "VzCtrctEntityDef",
            "VzProvDef"
        }, new string[] {
            "admin",
            "tenant-security"
        }, new AciPropertyMeta[] {
            DescrMeta,
            DnMeta,
            IfPKeyMeta,
            LcOwnMeta,
            ModTsMeta,
            MonPolDnMeta,
            NameMeta,
            OwnerKeyMeta,
            OwnerTagMeta,
            RnMeta,
            StatusMeta,
            UseAnyDefMeta
        });
        
        /// <summary>
        /// Appends mo to the child list without setting its parent, unlike the constructors that
        /// take pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            ManagedObject Tmp = (ManagedObject)mo;
            child.Add((AciBase)Tmp);
        }
        
        /// <summary>
        /// Uses vzIntDef as the element name; the overload below does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzIntDef", option);
        }
        
        /// <summary>
        /// Under Dirty, an unchanged object writes nothing, not even its children. A changed one
        /// still gets no attributes, because every attribute is guarded by option == All, so only
        /// its tags and child output appear. Any option other than All behaves the same way.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty)) {
                if (!IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ifPKey", this.ifPKey);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            // When rn is empty, it is derived from dn. The balancing-group pattern tracks bracket
            // depth and strips the longest prefix ending in a slash at depth zero. For dn
            // uni/tn-a/int-[x/y] it strips uni/tn-a/ and gives int-[x/y], skipping the slash
            // inside brackets. If rn and dn are both empty, rn is written unchanged.
            if ((option == WriteXmlOption.All)) {
                string tvalue;
                if (string.IsNullOrEmpty(rn)) {
                    if (!string.IsNullOrEmpty(dn)) {
                        tvalue = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                    }
                    else {
                        tvalue = rn;
                    }
                }
                else {
                    tvalue = rn;
                }
                w.WriteAttributeString("rn", tvalue);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("useAnyDef", this.useAnyDef);
            }
            // Children come after every attribute, because XmlWriter accepts no attributes once an
            // element has content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before walking the attributes, because once the reader sits on an attribute
            // node, IsEmptyElement no longer describes the element.
            bool wasEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child below, so the whole loaded subtree shares
            // it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "ifPKey":
                            ifPKey = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        // Attributes arrive in document order, so the dn fallback works only if dn
                        // came first. An empty rn that precedes dn stays empty.
                        case "rn":
                            if (string.IsNullOrEmpty(r.Value)) {
                                if (!string.IsNullOrEmpty(dn)) {
                                    rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                                }
                                else {
                                    rn = r.Value;
                                }
                            }
                            else {
                                rn = r.Value;
                            }
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "useAnyDef":
                            useAnyDef = r.Value;
                            break;
                        // Unknown attributes are kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper applied to the attribute name.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's content.
            if (wasEmptyElement) {
                return;
            }
            // Each child element is created by name, added to the list before it loads and then
            // reads its own subtree. The next EndElement seen here is therefore this element's own
            // end tag. Text and other non-element nodes are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from ifPKey: a key of abc gives int-[abc], and a null key gives
        /// int-[] because string.Format writes null as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("int-[{0}]", ifPKey);
        }
        
        /// <summary>
        /// Returns the fixed text None, not a parent name built from dn.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
