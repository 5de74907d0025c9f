/*
 * Holds one fifteen-minute CPU history record as a managed object that is filled from XML and
 * written back to XML. LoadFromXml copies each attribute into a typed field. Unknown or unparsable
 * attributes go into xtraProperty, and nested elements become child objects built through
 * ClassFactory. WriteXml emits the same attributes and then the children. When rn is empty, it is
 * derived from dn by dropping everything up to and including the last slash that sits outside
 * square brackets. MakeRn rebuilds the name from index, and the static meta objects describe each
 * property's type, access and allowed pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

using Calranex.Aci;

namespace Calranex.Aci {
    public class ProcCPUHist15min : ManagedObject {
        /// <summary>
        /// These fields are assigned only in LoadFromXml; the matching properties below expose
        /// getters and no setters.
        /// </summary>
        private string      childAction;
        private UInt16      cnt;
        private Byte        currentAvg;
        private Byte        currentMax;
        private Byte        currentMin;
        private UInt16      currentSpct;
        private string      currentThr;
        private SByte       currentTr;
        private UInt16      index;
        private UInt32      lastCollOffset;
        private string      modTs;
        private string      repIntvEnd;
        private string      repIntvStart;

        /// <summary>
        /// Four low bits set; MarkDirty copies this whole mask into dirtyMask0 at once.
        /// </summary>
        private const UInt32 FLD_MASK0              = 0xfU;
        private static Dictionary <string, int> propertyIndex;
        public ProcCPUHist15min() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's child
        /// collection, so the parent already holds a fully linked child.
        /// </summary>
        public ProcCPUHist15min(
            ManagedObject    pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            dirtyMask0     = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
               return childAction;
            }
        }

        public UInt16 Cnt {
            get {
               return cnt;
            }
        }

        public Byte CurrentAvg {
            get {
               return currentAvg;
            }
        }

        public Byte CurrentMax {
            get {
               return currentMax;
            }
        }

        public Byte CurrentMin {
            get {
               return currentMin;
            }
        }

        public UInt16 CurrentSpct {
            get {
               return currentSpct;
            }
        }

        public string CurrentThr {
            get {
               return currentThr;
            }
        }

        public SByte CurrentTr {
            get {
               return currentTr;
            }
        }

        public UInt16 Index {
            get {
               return index;
            }
        }

        public UInt32 LastCollOffset {
            get {
               return lastCollOffset;
            }
        }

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

        /// <summary>
        /// Appends without checking for duplicates or setting the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


        /// <summary>
        /// Uses "procCPUHist15min" as the element name, the same tag name that Meta declares for
        /// this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procCPUHist15min", option);
        }

        /// <summary>
        /// Under WriteXmlOption.Dirty, the method writes nothing when IsDirty() is false. Every
        /// attribute is guarded by option == All, so any other option emits only the bare element
        /// and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
	            return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentThr", currentThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
            // When rn is empty but dn is set, rn is computed from dn. The balancing-group regex
            // matches from the start through a slash only where square brackets are balanced, and
            // greedy matching picks the last such slash. For example, "sys/proc/HDprocCPU15min-3"
            // yields "HDprocCPU15min-3", and "a/b-[x/y]/c" yields "c".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            // Children are written after all attributes, as XmlWriter requires before any nested
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. On return, the reader
        /// rests on the matching end element, or still on the start element if it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // A conversion failure does not stop the loop. For example, currentAvg="300"
                // overflows XmlConvert.ToByte, the field keeps its previous value, and the catch
                // stores "300" under "CurrentAvg" in xtraProperty.
                try {
                    switch (r.Name) {
                        case "childAction":
                           childAction = (r.Value);
                           break;
                        case "cnt":
                           cnt = XmlConvert.ToUInt16(r.Value);
                           break;
                        case "currentAvg":
                           currentAvg = XmlConvert.ToByte(r.Value);
                           break;
                        case "currentMax":
                           currentMax = XmlConvert.ToByte(r.Value);
                           break;
                        case "currentMin":
                           currentMin = XmlConvert.ToByte(r.Value);
                           break;
                        case "currentSpct":
                           currentSpct = XmlConvert.ToUInt16(r.Value);
                           break;
                        case "currentThr":
                           currentThr = r.Value;
                           break;
                        case "currentTr":
                           currentTr = XmlConvert.ToSByte(r.Value);
                           break;
                        case "dn":
                           dn = (r.Value);
                           break;
                        case "index":
                           index = XmlConvert.ToUInt16(r.Value);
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
                        // Deriving rn from dn works only if dn has already been read, so it
                        // depends on dn appearing before rn among the attributes, as WriteXml
                        // writes them.
                        case "rn":
                           rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                           break;
                        case "status":
                           status = (r.Value);
                           break;
                        default:
                           // Unrecognised attributes are kept under their name with the first
                           // letter upper-cased. If Add throws, for instance on a repeated key,
                           // the catch below overwrites the entry instead.
                           xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                }
                catch (Exception)
		        {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) return;
            // Each child element is created from its tag name and loads itself, consuming its own
            // subtree including its end element. The first end element seen here is therefore this
            // object's own, which ends the loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase aciInstance = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciInstance);
                aciInstance.LoadFromXml(r,Acihandle);
            }
        }

        //--------------------------------------------------
        // This method is used to recreate Rn for this MO
        //--------------------------------------------------
        public override string MakeRn() {
            // Follows the Meta naming pattern "HDprocCPU15min-{index}"; index 3 gives
            // "HDprocCPU15min-3".
            return string.Format("HDprocCPU15min-{0}", index);
        }

        public string MakePDn() {
            // Always returns the literal "None"; no parent name is computed.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to fifty-eight threshold names joined by commas: fifty-seven
        /// "name," groups followed by one optional final name, or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only property with Naming access, which is why MakeRn builds the relative
        /// name from it alone.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern expects year-month-day, a "T", hour:minute:second, optional three-digit
        /// milliseconds, and an optional offset written only with "+"; "defaultValue" and "never"
        /// are listed separately from the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; the pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class name, XML tag, naming pattern, "admin" privilege and all fifteen property
        /// metas together; OutputOnly matches every other property being read-only.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPUHist15min", "procCPUHist15min", "HDprocCPU15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" },new AciPropertyMeta[] { CntMeta,CurrentAvgMeta,CurrentMaxMeta,CurrentMinMeta,CurrentSpctMeta,CurrentThrMeta,CurrentTrMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    }
}
