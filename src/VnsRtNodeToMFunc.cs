/*
 * Holds an output-only object whose naming value tDn points at another object, with tCl giving
 * that object's class. An instance is either created empty and filled by LoadFromXml from an
 * XmlReader, or created under a parent by the constructors that register it there. LoadFromXml
 * copies known attributes into fields and builds child objects through ClassFactory. WriteXml
 * writes the same attributes back and then hands its children to childWriteXml. MakeRn and the
 * static meta fields describe the naming pattern and the rules for each property.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    #pragma warning disable 162
    
    public class VnsRtNodeToMFunc : ManagedObject {
        
        public VnsRtNodeToMFunc() {
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions, as parent and as one of pMo's managed
        /// objects, so a null pMo throws NullReferenceException.
        /// </summary>
        public VnsRtNodeToMFunc(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Also sets tDn, the value MakeRn puts inside the brackets; dn itself is left unset here.
        /// </summary>
        public VnsRtNodeToMFunc(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Assigns the whole mask instead of OR-ing in one bit, so every tracked field is marked at
        /// once.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        // Access Privilege is Access Control Level
        public static string[] AccessPrivilege = {"access-connectivity-l1", "admin", };
        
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
        /// <summary>
        /// The cast means a mo that is not an AciBase throws InvalidCastException rather than being
        /// added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        #endregion
        #region Write to xml
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsRtNodeToMFunc", option);
        }
        
        /// <summary>
        /// With the Dirty option a clean object writes nothing, not even its children. Every
        /// attribute is gated on option == All, so any other option writes a bare element that
        /// holds only its children.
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
                // An empty rn with a known dn is derived by removing everything up to the last
                // slash outside square brackets. The balancing group d counts bracket depth, and
                // the conditional fails any match that ends inside brackets. Example: dn
                // a/b/rtnodeToMFunc-[c/d] gives rtnodeToMFunc-[c/d].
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
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Read from xml
        
        /// <summary>
        /// IsEmptyElement is captured first because once MoveToNextAttribute moves onto an
        /// attribute, the property no longer describes the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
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
                        // Attributes are handled in document order, so this fallback only works if
                        // dn came earlier; an empty rn that comes before dn stays empty.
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
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // If an assignment above throws, for example the Add for a name that is
                    // already present, the indexer stores the value instead, so a repeated
                    // attribute keeps its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            AciBase mo;
            // A child that reads through its own end tag, as this class does, leaves this loop to
            // stop at this element's EndElement; text, whitespace and comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        
        #region To build XPath....
        /// <summary>
        /// Example: tDn c/d gives rtnodeToMFunc-[c/d]; a null tDn gives rtnodeToMFunc-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtnodeToMFunc-[{0}]", tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern accepts up to three comma-joined
        /// tokens from created, modified and deleted, and the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsAbsNode", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// AccessPrivilege repeats the privilege pair given here in a separate array, so a change
        /// to one has to be made to both.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtNodeToMFunc", "vnsRtNodeToMFunc", "rtnodeToMFunc-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "admin", }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        
        #endregion
        
        private string childAction, lcOwn, modTs, tCl, tDn;
        
        private const uint FLD_MASK0 = 0xfu;
    }
    #pragma warning restore 162
    
}
