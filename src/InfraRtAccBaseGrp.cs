/*
 * Models a read-only relation record named after the distinguished name of a target object, which
 * is kept in tDn, and moves it to and from XML. LoadFromXml fills the private fields from element
 * attributes, puts unknown attributes into xtraProperty and builds nested children through
 * ClassFactory. WriteXml emits the same fields as attributes and then the children. The static
 * AciPropertyMeta entries and Meta describe each attribute and the naming pattern, and MakeRn
 * builds the relative name from tDn. Every property has only a getter, so values change only
 * through the constructors and LoadFromXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Linq;
    using System.Xml;
using System.Text.RegularExpressions;

    public class InfraRtAccBaseGrp : ManagedObject {
        
        /// <summary>
        /// Filled only from the childAction attribute on load and written back only under
        /// WriteXmlOption.All; unlike the other attributes it has no descriptor in Meta's property
        /// list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// No Documentation found.<br />
        /// Allowed : <c>"0-4294967295"</c><br />
         /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        private string lcOwn;
        /// <summary>
        /// A policy can be local or it can be learned from policies deployed from an APIC.<br />
        /// Allowed Values : <c>"defaultValue"</c>, <c>"implicit"</c>, <c>"local"</c>, <c>"policy"</c>, <c>"replica"</c>, <c>"resolveOnBehalf"</c><br />
        /// Range : <c>"0-4294967295"</c><br />
         /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }
        private string modTs;
        /// <summary>
        /// Used to track when the configuration changed, so routers can read only if it's changed.<br />
        /// Allowed : <c>"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"</c><br />
        /// Allowed Values : <c>"defaultValue"</c>, <c>"never"</c><br />
        /// Range : <c>"0-4294967295"</c><br />
         /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }
        private string tCl;
        /// <summary>
        /// The target Managed Object class.<br />
        /// Allowed Values : <c>"defaultValue"</c>, <c>"infraHPortS"</c>, <c>"unspecified"</c><br />
        /// Range : <c>"0-4294967295"</c><br />
         /// </summary>
        public string TCl
        {
            get { return tCl; }
        }
        /// <summary>
        /// Naming value: MakeRn puts it inside the brackets, so it has to come from the
        /// two-argument constructor or a tDn attribute before the relative name is built.
        /// </summary>
        private string tDn;
        /// <summary>
        /// A tn class is a NATURAL KEY. It indicates the distinguished name of the object to which this class instance is related. null<br />
        /// Allowed : <c>"0-4294967295"</c><br />
         /// </summary>
        public string TDn
        {
            get { return tDn; }
        }
        /// <summary>
        /// Leaves every field null and the object without a parent, for callers that fill it
        /// afterwards, for example through LoadFromXml.
        /// </summary>
        public InfraRtAccBaseGrp() {
        }
        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object with pMo. tDn
        /// stays null, so MakeRn gives rtaccBaseGrp-[] until a tDn is loaded.
        /// </summary>
        public InfraRtAccBaseGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same two-way parent linking as the one-argument form, then stores the naming value; the
        /// object is already registered with pMo when tDn is assigned.
        /// </summary>
        public InfraRtAccBaseGrp(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the low four bits of dirtyMask0 together and
        /// overwrites any mask that was there before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public override void MarkDirty()   {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Holds one empty entry, the same list that is passed to Meta as its second array, so the
        /// two have to be changed together.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "",
                };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                , new string[] {
                }
                , new string[] {
                "0-4294967295",
                }
                
);
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                , new string[] {
                "defaultValue", 
                "implicit", 
                "local", 
                "policy", 
                "replica", 
                "resolveOnBehalf", 
                }
                , new string[] {
                "0-4294967295",
                }
                
);
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                , new string[] {
                "defaultValue", 
                "never", 
                }
                , new string[] {
                "0-4294967295",
                }
                
);
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                , new string[] {
                }
                , new string[] {
                "0-4294967295",
                }
                
);
        /// <summary>
        /// Status is the only ReadWrite descriptor here; its pattern admits an empty value or up to
        /// three words from created, modified and deleted joined by commas, such as
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
                , new string[] {
                }
                , new string[] {
                "0-4294967295",
                }
                
);
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                , new string[] {
                "defaultValue", 
                "infraHPortS", 
                "unspecified", 
                }
                , new string[] {
                "0-4294967295",
                }
                
);
        /// <summary>
        /// The only descriptor with AccessType.Naming, which matches the {[TDn]} slot in the naming
        /// pattern given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null
                , new string[] {
                }
                , new string[] {
                "0-4294967295",
                }
                
);

        /// <summary>
        /// OutputOnly class descriptor that combines the class names, the naming pattern, the
        /// privilege list and the seven property descriptors from Dn to TDn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtAccBaseGrp", "infraRtAccBaseGrp", "rtaccBaseGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
                , new string[] {
                
                }
                , new string[] {
                "",
                }
                
                , new AciPropertyMeta[] {
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                RnMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                });

        /// <summary>
        /// Appends to child without making this object the child's parent. The cast is there
        /// because child holds AciBase items.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Fixes the element name to infraRtAccBaseGrp; callers that need another tag use the
        /// overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRtAccBaseGrp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even its children, because
            // this return comes before the child pass.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under All, so Dirty mode on a changed object gives a
            // bare element that still wraps its children. A null field is written as an empty
            // attribute.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is known, the regex removes everything up to the last
                // slash that lies outside square brackets, tracking bracket depth with a balancing
                // group. For example, a/b/rtaccBaseGrp-[c/d] becomes rtaccBaseGrp-[c/d], because
                // the slash inside the brackets does not count.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            // Children come after all attributes because XmlWriter accepts attributes only before
            // child content; the same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element at the reader's position: attributes first, then any nested elements,
        /// and it stops at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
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
                        case "rn":
                            // An empty rn is rebuilt from dn only if the dn attribute came earlier
                            // in the element. If rn comes first, the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Attribute names this class does not know are kept under a name with
                            // its first letter upper-cased, so they are preserved instead of
                            // dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If anything in the switch throws, for example Add on a name that is already
                    // present, the value is stored through the indexer, so the last value for that
                    // name wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content; reading on would consume nodes that belong to
            // the parent.
            if (wasEmptyElement) {
                return;
            }
            // Stops at the first end tag, which is this element's own once each child has consumed
            // its subtree. Text and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Each child is added before it loads. When the child reads through its own end
                // tag, as this class's loader does, the next Read here resumes at the following
                // sibling.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the same shape as Meta's pattern: a tDn of x/y gives rtaccBaseGrp-[x/y], and a
        /// null tDn gives rtaccBaseGrp-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtaccBaseGrp-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the literal text None; the format string has no placeholders, so nothing is
        /// substituted.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
