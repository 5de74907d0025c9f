/*
 * Holds a read-only managed object whose numeric scores, severity text and timestamps arrive only
 * through LoadFromXml; no property has a setter. LoadFromXml parses the numeric attributes with
 * XmlConvert, sends unknown or unparseable attributes to xtraProperty, and builds child objects
 * through ClassFactory. WriteXml emits attributes only with WriteXmlOption.All; any other option
 * writes the bare element and its children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci{
public class HealthInst : ManagedObject {
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Signed, unlike the byte scores, so it can hold a negative value parsed from chng.
        /// </summary>
        public Int16 Chng {
            get {
                return this.chng;
            }
        }

        /// <summary>
        /// Byte parsing accepts 0 to 255, while the metadata range is 0-100, so a value such as 150
        /// loads without error. A value of 300 overflows and goes to xtraProperty instead.
        /// </summary>
        public Byte Cur {
            get {
                return this.cur;
            }
        }

        public String MaxSev {
            get {
                return this.maxSev;
            }
        }

        public String ModTs {
            get {
                return this.modTs;
            }
        }

        public Byte Prev {
            get {
                return this.prev;
            }
        }

        public Byte TwScore {
            get {
                return this.twScore;
            }
        }

        public String UpdTs {
            get {
                return this.updTs;
            }
        }

        private System.String childAction;
        private System.Int16 chng;
        private System.Byte cur;
        private System.String maxSev;
        private System.String modTs;
        private System.Byte prev;
        private System.Byte twScore;
        private System.String updTs;

        public HealthInst () {
        }

        /// <summary>
        /// Sets the parent link before registering with pMo, and pMo must be non-null because
        /// AddManagedObject is invoked on it.
        /// </summary>
        public HealthInst (ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public void AddChild (ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void MarkDirty () {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml (XmlWriter w, WriteXmlOption option  = WriteXmlOption.All) {
            this.WriteXml(w, "healthInst", option);
        }

        public override void WriteXml (XmlWriter w, String localName, WriteXmlOption option  = WriteXmlOption.All) {
            // A Dirty write of a clean object emits nothing, children included. A dirty object
            // still gets no attributes, because every attribute below is guarded by option == All.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return ;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("chng", XmlConvert.ToString(this.chng));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cur", XmlConvert.ToString(this.cur));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("maxSev", this.maxSev);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("prev", XmlConvert.ToString(this.prev));
            }

            if (option == WriteXmlOption.All) {
                // With rn empty and dn set, everything up to the last '/' outside square brackets
                // is stripped from dn, so "topology/pod-1/node-101/sys/health" gives "health".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("twScore", XmlConvert.ToString(this.twScore));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("updTs", this.updTs);
            }

            // Children are written even when option is not All, so the output can carry child
            // content inside an element that has no attributes.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader r, AciHandle Acihandle  = null) {
            // Captured before reading attributes, because IsEmptyElement describes the element
            // only while the reader is positioned on it.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "chng":
                        // A value outside Int16, such as 40000, throws OverflowException and lands
                        // in xtraProperty under Chng, leaving chng at its previous value.
                        this.chng = XmlConvert.ToInt16(r.Value);
                        break;
                    case "cur":
                        this.cur = XmlConvert.ToByte(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "maxSev":
                        this.maxSev = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "prev":
                        this.prev = XmlConvert.ToByte(r.Value);
                        break;
                    case "rn":
                        // Relies on dn having been read first. If rn comes before dn in the
                        // element, an empty rn stays empty.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "twScore":
                        this.twScore = XmlConvert.ToByte(r.Value);
                        break;
                    case "updTs":
                        this.updTs = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept in xtraProperty, but this WriteXml writes no
                        // xtraProperty entries, so they do not appear in its output.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // If Add throws for a key already present, the indexer overwrites that key
                    // with the latest value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement) {
                return ;
            }

            // Stops at the first EndElement, which is this element's end as long as each child
            // reads through its own end tag. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }

                if (r.NodeType != XmlNodeType.Element) { continue;
                }

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal string "None" rather than null.
        /// </summary>
        public String MakePDn () {
            return String.Format("None");
        }

        /// <summary>
        /// (1 &lt;&lt; 4) - 1 = 0xF, bits 0 to 3. No field-specific masks follow because no
        /// property here is settable, and WriteXml consults only IsDirty, never individual bits.
        /// </summary>
        private const uint FLD_MASK0 = (((uint) 1 << 4) - 1);

        public static String[] AccessPrivilege = new String[]{"admin", "fabric-equipment", "fabric-protocol-ops", "fabric-protocol-util", "ops", "tenant-connectivity-mgmt", "tenant-connectivity-util"};
        public static readonly AciPropertyMeta ChngMeta = new AciPropertyMeta("Chng", "chng", typeof(Int16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta CurMeta = new AciPropertyMeta("Cur", "cur", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{}, new String[]{"0-100"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta MaxSevMeta = new AciPropertyMeta("MaxSev", "maxSev", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new String[]{"defaultValue", "never"}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta PrevMeta = new AciPropertyMeta("Prev", "prev", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{}, new String[]{"0-100"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta TwScoreMeta = new AciPropertyMeta("TwScore", "twScore", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{}, new String[]{"0-100"});

		/// <summary>
		/// Shares ModTs's timestamp pattern but lists no named values, whereas ModTsMeta also
		/// allows defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta UpdTsMeta = new AciPropertyMeta("UpdTs", "updTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new String[]{}, new String[]{"0-4294967295"});

		/// <summary>
		/// Bundles the ten property metas; ChildAction has none.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("HealthInst", "healthInst", "health", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[]{}, new String[]{"admin", "fabric-equipment", "fabric-protocol-ops", "fabric-protocol-util", "ops", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[]{HealthInst.ChngMeta, HealthInst.CurMeta, HealthInst.DnMeta, HealthInst.MaxSevMeta, HealthInst.ModTsMeta, HealthInst.PrevMeta, HealthInst.RnMeta, HealthInst.StatusMeta, HealthInst.TwScoreMeta, HealthInst.UpdTsMeta});
}
}
