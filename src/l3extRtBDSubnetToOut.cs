/*
 * Represents one output-only object that points at a target through tDn, and converts it to and
 * from XML element form. LoadFromXml copies known attributes into the private fields, stores any
 * other attribute in xtraProperty and builds nested objects through ClassFactory, passing the same
 * handle down. WriteXml reverses this and hands the children to childWriteXml. MakeRn builds the
 * relative name from tDn, so tDn must be set, by the two-argument constructor or by loading,
 * before the name is needed. The static metadata describes each property's XML name, access and
 * allowed values.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    
    /// <summary>
    /// Fields such as dn, rn, status, dirtyMask0, child and xtraProperty are used here but not
    /// declared, so they come from ManagedObject; only the fields at the bottom belong to this
    /// class.
    /// </summary>
    public class L3extRtBDSubnetToOut : ManagedObject {
        /// <summary>
        /// Creates a detached object with every field null, so MakeRn returns
        /// "rtfvBDSubnetToOut-[]" until tDn is loaded.
        /// </summary>
        public L3extRtBDSubnetToOut() {
        }
        
        /// <summary>
        /// Links in both directions: the object records pMo as its parent, and pMo adds the object
        /// to its own children.
        /// </summary>
        public L3extRtBDSubnetToOut(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Links to the parent the same way, then stores tDn, the naming value that MakeRn places
        /// between square brackets.
        /// </summary>
        public L3extRtBDSubnetToOut(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Assigns the whole FLD_MASK0 value rather than adding single bits, so every bit this
        /// class tracks is flagged as changed at once.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// None of these properties has a setter, so the fields change only through LoadFromXml or
        /// the tDn constructor.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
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
        
        public string TCl {
            get {
                return this.tCl;
            }
        }
        
        /// <summary>
        /// This is the naming value: MakeRn and the Meta rn template both place it inside square
        /// brackets.
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }
        
        /// <summary>
        /// Only appends mo to the child list; unlike the pMo constructors, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses the class's own XML element name as the local name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "l3extRtBDSubnetToOut", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option, an unchanged object writes nothing at all, not even its
            // children, so changed descendants of an unchanged object are left out too.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // Each attribute below is written only for the All option; for any other option the
            // element carries no attributes of its own and holds only what childWriteXml emits.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived from dn. The regex removes
                // everything up to the last slash that lies outside square brackets, using a
                // balancing group to track bracket depth. For example,
                // "a/b/rtfvBDSubnetToOut-[x/y]" gives "rtfvBDSubnetToOut-[x/y]".
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children come after every attribute because XmlWriter does not allow attributes once
            // element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=default(AciHandle)) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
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
                        case "rn":
                            // Derives rn from dn only when the rn attribute is empty. dn is known
                            // here only if its attribute came earlier in the element; if it came
                            // later, rn stays empty.
                            this.rn = (((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                        default:
                            // Unknown attributes are stored under their name with the first letter
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Any exception while storing a value, such as Dictionary.Add meeting a key
                    // that already exists, is handled by overwriting through the indexer, so the
                    // last value wins and loading continues.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                // Do we need to stop?
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // Returns with the reader still on this element's end tag, so a parent's loop
                    // can continue with the next sibling on its next Read.
                    return;
                }
                // Should we ignore the element?
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads and receives the same handle, so
                // the whole loaded tree shares one handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // Example: tDn "a/b" gives "rtfvBDSubnetToOut-[a/b]"; a null tDn gives
            // "rtfvBDSubnetToOut-[]", because string.Format writes a null argument as empty text.
            return string.Format("rtfvBDSubnetToOut-[{0}]", this.tDn);
        }
        
        public string MakePDn() {
            // Returns the literal text "None" whatever the object's state; the format string has
            // no placeholders.
            return string.Format("None");
        }
        
        /// <summary>
        /// Each property meta pairs the public property name with its XML attribute name, its type
        /// and its access kind; the first string array lists the named values the property may
        /// take.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Lists the six named values accepted for lcOwn.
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
        /// The pattern expects year-month-day, then "T", hours, minutes and seconds, then an
        /// optional three-digit fraction and an optional offset that allows only a plus sign;
        /// "never" is also listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Status is the only read-write property. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, and it also matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Enumerates fvSubnet as the only value for tCl besides defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "fvSubnet", 
                        "unspecified"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Marked as Naming, which matches its use in MakeRn and in the rn template below.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name, the rn template with TDn in
        /// brackets, output-only access, the two privilege names and the seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extRtBDSubnetToOut", "l3extRtBDSubnetToOut", "rtfvBDSubnetToOut-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        "admin", 
                        "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        /// <summary>
        /// Holds the same privilege names as Meta, but as a separate array, so changing one list
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","tenant-ext-connectivity-l3"};
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        /// <summary>
        /// Backing fields are filled by LoadFromXml and read by the getters and WriteXml; they stay
        /// null until loaded or assigned.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private static Dictionary<string, int> propertyIndexMap;
    }
}
