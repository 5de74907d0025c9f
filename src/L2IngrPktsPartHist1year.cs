/*
 * Holds one read-only statistics record keyed by an index and a node id. It has four parallel
 * groups of counters (drop, flood, multicast, unicast) plus a few string fields whose metadata
 * patterns are date-times or threshold lists. LoadFromXml fills the fields from the attributes of
 * one XML element, sends unknown or unparsable attributes to xtraProperty, and then builds nested
 * child objects through ClassFactory, passing down the same handle. WriteXml does the reverse: it
 * writes every field as an attribute when asked for all of them, then hands the children to
 * childWriteXml. MakeRn rebuilds the relative name from index and nodeId with the same shape as
 * the rn template in Meta, and the static AciPropertyMeta fields feed that class-level Meta.
 */
using System.Dynamic;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Every data field below is private and has only a getter, so the shown code changes them only
	/// inside LoadFromXml. dn, rn, status, child, xtraProperty and dirtyMask0 are used here but
	/// declared outside this class.
	/// </summary>
	public class L2IngrPktsPartHist1year : ManagedObject
    {
        /// <summary>
        /// Read from and written to the "childAction" attribute like the other fields, but it has
        /// no AciPropertyMeta entry in Meta and its getter is protected internal rather than
        /// public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute value above 65535 or below 0 cannot
        /// land here and goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Each of the four groups (drop, flood, multicast, unicast) has the same nine fields with
        /// the same types: Avg, Cum, Max, Min and Per as ulong, Rate as double, Spct as ushort, Thr
        /// as string and Tr as signed long. Any change to one group must be mirrored in the field
        /// list, the getters, both XML methods and the metadata.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// One of the two values that MakeRn formats into the relative name; its metadata marks it
        /// as a naming property.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit, so LoadFromXml rejects negative text for it and keeps it in
        /// xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text; nothing here parses or checks it against the date-time
        /// pattern in ModTsMeta.
        /// </summary>
        private string modTs;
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
        /// The second naming value used by MakeRn, after index.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// Like repIntvStart, stored verbatim as a string and written back unchanged.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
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
        /// The value 15 sets the low four bits of the dirty mask. MarkDirty is the only shown user.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Builds a detached record with no parent and no registration; LoadFromXml can then fill
        /// it, which is how the child loop of another object creates one via ClassFactory.
        /// </summary>
        public L2IngrPktsPartHist1year() :
            base()   { }
        
        /// <summary>
        /// Attaches the new record to pMo in both directions. pMo must not be null, because its
        /// AddManagedObject method is called directly.
        /// </summary>
        public L2IngrPktsPartHist1year(ManagedObject pMo)
        {
            // The parent link is set before the parent is asked to add this object, so the parent
            // already sees a fully linked child when AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Marks the object dirty for WriteXml's Dirty option by overwriting the whole mask, not by
        /// OR-ing bits into it. Any bits outside FLD_MASK0 that were set before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
                // Plain assignment: after this call dirtyMask0 equals exactly 15 whatever it held
                // before.
                dirtyMask0 = FLD_MASK0;
                
        }

        protected internal string ChildAction {
            get{ return childAction; }
        }
        /// <summary>
        /// This getter and the public getters that follow return the field as last loaded. String
        /// ones are null and numeric ones are zero until LoadFromXml has seen the matching
        /// attribute.
        /// </summary>
        public ushort Cnt {
            get{ return cnt; }
        }
        public ulong DropAvg {
            get{ return dropAvg; }
        }
        public ulong DropCum {
            get{ return dropCum; }
        }
        public ulong DropMax {
            get{ return dropMax; }
        }
        public ulong DropMin {
            get{ return dropMin; }
        }
        public ulong DropPer {
            get{ return dropPer; }
        }
        public double DropRate {
            get{ return dropRate; }
        }
        public ushort DropSpct {
            get{ return dropSpct; }
        }
        /// <summary>
        /// Holds the raw comma-joined text. It is not checked against the pattern in DropThrMeta on
        /// load.
        /// </summary>
        public string DropThr {
            get{ return dropThr; }
        }
        /// <summary>
        /// Signed, unlike the other drop counters, so it is the only one in its group that can hold
        /// a negative value.
        /// </summary>
        public long DropTr {
            get{ return dropTr; }
        }
        public ulong FloodAvg {
            get{ return floodAvg; }
        }
        public ulong FloodCum {
            get{ return floodCum; }
        }
        public ulong FloodMax {
            get{ return floodMax; }
        }
        public ulong FloodMin {
            get{ return floodMin; }
        }
        public ulong FloodPer {
            get{ return floodPer; }
        }
        public double FloodRate {
            get{ return floodRate; }
        }
        public ushort FloodSpct {
            get{ return floodSpct; }
        }
        public string FloodThr {
            get{ return floodThr; }
        }
        public long FloodTr {
            get{ return floodTr; }
        }
        /// <summary>
        /// Returned as ushort; WriteXml widens it to int before formatting.
        /// </summary>
        public ushort Index {
            get{ return index; }
        }
        public uint LastCollOffset {
            get{ return lastCollOffset; }
        }
        public string ModTs {
            get{ return modTs; }
        }
        public ulong MulticastAvg {
            get{ return multicastAvg; }
        }
        public ulong MulticastCum {
            get{ return multicastCum; }
        }
        public ulong MulticastMax {
            get{ return multicastMax; }
        }
        public ulong MulticastMin {
            get{ return multicastMin; }
        }
        public ulong MulticastPer {
            get{ return multicastPer; }
        }
        public double MulticastRate {
            get{ return multicastRate; }
        }
        public ushort MulticastSpct {
            get{ return multicastSpct; }
        }
        public string MulticastThr {
            get{ return multicastThr; }
        }
        public long MulticastTr {
            get{ return multicastTr; }
        }
        public uint NodeId {
            get{ return nodeId; }
        }
        public string RepIntvEnd {
            get{ return repIntvEnd; }
        }
        public string RepIntvStart {
            get{ return repIntvStart; }
        }
        public ulong UnicastAvg {
            get{ return unicastAvg; }
        }
        public ulong UnicastCum {
            get{ return unicastCum; }
        }
        public ulong UnicastMax {
            get{ return unicastMax; }
        }
        public ulong UnicastMin {
            get{ return unicastMin; }
        }
        public ulong UnicastPer {
            get{ return unicastPer; }
        }
        public double UnicastRate {
            get{ return unicastRate; }
        }
        public ushort UnicastSpct {
            get{ return unicastSpct; }
        }
        public string UnicastThr {
            get{ return unicastThr; }
        }
        public long UnicastTr {
            get{ return unicastTr; }
        }

        /// <summary>
        /// Appends to the inherited child collection without setting any parent link, unlike the
        /// parent-taking constructor. The explicit cast throws InvalidCastException if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the fixed element name "l2IngrPktsPartHist1year", which matches the XML name given
        /// in Meta. The other overload lets a caller choose the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
        	WriteXml(w, "l2IngrPktsPartHist1year", option);
        }
        /// <summary>
        /// Writes one element named localName with this record's attributes in alphabetical order,
        /// then its children, then the end tag. The option decides both whether anything is written
        /// and whether attributes are included.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        	// With the Dirty option, a record that is not dirty produces nothing at all, not even
        	// an empty element, and its children are skipped too.
        	if(option == WriteXmlOption.Dirty && !IsDirty())
        		return;
        	// For any option other than All, the element is still opened here but gets no
        	// attributes from this method; only childWriteXml adds content before it is closed.
        	w.WriteStartElement(localName);
             // Each attribute is guarded by the same All check, so under All every field is
             // written, including null strings and zero numbers from a record that was never
             // loaded.
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
             // Widened to int so the int overload of XmlConvert.ToString is used; a stored 12
             // comes out as "12".
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", XmlConvert.ToString((int)cnt));
             // dn is written before rn, and the rn attribute below may be derived from this same
             // dn value.
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong)dropAvg));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong)dropCum));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong)dropMax));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong)dropMin));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong)dropPer));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropRate", XmlConvert.ToString((double)dropRate));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropSpct", XmlConvert.ToString((ushort)dropSpct));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropThr", dropThr);
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropTr", XmlConvert.ToString((long)dropTr));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong)floodAvg));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong)floodCum));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong)floodMax));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong)floodMin));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong)floodPer));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodRate", XmlConvert.ToString((double)floodRate));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodSpct", XmlConvert.ToString((ushort)floodSpct));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodThr", floodThr);
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("floodTr", XmlConvert.ToString((long)floodTr));
             // index is widened to int like cnt, while the Spct fields are formatted through the
             // ushort overload; both give the same decimal text.
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("index", XmlConvert.ToString((int)index));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong)multicastAvg));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong)multicastCum));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong)multicastMax));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong)multicastMin));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong)multicastPer));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastRate", XmlConvert.ToString((double)multicastRate));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastSpct", XmlConvert.ToString((ushort)multicastSpct));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastThr", multicastThr);
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("multicastTr", XmlConvert.ToString((long)multicastTr));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("nodeId", XmlConvert.ToString((uint)nodeId));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);
             // If rn is empty but dn is set, it writes the last segment of dn. The regex consumes
             // the longest prefix that ends in "/" with square brackets balanced, using a .NET
             // balancing group d, so slashes inside brackets are not split points. For example, dn
             // "a/b[x/y]/c-1" gives "c-1" and dn "a/b[x/y]" gives "b[x/y]". A dn with no "/"
             // outside brackets is not matched and is written whole. The derived value is not
             // stored back into rn.
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			// status is the only property whose metadata marks it ReadWrite; it is written as
			// stored.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong)unicastAvg));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong)unicastCum));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong)unicastMax));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong)unicastMin));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong)unicastPer));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)unicastRate));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString((ushort)unicastSpct));
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastThr", unicastThr);
             if(option == WriteXmlOption.All)
				w.WriteAttributeString("unicastTr", XmlConvert.ToString((long)unicastTr));
             // Children go out with the same option, so under Dirty each child decides on its own
             // whether it is written.
             childWriteXml(w, option);
            // Closes the element opened above; it is reached only when the Dirty early return was
            // not taken.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes into fields, then, for a non-empty element, reads child elements until this
        /// element's end tag. Fields whose attributes are absent keep their previous values, so
        /// loading into a used object merges rather than resets.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured first because once the reader moves onto an attribute IsEmptyElement
            // reports false, which would send an empty element into the child loop and swallow the
            // parent's following nodes.
            bool isEmpty = r.IsEmptyElement;
        	
            // The handle is set before any parsing and the same handle is passed to every child,
            // so the whole loaded tree shares it.
            SetHandle(Acihandle);
            
            // Visits every attribute once in document order; each case assigns one field, so a
            // later attribute can see fields set by earlier ones.
            while (r.MoveToNextAttribute())
            {
               // Any exception in a case, such as FormatException or OverflowException from
               // XmlConvert, is caught per attribute. The loop continues with the next one and the
               // field being parsed keeps its old value.
               try
               {
               		switch (r.Name)
               		{
               		   case "childAction":
                        	childAction = r.Value;
                        	break;
                        case "cnt":
                        	// Example: cnt="70000" exceeds the ushort maximum of 65535, so
                        	// ToUInt16 throws, cnt stays as it was and the catch puts the text
                        	// into xtraProperty.
                        	cnt = XmlConvert.ToUInt16(r.Value);
                        	break;
                        case "dn":
                        	// dn is stored verbatim; the rn case below reads this field, so it
                        	// matters whether dn came earlier in the attribute list.
                        	dn = r.Value;
                        	break;
                        case "dropAvg":
                        	dropAvg = XmlConvert.ToUInt64(r.Value);
                        	break;
                        case "dropCum":
                        	dropCum = XmlConvert.ToUInt64(r.Value);
                        	break;
                        case "dropMax":
                        	dropMax = XmlConvert.ToUInt64(r.Value);
                        	break;
                        case "dropMin":
                        	dropMin = XmlConvert.ToUInt64(r.Value);
                        	break;
                        case "dropPer":
                        	dropPer = XmlConvert.ToUInt64(r.Value);
                        	break;
                        case "dropRate":
                        	// Parsed culture-invariantly: "1.5" is accepted, while "1,5" throws
                        	// and is diverted to xtraProperty.
                        	dropRate = XmlConvert.ToDouble(r.Value);
                        	break;
                        case "dropSpct":
                        	dropSpct = XmlConvert.ToUInt16(r.Value);
                        	break;
                        case "dropThr":
                        	dropThr = r.Value;
                        	break;
                        case "dropTr":
                        	// Signed parse, so "-3" loads here, whereas the same text on a ulong
                        	// field such as dropAvg would throw and be diverted.
                        	dropTr = XmlConvert.ToInt64(r.Value);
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
                        	// ToUInt32 accepts 0 through 4294967295; anything else goes to the
                        	// catch.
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
                        case "nodeId":
                        	nodeId = XmlConvert.ToUInt32(r.Value);
                        	break;
                        case "repIntvEnd":
                        	repIntvEnd = r.Value;
                        	break;
                        case "repIntvStart":
                        	repIntvStart = r.Value;
                        	break;
                        case "rn":
                        	// Same last-segment derivation as in WriteXml, but it uses dn as it
                        	// stands at this moment. An empty rn attribute that appears before the
                        	// dn attribute is stored as empty rather than derived.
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
                        	// Unknown attribute names are kept under the key that
                        	// Utils.FirstCharUpper makes from the name, so they survive loading
                        	// even though no field holds them. If Add throws, the catch below
                        	// stores the value with the indexer instead.
                        	xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        	break;
               		}
				}
				catch
				{
					// Indexer assignment adds or overwrites, so a failed parse or a duplicate key
					// still ends with the raw text stored under the attribute's key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}
            }
        	// A self-closing element has no children and no end tag, so returning here leaves the
        	// reader on its last attribute for the caller's next Read.
        	if(isEmpty) return;
			
            // Each Read advances one node. Child elements consume their own subtree in their
            // nested LoadFromXml call, so the first EndElement seen here is this element's own end
            // tag.
            while (r.Read())
            {
                // Returning on the end tag leaves the reader on it, and the enclosing loop's next
                // Read moves past it.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                        // The element name picks the class to build, and the same handle passes
                        // down to the new object.
                        AciBase _x = ClassFactory.CreateObject(r.Name);
                        // The child is added before it loads, so it is in the collection even if
                        // its loading stops partway.
                        child.Add(_x);
                        // The recursive call consumes the child's whole subtree, ending on its end
                        // tag or, for an empty child, on its last attribute.
                        _x.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from the two naming values in the same shape as Meta's
        /// template. For example, index 3 and nodeId 101 give "HDl2IngrPktsPart1year-3-node-101".
        /// </summary>
        public override string MakeRn()
        {
            // Both values are unsigned, so the formatted numbers carry no sign and the name cannot
            // contain "--".
            return String.Format("HDl2IngrPktsPart1year-{0}-node-{1}", index, nodeId);
        }
        
        /// <summary>
        /// Returns the literal text "None" regardless of any state. String.Format with no arguments
        /// and no braces returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        
        /// <summary>
        /// Holds the same single privilege that Meta lists. The array is public and not readonly,
        /// so code elsewhere can replace it or change its element.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        
        /// <summary>
        /// Meta information for class l2IngrPktsPartHist1year.
        /// required permission = admin.
        /// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				/// <summary>
				/// Each AciPropertyMeta gives the property name, the XML attribute name, the CLR
				/// type, a version constant and an access kind, followed by optional values, a
				/// pattern, a list of named values and a range string. Dn and Rn are the only ones
				/// that pass the uint values 0 and 256 in the optional slots.
				/// </summary>
				public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				/// <summary>
				/// The pattern allows up to 57 comma-terminated tokens from a fixed set followed by
				/// one optional final token, so a comma-joined list of zero to 58 tokens fits. The
				/// same pattern is repeated for the flood, multicast and unicast thresholds.
				/// </summary>
				public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				/// <summary>
				/// Marked Naming, as is NodeIdMeta; these are the two values MakeRn and Meta's rn
				/// template are built from.
				/// </summary>
				public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				/// <summary>
				/// The pattern is a date-time of the form yyyy-MM-ddTHH:mm:ss with optional
				/// three-digit fractional seconds and an optional +hh:mm offset. ModTs is the only
				/// property here that also lists named values, "defaultValue" and "never".
				/// </summary>
				public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				/// <summary>
				/// Type uint here matches the nodeId field and its ToUInt32 parse in LoadFromXml.
				/// </summary>
				public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
				/// <summary>
				/// Rn has a metadata entry but no field in this class; its value comes from the
				/// inherited rn, or in WriteXml from dn when rn is empty.
				/// </summary>
				public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"  });
				/// <summary>
				/// The only ReadWrite entry. Its pattern allows zero to three of created, modified
				/// and deleted joined by commas.
				/// </summary>
				public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
				public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

		/// <summary>
		/// Ties the class name, the XML element name, the rn template (whose {index} and {nodeId}
		/// placeholders match MakeRn) and the access kind to the ordered list of property metas
		/// below. That list follows the same alphabetical order as WriteXml's attributes, and
		/// childAction is the one serialised field it leaves out.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPartHist1year", "l2IngrPktsPartHist1year", "HDl2IngrPktsPart1year-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] 
		{
		CntMeta,DnMeta,DropAvgMeta,DropCumMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,FloodAvgMeta,FloodCumMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastCumMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,NodeIdMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastCumMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,		});

    }
}
