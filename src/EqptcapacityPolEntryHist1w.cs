/*
 * Holds one set of read-only normalized statistics (count, average, minimum, maximum, trend,
 * threshold and report interval times) and moves it between XML and fields. LoadFromXml copies
 * known attributes into private fields and routes unknown or unparsable ones into xtraProperty,
 * then builds each child element through ClassFactory and lets the child load itself. WriteXml
 * emits the element with every attribute only for WriteXmlOption.All; for Dirty it writes the bare
 * element and its children, and only when IsDirty reports true. MakeRn derives the relative name
 * from index, and the static Meta block describes each property to the wider framework.
 */
using System.Xml;
using System;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
public class EqptcapacityPolEntryHist1w : ManagedObject {
        private string childAction;
        private UInt16 cnt;
        private UInt16 index;
        private UInt32 lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private UInt16 normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the low four bits of dirtyMask0 in one step.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

            /// <summary>
            /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml
            /// fills them.
            /// </summary>
            public EqptcapacityPolEntryHist1w()
        {

        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is registered in
        /// the parent's children, so the new object is reachable from pMo after construction.
        /// </summary>
        public EqptcapacityPolEntryHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
 /// <summary>
 /// Marks this managed object as being in 'dirty' state. 
 /// </summary>
 public override void MarkDirty()
 {
    // Assigns rather than ORs, so any bits outside FLD_MASK0 that were set in dirtyMask0 are
    // cleared.
    dirtyMask0 = FLD_MASK0;
 }

 /// <summary>
 /// Visible only to derived types and the same assembly, unlike the public getters below; none of
 /// these properties has a setter, so values change only through LoadFromXml.
 /// </summary>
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
public byte NormalizedAvg {
   get {
     return normalizedAvg;
   }
  }
public byte NormalizedMax {
   get {
     return normalizedMax;
   }
  }
public byte NormalizedMin {
   get {
     return normalizedMin;
   }
  }
public UInt16 NormalizedSpct {
   get {
     return normalizedSpct;
   }
  }
public string NormalizedThr {
   get {
     return normalizedThr;
   }
  }
public sbyte NormalizedTr {
   get {
     return normalizedTr;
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
        /// Function to add a child Managed Object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if the runtime object is not an AciBase; unlike
            // the pMo constructor, no parent link is set here.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Function to write XML .
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name so both overloads share one writing path.
            WriteXml(w, "eqptcapacityPolEntryHist1w", option);
        }

      /// <summary>Function to write XML Start Element, content and children.</summary>
      public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
             w.WriteAttributeString("childAction", childAction);
            }
                if (option == WriteXmlOption.All)
                {
                // Widened to int before formatting, so a cnt of 7 is written as "7".
                w.WriteAttributeString("cnt", XmlConvert.ToString((int)cnt));
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("dn", dn);
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("index", XmlConvert.ToString((int)index));
            }
                if (option == WriteXmlOption.All)
                {
                // The uint overload keeps the full unsigned range, so 4294967295 is written
                // unchanged instead of wrapping negative.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("modTs", modTs);
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString((int)normalizedAvg));
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString((int)normalizedMax));
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString((int)normalizedMin));
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString((int)normalizedSpct));
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
                if (option == WriteXmlOption.All)
                {
                // Converting the sbyte to int keeps the sign, so -5 is written as "-5".
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString((int)normalizedTr));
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
                // When rn is empty but dn is set, the regex deletes the longest prefix ending in a
                // '/' at bracket depth zero, so "sys/eqptcapacity/HDeqptcapacityPolEntry1w-3"
                // gives "HDeqptcapacityPolEntry1w-3", while a slash inside brackets, as in
                // "a/b-[x/y]", is kept and the result is "b-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
                if (option == WriteXmlOption.All)
                {
                w.WriteAttributeString("status", status);
            }
            // Children are written after every attribute and before the end tag, as XmlWriter
            // requires attributes to come before content.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Function to load attributes and children from XML.
        /// </summary>
          public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
        // Read before moving onto attributes, because once the reader sits on an attribute node
        // IsEmptyElement reports false.
        var empty = r.IsEmptyElement;
        SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute name goes to its own field; anything else lands in
                    // xtraProperty under the name with its first letter uppercased.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                    break;
                        case "cnt":
                            // A value that is not a number, or is above 65535 such as "70000",
                            // throws; the catch then stores the raw text in xtraProperty and cnt
                            // keeps its earlier value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                        case "dn":
                            this.dn = r.Value;
                    break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                    break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                    break;
                        case "rn":
                            // Uses dn as already read, so an empty rn is derived from dn only if
                            // the dn attribute came earlier in the attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                        case "status":
                            this.status = r.Value;
                    break;
                        default:
                            // If Add throws, for example for a name already present, the catch
                            // below stores the value with the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the nodes that follow it.
            if (empty)
            {
                return;
            }
            // Relies on each child's LoadFromXml reading up to its own end tag, so the next
            // EndElement seen here closes this element; text, comments and whitespace are skipped
            // by the check after it.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone picks the type; the child is added to the list before it
                // loads, so it stays in the list even if its load throws.
                AciBase _ChildManagedObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(_ChildManagedObject);
                _ChildManagedObject.LoadFromXml(r, Acihandle);
            }
    }
 /// <summary>
 /// Function to make relative Name .
 /// </summary>
        /// <returns>Relative Name of this Object.</returns>
        public override string MakeRn()
        {
            // For index 3 this yields "HDeqptcapacityPolEntry1w-3", the same shape as the rn
            // pattern given in Meta.
            return String.Format("HDeqptcapacityPolEntry1w-{0}", index.ToString());
        }

        /// <summary>
        /// Function to make Parent Dn.
        /// </summary>
        /// <returns>Parent Distinguished Name of this Object.</returns>
        public string MakePDn()
        {
            // Returns the same parent path whatever this object's state is.
            return String.Format("sys/eqptcapacity");
        }

    #region ' Meta '
    /// <summary>
    /// Same privilege list that Meta carries for the class.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// Each entry records the property name, XML attribute name, CLR type, version constant and
    /// access type, followed by further arguments passed unchanged to AciPropertyMeta.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// The only Naming property, which matches MakeRn building the relative name from index alone.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern takes a four-digit year, month 01–12, day 00–31, a 'T', hour 00–23, minutes and
    /// seconds, then an optional three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// Accepts a comma-separated list of up to 58 threshold names: up to 57 entries each followed
    /// by a comma, then at most one final entry, so an empty string also fits.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// The only ReadWrite property here; its pattern allows up to three of created, modified or
    /// deleted separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Hides the base Meta with new, so code that names this class gets this description; the rn
    /// template, OutputOnly access and the property list shape how the framework treats these
    /// objects.
    /// </summary>
    public new static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntryHist1w", "eqptcapacityPolEntryHist1w", "HDeqptcapacityPolEntry1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
    #endregion
    }
     }
