/*
 * Models an output-only managed object. Its twenty-three private fields hold numeric counters,
 * threshold strings and timestamps, and it also uses the inherited dn, rn and status. LoadFromXml
 * fills these fields from the attributes of one XML element and then recurses into nested elements
 * through ClassFactory, appending each new object to the inherited child list. WriteXml mirrors
 * this under the element name eqptTemp1qtr: it writes the attributes first and then hands the
 * children to childWriteXml. The static AciPropertyMeta fields describe each attribute's type,
 * access and text pattern, and Meta gathers them into one array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class EqptTemp1qtr: ManagedObject
	{
		
		/// <summary>
		/// Set only from the childAction attribute and written only in All mode. It is the one
		/// written attribute with no entry in Meta's property list.
		/// </summary>
		string childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits. Text such as "70000" throws
		/// OverflowException in LoadFromXml, the raw text goes to xtraProperty instead, and cnt
		/// keeps its previous value.
		/// </summary>
		ushort cnt;
		/// <summary>
		/// The current* counters are unsigned 32-bit, so negative text or anything above 4294967295
		/// fails parsing and is kept as raw text instead.
		/// </summary>
		uint currentAvg;
		uint currentLast;
		uint currentMax;
		uint currentMin;
		ushort currentSpct;
		string currentThr;
		/// <summary>
		/// The only signed 32-bit counter: "-5" parses here, while the same text fails for
		/// currentTrBase just below.
		/// </summary>
		int currentTr;
		uint currentTrBase;
		/// <summary>
		/// The two long fields accept the full signed 64-bit range, negatives included.
		/// </summary>
		long currentTtl;
		uint lastCollOffset;
		/// <summary>
		/// Kept as the raw attribute text; LoadFromXml does not check it against the pattern in
		/// ModTsMeta.
		/// </summary>
		string modTs;
		/// <summary>
		/// The normalized* byte fields hold 0 to 255, so "256" overflows XmlConvert.ToByte and is
		/// kept as raw text instead.
		/// </summary>
		byte normalizedAvg;
		byte normalizedLast;
		byte normalizedMax;
		byte normalizedMin;
		ushort normalizedSpct;
		string normalizedThr;
		/// <summary>
		/// Signed byte, -128 to 127, unlike the unsigned normalizedTrBase next to it.
		/// </summary>
		sbyte normalizedTr;
		byte normalizedTrBase;
		long normalizedTtl;
		/// <summary>
		/// Both interval strings are stored as read, with no check against the pattern in their
		/// metas.
		/// </summary>
		string repIntvEnd;
		string repIntvStart;

		/// <summary>
		/// The new modifier hides an inherited member of the same name. The value 15 is binary
		/// 1111, the four lowest bits set, and MarkDirty assigns it whole.
		/// </summary>
		new  const uint FLD_MASK0 = 15u;
		static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Leaves every field at its default, numbers 0 and strings null, so a fresh object writes
		/// "0" for each numeric attribute in All mode.
		/// </summary>
		public EqptTemp1qtr() : base()
		{
		}

		/// <summary>
		/// Links both ways: the parent pointer is set first, then the parent registers this object.
		/// </summary>
		public EqptTemp1qtr (ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Marks this managed object dirty.
		/// This method sets all properties dirty.
		/// </summary>
		public override void MarkDirty() {
			// Assigns rather than ORs the mask, so the four bits end up set whatever state they
			// held before.
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// When a request is serialized and sent to the APIC, the child requests have this 
		/// property to indicate what has been changed with respect to the child objects.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		 /// <summary>
		 /// Every property is get-only, so within this class the fields change only through
		 /// LoadFromXml.
		 /// </summary>
		 public ushort Cnt { get { return cnt; } }  
		 public uint CurrentAvg { get { return currentAvg; } }  
		 public uint CurrentLast { get { return currentLast; } }  
		 public uint CurrentMax { get { return currentMax; } }  
		 public uint CurrentMin { get { return currentMin; } }  
		 public ushort CurrentSpct { get { return currentSpct; } }  
		 public string CurrentThr { get { return currentThr; } }  
		 public int CurrentTr { get { return currentTr; } }  
		 public uint CurrentTrBase { get { return currentTrBase; } }  
		 public long CurrentTtl { get { return currentTtl; } }  
		 public uint LastCollOffset { get { return lastCollOffset; } }  
		 public string ModTs { get { return modTs; } }  
		 public byte NormalizedAvg { get { return normalizedAvg; } }  
		 public byte NormalizedLast { get { return normalizedLast; } }  
		 public byte NormalizedMax { get { return normalizedMax; } }  
		 public byte NormalizedMin { get { return normalizedMin; } }  
		 public ushort NormalizedSpct { get { return normalizedSpct; } }  
		 public string NormalizedThr { get { return normalizedThr; } }  
		 public sbyte NormalizedTr { get { return normalizedTr; } }  
		 public byte NormalizedTrBase { get { return normalizedTrBase; } }  
		 public long NormalizedTtl { get { return normalizedTtl; } }  
		 public string RepIntvEnd { get { return repIntvEnd; } }  
		 public string RepIntvStart { get { return repIntvStart; } }  

        /// <summary>
        /// adds a child ManagedObject to the tree.    
        /// </summary>

		public void AddChild (ManagedObject mo)
		{
            // Appends to the inherited child collection without setting mo's parent, unlike the
            // constructor that takes a parent.
            child.Add(mo);
		}
		/// <summary>
		/// writes all the properties to the XmlWriter.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            // Fixes the element name; the overload below lets a caller write the same attributes
            // under another name.
            WriteXml(w, "eqptTemp1qtr", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even an empty element, so its
            // children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
       
            w.WriteStartElement(localName);
		// Each attribute is guarded by option == All. In Dirty mode with a dirty object the output
		// is therefore only the start element, whatever childWriteXml writes, and the end element.
		// Attributes go out alphabetically, the same order as Meta's list.
		if (option == WriteXmlOption.All)	// Attribute/Property - 'childAction' of type string 
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'cnt' of type ushort 
		{
			// XmlConvert.ToString formats numbers independent of culture, so a value parsed by
			// XmlConvert in LoadFromXml comes back as the same digits; cnt 42 writes "42".
			w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentAvg' of type uint 
		{
			w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentLast' of type uint 
		{
			w.WriteAttributeString("currentLast", XmlConvert.ToString(currentLast));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentMax' of type uint 
		{
			w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentMin' of type uint 
		{
			w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentSpct' of type ushort 
		{
			w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentThr' of type string 
		{
			w.WriteAttributeString("currentThr", currentThr);
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentTr' of type int 
		{
			w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentTrBase' of type uint 
		{
			w.WriteAttributeString("currentTrBase", XmlConvert.ToString(currentTrBase));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'currentTtl' of type long 
		{
			w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'dn' of type string 
		{
			// dn is an inherited field. It is written between currentTtl and lastCollOffset, which
			// keeps the alphabetical order.
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'lastCollOffset' of type uint 
		{
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'modTs' of type string 
		{
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedAvg' of type byte 
		{
			w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedLast' of type byte 
		{
			w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedMax' of type byte 
		{
			w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedMin' of type byte 
		{
			w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedSpct' of type ushort 
		{
			w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedThr' of type string 
		{
			w.WriteAttributeString("normalizedThr", normalizedThr);
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedTr' of type sbyte 
		{
			w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedTrBase' of type byte 
		{
			w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'normalizedTtl' of type long 
		{
			w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'repIntvEnd' of type string 
		{
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'repIntvStart' of type string 
		{
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}
		if (option == WriteXmlOption.All)	// Naming Property - 'rn' of type String 
		{
			// When rn is empty but dn is set, the pattern strips everything up to the last slash,
			// so dn "a/b/c" writes rn "c". When both are empty, rn is written as it stands.
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn))) ?
			Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All)	// Attribute/Property - 'status' of type string 
		{
			w.WriteAttributeString("status", status);
		}

		// Runs only after every attribute. Once child content has started, a further
		// WriteAttributeString would land on the child element or make XmlWriter throw
		// InvalidOperationException.
		childWriteXml(w, option);

            // Closes the element opened above; XmlWriter emits a self-closing tag when
            // childWriteXml wrote no content.
            w.WriteEndElement();

        }


		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Must be read before moving to the attributes. IsEmptyElement returns false once the
            // reader sits on an attribute node, and that would send an empty element into the
            // child loop below.
            bool isEmptyElement = r.IsEmptyElement;

            // Stored before parsing; the same handle is passed to every nested object at the
            // recursive call below.
            SetHandle(Acihandle);

			// Attributes are handled one at a time in document order, so a case that depends on
			// another field sees only the attributes already processed.
			while (r.MoveToNextAttribute())
            {
				// The try wraps each attribute on its own, so one bad value does not stop the
				// remaining attributes from loading.
				try 
				{
	            switch (r.Name)
	            {
		            case "childAction":
			            childAction = r.Value;
			            break;
		            case "cnt":
			            cnt = XmlConvert.ToUInt16(r.Value);
			            break;
		            case "currentAvg":
			            currentAvg = XmlConvert.ToUInt32(r.Value);
			            break;
		            case "currentLast":
			            currentLast = XmlConvert.ToUInt32(r.Value);
			            break;
		            case "currentMax":
			            currentMax = XmlConvert.ToUInt32(r.Value);
			            break;
		            case "currentMin":
			            currentMin = XmlConvert.ToUInt32(r.Value);
			            break;
		            case "currentSpct":
			            currentSpct = XmlConvert.ToUInt16(r.Value);
			            break;
		            case "currentThr":
			            currentThr = r.Value;
			            break;
		            case "currentTr":
			            currentTr = XmlConvert.ToInt32(r.Value);
			            break;
		            case "currentTrBase":
			            currentTrBase = XmlConvert.ToUInt32(r.Value);
			            break;
		            case "currentTtl":
			            currentTtl = XmlConvert.ToInt64(r.Value);
			            break;
		            // The rn case below reads dn as it stands at that moment. If rn comes before
		            // dn in the element, dn still holds its earlier value (null on a new object),
		            // and an empty rn stays empty.
		            case "dn":
			            dn = r.Value;
			            break;
		            case "lastCollOffset":
			            lastCollOffset = XmlConvert.ToUInt32(r.Value);
			            break;
		            case "modTs":
			            modTs = r.Value;
			            break;
		            case "normalizedAvg":
			            normalizedAvg = XmlConvert.ToByte(r.Value);
			            break;
		            case "normalizedLast":
			            normalizedLast = XmlConvert.ToByte(r.Value);
			            break;
		            case "normalizedMax":
			            normalizedMax = XmlConvert.ToByte(r.Value);
			            break;
		            case "normalizedMin":
			            normalizedMin = XmlConvert.ToByte(r.Value);
			            break;
		            case "normalizedSpct":
			            normalizedSpct = XmlConvert.ToUInt16(r.Value);
			            break;
		            case "normalizedThr":
			            normalizedThr = r.Value;
			            break;
		            case "normalizedTr":
			            normalizedTr = XmlConvert.ToSByte(r.Value);
			            break;
		            case "normalizedTrBase":
			            normalizedTrBase = XmlConvert.ToByte(r.Value);
			            break;
		            case "normalizedTtl":
			            normalizedTtl = XmlConvert.ToInt64(r.Value);
			            break;
		            case "repIntvEnd":
			            repIntvEnd = r.Value;
			            break;
		            case "repIntvStart":
			            repIntvStart = r.Value;
			            break;
		            case "rn":
			            // Same derivation as in WriteXml. Slashes inside square brackets are
			            // skipped because the pattern tracks bracket depth and only cuts at a
			            // slash where that depth is zero, so dn "x/y[a/b]" gives rn "y[a/b]".
			            rn = (string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn))) ?
			            Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			            break;
		            case "status":
			            status = r.Value;
			            break;
		        // Unknown attribute names go to xtraProperty under the name passed through
		        // Utils.FirstCharUpper. If that Add throws, the catch below assigns the same key
		        // by indexer.
		        default:
			        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			        break;
	          }
      		}
			catch
            {
                // Every exception from the switch ends here, for example FormatException for "abc"
                // or OverflowException for "300" into a byte field. The raw text is stored by
                // indexer, so a repeat overwrites it, and the typed field keeps its prior value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;			    
            }
            }

            // An empty element has no end tag, so reading on would consume the parent's following
            // nodes as if they were children.
            if (isEmptyElement)
                 return;

            // The first EndElement seen is this element's own. Each nested element consumes its
            // own end tag inside its recursive LoadFromXml, or has none if it was empty.
            while(r.Read()){
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped without
                // effect.
                if(r.NodeType != XmlNodeType.Element)
                    continue;

                // The object type comes from the element name. It is added to child before
                // loading, so it stays in the list even if its own load throws.
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r,Acihandle);

            }

		}

		/// <summary>
		/// <code>
		/// Computes and returns the resource locator in the tree of the managed object.
		/// </code>
		/// </summary>
		public string MakePDn()
		{
			// String.Format with no placeholders returns its text unchanged, so this always yields
			// "None" whatever dn or parent the object has.
			string rslt = String.Format("None");
			return rslt;
		}


		/// <summary>
		/// The same three names are repeated literally in Meta's privilege array below; editing one
		/// list leaves the other unchanged.
		/// </summary>
		public static string[] AccessPrivilege = {
				"access-equipment",
				"admin",
				"fabric-equipment"};
		/// <summary>
		/// Each meta passes, in order: the property name, the XML attribute name, a CLR type
		/// matching the field, the version, the access, two further slots, a pattern or null, a
		/// constant-name array and a range string.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta (
			"Cnt",
			"cnt",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta (
			"CurrentAvg",
			"currentAvg",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta (
			"CurrentLast",
			"currentLast",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta (
			"CurrentMax",
			"currentMax",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta (
			"CurrentMin",
			"currentMin",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta (
			"CurrentSpct",
			"currentSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		/// <summary>
		/// The pattern allows up to 57 names each followed by a comma, then at most one more with
		/// none. "maxLow,avgCrit" matches as one comma-terminated name plus a final one, and since
		/// both parts are optional the empty string matches too. The pattern has no ^ or $ anchors.
		/// </summary>
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta (
			"CurrentThr",
			"currentThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta (
			"CurrentTr",
			"currentTr",
			typeof(int),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta (
			"CurrentTrBase",
			"currentTrBase",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta (
			"CurrentTtl",
			"currentTtl",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		/// <summary>
		/// Dn and Rn are the only metas that pass 0 and 256 in the two slots the others leave null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta (
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,256,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta (
			"LastCollOffset",
			"lastCollOffset",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, a two-digit day, then T, hour 00 to
		/// 23, and minutes and seconds 00 to 59. An optional dot with three digits may follow, then
		/// an optional offset written only with "+". ModTs is the only meta with constant names,
		/// defaultValue and never, text the pattern itself would not match.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta (
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue","never"},
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta (
			"NormalizedAvg",
			"normalizedAvg",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta (
			"NormalizedLast",
			"normalizedLast",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta (
			"NormalizedMax",
			"normalizedMax",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta (
			"NormalizedMin",
			"normalizedMin",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta (
			"NormalizedSpct",
			"normalizedSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		/// <summary>
		/// Carries the same pattern as CurrentThrMeta, so a change to the allowed names has to be
		/// made in both.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta (
			"NormalizedThr",
			"normalizedThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta (
			"NormalizedTr",
			"normalizedTr",
			typeof(sbyte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta (
			"NormalizedTrBase",
			"normalizedTrBase",
			typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta (
			"NormalizedTtl",
			"normalizedTtl",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		/// <summary>
		/// Uses the same date-time pattern as ModTsMeta but no constant names.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta (
			"RepIntvEnd",
			"repIntvEnd",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta (
			"RepIntvStart",
			"repIntvStart",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta (
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,256,
			null,
			new string[] {  },
			new string[] {@"0-4294967295"}
		);
		/// <summary>
		/// StatusMeta is the only ReadWrite meta. Its pattern allows up to three of created,
		/// modified or deleted separated by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta (
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {  },
			new string[] {@"0-4294967295"}
		);

		/// <summary>
		/// Static field initializers run in textual order, so Meta must stay below every meta it
		/// lists; declared above them, its array would hold nulls. It lists all 26 metas in the
		/// order WriteXml writes their attributes, marks the class OutputOnly and repeats the three
		/// AccessPrivilege names.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta (
			"EqptTemp1qtr",
			"eqptTemp1qtr",
			"CDeqptTemp1qtr",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
		new string[] {  },
		new string[] {
				"access-equipment",
				"admin",
				"fabric-equipment"},
			 new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
		);
	}
}
