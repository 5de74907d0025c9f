/*
 * Holds one read-only record of packet counters for four kinds of traffic: drop, flood, multicast
 * and unicast. Each kind has cumulative and periodic ulong counts, a double rate, a ushort Spct
 * value, a threshold string and a signed long threshold, alongside index, timing and
 * collection-offset fields. Values enter only through LoadFromXml, which copies XML attributes
 * into the private fields and builds child objects from nested elements. WriteXml turns the same
 * fields back into an l2IngrPktsAgHist1mo element whose attributes are in alphabetical order. The
 * relative name follows the pattern HDl2IngrPktsAg1mo-{index}, and the static AciPropertyMeta
 * fields and Meta describe each property's type, access and allowed text pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace Calranex.Aci
{
    #region Class L2IngrPktsAgHist1mo
    /// <summary>
    /// L2 incoming packet aggregation class.
    /// </summary>
    public class L2IngrPktsAgHist1mo : ManagedObject
	{
		/// <summary>
		/// Holds the single privilege admin, the same value Meta lists as its privilege array
		/// further down.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		/// <summary>
    	/// Constructor
    	/// </summary>
    	/// <param name="pMo">Parent managed object</param>
    	public L2IngrPktsAgHist1mo (ManagedObject pMo)
        {
            // Sets this object's parent link first and then registers it with the parent, so both
            // directions of the link exist once construction ends; a null pMo reaches
            // pMo.AddManagedObject and throws NullReferenceException there, unless
            // SetParentManagedObject has already thrown.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
    	/// Constructor
    	/// </summary>
        public L2IngrPktsAgHist1mo()
        {
        }

		/// <summary>
		/// Assigns rather than ORs, so after this call dirtyMask0 holds exactly the four low bits
		/// of FLD_MASK0, and any other bits set before are cleared.
		/// </summary>
		public override void MarkDirty ()
		{
			dirtyMask0 = FLD_MASK0;
		}
        /// <summary>
        /// Read-only outside the assembly and subclasses. childAction is set only from the
        /// childAction attribute in LoadFromXml and written back by WriteXml, yet unlike the other
        /// serialized properties it has no AciPropertyMeta entry in Meta.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        /// <summary>
        /// Count of collection intervals
        /// </summary>
        public ushort Cnt
        {
            // Parsed with XmlConvert.ToUInt16, so a cnt attribute above 65535 or containing
            // non-digits leaves this value as it was and ends up in xtraProperty instead.
            get { return cnt; }
        }
   	 	
        /// <summary>
        /// Drop packets - cumulative
        /// </summary>
        public ulong DropCum
        {
            // Every getter in this class returns its backing field unchanged; there are no
            // setters, so a freshly constructed object reports zero for numbers and null for
            // strings until LoadFromXml fills them.
            get { return dropCum; }
        }
   	 	
        /// <summary>
        /// Dropped packets - periodic
        /// </summary>
        public ulong DropPer
        {
            // Parsed with ToUInt64, so negative text such as -1 fails to convert and is kept in
            // xtraProperty rather than here.
            get { return dropPer; }
        }
   	 	
        /// <summary>
        /// Running average of dropPer over an sample interval
        /// </summary>
        public double DropRate
        {
            get { return dropRate; }
        }
   	 	
        /// <summary>
        /// Running average of dropped packets over the sample interval 
        /// </summary>
        public ushort DropSpct
        {
            // Stored as a ushort like Cnt and Index, so only 0 to 65535 loads; larger text goes to
            // xtraProperty.
            get { return dropSpct; }
        }
   	 	
        /// <summary>
        /// The threshold that is crossed
        /// </summary>
        public string DropThr
        {
            // Kept as raw text; DropThrMeta describes it as a comma-separated list of threshold
            // names, but LoadFromXml stores whatever text arrives without checking that pattern.
            get { return dropThr; }
        }
   	 	
        /// <summary>
        /// High threshold
        /// </summary>
        public long DropTr
        {
            // Signed 64-bit and parsed with ToInt64, unlike the unsigned counters beside it, so
            // text such as -5 loads as -5 here.
            get { return dropTr; }
        }
   	 	
        /// <summary>
        /// Flood packets - cumulative
        /// </summary>
        public ulong FloodCum
        {
            // The flood, multicast and unicast properties follow the same types, parsing and
            // writing rules as the matching drop properties above.
            get { return floodCum; }
        }
   	 	
        /// <summary>
        /// Flood packets - periodic
        /// </summary>
        public ulong FloodPer
        {
            get { return floodPer; }
        }
   	 	
        /// <summary>
        /// Running average of floodPer over an sample interval
        /// </summary>
        public double FloodRate
        {
            get { return floodRate; }
        }
   	 	
        /// <summary>
        /// Running average of dropped packets over the sample interval 
        /// </summary>
        public ushort FloodSpct
        {
            get { return floodSpct; }
        }
   	 	
        /// <summary>
        /// The threshold that is crossed
        /// </summary>
        public string FloodThr
        {
            // Same unchecked raw text as DropThr, described by FloodThrMeta with the identical
            // name-list pattern.
            get { return floodThr; }
        }
   	 	
        /// <summary>
        /// High threshold
        /// </summary>
        public long FloodTr
        {
            get { return floodTr; }
        }
   	 	
        /// <summary>
        /// index
        /// </summary>
        public ushort Index
        {
            // The naming property: MakeRn builds the relative name from it and IndexMeta marks it
            // with AccessType.Naming, but loading a new index does not rebuild an rn that was
            // already read.
            get { return index; }
        }
   	 	
        /// <summary>
        /// Which collection cycle this was sampled during
        /// </summary>
        public uint LastCollOffset
        {
            // A uint parsed with ToUInt32, so values from 0 to 4294967295 load and anything
            // outside that range goes to xtraProperty.
            get { return lastCollOffset; }
        }
   	 	
        /// <summary>
        /// System State Change Create/Delete TimeStampD
        /// </summary>
        public string ModTs
        {
            // Stored as received; ModTsMeta allows either its timestamp pattern or the strings
            // defaultValue and never, but nothing here checks either.
            get { return modTs; }
        }
   	 	
        /// <summary>
        /// Multicast packets - cumulative
        /// </summary>
        public ulong MulticastCum
        {
            // ulong like DropCum, written back with XmlConvert.ToString in invariant digits.
            get { return multicastCum; }
        }
   	 	
        /// <summary>
        /// Multicast packets - periodic
        /// </summary>
        public ulong MulticastPer
        {
            get { return multicastPer; }
        }
   	 	
        /// <summary>
        /// Running average of multicastPer over an sample interval
        /// </summary>
        public double MulticastRate
        {
            get { return multicastRate; }
        }
   	 	
        /// <summary>
        /// Running average of dropped packets over the sample interval 
        /// </summary>
        public ushort MulticastSpct
        {
            get { return multicastSpct; }
        }
   	 	
        /// <summary>
        /// The threshold that is crossed
        /// </summary>
        public string MulticastThr
        {
            get { return multicastThr; }
        }
   	 	
        /// <summary>
        /// High threshold
        /// </summary>
        public long MulticastTr
        {
            get { return multicastTr; }
        }
   	 	
        /// <summary>
        /// Represents the end time of the sample interval 
        /// </summary>
        public string RepIntvEnd
        {
            // Kept as a string, not parsed as a time, so this class does not check that it falls
            // after RepIntvStart.
            get { return repIntvEnd; }
        }
   	 	
        /// <summary>
        /// Represents the start time of the sample interval 
        /// </summary>
        public string RepIntvStart
        {
            // Same timestamp pattern as RepIntvEnd in RepIntvStartMeta, likewise stored without
            // checking.
            get { return repIntvStart; }
        }
   	 	
        /// <summary>
        /// Unicast packets - cumulative
        /// </summary>
        public ulong UnicastCum
        {
            // The unicast group is the last of the four counter groups and mirrors the drop group
            // field for field.
            get { return unicastCum; }
        }
   	 	
        /// <summary>
        /// Unicast packets - periodic
        /// </summary>
        public ulong UnicastPer
        {
            get { return unicastPer; }
        }
   	 	
        /// <summary>
        /// Running average of unicastPer over an sample interval
        /// </summary>
        public double UnicastRate
        {
            get { return unicastRate; }
        }
   	 	
        /// <summary>
        /// Running average of dropped packets over the sample interval 
        /// </summary>
        public ushort UnicastSpct
        {
            get { return unicastSpct; }
        }
   	 	
        /// <summary>
        /// The threshold that is crossed
        /// </summary>
        public string UnicastThr
        {
            get { return unicastThr; }
        }
   	 	
        /// <summary>
        /// High threshold
        /// </summary>
        public long UnicastTr
        {
            get { return unicastTr; }
        }
    	
    	/// <summary>
    	/// Backing fields for the getters above; dn, rn and status are read and written here but
    	/// declared in a base type, and unknown attributes go to the inherited xtraProperty.
    	/// </summary>
    	private string childAction;
    	private ushort cnt;
    	private ulong dropCum;
    	private ulong dropPer;
    	private double dropRate;
    	private ushort dropSpct;
    	private string dropThr;
    	private long dropTr;
    	private ulong floodCum;
    	private ulong floodPer;
    	private double floodRate;
    	private ushort floodSpct;
    	private string floodThr;
    	private long floodTr;
    	private ushort index;
    	private uint lastCollOffset;
    	private string modTs;
    	private ulong multicastCum;
    	private ulong multicastPer;
    	private double multicastRate;
    	private ushort multicastSpct;
    	private string multicastThr;
    	private long multicastTr;
    	private string repIntvEnd;
    	private string repIntvStart;
    	private ulong unicastCum;
    	private ulong unicastPer;
    	private double unicastRate;
    	private ushort unicastSpct;
    	private string unicastThr;
    	private long unicastTr;
    	/// <summary>
    	/// Binary 1111, the low four bits; MarkDirty copies this whole value into dirtyMask0.
    	/// </summary>
    	private const uint FLD_MASK0 = 0xf;
    	
        /// <summary>
        /// Adds mo to the child list through a cast to AciBase, which throws InvalidCastException
        /// for a ManagedObject that is not an AciBase; unlike the parent constructor, it does not
        /// set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Supplies the element name that matches Meta's XML name and forwards to the overload
        /// below with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
        	WriteXml(w, "l2IngrPktsAgHist1mo", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Each attribute below is written only for WriteXmlOption.All, so under Dirty the
            // element carries none of its own attributes and holds only its children. Numbers go
            // through XmlConvert.ToString, giving culture-invariant text that the matching
            // XmlConvert calls in LoadFromXml read back.
            w.WriteStartElement(localName);
            // String fields are passed as they stand; XmlWriter writes a null value, such as a
            // field never loaded, as an empty attribute.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", floodThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", multicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, the regex removes everything up to the last slash
            // that sits outside square brackets, with the balancing group d counting open
            // brackets. For example, a/b[c/d]/HDl2IngrPktsAg1mo-7 gives HDl2IngrPktsAg1mo-7, while
            // a/b[c/d] gives b[c/d] because its last slash lies inside brackets. A dn with no such
            // slash is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            
        	// Children are written inside this element after all attributes, so this call must
        	// stay before WriteEndElement; the same option is passed down to them.
        	childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element: attributes are read first, then nested
        /// elements become children until the matching end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            Boolean empty = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below, so the whole subtree
            // shares it.
            SetHandle(Acihandle);
            
            // Attributes are visited in document order, which matters for rn: it can be derived
            // from dn only if dn came earlier in the element.
            while (r.MoveToNextAttribute())
            {
                // A failed conversion leaves the field at its old value and falls to the catch,
                // which stores the raw text in xtraProperty; dropTr="abc" throws FormatException
                // and is kept there under the key Utils.FirstCharUpper builds from dropTr.
                try
                {
                    switch (r.Name)
                    {
                 	
                        case "childAction":
                            childAction = r.Value;
                            break;
                 	
                        case "cnt":
                            // cnt="70000" exceeds the ushort range and throws OverflowException,
                            // so cnt keeps its earlier value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                 	
                        case "dn":
                            // Taken as is, with no check against rn or MakeRn.
                            dn = r.Value;
                            break;
                 	
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                 	
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                 	
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                 	
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                 	
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                 	
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                 	
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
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
                 	
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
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
                            // An empty rn is rebuilt from dn with the same expression WriteXml
                            // uses; if dn has not been read yet, the empty value is kept. A
                            // non-empty rn is stored unchanged even when it disagrees with dn or
                            // MakeRn.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                 	
                        case "status":
                            status = r.Value;
                            break;
                 	
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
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
                            // Unknown attributes are kept rather than dropped; if Add throws, for
                            // example on a key already present, the catch below stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no end tag to wait for, so loading stops here and the
            // reader stays on the last attribute for the caller to move past.
            if (empty) return;

            // The first EndElement reached at this level closes this object, which relies on each
            // child's LoadFromXml consuming its own subtree through its end tag, as this method
            // does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                   return;

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
            
                // The element name chooses the type to create; the child is added to the list
                // before its attributes load, so it stays listed even if loading it throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);

            }
            
        }
        
        /// <summary>
        /// The same shape as Meta's template: index 7 gives HDl2IngrPktsAg1mo-7. A ushort prints as
        /// plain digits from 0 to 65535.
        /// </summary>
        public override string MakeRn()
        {
        	return string.Format("HDl2IngrPktsAg1mo-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text None; string.Format with no placeholders returns its format
        /// string unchanged, so neither index nor dn plays any part.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

		#region Rn/Dn Format and Regex

        /// <summary>
        /// Each property meta pairs the C# name with the XML attribute name, the CLR type, the
        /// version constant and an access type; every one in this class ends with the same single
        /// range string 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas that pass the two bounds 0u and 256u instead of null, and
        /// both are ReadOnly even though LoadFromXml sets them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to 57 names, each followed by a comma, and then at most one more
        /// name: a comma-separated list of zero to 58 names from one fixed set, such as
        /// avgHigh,rateCrit. The flood, multicast and unicast threshold metas repeat it exactly.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only meta with AccessType.Naming; it fills the {index} slot in Meta's relative-name
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern reads as year-month-dayThour:minute:second, with an optional three-digit
        /// fraction and an optional offset that must start with a plus sign. It is the only meta
        /// that also passes the strings defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue"	,"never"	}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but without the two extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite property of this class; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Binds the class name, the XML element name WriteXml uses, the rn template matching
        /// MakeRn, OutputOnly access and the admin privilege to the 33 property metas in
        /// alphabetical order; childAction, though serialized, is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "L2IngrPktsAgHist1mo",
            "l2IngrPktsAgHist1mo",
            "HDl2IngrPktsAg1mo-{index}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {  },
            new string[] { "admin" },
            new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }
        );
		#endregion
    }
    #endregion

}
