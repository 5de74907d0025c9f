/*
 * Models one relation record whose values are plain strings read from XML and written back as XML.
 * LoadFromXml copies each known attribute of the current element into a private field and keeps
 * any other attribute in xtraProperty. It then builds every nested element as a child through
 * ClassFactory until the element's end tag. WriteXml emits the element, writes the attributes only
 * under WriteXmlOption.All, then writes the children with the same option. The static meta fields
 * describe each property and the class, and MakeRn supplies the fixed relative name.
 */
namespace Calranex.Aci {
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    /// <summary>
    /// A source relation to a physical component.
    /// </summary>
        public class CompRsPhys : ManagedObject  {
        public CompRsPhys() { }
        /// <summary>
        /// Links this object to pMo in both directions: the parent is recorded first, then this
        /// object is added to pMo's own collection, so pMo must not be null.
        /// </summary>
        public CompRsPhys(ManagedObject pMo): base() { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        /// <summary>
        /// This allows us to mark fields dirty. For equality and non-null check we simply set a value to the field.
        /// </summary>
        public override void MarkDirty() {
            // Sets bits 0 through 3 (1 + 2 + 4 + 8 = 15) by plain assignment, so any bits already
            // in dirtyMask0 are replaced rather than combined.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Backing fields for the get-only properties below; within this class they are assigned
        /// only in LoadFromXml, so each stays null until its attribute has been read.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Possible child object setting [required]
        /// </summary>
        protected internal string ChildAction {
            get {
                // Readable only from derived types or the same assembly, unlike the public
                // properties below, yet WriteXml still emits it under All.
                return this.childAction;
            }
        }
        /// <summary>
        /// Source Referential Integrity Force Resolve Property
        /// </summary>
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }
        /// <summary>
        /// Source Referential Local Creation Source
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// timestamp
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        /// <summary>
        /// Reference Type
        /// </summary>
        public string RType {
            get {
                return this.rType;
            }
        }
        /// <summary>
        /// Resolve State
        /// </summary>
        public string State {
            get {
                return this.state;
            }
        }
        /// <summary>
        /// Resolution Qualifier
        /// </summary>
        public string StateQual {
            get {
                return this.stateQual;
            }
        }
        /// <summary>
        /// target class
        /// </summary>
        public string TCl {
            get {
                return this.tCl;
            }
        }
        /// <summary>
        /// Target Relation Property
        /// </summary>
        public string TDn {
            get {
                // Holds the target's dn exactly as read; TDnMeta is one of only two property metas
                // here marked ReadWrite.
                return this.tDn;
            }
        }
        /// <summary>
        /// Target Relation Qualifier
        /// </summary>
        public string TType {
            get {
                return this.tType;
            }
        }
        /// <summary>
        /// Adds a child of type 'ManagedObject'.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the same child list that LoadFromXml fills; unlike the constructor that
            // takes a parent, no parent link is set here.
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Write contents of the managed object as XML to the writer <see cref="System.Xml.XmlWriter"/> object.
        ///    option is either 'writeXmlOption.Dirty' or 'writeXmlOption.All' (option All as default)
        /// to generate XML for all attribute or for changed attribute only i.e. dirty.
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Passes "compRsPhys", the same XML name given to Meta, as the element name for the
            // overload below.
            this.WriteXml(w, "compRsPhys", option);
        }
        /// <summary>
        /// Write contents of the managed object as XML to the writer <see cref="System.Xml.XmlWriter"/> object.
        ///    option is either 'writeXmlOption.Dirty' or 'writeXmlOption.All' (option All as default)
        /// to generate XML for all attribute or for changed attribute only i.e. dirty.
        /// The element is written with the local name that is being passed, see also the <see cref="MakeRn"/> function.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that is not dirty writes nothing at all, and its children are
            // skipped along with it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) { return; }
            // Every attribute line below requires All, so under Dirty the element is written bare
            // and only its children can add content.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is null or empty but dn is set, the regex removes everything up to the last
            // '/' at bracket depth zero: dn "a/b-[c/d]/rsphys" gives "rsphys", because the '/'
            // inside "[c/d]" sits at depth one; a dn with no such slash is written unchanged. The
            // derived value is not stored in rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // Contained children
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Dn, Rn and TDn carry the bounds 0 and 256, ModTs and Status carry a pattern, and the
        /// rest carry lists of allowed values; of all these metas only Status and TDn are
        /// ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint) 0,  (uint) 256,  null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,  null,  null, new string[] {@"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,  null,  null, new string[] {@"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects year-month-day, a 'T', then hours, minutes and seconds, with an
        /// optional three-digit fraction and an optional "+hh:mm" offset; "never" is listed as an
        /// allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,  null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,  null,  null, new string[] {@"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint) 0,  (uint) 256,  null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,  null,  null, new string[] {@"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,  null,  null, new string[] {@"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null,  null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,  null,  null, new string[] {@"compPhys", "defaultValue", "unspecified"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  (uint) 0,  (uint) 256,  null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,  null,  null, new string[] {@"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" });
        /// <summary>
        /// LoadFromXml is methods that converts response in XML format to ManagedObject of CompRsPhys .
        /// XML to ManagedObject convert is serialization where object represented in one form i.e. XML is de-serialize to other object form i.e. CompRsPhys.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before any attribute is visited, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element; a self-closing element read
            // later would send the child loop past its own end.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child, so the whole loaded subtree shares
            // it.
            SetHandle(Acihandle);
            while( r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // The fallback sees dn only if the dn attribute came earlier in the
                            // element; if it came later, an empty rn stays empty. With dn
                            // "x/y/rsphys" read first and rn="" the field becomes "rsphys".
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "state":
                            this.state = r.Value;
                            break;

                        case "stateQual":
                            this.stateQual = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = r.Value;
                            break;

                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        case "tType":
                            this.tType = r.Value;
                            break;

                        default:
                            // Any attribute not matched above is kept in xtraProperty under the
                            // key Utils.FirstCharUpper gives for its name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the try throws, for example when Add throws, the value is
                    // stored through the indexer instead, so loading goes on with the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so the reader is
            // left for the caller.
            if (isEmpty)
                return;

            // Text and other non-element nodes are skipped. Each child's LoadFromXml consumes
            // through its own end tag, so the first EndElement seen at this level is this
            // element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child type comes from the element name; it is added to the list before its
                // own attributes and descendants are loaded, recursively, with the same handle.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Equals 15, the value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 0) + (1u << 1) + (1u << 2) + (1u << 3);
        private static Dictionary<string, int> constantValues;

        public override string MakeRn() {
            // A fixed text, the same as the third argument given to Meta, so the relative name
            // never depends on field values.
            return "rsphys";
        }
        public string MakePDn()  {
            // string.Format with no arguments returns its format text, so this always returns
            // "None".
            return string.Format("None");
        }
        /// <summary>
        /// Meta receives its own array literal with the same two entries, so changing this public
        /// array leaves Meta unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-connectivity" };
        /// <summary>
        /// Bundles the class name, the XML element name used by WriteXml, the relative name from
        /// MakeRn and twelve property metas; the class is marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRsPhys", "compRsPhys", "rsphys",  _VersionMeta.Version102j,   AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "vmm-connectivity" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta,RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    }
}
