/*
 * Represents one relation object whose rn is built from its tDn, read from an XML element and
 * written back as one. LoadFromXml copies known attributes into fields, keeps the rest in
 * xtraProperty, and builds child objects through ClassFactory, recursing into each child's
 * subtree. WriteXml writes this object's own attributes only under the All option and then its
 * children. TDn has no setter, so tDn is fixed by the two-argument constructor or by loading, and
 * MakeRn and the rn template in Meta both form the name from it.
 */
using System.Collections.Generic;
using System.Xml;


namespace Calranex.Aci {
    public class VnsRsALDevToVlanInstP : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Four dirty bits, 1+2+4+8 = 15; MarkDirty sets all of them, and WriteXml here tests no
        /// single bit, only IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>vnsRsALDevToVlanInstP constructor</summary>
        public VnsRsALDevToVlanInstP() {

        }

        /// <summary>vnsRsALDevToVlanInstP constructor</summary>
        public VnsRsALDevToVlanInstP (ManagedObject pMo) {
            // Links both ways: pMo becomes the parent and lists this object as a child.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>vnsRsALDevToVlanInstP constructor</summary>
        public VnsRsALDevToVlanInstP(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Set directly because TDn has no setter; MakeRn builds the rn from this value, and no
            // dirty bit is touched.
            this.tDn = tDn;

        }
        /// <summary>
        /// Marks all properties in this managed object to indicate that they all need to be sent to the server when the object is modified.
        /// </summary>
        public override void MarkDirty() {
            // Replaces the whole mask with all four bits at once.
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
        }
        public string TType {
            get {
                return tType;
            }
        }


        public void AddChild(ManagedObject mo) {
            // Appends to the child list that LoadFromXml also fills and that childWriteXml writes.
            child.Add((AciBase)mo);
        }

        /// <summary>Write as an XML element with the specified element name.</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRsALDevToVlanInstP", option);
        }

        /// <summary>Write as an XML element with the specified element name.</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under any option other than All no attributes of this object are written: a Dirty
            // write of a dirty object gives an element with no attributes wrapping its children,
            // and a Dirty write of a clean one gives nothing.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is known, the text after the last '/' in dn is used, for
            // example "x/rsALDevToVlanInstP-[y]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // Children get the same option, so under Dirty each one decides for itself whether it
            // is written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>Serialize XML data to properties</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first because IsEmptyElement is false while the reader sits on an
            // attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction": childAction = r.Value; break;
                        // The rn case below can rebuild an empty rn only if dn was set before it,
                        // for example because dn came first in the element.
                        case "dn": dn = r.Value; break;
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "rType": rType = r.Value; break;
                        // Example: an empty rn with dn "uni/x/rsALDevToVlanInstP-[uni/y]" gives
                        // "rsALDevToVlanInstP-[uni/y]", since the '/' inside the brackets is not
                        // counted.
                        case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        // Sets the naming value directly, so MakeRn reflects the loaded target
                        // afterwards.
                        case "tDn": tDn = r.Value; break;
                        case "tType": tType = r.Value; break;
                        // Undeclared attributes are kept here, although WriteXml in this class
                        // does not write xtraProperty back out.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    // Add throws for a key already present; the indexer replaces the value
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read.
            if (isEmpty) return;
            while(r.Read()) {
                // Each child's LoadFromXml stops on its own end tag, so the first end tag met here
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    // The element name chooses the class; the child joins the list before its
                    // attributes are read.
                    AciBase childPropBase = ClassFactory.CreateObject(r.Name);
                    child.Add(childPropBase);
                    childPropBase.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Wraps tDn in square brackets, so tDn "uni/infra/vlanns-[v]-static" gives
        /// "rsALDevToVlanInstP-[uni/infra/vlanns-[v]-static]"; a null tDn formats as empty, giving
        /// "rsALDevToVlanInstP-[]".
        /// </summary>
        public override string MakeRn() { return string.Format("rsALDevToVlanInstP-[{0}]", tDn); }

        /// <summary>Get the PDn for a vnsRsALDevToVlanInstP</summary>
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
        /// Each property meta pairs the C# name with the XML attribute name, its type and access
        /// kind; the string arrays list named values, such as the five accepted forceResolve words.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        #endregion

        #region LcOwnMeta
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        #endregion

        #region ModTsMeta
        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month, day, 24-hour time, an
        /// optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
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
        /// Matches up to three comma-joined words from created, modified and deleted; the empty
        /// string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region TClMeta
        /// <summary>
        /// fvnsVlanInstP is the only class name listed here besides defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvnsVlanInstP", "unspecified"}, new string[]{"0-4294967295"});
        #endregion

        #region TDnMeta
        /// <summary>
        /// TDn is the one Naming property, the value that fills the {[TDn]} placeholder in the Meta
        /// rn template.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region TTypeMeta
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        #endregion

        /// <summary>
        /// The rn template puts TDn inside square brackets after "rsALDevToVlanInstP-", the same
        /// shape MakeRn produces; the property list holds all twelve meta fields above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsALDevToVlanInstP", "vnsRsALDevToVlanInstP", "rsALDevToVlanInstP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "nw-svc-device"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

    }
}
