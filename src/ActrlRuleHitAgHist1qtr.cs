/*
 * Models one read-only statistics record that is named by a 16-bit index and holds ingress and
 * egress packet counters, rates, thresholds and reporting-interval timestamps, and moves that
 * record to and from XML. LoadFromXml fills the private fields from an element's attributes, then
 * builds each nested element as a child object through ClassFactory. WriteXml writes the same
 * attribute names with the same XmlConvert formats, then the children, so the two methods
 * round-trip. Within this class, the fields are set only by LoadFromXml, and the public properties
 * only read them. The static property metadata and Meta describe each attribute's type, access and
 * pattern, and MakeRn rebuilds the relative name in the form that Meta's template declares.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// ACI model class
    /// </summary>
    public class ActrlRuleHitAgHist1qtr : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml runs,
        /// and links no parent.
        /// </summary>
        public ActrlRuleHitAgHist1qtr() {}

        /// <summary>
        /// A ctor that refers to the parent mo
        /// </summary>
        public ActrlRuleHitAgHist1qtr(ManagedObject pMo)
        {
            // Links both ways, in this order: first this object's own parent reference, then the
            // parent's list of managed objects.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns FLD_MASK0 in one step, which sets all four of its low bits at once rather
            // than flagging a single field. WriteXml with the Dirty option relies on IsDirty to
            // decide whether to write anything.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only subclasses and this assembly can see it. It is read and written as the childAction
        /// attribute, but Meta has no metadata entry for it.
        /// </summary>
        protected internal string ChildAction {
            get {
        
        return childAction; 
            }
        }

        /// <summary>
        /// Each property below only returns its backing field. On an object built by a constructor,
        /// they return defaults until LoadFromXml has read the matching attribute.
        /// </summary>
        public ushort Cnt {
            get {
        
        return cnt; 
            }
        }

        public ulong EgrPktsCum {
            get {
        
        return egrPktsCum; 
            }
        }

        public ulong EgrPktsPer {
            get {
        
        return egrPktsPer; 
            }
        }

        /// <summary>
        /// Rates are doubles that pass through XmlConvert both ways, so infinity and NaN survive a
        /// write-then-load round trip.
        /// </summary>
        public double EgrPktsRate {
            get {
        
        return egrPktsRate; 
            }
        }

        public ushort EgrPktsSpct {
            get {
        
        return egrPktsSpct; 
            }
        }

        /// <summary>
        /// Holds the attribute text as received. EgrPktsThrMeta describes its comma-separated form,
        /// but nothing here checks it.
        /// </summary>
        public string EgrPktsThr {
            get {
        
        return egrPktsThr; 
            }
        }

        /// <summary>
        /// Unlike the unsigned cumulative and periodic counters, this one is a signed long, so a
        /// negative value in the attribute parses without error.
        /// </summary>
        public long EgrPktsTr {
            get {
        
        return egrPktsTr; 
            }
        }

        /// <summary>
        /// Index is the only property whose metadata is marked Naming, and MakeRn builds the
        /// relative name from it.
        /// </summary>
        public ushort Index {
            get {
        
        return index; 
            }
        }

        public ulong IngrPktsCum {
            get {
        
        return ingrPktsCum; 
            }
        }

        public ulong IngrPktsPer {
            get {
        
        return ingrPktsPer; 
            }
        }

        public double IngrPktsRate {
            get {
        
        return ingrPktsRate; 
            }
        }

        public ushort IngrPktsSpct {
            get {
        
        return ingrPktsSpct; 
            }
        }

        public string IngrPktsThr {
            get {
        
        return ingrPktsThr; 
            }
        }

        public long IngrPktsTr {
            get {
        
        return ingrPktsTr; 
            }
        }

        public uint LastCollOffset {
            get {
        
        return lastCollOffset; 
            }
        }

        /// <summary>
        /// Timestamps stay as strings in the layout described by ModTsMeta; they are never parsed
        /// into DateTime here.
        /// </summary>
        public string ModTs {
            get {
        
        return modTs; 
            }
        }

        public string RepIntvEnd {
            get {
        
        return repIntvEnd; 
            }
        }

        public string RepIntvStart {
            get {
        
        return repIntvStart; 
            }
        }

        public void AddChild(ManagedObject mo) 
        {
          // The cast throws InvalidCastException for any object that is not an AciBase, and in
          // that case nothing is added.
          child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes the element under the XML name that Meta also declares.
            WriteXml(w, "actrlRuleHitAgHist1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on a clean object, nothing is written, not even the element. With Dirty
            // on a dirty object, the element is written with no attributes, because every
            // attribute line below requires All. The children still get the same option.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Attributes go out in alphabetical order, including dn, rn and status from the base.
            // Numbers pass through XmlConvert, so the text does not depend on culture and matches
            // the parsing in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString(egrPktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString(egrPktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString(egrPktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString(egrPktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsThr", egrPktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString(egrPktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString(ingrPktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString(ingrPktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString(ingrPktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString(ingrPktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString(ingrPktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the regex removes everything up to and including the
            // last slash that sits outside square brackets, tracking bracket depth with a
            // balancing group. For example, "uni/x/HDactrlRuleHitAg1qtr-3" gives
            // "HDactrlRuleHitAg1qtr-3", and "a/b[c/d]" gives "b[c/d]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

            // Children must come after all attributes, because XmlWriter cannot add attributes to
            // an element once content has been written into it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement reports false. The flag decides whether any child content
            // follows.
            bool IsEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child load, so the whole subtree shares it.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    // Each known attribute is parsed into its typed field. A bad format or an
                    // out-of-range value throws and falls into the catch. For example, cnt="70000"
                    // exceeds ushort's maximum of 65535, so cnt keeps its earlier value.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "egrPktsCum":
                            egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            egrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            egrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            egrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsCum":
                            ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            ingrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            ingrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            ingrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            ingrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The dn-based derivation works only if the dn attribute came earlier
                            // in the element. If rn comes first, or dn is missing, the raw and
                            // possibly empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Any attribute without its own case is kept under the key that
                            // Utils.FirstCharUpper returns for its name, so unknown attributes are
                            // not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A failed parse leaves the typed field unchanged and keeps the raw string
                    // under the same key. This uses indexer assignment rather than Add, so the
                    // value is still stored even when Add itself was what threw.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content. Returning here leaves the reader on the last
            // attribute for the caller to move past.
            if (IsEmpty) return;

            while(r.Read()) {
                // The first end tag seen is this element's own, because each child's LoadFromXml
                // reads through its own subtree before control returns here.
                if(r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the child's type. The child is added before it loads, so
                // if its load throws, a partly filled child stays in the list.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With index 3, this gives "HDactrlRuleHitAg1qtr-3", which is the same shape as Meta's
            // template "HDactrlRuleHitAg1qtr-{index}" and the last segment that the rn regex
            // extracts from dn.
            return string.Format("HDactrlRuleHitAg1qtr-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its text unchanged, so this always yields
            // the literal "None".
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same three privileges that Meta lists. Unlike the metadata fields below, this
        /// array is not readonly.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };


        /// <summary>
        /// Each entry gives a property name, XML attribute name, CLR type, version tag and access.
        /// All of them are ReadOnly except Index, which is Naming, and Status, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// As written, the pattern allows zero to 57 threshold names, each followed by a comma,
        /// then at most one more name, so an empty string and a trailing comma both match.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day up to 31,
        /// "T", a 24-hour time, optional three-digit milliseconds and an optional "+hh:mm" offset.
        /// This entry, unlike the two that follow, also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>
        /// Ties together the class name, XML element name, the rn template that MakeRn follows, the
        /// OutputOnly access, the privilege list and the property metadata in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAgHist1qtr", "actrlRuleHitAgHist1qtr", "HDactrlRuleHitAg1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] {        CntMeta,
        DnMeta,
        EgrPktsCumMeta,
        EgrPktsPerMeta,
        EgrPktsRateMeta,
        EgrPktsSpctMeta,
        EgrPktsThrMeta,
        EgrPktsTrMeta,
        IndexMeta,
        IngrPktsCumMeta,
        IngrPktsPerMeta,
        IngrPktsRateMeta,
        IngrPktsSpctMeta,
        IngrPktsThrMeta,
        IngrPktsTrMeta,
        LastCollOffsetMeta,
        ModTsMeta,
        RepIntvEndMeta,
        RepIntvStartMeta,
        RnMeta,
        StatusMeta }
        );

        /// <summary>
        /// LoadFromXml fills these fields and WriteXml reads them. The numeric types set the parse
        /// limits, for example ushort fields reject anything above 65535.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong egrPktsCum;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        private long egrPktsTr;
        private ushort index;
        private ulong ingrPktsCum;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty is the only code here that uses this value.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        private static Dictionary<string, int> propertyIndex;
    }
}
