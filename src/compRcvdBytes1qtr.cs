/*
 * Holds one set of read-only usage statistics for a managed object and moves it to and from XML.
 * LoadFromXml fills the private fields and the inherited dn, rn and status from the attributes of
 * one element, and keeps any unknown or unparsable attribute in xtraProperty. It then builds child
 * objects from nested elements through ClassFactory and loads each one recursively. WriteXml does
 * the reverse: it writes the attributes only for WriteXmlOption.All, then hands the same option to
 * childWriteXml. The static metadata at the end describes each property and the class, and MakeRn
 * and MakePDn return fixed names.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    /// <summary>
    /// The getters only expose fields, and within this class only LoadFromXml assigns them. An
    /// instance built with a constructor therefore keeps default values, zero or null, until it is
    /// loaded.
    /// </summary>
    [Serializable]
    public class CompRcvdBytes1qtr : ManagedObject
    {
        
        /// <summary>
        /// This is the same single privilege as the privilege list passed to Meta below, so keep
        /// the two in step when changing either.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 (0x0f) rather than combining bits into it, so its
        /// four low bits are set in one step.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        
        /// <summary>
        /// Unlike the other getters, this one is visible only within the assembly and to derived
        /// types, yet childAction is loaded and written like every other attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        
        /// <summary>
        /// Stored as ushort and parsed with XmlConvert.ToUInt16, so a loaded value above 65535
        /// fails to parse and lands in xtraProperty instead.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text such as "-1", or a number above 4294967295,
        /// goes to xtraProperty and leaves this value unchanged.
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        
        public string ModTs { get { return modTs; } }
        
        public string RepIntvEnd { get { return repIntvEnd; } }
        
        public string RepIntvStart { get { return repIntvStart; } }
        
        /// <summary>
        /// The 64-bit usage figures here and below are unsigned except UsageTr and UsageTtl, which
        /// are signed long; each is parsed with the matching XmlConvert method.
        /// </summary>
        public ulong UsageAvg { get { return usageAvg; } }
        
        public ulong UsageLast { get { return usageLast; } }
        
        public ulong UsageMax { get { return usageMax; } }
        
        public ulong UsageMin { get { return usageMin; } }
        
        public ushort UsageSpct { get { return usageSpct; } }
        
        public string UsageThr { get { return usageThr; } }
        
        /// <summary>
        /// Signed, so unlike the neighbouring unsigned usage values it can hold a negative number
        /// loaded from XML.
        /// </summary>
        public long UsageTr { get { return usageTr; } }
        
        public ulong UsageTrBase { get { return usageTrBase; } }
        
        public long UsageTtl { get { return usageTtl; } }
        
        /// <summary>
        /// These backing fields are set only by LoadFromXml; dn, rn and status are inherited from
        /// the base class, not declared here.
        /// </summary>
        string childAction;
        
        ushort cnt;
        
        uint lastCollOffset;
        
        string modTs;
        
        string repIntvEnd;
        
        string repIntvStart;
        
        ulong usageAvg;
        
        ulong usageLast;
        
        ulong usageMax;
        
        ulong usageMin;
        
        ushort usageSpct;
        
        string usageThr;
        
        long usageTr;
        
        ulong usageTrBase;
        
        long usageTtl;
    
        /// <summary>
        /// Creates a detached object with no parent.
        /// </summary>
        public CompRcvdBytes1qtr() : base()
        {
        }
    
        /// <summary>
        /// Links this object to pMo in both directions; a null pMo throws a NullReferenceException
        /// at the AddManagedObject call at the latest.
        /// </summary>
        public CompRcvdBytes1qtr(ManagedObject pMo) : base()
        {
            // The parent link is set first, so by the time pMo.AddManagedObject runs, this object
            // already points back at pMo.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Appends straight to the child collection without setting mo's parent, unlike the
        /// parent-taking constructor; LoadFromXml adds children the same direct way.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // The element name matches the XML name recorded in Meta.
            WriteXml(w, "compRcvdBytes1qtr", option);
        }
    
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty, an unchanged object writes nothing at all, not even its children,
            // because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // For Dirty on a changed object, or any option other than All, only the bare element
            // and its children are written, since every attribute below is guarded by All.
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                // Attributes go out in alphabetical order, the same order as the cases in
                // LoadFromXml. dn precedes rn, which matters because the reader derives an empty
                // rn from the dn it has already seen.
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text that the matching XmlConvert.To calls
                // in LoadFromXml read back, so cnt 42 is written as "42" and loads as 42.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            
            // The rebuild cuts only at a slash outside square brackets, because the pattern counts
            // bracket depth and accepts a slash only at depth zero. So "a/b[c/d]" gives "b[c/d]",
            // and a dn with no such slash is written whole; an rn that is already set is written
            // as it stands.
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is rebuilt from the text after the last slash of dn. The
                // pattern strips everything up to that slash, so "a/b/CDcompRcvdBytes1qtr" gives
                // "CDcompRcvdBytes1qtr".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn );
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString((ulong)usageAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageLast", System.Xml.XmlConvert.ToString((ulong)usageLast));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString((ulong)usageMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString((ulong)usageMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString((ushort)usageSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageThr", usageThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString((long)usageTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTrBase", System.Xml.XmlConvert.ToString((ulong)usageTrBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTtl", System.Xml.XmlConvert.ToString((long)usageTtl));
            }
            
        // Children are written inside this element after all its attributes, since XmlWriter
        // accepts attributes only before any child content.
        childWriteXml(w, option);
        w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the element at the reader's current position: first its attributes, then, unless
        /// the element is empty, its nested elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement is true only
            // while the reader sits on the element node itself.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle, null by
            // default, is passed to every child loaded below.
            SetHandle(Acihandle);
            // Attributes absent from the element leave their fields as they were, so loading into
            // an already filled object only overwrites what appears.
            while (r.MoveToNextAttribute())
            {
                // Any exception in the switch, such as a malformed number or one too large for its
                // field, is caught per attribute, so the remaining attributes still load.
                try
                {
                switch (r.Name)
                {
                    case "childAction":
                    
                        childAction = r.Value;
                        break;
                    
                    case "cnt":
                    
                        // For example, "70000" exceeds UInt16 and throws an OverflowException,
                        // which leaves cnt as it was and sends the raw text to xtraProperty.
                        cnt = XmlConvert.ToUInt16(r.Value);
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
                        // Uses this.dn as read so far, so the fallback applies only when the dn
                        // attribute came earlier in this element or dn was already set. WriteXml
                        // emits dn before rn.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "status":
                        status = r.Value;
                        break;
                    
                    case "usageAvg":
                    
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
                    
                        usageSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    case "usageThr":
                    
                        usageThr = r.Value;
                        break;
                    
                    case "usageTr":
                    
                        // This is a signed parse, so "-5" loads as -5 here, while the same text
                        // for usageTrBase throws and is kept in xtraProperty.
                        usageTr = XmlConvert.ToInt64(r.Value);
                        break;
                    
                    case "usageTrBase":
                    
                        usageTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "usageTtl":
                    
                        usageTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    
                    default:
                        // Attributes with no matching case are kept rather than dropped, keyed by
                        // the name passed through Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // Stores the raw text under the same key form the default case uses, so a
                    // value that failed to parse is still available there.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would consume the nodes
            // that follow it in the parent.
            if (empty)
            {
                return;
            }
            // Each nested element becomes a child, and the recursive LoadFromXml consumes that
            // child's own end tag. The first EndElement seen here is therefore this element's
            // closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class to create. The child is added before it
                // loads, so it stays in the list even if its loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn()
        {
            // Returns a fixed relative name, the same as the third name in Meta. The rn fallbacks
            // in this class derive from dn instead of calling this.
            return "CDcompRcvdBytes1qtr";
        }
        
        public string MakePDn()
        {
            // String.Format with no arguments returns its format text, so this always yields the
            // literal "None".
            return String.Format("None");
        }
        
        /// <summary>
        /// All four low bits are set, and MarkDirty copies this mask into dirtyMask0 whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
    
        ///  Metadata for property cnt.       
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property dn.       
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property lastCollOffset.       
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property modTs.       
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"), new string[] {@"defaultValue", @"never"}, new string[] {"0-4294967295"});
        
        ///  Metadata for property repIntvEnd.       
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"), new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property repIntvStart.       
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"), new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property rn.       
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property status.       
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, (@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"), new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageAvg.       
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageLast.       
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageMax.       
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageMin.       
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageSpct.       
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageThr.       
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"), new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageTr.       
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageTrBase.       
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        
        ///  Metadata for property usageTtl.       
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the seventeen property descriptors above in the same order as the XML attributes;
        /// childAction is read and written but has no descriptor. The three timestamp descriptors
        /// share one pattern: yyyy-mm-ddThh:mm:ss, an optional .fff and an optional +hh:mm. Status
        /// allows up to three comma-separated entries from created, modified and deleted, and
        /// usageThr up to fifty-eight entries from its listed names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytes1qtr", "compRcvdBytes1qtr", "CDcompRcvdBytes1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });
    }
}
