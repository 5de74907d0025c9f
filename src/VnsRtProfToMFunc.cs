/*
 * Holds an output-only object named by tDn, the distinguished name of a target whose class tCl
 * records. An object is made empty for LoadFromXml, or under a parent by the constructors that
 * register it there. LoadFromXml reads attributes into fields, then walks child elements and loads
 * each through a ClassFactory instance. WriteXml emits the same attributes and then passes its
 * children to childWriteXml. MakeRn derives the relative name from tDn, matching the pattern kept
 * in Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    #pragma warning disable 162
    
    public class VnsRtProfToMFunc : ManagedObject {
        
        public VnsRtProfToMFunc() {
        }
        
        /// <summary>
        /// Registers both ways with pMo, as parent and as holder of this object, and throws
        /// NullReferenceException when pMo is null.
        /// </summary>
        public VnsRtProfToMFunc(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets tDn as well; dn and rn stay unset until read or derived.
        /// </summary>
        public VnsRtProfToMFunc(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Replaces the mask wholesale with FLD_MASK0 rather than adding one field's bit.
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
        /// A null mo is added as null, and a mo that is not an AciBase fails the cast with
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        #endregion
        #region Write to xml
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsRtProfToMFunc", option);
        }
        
        /// <summary>
        /// Dirty mode skips a clean object entirely, children included. Attributes appear only with
        /// All, so any other option writes just the element wrapping its children.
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
                // The regex removes the prefix of dn up to the last slash outside brackets,
                // tracking depth with the d group and rejecting a match that stops inside
                // brackets. Example: dn x/y/rtprofToMFunc-[p/q] gives rtprofToMFunc-[p/q].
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
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved now because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement no longer reports the element.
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
                        // Depends on dn having been read already; with rn first and empty, dn is
                        // still unset and rn stays empty.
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
                    // Reached when the switch throws, for example on a duplicate Add, and the
                    // value then overwrites through the indexer, so the last occurrence wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows a self-closing tag, so this returns before reading past it into the
            // parent's content.
            if (isEmptyElement) {
                return;
            }
            AciBase mo;
            // When each child reads to its own end tag, as this class does, the first EndElement
            // here is this element's own; text and comments are skipped.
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
        public override string MakeRn() {
            // Example: tDn p/q gives rtprofToMFunc-[p/q]; a null tDn leaves the brackets empty.
            return string.Format("rtprofToMFunc-[{0}]", tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; the pattern accepts up to three comma-joined tokens from
        /// created, modified and deleted, and an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// tCl may only be defaultValue, unspecified or vnsAbsFuncProf.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsAbsFuncProf", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The privileges listed here duplicate AccessPrivilege in a separate array, so changing
        /// one means changing both.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtProfToMFunc", "vnsRtProfToMFunc", "rtprofToMFunc-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "admin", }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        
        #endregion
        
        private string childAction, lcOwn, modTs, tCl, tDn;
        
        private const uint FLD_MASK0 = 0xfu;
    }
    #pragma warning restore 162
    
}
