/*
 * Holds one day-aggregated history record of ingress packet counters, split into flood, multicast
 * and unicast traffic, as a node in a tree of managed objects read from and written to XML.
 * LoadFromXml fills the private fields from an element's attributes. Numeric attributes are parsed
 * with XmlConvert, and any unknown or unparsable attribute goes into xtraProperty. It then builds
 * one child object per nested element through ClassFactory. The read-only properties expose those
 * fields. WriteXml writes them back as attributes, then the children. Static AciPropertyMeta and
 * AciMoMeta objects describe each attribute and the naming rule that MakeRn applies to index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Historic Day Aggregated Ingress Pkts
    /// </summary>
    public class EqptIngrPktsHist1d : ManagedObject
    {
        /// <summary>
        /// Raw childAction attribute text, stored and written back unchanged; no AciPropertyMeta
        /// entry in this class lists it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Record count, parsed with XmlConvert.ToUInt16, so text above 65535 throws inside
        /// LoadFromXml and is kept in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Flood counters use ulong, parsed with XmlConvert.ToUInt64; a negative or non-numeric
        /// attribute fails to parse and leaves the field at its previous value.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Threshold flags stay as the raw comma-separated string; FloodThrMeta holds the pattern
        /// that names the allowed flags.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// Trend is a signed long parsed with ToInt64, so unlike the other flood counters it
        /// accepts negative text such as "-12".
        /// </summary>
        private long floodTr;
        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property meta here with Naming access.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps are kept as text exactly as received; nothing here parses or checks them
        /// against the ModTsMeta pattern.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast counters follow the same types and parsing rules as the flood group above.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Interval bounds are raw strings, written back verbatim by WriteXml.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast counters follow the same types and parsing rules as the flood group above.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// Four low bits set (0xf); MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Leaves every field at its type default: zero for numbers and null for strings until
        /// LoadFromXml runs.
        /// </summary>
        public EqptIngrPktsHist1d()
        {
        }

        /// <summary>
        /// Parent link is set first, then the object registers itself in the parent's collection,
        /// so the parent is already known when it is added.
        /// </summary>
        public EqptIngrPktsHist1d(ManagedObject pMo)
        {
            /*
            * For use by class factory only. Set up framework and add self to parent.
            */
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Flags the object as changed by overwriting dirtyMask0 with FLD_MASK0, which decides
        /// whether WriteXml with the Dirty option writes anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Get/Set Methods. Use for Custom properties.
        /// <summary>
        /// Getter only, like every property in this region; values change only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}
        
        /// <summary>
        /// Count of records
        /// </summary>
        public ushort Cnt { get{ return cnt; }}
        
        /// <summary>
        /// Average of flood pkts
        /// </summary>
        public ulong FloodAvg { get{ return floodAvg; }}
        
        /// <summary>
        /// Cumulative of flood pkts
        /// </summary>
        public ulong FloodCum { get{ return floodCum; }}
        
        /// <summary>
        /// Maximum value of flood pkts
        /// </summary>
        public ulong FloodMax { get{ return floodMax; }}
        
        /// <summary>
        /// Min value of flood pkts
        /// </summary>
        public ulong FloodMin { get{ return floodMin; }}
        
        /// <summary>
        /// Periodic of flood pkts
        /// </summary>
        public ulong FloodPer { get{ return floodPer; }}
        
        /// <summary>
        /// Average Rate of change of flood pkts
        /// </summary>
        public double FloodRate { get{ return floodRate; }}
        
        /// <summary>
        /// Suspect count of flood pkts
        /// </summary>
        public ushort FloodSpct { get{ return floodSpct; }}
        
        /// <summary>
        /// Thresholded flags of flood pkts
        /// </summary>
        public string FloodThr { get{ return floodThr; }}
        
        /// <summary>
        /// Trend of flood pkts
        /// </summary>
        public long FloodTr { get{ return floodTr; }}
        
        /// <summary>
        /// History record index
        /// </summary>
        public ushort Index { get{ return index; }}
        
        /// <summary>
        /// last live stats collection offset
        /// </summary>
        public uint LastCollOffset { get{ return lastCollOffset; }}
        
        /// <summary>
        /// timestamp Time of the Last Poll
        /// </summary>
        public string ModTs { get{ return modTs; }}
        
        /// <summary>
        /// Average of multicast pkts
        /// </summary>
        public ulong MulticastAvg { get{ return multicastAvg; }}
        
        /// <summary>
        /// Cumulative of multicast pkts
        /// </summary>
        public ulong MulticastCum { get{ return multicastCum; }}
        
        /// <summary>
        /// Maximum value of multicast pkts
        /// </summary>
        public ulong MulticastMax { get{ return multicastMax; }}
        
        /// <summary>
        /// Min value of multicast pkts
        /// </summary>
        public ulong MulticastMin { get{ return multicastMin; }}
        
        /// <summary>
        /// Periodic of multicast pkts
        /// </summary>
        public ulong MulticastPer { get{ return multicastPer; }}
        
        /// <summary>
        /// Average Rate of change of multicast pkts
        /// </summary>
        public double MulticastRate { get{ return multicastRate; }}
        
        /// <summary>
        /// Suspect count of multicast pkts
        /// </summary>
        public ushort MulticastSpct { get{ return multicastSpct; }}
        
        /// <summary>
        /// Thresholded flags of multicast pkts
        /// </summary>
        public string MulticastThr { get{ return multicastThr; }}
        
        /// <summary>
        /// Trend of multicast pkts
        /// </summary>
        public long MulticastTr { get{ return multicastTr; }}
        
        /// <summary>
        /// Collection interval End of measured interval
        /// </summary>
        public string RepIntvEnd { get{ return repIntvEnd; }}
        
        /// <summary>
        /// Collection interval Start of measured interval
        /// </summary>
        public string RepIntvStart { get{ return repIntvStart; }}
        
        /// <summary>
        /// Average of unicast pkts
        /// </summary>
        public ulong UnicastAvg { get{ return unicastAvg; }}
        
        /// <summary>
        /// Cumulative of unicast pkts
        /// </summary>
        public ulong UnicastCum { get{ return unicastCum; }}
        
        /// <summary>
        /// Maximum value of unicast pkts
        /// </summary>
        public ulong UnicastMax { get{ return unicastMax; }}
        
        /// <summary>
        /// Min value of unicast pkts
        /// </summary>
        public ulong UnicastMin { get{ return unicastMin; }}
        
        /// <summary>
        /// Periodic of unicast pkts
        /// </summary>
        public ulong UnicastPer { get{ return unicastPer; }}
        
        /// <summary>
        /// Average Rate of change of unicast pkts
        /// </summary>
        public double UnicastRate { get{ return unicastRate; }}
        
        /// <summary>
        /// Suspect count of unicast pkts
        /// </summary>
        public ushort UnicastSpct { get{ return unicastSpct; }}
        
        /// <summary>
        /// Thresholded flags of unicast pkts
        /// </summary>
        public string UnicastThr { get{ return unicastThr; }}
        
        /// <summary>
        /// Trend of unicast pkts
        /// </summary>
        public long UnicastTr { get{ return unicastTr; }}
        #endregion
        
        #region Custom Methods. Add logic for methods.
        /// <summary>
        /// Adds mo directly to the child list without setting its parent. The explicit cast throws
        /// InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
          child.Add((AciBase) mo);
        }
        #endregion
        
        /// <summary>
        /// Writes this object under the element name eqptIngrPktsHist1d, the same as the XML name
        /// in Meta, by calling the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrPktsHist1d", option);
        }

        /// <summary>
        /// Writes one element under localName. In Dirty mode an unchanged object produces no output
        /// at all. Each attribute is written only when option is All. With any other option the
        /// element carries no attributes, and only its start tag, children and end tag are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Early exit before WriteStartElement, so a clean object in Dirty mode leaves no empty
            // element behind.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Attributes are written in alphabetical order of their names, with dn, rn and
                // status from the base placed among this class's own fields.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString gives culture-independent text, which LoadFromXml can read
                // back with the matching XmlConvert.To method.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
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
                // When rn is empty but dn is set, the regex removes everything up to and including
                // the last slash outside square brackets. The bracket depth is tracked with the
                // balancing group d. For example, dn
                // "topology/pod-1/node-101/sys/HDeqptIngrPkts1d-3" gives "HDeqptIngrPkts1d-3". For
                // "a/b-[x/y]", the slash inside brackets is kept, giving "b-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            // Children must come after every attribute, because XmlWriter cannot add attributes to
            // an element once content has been written into it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then any child elements, up to and
        /// including this element's end tag. Each attribute's parsing is wrapped separately, so one
        /// bad value never stops the others from loading.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reads false once
            // the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            // Handle is set before any attribute is read and is passed down unchanged to every
            // child built below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching on r.Name is exact and case-sensitive, so "Cnt" instead of "cnt"
                    // falls to the default case.
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // Parse errors, such as cnt="70000" overflowing ushort, throw here.
                            // The catch then stores the raw text under "Cnt" and leaves the field
                            // unchanged.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "floodAvg":
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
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
                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is derived from dn by the same regex as in
                            // WriteXml. This only works if dn was already read, because attributes
                            // are handled in document order. If rn comes before dn, an empty rn
                            // stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept under a key whose first letter is
                            // upper-cased. If Add throws for any reason, for example an existing
                            // key, the catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Keep unrecognised property
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // In case element is empty return from here
            if (empty)
            {
                // An empty element has no children or end tag, so reading further would consume
                // the parent's following nodes.
                return;
            }
            // Text, whitespace and comment nodes are skipped. The first end tag reached returns,
            // so each child's LoadFromXml must consume its own end tag for this loop to stop at
            // this element's end.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the class from the element name. The child is added to the
                // list before it loads, so it stays attached even if its own loading throws
                // partway.
                var managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from index. For example, index 5 gives "HDeqptIngrPkts1d-5",
        /// which matches the "HDeqptIngrPkts1d-{index}" template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDeqptIngrPkts1d-{0}", index.ToString());
        }
        
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Same single privilege, admin, as the one listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        
        #region Meta Property Definitions
        /// <summary>
        /// Arguments give the display name, XML attribute name, CLR type, version constant and
        /// access type. They are followed by three optional slots, an array of extra value names
        /// and an array of ranges. Every property here uses the same range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        /// <summary>
        /// Only Dn and Rn fill the first two optional slots, with the uint values 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0, (uint)256,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        /// <summary>
        /// Flag pattern: up to 57 comma-terminated names, then at most one more, so up to 58
        /// entries, for example "maxCrit,avgWarn". The alternation lists exactly 58 names, though
        /// the pattern itself does not stop a name from repeating.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        /// <summary>
        /// Naming access marks index as the value inside the rn template, which is what MakeRn
        /// formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        /// <summary>
        /// Pattern for a timestamp: date, T, hours, minutes and seconds, with optional three-digit
        /// milliseconds and optional +HH:MM offset. ModTs is the only property here that also lists
        /// the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"} , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra value names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0, (uint)256,null, new string[] { } , new string[] {"0-4294967295" } );
        
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { } , new string[] {"0-4294967295" } );
        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] { } , new string[] {"0-4294967295" } );
        #endregion

        /// <summary>
        /// Class-level metadata: class and XML names, rn template, version, OutputOnly access and
        /// the admin privilege. It then lists all 36 property metas in alphabetical order of XML
        /// name, the same order WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPktsHist1d", "eqptIngrPktsHist1d", "HDeqptIngrPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
    }
}
