/*
 * Holds a read-only record that is filled from XML and written back out as a vnsRtCIfAtt element.
 * The static metadata fields give each attribute its wire name, access type, pattern and allowed
 * values, and Meta groups them with the class name and privilege names. LoadFromXml copies
 * attributes into the private fields, keeps unknown ones in xtraProperty and builds child objects
 * recursively through ClassFactory. WriteXml emits the same attributes in a fixed order, then the
 * children, so a loaded object can be written back out.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class VnsRtCIfAtt : ManagedObject {
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time with
        /// seconds, an optional three-digit fraction and an optional offset written only with a
        /// plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsALIf", "vnsLDevIfLIf", "vnsLIf", "vnsMgmtLIf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });        
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtCIfAtt", "vnsRtCIfAtt", "rtcIfAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0xfu;

        public VnsRtCIfAtt() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with that parent; pMo must not
        /// be null, because AddManagedObject is called on it directly.
        /// </summary>
        public VnsRtCIfAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than combines, so FLD_MASK0 replaces whatever bits dirtyMask0 held
        /// before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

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

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsRtCIfAtt",option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that IsDirty reports as unchanged writes nothing at
            // all, not even its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))  {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option; any other option that passes the
            // check above yields an element with no attributes of its own and only what
            // childWriteXml adds.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // slash outside square brackets; the d group counts open brackets so inner slashes are
            // skipped. Example: uni/tn-a/rsx-[uni/b/c] becomes rsx-[uni/b/c], and a dn with no
            // such slash is left unchanged.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "", RegexOptions.None) : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null) {
            // Read before moving to the attributes, because once MoveToNextAttribute runs the
            // reader sits on an attribute and IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                case "childAction":
                    childAction =r.Value;
                    break;
                case "dn":
                    dn =r.Value;
                    break;
                case "lcOwn":
                    lcOwn =r.Value;
                    break;
                case "modTs":
                    modTs =r.Value;
                    break;
                case "rn":
                    // The fallback reads the dn field, so a name is derived only when the dn
                    // attribute came earlier in the element; otherwise rn keeps the empty value.
                    rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "", RegexOptions.None) :r.Value;
                    break;
                case "status":
                    status =r.Value;
                    break;
                case "tCl":
                    tCl =r.Value;
                    break;
                case "tDn":
                    tDn =r.Value;
                    break;
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }}catch {
                    // Any exception while handling an attribute, including one from Add in the
                    // default case, is swallowed and the raw value is stored through the indexer
                    // under the capitalised name, so loading continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Stops at the first end element the loop sees; each element met first becomes a child
            // made by ClassFactory and loaded from the same reader, and other node kinds are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return; 
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                AciBase cObj = ClassFactory.CreateObject(r.Name);
                child.Add(cObj); cObj.LoadFromXml(r, Acihandle);
            }

        }
        /// <summary>
        /// string.Format with no arguments returns its format text unchanged, so this yields the
        /// literal None.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
    /*class declaration over*/
}
