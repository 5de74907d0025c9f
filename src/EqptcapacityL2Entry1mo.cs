/*
 * Represents one read-only statistics record as an XML-backed managed object. Static
 * AciPropertyMeta fields describe each attribute's name, type, access and value pattern, and Meta
 * gathers them for the class. LoadFromXml fills the private fields from an element's attributes,
 * puts unknown or unconvertible attributes into xtraProperty, and then builds and loads each child
 * element through ClassFactory. WriteXml does the reverse: it emits the attributes only when asked
 * for the full form and hands children to childWriteXml. When rn is empty it can be derived from
 * dn, both on load and on write.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class EqptcapacityL2Entry1mo : ManagedObject {

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers); in this class only
        /// LoadFromXml assigns them.
        /// </summary>
        public EqptcapacityL2Entry1mo() {
        }
    
  

        /// <summary>
        /// Links this object to pMo through SetParentManagedObject first and only then hands it to
        /// pMo.AddManagedObject, so the parent link already exists when the parent receives it.
        /// </summary>
        public EqptcapacityL2Entry1mo(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        }
    

        public static string[] AccessPrivilege = {"admin"}; 

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (0), (256), null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        /// <summary>
        /// ModTs and the two interval timestamps share one pattern: a four-digit year, month 01-12,
        /// day 00-31, a 'T', hours 00-23, minutes and seconds 00-59, then optional three-digit
        /// fractional seconds and an optional '+' followed by two two-digit fields.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never" }, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of names drawn from one fixed set: up to 57 "name," items
        /// followed by at most one name without a trailing comma, so "maxCrit,avgWarn" matches, as
        /// does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (0), (256), null, new string[]{}, new string[]{"0-4294967295" });

        /// <summary>
        /// Status is the only property declared ReadWrite here; its pattern allows up to three of
        /// created, modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295" });

        /// <summary>
        /// Bundles the class names, output-only access, the "admin" privilege and all seventeen
        /// property metas, listed in the same order WriteXml writes the matching attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2Entry1mo","eqptcapacityL2Entry1mo","CDeqptcapacityL2Entry1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin"}, new AciPropertyMeta[] { CntMeta ,DnMeta ,LastCollOffsetMeta ,ModTsMeta ,NormalizedAvgMeta ,NormalizedLastMeta ,NormalizedMaxMeta ,NormalizedMinMeta ,NormalizedSpctMeta ,NormalizedThrMeta ,NormalizedTrMeta ,NormalizedTrBaseMeta ,NormalizedTtlMeta ,RepIntvEndMeta ,RepIntvStartMeta ,RnMeta ,StatusMeta ,});

        /// <summary>
        /// Assigns the whole FLD_MASK0 value rather than OR-ing in a single bit, so every bit that
        /// mask covers is flagged; WriteXml's Dirty option relies on IsDirty to decide whether to
        /// write anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the raw childAction attribute text; it is exposed only through the protected
        /// internal ChildAction getter and is written back unchanged.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Stored as ushort, so a cnt attribute above 65535, say "70000", makes XmlConvert.ToUInt16
        /// throw in LoadFromXml; the text is then kept in xtraProperty and cnt keeps its earlier
        /// value.
        /// </summary>
        private ushort cnt;

        private uint lastCollOffset;

        private string modTs;

        private byte normalizedAvg;

        private byte normalizedLast;

        private byte normalizedMax;

        private byte normalizedMin;

        private ushort normalizedSpct;

        private string normalizedThr;

        /// <summary>
        /// The only signed byte field: normalizedTr holds -128 to 127 and is parsed with
        /// XmlConvert.ToSByte, so "-5" loads but "200" goes to xtraProperty.
        /// </summary>
        private sbyte normalizedTr;

        private byte normalizedTrBase;

        private long normalizedTtl;

        private string repIntvEnd;

        private string repIntvStart;

        private const uint FLD_MASK0 = 0xf;

        protected internal string ChildAction { get {  return childAction; }  } 

        /// <summary>
        /// Every public property below has only a getter; the backing fields change only when
        /// LoadFromXml parses the matching attribute.
        /// </summary>
        public ushort Cnt {  get { return cnt; } }

        public uint LastCollOffset {  get { return lastCollOffset; } }

        public string ModTs {  get { return modTs; } }

        public byte NormalizedAvg {  get { return normalizedAvg; } }

        public byte NormalizedLast {  get { return normalizedLast; } }

        public byte NormalizedMax {  get { return normalizedMax; } }

        public byte NormalizedMin {  get { return normalizedMin; } }

        public ushort NormalizedSpct {  get { return normalizedSpct; } }

        public string NormalizedThr {  get { return normalizedThr; } }

        public sbyte NormalizedTr {  get { return normalizedTr; } }

        public byte NormalizedTrBase {  get { return normalizedTrBase; } }

        public long NormalizedTtl {  get { return normalizedTtl; } }

        public string RepIntvEnd {  get { return repIntvEnd; } }

        public string RepIntvStart {  get { return repIntvStart; } } 

        /// <summary>
        /// Gives each XML attribute name a fixed position from 0 to 18, following the order in
        /// which WriteXml emits them, with "user-Acess-PrivilegeIds" appended last at 18.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() 
        {
    	    {"childAction", 0},
    	    {"cnt", 1},
    	    {"dn", 2},
    	    {"lastCollOffset", 3},
    	    {"modTs", 4},
    	    {"normalizedAvg", 5},
    	    {"normalizedLast", 6},
    	    {"normalizedMax", 7},
    	    {"normalizedMin", 8},
    	    {"normalizedSpct", 9},
    	    {"normalizedThr", 10},
    	    {"normalizedTr", 11},
    	    {"normalizedTrBase", 12},
    	    {"normalizedTtl", 13},
    	    {"repIntvEnd", 14},
    	    {"repIntvStart", 15},
    	    {"rn", 16},
    	    {"status", 17},
    	    {"user-Acess-PrivilegeIds", 18},
        };

        /// <summary>
        /// Appends mo straight to the inherited child list; unlike the constructor that takes a
        /// parent, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
 	        child.Add(mo);
        }
        
        /// <summary>
        /// Uses "eqptcapacityL2Entry1mo" as the element name, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
            WriteXml(w,"eqptcapacityL2Entry1mo",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {  
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // its children are skipped too.
            if ( option == WriteXmlOption.Dirty && !IsDirty() ) 
            {
             	return;
            }

            // Every attribute below is guarded by option == All, so any other option yields an
            // element with no attributes of its own, holding only what childWriteXml writes.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("childAction",  childAction );
			}
            if (option == WriteXmlOption.All) {
            	// XmlConvert formats numbers independently of culture, so the text matches what
            	// XmlConvert.ToUInt16 and its sibling methods parse back in LoadFromXml.
            	w.WriteAttributeString("cnt",  XmlConvert.ToString(cnt) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("dn",  dn );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("lastCollOffset",  XmlConvert.ToString(lastCollOffset) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("modTs",  modTs );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedAvg",  XmlConvert.ToString(normalizedAvg) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedLast",  XmlConvert.ToString(normalizedLast) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedMax",  XmlConvert.ToString(normalizedMax) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedMin",  XmlConvert.ToString(normalizedMin) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedSpct",  XmlConvert.ToString(normalizedSpct) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedThr",  normalizedThr );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedTr",  XmlConvert.ToString(normalizedTr) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedTrBase",  XmlConvert.ToString(normalizedTrBase) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("normalizedTtl",  XmlConvert.ToString(normalizedTtl) );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("repIntvEnd",  repIntvEnd );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("repIntvStart",  repIntvStart );
			}
            if (option == WriteXmlOption.All) {
            	// When rn is empty but dn is set, this writes an rn computed from dn without
            	// storing it. The balancing-group regex removes everything through the last '/'
            	// that lies outside square brackets, so "a/b/c[d/e]" yields "c[d/e]".
            	w.WriteAttributeString("rn",  ( String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
			}
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("status",  status );
			}

			// Children are written after all the attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
       		w.WriteEndElement();
        }
    
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element. Without it, an empty
            // element would enter the child loop and read past its own end into the nodes that
            // follow.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle before parsing; the same handle is passed on to every child's
            // LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
            // Any conversion failure inside the switch, whether bad format or out of range (for
            // example "300" for a byte field), is swallowed, and the raw text is stored under the
            // same key used for unknown attributes.
            try {
                switch (r.Name) {
				case "childAction": 
				childAction = r.Value;
				break;
				case "cnt": 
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
				// The fallback uses whatever dn holds at this moment, so it sees the parsed dn
				// only when the dn attribute comes before rn; the regex is the same one WriteXml
				// applies.
				rn = ( String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
				case "status": 
				status = r.Value;
				break;
				default:
				// Unknown attribute names are kept under their Utils.FirstCharUpper form; if that
				// key already exists, Add throws and the catch below overwrites the entry through
				// the indexer.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				}
			} catch {
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
       	
	        // An element written as <x/> has no end tag, so returning here keeps the reader from
	        // consuming the nodes that follow it.
	        if (isEmpty) {
        		return;
        	}
        
        	// The first EndElement met at this level is taken as this element's close, which
        	// requires each child's LoadFromXml to consume its own end tag; text, whitespace and
        	// comment nodes are skipped.
        	while (r.Read()) {
            	if (r.NodeType == XmlNodeType.EndElement)
                	return;
            	if (r.NodeType != XmlNodeType.Element) 
                	continue;
            
            	// The element name selects the concrete type; the child is added to child before
            	// its own attributes and descendants are loaded from the same reader.
            	AciBase childMo = ClassFactory.CreateObject(r.Name);
            
            	child.Add(childMo);
            	childMo.LoadFromXml(r, Acihandle);
            
            }
        }

        /// <summary>
        /// Returns the fixed parent path "sys/eqptcapacity"; the format string has no placeholders,
        /// so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/" + "eqptcapacity");
        }
    }
    }
