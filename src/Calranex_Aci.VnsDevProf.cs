/*
 * Models a device profile as a read-only object whose fields have getters only and are filled
 * solely by LoadFromXml. LoadFromXml reads the element's attributes and then builds each child
 * element recursively through ClassFactory. WriteXml turns the object back into a vnsDevProf
 * element: it writes every attribute only in the full mode, and otherwise just the element and its
 * children. MarkDirty sets the mask to 0x0F, and the Dirty write mode relies on IsDirty. The
 * static AciPropertyMeta fields describe each attribute's access kind, bounds and allowed values,
 * and Meta gathers them with the rn pattern and the child class names.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    ///  Device profile is a generic template to identify a logic device 
    /// </summary>
    public class VnsDevProf : ManagedObject {
        /// <summary>
        /// On a new object all of these stay null until LoadFromXml reads the matching attribute.
        /// </summary>
        private string childAction;
        private string context;
        private string dispLabel;
        private string lcOwn;
        private string modTs;
        private string name;
        private string pcPrefix;
        private string type;
        /// <summary>
        /// Covers the low four bits, 0x1 through 0x8; MarkDirty assigns the whole value, and
        /// WriteXml in this class reads no single bit, so dirtiness matters only through the
        /// IsDirty check in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;
        public VnsDevProf() {
        }

        /// <summary>
        /// Will create a new VnsDevProf object and add it as a child to the provided managed object.
        /// </summary>
        /// <param name="pMo">The managed object that is the parent of this object</param>
        public VnsDevProf(ManagedObject pMo) {
            // A null pMo fails with NullReferenceException at the AddManagedObject call at the
            // latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Assigns rather than ORs, so the mask becomes exactly 0x0F whatever bits were set
            // before.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        
        /// <summary>
        /// L4-L7 device context 
        /// Possible values are defaultValue, multi-Context, single-Context.
        /// </summary>
        public string Context {
            get { return context; }
        }
        
        /// <summary>
        /// Length [0-512]
        /// </summary>
        public string DispLabel {
            get { return dispLabel; }
        }
        
        /// <summary>
        /// This property indicates how the object got created. A classifier is associated with every managed object that specifies how the object got created (local, replication or re-location).
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }
        
        /// <summary>
        /// This property specifies the time of the last update. This property indicates the time of the last modification of the property.
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }
        
        /// <summary>
        /// Naming property of this object.
        /// </summary>
        public string Name {
            get { return name; }
        }
        
        /// <summary>
        /// Length [0-512]
        /// </summary>
        public string PcPrefix {
            get { return pcPrefix; }
        }
        
        /// <summary>
        /// L4-L7 device Type
        /// Possible values are PHYSICAL, VIRTUAL, defaultValue.
        /// </summary>
        public string Type {
            get { return type; }
        }
        /// <summary>
        /// Add VnsDevProf child object
        /// </summary>
        /// <param name="mo">Child managed object to be added</param>
        public void AddChild(ManagedObject mo) {
            // Appends to the child list only; unlike the parent constructor it does not set this
            // object as the child's parent, and the cast throws InvalidCastException if mo is not
            // an AciBase.
            child.Add((AciBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates with the element name vnsDevProf; the overload below lets a caller write
            // the same content under another name.
            WriteXml(w, "vnsDevProf", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even its children,
            // because the return comes before childWriteXml.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is gated on All, so in Dirty mode a changed object yields a
            // bare element that holds only its children.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("context", context);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dispLabel", dispLabel);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pcPrefix", pcPrefix);
            }
            if(option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn falls back to the last path segment of dn.
                // The pattern strips everything up to the final slash, so "uni/x/devProf-fw1"
                // gives "devProf-fw1". A dn with no slash is kept whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "context":
                            context = r.Value;
                            break;
                        case "dispLabel":
                            dispLabel = r.Value;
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
                        case "pcPrefix":
                            pcPrefix = r.Value;
                            break;
                        case "rn":
                            // The fallback uses whatever dn holds at this point, so it works only
                            // when the dn attribute comes before rn in the element; an empty rn
                            // met before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // Unknown attributes go into xtraProperty under a key made by
                            // Utils.FirstCharUpper; Add throws when that key already exists, and
                            // that lands in the catch below.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // The indexer overwrites instead of throwing, so a repeated key keeps its last
                    // value and a failure in any case above still saves the raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmptyElement) {
                // A self-closing element has no children and no end tag to consume, so reading
                // stops with the reader left on its last attribute.
                return;
            }
            while(r.Read()) {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // Returning on the first end tag relies on each child's LoadFromXml having
                    // already read past that child's own end tag.
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // Each child element becomes an object chosen by its element name. It is added to
                // the list before it loads itself from the same reader with the same handle.
                AciBase aciobj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The ManagedObject name formatting property. The formatting specification of this naming property is &quot;devProf-{name}&quot;.
        /// </summary>  
        public override string MakeRn() {
            // For a name of fw1 this yields devProf-fw1, matching the devProf-{name} pattern in
            // Meta; a null name gives devProf-.
            return string.Format("devProf-{0}", name);
        }

        /// <summary>
        /// Make the parent relative dn for this ManagedObject instance. 
        /// </summary>
        public string MakePDn() {
            // Always returns the literal text None; no field takes part.
            return string.Format("None");
        }
        public static string[] AccessPrivilege = new string[]{ "admin" };

        /// <summary>
        /// A create-only attribute limited to the three listed values.
        /// </summary>
        public static readonly AciPropertyMeta ContextMeta = new AciPropertyMeta("Context", "context", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {
            "defaultValue",
            "multi-Context",
            "single-Context",
        }, new string[]{"0-4294967295"} );
        /// <summary>
        /// 0x0 and 0x200 are the 0 to 512 bounds given in the DispLabel summary; PcPrefixMeta
        /// repeats them, while DnMeta and RnMeta use 0x100, that is 256.
        /// </summary>
        public static readonly AciPropertyMeta DispLabelMeta = new AciPropertyMeta("DispLabel", "dispLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x0, 0x200, null, new string[] {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf",
        }, new string[]{"0-4294967295"} );
        /// <summary>
        /// The pattern asks for a four-digit year, a month from 01 to 12, a day from 00 to 31 and a
        /// 24-hour time. The fraction of three digits is optional, and so is an offset, which may
        /// only be written with a plus sign. It carries no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never",
        }, new string[]{"0-4294967295"} );
        /// <summary>
        /// Naming access: the name is 1 to 128 characters of letters, digits, hyphen, dot, colon or
        /// underscore, and MakeRn builds the rn from it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,128}", new string[] {
        }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta PcPrefixMeta = new AciPropertyMeta("PcPrefix", "pcPrefix", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x0, 0x200, null, new string[] {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts the empty string, or up to three of created, modified and deleted joined by
        /// commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {
            "PHYSICAL",
            "VIRTUAL",
            "defaultValue",
        }, new string[]{"0-4294967295"} );

        /// <summary>
        /// The rn pattern devProf-{name} is the one MakeRn fills in, and VnsDevInt and VnsDevSlot
        /// are the listed child class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevProf", "vnsDevProf", "devProf-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
	"VnsDevInt",
	"VnsDevSlot",
}, new string[] { "admin" }, new AciPropertyMeta[] {
	    ContextMeta,
	    DispLabelMeta,
	    DnMeta,
	    LcOwnMeta,
	    ModTsMeta,
	    NameMeta,
	    PcPrefixMeta,
	    RnMeta,
	    StatusMeta,
	    TypeMeta,
	});
}
}
