/*
 * Represents a read-only back-reference record named by the DN of its target, and moves it between
 * XML and memory. LoadFromXml fills every field from attributes and puts unplaceable ones into
 * xtraProperty. WriteXml writes attributes only in All mode, so Dirty or other modes send at most
 * an empty element with its children. The third constructor stores the target DN, which MakeRn
 * places inside brackets to form the rn.
 */
#pragma warning disable 1591
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class BgpRtBgpCtxPol:ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Covers bits 0 to 3 (0xf). No member here tests single bits, because WriteXml writes
        /// every attribute in All mode only.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyIndex = null;
        public BgpRtBgpCtxPol() {
        }

        public BgpRtBgpCtxPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets tDn straight into the field, with no validation, because it is the naming value
        /// MakeRn builds the rn from.
        /// </summary>
        public BgpRtBgpCtxPol(ManagedObject pMo,string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns all four bits at once, replacing any earlier mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /**
         * <summary>The state, local or inferred</summary>
        **/
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /**
         * <summary>mod time</summary>
        **/
        public string ModTs {
            get {
                return modTs;
            }
        }

        /**
         * <summary>Designates the class this target resolved to, helps in dereferencing the target to the actual MO.</summary>
        **/
        public string TCl {
            get {
                return tCl;
            }
        }

        /**
         * <summary>dn of the target context</summary>
        **/
        public string TDn {
            get {
                return tDn;
            }
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"bgpRtBgpCtxPol", option);
        }

        /// <summary>
        /// Every attribute, including dn, rn and status, is gated on All. Any other mode that
        /// passes the dirty check writes a bare element followed by its children.
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("dn", dn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (( option == WriteXmlOption.All )) {
                // For an empty rn, the regex strips the prefix of dn that ends in the last "/"
                // outside square brackets. For example, "x/rtfvBgpCtxPol-[a/b]" gives
                // "rtfvBgpCtxPol-[a/b]", because the slash inside the brackets is at depth 1 and
                // so is never matched.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("status", status);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("tCl", tCl);
            }

            if (( option == WriteXmlOption.All )) {
                w.WriteAttributeString("tDn", tDn);
            }

            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // Read before the attribute loop, because the reader reports false for IsEmptyElement
            // once it is on an attribute.
            var isEmptyElement = r.IsEmptyElement;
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
                        // The derivation works only if dn was read earlier in the attribute list.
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
                        // Unknown names are stored with the first letter upper-cased. A repeated
                        // name makes Add throw, and the catch below handles that.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
					// Overwrites through the indexer, so for a duplicate attribute the last value
					// wins instead of the load failing.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }

            if (isEmptyElement) {
                return;
            }

            // Each child consumes its own end tag, so the first EndElement seen here closes this
            // element. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
                }
            
                var ch = (AciBase)ClassFactory.CreateObject(r.Name);

                child.Add(ch);
                ch.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // Wraps tDn in brackets, for example tDn "a/b" gives "rtfvBgpCtxPol-[a/b]". A null tDn
            // gives "rtfvBgpCtxPol-[]".
            return string.Format(@"rtfvBgpCtxPol-[{0}]",tDn);
        }

        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// These match the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-protocol-l3" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fvCtx","unspecified",}, new string[]{"0-4294967295"});

        /// <summary>
        /// Only TDn has Naming access. The same value fills the brackets in MakeRn and in the rn
        /// pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?) 0u, (uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Marked OutputOnly, with no related class names, two privileges and seven property
        /// entries, and an rn pattern that matches MakeRn's format.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpRtBgpCtxPol", "bgpRtBgpCtxPol", "rtfvBgpCtxPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin", "tenant-ext-protocol-l3"}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
    }

}
#pragma warning restore 1591
