/*
 * Holds one relation object that points from its parent to a target named by tDn, reading it from
 * an XML element and writing it back as one. LoadFromXml copies each known attribute into a field,
 * keeps unknown or unparsable ones in xtraProperty, and builds child objects through ClassFactory,
 * recursing into each child's subtree. WriteXml emits the same attributes, choosing which ones
 * from the option and from the bits in dirtyMask0, then writes the children. Of the properties
 * declared here only TDn has a setter, and setting it flags its bit so a Dirty write carries it.
 * The static meta fields describe each property and the class by name.
 */
using System.Collections.Generic;
using System.Xml;


namespace Calranex.Aci {
    public class VnsRsALDevToPhysDomP : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so text outside 0 to 65535 never reaches this field;
        /// LoadFromXml keeps such text in xtraProperty under "Uid" instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 16 of dirtyMask0; the TDn setter sets it and WriteXml tests it to decide whether tDn
        /// goes into a Dirty write.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16;
        /// <summary>
        /// All five tracked bits together, as WriteXml reads them: 1 dn, 2 rn, 4 status, 8 extra
        /// properties, 16 tDn, and 1+2+4+8+16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>vnsRsALDevToPhysDomP constructor</summary>
        public VnsRsALDevToPhysDomP() {
 
        }

        /// <summary>vnsRsALDevToPhysDomP constructor</summary>
        public VnsRsALDevToPhysDomP (ManagedObject pMo) {
            // Links both ways: this object records pMo as its parent, and pMo lists this object
            // among its children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all properties in this managed object to indicate that they all need to be sent to the server when the object is modified.
        /// </summary>
        public override void MarkDirty() {
            // Assigns rather than ORs, so after this call a Dirty write includes dn, rn, status,
            // every extra property and tDn.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>Getter and setters</summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string ForceResolve {
            get {
                return forceResolve;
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
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        public string RType {
            get {
                return rType;
            }
        }
        public string State {
            get {
                return state;
            }
        }
        public string StateQual {
            get {
                return stateQual;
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
            set {
                // The flag is set even when the new value equals the old one, so any assignment
                // puts tDn into the next Dirty write.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
        public string TType {
            get {
                return tType;
            }
        }
        public ushort Uid {
            get {
                return uid;
            }
        }


        public void AddChild(ManagedObject mo) {
            // Appends to the same child list that LoadFromXml fills; WriteXml writes those
            // children through childWriteXml inside this element.
            child.Add((AciBase)mo);
        }

        /// <summary>Write as an XML element with the specified element name.</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own element name, the same XML name given in Meta.
            WriteXml(w, "vnsRsALDevToPhysDomP", option);
        }

        /// <summary>Write as an XML element with the specified element name.</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object with no dirty flags produces nothing at all, not even an
            // empty element, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // dn, rn, status, extra properties and tDn follow dirtyMask0 under Dirty and are
            // written under any other option; every other attribute is written only under All.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // An empty rn is rebuilt from dn by removing everything up to the last '/' that lies
            // outside square brackets; the balancing groups count '[' and ']' so slashes within a
            // bracketed name stay. For example dn "uni/a/b-[c/d]/rsALDevToPhysDomP" gives
            // "rsALDevToPhysDomP", and "uni/a/rs-[c/d]" gives "rs-[c/d]".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0)) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // uid is skipped when xtraProperty holds "Uid", because the extra-property loop below
            // would then write a uid attribute of its own; LoadFromXml's catch path puts the raw
            // text there when a uid value fails to parse, such as "70000", which overflows ushort.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extra attributes all share bit 8, so under Dirty they are written together or not at
            // all.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children use the same option and come after all of this element's attributes, as
            // XmlWriter needs attributes written before content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>Serialize XML data to properties</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute; it later decides whether child nodes follow.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction": childAction = r.Value; break;
                        #region FilterProps_dn
                        case "dn": dn = r.Value; break;
                        #endregion
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "rType": rType = r.Value; break;
                        #region FilterProps_rn
                        // If dn has not been set by this point, for instance because dn comes
                        // after rn in the element, the empty rn is kept as read.
                        case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        #endregion
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        #region FilterProps_status
                        case "status": status = r.Value; break;
                        #endregion
                        case "tCl": tCl = r.Value; break;
                        #region FilterProps_tDn
                        case "tDn": tDn = r.Value; break;
                        #endregion
                        case "tType": tType = r.Value; break;
                        // Text that is not a number from 0 to 65535 throws here, and the catch
                        // below stores the raw text under "Uid" instead.
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        // Any attribute this class does not declare is kept by name so WriteXml
                        // can write it back; Add throws on a key already present, and the catch
                        // turns that into a replace.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    // Attributes are unique within one element, so this happens only when the
                    // same object is loaded twice.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and calling Read would move past it into the
            // parent's content.
            if (isEmpty) return;
            while(r.Read()) {
                // Each child's LoadFromXml stops on its own end tag, so the first end tag met in
                // this loop closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    // The element name picks the class; the child joins the list before it loads,
                    // so it stays listed even if its loading throws.
                    AciBase childPropBase = ClassFactory.CreateObject(r.Name);
                    child.Add(childPropBase);
                    childPropBase.LoadFromXml(r, Acihandle);
                }
            }
        }


        /// <summary>Get the PDn for a vnsRsALDevToPhysDomP</summary>
        public string MakePDn() {
            // Always returns the literal text "None".
            string fPDn = string.Format("None");
            return fPDn;
        }

        /// <summary>Internal AccessPrivilege</summary>
        public static string[] AccessPrivilege = { 
            "admin", "nw-svc-device"
        };

        /// <summary>Meta information for this class.</summary>
        #region DnMeta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region ForceResolveMeta
        /// <summary>
        /// Each property meta pairs the C# name with the XML attribute name, its type and its
        /// access kind; Status and TDn are the two ReadWrite entries, and TDn is the only property
        /// declared here with a setter.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        #endregion

        #region LcOwnMeta
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        #endregion

        #region ModTsMeta
        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month 01-12, day 00-31, 24-hour
        /// time, an optional three-digit fraction and an optional +hh:mm offset; "never" is listed
        /// among the named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        #endregion

        #region MonPolDnMeta
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region RTypeMeta
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        #endregion

        #region RnMeta
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region StateMeta
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        #endregion

        #region StateQualMeta
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        #endregion

        #region StatusMeta
        /// <summary>
        /// Matches up to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; every part is optional, so the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region TClMeta
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "physDomP", "unspecified"}, new string[]{"0-4294967295"});
        #endregion

        #region TDnMeta
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region TTypeMeta
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        #endregion

        #region UidMeta
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        /// <summary>
        /// The rn template is the fixed text "rsALDevToPhysDomP" with no placeholder, so the rn
        /// does not depend on any property value; the property list holds all fourteen meta fields
        /// above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsALDevToPhysDomP", "vnsRsALDevToPhysDomP", "rsALDevToPhysDomP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin", "nw-svc-device"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

    }
}
