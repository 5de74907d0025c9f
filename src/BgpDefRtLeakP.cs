/*
 * Holds one managed object's string attributes, readable through getters but with no setters, and
 * moves them to and from XML. LoadFromXml fills the fields from an element's attributes, keeps
 * unknown attributes in xtraProperty, then creates each nested element through ClassFactory and
 * loads it recursively into the child list. WriteXml does the reverse, writing the attributes and
 * then the children inside one element. When rn is absent it is derived from dn by cutting
 * everything up to the last slash outside square brackets. Static meta objects describe each
 * property's XML name, access, bounds, pattern and allowed values, and the object as a whole.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Linq;

    public class BgpDefRtLeakP : ManagedObject {
        private string childAction;
        private string descr;

        private string lcOwn;

        private string modTs;

        private string name;

        private string rtMap;

        private string scope;

        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, which sets its low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        
        
        /// <summary>
        /// Holds the same eight privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-protocol-l3",
                "admin",
                "fabric-connectivity-l3",
                "fabric-protocol-l3",
                "tenant-connectivity-l3",
                "tenant-ext-connectivity-l3",
                "tenant-ext-protocol-l3",
                "tenant-protocol-l3"};

        /// <summary>
        /// Leaves every field null until LoadFromXml fills it.
        /// </summary>
        public BgpDefRtLeakP() {
        }

        /// <summary>
        /// Links the object both ways, recording pMo as its parent and adding it to pMo's managed
        /// objects; a null pMo ends in a NullReferenceException at the AddManagedObject call, if
        /// not sooner.
        /// </summary>
        public BgpDefRtLeakP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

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

        public string Name {
            get {
                return name;
            }
        }

        public string RtMap {
            get {
                return rtMap;
            }
        }

        public string Scope {
            get {
                return scope;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo's runtime type is not AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name that Meta gives as this class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpDefRtLeakP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, a clean object writes nothing, not even its children. A dirty object
            // still writes no attributes in that mode, because each attribute below is written
            // only for All; it writes just the element and its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All) {
                // With rn empty and dn set, the balancing-group pattern tracks bracket depth and
                // removes the longest prefix ending in a slash at depth zero, so dn
                // "uni/tn-a/out-[x/y]/defrtleak" gives "defrtleak". The slash inside the brackets
                // is skipped. A dn with no such slash comes back unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) == true && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rtMap", this.rtMap);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scope", this.scope);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written with the same option before the element is closed, so they nest
            // inside it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool result_isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    string s = @r.Name; 
                    switch (s) {
                        case "childAction":
                        this.childAction  = r.Value;
                        break;
                    
                        case "descr":
                        this.descr  = r.Value;
                        break;
                    
                        case "dn":
                        dn = r.Value; ;
                        break;
                    
                        case "lcOwn":
                        this.lcOwn  = r.Value;
                        break;
                    
                        case "modTs":
                        this.modTs  = r.Value;
                        break;
                    
                        case "name":
                        this.name  = r.Value;
                        break;
                    
                        case "rn":
                        // The rn is derived only if dn has already been read, so it depends on dn
                        // coming before rn in attribute order. Otherwise an empty rn is stored as
                        // it is.
                        rn = string.IsNullOrEmpty(r.Value) == true && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                        case "rtMap":
                        this.rtMap  = r.Value;
                        break;
                    
                        case "scope":
                        this.scope  = r.Value;
                        break;
                    
                        case "status":
                        status = r.Value;
                        break;
                    
                        default:
                        // Unknown attributes are kept under their name with the first letter
                        // raised to upper case.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch  {
                    // Any exception raised in the switch lands here, and the attribute is then
                    // stored through the xtraProperty indexer instead of Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (result_isEmptyElement == true) {
                return;
            }
            // Stops at the first end tag seen at this level. This needs each child's LoadFromXml
            // to leave the reader on that child's own end tag, so the next EndElement here is this
            // element's.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name alone chooses the class of each child.
                AciBase child_result = ClassFactory.CreateObject(@r.Name);
                this.child.Add(child_result);
                child_result.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fixed relative name, matching the rn prefix given in Meta.
        /// </summary>
        public override string MakeRn() {
            return "defrtleak";
        }

        public string MakePDn() {
            return String.Format("None");
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a year-month-day date and an hour:minute:second time joined by T, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RtMapMeta = new AciPropertyMeta("RtMap", "rtMap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "defrt", "inter", "intra"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows up to three of created, modified and deleted, separated by commas, or an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marks the whole object OutputOnly and lists its nine properties in attribute order,
        /// together with the same privileges as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta =
                new AciMoMeta("BgpDefRtLeakP", "bgpDefRtLeakP", "defrtleak", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
                            new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, RtMapMeta, ScopeMeta, StatusMeta});
    }
}
