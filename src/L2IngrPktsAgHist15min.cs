/*
 * Holds one record of counter values, split into drop, flood, multicast and unicast groups plus an
 * index, timestamps and a collection offset, and converts it to and from XML. LoadFromXml copies
 * the XML attributes into fields, keeps unknown or unparseable attributes in xtraProperty, and
 * then builds a child object for each nested element through ClassFactory. WriteXml writes the
 * same attributes in alphabetical order, followed by the children. The relative name comes from
 * index through MakeRn, or is cut from dn when rn is empty. Static AciPropertyMeta entries and the
 * Meta object describe each property's type, access kind and validation pattern.
 */
namespace Calranex.Aci
{
    using System;

    /// <summary>
    /// Uses members that are not declared here, such as dn, rn, status, child, xtraProperty and
    /// dirtyMask0. The class has no public setters, so its exposed values change only through
    /// LoadFromXml.
    /// </summary>
    public class L2IngrPktsAgHist15min : ManagedObject
    {
        /// <summary>
        /// Comes straight from the childAction attribute. It is exposed only as protected internal,
        /// and it has no entry in the Meta property list below.
        /// </summary>
        private System.String childAction;
        private System.UInt16 cnt;
        /// <summary>
        /// Each of the drop, flood, multicast and unicast groups has the same six fields: two
        /// UInt64 values (Cum, Per), a Double (Rate), a UInt16 (Spct), a string checked against
        /// ThresholdPattern (Thr) and an Int64 (Tr).
        /// </summary>
        private System.UInt64 dropCum;
        private System.UInt64 dropPer;
        private System.Double dropRate;
        private System.UInt16 dropSpct;
        private System.String dropThr;
        private System.Int64 dropTr;
        private System.UInt64 floodCum;
        private System.UInt64 floodPer;
        private System.Double floodRate;
        private System.UInt16 floodSpct;
        private System.String floodThr;
        private System.Int64 floodTr;
        /// <summary>
        /// Naming value: MakeRn puts it after the dash in the relative name, and IndexMeta is the
        /// only property metadata marked Naming.
        /// </summary>
        private System.UInt16 index;
        private System.UInt32 lastCollOffset;
        /// <summary>
        /// Free text in the field itself. Its metadata attaches TimestampPattern and the named
        /// values "defaultValue" and "never".
        /// </summary>
        private System.String modTs;
        private System.UInt64 multicastCum;
        private System.UInt64 multicastPer;
        private System.Double multicastRate;
        private System.UInt16 multicastSpct;
        private System.String multicastThr;
        private System.Int64 multicastTr;
        /// <summary>
        /// Both interval bounds are kept as raw strings, with TimestampPattern attached through
        /// their metadata. They are not parsed into DateTime anywhere in this class.
        /// </summary>
        private System.String repIntvEnd;
        private System.String repIntvStart;
        private System.UInt64 unicastCum;
        private System.UInt64 unicastPer;
        private System.Double unicastRate;
        private System.UInt16 unicastSpct;
        private System.String unicastThr;
        private System.Int64 unicastTr;

        /// <summary>
        /// The value 15 is binary 1111, so MarkDirty sets the lowest four bits of dirtyMask0 at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Pipe-separated alternatives, spliced into ThresholdPattern below. Changing a name here
        /// changes what every Thr property's metadata accepts.
        /// </summary>
        private const string ThresholdValues = "defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor";
        /// <summary>
        /// Matches a comma-separated list of threshold names. Up to 57 "name," items are followed
        /// by at most one final name, so a list holds at most 58 names. Because both parts are
        /// optional, an empty string also fits. For example, "maxCrit,avgLow" matches as "maxCrit,"
        /// followed by "avgLow".
        /// </summary>
        private const string ThresholdPattern = "((" + ThresholdValues + "),){0,57}(" + ThresholdValues + "){0,1}";
        /// <summary>
        /// Requires a four-digit year, a month from 01 to 12, a two-digit day up to 31, an hour
        /// from 00 to 23, and two-digit minutes and seconds under 60, joined by '-', 'T' and ':'.
        /// An optional three-digit fraction after '.' may follow, then an optional offset. The
        /// offset is accepted only with a '+' sign.
        /// </summary>
        private const string TimestampPattern = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?";

        /// <summary>
        /// Leaves every field at its type default (null strings, zero numbers) until LoadFromXml
        /// runs.
        /// </summary>
        public L2IngrPktsAgHist15min()
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as this object's parent, then registers this object with
        /// pMo. pMo must not be null, since AddManagedObject is called on it directly.
        /// </summary>
        public L2IngrPktsAgHist15min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites the mask rather than OR-ing into it, so any bit above the low four is
            // cleared.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal System.String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Like every other value getter here, this returns the field as it was last set by
        /// LoadFromXml, or the type default if that attribute was never read.
        /// </summary>
        public System.UInt16 Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        public System.UInt64 DropCum
        {
            get
            {
                return this.dropCum;
            }
        }
        public System.UInt64 DropPer
        {
            get
            {
                return this.dropPer;
            }
        }
        public System.Double DropRate
        {
            get
            {
                return this.dropRate;
            }
        }
        public System.UInt16 DropSpct
        {
            get
            {
                return this.dropSpct;
            }
        }
        public System.String DropThr
        {
            get
            {
                return this.dropThr;
            }
        }
        public System.Int64 DropTr
        {
            get
            {
                return this.dropTr;
            }
        }
        public System.UInt64 FloodCum
        {
            get
            {
                return this.floodCum;
            }
        }
        public System.UInt64 FloodPer
        {
            get
            {
                return this.floodPer;
            }
        }
        public System.Double FloodRate
        {
            get
            {
                return this.floodRate;
            }
        }
        public System.UInt16 FloodSpct
        {
            get
            {
                return this.floodSpct;
            }
        }
        public System.String FloodThr
        {
            get
            {
                return this.floodThr;
            }
        }
        public System.Int64 FloodTr
        {
            get
            {
                return this.floodTr;
            }
        }
        public System.UInt16 Index
        {
            get
            {
                return this.index;
            }
        }
        public System.UInt32 LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        public System.String ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public System.UInt64 MulticastCum
        {
            get
            {
                return this.multicastCum;
            }
        }
        public System.UInt64 MulticastPer
        {
            get
            {
                return this.multicastPer;
            }
        }
        public System.Double MulticastRate
        {
            get
            {
                return this.multicastRate;
            }
        }
        public System.UInt16 MulticastSpct
        {
            get
            {
                return this.multicastSpct;
            }
        }
        public System.String MulticastThr
        {
            get
            {
                return this.multicastThr;
            }
        }
        public System.Int64 MulticastTr
        {
            get
            {
                return this.multicastTr;
            }
        }
        public System.String RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        public System.String RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        public System.UInt64 UnicastCum
        {
            get
            {
                return this.unicastCum;
            }
        }
        public System.UInt64 UnicastPer
        {
            get
            {
                return this.unicastPer;
            }
        }
        public System.Double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }
        }
        public System.UInt16 UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }
        }
        public System.String UnicastThr
        {
            get
            {
                return this.unicastThr;
            }
        }
        public System.Int64 UnicastTr
        {
            get
            {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// Appends without checking for duplicates. The explicit cast throws InvalidCastException
        /// if mo is not an AciBase at run time.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name, which matches the XML name given to Meta.
            this.WriteXml(w, "l2IngrPktsAgHist15min", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode produces no output at all, not even its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option. In any other mode that gets past the
            // check above, the element is written empty apart from its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
                // XmlConvert gives culture-invariant text, which lets LoadFromXml read each value
                // back with the matching XmlConvert parser.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
                w.WriteAttributeString("dn", this.dn);
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
                w.WriteAttributeString("dropThr", this.dropThr);
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
                w.WriteAttributeString("floodThr", this.floodThr);
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
                w.WriteAttributeString("modTs", this.modTs);
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
                w.WriteAttributeString("multicastThr", this.multicastThr);
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
                // When rn is empty but dn is not, the regex walks dn while counting '[' and ']'
                // depth. It removes everything up to and including the last '/' at depth zero. For
                // example, "a/b-[x/y]/c" becomes "c", because the '/' inside the brackets is
                // skipped. If dn has no '/' at depth zero, nothing matches and dn is written
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)
                    ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : this.rn);
                w.WriteAttributeString("status", this.status);
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
                w.WriteAttributeString("unicastThr", this.unicastThr);
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            // Children go after all attributes and before the end tag, because attributes cannot
            // be added once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader is positioned on an
            // attribute, IsEmptyElement no longer reports the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set first, and the same handle is passed down to every child loaded
            // below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A conversion failure, such as "70000" for the UInt16 cnt, throws before the
                // assignment. The field keeps its earlier value, and the catch below records the
                // raw text instead.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "cnt": this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "dn": this.dn = r.Value; break;
                        case "dropCum": this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "dropPer": this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "dropRate": this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "dropSpct": this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "dropThr": this.dropThr = r.Value; break;
                        case "dropTr": this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "floodCum": this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "floodPer": this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "floodRate": this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "floodSpct": this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "floodThr": this.floodThr = r.Value; break;
                        case "floodTr": this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "index": this.index = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset": this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": this.modTs = r.Value; break;
                        case "multicastCum": this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "multicastPer": this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "multicastRate": this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "multicastSpct": this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "multicastThr": this.multicastThr = r.Value; break;
                        case "multicastTr": this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "repIntvEnd": this.repIntvEnd = r.Value; break;
                        case "repIntvStart": this.repIntvStart = r.Value; break;
                        // An empty rn is rebuilt from dn with the same regex used in WriteXml.
                        // This works only if dn has already been set, for example by a dn
                        // attribute earlier in the same element. Otherwise rn becomes empty. If
                        // there is no rn attribute at all, rn is left untouched.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)
                                ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
                            break;
                        case "status": this.status = r.Value; break;
                        case "unicastCum": this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "unicastPer": this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "unicastRate": this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "unicastSpct": this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "unicastThr": this.unicastThr = r.Value; break;
                        case "unicastTr": this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        default:
                            // Attribute names not listed above are kept with their first letter
                            // upper-cased, so "fooBar" is stored under "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Covers both failed conversions and any exception from the Add above. Writing
                    // through the indexer stores the value under the same key even if one is
                    // already present.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would run
            // into the next sibling's content.
            if (isEmpty)
            {
                return;
            }
            // Relies on each child's LoadFromXml consuming up to its own end tag, so the first
            // EndElement seen here belongs to this element. Text and other node types are skipped.
            // If the input ends first, the loop simply stops.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name selects the class to create. The child is added to the list
                    // before its own attributes and children are loaded.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // For example, index 3 gives "HDl2IngrPktsAg15min-3", the same shape as the template
            // in Meta.
            return string.Format("HDl2IngrPktsAg15min-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so this always returns the literal "None".
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// Holds the same single privilege that Meta's constructor receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each entry passes the property name, the XML attribute name, the CLR type and an access
        /// kind. It then passes optional minimum and maximum lengths, an optional regex pattern, a
        /// list of named values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass length bounds (0 and 256).
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// All four Thr properties share ThresholdPattern, so they accept the same list syntax.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only Naming entry. Its attribute fills {index} in Meta's naming template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// ModTs is the only property here given named values ("defaultValue" and "never")
        /// alongside its timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, TimestampPattern, new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, TimestampPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, TimestampPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three comma-separated words taken
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Passes the class name, the XML element name, the naming template and OutputOnly access,
        /// with the "admin" privilege. The array lists 33 property entries in alphabetical order,
        /// including the inherited Dn, Rn and Status but not ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAgHist15min", "l2IngrPktsAgHist15min", "HDl2IngrPktsAg15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[]
        {
            CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta,
            FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta,
            IndexMeta, LastCollOffsetMeta, ModTsMeta,
            MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta,
            RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,
            UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta
        });
    }
}
