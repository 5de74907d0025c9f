/*
 * Models one managed object of the ACI information model, where every property is read-only except
 * Status. Static metadata describes each property and the class itself. The values live in private
 * fields that are exposed through getter-only properties. LoadFromXml is the only code that fills
 * them: it maps known XML attributes onto the fields, puts unknown or unparsable ones into
 * xtraProperty, and builds child objects recursively through ClassFactory. WriteXml writes the
 * same attributes back, deriving rn from dn when rn is empty, and then writes the children. MakeRn
 * and MakePDn rebuild the naming pieces from index and a fixed parent path, matching the rn
 * template in Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    /// <summary>
    /// This class is auto generated from the ACI informaiton model.<br />
    /// Please do not modify it directly.<br />
    /// 1. If you need more customized function, define the function in 
    ///    'ManagedObjectPartial.cs' file. <br />
    /// 2. If you need more customized member veriables or objects, create a
    ///    new file to define them. Please put them in the name space of 'Calranex.Aci'<br />
    /// 
    /// Class: EqptcapacityL3EntryHist1qtr<br />
    /// auto generated from ACI informaiton model.
    /// </summary>
    public class EqptcapacityL3EntryHist1qtr : ManagedObject {
    
            /// <summary>
            /// This is the meta for property 'Cnt'
            /// </summary>
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
                    name : "Cnt",
                    xmlAttribute : "cnt",
                    type : typeof(ushort),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'Dn'
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                    name : "Dn",
                    xmlAttribute : "dn",
                    type : typeof(string),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : (uint) 0,
                    maxLength : (uint) 256,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'Index'
            /// </summary>
            public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
                    name : "Index",
                    xmlAttribute : "index",
                    type : typeof(ushort),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.Naming,
                    minLength : null,
                    maxLength : null,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'LastCollOffset'
            /// </summary>
            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
                    name : "LastCollOffset",
                    xmlAttribute : "lastCollOffset",
                    type : typeof(uint),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'ModTs'
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                    name : "ModTs",
                    xmlAttribute : "modTs",
                    type : typeof(string),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                    valueSet : new string[]{
                        "defaultValue",
                        "never"
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'NormalizedAvg'
            /// </summary>
            public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta(
                    name : "NormalizedAvg",
                    xmlAttribute : "normalizedAvg",
                    type : typeof(byte),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'NormalizedMax'
            /// </summary>
            public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta(
                    name : "NormalizedMax",
                    xmlAttribute : "normalizedMax",
                    type : typeof(byte),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'NormalizedMin'
            /// </summary>
            public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta(
                    name : "NormalizedMin",
                    xmlAttribute : "normalizedMin",
                    type : typeof(byte),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'NormalizedSpct'
            /// </summary>
            public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta(
                    name : "NormalizedSpct",
                    xmlAttribute : "normalizedSpct",
                    type : typeof(ushort),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'NormalizedThr'
            /// </summary>
            public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta(
                    name : "NormalizedThr",
                    xmlAttribute : "normalizedThr",
                    type : typeof(string),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'NormalizedTr'
            /// </summary>
            public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta(
                    name : "NormalizedTr",
                    xmlAttribute : "normalizedTr",
                    type : typeof(sbyte),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'RepIntvEnd'
            /// </summary>
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
                    name : "RepIntvEnd",
                    xmlAttribute : "repIntvEnd",
                    type : typeof(string),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'RepIntvStart'
            /// </summary>
            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
                    name : "RepIntvStart",
                    xmlAttribute : "repIntvStart",
                    type : typeof(string),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : null,
                    maxLength : null,
                    pattern : "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'Rn'
            /// </summary>
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                    name : "Rn",
                    xmlAttribute : "rn",
                    type : typeof(string),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadOnly,
                    minLength : (uint) 0,
                    maxLength : (uint) 256,
                    pattern : null,
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the meta for property 'Status'
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                    name : "Status",
                    xmlAttribute : "status",
                    type : typeof(string),
                    minVersion : _VersionMeta.Version102j,
                    access : AciPropertyMeta.AccessType.ReadWrite,
                    minLength : null,
                    maxLength : null,
                    pattern : "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                    valueSet : new string[]{
                    },
                    range : new string[]{
                        "0-4294967295"
                    }
            );
    
    
            /// <summary>
            /// This is the Met for this managed object
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta(
                classId : "EqptcapacityL3EntryHist1qtr",
                xmlTag : "eqptcapacityL3EntryHist1qtr",
                rn : "HDeqptcapacityL3Entry1qtr-{index}",
                minVersion : _VersionMeta.Version102j,
                accessType : AciMoMeta.AccessType.OutputOnly,
                childClassId : new string[]{},
                accessPrivilege : new string[]{
                    "admin"
                },
                propertyMeta: new AciPropertyMeta[] {
                    CntMeta,
                    DnMeta,
                    IndexMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    NormalizedAvgMeta,
                    NormalizedMaxMeta,
                    NormalizedMinMeta,
                    NormalizedSpctMeta,
                    NormalizedThrMeta,
                    NormalizedTrMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta}
);
    
        /// <summary>
        /// Backing fields for the getters below. Only LoadFromXml assigns them, so each keeps its
        /// type default (zero or null) until an XML element is loaded. dn, rn and status are not
        /// declared in this class and come from ManagedObject.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
     
        /// <summary>
        /// childAction has no entry in the property metadata list. It is only read from and written
        /// back to the childAction attribute, and as protected internal it is visible only inside
        /// the assembly and to derived classes.
        /// </summary>
        protected internal string ChildAction {
            get {
                  return childAction;
            }
        }
    
        /// <summary>
        /// Holds the same single privilege as the accessPrivilege list in Meta, but the two are
        /// separate arrays, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
    
        /// <summary>
        /// Like every value property here, Cnt has no setter. It is zero until LoadFromXml reads a
        /// cnt attribute, and it stays zero if that text fails to parse as a 16-bit unsigned
        /// number, because the raw text then goes to xtraProperty instead.
        /// </summary>
        public ushort Cnt {
            get {
                 return cnt;
            }
        }
        /// <summary>
        ///  Relative Name of this managed object. It is also the naming property of the object.
        /// </summary>
        public ushort Index {
            // Feeds MakeRn, so a loaded index of 7 yields the relative name
            // HDeqptcapacityL3Entry1qtr-7.
            get {
                 return index;
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 through 4294967295. Anything else lands
        /// in xtraProperty and leaves this value at zero.
        /// </summary>
        public uint LastCollOffset {
            get {
                 return lastCollOffset;
            }
        }
        /// <summary>
        /// Returned exactly as the modTs attribute carried it. LoadFromXml does not check it
        /// against the pattern or value set declared in ModTsMeta, so it may hold timestamp text or
        /// one of the listed words.
        /// </summary>
        public string ModTs {
            get {
                 return modTs;
            }
        }
        /// <summary>
        /// The three normalized byte values are parsed with XmlConvert.ToByte, which limits each to
        /// 0 through 255. A value such as 300 overflows, is kept only in xtraProperty, and the
        /// field stays at its earlier value.
        /// </summary>
        public byte NormalizedAvg {
            get {
                 return normalizedAvg;
            }
        }
        public byte NormalizedMax {
            get {
                 return normalizedMax;
            }
        }
        public byte NormalizedMin {
            get {
                 return normalizedMin;
            }
        }
        /// <summary>
        /// Unlike the byte-sized normalized values, this one is 16 bits wide and can hold up to
        /// 65535.
        /// </summary>
        public ushort NormalizedSpct {
            get {
                 return normalizedSpct;
            }
        }
        /// <summary>
        /// Raw text. NormalizedThrMeta describes it as a comma-separated list of threshold names,
        /// but this class never splits or checks it.
        /// </summary>
        public string NormalizedThr {
            get {
                 return normalizedThr;
            }
        }
        /// <summary>
        /// The only signed field. XmlConvert.ToSByte accepts -128 through 127, so a value of -5
        /// loads as is, while 130 is sent to xtraProperty.
        /// </summary>
        public sbyte NormalizedTr {
            get {
                 return normalizedTr;
            }
        }
        /// <summary>
        /// RepIntvEnd and RepIntvStart, like ModTs, are kept as strings and not converted to dates,
        /// so the text written back is identical to what was loaded.
        /// </summary>
        public string RepIntvEnd {
            get {
                 return repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                 return repIntvStart;
            }
        }
    
        // Define it to be consistent to UCS SDK
        private static Dictionary<string, int> propertyIndex;
    
        
        /// <summary>
        /// The constructor for this class.
        /// </summary> 
        public EqptcapacityL3EntryHist1qtr () {
        }
    
        /// <summary>
        /// pMo is reference to this object's parent managed object<br />
        /// </summary> 
        public EqptcapacityL3EntryHist1qtr (ManagedObject pMo) {
            // Sets the parent link first and then registers this object with the parent, so the
            // parent receives a child whose parent reference is already set. A null pMo ends in an
            // exception no later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Add a child managed object
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the inherited child list without setting the added object's parent,
            // unlike the constructor that takes a parent. Anything added here is written out by
            // childWriteXml during WriteXml.
            this.child.Add (mo);
        }
    
        /// <summary>
        /// Mark as dirty
        /// </summary>
        public override void MarkDirty() {
            // Replaces the whole of dirtyMask0 with FLD_MASK0 instead of combining bits, so any
            // earlier mask value is overwritten. The Dirty path of WriteXml checks IsDirty before
            // writing anything.
            dirtyMask0 = FLD_MASK0;
        }
    
        // Constant
                    private const uint FLD_MASK0 = 15;
    
    
    
    
        // end of constant
    
        /// <summary>
        /// write properties into writer
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's XML tag, the same value as xmlTag in Meta, as the element name.
            // Callers that need a different element name call the overload directly.
            WriteXml(w, "eqptcapacityL3EntryHist1qtr", option);
        }
    
        /// <summary>
        /// write properties and child object into writer.<br />
        /// localName is the name of the XML element of current object
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option, an object that is not dirty produces no output at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is guarded by option == All. For a dirty object written with
            // any other option, the element therefore carries no attributes, only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // A null string field, such as an unloaded childAction, is written by XmlWriter as
                // an empty attribute value rather than being left out.
                w.WriteAttributeString("childAction", childAction);
    
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString formats numbers without culture-specific separators. A count
                // of 1234 is written as 1234, which LoadFromXml can parse back with
                // XmlConvert.ToUInt16.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is the inherited field. It is written even when empty, unlike rn below, which
                // is derived from dn when rn is missing.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                // Written as decimal text, the same digits MakeRn places after the hyphen in the
                // relative name.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All) {
                // Negative values keep their sign, so -5 is written as -5 and round-trips through
                // XmlConvert.ToSByte.
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the regex strips the longest leading part of dn
                // that ends in a slash outside square brackets. The balancing group d counts open
                // brackets, and the conditional rejects any match while one is still open. For
                // example, dn sys/eqptcapacity/HDeqptcapacityL3Entry1qtr-3 gives
                // HDeqptcapacityL3Entry1qtr-3. dn a/b-[x/y] gives b-[x/y], because the slash
                // inside the brackets is skipped. The derived value is only written here, never
                // stored in rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is the only read-write property in the metadata. It is written exactly as
                // loaded, with no check against the pattern in StatusMeta.
                w.WriteAttributeString("status", status);
            }
    
            // Children are written only after all attributes, because XmlWriter rejects attributes
            // once element content has started. The same option is passed on to childWriteXml.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        /// <summary>
        /// Read XmlReader and set the property of this object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read here, while the reader is still on the element. Once
            // MoveToNextAttribute moves it onto an attribute, the property reports false, and an
            // empty element would then be treated as if it had content.
            bool isChildEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is read and is also passed to every child
            // loaded below, so the whole subtree gets the same handle.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                // Each recognised attribute overwrites its field. The XmlConvert conversions throw
                // on text that is not a number or is out of range for the field's type, and the
                // catch below turns that case into an extra property.
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt" :
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "index" :
                        index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset" :
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "normalizedAvg" :
                        normalizedAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedMax" :
                        normalizedMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedMin" :
                        normalizedMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedSpct" :
                        normalizedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "normalizedThr":
                        normalizedThr = r.Value;
                        break;
                    case "normalizedTr" :
                        normalizedTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // rn falls back to the slash-stripping regex described in WriteXml only if
                        // dn has already been read, so the result depends on attribute order. With
                        // dn before an empty rn, the name is derived; with rn first, rn stays
                        // empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Attributes this class does not know are kept in xtraProperty under the
                        // key produced by Utils.FirstCharUpper. Add is used here, while the catch
                        // below uses the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Any exception thrown in the switch, including one from Add in the default
                    // branch, lands here, and the raw text is stored through the indexer while the
                    // matching field keeps its earlier value. For example, cnt="70000" overflows
                    // UInt16, so cnt stays 0 and the text 70000 is kept under the key made from
                    // cnt.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isChildEmpty) {
                return;
            }
    
            // After the attribute loop the reader sits on an attribute. Read moves past the start
            // tag into the element's content.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // The first end tag seen here is this element's own, as long as each child's
                    // LoadFromXml, like this one, stops on its own end tag before returning.
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the child's class through ClassFactory. The child is
                // added to the list before it loads itself from the same reader with the same
                // handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add (child);
                child.LoadFromXml(r, Acihandle);
            }
        }
    
    
        /// <summary>
        /// return name component of Rn (piece of meme naming property)
        /// </summary>
        public override string MakeRn() {
            // Fills the {index} slot of the rn template in Meta with the decimal index. For
            // example, index 12 gives HDeqptcapacityL3Entry1qtr-12, and the default index 0 gives
            // HDeqptcapacityL3Entry1qtr-0.
            return string.Format("HDeqptcapacityL3Entry1qtr-{0}", index.ToString());
        }
    
    
        /// <summary>
        /// Return this object's parent's Dn.
        /// </summary>
        public string MakePDn() {
            // Returns a fixed path regardless of the loaded dn or of any parent object. With no
            // format arguments and no braces in the text, string.Format returns it unchanged.
            return string.Format("sys/eqptcapacity");
        }
    }
}
