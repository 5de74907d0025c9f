/*
 * Models one eqptTempHist1qtr managed object as a fixed set of numeric and string fields that are
 * filled only by parsing an XML element and can be written back out as XML. LoadFromXml copies
 * each known attribute into its typed field and stores unknown or unparsable attributes as text in
 * xtraProperty. It then builds a child object for every nested element through ClassFactory and
 * lets each child load itself from the same reader. WriteXml emits the same fields as attributes
 * in alphabetical order and hands nested objects to childWriteXml. The relative name is either
 * read from the rn attribute, cut from dn by a bracket-aware pattern, or rebuilt from index by
 * MakeRn, and the static metadata objects at the end describe each property's type, access kind
 * and value pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    /// EqptTempHist1qtr is the managed object class for eqptTempHist1qtr.
    /// The object contains temperature statistcis for one quarter.
    ///
    /// - Constructors: (1) [EqptTempHist1qtr()], (2) [EqptTempHist1qtr(ManagedObject pMo)]
    /// - Otw methods: [LoadFromXml(XmlReader r, AciHandle handle = null)], [WriteXml(XmlWriter w, WriteXmlOption option =  WriteXmlOption.All)]
    /// - Utility methods: [MakeRn()], [MakePDn()]
    ///</summary>
    public class EqptTempHist1qtr : ManagedObject
    {
        /// <summary>
        /// Raw text from the childAction attribute. It is read and written like the other
        /// properties, but unlike them it has no entry in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value such as "70000" throws OverflowException.
        /// That value then goes to xtraProperty as text, and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// currentAvg, currentMax and currentMin are unsigned. A negative or non-numeric attribute
        /// fails ToUInt32, and the raw text is kept in xtraProperty instead.
        /// </summary>
        private uint currentAvg;
        private uint currentMax;
        private uint currentMin;
        private ushort currentSpct;
        /// <summary>
        /// Stored as unparsed text; nothing in this class checks it against the list pattern in
        /// CurrentThrMeta.
        /// </summary>
        private string currentThr;
        /// <summary>
        /// The only plain int field, so negative values parse here where they would fail for the
        /// unsigned fields.
        /// </summary>
        private int currentTr;
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, so two records with equal
        /// index under one parent produce the same rn.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text; ModTsMeta allows either a timestamp or one of two extra words.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The three normalized byte fields hold 0 to 255; "256" fails ToByte, giving xtraProperty
        /// entry "256" under the converted name and leaving the field unchanged.
        /// </summary>
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        /// <summary>
        /// Signed byte, range -128 to 127, parsed with ToSByte.
        /// </summary>
        private sbyte normalizedTr;
        /// <summary>
        /// Both report-interval bounds are kept as text and are never parsed into date values here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0; 0xf has the low four bits set.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same three role names passed to Meta as its privilege list, so a change to one
        /// list needs the same change in the other.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };

        #region  Constructors
        /// <summary>
        /// Leaves every field at its default (0 or null) until LoadFromXml fills it.
        /// </summary>
        public EqptTempHist1qtr() { }

        /// <summary>
        /// Links the object both ways: child to parent through SetParentManagedObject, and parent
        /// to child through AddManagedObject. pMo must be non-null, because AddManagedObject is
        /// called on it.
        /// </summary>
        public EqptTempHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject( pMo );
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Otw

        /// <summary>
        /// Assigns rather than ORs, so any other bits previously in dirtyMask0 are replaced by
        /// exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Accessor methods

        /// <summary>
        /// Every property in this region has only a getter, so the backing fields change only
        /// through LoadFromXml. This one is protected internal, so outside the assembly only
        /// subclasses can read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public uint CurrentAvg
        {
            get
            {
                return currentAvg;
            }
        }

        public uint CurrentMax
        {
            get
            {
                return currentMax;
            }
        }

        public uint CurrentMin
        {
            get
            {
                return currentMin;
            }
        }

        public ushort CurrentSpct
        {
            get
            {
                return currentSpct;
            }
        }

        public string CurrentThr
        {
            get
            {
                return currentThr;
            }
        }

        public int CurrentTr
        {
            get
            {
                return currentTr;
            }
        }

        public ushort Index
        {
            get
            {
                return index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public byte NormalizedAvg
        {
            get
            {
                return normalizedAvg;
            }
        }

        public byte NormalizedMax
        {
            get
            {
                return normalizedMax;
            }
        }

        public byte NormalizedMin
        {
            get
            {
                return normalizedMin;
            }
        }

        public ushort NormalizedSpct
        {
            get
            {
                return normalizedSpct;
            }
        }

        public string NormalizedThr
        {
            get
            {
                return normalizedThr;
            }
        }

        public sbyte NormalizedTr
        {
            get
            {
                return normalizedTr;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        #endregion
        #region Add child managed objects...

        /// <summary>
        /// The cast throws InvalidCastException for any ManagedObject that is not an AciBase.
        /// Unlike the parent-taking constructor, this does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add( (AciBase) mo);
        }
        #endregion

        #region Otw
        /// <summary>
        /// Uses the fixed element name "eqptTempHist1qtr", the same class name passed as Meta's
        /// second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptTempHist1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option on a clean object nothing at all is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is gated on All. Under Dirty, when the object is dirty, or
            // under any other option, the element is written with no attributes, holding only what
            // childWriteXml emits.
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
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentThr", currentThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
            }
            if (option == WriteXmlOption.All)
            {
                // Attributes follow alphabetical order, so dn is written before rn. LoadFromXml
                // needs dn first to derive an empty rn.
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
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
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
                // A non-empty rn is written unchanged. Otherwise the pattern deletes the longest
                // prefix ending in a slash outside square brackets: (?<d>) and (?<-d>) count open
                // brackets, and (?(d)(?!)) rejects a match while one is open. For example,
                // "uni/x/HDeqptTemp1qtr-2" gives "HDeqptTemp1qtr-2" and "a/b-[c/d]" gives
                // "b-[c/d]". A dn with no slash outside brackets does not match and is returned
                // whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
             // Children are written after all attributes and before the end tag, so they nest
             // inside this element; the same option is passed down.
             childWriteXml(w, option);
             w.WriteEndElement();
        }

		/// <summary>
		/// The reader must be positioned on this object's start element. On return it sits on this
		/// element's end tag, or on its last attribute if the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
			// Captured before moving to attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;			
			// The same handle is passed to every child loaded below.
			SetHandle(Acihandle);			
			
			// Get attributes			
			while (r.MoveToNextAttribute()) {
				// Any exception from a conversion or from xtraProperty.Add ends in the catch, so a
				// malformed attribute never aborts the load.
				try {
					// r.Name is the qualified name, so a prefixed attribute, including a namespace
					// declaration, matches no case and goes to the default branch.
					switch (r.Name) {
						case "childAction":
						   childAction = r.Value;
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "currentAvg":
							currentAvg = XmlConvert.ToUInt32(r.Value);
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
						// Assigned in document attribute order. The rn case below can use dn only
						// if this attribute came earlier in the element.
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
						case "normalizedAvg":
							normalizedAvg = XmlConvert.ToByte(r.Value);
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
						case "repIntvEnd":
						   repIntvEnd = r.Value;
							break;
						case "repIntvStart":
						   repIntvStart = r.Value;
							break;
						case "rn":
						   // An empty rn attribute is replaced by the last path segment of dn,
						   // using the same pattern as WriteXml. If rn precedes dn in the element,
						   // dn is still unset at this point, and rn stays "".
						   rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
							break;
						case "status":
						   status = r.Value;
							break;
						default:
						      // The key is the attribute name passed through Utils.FirstCharUpper.
						      // If Add throws, for example on a key already present, the catch
						      // stores the value through the indexer instead.
						      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
						// The indexer overwrites any earlier entry under the same key. The field
						// for a failed conversion keeps whatever value it had before.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}			
		    // An empty element has no children and no end tag, so reading further would consume
		    // nodes belonging to its siblings or parent.
		    if (isEmptyElement)
				return;			
			
			// Get elements
			while ( r.Read() ) {
				// Each child's LoadFromXml consumes its own subtree, so the first end tag met here
				// is this element's own.
				if ( r.NodeType == XmlNodeType.EndElement )
					break; 
				// Text, whitespace and comment nodes between children are skipped.
				if ( r.NodeType != XmlNodeType.Element )
					continue; 					
				// The object type is picked from the element name. A result that is not an AciBase
				// makes the cast throw and stops the load.
				AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so one that throws part way stays in the
				// list partly filled.
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);					
			}
		}

        #endregion

        #region Utility methods

		/// <summary>
		/// Index 7 gives "HDeqptTemp1qtr-7", matching the "HDeqptTemp1qtr-{index}" naming pattern
		/// in Meta.
		/// </summary>
		public override string MakeRn(){
			return string.Format("HDeqptTemp1qtr-{0}",  index.ToString());;
		}

        /// <summary>
        /// string.Format with no placeholders returns its format unchanged, so the result is the
        /// literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion

        /// <summary>
        /// In every property meta, the second string is the exact attribute name used in the switch
        /// of LoadFromXml and in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		/// <summary>
		/// The pattern allows up to 57 names each followed by a comma, then one optional final
		/// name, so a list holds at most 58 names. It also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		/// <summary>
		/// Dn and Rn are the only properties that pass 0u and 256u where the other properties pass
		/// null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});		
		
		/// <summary>
		/// The only property with AccessType.Naming. It supplies {index} in Meta's naming pattern
		/// and in MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		/// <summary>
		/// The pattern takes a four-digit year, month 01-12, day 00-31 and time hh:mm:ss, with
		/// optional three-digit fraction and optional +hh:mm offset. Only ModTs adds the extra
		/// words "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});		
		
		/// <summary>
		/// Both interval bounds use the same timestamp pattern as ModTs, without its extra words.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});		
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});		
		
		/// <summary>
		/// The only ReadWrite property. Its pattern accepts a comma list of up to three of created,
		/// modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});		
		/// <summary>
		/// Lists 21 property metas in the same alphabetical order WriteXml uses, leaving out
		/// childAction. The naming pattern must stay in step with MakeRn, and the privilege list
		/// with AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptTempHist1qtr", "eqptTempHist1qtr", "HDeqptTemp1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[]{CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
	}
}
