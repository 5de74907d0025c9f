/*
 * Models one daily health-history record of a fabric node as a managed object that is read from
 * XML and written back out. LoadFromXml fills the private fields from attributes. Any attribute it
 * does not know, or cannot parse, goes into xtraProperty. It then builds child objects through
 * ClassFactory until it reaches the closing tag. WriteXml emits the fields as attributes only
 * under WriteXmlOption.All, so any other option writes just the bare element and its children. The
 * static descriptors record each property's XML name, type, access and pattern, and Meta ties them
 * to the name pattern that MakeRn follows.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricNodeHealthHist1d : ManagedObject {
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, which sets the mask's four low bits in one
        /// step.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000Fu;
        private static Dictionary<string, int> propertyIndex;

        public FabricNodeHealthHist1d() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object registers itself with
        /// the parent. A null pMo fails at the latest when AddManagedObject is called on it.
        /// </summary>
        public FabricNodeHealthHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns the mask rather than OR-ing into it, so any earlier mask value is replaced.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// No setter is exposed here or on the getters below; in this class the fields only change
        /// through LoadFromXml, and until then they hold default values (null or 0).
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public ushort Cnt {
            get { return this.cnt; }
        }

        public byte HealthAvg {
            get { return this.healthAvg; }
        }

        public byte HealthMax {
            get { return this.healthMax; }
        }

        public byte HealthMin {
            get { return this.healthMin; }
        }

        public ushort HealthSpct {
            get { return this.healthSpct; }
        }

        public string HealthThr {
            get { return this.healthThr; }
        }

        /// <summary>
        /// This is the only signed health value, so it is parsed with ToSByte. Text outside -128 to
        /// 127 fails to parse and is kept in xtraProperty instead.
        /// </summary>
        public sbyte HealthTr {
            get { return this.healthTr; }
        }

        public ushort Index {
            get { return this.index; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart {
            get { return this.repIntvStart; }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name fabricNodeHealthHist1d, which is the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricNodeHealthHist1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object for which IsDirty is false writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty) {
                if (!IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order and mix this class's fields with dn, rn
            // and status from the base object. Each one is guarded separately, so none are written
            // unless the option is All.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("healthThr", this.healthThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(this.index)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty but dn is set, rn is derived from dn. The pattern greedily consumes
            // up to the last slash whose square brackets are balanced, and that prefix is removed.
            // For example, "uni/tn-a/x-[a/b]" gives "x-[a/b]", because the slash inside the
            // brackets is at depth one and cannot end the match.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",string.Empty) : this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            // Children are written after all attributes and before the end tag, and they receive
            // the same option, so Dirty filtering also applies to each child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through the attributes: once the reader sits on an attribute
            // node, IsEmptyElement reports false.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try{
                switch (r.Name)
		{
                    case "childAction": { this.childAction = (r.Value); break; }
                    // A bad value such as "70000" overflows UInt16 and throws. The catch below
                    // then stores the raw text in xtraProperty under "Cnt", and the field keeps
                    // its previous value.
                    case "cnt": { this.cnt = XmlConvert.ToUInt16(r.Value); break; }
                    case "dn": { this.dn = (r.Value); break; }
                    case "healthAvg": { this.healthAvg = XmlConvert.ToByte(r.Value); break; }
                    case "healthMax": { this.healthMax = XmlConvert.ToByte(r.Value); break; }
                    case "healthMin": { this.healthMin = XmlConvert.ToByte(r.Value); break; }
                    case "healthSpct": { this.healthSpct = XmlConvert.ToUInt16(r.Value); break; }
                    case "healthThr": { this.healthThr = (r.Value); break; }
                    case "healthTr": { this.healthTr = XmlConvert.ToSByte(r.Value); break; }
                    case "index": { this.index = XmlConvert.ToUInt16(r.Value); break; }
                    case "lastCollOffset": { this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break; }
                    case "modTs": { this.modTs = (r.Value); break; }
                    case "repIntvEnd": { this.repIntvEnd = (r.Value); break; }
                    case "repIntvStart": { this.repIntvStart = (r.Value); break; }
                    // The derivation from dn only works if dn came earlier in the attribute order.
                    // Otherwise this.dn is still unset and an empty rn stays empty.
                    case "rn": { this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",string.Empty) : r.Value; break; }
                    case "status": { this.status = (r.Value); break; }
				    // Unknown attributes are keyed with their first letter uppercased. If a key is
				    // repeated, Add throws, and the catch overwrites the entry through the
				    // indexer, so the last value wins.
				    default: {xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);break;}
		}
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content and no end tag. Returning here keeps the loop
            // below from reading into the following siblings.
            if (isempty) {
                return;
            }
            // If each child consumes its own end tag the same way this method does, the first
            // EndElement seen here is this element's own closing tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is created from its element name and added to the list before it
                // loads. If loading throws, it stays in the list partly filled.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Follows Meta's pattern "HDfabricNodeHealth1d-{index}". For example, an index of 5 gives
        /// "HDfabricNodeHealth1d-5".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDfabricNodeHealth1d-{0}", this.index.ToString());
        }

        /// <summary>
        /// Always returns "sys", whatever the object's state; string.Format with no arguments
        /// returns the text as given.
        /// </summary>
        public string MakePDn() {
	return string.Format("sys");

        }

        /// <summary>
        /// Holds the same single privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege =  {
            "admin"
        };



        /// <summary>
        /// All descriptors use version 102j. Every property is ReadOnly except Index, which is
        /// marked Naming, and Status, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Only Dn and Rn set bounds, 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0u,256u,null,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list drawn from the names shown. The {0,57} repeat plus one
        /// optional trailing name allow up to 58 entries; "avgCrit,maxWarn" fits.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming, null,null,null,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern takes a date, a T, and hh:mm:ss, then an optional three-digit
        /// fraction and an optional +hh:mm offset. ModTs is the only descriptor that also lists the
        /// names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0u,256u,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta combines the XML class name, the rn pattern, OutputOnly access, the admin privilege
        /// and the property descriptors. childAction is read and written but has no descriptor
        /// here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealthHist1d", "fabricNodeHealthHist1d", "HDfabricNodeHealth1d-{index}", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {
  }, new string[] {
            "admin",
        }, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            HealthAvgMeta,
            HealthMaxMeta,
            HealthMinMeta,
            HealthSpctMeta,
            HealthThrMeta,
            HealthTrMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
        });


    }
}
