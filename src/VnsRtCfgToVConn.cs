/*
 * Holds a record keyed by a target DN and converts it between XML and object form under the
 * element name vnsRtCfgToVConn. The metadata fields describe each attribute and mark TDn as the
 * naming property, whose value MakeRn wraps in brackets after the rtcfgToVConn- prefix. Reading
 * fills the private fields one attribute at a time and keeps unrecognised ones in xtraProperty. It
 * then builds children from elements through ClassFactory, and writing reverses this, emitting
 * attributes only for the All option and passing children to childWriteXml.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class VnsRtCfgToVConn : ManagedObject {
        /// <summary>
        /// The same three privilege names are passed to Meta below as a separate array literal, so
        /// changing one array does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", "nw-svc-policy" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property declared ReadWrite; its pattern allows up to three
        /// comma-separated entries drawn from created, modified and deleted, such as
        /// created,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsACCfg", "vnsAbsCfgRel", "vnsAbsFolder", "vnsAbsParam", "vnsCFolder", "vnsCParam", "vnsCRel", "vnsCfgRelInst", "vnsFolderInst", "vnsGFolder", "vnsGParam", "vnsGRel", "vnsParamInst" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });        
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtCfgToVConn", "vnsRtCfgToVConn", "rtcfgToVConn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0xfu;

        public VnsRtCfgToVConn() {
        }

        public VnsRtCfgToVConn(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Creates the object under pMo with its naming value; pMo must not be null since
        /// AddManagedObject is called on it, and the tDn given here is what MakeRn later formats.
        /// </summary>
        public VnsRtCfgToVConn(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and the assembly, and filled only from the childAction
        /// attribute during LoadFromXml.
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
        /// Appends without setting the child's parent link, unlike the pMo constructors; the cast
        /// throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsRtCfgToVConn",option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))  {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // Where rn is empty but dn is not, only what follows the last top-level slash is kept:
            // each [ pushes and each ] pops the d group, and the conditional fails any match that
            // ends while a bracket is open. For dn a/b/rtcfgToVConn-[c/d] the output is
            // rtcfgToVConn-[c/d].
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
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Recognised attributes are copied verbatim, with no check against the patterns or
            // value lists in the metadata fields.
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
                    // Unrecognised attributes are not discarded but go to xtraProperty under the
                    // name with its first letter upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }}catch {
                    // Swallowing the exception lets one failing attribute fall back to the indexer
                    // store without aborting the rest of the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so returning here keeps the next
            // loop from consuming nodes that belong to the parent.
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return; 
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                // The child is added to this object's list before its own LoadFromXml reads its
                // attributes and subtree from the shared reader.
                AciBase cObj = ClassFactory.CreateObject(r.Name);
                child.Add(cObj); cObj.LoadFromXml(r, Acihandle);
            }

        }
        /// <summary>
        /// Matches the rn pattern in Meta: for tDn x/y the result is rtcfgToVConn-[x/y].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtcfgToVConn-[{0}]", tDn);
        }
        /// <summary>
        /// Always the literal None, since string.Format with no arguments returns its format text.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
    /*class declaration over*/
}
