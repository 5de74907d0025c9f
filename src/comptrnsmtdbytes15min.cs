/*
 * Holds one compTrnsmtdBytes15min object, a set of read-only counters and timestamps, and converts
 * it to and from an XML element. LoadFromXml parses each attribute into its typed field, keeps
 * unknown or unparsable attributes in the inherited xtraProperty map, then builds each child
 * element through ClassFactory. No property has a setter, so within this class only MarkDirty
 * changes the dirty mask. WriteXml emits the attributes only for WriteXmlOption.All; for any other
 * option it writes just the element and its children. The relative name is a fixed string, and the
 * static meta fields describe each property and the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci{

    public class CompTrnsmtdBytes15min : ManagedObject{
          public CompTrnsmtdBytes15min() {
          }
          
            /// <summary>
            /// Sets pMo as this object's parent and then registers the object with pMo, so pMo must
            /// not be null.
            /// </summary>
            public CompTrnsmtdBytes15min(ManagedObject pMo) {
               SetParentManagedObject(pMo);
               pMo.AddManagedObject(this);
            }
          
          /// <summary>
          /// Every field below is filled only by LoadFromXml, and each one has a matching getter.
          /// </summary>
          private string childAction;
          /// <summary>
          /// A ushort, so LoadFromXml cannot parse a cnt above 65535 and keeps that text in
          /// xtraProperty instead.
          /// </summary>
          private ushort cnt;
          /// <summary>
          /// Unsigned 32-bit, so negative or non-numeric lastCollOffset text fails to parse and is
          /// diverted.
          /// </summary>
          private uint lastCollOffset;
          /// <summary>
          /// The three timestamps are stored as raw attribute text; no parse or pattern check
          /// happens on load.
          /// </summary>
          private string modTs;
          private string repIntvEnd;
          private string repIntvStart;
          /// <summary>
          /// usageAvg, usageLast, usageMax, usageMin and usageTrBase are unsigned 64-bit, so a
          /// negative reading fails to parse and goes to xtraProperty.
          /// </summary>
          private ulong usageAvg;
          private ulong usageLast;
          private ulong usageMax;
          private ulong usageMin;
          /// <summary>
          /// A ushort like cnt, so values above 65535 are diverted on load.
          /// </summary>
          private ushort usageSpct;
          /// <summary>
          /// Raw text, not checked against the pattern in UsageThrMeta when loaded.
          /// </summary>
          private string usageThr;
          /// <summary>
          /// usageTr and usageTtl are the only signed counters, so unlike the other usage fields
          /// they accept negative values.
          /// </summary>
          private long usageTr;
          private ulong usageTrBase;
          private long usageTtl;
        /// <summary>
        /// Covers bits 1, 2, 4 and 8; there are no per-field masks because no property here can be
        /// set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Assigns all four bits together; WriteXml here tests no single bit of the mask.
        /// </summary>
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// A single privilege, the same one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };

        /// <summary>
        /// Getter only and visible just to this assembly or subclasses; its value comes solely from
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public ushort Cnt
        {
            get { return cnt; }
        }
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
        public ulong UsageAvg
        {
            get { return usageAvg; }
        }
        public ulong UsageLast
        {
            get { return usageLast; }
        }
        public ulong UsageMax
        {
            get { return usageMax; }
        }
        public ulong UsageMin
        {
            get { return usageMin; }
        }
        public ushort UsageSpct
        {
            get { return usageSpct; }
        }
        public string UsageThr
        {
            get { return usageThr; }
        }
        public long UsageTr
        {
            get { return usageTr; }
        }
        public ulong UsageTrBase
        {
            get { return usageTrBase; }
        }
        public long UsageTtl
        {
            get { return usageTtl; }
        }
        
        /// <summary>
        /// Adds mo to the child list only, without setting its parent as the pMo constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo) {
           child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "compTrnsmtdBytes15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
           // A clean object writes nothing in Dirty mode. A dirty one, or any option other than
           // All, gets an element with no attributes, only children.
           if (option == WriteXmlOption.Dirty && ! IsDirty()) return;
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);
            
            // An empty rn falls back to dn with everything through its last '/' outside square
            // brackets removed; for example, dn "a/b/CDcompTrnsmtdBytes15min" gives
            // "CDcompTrnsmtdBytes15min".
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("usageAvg", XmlConvert.ToString((ulong)usageAvg));
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("usageLast", XmlConvert.ToString((ulong)usageLast));
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("usageMax", XmlConvert.ToString((ulong)usageMax));
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("usageMin", XmlConvert.ToString((ulong)usageMin));
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("usageSpct", XmlConvert.ToString((uint)usageSpct));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("usageThr", usageThr);
            
            // Written as a signed value, so a negative usageTr keeps its minus sign; usageTtl
            // below works the same way.
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("usageTr", XmlConvert.ToString((long)usageTr));
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("usageTrBase", XmlConvert.ToString((ulong)usageTrBase));
            
            if (option == WriteXmlOption.All)
             w.WriteAttributeString("usageTtl", XmlConvert.ToString((long)usageTtl));
            

            // Children come after every attribute, because XmlWriter accepts no attributes once
            // content has begun. xtraProperty is not written here, so attributes kept there on
            // load do not reappear in the output.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
           // Captured first: after MoveToNextAttribute the reader sits on an attribute, where
           // IsEmptyElement no longer reports the element's state.
           bool isempty = r.IsEmptyElement;
           SetHandle(Acihandle);
           // Each attribute is parsed inside its own try, so one malformed number diverts only
           // that attribute and loading goes on with the next.
           while (r.MoveToNextAttribute()) { try {
            switch (r.Name)
            {   
                
                case "childAction":
                    childAction = r.Value;
                    break;
                
                case "cnt":
                    // XmlConvert.ToUInt16 throws for text that is not a whole number from 0 to
                    // 65535, such as "70000" or "-1"; the catch keeps the text and cnt keeps its
                    // earlier value.
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "dn":
                    dn = r.Value;
                    break;
                
                case "lastCollOffset":
                    // ToUInt32 throws on negative or non-numeric text; the field then keeps its
                    // earlier value.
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
                    // Derived from dn only if the rn attribute is empty and dn was already read
                    // earlier in the same element, because attributes are visited in document
                    // order.
                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                
                case "status":
                    status = r.Value;
                    break;
                
                case "usageAvg":
                    // The four statistics parse as unsigned 64-bit values; text such as "-5"
                    // throws and is stored raw in xtraProperty.
                    usageAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "usageLast":
                    usageLast = XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "usageMax":
                    usageMax = XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "usageMin":
                    usageMin = XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "usageSpct":
                    // Same ushort limit as cnt: values above 65535 are diverted.
                    usageSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "usageThr":
                    usageThr = r.Value;
                    break;
                
                case "usageTr":
                    // Signed, so negative text parses here; text beyond the range of long throws
                    // instead, as it does for usageTtl.
                    usageTr = XmlConvert.ToInt64(r.Value);
                    break;
                
                case "usageTrBase":
                    usageTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "usageTtl":
                    usageTtl = XmlConvert.ToInt64(r.Value);
                    break;
                
                 default:
                   // Unrecognized names are stored with the first character passed through
                   // Utils.FirstCharUpper; Add throws when that key already exists, and the catch
                   // turns that into an overwrite.
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   break;
            }
            }catch {
                   // The indexer replaces an existing entry instead of throwing, so a failed parse
                   // or a repeated name leaves the last raw value stored.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }
          // A self-closing element has no content or end tag, so nothing more is read.
          if (isempty) return;
          // Walks this element's content, returning at the first end tag met at this level and
          // skipping text, comments and other non-element nodes.
          while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
              return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // ClassFactory chooses the object type from the element name; the child is added to
            // the list before it loads, and it reads on with the same reader and handle.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
          }
          
        }
        
        public override string MakeRn() {
            // A fixed rn that uses no field and matches the rn format given to Meta, so every
            // instance returns the same value.
            return string.Format("CDcompTrnsmtdBytes15min");
        }
        
        public string MakePDn() {
            // Returns the literal text "None", whatever the object's state.
            return string.Format("None");
        }

     
        /// <summary>
        /// Each meta names a property and its attribute and records its type and access; every one
        /// except StatusMeta is ReadOnly, which matches the getter-only properties.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional offset written
        /// only with '+'.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, also shared by RepIntvStartMeta below.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        /// <summary>
        /// Allows up to two of created, modified or deleted each followed by a comma, then at most
        /// one more, as in "created,modified"; an empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        /// <summary>
        /// Allows a comma-separated list: up to 57 threshold names, each followed by a comma, then
        /// at most one more name from the same set, such as "avgMajor,maxCrit"; an empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        /// <summary>
        /// Marks the class OutputOnly with an empty class-name list and the fixed rn returned by
        /// MakeRn, and lists 17 property metas: one for each attribute WriteXml writes except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytes15min", "compTrnsmtdBytes15min", "CDcompTrnsmtdBytes15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin" }, new AciPropertyMeta[] { CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UsageAvgMeta,UsageLastMeta,UsageMaxMeta,UsageMinMeta,UsageSpctMeta,UsageThrMeta,UsageTrMeta,UsageTrBaseMeta,UsageTtlMeta });

    }
}
