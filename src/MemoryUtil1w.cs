/*
 * Holds a flat record of numeric and text values that is filled from one XML element and written
 * back out as one. LoadFromXml copies each known attribute into a private field. It turns the
 * numeric ones from text, keeps any unknown or unparsable attribute in xtraProperty, and then
 * builds one child object per nested element. WriteXml walks the same fields in the same order,
 * converts numbers back to text, and then hands off to childWriteXml for the children. The static
 * AciPropertyMeta entries and Meta describe each attribute's type, access and pattern, apart from
 * the fields, which are only read here.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Every public property is getter-only, so in the shown code the fields change only through
    /// LoadFromXml; callers cannot set a value directly.
    /// </summary>
    public class MemoryUtil1w : ManagedObject {
        public MemoryUtil1w() {}

        /// <summary>
        /// The parent link is set before the object is added to the parent's collection, so the
        /// parent already sees a fully linked child when AddManagedObject runs.
        /// </summary>
        public MemoryUtil1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the whole FLD_MASK0 constant rather than setting single bits,
        /// so any earlier dirty state is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other accessors this one is protected internal, and childAction has no entry
        /// in Meta's property list, though WriteXml and LoadFromXml still handle it.
        /// </summary>
        protected internal string ChildAction    { get { return childAction; } }
        public ushort Cnt    { get { return cnt; } }
        public uint LastCollOffset    { get { return lastCollOffset; } }
        public string ModTs    { get { return modTs; } }
        public byte PercentageAvg    { get { return percentageAvg; } }
        public byte PercentageLast    { get { return percentageLast; } }
        public byte PercentageMax    { get { return percentageMax; } }
        public byte PercentageMin    { get { return percentageMin; } }
        public ushort PercentageSpct    { get { return percentageSpct; } }
        public string PercentageThr    { get { return percentageThr; } }
        /// <summary>
        /// This trend value is signed (sbyte), while the percentage readings around it are unsigned
        /// bytes, so it can hold negative values from -128 to 127.
        /// </summary>
        public sbyte PercentageTr    { get { return percentageTr; } }
        public byte PercentageTrBase    { get { return percentageTrBase; } }
        public long PercentageTtl    { get { return percentageTtl; } }
        public string RepIntvEnd    { get { return repIntvEnd; } }
        public string RepIntvStart    { get { return repIntvStart; } }
        public uint UsedAvg    { get { return usedAvg; } }
        public uint UsedLast    { get { return usedLast; } }
        public uint UsedMax    { get { return usedMax; } }
        public uint UsedMin    { get { return usedMin; } }
        public ushort UsedSpct    { get { return usedSpct; } }
        public string UsedThr    { get { return usedThr; } }
        /// <summary>
        /// This trend value is signed (int), while the other used-amount readings are uint.
        /// </summary>
        public int UsedTr    { get { return usedTr; } }
        public uint UsedTrBase    { get { return usedTrBase; } }
        public long UsedTtl    { get { return usedTtl; } }


        /// <summary>
        /// The cast throws InvalidCastException if mo is a ManagedObject that is not also an
        /// AciBase, and nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }


        /// <summary>
        /// Uses "memoryUtil1w" as the element name, the same name Meta gives as the XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "memoryUtil1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // Each attribute below is written only when option is All; under Dirty, or any other
            // value, the element holds just its children and no attributes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((UInt16) cnt)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((UInt32) lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // The byte is widened to UInt32 only for conversion; the digits are the same, so a
            // percentageAvg of 42 writes "42".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageAvg", System.Xml.XmlConvert.ToString((UInt32) percentageAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageLast", System.Xml.XmlConvert.ToString((UInt32) percentageLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageMax", System.Xml.XmlConvert.ToString((UInt32) percentageMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageMin", System.Xml.XmlConvert.ToString((UInt32) percentageMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageSpct", System.Xml.XmlConvert.ToString((UInt16) percentageSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageThr", percentageThr); }
            // SByte conversion keeps the sign, so a percentageTr of -5 writes "-5", which
            // LoadFromXml reads back with ToSByte.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageTr", System.Xml.XmlConvert.ToString((SByte) percentageTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageTrBase", System.Xml.XmlConvert.ToString((UInt32) percentageTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageTtl", System.Xml.XmlConvert.ToString((Int64) percentageTtl)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
            // When rn is empty but dn is set, the pattern strips everything up to the last slash
            // that lies outside square brackets. The balancing group d counts open brackets, and
            // the conditional rejects a slash while any bracket is open. For dn "a/b[c/d]/leaf"
            // the slash inside "[c/d]" is skipped, and "a/b[c/d]/" is removed, giving "leaf". If
            // there is no such slash, the pattern does not match and the whole dn is written.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString((UInt32) usedAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString((UInt32) usedLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString((UInt32) usedMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString((UInt32) usedMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString((UInt16) usedSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedThr", usedThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString((Int32) usedTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString((UInt32) usedTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString((Int64) usedTtl)); }

            // Children are written inside this element and before its end tag, so nesting in the
            // output follows the child list.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Acihandle is passed on to every child built below, so the whole loaded subtree shares
        /// one handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, and a repeated or later attribute
            // overwrites the field set by an earlier one.
            while(r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        // XmlConvert.ToUInt16 throws on text that is not a number or lies outside
                        // 0 to 65535. The catch below then keeps the raw text, and cnt keeps its
                        // earlier value.
                        case "cnt": cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "dn": dn = r.Value; break;
                        case "lastCollOffset": lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        // A value such as "300" overflows a byte. It lands in xtraProperty under
                        // "PercentageAvg" instead, and percentageAvg is left unchanged.
                        case "percentageAvg": percentageAvg = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "percentageLast": percentageLast = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "percentageMax": percentageMax = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "percentageMin": percentageMin = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "percentageSpct": percentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "percentageThr": percentageThr = r.Value; break;
                        case "percentageTr": percentageTr = System.Xml.XmlConvert.ToSByte(r.Value); break;
                        case "percentageTrBase": percentageTrBase = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "percentageTtl": percentageTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "repIntvEnd": repIntvEnd = r.Value; break;
                        case "repIntvStart": repIntvStart = r.Value; break;
                        // The fallback uses whatever dn holds at this moment, so it only works
                        // from the dn attribute if that attribute came before rn in the element.
                        // Otherwise the field keeps its prior value. The stripping rule is the
                        // same as in WriteXml.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "usedAvg": usedAvg = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "usedLast": usedLast = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "usedMax": usedMax = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "usedMin": usedMin = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "usedSpct": usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "usedThr": usedThr = r.Value; break;
                        case "usedTr": usedTr = System.Xml.XmlConvert.ToInt32(r.Value); break;
                        case "usedTrBase": usedTrBase = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "usedTtl": usedTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        // Unknown attribute names are kept with their first character upper-cased,
                        // so "fooBar" is stored under "FooBar".
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch (Exception) {
                    // Catches both parse failures from the cases above and a throwing Add in the
                    // default case. The raw text is stored through the indexer, which replaces any
                    // existing entry instead of throwing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For a self-closing element, no further Read happens, and the reader is left on the
            // element's last attribute, if any.
            if (!isempty) {
                while (r.Read()) {
                    // The first end tag met here is this element's own, because each child's
                    // LoadFromXml is expected to consume its subtree, end tag included, before
                    // control returns.
                    if (r.NodeType == XmlNodeType.EndElement) { break; }
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    if (XmlNodeType.Element != r.NodeType) { continue; }
                    // The element name alone picks the type to build. The object is added to child
                    // before it is loaded, so it is listed even if its own load throws partway.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, Acihandle);
                }
            }
        }

        /*MO DN creation properties*/
        public string MakePDn() {
            // String.Format with no arguments just returns the literal, so the result is always
            // "None", whatever the object's state.
            return String.Format("None");
        }


        /// <summary>
        /// Matches the single privilege passed to Meta below. The array is public and not readonly,
        /// so its contents can be changed at run time.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Every property entry below passes "0-4294967295" as its last argument, even where the
        /// field type is narrower, as with ushort here.
        /// </summary>
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, a
        /// 24-hour time, optional three-digit fractional seconds and an optional +hh:mm offset.
        /// This entry also lists "defaultValue" and "never", which RepIntvEnd and RepIntvStart do
        /// not.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta PercentageLastMeta = new AciPropertyMeta("PercentageLast", "percentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list drawn from one fixed set of names, up to 57
        /// comma-ended names and one optional last name. UsedThrMeta uses the same list.
        /// </summary>
        public readonly static AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta PercentageTrBaseMeta = new AciPropertyMeta("PercentageTrBase", "percentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta PercentageTtlMeta = new AciPropertyMeta("PercentageTtl", "percentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only entry marked ReadWrite. Its pattern allows up to three of "created",
        /// "modified" and "deleted" joined by commas.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public readonly static AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Lists 26 property entries in the same alphabetical order as the WriteXml attributes,
        /// without childAction. The class itself is marked OutputOnly.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("MemoryUtil1w", "memoryUtil1w", "CDmemoryUtil1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageLastMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, PercentageTrBaseMeta, PercentageTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta});


        /// <summary>
        /// Each field keeps its default (null, or zero for numbers) until a matching attribute is
        /// loaded, so a value that was never loaded cannot be told apart from a real zero.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte percentageAvg;
        private byte percentageLast;
        private byte percentageMax;
        private byte percentageMin;
        private ushort percentageSpct;
        private string percentageThr;
        private sbyte percentageTr;
        private byte percentageTrBase;
        private long percentageTtl;
        private string repIntvEnd;
        private string repIntvStart;
        private uint usedAvg;
        private uint usedLast;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        private int usedTr;
        private uint usedTrBase;
        private long usedTtl;
        /// <summary>
        /// The only value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    }
}
