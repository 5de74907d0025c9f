/*
 * Models one managed object whose attributes, according to its metadata, are read-only except
 * status and the naming tDn, and moves it to and from XML. LoadFromXml fills the private fields
 * from the current element's attributes and keeps unknown attributes in xtraProperty. It then
 * builds nested children through ClassFactory until it reaches the closing tag. WriteXml emits
 * every attribute under WriteXmlOption.All, or only the element and its children otherwise. MakeRn
 * builds the relative name from tDn, and the static metadata ties the allowed values and patterns
 * of all seven properties together in Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    public class FvRtPolModAtt : ManagedObject {

        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// MarkDirty copies this value straight into dirtyMask0, so bits 0 to 3 are set at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;

        public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-l2"};

        /// <summary>
        /// Dn and Rn have identical access and numeric arguments and no named values, only the
        /// single range entry that every property here carries.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Allowed lcOwn names; LoadFromXml stores whatever string arrives without checking it
        /// against this list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The modTs pattern takes the form YYYY-MM-DDThh:mm:ss, with month 01 to 12, day 00 to 31
        /// and hour 00 to 23, then an optional three-digit fraction and an optional +hh:mm offset;
        /// it has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Status accepts up to three of created, modified and deleted joined by commas, such as
        /// created,modified; the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "unspecified", 
                        "vnsFuncConnInst"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// tDn is the naming property: its value fills the {[TDn]} slot of Meta's rn pattern, and
        /// MakeRn wraps it in brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {
                }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The class metadata gives the element name fvRtPolModAtt, the rn pattern keyed on tDn,
        /// output-only access, the same two privileges as AccessPrivilege, and all seven property
        /// metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtPolModAtt", "fvRtPolModAtt", "rtvnsPolModAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                        "admin", 
                        "tenant-connectivity-l2"}, new AciPropertyMeta[] {
                        DnMeta, 
                        LcOwnMeta, 
                        ModTsMeta, 
                        RnMeta, 
                        StatusMeta, 
                        TClMeta, 
                        TDnMeta});

        /// <summary>
        /// Leaves every field null and the object without a parent, so MakeRn returns
        /// rtvnsPolModAtt-[] until LoadFromXml supplies tDn.
        /// </summary>
        public FvRtPolModAtt() {
        }

        public FvRtPolModAtt(ManagedObject pMo) {
            // The parent link is set before the parent registers this object, and a null pMo fails
            // at the AddManagedObject call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public FvRtPolModAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Apart from LoadFromXml, this is the only place tDn is set, since the class offers no
            // setter.
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, so any bits already in dirtyMask0 outside the mask are
            // cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only LoadFromXml ever assigns childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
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

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and unlike the
        /// constructors this gives the child no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRtPolModAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children.
            if ((option == WriteXmlOption.Dirty) && !(IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than All skips every attribute, so in Dirty mode a dirty object is
            // written as a bare element that holds only its children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // A missing rn is derived from the text after the last slash of dn. For example,
                // dn "a/b/c" gives rn "c". Slashes inside brackets are kept.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", tDn);
            }
            // Children receive the same option and are written before the closing tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read here, because once the reader is on an attribute it
            // reports false. Without this value, a self-closing element would send the child loop
            // into nodes that follow this element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are processed in document order, which decides whether rn can be filled
            // in from dn.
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
                            // An empty rn is filled in only from a dn that appeared earlier in the
                            // attribute order, and it stays empty if rn comes first. A dn with no
                            // slash outside brackets does not match, so rn becomes the whole dn:
                            // dn x gives rn x.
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // If anything in the switch throws, the value is stored through the indexer
                    // instead of Add, and the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no closing tag, so loading ends after its
            // attributes.
            if (empty) {
                return;
            }
            // The first EndElement seen here ends the loop, so each child's LoadFromXml must stop
            // on that child's own closing node, as this one does, or the parent would finish
            // early.
            while (r.Read()) {
                if ((XmlNodeType.EndElement == r.NodeType)) {
                    return;
                }
                // Text, whitespace and comment nodes are skipped.
                if ((XmlNodeType.Element != r.NodeType)) {
                    continue;
                }
                // The child joins the list before it is loaded, so an exception while loading
                // leaves a partly filled child in place.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For example, tDn uni/tn-a/x gives rtvnsPolModAtt-[uni/tn-a/x], and a null tDn gives
            // rtvnsPolModAtt-[].
            return string.Format("rtvnsPolModAtt-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the literal text None for every instance; no parent dn is computed.
            return string.Format("None");
        }
    }
}
