/*
 * Holds an output-only object named by tDn, the distinguished name of a target whose class is kept
 * in tCl. Objects come into being empty, for LoadFromXml to fill, or under a parent through the
 * constructors that add them to it. Reading takes attributes first and then each child element,
 * creating children through ClassFactory and loading them recursively. Writing does the reverse,
 * writing the attributes and then calling childWriteXml. MakeRn builds the relative name from tDn,
 * and the static meta fields record the pattern, access and allowed values of each property.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    #pragma warning disable 162
    
    public class VnsRtOutTermGraphAtt : ManagedObject {
        
        public VnsRtOutTermGraphAtt() {
        }
        
        /// <summary>
        /// Sets pMo as parent and adds this object to pMo, so pMo has to be non-null.
        /// </summary>
        public VnsRtOutTermGraphAtt(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// tDn is the naming value, so an object made this way already has what MakeRn needs.
        /// </summary>
        public VnsRtOutTermGraphAtt(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// MarkDirty overwrites dirtyMask0 with the full constant, flagging all tracked fields
        /// together.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        // Access Privilege is Access Control Level
        public static string[] AccessPrivilege = {"admin", "nw-svc-policy", };
        
        #region Code for ManagedObject Identifiers
        // MO Identifiers
        
        // MO Identifiers which cannot be modified
        // Provide accessors for ManagedObject identifiers
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        #endregion
        
        #region Function to add child to the Tree structure
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        #endregion
        #region Write to xml
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsRtOutTermGraphAtt", option);
        }
        
        /// <summary>
        /// A Dirty write of a clean object returns before the start tag. When dirty, no attribute
        /// passes the All checks, so only the element and its children are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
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
                // When rn is empty and dn is not, rn is taken from dn by stripping up to the last
                // slash that sits at bracket depth zero, so slashes inside the tDn part survive.
                // Example: dn a/rtvzOutTermGraphAtt-[b/c] gives rtvzOutTermGraphAtt-[b/c].
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            // Children are written between the attributes and the end tag so they nest inside this
            // element, with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Read from xml
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, since IsEmptyElement is false when the reader
            // sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                        // This uses dn as it stands when rn is reached, so the result depends on
                        // dn appearing before rn.
                        this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                     default :
                        // An unknown attribute is kept under its name with the first letter
                        // upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any exception in the switch, such as Add meeting a key already stored, is
                    // caught and the value stored through the indexer, which overwrites.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, and reading on would consume nodes that
            // belong to the parent.
            if (isEmptyElement) {
                return;
            }
            AciBase mo;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class, and the child is added before it loads, with
                // the same handle.
                mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        
        #region To build XPath....
        public override string MakeRn() {
            // Example: tDn b/c gives rtvzOutTermGraphAtt-[b/c], matching the rn pattern in Meta.
            return string.Format("rtvzOutTermGraphAtt-[{0}]", tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern needs year, month, day, T, hours, minutes and seconds, with an
        /// optional three-digit fraction and an optional +hh:mm offset; it is unanchored.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// tCl is restricted to defaultValue, unspecified or vzOutTerm.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vzOutTerm", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The privilege pair here is a separate copy of AccessPrivilege, so the two must be kept
        /// equal by hand.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtOutTermGraphAtt", "vnsRtOutTermGraphAtt", "rtvzOutTermGraphAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "nw-svc-policy", }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        
        #endregion
        
        private string childAction, lcOwn, modTs, tCl, tDn;
        
        private const uint FLD_MASK0 = 0xfu;
    }
    #pragma warning restore 162
    
}
