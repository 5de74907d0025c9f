/*
 * Holds one read-only record of ingress packet statistics: paired admit and drop counters
 * (average, cumulative, maximum, minimum, periodic, rate, percentage, threshold flags, trend), a
 * count, an index and interval timestamps. LoadFromXml fills the fields from the attributes of one
 * XML element, keeps unknown or unconvertible attributes in xtraProperty, then builds nested
 * elements into the child list through ClassFactory until its own end tag. WriteXml writes the
 * element back, with attributes only when the option is its zero value, and then the children. The
 * static AciPropertyMeta fields record each property's name, type, access and value pattern, and
 * Meta gathers them under the same relative-name template that MakeRn builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Web;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Every statistic here is exposed through a getter only, so after construction the values
    /// change only through LoadFromXml.
    /// </summary>
    public class QosmIngrPktsHist5min : ManagedObject
    {
        /// <summary>
        /// The admit group, mirrored field for field by the drop group below; the ulong counters
        /// are parsed with XmlConvert.ToUInt64, so negative text fails to convert.
        /// </summary>
        private ulong admitAvg;
        private ulong admitCum;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        private double admitRate;
        private ushort admitSpct;
        private string admitThr;
        /// <summary>
        /// Signed, unlike the other counters, so a negative trend value converts instead of falling
        /// into xtraProperty.
        /// </summary>
        private long admitTr;
        private string childAction;
        /// <summary>
        /// A ushort, so any text above 65535 overflows during conversion and ends up in
        /// xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it alone, and IndexMeta is the
        /// only property marked Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed as uint, so values range from 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// These three timestamps are kept as the raw attribute text, without parsing or validation
        /// against the patterns in their metadata.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Hides the base constant; MarkDirty copies these four low bits into dirtyMask0.
        /// </summary>
        private new const UInt32 FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIds;

        /// <summary>
        /// Leaves numbers at zero and strings at null until LoadFromXml runs; no parent is linked.
        /// </summary>
        public QosmIngrPktsHist5min()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent and pMo lists this object among
        /// its managed objects. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public QosmIngrPktsHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it, so any bits set before are
        /// replaced by exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// These getters return the fields as last loaded; an attribute that failed conversion
        /// leaves its field at the previous value, zero on a fresh object.
        /// </summary>
        public ulong AdmitAvg
        {
            get
            {
                return this.admitAvg;
            }
        }

        public ulong AdmitCum
        {
            get
            {
                return this.admitCum;
            }
        }

        public ulong AdmitMax
        {
            get
            {
                return this.admitMax;
            }
        }

        public ulong AdmitMin
        {
            get
            {
                return this.admitMin;
            }
        }

        public ulong AdmitPer
        {
            get
            {
                return this.admitPer;
            }
        }

        public double AdmitRate
        {
            get
            {
                return this.admitRate;
            }
        }

        public ushort AdmitSpct
        {
            get
            {
                return this.admitSpct;
            }
        }

        public string AdmitThr
        {
            get
            {
                return this.admitThr;
            }
        }

        public long AdmitTr
        {
            get
            {
                return this.admitTr;
            }
        }

        /// <summary>
        /// Protected internal, unlike the other getters, yet WriteXml still writes the value as an
        /// attribute and LoadFromXml still reads it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }
        }

        public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }
        }

        public ulong DropMax
        {
            get
            {
                return this.dropMax;
            }
        }

        public ulong DropMin
        {
            get
            {
                return this.dropMin;
            }
        }

        public ulong DropPer
        {
            get
            {
                return this.dropPer;
            }
        }

        public double DropRate
        {
            get
            {
                return this.dropRate;
            }
        }

        public ushort DropSpct
        {
            get
            {
                return this.dropSpct;
            }
        }

        public string DropThr
        {
            get
            {
                return this.dropThr;
            }
        }

        public long DropTr
        {
            get
            {
                return this.dropTr;
            }
        }

        /// <summary>
        /// Reading only; the value comes from the "index" attribute, and MakeRn formats it into the
        /// relative name.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }



        /// <summary>
        /// Appends only: unlike the parent-taking constructor, this sets no parent link on mo, and
        /// a duplicate is added again.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

    /// <summary>
    /// Uses the element name "qosmIngrPktsHist5min", the same XML name that Meta declares for this
    /// class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {

        this.WriteXml(w, "qosmIngrPktsHist5min", option);

    }

    /// <summary>
    /// Writes one element: start tag, attributes in alphabetical order when allowed, nested
    /// children with the same option, then the end tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {

        // A clean object asked for a Dirty write produces no output at all, not even an empty
        // element, so its children are skipped too.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        // Every attribute below is guarded by the same test, so with any option other than the
        // zero value the element is written bare and only the children carry content.
        if (0 == option)
        {
             w.WriteAttributeString("admitAvg", XmlConvert.ToString(this.admitAvg));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("admitCum", XmlConvert.ToString(this.admitCum));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("admitMax", XmlConvert.ToString(this.admitMax));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("admitMin", XmlConvert.ToString(this.admitMin));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("admitPer", XmlConvert.ToString(this.admitPer));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("admitRate", XmlConvert.ToString(this.admitRate));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("admitSpct", XmlConvert.ToString(this.admitSpct));
        }
 

        if (0 == option)
        {
             // The threshold text is written as stored, without checking it against AdmitThrMeta's
             // pattern.
             w.WriteAttributeString("admitThr", this.admitThr);
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("admitTr", XmlConvert.ToString(this.admitTr));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("childAction", this.childAction);
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
 

        if (0 == option)
        {
             // dn and rn come from the base object, not from fields of this class.
             w.WriteAttributeString("dn", dn);
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropThr", this.dropThr);
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("index", XmlConvert.ToString(this.index));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("modTs", this.modTs);
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
 

        if (0 == option)
        {
             // When rn is empty but dn is set, rn is taken from dn: the regex deletes the longest
             // prefix that ends in a slash standing outside square brackets, tracking bracket
             // depth with the balancing group d. Example: dn
             // "uni/tn-a/x-[a/b]/HDqosmIngrPkts5min-3" gives "HDqosmIngrPkts5min-3", since the
             // slash inside the brackets cannot end the prefix.
             w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
 

        if (0 == option)
        {
             w.WriteAttributeString("status", status);
        }
 
        // Must come after every WriteAttributeString, because XmlWriter cannot add attributes once
        // element content has started.
        this.childWriteXml(w, option);

        w.WriteEndElement();

    }

        /// <summary>
        /// The reader must be positioned on this class's start element; on return it sits on the
        /// matching end tag, or on the start tag itself when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn below, since deriving
            // it needs dn already read.
            while(r.MoveToNextAttribute()){
                 // Catches conversion errors (FormatException, OverflowException) and the
                 // duplicate-key error from Dictionary.Add below; in each case the raw text goes
                 // to xtraProperty and the typed field keeps its old value.
                 try {
                     switch(r.Name){			                           
                         case "admitAvg":
                         // For example, "123" sets admitAvg to 123, while "-5" or "abc" throws and
                         // is kept as xtraProperty["AdmitAvg"].
                         this.admitAvg = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "admitCum":
                         this.admitCum = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "admitMax":
                         this.admitMax = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "admitMin":
                         this.admitMin = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "admitPer":
                         this.admitPer = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "admitRate":
                         this.admitRate = XmlConvert.ToDouble(r.Value);
                         break;								
                         
                         case "admitSpct":
                         // For example, "70000" exceeds the ushort maximum of 65535, so admitSpct
                         // stays unchanged and the text lands in xtraProperty["AdmitSpct"].
                         this.admitSpct = XmlConvert.ToUInt16(r.Value);
                         break;								
                         
                         case "admitThr":
                         this.admitThr = r.Value;
                         break;								
                         
                         case "admitTr":
                         this.admitTr = XmlConvert.ToInt64(r.Value);
                         break;								
                         
                         case "childAction":
                         this.childAction = r.Value;
                         break;								
                         
                         case "cnt":
                         this.cnt = XmlConvert.ToUInt16(r.Value);
                         break;								
                         
                         case "dn":
                         this.dn = r.Value;
                         break;								
                         
                         case "dropAvg":
                         this.dropAvg = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "dropCum":
                         this.dropCum = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "dropMax":
                         this.dropMax = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "dropMin":
                         this.dropMin = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "dropPer":
                         this.dropPer = XmlConvert.ToUInt64(r.Value);
                         break;								
                         
                         case "dropRate":
                         this.dropRate = XmlConvert.ToDouble(r.Value);
                         break;								
                         
                         case "dropSpct":
                         this.dropSpct = XmlConvert.ToUInt16(r.Value);
                         break;								
                         
                         case "dropThr":
                         this.dropThr = r.Value;
                         break;								
                         
                         case "dropTr":
                         this.dropTr = XmlConvert.ToInt64(r.Value);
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
                         
                         case "repIntvEnd":
                         this.repIntvEnd = r.Value;
                         break;								
                         
                         case "repIntvStart":
                         this.repIntvStart = r.Value;
                         break;								
                         
                         case "rn":
                         // Same derivation as in WriteXml, but it uses dn only if a dn attribute
                         // came earlier in this element or dn was already set; otherwise the empty
                         // rn is kept.
                         this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                         break;		               
                                  			
                         
                         case "status":
                         this.status = r.Value;
                         break;				                           
                         default:
                            // Attributes this class does not know are kept in xtraProperty with
                            // the first letter upper-cased instead of being dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                         }
                     } catch(Exception) {
                         // The indexer adds or overwrites, so this also succeeds when Add threw
                         // because "foo" and "Foo" both map to "Foo" or because an earlier load
                         // stored the key.
                         this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                     }
             }

             // An empty element has neither children nor an end tag, so reading on would consume
             // the siblings that follow it.
             if (isEmptyElement) return;

              // The first Read moves the reader from the last attribute back into this element's
              // content.
              while (r.Read())
              {
                // Each nested LoadFromXml has to consume its own element through its end tag, as
                // this method does; otherwise a child's end tag would end this loop early.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                       return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the class, and the child is listed before loading, so it
                // stays in child even if its own LoadFromXml throws.
                AciBase aci = ClassFactory.CreateObject(r.Name);
                this.child.Add(aci);
                aci.LoadFromXml(r, Acihandle);
               }
        }

        /// <summary>
        /// For example, index 7 gives "HDqosmIngrPkts5min-7", matching the
        /// "HDqosmIngrPkts5min-{index}" template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDqosmIngrPkts5min-{0}",this.index.ToString()); 
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the state of the object; the format string has no
        /// placeholders, so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
          return string.Format("None"); 
        }
        /// <summary>
        /// Hides the base array and holds the same two privilege names that Meta is given.
        /// </summary>
        public static new String[] AccessPrivilege = { "access-qos", "admin" };




        /// <summary>
        /// Each property's metadata names the property, its XML attribute, its CLR type, a version
        /// marker and its access type, followed by optional settings and a list of range strings.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
        /// The pattern allows up to 57 "name," groups followed by at most one more name, so the
        /// value is a comma-separated list of up to 58 threshold flag names; the empty string also
        /// fits.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 in the two positions where every other property passes
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
        /// Same flag pattern as AdmitThrMeta, applied to the drop threshold text.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
        /// The only property with Naming access; every other one is ReadOnly apart from Status.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
        /// The pattern expects four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds, then optional three-digit fractional seconds and an optional offset
        /// written only with a plus sign. "defaultValue" and "never" are listed as extra accepted
        /// strings.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});




        /// <summary>
        /// Same timestamp pattern as ModTs, but without the extra "defaultValue" and "never"
        /// entries.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
        /// The only ReadWrite property; its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// OutputOnly class metadata: class and XML names, the relative-name template, the access
        /// privileges and all 27 property metas, listed in the same alphabetical order in which
        /// WriteXml writes its attributes.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPktsHist5min", "qosmIngrPktsHist5min", "HDqosmIngrPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos", "admin"}, new AciPropertyMeta[] { QosmIngrPktsHist5min.AdmitAvgMeta, QosmIngrPktsHist5min.AdmitCumMeta, QosmIngrPktsHist5min.AdmitMaxMeta, QosmIngrPktsHist5min.AdmitMinMeta, QosmIngrPktsHist5min.AdmitPerMeta, QosmIngrPktsHist5min.AdmitRateMeta, QosmIngrPktsHist5min.AdmitSpctMeta, QosmIngrPktsHist5min.AdmitThrMeta, QosmIngrPktsHist5min.AdmitTrMeta, QosmIngrPktsHist5min.CntMeta, QosmIngrPktsHist5min.DnMeta, QosmIngrPktsHist5min.DropAvgMeta, QosmIngrPktsHist5min.DropCumMeta, QosmIngrPktsHist5min.DropMaxMeta, QosmIngrPktsHist5min.DropMinMeta, QosmIngrPktsHist5min.DropPerMeta, QosmIngrPktsHist5min.DropRateMeta, QosmIngrPktsHist5min.DropSpctMeta, QosmIngrPktsHist5min.DropThrMeta, QosmIngrPktsHist5min.DropTrMeta, QosmIngrPktsHist5min.IndexMeta, QosmIngrPktsHist5min.LastCollOffsetMeta, QosmIngrPktsHist5min.ModTsMeta, QosmIngrPktsHist5min.RepIntvEndMeta, QosmIngrPktsHist5min.RepIntvStartMeta, QosmIngrPktsHist5min.RnMeta, QosmIngrPktsHist5min.StatusMeta }); 
    }
}
