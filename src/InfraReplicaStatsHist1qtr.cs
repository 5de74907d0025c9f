using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// A class for representing the logical nodes on the Calranex ACI.
    /// 
    /// Replica latency statistics history for a quarter.
    /// </summary>
    public class InfraReplicaStatsHist1qtr : ManagedObject
    {
        /// <summary>
        /// The ACI access privilege(s) required for this object.
        /// </summary>
        public static String[] AccessPrivilege = new String[] {"admin", "fabric-equipment"};

        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private uint persTAvg;
        private uint persTCum;
        private uint persTMax;
        private uint persTMin;
        private uint persTPer;
        private double persTRate;
        private ushort persTSpct;
        private string persTThr;
        private int persTTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint replTAvg;
        private uint replTCum;
        private uint replTMax;
        private uint replTMin;
        private uint replTPer;
        private double replTRate;
        private ushort replTSpct;
        private string replTThr;
        private int replTTr;
        /// <summary>
        /// This is the mask MarkDirty writes into dirtyMask0; 15 sets bits 0 through 3.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// The empty constructor.
        /// </summary>
        public InfraReplicaStatsHist1qtr()
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="pMo"> The object's parent. </param>
        public InfraReplicaStatsHist1qtr(ManagedObject pMo)
        {
            // The parent is recorded first and then this object is added to the parent's children,
            // so both sides of the link are set by the constructor. A null pMo throws when
            // AddManagedObject is called, after the parent has already been set.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark the objects that have been changed after the last querying or posting.
        /// </summary>
        public override void MarkDirty()
        {
            // This sets the four low bits of the first dirty mask (15 = binary 1111), marking
            // every field this class tracks as changed in one step.
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>Get the value of childAction.</summary>
        protected internal string ChildAction
        {
            get
            {
                // This value is only set by LoadFromXml; the class has no setter for it.
                return childAction;
            }
        }

        /// <summary>
        /// Count property.
        /// 
        /// <para>
        /// A collection of related statistics.
        /// </para>
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Index property.
        /// 
        /// <para>
        /// A unique index for statistics collections.
        /// </para>
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }

        /// <summary>
        /// LastCollOffset property.
        /// 
        /// <para>
        /// Collection length
        /// </para>
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// ModTs property.
        /// 
        /// <para>
        /// Modification Timestamp of Record
        /// </para>
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// PersTAvg property.
        /// 
        /// <para>
        /// Average value observed during the sampling interval
        /// </para>
        /// </summary>
        public uint PersTAvg
        {
            get
            {
                return persTAvg;
            }
        }

        /// <summary>
        /// PersTCum property.
        /// 
        /// <para>
        /// Cumulative value for the report interval
        /// </para>
        /// </summary>
        public uint PersTCum
        {
            get
            {
                return persTCum;
            }
        }

        /// <summary>
        /// PersTMax property.
        /// 
        /// <para>
        /// Maximum value seen during the report interval
        /// </para>
        /// </summary>
        public uint PersTMax
        {
            get
            {
                return persTMax;
            }
        }

        /// <summary>
        /// PersTMin property.
        /// 
        /// <para>
        /// Minimum value seen during the report interval
        /// </para>
        /// </summary>
        public uint PersTMin
        {
            get
            {
                return persTMin;
            }
        }

        /// <summary>
        /// PersTPer property.
        /// 
        /// <para>
        /// Sampled value for the periodic interval
        /// </para>
        /// </summary>
        public uint PersTPer
        {
            get
            {
                return persTPer;
            }
        }

        /// <summary>
        /// PersTRate property.
        /// 
        /// <para>
        /// Trending Rate of Sampled Statistics
        /// </para>
        /// </summary>
        public double PersTRate
        {
            get
            {
                return persTRate;
            }
        }

        /// <summary>
        /// PersTSpct property.
        /// 
        /// <para>
        /// Suspect count
        /// </para>
        /// </summary>
        public ushort PersTSpct
        {
            get
            {
                return persTSpct;
            }
        }

        /// <summary>
        /// PersTThr property.
        /// 
        /// <para>
        /// Threshold Policy which triggered a fault/event based on this statistic
        /// </para>
        /// </summary>
        public string PersTThr
        {
            get
            {
                return persTThr;
            }
        }

        /// <summary>
        /// PersTTr property.
        /// 
        /// <para>
        /// Trending Coefficient of Sampled Statistics
        /// </para>
        /// </summary>
        public int PersTTr
        {
            get
            {
                return persTTr;
            }
        }

        /// <summary>
        /// RepIntvEnd property.
        /// 
        /// <para>
        /// The time when the report's interval ended.
        /// </para>
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// RepIntvStart property.
        /// 
        /// <para>
        /// The time when the report's interval started.
        /// </para>
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// ReplTAvg property.
        /// 
        /// <para>
        /// Average value observed during the sampling interval
        /// </para>
        /// </summary>
        public uint ReplTAvg
        {
            get
            {
                return replTAvg;
            }
        }

        /// <summary>
        /// ReplTCum property.
        /// 
        /// <para>
        /// Cumulative value for the report interval
        /// </para>
        /// </summary>
        public uint ReplTCum
        {
            get
            {
                return replTCum;
            }
        }

        /// <summary>
        /// ReplTMax property.
        /// 
        /// <para>
        /// Maximum value seen during the report interval
        /// </para>
        /// </summary>
        public uint ReplTMax
        {
            get
            {
                return replTMax;
            }
        }

        /// <summary>
        /// ReplTMin property.
        /// 
        /// <para>
        /// Minimum value seen during the report interval
        /// </para>
        /// </summary>
        public uint ReplTMin
        {
            get
            {
                return replTMin;
            }
        }

        /// <summary>
        /// ReplTPer property.
        /// 
        /// <para>
        /// Sampled value for the periodic interval
        /// </para>
        /// </summary>
        public uint ReplTPer
        {
            get
            {
                return replTPer;
            }
        }

        /// <summary>
        /// ReplTRate property.
        /// 
        /// <para>
        /// Trending Rate of Sampled Statistics
        /// </para>
        /// </summary>
        public double ReplTRate
        {
            get
            {
                return replTRate;
            }
        }

        /// <summary>
        /// ReplTSpct property.
        /// 
        /// <para>
        /// Suspect count
        /// </para>
        /// </summary>
        public ushort ReplTSpct
        {
            get
            {
                return replTSpct;
            }
        }

        /// <summary>
        /// ReplTThr property.
        /// 
        /// <para>
        /// Threshold Policy which triggered a fault/event based on this statistic
        /// </para>
        /// </summary>
        public string ReplTThr
        {
            get
            {
                return replTThr;
            }
        }

        /// <summary>
        /// ReplTTr property.
        /// 
        /// <para>
        /// Trending Coefficient of Sampled Statistics
        /// </para>
        /// </summary>
        public int ReplTTr
        {
            get
            {
                return replTTr;
            }
        }

        /// <summary>
        /// Add a child object.
        /// </summary>
        /// <param name="mo"> Child object.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not also an
            // AciBase.
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Write this object as an XML format string, and output it through the XmlWriter.
        /// </summary>
        /// <param name="w"> The XmlWriter for outputing the XML string. </param>
        /// <param name="option"> The write options. </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraReplicaStatsHist1qtr", option);
        }

        /// <summary>
        /// Write this object as an XML format string with the specified local name, and output it through the XmlWriter.
        /// </summary>
        /// <param name="w"> The XmlWriter for outputing the XML string. </param>
        /// <param name="localName"> The specified local name. </param>
        /// <param name="option"> The write options. </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a record with no pending changes writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode. A dirty record written in Dirty mode
            // therefore becomes a bare element holding only its children, because all fields are
            // read-only or output-only.
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("dn", dn);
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
              w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("persTThr", persTThr);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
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
              w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("replTThr", replTThr);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
            }
            if (option == WriteXmlOption.All)
            {
              // When rn was never set but dn is present, the last dn segment is written as rn, so
              // "topology/pod-1/HDinfraReplicaStats1qtr-3" is written as
              // rn="HDinfraReplicaStats1qtr-3". A null or empty dn leaves rn as it is.
              w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("status", status);
            }
            // Children are written inside this element before it is closed, and with the same
            // option, so in Dirty mode each child decides on its own whether to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load the attributes and child objects from an XML string.
        /// </summary>
        /// <param name="r"> The XmlReader reading an XML string. </param>
        /// <param name="Acihandle"> The  AciHandle object representing a connection. </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before the attribute loop, because MoveToNextAttribute moves the
            // reader onto the attributes and IsEmptyElement would then no longer describe the
            // element.
            var nodeEmpty = r.IsEmptyElement;
            // The handle is set before any parsing, so it is in place even if a later step fails,
            // and the same handle is passed down to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any value that fails to parse, such as "-1" or "70000" for a ushort field, or
                // text in a numeric field, is caught here and kept in xtraProperty under its
                // upper-cased name. The typed field keeps its earlier value, which is zero on a
                // new object, so a bad attribute never aborts the load.
                try {
                switch (r.Name)
                {
                    case "childAction":
                    {
                        // The childAction attribute is stored on load and written back in All
                        // mode, but it has no metadata entry in Meta.
                        this.childAction = r.Value;
                    }
                    break;
                    case "cnt":
                    {
                        // cnt is a ushort here, so values above 65535 fail to parse and go to
                        // xtraProperty, although CntMeta lists the wider range 0-4294967295.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                    }
                    break;
                    case "dn":
                    {
                        this.dn = r.Value;
                    }
                    break;
                    case "index":
                    {
                        // index is the naming property used by MakeRn, so a value that fails to
                        // parse leaves the name built from the previous value, or from 0 on a new
                        // object.
                        this.index = XmlConvert.ToUInt16(r.Value);
                    }
                    break;
                    case "lastCollOffset":
                    {
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "modTs":
                    {
                        // modTs is kept as raw text; ModTsMeta lists "never" as its default value
                        // besides the timestamp form.
                        this.modTs = r.Value;
                    }
                    break;
                    case "persTAvg":
                    {
                        this.persTAvg = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "persTCum":
                    {
                        this.persTCum = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "persTMax":
                    {
                        this.persTMax = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "persTMin":
                    {
                        this.persTMin = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "persTPer":
                    {
                        this.persTPer = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "persTRate":
                    {
                        this.persTRate = XmlConvert.ToDouble(r.Value);
                    }
                    break;
                    case "persTSpct":
                    {
                        this.persTSpct = XmlConvert.ToUInt16(r.Value);
                    }
                    break;
                    case "persTThr":
                    {
                        // Threshold names are kept as the raw string. PersTThrMeta describes them
                        // as a comma-separated list of up to 58 policy names, for example
                        // "maxCrit,avgWarn".
                        this.persTThr = r.Value;
                    }
                    break;
                    case "persTTr":
                    {
                        // The trend coefficient is signed, so negative values such as "-12" parse
                        // here, unlike the unsigned statistics.
                        this.persTTr = XmlConvert.ToInt32(r.Value);
                    }
                    break;
                    case "repIntvEnd":
                    {
                        // Interval times are kept as the raw timestamp strings, without conversion
                        // to DateTime, so they are written back unchanged.
                        this.repIntvEnd = r.Value;
                    }
                    break;
                    case "repIntvStart":
                    {
                        this.repIntvStart = r.Value;
                    }
                    break;
                    case "replTAvg":
                    {
                        this.replTAvg = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "replTCum":
                    {
                        this.replTCum = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "replTMax":
                    {
                        this.replTMax = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "replTMin":
                    {
                        this.replTMin = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "replTPer":
                    {
                        this.replTPer = XmlConvert.ToUInt32(r.Value);
                    }
                    break;
                    case "replTRate":
                    {
                        this.replTRate = XmlConvert.ToDouble(r.Value);
                    }
                    break;
                    case "replTSpct":
                    {
                        this.replTSpct = XmlConvert.ToUInt16(r.Value);
                    }
                    break;
                    case "replTThr":
                    {
                        this.replTThr = r.Value;
                    }
                    break;
                    case "replTTr":
                    {
                        this.replTTr = XmlConvert.ToInt32(r.Value);
                    }
                    break;
                    case "rn":
                    {
                        // An empty rn attribute is replaced by the last segment of dn, but only if
                        // dn was already read. Attribute order matters here: if rn comes before dn
                        // in the element, an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    }
                    break;
                    case "status":
                    {
                        this.status = r.Value;
                    }
                    break;
                    default:
                    {
                        // Attributes this class does not know are kept in xtraProperty under a
                        // name with its first letter in upper case, so "fooBar" is stored as
                        // "FooBar", and the element still loads.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    }
                    break;
                }
              } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (nodeEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // The first EndElement reached at this level closes this element. Each child's
                // LoadFromXml consumes its own subtree, so nested end tags are never seen here.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                  return;
                }
                // Text, whitespace and comments between child elements are skipped; only elements
                // become child objects.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name decides which class is built, so children of any registered
                // type can be nested under this record.
                AciBase ac = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws partway through.
                child.Add(ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Get the naming value of the current object. This is the RN or the RN and the naming values of its ancestor(s).
        /// @return The object's naming value.
        /// </summary>
        public override string MakeRn()
        {
            // The relative name is the fixed prefix followed by index, so index 3 gives
            // "HDinfraReplicaStats1qtr-3". This matches the "HDinfraReplicaStats1qtr-{index}"
            // pattern in Meta, and a change to one must be made in the other as well.
            return string.Format("HDinfraReplicaStats1qtr-{0}", index);
        }

        /// <summary>
        /// Make the parent DN for the current object.
        /// @return The object's parent DN.
        /// </summary>
        public string MakePDn()
        {
            // This always returns the literal text "None", whatever the parent is.
            return string.Format("None");
        }

        /// <summary>
        /// Propert metadata for Cnt.
        /// </summary>
          public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for Dn.
        /// </summary>
          public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for Index.
        /// </summary>
          public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for LastCollOffset.
        /// </summary>
          public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ModTs.
        /// </summary>
          public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTAvg.
        /// </summary>
          public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTCum.
        /// </summary>
          public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTMax.
        /// </summary>
          public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTMin.
        /// </summary>
          public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTPer.
        /// </summary>
          public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTRate.
        /// </summary>
          public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTSpct.
        /// </summary>
          public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTThr.
        /// </summary>
          public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for PersTTr.
        /// </summary>
          public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for RepIntvEnd.
        /// </summary>
          public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for RepIntvStart.
        /// </summary>
          public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTAvg.
        /// </summary>
          public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTCum.
        /// </summary>
          public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTMax.
        /// </summary>
          public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTMin.
        /// </summary>
          public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTPer.
        /// </summary>
          public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTRate.
        /// </summary>
          public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTSpct.
        /// </summary>
          public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTThr.
        /// </summary>
          public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for ReplTTr.
        /// </summary>
          public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for Rn.
        /// </summary>
          public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Propert metadata for Status.
        /// </summary>
          public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
        /// Meta information of the class InfraReplicaStatsHist1qtr.
        /// </summary>
          public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStatsHist1qtr", "infraReplicaStatsHist1qtr", "HDinfraReplicaStats1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTCumMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTCumMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, RnMeta, StatusMeta});
    }
}
