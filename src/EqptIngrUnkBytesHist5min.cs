/*
 * Holds one statistics record with two parallel groups of counters, unicast and unclassified, plus
 * an index, interval timestamps and a collection offset, as a managed object that moves to and
 * from XML. LoadFromXml fills the private fields from the element's attributes. Attributes it does
 * not know, or cannot parse, go into xtraProperty. It then builds any nested elements through
 * ClassFactory and loads them recursively. The get-only properties expose the fields, and WriteXml
 * writes them back as attributes of an eqptIngrUnkBytesHist5min element, followed by the children.
 * MakeRn derives the relative name from index, and the static metas describe each attribute's
 * type, access and expected text format.
 */
using System.Text.RegularExpressions;
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;


namespace Calranex.Aci
{
    /// <summary>
    /// No property has a setter, so in the code shown the fields change only through LoadFromXml. A
    /// record is filled by parsing, then read or written back out.
    /// </summary>
    public class EqptIngrUnkBytesHist5min : ManagedObject
    {
        
        /// <summary>
        /// Kept as the raw attribute text. Outside code sees it only through the protected internal
        /// ChildAction property.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Stored as ushort, so an attribute above 65535 makes XmlConvert.ToUInt16 throw.
        /// LoadFromXml then keeps the raw text in xtraProperty and leaves this field unchanged.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, so records under one parent are
        /// told apart by index. Same ushort limit as cnt when parsed.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so negative or oversized text lands in xtraProperty
        /// instead of here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps are kept as unparsed strings. Nothing here checks them against the
        /// patterns given in their metas.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unsigned 64-bit counters of the unclassified group. Text such as "-1" makes ToUInt64
        /// throw, so the value is parked in xtraProperty rather than stored.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        /// <summary>
        /// Parsed and written through XmlConvert, so it round-trips without depending on the
        /// current culture.
        /// </summary>
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        /// <summary>
        /// Free text; its meta describes it as a comma-separated list of threshold flag words.
        /// </summary>
        private string unclassifiedThr;
        /// <summary>
        /// Signed, unlike the other counters, so a negative attribute value is accepted here.
        /// </summary>
        private long unclassifiedTr;
        /// <summary>
        /// The unicast group mirrors the unclassified group field for field, in both type and
        /// attribute-name suffix.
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
        /// The value MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;
    
        private static Dictionary<string,int> propertyIndex = null;
    
    /// <summary>
    /// Same privilege list that Meta carries for the class.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

        
        /// <summary>
        /// Leaves every field at its default (zero, or null for strings) until LoadFromXml fills
        /// it.
        /// </summary>
        public EqptIngrUnkBytesHist5min()
        {
        }
        
        /// <summary>
        /// Links the record both ways: it records pMo as its parent and registers itself with pMo.
        /// pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public EqptIngrUnkBytesHist5min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright, replacing whatever bits were set before rather
        /// than adding to them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }

        /// <summary>
        /// The getters below return the stored fields as they are, with no conversion or
        /// validation.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
    
        public ushort Cnt
        {
            get { return cnt; }
        }
    
        public ushort Index
        {
            get { return index; }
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
    
        public ulong UnclassifiedAvg
        {
            get { return unclassifiedAvg; }
        }
    
        public ulong UnclassifiedCum
        {
            get { return unclassifiedCum; }
        }
    
        public ulong UnclassifiedMax
        {
            get { return unclassifiedMax; }
        }
    
        public ulong UnclassifiedMin
        {
            get { return unclassifiedMin; }
        }
    
        public ulong UnclassifiedPer
        {
            get { return unclassifiedPer; }
        }
    
        public double UnclassifiedRate
        {
            get { return unclassifiedRate; }
        }
    
        public ushort UnclassifiedSpct
        {
            get { return unclassifiedSpct; }
        }
    
        public string UnclassifiedThr
        {
            get { return unclassifiedThr; }
        }
    
        public long UnclassifiedTr
        {
            get { return unclassifiedTr; }
        }
    
        public ulong UnicastAvg
        {
            get { return unicastAvg; }
        }
    
        public ulong UnicastCum
        {
            get { return unicastCum; }
        }
    
        public ulong UnicastMax
        {
            get { return unicastMax; }
        }
    
        public ulong UnicastMin
        {
            get { return unicastMin; }
        }
    
        public ulong UnicastPer
        {
            get { return unicastPer; }
        }
    
        public double UnicastRate
        {
            get { return unicastRate; }
        }
    
        public ushort UnicastSpct
        {
            get { return unicastSpct; }
        }
    
        public string UnicastThr
        {
            get { return unicastThr; }
        }
    
        public long UnicastTr
        {
            get { return unicastTr; }
        }
    
        /// <summary>
        /// The cast makes any mo that is not an AciBase throw InvalidCastException before anything
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the class's own element name, the same one Meta lists as the XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrUnkBytesHist5min", option);
        }

        /// <summary>
        /// Under the Dirty option, a record that IsDirty reports as clean returns before writing
        /// anything, so its children are skipped too. Under All, every attribute is written in
        /// alphabetical name order, the same order LoadFromXml's cases follow.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);
            // Every attribute is written only when option is All, so any other
            // option writes the bare element and its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert produces invariant text, so a value written here is read back by the
                // matching XmlConvert.ToUInt16 in LoadFromXml. For example, cnt 12 becomes "12".
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn comes before rn, and rn's fallback below reads dn.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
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
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group
                // pattern eats the prefix up to the last slash that is not inside square brackets:
                // '[' pushes d, ']' pops it, and the conditional fails while d is still open. For
                // example, "a/b/HDeqptIngrUnkBytes5min-3" gives "HDeqptIngrUnkBytes5min-3", and
                // "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside the brackets is
                // skipped. A dn with no such slash does not match and comes back unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited; its meta is the only ReadWrite property of this class.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedAvg", System.Xml.XmlConvert.ToString(unclassifiedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedCum", System.Xml.XmlConvert.ToString(unclassifiedCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedMax", System.Xml.XmlConvert.ToString(unclassifiedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedMin", System.Xml.XmlConvert.ToString(unclassifiedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedPer", System.Xml.XmlConvert.ToString(unclassifiedPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedRate", System.Xml.XmlConvert.ToString(unclassifiedRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedSpct", System.Xml.XmlConvert.ToString(unclassifiedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedTr", System.Xml.XmlConvert.ToString(unclassifiedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
            }
            // Children go after all attributes, because XmlWriter cannot add attributes to an
            // element once content has been written inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        /// <summary>
        /// Expects r to be on this object's start element. It reads the attributes first, then any
        /// nested elements up to the matching end tag. Calling it again on the same instance
        /// overwrites only the attributes present and appends further children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            var empty = r.IsEmptyElement;
            // The handle is set before parsing and passed on unchanged to every child load below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Each case converts one attribute into its typed field. A conversion that
                    // throws is caught below, so a single bad value does not stop the remaining
                    // attributes from loading.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Attribute order matters: rn's fallback can derive a value only if dn has
                        // already been read in this loop or was set earlier.
                        case "dn":
                            dn = r.Value;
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
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Same bracket-aware prefix stripping as in WriteXml. An empty rn
                            // attribute is replaced by the last unbracketed segment of dn, and a
                            // non-empty one is kept as given.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unclassifiedAvg":
                            unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedCum":
                            unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedMax":
                            unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedMin":
                            unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedPer":
                            unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedRate":
                            unclassifiedRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unclassifiedSpct":
                            unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unclassifiedThr":
                            unclassifiedThr = r.Value;
                            break;
                        case "unclassifiedTr":
                            unclassifiedTr = XmlConvert.ToInt64(r.Value);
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
                        // Unknown attributes are kept under a key built by Utils.FirstCharUpper
                        // from the attribute name, so they are not lost on load.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion throws (format or overflow) or when Add throws.
                    // The raw text is then stored through the indexer, overwriting any earlier
                    // entry, and the typed field keeps its previous value. For example,
                    // cnt="70000" leaves cnt unchanged and stores "70000" under the key made from
                    // "cnt".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if(empty) return;

            // Walks this element's content. Text, whitespace and comments are skipped, and each
            // nested element becomes a child.
            while(r.Read()) {
                // This relies on each child's LoadFromXml reading through its own end tag, as this
                // method does. Otherwise a child's end tag would end this loop early.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element) 
                    continue;
            
                // The element name alone decides the child's type. The child is added before it is
                // loaded, so it stays in the list even if its load throws.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r,Acihandle);
            }
        }
    
        /// <summary>
        /// Matches the HDeqptIngrUnkBytes5min-{index} template in Meta. For example, index 3 gives
        /// "HDeqptIngrUnkBytes5min-3".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptIngrUnkBytes5min-{0}", this.index.ToString());
        }
    
        /// <summary>
        /// Returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {   
            return string.Format("{0}","None"); 
        }
    
    
        /// <summary>
        /// Each meta pairs a property name with its XML attribute name, its CLR type, a version and
        /// an access type. Most properties here, like Cnt, are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Naming access matches the {index} placeholder in Meta's name template and the value MakeRn
    /// formats.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
    /// minutes and seconds, an optional three-digit fraction and an optional '+HH:MM' offset. It is
    /// not anchored, and its extra list holds defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The only ReadWrite property of the class. Its pattern allows up to three of created,
    /// modified or deleted, separated by commas, and it also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The pattern allows a comma-separated list of up to 58 flag words, each taken from the listed
    /// set, with an empty string also matching.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Declared as long, matching the signed field and the ToInt64 parse in LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class together: its class and XML names, the rn template MakeRn fills,
        /// OutputOnly access, the admin privilege, and the property metas. The metas are listed in
        /// the same alphabetical order WriteXml uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytesHist5min", "eqptIngrUnkBytesHist5min", "HDeqptIngrUnkBytes5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
    }
}
