/*
 * Holds one read-only statistics record as a managed object. It has a group of unclassified values
 * and a matching group of unicast values, each with Avg, Cum, Max, Min, Per, Rate, Spct, Thr and
 * Tr. It also carries a count, an index, interval bounds and a modification timestamp. LoadFromXml
 * is the only code here that fills these fields: it copies each known attribute into its field,
 * keeps unknown or unparsable ones in xtraProperty, then builds a child through ClassFactory for
 * each nested element. WriteXml turns the same fields back into attributes, but only for a full
 * write; a dirty-only write gives at most a bare element with its children. MakeRn builds the
 * naming segment from index, and the static meta objects describe each property's XML name, type,
 * access kind and value pattern.
 */
using System.Collections.Generic;
namespace Calranex.Aci {
    using System;

    /// <summary>
    /// Every public property is get-only, so outside code changes this object only through
    /// LoadFromXml, AddChild or inherited members.
    /// </summary>
    public class EqptIngrUnkBytesHist1qtr : global::Calranex.Aci.ManagedObject
    {
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn puts it into the rn. It is parsed as a 16-bit unsigned number,
        /// so text above 65535 fails to parse and ends up in xtraProperty instead.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// Both interval bounds stay as raw attribute text. No code here parses or compares them,
        /// so any order between start and end is whatever the source sent.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unclassified and unicast groups mirror each other field for field with the same
        /// types: unsigned 64-bit Avg, Cum, Max, Min and Per, a double Rate, a 16-bit Spct, a
        /// string Thr and a signed 64-bit Tr.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        /// <summary>
        /// Kept as raw text: LoadFromXml copies it without checking it against the list form that
        /// UnclassifiedThrMeta gives.
        /// </summary>
        private string unclassifiedThr;
        /// <summary>
        /// Signed, unlike the other counters, and parsed with ToInt64, so a leading minus is
        /// accepted here while the same text would fail in an unsigned sibling and go to
        /// xtraProperty.
        /// </summary>
        private long unclassifiedTr;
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
        /// The value MarkDirty writes into dirtyMask0; it is the only dirty mask this class sets.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// The same single privilege that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Assigns the mask rather than combining it with the old bits, so after any call
        /// dirtyMask0 equals FLD_MASK0 whatever it held before.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every field at its type default: null for strings, zero for numbers. It has no
        /// parent until one is set elsewhere.
        /// </summary>
        public EqptIngrUnkBytesHist1qtr()
        {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is
        /// registered with the parent. pMo must not be null, because AddManagedObject is called on
        /// it.
        /// </summary>
        public EqptIngrUnkBytesHist1qtr(global::Calranex.Aci.ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// These getters return fields that only LoadFromXml assigns, so before a load they give
        /// zero or null.
        /// </summary>
        public ushort Cnt
        {
            get { return this.cnt; }
        }

        public ushort Index
        {
            get { return this.index; }
        }

        public uint LastCollOffset
        {
            get { return this.lastCollOffset; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string RepIntvEnd
        {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return this.repIntvStart; }
        }

        public ulong UnclassifiedAvg
        {
            get { return this.unclassifiedAvg; }
        }

        public ulong UnclassifiedCum
        {
            get { return this.unclassifiedCum; }
        }

        public ulong UnclassifiedMax
        {
            get { return this.unclassifiedMax; }
        }

        public ulong UnclassifiedMin
        {
            get { return this.unclassifiedMin; }
        }

        public ulong UnclassifiedPer
        {
            get { return this.unclassifiedPer; }
        }

        public double UnclassifiedRate
        {
            get { return this.unclassifiedRate; }
        }

        public ushort UnclassifiedSpct
        {
            get { return this.unclassifiedSpct; }
        }

        public string UnclassifiedThr
        {
            get { return this.unclassifiedThr; }
        }

        public long UnclassifiedTr
        {
            get { return this.unclassifiedTr; }
        }

        public ulong UnicastAvg
        {
            get { return this.unicastAvg; }
        }

        public ulong UnicastCum
        {
            get { return this.unicastCum; }
        }

        public ulong UnicastMax
        {
            get { return this.unicastMax; }
        }

        public ulong UnicastMin
        {
            get { return this.unicastMin; }
        }

        public ulong UnicastPer
        {
            get { return this.unicastPer; }
        }

        public double UnicastRate
        {
            get { return this.unicastRate; }
        }

        public ushort UnicastSpct
        {
            get { return this.unicastSpct; }
        }

        public string UnicastThr
        {
            get { return this.unicastThr; }
        }

        public long UnicastTr
        {
            get { return this.unicastTr; }
        }
        /// <summary>
        /// Appends to the inherited child list with no check for null, duplicates or type.
        /// LoadFromXml adds its children to the same list.
        /// </summary>
        public void AddChild(global::Calranex.Aci.ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the same element name that Meta gives as this class's XML name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrUnkBytesHist1qtr", option);
        }
        /// <summary>
        /// Writes one element named localName, holding this object's attributes followed by its
        /// children. A caller can pass another name to put the same data under a different tag.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty mode a clean object writes nothing, not even its children, so a clean
            // subtree is skipped as a whole.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is gated on WriteXmlOption.All, so a dirty write of a dirty object
            // gives an element with no attributes, holding only what childWriteXml writes. In a
            // full write, attributes come out in alphabetical order by name.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, matching the XmlConvert parsers in
                // LoadFromXml, so numbers read back the same whatever the thread culture.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are inherited fields, but they are written here in turn with
                // this class's own attributes.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            // Worked example: with rn empty and dn "x/y/HDeqptIngrUnkBytes1qtr-2", the written rn
            // is "HDeqptIngrUnkBytes1qtr-2". The pattern counts '[' and ']' with a balancing group
            // and accepts a '/' only where the count is back to zero, so slashes inside brackets
            // stay: "a/b-[c/d]" yields "b-[c/d]". A dn with no such slash is written unchanged.
            if (option == WriteXmlOption.All)
            {
                // Same fallback as on load. When rn is empty but dn is set, the written rn is the
                // last path segment of dn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedAvg", System.Xml.XmlConvert.ToString(this.unclassifiedAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedCum", System.Xml.XmlConvert.ToString(this.unclassifiedCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedMax", System.Xml.XmlConvert.ToString(this.unclassifiedMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedMin", System.Xml.XmlConvert.ToString(this.unclassifiedMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedPer", System.Xml.XmlConvert.ToString(this.unclassifiedPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedRate", System.Xml.XmlConvert.ToString(this.unclassifiedRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedSpct", System.Xml.XmlConvert.ToString(this.unclassifiedSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedTr", System.Xml.XmlConvert.ToString(this.unclassifiedTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }

            // Children come after all attributes, because XmlWriter needs every attribute of an
            // element written before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. It fills fields from the attributes,
        /// then, unless the element is empty, reads nested elements as children until this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader is on an attribute. Reading it later would make an empty element look as if
            // it had content, and the loop below would read past its end.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same value goes to each
            // child's LoadFromXml, so the whole loaded subtree shares it. The default null is
            // passed on unchanged.
            SetHandle(Acihandle);
            // Attributes are handled in document order. This matters for rn: its fallback reads
            // this.dn, so it only sees the new dn when the dn attribute came first.
            while (r.MoveToNextAttribute())
            {
                // A conversion error, such as "abc" or "70000" for a 16-bit field, leaves the
                // field at its earlier value. The catch below then sends the raw text to
                // xtraProperty.
                try
                {
                    // Names must match exactly, including case; an attribute whose case differs
                    // falls to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // An empty rn with a known dn is rebuilt from dn's last unbracketed
                            // segment, the same way WriteXml does it. A non-empty value is kept as
                            // given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unclassifiedAvg":
                            this.unclassifiedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedCum":
                            this.unclassifiedCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedMax":
                            this.unclassifiedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedMin":
                            this.unclassifiedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedPer":
                            this.unclassifiedPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedRate":
                            this.unclassifiedRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unclassifiedSpct":
                            this.unclassifiedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unclassifiedThr":
                            this.unclassifiedThr = r.Value;
                            break;
                        case "unclassifiedTr":
                            this.unclassifiedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Any attribute not listed above is kept, under its name passed
                            // through Utils.FirstCharUpper, so unknown data survives the load. If
                            // Add throws, the catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Failed conversions also reach this point, so xtraProperty can hold a key
                    // named after a known attribute, with that attribute's unparsed text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would consume nodes that belong to
            // the parent.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag met here is taken as this element's own. That holds only if
                // each child's LoadFromXml leaves the reader on its own end tag, as this method
                // does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                
                global::Calranex.Aci.AciBase child_;
                

                // The element name picks the class to build. The child goes into the list before
                // it loads, so it is already there if its load throws.
                child_ = ClassFactory.CreateObject(r.Name);
                this.child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }
                
		/// <summary>
		/// Writes index in decimal after the fixed prefix, following the rn format in Meta: index 3
		/// gives "HDeqptIngrUnkBytes1qtr-3" and index 0 gives "HDeqptIngrUnkBytes1qtr-0". No other
		/// field is used.
		/// </summary>
		public override string MakeRn()
		{
			var path = string.Format("HDeqptIngrUnkBytes1qtr-{0}", index.ToString()); 
			return path;
		}
		
		/// <summary>
		/// The format holds no braces, so the call returns the fixed text "None" whatever the
		/// object's state; nothing comes from dn or the parent.
		/// </summary>
		public string MakePDn()
		{
			var path = string.Format("None"); 
			return path;
		}
		/// <summary>
		/// Each AciPropertyMeta pairs the property name with its XML attribute name, CLR type, a
		/// version marker and an access kind. The next three arguments are null for most entries
		/// here, and the last array holds the same range text on every entry.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Dn and Rn are the only entries given 0 and 256 in the two slots that are null elsewhere.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The only Naming entry, tying index to the {index} placeholder in Meta's rn format and to
		/// MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The pattern describes a four-digit year, month, day, 'T', hours, minutes and seconds,
		/// with optional three-digit fractional seconds and an optional +hh:mm offset. ModTs is the
		/// only entry that also carries the extra strings "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Uses the same timestamp pattern as ModTs, without the extra strings.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The only ReadWrite entry. Its pattern allows up to three of created, modified and
		/// deleted joined by commas, such as "created,modified", and also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The pattern is a comma-separated list drawn from one fixed set of names: up to 57 names
		/// each followed by a comma, then one optional final name. UnicastThrMeta uses the same
		/// form.
		/// </summary>
		public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Typed long, matching the signed ToInt64 parse in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Describes the class as a whole: its name, the XML element name WriteXml uses, the rn
		/// format MakeRn follows, the OutputOnly access kind, the privilege list that
		/// AccessPrivilege repeats, and the property metas in alphabetical order. ChildAction has
		/// no entry here, although WriteXml and LoadFromXml both handle it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytesHist1qtr", "eqptIngrUnkBytesHist1qtr", "HDeqptIngrUnkBytes1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
	}

}
