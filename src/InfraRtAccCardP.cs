/*
 * Holds a read-only relation record identified by a target object's distinguished name in tDn, and
 * serializes it to and from XML. LoadFromXml copies known attributes into private fields, keeps
 * the rest in xtraProperty and creates nested children with ClassFactory. WriteXml writes the
 * fields back as attributes and then lets each child write itself. The static descriptors and Meta
 * give each attribute's allowed values, the three privileges and the naming pattern, which MakeRn
 * follows using tDn. No property has a setter, so only the constructors and LoadFromXml change the
 * fields.
 */
namespace Calranex.Aci {
    using System;
    using System.Linq;
    using System.Xml;
using System.Text.RegularExpressions;

    public class InfraRtAccCardP : ManagedObject {
        
        /// <summary>
        /// Read from the childAction attribute on load and written only when the option is All;
        /// Meta's property list has no entry for it.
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
        /// <summary>
        /// Set only during load; its descriptor allows infraNodeP, defaultValue and unspecified.
        /// </summary>
        private string tCl;
        /// <summary>
        /// The target Managed Object class.<br />
        /// Allowed Values : <c>"defaultValue"</c>, <c>"infraNodeP"</c>, <c>"unspecified"</c><br />
        /// Range : <c>"0-4294967295"</c><br />
         /// </summary>
        public string TCl
        {
            get { return tCl; }
        }
        /// <summary>
        /// Naming value placed between the brackets by MakeRn; it comes from the two-argument
        /// constructor or from a tDn attribute.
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
        /// Produces an unattached object with all fields null, for callers that fill it later, for
        /// example through LoadFromXml.
        /// </summary>
        public InfraRtAccCardP() {
        }
        /// <summary>
        /// Records pMo as parent first, then registers with it. Without a tDn, MakeRn returns
        /// rtaccCardP-[].
        /// </summary>
        public InfraRtAccCardP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Registers with pMo exactly as the one-argument form does, and only then assigns the
        /// naming value.
        /// </summary>
        public InfraRtAccCardP(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// 15 is binary 1111, so MarkDirty turns on the lowest four bits of dirtyMask0 and discards
        /// whatever mask was there.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public override void MarkDirty()   {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The three privileges are repeated in Meta's second array; the two lists have to stay
        /// identical by hand.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-connectivity-l1",
                "access-equipment",
                "admin",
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
        /// The only ReadWrite descriptor; its pattern matches an empty value or up to three of
        /// created, modified and deleted joined by commas, such as modified,deleted.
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
                "infraNodeP", 
                "unspecified", 
                }
                , new string[] {
                "0-4294967295",
                }
                
);
        /// <summary>
        /// The single Naming descriptor, tied to the {[TDn]} part of Meta's naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null
                , new string[] {
                }
                , new string[] {
                "0-4294967295",
                }
                
);

        /// <summary>
        /// OutputOnly descriptor for the class: names, the pattern rtaccCardP-{[TDn]}, the three
        /// privileges and the seven property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtAccCardP", "infraRtAccCardP", "rtaccCardP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
                , new string[] {
                
                }
                , new string[] {
                "access-connectivity-l1",
                "access-equipment",
                "admin",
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
        /// Puts mo into child without pointing mo back at this object as parent; the cast is
        /// required because child holds AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the tag infraRtAccCardP; the overload with localName writes the same content under
        /// another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRtAccCardP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode skips an unchanged object entirely, children included, because this
            // return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute requires All, so Dirty mode on a changed object emits only an empty
            // element around its children. A null field appears as an empty attribute.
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
                // If rn is empty and dn is not, the regex deletes everything up to the last slash
                // outside square brackets, balancing open and close brackets as it scans. Example:
                // m/n/rtaccCardP-[o/p] becomes rtaccCardP-[o/p], because the slash inside the
                // brackets is skipped.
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
            // Placed after all attributes, because XmlWriter only accepts attributes before child
            // content; children get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element starting at its start tag: attributes, then nested elements, ending
        /// at the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Stored first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement is false.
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
                            // Rebuilding an empty rn from dn works only when dn was read earlier
                            // in attribute order; otherwise the empty string is stored.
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
                            // Unknown attributes go into xtraProperty under a name with its first
                            // letter upper-cased, so nothing read is dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If the switch throws, for example when Add finds the name already stored,
                    // the indexer writes the value, so the newest value for a name is kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children, and continuing would read into the parent's
            // remaining nodes.
            if (wasEmptyElement) {
                return;
            }
            // The first end tag reached here is this element's own, since each child reads through
            // its own subtree; non-element nodes are ignored.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Each child is listed before it loads itself; when its loader ends on its own end
                // tag, as this one does, the next Read moves to the following sibling.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Follows Meta's pattern: a tDn of x/y gives rtaccCardP-[x/y], and a null tDn gives
        /// rtaccCardP-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtaccCardP-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the fixed text None; the format string has nothing to replace.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
