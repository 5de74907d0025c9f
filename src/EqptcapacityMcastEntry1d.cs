/*
 * Holds one record of multicast-entry capacity statistics that is read from XML and written back
 * out as XML. LoadFromXml fills the private fields from the element's attributes and stores
 * unknown or unconvertible attributes in xtraProperty. It then creates nested child elements
 * through ClassFactory and loads each one recursively. WriteXml emits the eighteen attributes only
 * under WriteXmlOption.All, derives rn from dn when rn is empty, and then serializes the children.
 * The static meta objects give each property's wire name, type, access mode and format pattern,
 * and MakePDn returns a fixed parent path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptcapacityMcastEntry1d : ManagedObject
    {

        /// <summary>
        /// Backing fields for the eighteen attributes, apart from dn, rn and status, which are
        /// inherited. In the code shown, only LoadFromXml assigns them, so a new instance keeps
        /// default values (null strings, zero numbers) until it is loaded.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;

        public EqptcapacityMcastEntry1d()
        {
        }

        /// <summary>
        /// Links the new object both ways. The parent is set first, then the object is added to the
        /// parent's collection, so the parent sees an entry whose parent reference is already in
        /// place. The parameterless constructor skips this, leaving the object unattached.
        /// </summary>
        public EqptcapacityMcastEntry1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Dirty bitmask for the first field group, whose four low bits are set. MarkDirty assigns
        /// the whole value instead of OR-ing single bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, so any bits set in it before are replaced rather
        /// than combined.
        /// </summary>
        public override void MarkDirty()
        {
                        dirtyMask0 = FLD_MASK0;

        }


        /// <summary>
        /// Set only by the childAction attribute in LoadFromXml, and exposed only to derived types
        /// and the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// All public properties are getters with no setters, so callers can change these values
        /// only by loading new XML.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public byte NormalizedAvg
        {
            get
            {
                return this.normalizedAvg;
            }
        }

        public byte NormalizedLast
        {
            get
            {
                return this.normalizedLast;
            }
        }

        public byte NormalizedMax
        {
            get
            {
                return this.normalizedMax;
            }
        }

        public byte NormalizedMin
        {
            get
            {
                return this.normalizedMin;
            }
        }

        public ushort NormalizedSpct
        {
            get
            {
                return this.normalizedSpct;
            }
        }

        public string NormalizedThr
        {
            get
            {
                return this.normalizedThr;
            }
        }

        public sbyte NormalizedTr
        {
            get
            {
                return this.normalizedTr;
            }
        }

        public byte NormalizedTrBase
        {
            get
            {
                return this.normalizedTrBase;
            }
        }

        public long NormalizedTtl
        {
            get
            {
                return this.normalizedTtl;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, unlike the pMo
        /// constructor, which sets both directions.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Privilege names for this class; they match the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, CLR type,
        /// version, access mode, optional length bounds, optional format pattern, named constants
        /// and a range list. Every property here is ReadOnly except Status.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only properties given explicit length bounds, 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a timestamp of the form yyyy-MM-ddTHH:mm:ss, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset. Only a plus sign is
        /// allowed before the offset. The named constants list defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of threshold-state names: up to 57 names that
        /// each end in a comma, followed by at most one more name, so 58 names at most.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTs, but with no named constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level descriptor. It pairs the type name, the XML element name and a third
        /// identifier, and marks the class OutputOnly with admin access. Its property array lists
        /// 17 entries and leaves out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntry1d", "eqptcapacityMcastEntry1d", "CDeqptcapacityMcastEntry1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Maps each XML attribute name to a position from 0 to 17, in alphabetical order. Unlike
        /// the Meta property array, it includes childAction.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
            { "childAction", 0 },
            { "cnt", 1 },
            { "dn", 2 },
            { "lastCollOffset", 3 },
            { "modTs", 4 },
            { "normalizedAvg", 5 },
            { "normalizedLast", 6 },
            { "normalizedMax", 7 },
            { "normalizedMin", 8 },
            { "normalizedSpct", 9 },
            { "normalizedThr", 10 },
            { "normalizedTr", 11 },
            { "normalizedTrBase", 12 },
            { "normalizedTtl", 13 },
            { "repIntvEnd", 14 },
            { "repIntvStart", 15 },
            { "rn", 16 },
            { "status", 17 },
        };

        /// <summary>
        /// Writes the element under its default name, eqptcapacityMcastEntry1d, by delegating to
        /// the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityMcastEntry1d", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // Under the Dirty option, a clean object writes nothing at all, not even an empty
            // element. A dirty one, or any option other than All, still writes the element and its
            // children, but with no attributes, because every attribute below is guarded by option
            // == All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }


            w.WriteStartElement(localName);

            if (WriteXmlOption.All == option)
            {
                // XmlConvert turns each numeric field into invariant-culture text. For example,
                // normalizedTr = -5 becomes "-5".
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {

                // If rn is empty and dn is not, rn is derived from dn. The balancing-group pattern
                // counts '[' and ']' and removes everything up to and including the last '/' that
                // lies outside brackets. For example, dn "sys/eqptcapacity/e[a/b]" yields
                // "e[a/b]", because the '/' inside the brackets is skipped. If both are empty, the
                // empty or null rn is written as it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written inside this element, after its attributes and before the end
            // tag, with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving through attributes. Once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element, and the empty check further down
            // depends on this value.
            bool b = r.IsEmptyElement;
            // Stores the handle on this object. The same handle is also passed to every child
            // loaded below.
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // Any exception raised while converting or storing one attribute is caught per
                // attribute, so loading continues with the next attribute.
                try
                {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert throws on text outside the target type. For example, cnt =
                        // "70000" overflows ushort, the catch stores "70000" under "Cnt" in
                        // xtraProperty, and cnt keeps its earlier value.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "normalizedAvg":
                        this.normalizedAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedLast":
                        this.normalizedLast = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedMax":
                        this.normalizedMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedMin":
                        this.normalizedMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedSpct":
                        this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "normalizedThr":
                        this.normalizedThr = r.Value;
                        break;
                    case "normalizedTr":
                        this.normalizedTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "normalizedTrBase":
                        this.normalizedTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedTtl":
                        this.normalizedTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Derives rn from this.dn with the same pattern used in WriteXml. This
                        // works only if the dn attribute comes before rn in the element. Otherwise
                        // dn is still unset here and the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;

                    default:
                        // Unknown attributes are kept under their name with the first character
                        // made upper case, so "fooBar" is stored as "FooBar". If Add throws, the
                        // catch below stores the value by assignment.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception)
                {
                    // Assigning through the indexer stores the raw string under the capitalized
                    // name. It covers both failed conversions and failed Add calls.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // siblings that follow it.
            if (b) return;

            while (r.Read())
            {
                // The first end tag reached at this level is this element's own end tag, which
                // ends the loop. Text, comments and whitespace nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name picks the concrete type through ClassFactory. The child is
                // added to the list before it loads, and its LoadFromXml reads its own attributes
                // and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);

            }
        }

        /// <summary>
        /// Returns the constant parent path "sys/eqptcapacity" for every instance. It does not
        /// depend on dn or rn, and string.Format with no arguments returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }
    }
}
