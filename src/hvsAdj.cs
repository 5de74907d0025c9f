/*
 * Turns one hvsAdj XML element into a ManagedObject whose string properties callers can only read.
 * LoadFromXml copies the known attributes into the private fields and keeps any other attribute in
 * xtraProperty. It then builds child objects through ClassFactory, loading each in turn, until
 * this element's end tag. WriteXml reverses this, writing every attribute and then the children,
 * and it skips the object entirely in Dirty mode when the object is not dirty. MakeRn forms the
 * relative name from nbrKey, an empty rn is recovered from dn by the same regex on both read and
 * write, and the static descriptors at the end record each property's type, access kind and
 * allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property has a getter only. Values arrive through LoadFromXml, except nbrKey, which
    /// the two-argument constructor can also set.
    /// </summary>
    public class HvsAdj : ManagedObject
    {
        /// <summary>
        /// All fifteen fields are strings, so LoadFromXml copies each known attribute verbatim with
        /// no conversion step.
        /// </summary>
        private string addr;
        private string childAction;
        private string configIssues;
        private string ifId;
        private string ifName;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string nbrDesc;
        private string nbrId;
        /// <summary>
        /// This is the naming value: MakeRn builds the relative name from it alone, and NbrKeyMeta
        /// is the only descriptor marked Naming.
        /// </summary>
        private string nbrKey;
        private string nbrName;
        private string nbrType;
        private string proto;
        /// <summary>
        /// MarkDirty assigns this whole value, setting the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Matches the two privileges listed in Meta at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-connectivity" };


        /// <summary>
        /// Leaves every field unset; pair it with LoadFromXml to fill it.
        /// </summary>
        public HvsAdj () : 
                base()
        {
        }

        /// <summary>
        /// Sets the parent link and then registers with pMo, so pMo must not be null. nbrKey stays
        /// unset, so MakeRn would yield "adj-[]".
        /// </summary>
        public HvsAdj (ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links both ways as above, and also sets nbrKey so MakeRn has its naming value right
        /// away.
        /// </summary>
        public HvsAdj (ManagedObject pMo, string nbrKey)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.nbrKey = nbrKey;
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of combining it with bits set earlier.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Addr {
            get {
                return addr;
            }
        }

        /// <summary>
        /// Visible only inside the assembly and to subclasses, though the XML methods still read
        /// and write it as childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string ConfigIssues {
            get {
                return configIssues;
            }
        }

        public string IfId {
            get {
                return ifId;
            }
        }

        public string IfName {
            get {
                return ifName;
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

        public string NbrDesc {
            get {
                return nbrDesc;
            }
        }

        public string NbrId {
            get {
                return nbrId;
            }
        }

        public string NbrKey {
            get {
                return nbrKey;
            }
        }

        public string NbrName {
            get {
                return nbrName;
            }
        }

        public string NbrType {
            get {
                return nbrType;
            }
        }

        public string Proto {
            get {
                return proto;
            }
        }

        /// <summary>
        /// Only appends to the inherited child list; unlike the constructors, it does not set the
        /// parent of mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Supplies hvsAdj as the element name for the general overload.
            WriteXml(w, "hvsAdj", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object returns before the start tag, so neither attributes nor
            // children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute requires All, so under Dirty a dirty object is written as an empty
            // element with only its children inside.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("addr", this.addr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configIssues", this.configIssues);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ifId", this.ifId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ifName", this.ifName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nbrDesc", this.nbrDesc);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nbrId", this.nbrId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nbrKey", this.nbrKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nbrName", this.nbrName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nbrType", this.nbrType);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("proto", this.proto);
            // If rn is empty and dn is not, the regex strips everything up to the last slash that
            // sits outside square brackets. dn "p/q/adj-[r/s]" becomes "adj-[r/s]", because the
            // slash inside [r/s] is passed over while a bracket is open; with no such slash, dn is
            // written as is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children go out between the start and end tags with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute,
            // where IsEmptyElement is false. A self-closing hvsAdj would then make the child loop
            // read past its end.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Loading attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Document order counts here: an rn attribute can only fall back on dn if dn
                    // came before it.
                    switch (r.Name)
                    {
                        case "addr":
                            this.addr = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configIssues":
                            this.configIssues = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ifId":
                            this.ifId = r.Value;
                            break;
                        case "ifName":
                            this.ifName = r.Value;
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
                        case "nbrDesc":
                            this.nbrDesc = r.Value;
                            break;
                        case "nbrId":
                            this.nbrId = r.Value;
                            break;
                        // Overwrites any nbrKey given to the constructor, so the loaded XML
                        // decides the relative name.
                        case "nbrKey":
                            this.nbrKey = r.Value;
                            break;
                        case "nbrName":
                            this.nbrName = r.Value;
                            break;
                        case "nbrType":
                            this.nbrType = r.Value;
                            break;
                        case "proto":
                            this.proto = r.Value;
                            break;
                        case "rn":
                            // An empty rn is filled from dn with the same regex as WriteXml; when
                            // dn is still empty, the empty text is stored.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes go into xtraProperty under the name from
                            // Utils.FirstCharUpper; if this Add throws, control falls through to
                            // the catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores the raw value through the indexer for any attribute whose handling in
                    // the switch threw, so the attribute is kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing after its attributes, so the method ends here
            // without reading further.
            if (isEmpty)
            {
                return;
            }
            // Loading Childrens
            while (r.Read())
            {
                // Each child's load consumes its own end tag, so the end tag reached here closes
                // this hvsAdj; the reader is left on it for the caller.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Whitespace, text and comments between child elements are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the class from the element name, and adding the child before
                // loading keeps it in the list even if its load throws partway.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // nbrKey "k1" gives "adj-[k1]"; a null nbrKey gives "adj-[]", because string.Format
            // prints null as empty.
            return string.Format("adj-[{0}]", this.nbrKey);
        }

        public string MakePDn()
        {
            // Always returns the fixed text None.
            return string.Format("None");
        }

        /// <summary>
        /// Every descriptor in this class is ReadOnly except NbrKey, which is Naming, and Status,
        /// which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta AddrMeta = new AciPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words taken from defaultValue, none and
        /// missing-mgmtip.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-mgmtip),){0,2}(defaultValue|none|missing-mgmtip){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IfIdMeta = new AciPropertyMeta("IfId", "ifId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IfNameMeta = new AciPropertyMeta("IfName", "ifName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a date and time with optional milliseconds and an optional +hh:mm
        /// offset; the word list adds defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Names allow at most 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore; NbrNameMeta uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NbrDescMeta = new AciPropertyMeta("NbrDesc", "nbrDesc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NbrIdMeta = new AciPropertyMeta("NbrId", "nbrId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked Naming, which ties it to MakeRn and to the "adj-{[NbrKey]}" pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta NbrKeyMeta = new AciPropertyMeta("NbrKey", "nbrKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NbrNameMeta = new AciPropertyMeta("NbrName", "nbrName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// NbrType and Proto take their values from fixed word lists rather than a pattern.
        /// </summary>
        public static readonly AciPropertyMeta NbrTypeMeta = new AciPropertyMeta("NbrType", "nbrType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "leaf", "loosenode"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"CDP", "LLDP", "defaultValue", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words taken from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Collects the element name hvsAdj, the naming pattern, five class names, the two
        /// privileges and all seventeen property descriptors, including those for the inherited dn,
        /// rn and status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsAdj", "hvsAdj", "adj-{[NbrKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {"FaultCounts", "FaultInst", "HealthInst", "HvsRsLsNode", "HvsRtNicAdj"}, new string[] {"admin", "vmm-connectivity"}, new AciPropertyMeta[] {AddrMeta, ConfigIssuesMeta, DnMeta, IfIdMeta, IfNameMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NbrDescMeta, NbrIdMeta, NbrKeyMeta, NbrNameMeta, NbrTypeMeta, ProtoMeta, RnMeta, StatusMeta});
    }
}
