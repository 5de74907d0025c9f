/*
 * Holds three unsigned counters, adjAdd, adjDel and adjTimeout, read from and written to XML.
 * LoadFromXml parses the counter attributes as unsigned integers and copies the other known
 * attributes as text, keeping unknown or unparseable ones in xtraProperty, then loads any nested
 * elements as children via ClassFactory. WriteXml writes the counters back in invariant form
 * together with the text fields, and then the children.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class ArpIfStatsAdj : ManagedObject {
        /// <summary>
        /// Counters default to 0, so one never loaded is written as 0.
        /// </summary>
        private uint adjAdd;
        private uint adjDel;
        private uint adjTimeout;
        private string childAction;
        private string modTs;

        /// <summary>
        /// The counter metas carry no pattern or value list; their range 0-4294967295 is the whole
        /// uint span.
        /// </summary>
        public static readonly AciPropertyMeta AdjAddMeta = new AciPropertyMeta("AdjAdd", "adjAdd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta AdjDelMeta = new AciPropertyMeta("AdjDel", "adjDel", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta AdjTimeoutMeta = new AciPropertyMeta("AdjTimeout", "adjTimeout", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295", });

        /// <summary>
        /// Empty child list and the fixed rn ifstatsadj; seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpIfStatsAdj", "arpIfStatsAdj", "ifstatsadj", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", }, new AciPropertyMeta[] { AdjAddMeta, AdjDelMeta, AdjTimeoutMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] {"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", };
        
        /// <summary>
        /// 0xF, that is 15.
        /// </summary>
        private const uint FLD_MASK0 = 0x1U + 0x2U + 0x4U + 0x8U;

        public ArpIfStatsAdj() { }

        /// <summary>
        /// The parent is set before the object adds itself to pMo; a null pMo throws at the
        /// AddManagedObject call at the latest.
        /// </summary>
        public ArpIfStatsAdj(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 15, dropping any other bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public uint AdjAdd {
            get {
                return adjAdd;
            }
        }

        public uint AdjDel {
            get {
                return adjDel;
            }
        }

        public uint AdjTimeout {
            get {
                return adjTimeout;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "arpIfStatsAdj", option);
        }

        /// <summary>
        /// Dirty writes the element only if IsDirty is true, and then with no attributes, since all
        /// are gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // XmlConvert formats culture-independently, so 1500 is written as 1500 with no
                // group separator.
                w.WriteAttributeString("adjAdd", XmlConvert.ToString(adjAdd));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adjDel", XmlConvert.ToString(adjDel));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adjTimeout", XmlConvert.ToString(adjTimeout));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // Derives rn from dn only when rn is empty; the tail after the last slash outside
                // brackets is kept.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children must come after the attributes and before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute walk moves the reader off the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
#pragma warning disable 162
                    case "adjAdd":
                        // XmlConvert.ToUInt32 throws for text such as -1, 4294967296 or 12a; the
                        // catch then keeps the text in xtraProperty and adjAdd keeps its previous
                        // value, 0 on a fresh object.
                        this.adjAdd = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "adjDel":
                        this.adjDel = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "adjTimeout":
                        this.adjTimeout = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // Uses dn only if the dn attribute was read before rn.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
#pragma warning restore 162
                // Unknown attribute names pass through Utils.FirstCharUpper to form the
                // xtraProperty key.
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;}
                } catch (Exception) {
                    // Also catches the counter parse failures above, storing the raw text through
                    // the indexer so a repeated key overwrites.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // No end tag follows an empty element, so the child loop must not run.
            if (isEmptyElement) {
                return;
            }
            // Returns at this element's own end tag; child loads consume theirs, and non-element
            // nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase obj = ClassFactory.CreateObject(r.Name);
                // Listed before loading, so a child whose load throws stays in child.
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Same fixed text as the rn format in Meta.
        /// </summary>
        public override string MakeRn() {
            return "ifstatsadj";
        }

        /// <summary>
        /// Returns the literal None; the format has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }
    }
}
