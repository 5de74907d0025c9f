/*
 * Holds one l3capProv element in private fields that LoadFromXml fills from an XmlReader; the
 * one-argument-plus-subj constructor can also set subj. The getters and WriteXml read those fields
 * back. Nested elements are built through ClassFactory into the inherited child list, which
 * WriteXml emits through childWriteXml. The static AciPropertyMeta and AciMoMeta fields describe
 * the same attributes, and MakeRn rebuilds the relative name from the two naming values. When rn
 * is empty, WriteXml derives it from dn, so dn must already hold a value for that to work.
 */
namespace Calranex.Aci{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    ///<summary>
    ///This class is used to store information about the object L3capProv.
    ///</summary>

    public class L3capProv : ManagedObject {

        /// <summary>
        /// Leaves every field at its default, with null strings and zero numbers, until LoadFromXml
        /// runs; no parent link is set.
        /// </summary>
        public L3capProv()
            : base() {
        }

        /// <summary>
        /// Sets the parent reference before registering with pMo, so AddManagedObject receives an
        /// object whose parent is already set.
        /// </summary>
        public L3capProv(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Works like the one-argument constructor, but subj is assigned only after registration,
        /// so pMo sees the object with subj still null.
        /// </summary>
        public L3capProv(ManagedObject pMo, string subj) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.subj = subj;
        }

        /// <summary>
        /// Has the four low bits set (binary 1111); MarkDirty copies this whole value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing into it, so any bits above the low four that
        /// were set earlier are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Filled only from the childAction attribute and written back only under
        /// WriteXmlOption.All; unlike the other attributes it has no AciPropertyMeta entry in Meta.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }

        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }

        private string modTs;
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Remaining, total and utilization are the only fields LoadFromXml converts with
        /// XmlConvert. If conversion fails, the field keeps its previous value, which is zero on a
        /// new object.
        /// </summary>
        private uint remaining;
        public uint Remaining { get { return remaining; } }

        private string subj;
        public string Subj { get { return subj; } }

        private uint total;
        public uint Total { get { return total; } }

        private string type;
        public string Type { get { return type; } }

        /// <summary>
        /// Holds 0 to 255, so an attribute such as 300 overflows XmlConvert.ToByte and is kept as
        /// text in xtraProperty instead.
        /// </summary>
        private byte utilization;
        public byte Utilization { get { return utilization; } }

        /// <summary>
        /// The numeric pair 0u and 256u is passed only for dn and rn in this class; every other
        /// property passes null in those two places.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] { "0-4294967295" });

        /// <summary>
        /// The pattern expects a four-digit year, month and day, then T, hours, minutes and
        /// seconds. It allows an optional three-digit fraction and an optional offset written with
        /// a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RemainingMeta = new AciPropertyMeta("Remaining", "remaining", typeof(uint), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Subj and Type are the two Naming properties, and they are exactly the two values MakeRn
        /// formats into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta("Subj", "subj", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "lb-namespace", "rdnn-namespace", "unknown", "vrf-namespace"}, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalMeta = new AciPropertyMeta("Total", "total", typeof(uint), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "limit"}, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta UtilizationMeta = new AciPropertyMeta("Utilization", "utilization", typeof(byte), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Holds the same privileges as the array passed to Meta, but as a separate mutable array,
        /// so assigning to it does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l3", "admin" };

        /// <summary>
        /// The naming template l3capprov-{[Subj]}-type-{type} is what MakeRn reproduces by hand;
        /// the property list is alphabetical and has no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3capProv", "l3capProv", "l3capprov-{[Subj]}-type-{type}", global::Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-connectivity-l3", "admin" }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RemainingMeta, RnMeta, StatusMeta, SubjMeta, TotalMeta, TypeMeta, UtilizationMeta});

        /// <summary>
        /// Appends straight to the inherited child list and, unlike the constructors, does not set
        /// a parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes with l3capProv as the element name; the other overload lets a caller choose a
        /// different name for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l3capProv", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All check, so any other option writes only the
            // element tags and the children.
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
                // XmlConvert formats with the invariant culture, so 1500 is written as 1500 with
                // no group separator.
                w.WriteAttributeString("remaining", System.Xml.XmlConvert.ToString(remaining));
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn becomes the last dn segment. The balancing
                // group d counts open brackets, and the greedy match strips everything up to the
                // last slash found at bracket depth zero. For
                // sys/l3capprov-[vrf-namespace]-type-limit this leaves
                // l3capprov-[vrf-namespace]-type-limit, and a dn without such a slash is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("subj", subj);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("total", System.Xml.XmlConvert.ToString(total));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilization", System.Xml.XmlConvert.ToString(utilization));
            }
            // Children are written inside this element after its attributes, with the same option
            // passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read before the attribute loop, because once the reader sits
            // on an attribute it reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try  { 
                    switch(r.Name) {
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
                        case "remaining":
                            this.remaining = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // The fallback uses dn as read so far, so it only takes effect when
                            // the dn attribute comes before rn in the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "subj":
                            this.subj = r.Value;
                            break;
                        case "total":
                            this.total = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "utilization":
                            this.utilization = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored through Add, keyed by the attribute
                            // name passed through Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { 
                    // Reached when a numeric conversion fails or when Add throws; the raw text is
                    // kept, and the indexer replaces any earlier value under the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading further would consume the nodes that
            // follow it in the parent.
            if (empty) return;
            // Reads until this element's end tag; text, whitespace and all other node kinds are
            // skipped.
            while (r.Read()) {
                switch (r.NodeType) {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Element: 
                         // Each nested element becomes a new object from ClassFactory and is added
                         // to child before it loads itself from the same reader and handle.
                         AciBase childMo = ClassFactory.CreateObject(r.Name);
                         child.Add(childMo);
                         childMo.LoadFromXml(r, Acihandle); 
                         break;
                }
            }
        }

        // Make the Rn
        public override string MakeRn() {
            // For example, Subj vrf-namespace and type limit give
            // l3capprov-[vrf-namespace]-type-limit; a null value formats as empty text, which
            // gives l3capprov-[]-type-.
            return string.Format("l3capprov-[{0}]-type-{1}", this.Subj, type);
        }

        // Get the Parent DN
        public string MakePDn() {
            // Always returns the fixed text sys, because string.Format without arguments returns
            // its format string unchanged.
            return string.Format("sys");
        }
    }
}
