/*
 * Models one managed object whose unsigned counters, signed short deltas and string attributes are
 * filled only from XML and exposed through getters that have no setters. LoadFromXml copies each
 * attribute of the current element into its matching field and puts unknown or unparsable ones
 * into xtraProperty. It then builds a child object through ClassFactory for every nested element
 * and recurses into it. WriteXml writes the same attributes back under the element name
 * "faultCounts", followed by the children, or writes nothing when only dirty output is requested
 * and the object is clean. The static AciPropertyMeta fields describe each attribute and are
 * gathered into the class-level Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// fault:Counts_MO is mono instancable, but not created by user.
    /// 
    /// </summary>
    public class FaultCounts : ManagedObject
    {
        /// <summary>
        /// Leaves the object without a parent link.
        /// </summary>
        public FaultCounts()
        {
        }
        /// <summary>
        /// Sets the parent link before registering this object with pMo, so both sides refer to
        /// each other once the constructor returns. A null pMo cannot work, because
        /// AddManagedObject is called on it.
        /// </summary>
        public FaultCounts(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        static FaultCounts()
        {
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 (0xf), setting its low four bits in one assignment
        /// instead of OR-ing in per-field bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
#pragma warning disable CS0108, CS0114
        /// <summary>
        /// Holds the raw childAction attribute text. It is set only by LoadFromXml and written back
        /// only when WriteXml runs with All.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Counter fields are uint and delta fields are short. LoadFromXml therefore accepts
        /// counters from 0 to 4294967295 and deltas from -32768 to 32767. A value outside those
        /// ranges lands in xtraProperty instead.
        /// </summary>
        private uint crit;
        private short critDelta;
        private string domain;
        private uint maj;
        private short majDelta;
        private uint minor;
        private short minorDelta;
        private string modTs;
        private string type;
        private uint warn;
        private short warnDelta;
        /// <summary>
        /// Visible only to this assembly and to derived types. Unlike the other attributes it has
        /// no AciPropertyMeta and is absent from Meta's property list, yet WriteXml still emits it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public uint Crit
        {
            get
            {
                return crit;
            }
        }
        /// <summary>
        /// Describes crit as a read-only uint attribute. The maj, minor and warn counter metas
        /// below follow the same form.
        /// </summary>
        public static readonly AciPropertyMeta CritMeta = new AciPropertyMeta("Crit", "crit", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
        public short CritDelta
        {
            get
            {
                return critDelta;
            }
        }
        /// <summary>
        /// Describes critDelta as a read-only short attribute. The delta metas for maj, minor and
        /// warn repeat this form.
        /// </summary>
        public static readonly AciPropertyMeta CritDeltaMeta = new AciPropertyMeta("CritDelta", "critDelta", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
        /// <summary>
        /// Dn and Rn have no backing field in this class. Their values live in the inherited dn and
        /// rn members that LoadFromXml and WriteXml read and assign.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new[] {"0-4294967295"})
;
        public string Domain
        {
            get
            {
                return domain;
            }
        }
        /// <summary>
        /// Marks domain as CreateOnly and limits it to a fixed list of words such as "tenant" or
        /// "infra".
        /// </summary>
        public static readonly AciPropertyMeta DomainMeta = new AciPropertyMeta("Domain", "domain", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new[] {"access","defaultValue","external","framework","infra","management","security","tenant","unspecified"},new[] {"0-4294967295"})
;
        public uint Maj
        {
            get
            {
                return maj;
            }
        }
        public static readonly AciPropertyMeta MajMeta = new AciPropertyMeta("Maj", "maj", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
        public short MajDelta
        {
            get
            {
                return majDelta;
            }
        }
        public static readonly AciPropertyMeta MajDeltaMeta = new AciPropertyMeta("MajDelta", "majDelta", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
        public uint Minor
        {
            get
            {
                return minor;
            }
        }
        public static readonly AciPropertyMeta MinorMeta = new AciPropertyMeta("Minor", "minor", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
        public short MinorDelta
        {
            get
            {
                return minorDelta;
            }
        }
        public static readonly AciPropertyMeta MinorDeltaMeta = new AciPropertyMeta("MinorDelta", "minorDelta", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// The modTs pattern asks for a four-digit year, a month from 01 to 12 and a day up to 31.
        /// Then come "T", an hour from 00 to 23, and minutes and seconds from 00 to 59. An optional
        /// dot with three fraction digits and an optional "+HH:MM" offset may follow. The word
        /// "never" is also listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue","never"},new[] {"0-4294967295"})
;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new[] {"0-4294967295"})
;
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three comma-joined
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new[] {"0-4294967295"})
;
        public string Type
        {
            get
            {
                return type;
            }
        }
        /// <summary>
        /// Type is CreateOnly and, like domain, is limited to a listed set of words such as
        /// "config" or "operational".
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new[] {"communications","config","defaultValue","environmental","operational","unspecified"},new[] {"0-4294967295"})
;
        public uint Warn
        {
            get
            {
                return warn;
            }
        }
        public static readonly AciPropertyMeta WarnMeta = new AciPropertyMeta("Warn", "warn", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
        public short WarnDelta
        {
            get
            {
                return warnDelta;
            }
        }
        public static readonly AciPropertyMeta WarnDeltaMeta = new AciPropertyMeta("WarnDelta", "warnDelta", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
#pragma warning restore CS0108, CS0114
        /// <summary>
        /// Combines the class name, the XML element name "faultCounts", the name "fltCnts",
        /// OutputOnly access, an empty child-class list, the "admin" privilege and the fourteen
        /// property metas. ChildAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultCounts", "faultCounts", "fltCnts", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},new[] {"admin"},new[] {CritMeta,CritDeltaMeta,DnMeta,DomainMeta,MajMeta,MajDeltaMeta,MinorMeta,MinorDeltaMeta,ModTsMeta,RnMeta,StatusMeta,TypeMeta,WarnMeta,WarnDeltaMeta});

        public static string[] AccessPrivilege = new[] { "admin" };

        /// <summary>
        /// Four low bits set; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> fieldIndexMap = null;
        /// <summary>
        /// Casts to AciBase, so an argument that is not an AciBase instance throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses "faultCounts" as the element name, the same name Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "faultCounts", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object produces no element at all, not even an empty one, and
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is gated on All. A dirty object written with Dirty therefore yields
            // a bare element that holds only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant text, so crit 12 becomes "12" and critDelta
                // -3 becomes "-3".
                w.WriteAttributeString("crit", System.Xml.XmlConvert.ToString(crit));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("critDelta", System.Xml.XmlConvert.ToString(critDelta));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("domain", domain);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maj", System.Xml.XmlConvert.ToString(maj));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("majDelta", System.Xml.XmlConvert.ToString(majDelta));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minor", System.Xml.XmlConvert.ToString(minor));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minorDelta", System.Xml.XmlConvert.ToString(minorDelta));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks '['
                // and ']' depth in the balancing group d, and (?(d)(?!)) rejects any cut while a
                // bracket is open. Greedy matching backtracks to the last '/' outside brackets and
                // removes everything through it. For example, "topology/pod-1/node-101/fltCnts"
                // gives "fltCnts", and "uni/tn-a/ap-[x/y]" gives "ap-[x/y]". A dn with no
                // top-level '/' is returned unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("warn", System.Xml.XmlConvert.ToString(warn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("warnDelta", System.Xml.XmlConvert.ToString(warnDelta));
            }
            // Children are written inside this element, before it is closed, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r to be positioned on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "crit":
                            // XmlConvert.ToUInt32 throws on text such as "-1", "4294967296" or
                            // "abc". The catch below then stores the raw text and leaves crit at
                            // its previous value.
                            this.crit = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "critDelta":
                            // Int16 parsing overflows on "40000", so that text goes to
                            // xtraProperty and critDelta keeps its old value. The other delta
                            // cases behave the same way.
                            this.critDelta = System.Xml.XmlConvert.ToInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "domain":
                            this.domain = r.Value;
                            break;
                        case "maj":
                            this.maj = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "majDelta":
                            this.majDelta = System.Xml.XmlConvert.ToInt16(r.Value);
                            break;
                        case "minor":
                            this.minor = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "minorDelta":
                            this.minorDelta = System.Xml.XmlConvert.ToInt16(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if the dn attribute came earlier on the
                            // element. If the rn attribute comes first, an empty rn value is kept
                            // as it is.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "warn":
                            this.warn = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "warnDelta":
                            this.warnDelta = System.Xml.XmlConvert.ToInt16(r.Value);
                            break;
                        default:
                            // Attributes with no matching field are kept in xtraProperty under the
                            // name returned by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Any failure in the switch ends here, whether a number parse or the Add call
                    // above. Because the indexer overwrites an existing key, a repeated name keeps
                    // its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read, so the reader is not advanced
            // further.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // Stops at the first end tag it sees. This relies on each child's LoadFromXml
                // having consumed its own subtree through that child's end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                // Skips text, whitespace and comment nodes between child elements.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The child type is chosen by element name. The child is added to the list before
                // loading, so it stays in the list even if its own load then throws.
                AciBase Obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(Obj);
                Obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" whatever the object's state, because string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
