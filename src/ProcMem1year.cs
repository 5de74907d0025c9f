/*
 * Holds one read-only record of process memory figures (a count, last, average, minimum and
 * maximum values, a percentage, totals, threshold names and interval timestamps) and moves it to
 * and from XML. Static AciPropertyMeta fields give each attribute's name, type, version, access
 * and accepted pattern, and Meta gathers them for the class. LoadFromXml is the only code here
 * that fills the private fields. It reads the element's attributes, then builds nested elements as
 * children through ClassFactory. WriteXml goes the other way: under the All option it writes every
 * field as an attribute, then calls childWriteXml. MarkDirty sets dirtyMask0, and WriteXml checks
 * IsDirty when the Dirty option is used.
 */
namespace Calranex.Aci{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Each public property below has only a getter, so outside this class the fields change only
    /// through LoadFromXml.
    /// </summary>
    public class ProcMem1year:ManagedObject{
        /// <summary>
        /// Has the four low bits set. MarkDirty copies this whole value into dirtyMask0, so marking
        /// sets all of those bits at once.
        /// </summary>
        private static uint FLD_MASK0 = (uint)0xfu;
        private static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// Has no AciPropertyMeta entry in Meta, yet WriteXml still writes it and LoadFromXml still
        /// reads it.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong currentAvg;
        private ulong currentLast;
        private ulong currentMax;
        private ulong currentMin;
        private ushort currentSpct;
        private string currentThr;
        private long currentTr;
        private ulong currentTrBase;
        private long currentTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        public ProcMem1year() {}
        /// <summary>
        /// Links the parent first and then registers this object among the parent's children, so
        /// the parent can reach the new instance as soon as construction ends.
        /// </summary>
        public ProcMem1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege that Meta passes as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        //% This section defines all the MO properties.
        
        //% ProcSS Count
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta( "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        //% Average value of ProcSS memory (in KB) over the sampling interval.
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta( "CurrentAvg", "currentAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        //% Last sampled value of ProcSS memory (in KB)
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta( "CurrentLast", "currentLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        //% Maximum value of ProcSS memory (in KB) observed over the sampling interval.
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta( "CurrentMax", "currentMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        //% Minimum value of ProcSS memory (in KB) observed over the sampling interval.
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta( "CurrentMin", "currentMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        //% ProcSS memory percentage.
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta( "CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        //% Indicates whether the ProcSS has exceeded any statistical threshold during the last sampling interval.
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta( "CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );


        //% Estimated overall ProcSS over the sampling interval
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta( "CurrentTr", "currentTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        //% Total memory (in KB) in which the process memory is allocated.
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta( "CurrentTrBase", "currentTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        //% The total memory used by the process during the sampling interval, in KB.
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta( "CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two arguments that every other property here leaves
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );


        //% Collection offset for the last collected sample in the collection interval.
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta( "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );


        /// <summary>
        /// The pattern wants a four-digit year, month, day, a T, then hours, minutes and seconds,
        /// with optional three-digit milliseconds and an optional offset that may only start with a
        /// plus sign. Only this property also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );


        //% The timestamp of the end time of the data collection for this histogram.
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta( "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );


        //% The timestamp of the start time of the data collection for this histogram.
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta( "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );


        /// <summary>
        /// This is the only ReadWrite property. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Lists all 17 property metas in declaration order, with the OutputOnly access type.
        /// ChildAction is the one field left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcMem1year", "procMem1year", "CDprocMem1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},new AciPropertyMeta[] { CntMeta,CurrentAvgMeta,CurrentLastMeta,CurrentMaxMeta,CurrentMinMeta,CurrentSpctMeta,CurrentThrMeta,CurrentTrMeta,CurrentTrBaseMeta,CurrentTtlMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
        //% Mark this Managed Object as dirty, so that it gets modified on push
        public override void MarkDirty() {
            // Assigns instead of combining with the old value, so any bits of dirtyMask0 outside
            // FLD_MASK0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }
        //% ChildAction property
        protected internal string ChildAction{
            get {
                return childAction;
            }
        }
        //% Cnt property
        public ushort Cnt{
            get {
                return cnt;
            }
        }
        //% CurrentAvg property
        public ulong CurrentAvg{
            get {
                return currentAvg;
            }
        }
        //% CurrentLast property
        public ulong CurrentLast{
            get {
                return currentLast;
            }
        }
        //% CurrentMax property
        public ulong CurrentMax{
            get {
                return currentMax;
            }
        }
        //% CurrentMin property
        public ulong CurrentMin{
            get {
                return currentMin;
            }
        }
        //% CurrentSpct property
        public ushort CurrentSpct{
            get {
                return currentSpct;
            }
        }
        //% CurrentThr property
        public string CurrentThr{
            get {
                return currentThr;
            }
        }
        //% CurrentTr property
        public long CurrentTr{
            get {
                return currentTr;
            }
        }
        //% CurrentTrBase property
        public ulong CurrentTrBase{
            get {
                return currentTrBase;
            }
        }
        //% CurrentTtl property
        public long CurrentTtl{
            get {
                return currentTtl;
            }
        }
        //% LastCollOffset property
        public uint LastCollOffset{
            get {
                return lastCollOffset;
            }
        }
        //% ModTs property
        public string ModTs{
            get {
                return modTs;
            }
        }
        //% RepIntvEnd property
        public string RepIntvEnd{
            get {
                return repIntvEnd;
            }
        }
        //% RepIntvStart property
        public string RepIntvStart{
            get {
                return repIntvStart;
            }
        }
        //% Add a child to this MO.
        public void AddChild(ManagedObject mo) {
            // Adds to the same child collection that LoadFromXml fills from nested elements.
            child.Add(mo);
        }
        // Method to write the xml for this mo (and for calling container-mo completion)
        //   Good only for Managed Object
        //   w: XmlStreamWriter
        //   option: method of generate the xml, currently supports WriteXmlOption.Dirty and WriteXmlOption.All
        public override void WriteXml(XmlWriter w, WriteXmlOption option =  WriteXmlOption.All) {
            // Uses procMem1year as the element name, which matches the lower-case name given to
            // Meta.
            WriteXml(w, "procMem1year", option);
        }
        // Method to write the xml for this mo (and for calling  container-mo completion)
        //   Good only for Managed Object
        //   w: XmlStreamWriter
        //   localName: may be the different name for the xml element than the MO-name
        //   option: method of generate the xml, currently supports WriteXmlOption.Dirty and WriteXmlOption.All
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option =  WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all: no start tag, no attributes and
            // no children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Under Dirty every attribute line below is skipped, so a dirty object writes a bare
            // element that holds only what childWriteXml adds.
            w.WriteStartElement(localName);
            // write attributes for all fields
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // Numbers go through XmlConvert, which writes them in the invariant form that the
            // matching XmlConvert.To calls in LoadFromXml read back.
            if(option == WriteXmlOption.All)w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentLast", XmlConvert.ToString(currentLast));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentThr", currentThr);
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentTrBase", XmlConvert.ToString(currentTrBase));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
            if(option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if(option == WriteXmlOption.All)w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All)w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, the regex removes everything up to and including the
            // last slash that is not inside square brackets. For dn top/mid/leaf-[x/y], the slash
            // inside the brackets leaves the bracket count unbalanced and is rejected, so the
            // match is top/mid/ and rn becomes leaf-[x/y]. If no such slash exists, dn is used
            // unchanged.
            if(option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("status", status);
           // Enclosing instructions for Child and Container MOs
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        // Method to call Load from xml class for reading an xml and saving in the model
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // Set before any child is built. The same handle, null by default, is passed on to
            // every child in the loop below.
            SetHandle(Acihandle);              
            // read attributes into the fields
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed on its own, so one bad value does not stop the rest
                // from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // A value above 65535, although the meta range allows it, makes
                            // ToUInt16 throw. The catch then stores the raw text in xtraProperty
                            // and cnt keeps its earlier value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            currentAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentLast":
                            currentLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMax":
                            currentMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMin":
                            currentMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentSpct":
                            currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            currentThr = r.Value;
                            break;
                        case "currentTr":
                            // Signed, unlike the other numeric fields, so a leading minus sign is
                            // accepted here and for currentTtl.
                            currentTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "currentTrBase":
                            currentTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentTtl":
                            currentTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                            // Uses dn only if it was already set, from an earlier dn attribute in
                            // this element or a previous load. If rn comes before dn and no dn was
                            // set before, rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, keyed by the name
                            // that Utils.FirstCharUpper returns.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached by any exception in a case, such as a failed number conversion or an
                    // Add that throws. The indexer then stores the raw text under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmpty) {
                // An element written as a self-closing tag has no end tag, so reading on would
                // consume the nodes that follow it in the parent.
                return;
            }

            // read subnodes - contained Mo's 
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // The first end tag met here is this element's own, because each child's
                    // LoadFromXml reads through its own end tag when it has one.
                    return; //end of xml
                }
                // Skips text, whitespace and comment nodes, so only elements become children.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the class. The child is added to the list before it
                // loads, and it reads its own attributes and nested elements from the same reader.
                AciBase child_a = ClassFactory.CreateObject(r.Name);
                child.Add(child_a);
                child_a.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            // string.Format with no placeholders returns the literal None, whatever this object's
            // dn is.
            return string.Format("None");
        }
    }
   
}
