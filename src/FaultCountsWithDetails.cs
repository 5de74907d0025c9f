/*
 * Models a managed object that carries unsigned counters, signed short deltas and string
 * attributes, and adds a nested set of child objects read from XML. Meta names "FaultDomainCounts"
 * and "FaultTypeCounts" as its child classes. LoadFromXml fills the fields from the element's
 * attributes, stores unknown or unparsable ones in xtraProperty, and then creates and loads one
 * child per nested element through ClassFactory. WriteXml emits the attributes under
 * "faultCountsWithDetails" and then the children, but only when output is requested for all data
 * or the object is dirty.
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
    public class FaultCountsWithDetails : ManagedObject
    {
        /// <summary>
        /// Creates the object with no parent link.
        /// </summary>
        public FaultCountsWithDetails()
        {
        }
        /// <summary>
        /// Links this object to pMo and then registers it with pMo, in that order. A null pMo
        /// fails, because AddManagedObject is called on it.
        /// </summary>
        public FaultCountsWithDetails(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        static FaultCountsWithDetails()
        {
        }
        /// <summary>
        /// Sets dirtyMask0 to 0xf in one assignment, turning on all four low bits together.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
#pragma warning disable CS0108, CS0114
        /// <summary>
        /// childAction is read from XML and written back only in All mode. No AciPropertyMeta
        /// describes it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Counters are uint and deltas are short. Parsed values outside 0..4294967295 for counters
        /// or -32768..32767 for deltas cannot be stored in these fields.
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
        /// Restricted to this assembly and derived types. WriteXml emits it even though Meta has no
        /// entry for it.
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
        /// Read-only uint description of crit, repeated in shape for maj, minor and warn.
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
        /// Read-only short description of critDelta, matched by the other three delta metas.
        /// </summary>
        public static readonly AciPropertyMeta CritDeltaMeta = new AciPropertyMeta("CritDelta", "critDelta", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"})
;
        /// <summary>
        /// No field backs Dn or Rn here. The inherited dn and rn are what the XML methods use.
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
        /// Domain is CreateOnly and limited to the listed words, such as "security" or
        /// "management".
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
        /// modTs must look like year-month-day "T" hour:minute:second, with an optional three-digit
        /// fraction after a dot and an optional "+HH:MM" offset. "never" is also a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue","never"},new[] {"0-4294967295"})
;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new[] {"0-4294967295"})
;
        /// <summary>
        /// The only ReadWrite property. It takes up to three comma-separated words from created,
        /// modified and deleted, such as "modified,deleted".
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
        /// CreateOnly, restricted to words such as "communications" or "environmental".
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
        /// Unlike a counts object with no child classes, this Meta lists "FaultDomainCounts" and
        /// "FaultTypeCounts" as child classes. It also records the element name
        /// "faultCountsWithDetails", the name "fltCnts", OutputOnly access, the "admin" privilege
        /// and fourteen property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultCountsWithDetails", "faultCountsWithDetails", "fltCnts", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDomainCounts","FaultTypeCounts"},new[] {"admin"},new[] {CritMeta,CritDeltaMeta,DnMeta,DomainMeta,MajMeta,MajDeltaMeta,MinorMeta,MinorDeltaMeta,ModTsMeta,RnMeta,StatusMeta,TypeMeta,WarnMeta,WarnDeltaMeta});

        public static string[] AccessPrivilege = new[] { "admin" };

        /// <summary>
        /// All four low bits set; MarkDirty assigns this mask to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> fieldIndexMap = null;
        /// <summary>
        /// Throws InvalidCastException if mo is not an AciBase, leaving the child list unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Writes under "faultCountsWithDetails", the element name Meta declares.
            WriteXml(w, "faultCountsWithDetails", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Dirty mode skips a clean object entirely, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written only in All mode. Dirty mode on a dirty object writes an
            // element with no attributes, wrapping the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Invariant formatting: a warn of 7 becomes "7", and a majDelta of -2 becomes
                // "-2".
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
                // When rn is empty and dn is set, rn becomes dn minus everything through its last
                // '/' that lies outside square brackets. The d group counts open brackets, and
                // (?(d)(?!)) forbids a cut while one is open. So "sys/ch/fltCnts" gives "fltCnts",
                // while "uni/ap-[a/b]" gives "ap-[a/b]". With no such '/', dn is used whole.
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
            // Children are nested inside this element and use the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// r must be on this object's start element when called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before MoveToNextAttribute, because on an attribute node IsEmptyElement is
            // always false.
            bool isEmpty = r.IsEmptyElement;
            // Every child loaded below receives this same handle.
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
                            // Non-numeric or out-of-range text throws here. The catch then keeps
                            // the raw text in xtraProperty, and crit stays unchanged.
                            this.crit = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "critDelta":
                            // Text outside the short range, such as "-40000", throws an overflow
                            // exception and is stored raw in xtraProperty instead.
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
                            // Falls back to deriving rn from dn only if dn was already read from
                            // an earlier attribute. Otherwise an empty rn stays empty.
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
                            // An unrecognised attribute is kept under its name as transformed by
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Catches both parse failures and a failing Add. The indexer replaces any
                    // earlier value, so the last occurrence of a name wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing nested to read for a self-closing element.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // The first end tag reached is taken as this element's own. Each child's
                // LoadFromXml must therefore leave the reader on that child's end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                // Non-element nodes such as whitespace or comments are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // ClassFactory picks the child type from the element name. The child joins the
                // list before it loads, so a failed load still leaves it in place.
                AciBase Obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(Obj);
                Obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always yields "None", since string.Format with no arguments returns its format text.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
