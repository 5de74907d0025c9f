/*
 * Stores read-only counts (total, remaining and a byte utilization) keyed by two naming values,
 * subj and type, and converts them to and from XML. LoadFromXml parses the numeric attributes with
 * XmlConvert and sends unknown names and failed conversions to xtraProperty. It then creates and
 * loads child elements through ClassFactory. WriteXml writes the same attributes in alphabetical
 * order before the children. Meta's rn pattern has one placeholder per naming value, and MakeRn
 * fills both.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
    public class L2capProv : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private uint remaining;
        private string subj;
        private uint total;
        private string type;
        private byte utilization;

        public L2capProv() {
        }

        public L2capProv(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only subj is set here. type stays null unless LoadFromXml fills it, so MakeRn would then
        /// give "l2capprov-[vxlan-namespace]-type-" for subj "vxlan-namespace".
        /// </summary>
        public L2capProv(ManagedObject pMo, string subj) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.subj = subj;
        }
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Overwrites dirtyMask0 with 15, binary 1111, rather than adding bits to it.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts text such as "2015-01-31T10:20:30.123+05:30". It takes a four-digit
        /// year, a month from 01 to 12, a day, an hour from 00 to 23, minutes, seconds, an optional
        /// three-digit fraction and an optional plus-sign offset, with no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RemainingMeta = new AciPropertyMeta("Remaining", "remaining", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three words from created, modified and deleted, joined by
        /// commas, such as "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta("Subj", "subj", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue","domain-namespace","nvgre-namespace","tunnel-namespace","unknown","vxlan-namespace"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalMeta = new AciPropertyMeta("Total", "total", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Subj and Type are the two properties marked Naming, matching the two placeholders in
        /// Meta's rn pattern below.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue","limit"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilizationMeta = new AciPropertyMeta("Utilization", "utilization", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("L2capProv", "l2capProv", "l2capprov-{[Subj]}-type-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l2","admin"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RemainingMeta,RnMeta,StatusMeta,SubjMeta,TotalMeta,TypeMeta,UtilizationMeta});

        /// <summary>
        /// Holds the same two privileges as Meta's list. The array is public, static and shared by
        /// every instance.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l2","admin"};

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

        public uint Remaining {
            get {
                return remaining;
            }
        }

        public string Subj {
            get {
                return subj;
            }
        }

        public uint Total {
            get {
                return total;
            }
        }

        public string Type {
            get {
                return type;
            }
        }

        public byte Utilization {
            get {
                return utilization;
            }
        }


        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { 
            WriteXml(w, "l2capProv", option); 
        } 

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing under Dirty. A dirty one writes its element and
            // children, but no attributes, since each attribute below requires All.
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
                 // XmlConvert writes the number in invariant decimal form, for example 4096 as
                 // "4096", which is the form XmlConvert.ToUInt32 reads back when loading.
                 w.WriteAttributeString("remaining", XmlConvert.ToString((uint) remaining)); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("status", status); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("subj", subj); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("total", XmlConvert.ToString((uint) total)); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("type", type); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("utilization", XmlConvert.ToString((byte) utilization)); 
            }childWriteXml(w, option); 
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // The flag is captured before the reader moves onto attributes, because IsEmptyElement
            // is false while the reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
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
                        case "remaining":
                            // remaining, total and utilization are parsed independently. Nothing
                            // here checks remaining against total, and utilization is taken as
                            // given rather than computed from them.
                            remaining = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "subj":
                            subj = r.Value;
                            break;
                        case "total":
                            total = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "utilization":
                            // Values from 0 to 255 fit the byte field. Text such as "300" or "-1"
                            // makes XmlConvert.ToByte throw, and the catch below keeps the raw
                            // string instead.
                            utilization = XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under the name Utils.FirstCharUpper
                            // returns, not dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when a conversion or the Add call throws. The raw text is stored by
                    // indexer assignment, the matching field keeps its earlier value, and the
                    // remaining attributes are still read.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) {
                 return;
            }
            // Non-element nodes such as text are skipped. Each child element is built by name,
            // added to child, then loaded recursively, consuming its own subtree before this loop
            // continues with its siblings.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;               
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
              {
                 AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
                 child.Add(ch);
                 ch.LoadFromXml(r, Acihandle);
              }
            }
        }

        public override string MakeRn() {
            // Example: subj "vxlan-namespace" and type "limit" give
            // "l2capprov-[vxlan-namespace]-type-limit". subj sits in brackets, and type does not.
            return string.Format("l2capprov-[{0}]-type-{1}", subj, type);
        }

        public string MakePDn() {
            return String.Format("None");
        }
    }
}
