/*
 * Holds one read-only record of hourly counters, min/avg/max bytes, a trend value, a threshold
 * list and interval timestamps as a managed object in a tree. LoadFromXml fills the fields from an
 * element's attributes and builds nested children through ClassFactory, while WriteXml turns the
 * same fields back into attributes and then writes the children. The relative name is built from
 * index alone, and the parent name is a constant. The static meta fields describe each property's
 * type, access and text pattern, and Meta gathers them for the whole class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// No property has a setter, so field values come only from LoadFromXml; dn, rn and status are
    /// inherited, not declared here.
    /// </summary>
    public class EqptcapacityL2EntryHist1h : ManagedObject {
        /// <summary>
        /// Leaves every field at its default and attaches no parent.
        /// </summary>
        public EqptcapacityL2EntryHist1h()
        {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object is appended to
        /// the parent's child list.
        /// </summary>
        public EqptcapacityL2EntryHist1h(ManagedObject pMo)
        {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        }

        // Force mark of all properties of the class.
        public override void MarkDirty() {
            // FLD_MASK0 is 0x1+0x2+0x4+0x8 = 15, so the four low bits of dirtyMask0 are set.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal String ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ushort Index { get { return this.index; } }
        public UInt32 LastCollOffset { get { return this.lastCollOffset; } }
        public String ModTs { get { return this.modTs; } }
        public byte NormalizedAvg { get { return this.normalizedAvg; } }
        public byte NormalizedMax { get { return this.normalizedMax; } }
        public byte NormalizedMin { get { return this.normalizedMin; } }
        public ushort NormalizedSpct { get { return this.normalizedSpct; } }
        public String NormalizedThr { get { return this.normalizedThr; } }
        public sbyte NormalizedTr { get { return this.normalizedTr; } }
        public String RepIntvEnd { get { return this.repIntvEnd; } }
        public String RepIntvStart { get { return this.repIntvStart; } }

        // Add a child [AciBase] to this object.
        public void AddChild(ManagedObject mo)
        {
        // Appends to the child list as given, without setting the child's parent or checking for
        // an entry already present.
        child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own element name; the other overload lets a caller choose the
            // element name.
            WriteXml(w, "eqptcapacityL2EntryHist1h", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing at all; a dirty one writes the
            // element and its children but no attributes, since every attribute below is guarded
            // by the All option.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                   return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent number text, the same form LoadFromXml
                // parses back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(option == WriteXmlOption.All) {
                // When rn is empty and dn is not, rn is derived from dn. The pattern uses a
                // balancing group, so it only accepts a slash at bracket depth zero, and the
                // greedy match removes everything up to the last such slash. For example,
                // "sys/eqptcapacity/HDeqptcapacityL2Entry1h-5" gives "HDeqptcapacityL2Entry1h-5",
                // and "a/b[x/y]" gives "b[x/y]" because the inner slash lies inside brackets.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
               // Children are written after all attributes and before the closing tag, so they
               // nest inside this element.
               childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                // This is read before the attribute loop because that loop moves the reader onto
                // attribute nodes; the value tells whether any child content follows.
                bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is loaded, and the same handle is passed down to
            // every child.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
               try {
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
            
                        break;
                    case "cnt":
                        // XmlConvert throws on text that is not a number or is out of range, such
                        // as "70000" for a ushort; the catch below then keeps the raw text
                        // instead.
                        this.cnt = XmlConvert.ToUInt16((string)r.Value);
            
                        break;
                    case "dn":
                        this.dn = r.Value;
            
                        break;
                    case "index":
                        this.index = XmlConvert.ToUInt16((string)r.Value);
            
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32((string)r.Value);
            
                        break;
                    case "modTs":
                        this.modTs = r.Value;
            
                        break;
                    case "normalizedAvg":
                        this.normalizedAvg = XmlConvert.ToByte((string)r.Value);
            
                        break;
                    case "normalizedMax":
                        this.normalizedMax = XmlConvert.ToByte((string)r.Value);
            
                        break;
                    case "normalizedMin":
                        this.normalizedMin = XmlConvert.ToByte((string)r.Value);
            
                        break;
                    case "normalizedSpct":
                        this.normalizedSpct = XmlConvert.ToUInt16((string)r.Value);
            
                        break;
                    case "normalizedThr":
                        this.normalizedThr = r.Value;
            
                        break;
                    case "normalizedTr":
                        this.normalizedTr = XmlConvert.ToSByte((string)r.Value);
            
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
            
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
            
                        break;
                    case "rn":
                        // The derivation uses whatever dn holds when rn is read, so it only sees
                        // the new dn if the dn attribute came earlier in the element.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            
                        break;
                    case "status":
                        this.status = r.Value;
            
                        break;
               default:
                    // An attribute name with no matching case is kept as raw text, its first
                    // letter upper-cased, so "fooBar" is stored under "FooBar".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
               }
               } catch(Exception) {
                 // Any exception from the switch lands here. The raw text is stored by indexer
                 // under the upper-cased name, and the typed field keeps its earlier value.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // A self-closing element has no children, so reading stops after its attributes.
            if (isEmpty) {
            return;
            }
            // The loop ends at this element's closing tag; text, whitespace and other non-element
            // nodes are skipped.
            while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement)
            {
            return;
            }
            if(r.NodeType != XmlNodeType.Element)
            {
            continue;
            }
        switch (r.Name)
        {
           default:
               {
                  // Each child element is built by name through ClassFactory and added before it
                  // loads. The child's own LoadFromXml reads through its closing tag, so this loop
                  // resumes after it.
                  AciBase l = ClassFactory.CreateObject(r.Name);
                  child.Add(l);
                  l.LoadFromXml(r, Acihandle);
               }
               break;
        }
            }
        }
        public override String MakeRn() {
            // Uses only index, matching the "{index}" naming template in Meta; index 5 gives
            // "HDeqptcapacityL2Entry1h-5".
            return string.Format(@"HDeqptcapacityL2Entry1h-{0}",this.index.ToString()); ;
        }
        public String MakePDn()
        {
            // Returns a constant that does not depend on any field of the object.
            return string.Format("sys/eqptcapacity");
        }
        // Region : Constant declaration.
        public static string[] AccessPrivilege = {"admin"};
        // End of constant declaration.
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Index is the only property with Naming access, which agrees with MakeRn building the
        /// name from index alone.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12, day 00–31 and hour 00–23, then
        /// minutes and seconds, an optional three-digit fraction and an optional offset; only a "+"
        /// offset sign is accepted.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Allows up to 57 names, each followed by a comma, plus an optional last name, so at most
        /// 58 names from the listed set.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three comma-separated
        /// values drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists fifteen property metas in the class's attribute order, but none for childAction.
        /// The name template "HDeqptcapacityL2Entry1h-{index}" and the OutputOnly access match
        /// MakeRn and the read-only properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2EntryHist1h", "eqptcapacityL2EntryHist1h", "HDeqptcapacityL2Entry1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        /// <summary>
        /// These backing fields are written only by LoadFromXml and read by the properties and
        /// WriteXml.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private UInt32 lastCollOffset;
        private String modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private String normalizedThr;
        private sbyte normalizedTr;
        private String repIntvEnd;
        private String repIntvStart;
        /// <summary>
        /// Evaluates to 15; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x0+0x1+0x2+0x4+0x8;
        static Dictionary<string, int> propertyIndex;
      }
}
