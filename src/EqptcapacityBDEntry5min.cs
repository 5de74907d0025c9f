/*
 * Models a read-only statistics record as an XML-mapped object: numeric counters, normalized byte
 * values, threshold state and report-interval timestamps. LoadFromXml fills the private fields
 * from the attributes of the current XML element, then builds child objects for any nested
 * elements through ClassFactory. WriteXml turns the same fields back into attributes plus child
 * elements. The static AciPropertyMeta fields describe each attribute's type, access and allowed
 * pattern, and Meta groups seventeen of them with the class's XML names. Properties only expose
 * getters, so outside code cannot change field values except by loading XML.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    using System.Linq;

    /// <summary>
    /// This class defines the eqptcapacityBDEntry5min managed object.
    ///
    /// A collection of 5-minute capacity silo values for a BD as a percentage of usage over the last statistics collection period.
    /// </summary>
    public class EqptcapacityBDEntry5min : ManagedObject
    {
        /// <summary>
        /// Lists the single privilege name, "admin", which is also the privilege passed to Meta
        /// below.
        /// </summary>
        public static string[] AccessPrivilege = {
                    "admin"
                };

        /// <summary>
        /// Covers the four low bits (0xf), and MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x00000fu;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml runs.
        /// </summary>
        public EqptcapacityBDEntry5min()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as the parent, then adds this object to pMo's children, so
        /// pMo must not be null.
        /// </summary>
        public EqptcapacityBDEntry5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// LoadFromXml is the only code in this class that assigns these fields. A failed parse
        /// leaves a field at its previous value.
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

        /// <summary>
        /// Sets the whole mask rather than OR-ing bits in, so every field tracked by this mask
        /// counts as changed afterwards.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// childAction is read and written as an XML attribute but has no entry in Meta, unlike the
        /// public properties.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// The number of containers.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }

        /// <summary>
        /// The last collection offset.
        /// </summary>
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary>
        /// modTs
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// The average value of all normalized values during this report interval.
        /// </summary>
        public byte NormalizedAvg
        {
            get { return normalizedAvg; }
        }

        /// <summary>
        /// The most recent measurement during this report interval.
        /// </summary>
        public byte NormalizedLast
        {
            get { return normalizedLast; }
        }

        /// <summary>
        /// The maximum value of all normalized values during this report interval.
        /// </summary>
        public byte NormalizedMax
        {
            get { return normalizedMax; }
        }

        /// <summary>
        /// The minimum value of all normalized values during this report interval.
        /// </summary>
        public byte NormalizedMin
        {
            get { return normalizedMin; }
        }

        /// <summary>
        /// The percent of time thresholds were crossed during this report interval.
        /// </summary>
        public ushort NormalizedSpct
        {
            get { return normalizedSpct; }
        }

        /// <summary>
        /// Thresholds crossed state.
        /// </summary>
        public string NormalizedThr
        {
            get { return normalizedThr; }
        }

        /// <summary>
        /// The rate of change of normalized values during this report interval.
        /// </summary>
        public sbyte NormalizedTr
        {
            get { return normalizedTr; }
        }

        /// <summary>
        /// Filled from the normalizedTrBase attribute and described by NormalizedTrBaseMeta as a
        /// read-only byte.
        /// </summary>
        public byte NormalizedTrBase
        {
            get { return normalizedTrBase; }
        }

        /// <summary>
        /// A long, so it can hold values well beyond the byte range of the other normalized fields.
        /// It is parsed with XmlConvert.ToInt64.
        /// </summary>
        public long NormalizedTtl
        {
            get { return normalizedTtl; }
        }

        /// <summary>
        /// repIntvEnd
        /// </summary>
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        /// <summary>
        /// repIntvStart
        /// </summary>
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
        /// <summary>
        /// Appends straight to the child list without calling SetParentManagedObject, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name eqptcapacityBDEntry5min. The overload below allows another
        /// name when this object is written under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityBDEntry5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option. A dirty object written with the Dirty
            // option therefore produces an element with no attributes, holding only its children's
            // output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without culture settings, so LoadFromXml's XmlConvert
                // parsers can read the text back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The balanced-group
                // pattern removes the longest prefix that ends in a slash lying outside square
                // brackets. For dn "a/b/c[x/y]", the slash inside the brackets is skipped because
                // the bracket count is still open there, so the prefix "a/b/" is removed and rn
                // becomes "c[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, before it is closed, and receive the same
            // option, so dirty filtering applies to each child on its own.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes. Once the reader sits on an attribute,
            // IsEmptyElement no longer reports the element's state.
            var qWasEmptyElement = r.IsEmptyElement;
            // Stores the handle before any attribute or child is processed, and passes the same
            // handle down to every child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are matched by exact, case-sensitive name. Numeric ones go
                    // through XmlConvert, which throws on text that is not a number or is out of
                    // the field's range, such as "300" for a byte.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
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
                            // Applies the same prefix-stripping as WriteXml when the rn attribute
                            // is empty. It uses whatever dn holds at this point in the attribute
                            // loop.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character uppercased. If Add throws, for example on a repeated key,
                            // the catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in this attribute, including a numeric parse error, ends up
                    // here. The raw text is stored as an extra property, so loading goes on with
                    // the next attribute instead of stopping.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read, so the method stops
            // after its attributes.
            if (qWasEmptyElement) return;
            // Reads nodes until this element's end tag. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The factory picks the child type from the element name. Each child's LoadFromXml
                // reads its own subtree, as this method does for its element, so the loop here
                // resumes after that child.
                AciBase Child = ClassFactory.CreateObject(r.Name);
                child.Add(Child);
                Child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Every property descriptor here uses version Version102j and the same single range
        /// string. The three nulls in positions six to eight mean no extra bounds or pattern are
        /// given.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta =
            new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta =
            new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts timestamps such as 2000-01-31T23:59:59.123+05:30, with optional
        /// milliseconds and offset. The value list also names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedAvgMeta =
            new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedLastMeta =
            new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta =
            new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta =
            new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta =
            new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of the named threshold states: up to fifty-seven names
        /// each followed by a comma, then at most one final name. The full pattern allows
        /// fifty-eight names and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta =
            new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta =
            new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrBaseMeta =
            new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTtlMeta =
            new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta =
            new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta =
            new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Status is the only descriptor marked ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Ties the class name, XML element name and a third identifier to an OutputOnly access
        /// type and the admin privilege. It lists seventeen property descriptors, one for each
        /// attribute WriteXml emits except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntry5min", "eqptcapacityBDEntry5min", "CDeqptcapacityBDEntry5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new[] { "admin" }, new[] {
      CntMeta,
      DnMeta,
      LastCollOffsetMeta,
      ModTsMeta,
      NormalizedAvgMeta,
      NormalizedLastMeta,
      NormalizedMaxMeta,
      NormalizedMinMeta,
      NormalizedSpctMeta,
      NormalizedThrMeta,
      NormalizedTrMeta,
      NormalizedTrBaseMeta,
      NormalizedTtlMeta,
      RepIntvEndMeta,
      RepIntvStartMeta,
      RnMeta,
      StatusMeta
    });
        /// <summary>
        /// Returns the constant parent path "sys/eqptcapacity" whatever this object's dn or rn
        /// holds. string.Format with no arguments returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }
    }

}
