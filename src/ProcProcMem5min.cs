/*
 * Holds one record of allocated and used counters (average, last, maximum, minimum, suspect count,
 * threshold list, trend, trend base and total) as a node in a tree of managed objects, and moves
 * it to and from XML. LoadFromXml is the only code here that assigns the private fields. It reads
 * them from the attributes of the current element, keeps unknown or unparsable attributes in
 * xtraProperty, and then builds a child object for each nested element. WriteXml writes the same
 * fields back as attributes, followed by the children. The static AciPropertyMeta entries, the
 * Meta table and propertyIndex describe each property's type, access and allowed text by position.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Every data property is get-only over a private field, so callers can only read values that
    /// came in through LoadFromXml. Meta marks the class OutputOnly, and Status is the only
    /// property whose metadata is ReadWrite.
    /// </summary>
    public class ProcProcMem5min : ManagedObject
    {
        /// <summary>
        /// Leaves every numeric field at zero and every string field null, and attaches the object
        /// to no parent; LoadFromXml fills the fields afterwards.
        /// </summary>
        public ProcProcMem5min()
        {
        }
        /// <summary>
        /// Links the new object into an existing tree: first the parent reference, then
        /// registration in the parent.
        /// </summary>
        public ProcProcMem5min (ManagedObject pMo)
        {
            // The parent is set before AddManagedObject runs, so the object already has its parent
            // when the parent receives it. A null pMo fails at the pMo.AddManagedObject call at
            // the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary> This method marks the dirty bit on ProcProcMem5min. This method is required if software changes the value of a child MO without changing value of the parent MO.</summary>
        public override void MarkDirty() {
            // Assigns the mask rather than OR-ing a bit into it, so dirtyMask0 ends up exactly
            // 0xF: the low four bits are set and any higher bits are cleared. Without this call, a
            // parent whose own values did not change reports clean, and WriteXml in Dirty mode
            // would skip it together with its dirty children.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary> Average value of allocated memory</summary>
        public ulong AllocedAvg { get { return allocedAvg; } }

        /// <summary> Latest value of allocated memory</summary>
        public ulong AllocedLast { get { return allocedLast; } }

        /// <summary> Max value of allocated memory</summary>
        public ulong AllocedMax { get { return allocedMax; } }

        /// <summary> Minimum value of allocated memory</summary>
        public ulong AllocedMin { get { return allocedMin; } }

        /// <summary> Suspect count of allocated memory</summary>
        public ushort AllocedSpct { get { return allocedSpct; } }

        /// <summary> Thresholded allocated memory</summary>
        public string AllocedThr { get { return allocedThr; } }

        /// <summary> Tr</summary>
        public long AllocedTr { get { return allocedTr; } }

        /// <summary> Tb</summary>
        public ulong AllocedTrBase { get { return allocedTrBase; } }

        /// <summary> Monitored Object Count</summary>
        public long AllocedTtl { get { return allocedTtl; } }

        /// <summary> Action to take for duplicate names, see help for details</summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary> Monitored object count</summary>
        public ushort Cnt { get { return cnt; } }

        /// <summary> The last collection offset</summary>
        public uint LastCollOffset { get { return lastCollOffset; } }

        /// <summary> Last update timestamp</summary>
        public string ModTs { get { return modTs; } }

        /// <summary> Reporting Interval End</summary>
        public string RepIntvEnd { get { return repIntvEnd; } }

        /// <summary> Reporting Interval Start</summary>
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary> Average value of used memory</summary>
        public ulong UsedAvg { get { return usedAvg; } }

        /// <summary> Latest value of used memory</summary>
        public ulong UsedLast { get { return usedLast; } }

        /// <summary> Max value of used memory</summary>
        public ulong UsedMax { get { return usedMax; } }

        /// <summary> Minimum value of used memory</summary>
        public ulong UsedMin { get { return usedMin; } }

        /// <summary> Suspect count of used memory</summary>
        public ushort UsedSpct { get { return usedSpct; } }

        /// <summary> Thresholded used memory</summary>
        public string UsedThr { get { return usedThr; } }

        /// <summary> Tr</summary>
        public long UsedTr { get { return usedTr; } }

        /// <summary> Tb</summary>
        public ulong UsedTrBase { get { return usedTrBase; } }

        /// <summary> Monitored Object Count</summary>
        public long UsedTtl { get { return usedTtl; } }


        /// <summary> This method adds a child object.</summary>
        public void AddChild (ManagedObject mo)
        {
            // Appends to the child list without setting the child's parent, unlike the
            // ManagedObject constructor. The explicit cast throws InvalidCastException for any
            // object that is not an AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary> This method write the object to XmlWriter with natural (single word) name of class.</summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name "procProcMem5min", which is the same XML name Meta declares,
            // so the output can be read back by name.
            WriteXml(w, "procProcMem5min", option);
        }

        /// <summary> This method is used to create XML for this object.</summary>
        public override void WriteXml (XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all: no start tag, no attributes and
            // no children. Any dirty descendants below a clean object are therefore dropped from
            // the output.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // From this point the start tag is always written and always closed at the end,
            // whatever the option.
            w.WriteStartElement(localName) ;
            // Every attribute line is guarded by option == All. With Dirty, or with any other
            // option, the element is written without attributes and only its children carry
            // content. XmlConvert gives culture-independent text, so a value of 1048576 is written
            // as 1048576 with no group separators.
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedAvg", System.Xml.XmlConvert.ToString(allocedAvg)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedLast", System.Xml.XmlConvert.ToString(allocedLast)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedMax", System.Xml.XmlConvert.ToString(allocedMax)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedMin", System.Xml.XmlConvert.ToString(allocedMin)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedSpct", System.Xml.XmlConvert.ToString(allocedSpct)) ;
            // String fields are written as they are held. AllocedThrMeta describes their text as a
            // comma-separated list of threshold names.
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedThr", allocedThr) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTr", System.Xml.XmlConvert.ToString(allocedTr)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTrBase", System.Xml.XmlConvert.ToString(allocedTrBase)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTtl", System.Xml.XmlConvert.ToString(allocedTtl)) ;
            // childAction is written and read like the other fields, but it has no entry in Meta
            // or in propertyIndex.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt)) ;
            // dn is written before rn, and when both are loaded back in this order, the fallback
            // that derives rn from dn during loading can work.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart) ;
            // When rn is null or empty but dn is set, rn is derived from dn instead of being
            // written empty. The pattern balances square brackets with the group d, and the greedy
            // match ends at the last '/' that is outside every bracket. Everything up to and
            // including that '/' is removed. Examples: "a/b[x/y]/c" gives "c", and "a/b[x/y]"
            // gives "b[x/y]", because the '/' inside the brackets is not at depth zero.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn) ;
            // status is written with the other fields; StatusMeta allows up to three of created,
            // modified and deleted, separated by commas.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(usedAvg)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString(usedLast)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(usedMax)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(usedMin)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(usedSpct)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedThr", usedThr) ;
            // The Tr fields are signed long while their base and the other counters are unsigned,
            // so a value such as -5 is written as "-5".
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(usedTr)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString(usedTrBase)) ;
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString(usedTtl)) ;
            // Children are written inside this element after all attributes, and the same option
            // is passed down, so a Dirty write filters each child again by its own dirty state.
            childWriteXml(w,option);
            // Closes this object's element after its children, which keeps the nesting that
            // LoadFromXml expects when it reads the XML back.
            w.WriteEndElement() ;
        }

        /// <summary>
        /// Expects the reader to be on this object's start tag. It returns positioned on the
        /// matching end tag, or still on the element when the element is empty, so a parent's read
        /// loop can continue from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be captured before moving onto the attributes, because the
            // reader reports false for it while it is positioned on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every child,
            // so the whole subtree shares one handle.
            SetHandle(Acihandle);
            // Attributes are handled one at a time in document order, and a failure in one
            // attribute does not stop the others from loading.
            while(r.MoveToNextAttribute()) {
                // Any exception from a conversion or from a duplicate extra key sends that
                // attribute to the catch block below.
                try {
                    switch(r.Name) {
                        // XmlConvert.ToUInt64 throws on text such as "-1" or "abc"; the catch then
                        // keeps the raw text and leaves allocedAvg at its previous value.
                        case "allocedAvg": allocedAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedLast": allocedLast = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedMax": allocedMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedMin": allocedMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        // ushort holds 0 to 65535, so allocedSpct="70000" overflows, and the text
                        // "70000" is stored in xtraProperty under the converted name instead.
                        case "allocedSpct": allocedSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "allocedThr": allocedThr = r.Value; break;
                        case "allocedTr": allocedTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "allocedTrBase": allocedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedTtl": allocedTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        // childAction is taken as raw text with no check.
                        case "childAction": childAction = r.Value; break;
                        case "cnt": cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        // dn must come before rn among the attributes for the rn fallback on the
                        // rn line to see it. If rn comes first and is empty, rn stays empty.
                        case "dn": dn = r.Value; break;
                        case "lastCollOffset": lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "repIntvEnd": repIntvEnd = r.Value; break;
                        case "repIntvStart": repIntvStart = r.Value; break;
                        // Uses the same bracket-aware pattern as WriteXml. An empty rn together
                        // with dn "a/b[x/y]/c" loads as rn "c".
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "usedAvg": usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedLast": usedLast = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedMax": usedMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedMin": usedMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedSpct": usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "usedThr": usedThr = r.Value; break;
                        case "usedTr": usedTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "usedTrBase": usedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedTtl": usedTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        // Attributes the switch does not know are kept under the key built by
                        // Utils.FirstCharUpper. Dictionary.Add throws if that key is already
                        // present, which the catch handles.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    // The indexer adds the key or overwrites it, so a repeated or unparsable
                    // attribute keeps its last raw text. The typed field keeps whatever value it
                    // had before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <procProcMem5min .../> has no children and no end tag, so
            // reading further would step into the parent's content.
            if(isEmpty) {
                return;
            }
            // Reads the content of this element until its own end tag; each nested element becomes
            // a child.
            while(r.Read()) {
                // Nested children consume their own end tags inside their own LoadFromXml, so the
                // first EndElement seen here belongs to this element.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes between child elements are skipped.
                if(r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name alone decides which class is created for the child.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws partway.
                child.Add(ch);
                // Recursion with the same handle leaves the reader on the child's end tag, which
                // the next Read steps past.
                ch.LoadFromXml(r,Acihandle);
            }
        }
        /// <summary>
        /// Returns a fixed text and takes no input from the object's fields.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no arguments returns the format text unchanged, so the result is
            // always "None".
            return string.Format("None"
                                );
        }
        /// <summary> Writable class privileges. Any privilege string not in readPrivileges is also treated as writable</summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ops",
        };

        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and the field's C# type,
        /// marks it ReadOnly, and carries the range text "0-4294967295". An entry's position in the
        /// Meta array, not its position here, is the index that propertyIndex gives.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AllocedLastMeta = new AciPropertyMeta("AllocedLast", "allocedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared as ushort to match the allocedSpct field that LoadFromXml parses with ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a list of threshold names separated by commas: up to 57 names each followed by a
        /// comma, then at most one final name without a comma, so at most 58 names in all. The same
        /// name may appear more than once, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared as signed long, matching ToInt64 during loading and the allocedTr field.
        /// </summary>
        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AllocedTrBaseMeta = new AciPropertyMeta("AllocedTrBase", "allocedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Ttl entries are signed long like the Tr entries, while every Avg, Last, Max and Min
        /// entry is ulong.
        /// </summary>
        public static readonly AciPropertyMeta AllocedTtlMeta = new AciPropertyMeta("AllocedTtl", "allocedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared as ushort, so this count parses only from 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots after the access
        /// type; the other entries pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Pattern shape: four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes and
        /// seconds 00-59, optional three-digit fraction, and optional "+hh:mm" offset. Only a plus
        /// offset is allowed. This is the only entry whose first string array is not empty; it
        /// holds "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty first string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern and empty arrays as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Shares the 0 and 256 values with DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only property entry marked ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Used entries repeat the Alloced entries one for one in type, access and range.
        /// </summary>
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same threshold-list pattern as AllocedThrMeta, so both threshold fields accept the same
        /// names.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The last of the 26 property entries, at index 25 in Meta.
        /// </summary>
        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class meta marks the object as output-only, with write privileges admin and ops. The
        /// order of the property array matches the indexes in propertyIndex.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMem5min", "procProcMem5min", "CDprocProcMem5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops"}, new AciPropertyMeta[] {AllocedAvgMeta, AllocedLastMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, AllocedTrBaseMeta, AllocedTtlMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta});

        ///<summary>
        /// Average value of allocated memory
        ///</summary>
        private ulong allocedAvg;

        ///<summary>
        /// Latest value of allocated memory
        ///</summary>
        private ulong allocedLast;

        ///<summary>
        /// Max value of allocated memory
        ///</summary>
        private ulong allocedMax;

        ///<summary>
        /// Minimum value of allocated memory
        ///</summary>
        private ulong allocedMin;

        ///<summary>
        /// Suspect count of allocated memory
        ///</summary>
        private ushort allocedSpct;

        ///<summary>
        /// Thresholded allocated memory
        ///</summary>
        private string allocedThr;

        ///<summary>
        /// Tr
        ///</summary>
        private long allocedTr;

        ///<summary>
        /// Tb
        ///</summary>
        private ulong allocedTrBase;

        ///<summary>
        /// Monitored Object Count
        ///</summary>
        private long allocedTtl;

        ///<summary>
        /// Action to take for duplicate names, see help for details
        ///</summary>
        private string childAction;

        ///<summary>
        /// Monitored object count
        ///</summary>
        private ushort cnt;

        ///<summary>
        /// The last collection offset
        ///</summary>
        private uint lastCollOffset;

        ///<summary>
        /// Last update timestamp
        ///</summary>
        private string modTs;

        ///<summary>
        /// Reporting Interval End
        ///</summary>
        private string repIntvEnd;

        ///<summary>
        /// Reporting Interval Start
        ///</summary>
        private string repIntvStart;

        ///<summary>
        /// Average value of used memory
        ///</summary>
        private ulong usedAvg;

        ///<summary>
        /// Latest value of used memory
        ///</summary>
        private ulong usedLast;

        ///<summary>
        /// Max value of used memory
        ///</summary>
        private ulong usedMax;

        ///<summary>
        /// Minimum value of used memory
        ///</summary>
        private ulong usedMin;

        ///<summary>
        /// Suspect count of used memory
        ///</summary>
        private ushort usedSpct;

        ///<summary>
        /// Thresholded used memory
        ///</summary>
        private string usedThr;

        ///<summary>
        /// Tr
        ///</summary>
        private long usedTr;

        ///<summary>
        /// Tb
        ///</summary>
        private ulong usedTrBase;

        ///<summary>
        /// Monitored Object Count
        ///</summary>
        private long usedTtl;

        /// <summary>
        /// Maps each property name to its position in Meta's property array, from AllocedAvg at 0
        /// to UsedTtl at 25. Adding or reordering an entry in Meta means this map must change with
        /// it, or a lookup returns the wrong metadata. ChildAction has no entry here.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {
            {"AllocedAvg",0}, {"AllocedLast",1}, {"AllocedMax",2}, {"AllocedMin",3}, {"AllocedSpct",4}, {"AllocedThr",5}, {"AllocedTr",6}, {"AllocedTrBase",7}, {"AllocedTtl",8}, {"Cnt",9}, {"Dn",10}, {"LastCollOffset",11}, {"ModTs",12}, {"RepIntvEnd",13}, {"RepIntvStart",14}, {"Rn",15}, {"Status",16}, {"UsedAvg",17}, {"UsedLast",18}, {"UsedMax",19}, {"UsedMin",20}, {"UsedSpct",21}, {"UsedThr",22}, {"UsedTr",23}, {"UsedTrBase",24}, {"UsedTtl",25},
         };
        /// <summary>
        /// The value that MarkDirty assigns to dirtyMask0: 0xF, with the low four bits set.
        /// </summary>
        const uint FLD_MASK0 = 0xFu;
    }
}
