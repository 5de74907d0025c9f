/*
 * Holds one yearly history record of power-draw statistics for a field-replaceable unit and
 * converts it to and from XML. LoadFromXml fills the private fields from element attributes and
 * builds nested children through ClassFactory. The read-only properties expose those fields, and
 * WriteXml writes them back as attributes, followed by the children. Static metadata describes
 * each attribute's CLR type, access kind and accepted pattern, and MakeRn derives the relative
 * name from index. The second constructor links a new object into a parent's tree in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{

    ///<summary>
    ///Historical FRU Power information in year
    ///</summary>
    public class EqptFruPowerHist1year : ManagedObject
    {

        /// <summary>
        /// Leaves every field at its default, with null strings and zero numbers, so an object
        /// built this way carries no data until LoadFromXml fills it.
        /// </summary>
        public EqptFruPowerHist1year()
        {
        }


        //constructor
        public EqptFruPowerHist1year(ManagedObject pMo)
        {
            // The parent is recorded first and then asked to hold this object, so both links exist
            // once construction ends; a null pMo ends in a NullReferenceException no later than
            // the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        ///<summary>
        ///Marks the entire managed object as dirty (meaning an object is modified).
        ///</summary>
        public override void MarkDirty()
        {
            // Assigns the whole mask at once rather than combining it with earlier bits, so any
            // previous dirty state is replaced.
            dirtyMask0 = FLD_MASK0;
        }



        ///<summary>
        ///A property containing the type of update to a managed object in the management tree.
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                // Set only from the childAction attribute in LoadFromXml; it stays null when that
                // attribute is absent.
                return childAction;
            }
        }

        

        ///<summary>
        /// Chassis Fru Power Sample Count
        /// Property Info: [Range 0 - 4294967295] Chassis Fru Power Sample Count
        ///</summary>
        public ushort Cnt
        {
            get
            {
                // The value is parsed with XmlConvert.ToUInt16, so an attribute such as "70000"
                // overflows. The catch in LoadFromXml then stores the raw text under "Cnt" in
                // xtraProperty, and this getter keeps returning the earlier value, which is 0 on a
                // fresh object.
                return cnt;
            }
        }

        

        ///<summary>
        /// Chassis Fru Power Draw average
        ///</summary>
        public double DrawnAvg
        {
            get
            {
                return drawnAvg;
            }
        }

        

        ///<summary>
        /// Chassis Fru Power Draw Max
        ///</summary>
        public double DrawnMax
        {
            get
            {
                return drawnMax;
            }
        }

        

        ///<summary>
        /// Chassis Fru Power Draw Min
        ///</summary>
        public double DrawnMin
        {
            get
            {
                return drawnMin;
            }
        }

        

        ///<summary>
        /// Chassis Fru Power Draw Spct
        ///</summary>
        public ushort DrawnSpct
        {
            get
            {
                // Parsed as a ushort like Cnt, so values above 65535 go to xtraProperty and leave
                // this field unchanged.
                return drawnSpct;
            }
        }

        

        ///<summary>
        /// Chassis Fru Power Draw Threshold
        /// Property Info:
        ///    [Enum possibleValues  defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor]
        ///</summary>
        public string DrawnThr
        {
            get
            {
                // Stored verbatim; this class never checks the text against the DrawnThrMeta
                // pattern.
                return drawnThr;
            }
        }

        

        ///<summary>
        /// Chassis Fru Power Draw Trend
        /// Property Info: Chassis Fru Power Draw Trend
        ///</summary>
        public double DrawnTr
        {
            get
            {
                return drawnTr;
            }
        }

        

        ///<summary>
        /// Stats Index 
        /// Property Info: [Range 0 - 4294967295] Stats Index 
        ///</summary>
        public ushort Index
        {
            get
            {
                // Index is the naming property: MakeRn embeds it, so a fresh object with index 0
                // yields "HDeqptFruPower1year-0".
                return index;
            }
        }

        

        ///<summary>
        ///Property specifies collection offset of last time sample in sampleCnt was collected.
        /// Property Info: [Range 0 - 4294967295]
        /// Other Info: This property is of type [scalar:uint32]
        ///</summary>
        public uint LastCollOffset
        {
            get
            {
                // Parsed with XmlConvert.ToUInt32, so the full 0 to 4294967295 range fits here,
                // unlike the ushort properties.
                return lastCollOffset;
            }
        }

        

        ///<summary>
        ///Property specifies when this object was last modified.
        /// For example: 2014-12-25T12:30:00.232+00:15
        /// Property Info: [ModTs |defaultValue|never] 
        ///</summary>
        public string ModTs
        {
            get
            {
                // Kept as raw text rather than parsed into a DateTime, so a value like "never"
                // passes through unchanged.
                return modTs;
            }
        }

        

        ///<summary>
        ///Property specifies end of the current round robin interval.
        /// For example: 2014-12-25T12:30:00.232+00:15
        ///</summary>
        public string RepIntvEnd
        {
            get
            {
                // Raw text as received, with no parsing or pattern check in this class.
                return repIntvEnd;
            }
        }

        

        ///<summary>
        ///Property specifies start of the current round robin interval.
        /// For example: 2014-12-25T12:30:00.232+00:15
        ///</summary>
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }


        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase, and nothing is added
            // in that case.
            child.Add((AciBase)mo);
        }


   
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name "eqptFruPowerHist1year", the same XML name that Meta
            // declares.
            WriteXml(w, "eqptFruPowerHist1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, children included.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                    return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option writes an element
            // with no attributes that holds only its children. The order of these calls fixes the
            // attribute order in the output.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort) cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString((double) drawnAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString((double) drawnMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString((double) drawnMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString((ushort) drawnSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("drawnThr", drawnThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString((double) drawnTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort) index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint) lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty, the balancing-group regex removes everything up to the last '/'
            // that lies outside square brackets. For example, "sys/ch/HDeqptFruPower1year-3"
            // becomes "HDeqptFruPower1year-3", and "a/b-[x/y]/c" becomes "c". If dn has no such
            // slash, dn is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children go inside this element after all attributes and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            bool IsEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child element loaded below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
	            {
                    // Attributes are applied in document order, so a repeated attribute overwrites
                    // the earlier value.
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;

                        case "cnt": cnt= XmlConvert.ToUInt16(r.Value); break;

                        case "dn": dn= r.Value; break;

                        case "drawnAvg": drawnAvg= XmlConvert.ToDouble(r.Value); break;

                        case "drawnMax": drawnMax= XmlConvert.ToDouble(r.Value); break;

                        case "drawnMin": drawnMin= XmlConvert.ToDouble(r.Value); break;

                        case "drawnSpct": drawnSpct= XmlConvert.ToUInt16(r.Value); break;

                        case "drawnThr": drawnThr= r.Value; break;

                        case "drawnTr": drawnTr= XmlConvert.ToDouble(r.Value); break;

                        case "index": index= XmlConvert.ToUInt16(r.Value); break;

                        case "lastCollOffset": lastCollOffset= XmlConvert.ToUInt32(r.Value); break;

                        case "modTs": modTs= r.Value; break;

                        case "repIntvEnd": repIntvEnd= r.Value; break;

                        case "repIntvStart": repIntvStart= r.Value; break;

                        // rn is derived from dn only if dn appeared earlier in the attribute list;
                        // when rn comes first, an empty value is kept as empty.
                        case "rn": rn= string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;

                        case "status": status= r.Value; break;

                        // Unknown names are stored with their first letter upper-cased, so "foo"
                        // becomes "Foo". A second attribute mapping to an existing key makes Add
                        // throw, and the catch below turns that into an overwrite.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
	            }
                catch
	            {
                    // A failed conversion or duplicate key stores the raw text under the
                    // capitalized name, while the typed field keeps its prior value. Loading then
                    // continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	            }
            }

            //no child elements
            if (IsEmpty)
                return;

            // Reads until this element's end tag, skipping text, comments and whitespace.
            while (r.Read())
            {
                //end of this element
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                //read child element
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name chooses the class. Each child consumes its own subtree through
                // its end tag, so this loop resumes at the next sibling.
                AciBase child_ = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, index 7 gives "HDeqptFruPower1year-7", matching the
            // "HDeqptFruPower1year-{index}" template in Meta.
            return string.Format("HDeqptFruPower1year-{0}", index.ToString());
        }
        public string MakePDn()
        {
            // Returns the literal "None" whatever the parent is.
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same single privilege, "admin", that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Each property meta gives the property name, the XML attribute name, the CLR type, the
        /// version and the access kind; Cnt is read-only and carries the range text "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta pass the pair 0 and 256 where the other metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 "name," items followed by an
        /// optional final name. So "maxCrit,avgWarn" matches, and so does an empty string, since
        /// both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// IndexMeta is the only meta with Naming access, which ties it to the {index} slot in the
        /// Meta template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects a four-digit year, a two-digit month from 01 to 12, a two-digit day,
        /// and hh:mm:ss. Milliseconds and a "+hh:mm" offset are optional, as in
        /// "2014-12-25T12:30:00.232+00:15". ModTsMeta alone also lists the constants "defaultValue"
        /// and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",
            "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only read-write property; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });



        /// <summary>
        /// Ties the class name, XML name, relative-name template, output-only access, privileges
        /// and the 15 property metas together; childAction is written by WriteXml but has no entry
        /// here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPowerHist1year", "eqptFruPowerHist1year", "HDeqptFruPower1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        /// <summary>
        /// These backing fields have no setters and are assigned only inside LoadFromXml.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private double drawnAvg;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
  /// <summary>
  /// MarkDirty copies this constant into dirtyMask0.
  /// </summary>
  private const uint FLD_MASK0 = 0x0F;

  private static Dictionary<string, int> versionTable;
    }
}
