/*
 * Holds one read-only record of health figures that is filled from an XML element's attributes and
 * nested elements, and can be written back out as an element named fvOverallHealth1d. LoadFromXml
 * is the only shown code that sets the private fields: it parses each known attribute into its
 * typed field and stores unknown or unparsable attributes in xtraProperty. It then builds a child
 * object for each nested element. WriteXml emits the non-default fields and then the children, and
 * its Dirty option depends on the mask that MarkDirty sets. The static meta fields describe each
 * property and the class as a whole.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    /// <summary>
    /// Every property here is get-only, so outside code sees these values only after LoadFromXml
    /// has run; an object built by a constructor keeps zeros and nulls.
    /// </summary>
    public class FvOverallHealth1d : ManagedObject {
        /// <summary>
        /// Exposed through a protected internal getter, unlike the other fields, but still read
        /// from and written to XML like them.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private byte healthTrBase;
        private long healthTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this constant into the base mask field dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default, with numbers at zero and strings at null, so WriteXml
        /// would write none of this class's own attributes until LoadFromXml fills them.
        /// </summary>
        public FvOverallHealth1d() {
        }
        
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the object
        /// already knows its parent when the parent receives it.
        /// </summary>
        public FvOverallHealth1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask outright rather than combining it with any earlier value. WriteXml with
        /// the Dirty option consults IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0=FLD_MASK0;
        }
    
                            protected internal string ChildAction {
                                                get {
                            return this.childAction;
                        }
                    }

                        /// <summary>
                        /// Numeric getters return zero both for a parsed zero and for an attribute
                        /// that was absent or failed to parse, and WriteXml treats all three the
                        /// same way.
                        /// </summary>
                        public ushort Cnt {
                                                get {
                            return this.cnt;
                        }
                    }

                        public byte HealthAvg {
                                                get {
                            return this.healthAvg;
                        }
                    }

                        public byte HealthLast {
                                                get {
                            return this.healthLast;
                        }
                    }

                        public byte HealthMax {
                                                get {
                            return this.healthMax;
                        }
                    }

                        public byte HealthMin {
                                                get {
                            return this.healthMin;
                        }
                    }

                        public ushort HealthSpct {
                                                get {
                            return this.healthSpct;
                        }
                    }

                        public string HealthThr {
                                                get {
                            return this.healthThr;
                        }
                    }

                        /// <summary>
                        /// The only signed one-byte field, so it can hold negative values from -128
                        /// to 127; zero is still omitted when writing.
                        /// </summary>
                        public sbyte HealthTr {
                                                get {
                            return this.healthTr;
                        }
                    }

                        public byte HealthTrBase {
                                                get {
                            return this.healthTrBase;
                        }
                    }

                        /// <summary>
                        /// Kept as a 64-bit signed value, read with XmlConvert.ToInt64 and written
                        /// back with the matching ToString overload.
                        /// </summary>
                        public long HealthTtl {
                                                get {
                            return this.healthTtl;
                        }
                    }

                        public uint LastCollOffset {
                                                get {
                            return this.lastCollOffset;
                        }
                    }

                        public string ModTs {
                                                get {
                            return this.modTs;
                        }
                    }

                        public string RepIntvEnd {
                                                get {
                            return this.repIntvEnd;
                        }
                    }

                        public string RepIntvStart {
                                                get {
                            return this.repIntvStart;
                        }
                    }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the pMo
        /// constructor, no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Always uses the fixed tag name fvOverallHealth1d; the overload below lets a caller
        /// choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvOverallHealth1d", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all, so its
            // children are skipped too, even dirty ones.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }   
            
            w.WriteStartElement(localName);
            // The Dirty option still writes the element and its children but no attributes.
            if (option != WriteXmlOption.Dirty) {
                        if(this.childAction != null) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Each number is written only when it is non-zero, so a stored zero cannot be told
            // apart from a missing value. For example, healthAvg 0 produces no healthAvg
            // attribute, while 75 produces healthAvg="75".
            if(this.cnt != 0) {
                // XmlConvert formats numbers without culture settings, which matches how
                // LoadFromXml parses them back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            // Strings are skipped only when null, so an empty string is still written as an empty
            // attribute.
            if(this.dn != null) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(this.healthAvg != 0) {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg));
            }
            if(this.healthLast != 0) {
                w.WriteAttributeString("healthLast", XmlConvert.ToString(this.healthLast));
            }
            if(this.healthMax != 0) {
                w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax));
            }
            if(this.healthMin != 0) {
                w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin));
            }
            if(this.healthSpct != 0) {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct));
            }
            if(this.healthThr != null) {
                w.WriteAttributeString("healthThr", this.healthThr);
            }
            // A negative value such as -3 is written as "-3" and reads back through ToSByte
            // unchanged.
            if(this.healthTr != 0) {
                w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr));
            }
            if(this.healthTrBase != 0) {
                w.WriteAttributeString("healthTrBase", XmlConvert.ToString(this.healthTrBase));
            }
            if(this.healthTtl != 0) {
                w.WriteAttributeString("healthTtl", XmlConvert.ToString(this.healthTtl));
            }
            if(this.lastCollOffset != 0) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if(this.modTs != null) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(this.repIntvEnd != null) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(this.repIntvStart != null) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // When rn is an empty string and dn is null or empty, the condition fails if rn is
            // null, but an empty rn passes it and is written as an empty attribute.
            if(this.rn != null || !String.IsNullOrEmpty(this.dn)) {
                // An empty or missing rn is replaced by the part of dn after its last slash,
                // because the pattern removes everything up to that slash. For example, dn
                // "uni/tn-a/x" gives rn "x". A dn with no slash is used whole.
                w.WriteAttributeString("rn", ((this.rn == null || this.rn.Length == 0) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // status is written last, after rn, and only when it is non-null.
            if(this.status != null) {
                w.WriteAttributeString("status", this.status);
            }
            }
            // Children are written inside this element even when no attributes are. With the
            // Dirty option they are reached only when this object is itself dirty.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the reader's current element: first its attributes, then its nested elements,
        /// stopping at its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute it no longer reports whether the element was self-closing.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is set here and passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception from a case, such as a FormatException for "abc" or an
                // OverflowException for healthAvg="300", lands in the catch. The field keeps its
                // earlier value and the raw text goes into xtraProperty instead.
                try{
                switch (r.Name) {
                                    case "childAction":
                        this.childAction = r.Value;

                        break;
                                    case "cnt":
                        // Values above 65535 overflow the ushort and fall through to the catch.
                        this.cnt = XmlConvert.ToUInt16(r.Value);

                        break;
                                    case "dn":
                        this.dn = r.Value;

                        break;
                                    case "healthAvg":
                        this.healthAvg = XmlConvert.ToByte(r.Value);

                        break;
                                    case "healthLast":
                        this.healthLast = XmlConvert.ToByte(r.Value);

                        break;
                                    case "healthMax":
                        this.healthMax = XmlConvert.ToByte(r.Value);

                        break;
                                    case "healthMin":
                        this.healthMin = XmlConvert.ToByte(r.Value);

                        break;
                                    case "healthSpct":
                        this.healthSpct = XmlConvert.ToUInt16(r.Value);

                        break;
                                    case "healthThr":
                        this.healthThr = r.Value;

                        break;
                                    case "healthTr":
                        // Only -128 to 127 parse; anything outside that range goes to
                        // xtraProperty.
                        this.healthTr = XmlConvert.ToSByte(r.Value);

                        break;
                                    case "healthTrBase":
                        this.healthTrBase = XmlConvert.ToByte(r.Value);

                        break;
                                    case "healthTtl":
                        // Accepts the full signed 64-bit range.
                        this.healthTtl = XmlConvert.ToInt64(r.Value);

                        break;
                                    case "lastCollOffset":
                        // Unsigned 32-bit, so a negative text such as "-1" overflows and is sent
                        // to the catch.
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);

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
                        // The dn fallback works only if the dn attribute came earlier in the
                        // element. If rn="" appears before dn, dn is still unset at that point, so
                        // rn stays empty.
                        this.rn = ((r.Value == null || r.Value.Length == 0) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                        break;
                                    case "status":
                        this.status = r.Value;

                        break;
                    default:
                        // Unknown attributes are kept under their name with its first character
                        // changed by Utils.FirstCharUpper. If Add throws, for instance on a key
                        // that is already present, the catch below stores the value through the
                        // indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }catch {
                     // Overwrites any value already held under that key, so the last bad or
                     // unknown attribute of a given name wins.
                     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further here would
            // consume nodes that belong to the parent.
            if (isEmpty) {
                return; // done processing for empty self-closing tag
            }
            // Text, whitespace and comment nodes are skipped. The first end tag met at this level
            // ends the load, which relies on each child's LoadFromXml consuming its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen only by the tag name, and the child is added to this
                // object's list before it loads its own attributes.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" every time; String.Format with no arguments returns its
        /// format text unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Every property meta except StatusMeta is ReadOnly, and each carries the same single
        /// range string as its last argument.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots where the
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// As written, the pattern allows up to 57 names each followed by a comma, then at most one
        /// more name, so an empty string also matches. An example is "avgMajor,trendLow".
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and
        /// minutes and seconds 00 to 59. It also allows an optional three-digit fraction and an
        /// optional offset with a plus sign only. Only this entry lists two extra named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty list where ModTsMeta names extra
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property here. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists 17 property metas in a fixed order; childAction has no meta entry, although it is
        /// read and written like the other attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealth1d", "fvOverallHealth1d", "CDfvOverallHealth1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
          );
        /// <summary>
        /// A separate array from the one given to Meta, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
    }

}
