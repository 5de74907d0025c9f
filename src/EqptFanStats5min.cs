/*
 * Holds one read-only statistics record of counts, PWM and speed figures, thresholds and interval
 * timestamps, which is filled from the attributes of an XML element and written back out as one.
 * LoadFromXml copies each known attribute into a typed field. Attributes it does not know or
 * cannot parse go into xtraProperty, and nested elements become child objects built by
 * ClassFactory. WriteXml emits every attribute only for WriteXmlOption.All and then recurses into
 * the children. The static AciPropertyMeta and AciMoMeta fields describe each property's CLR type,
 * XML name, access and value pattern without touching instance state.
 */
namespace Calranex.Aci {
    using System;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Linq;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// Only the constructors and MarkDirty change object-level state outside of LoadFromXml, and no
    /// setters exist. The typed fields therefore keep their defaults (0 or null) until a load
    /// assigns them.
    /// </summary>
    public class EqptFanStats5min : ManagedObject {
        /// <summary>
        /// The backing fields map one-to-one onto XML attributes of the same name, while dn, rn and
        /// status are inherited. A field's C# type sets the range the parser accepts: a value
        /// outside it raises an exception in LoadFromXml, and that attribute is kept as text in
        /// xtraProperty instead.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The PWM readings are bytes, so any attribute text outside 0 to 255, such as "256", fails
        /// XmlConvert.ToByte and leaves this field unchanged.
        /// </summary>
        private byte pwmAvg;
        private byte pwmLast;
        private byte pwmMax;
        private byte pwmMin;
        private ushort pwmSpct;
        private string pwmThr;
        /// <summary>
        /// This is signed, unlike the other PWM fields, so it accepts -128 to 127 and rejects
        /// anything beyond.
        /// </summary>
        private sbyte pwmTr;
        private byte pwmTrBase;
        private long pwmTtl;
        private string repIntvEnd;
        private string repIntvStart;
        private uint speedAvg;
        private uint speedLast;
        private uint speedMax;
        private uint speedMin;
        private ushort speedSpct;
        private string speedThr;
        private int speedTr;
        private uint speedTrBase;
        private long speedTtl;
        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 outright instead of combining it with bits
        /// already set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        public EqptFanStats5min() {
        }
        /// <summary>
        /// The parent is recorded on this object before the object is handed to the parent, so the
        /// parent sees a fully linked child when AddManagedObject runs.
        /// </summary>
        public EqptFanStats5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This overwrites dirtyMask0 rather than OR-ing into it, so any earlier bits are replaced
        /// by FLD_MASK0. After this call, WriteXml with the Dirty option no longer skips the
        /// object, provided IsDirty reads this mask.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = EqptFanStats5min.FLD_MASK0;
        }
        /// <summary>
        /// The protected internal accessor limits this getter to the assembly and to derived
        /// classes. It is also the one field with no matching AciPropertyMeta entry in Meta.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public ushort Cnt {
            get {
                return this.cnt;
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
        public byte PwmAvg {
            get {
                return this.pwmAvg;
            }
        }
        public byte PwmLast {
            get {
                return this.pwmLast;
            }
        }
        public byte PwmMax {
            get {
                return this.pwmMax;
            }
        }
        public byte PwmMin {
            get {
                return this.pwmMin;
            }
        }
        public ushort PwmSpct {
            get {
                return this.pwmSpct;
            }
        }
        public string PwmThr {
            get {
                return this.pwmThr;
            }
        }
        /// <summary>
        /// This is signed, so a negative attribute value parses here, while the unsigned PWM
        /// properties reject one.
        /// </summary>
        public sbyte PwmTr {
            get {
                return this.pwmTr;
            }
        }
        public byte PwmTrBase {
            get {
                return this.pwmTrBase;
            }
        }
        public long PwmTtl {
            get {
                return this.pwmTtl;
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
        public uint SpeedAvg {
            get {
                return this.speedAvg;
            }
        }
        public uint SpeedLast {
            get {
                return this.speedLast;
            }
        }
        public uint SpeedMax {
            get {
                return this.speedMax;
            }
        }
        public uint SpeedMin {
            get {
                return this.speedMin;
            }
        }
        public ushort SpeedSpct {
            get {
                return this.speedSpct;
            }
        }
        public string SpeedThr {
            get {
                return this.speedThr;
            }
        }
        /// <summary>
        /// This is a signed int, so negative values load, while the neighbouring speed fields are
        /// uint and reject a leading minus sign.
        /// </summary>
        public int SpeedTr {
            get {
                return this.speedTr;
            }
        }
        public uint SpeedTrBase {
            get {
                return this.speedTrBase;
            }
        }
        public long SpeedTtl {
            get {
                return this.speedTtl;
            }
        }
        /// <summary>
        /// The argument is stored through a cast to AciBase, so an object whose runtime type is not
        /// AciBase throws InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        /// <summary>
        /// This overload fixes the element name, so callers that need a different tag must use the
        /// overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptFanStats5min", option);
        }
        /// <summary>
        /// Only WriteXmlOption.All writes attributes. Dirty returns before anything is written when
        /// IsDirty is false. When the object is dirty, or for any option other than All, only the
        /// bare element with its children is emitted.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty)) {
                if ((this.IsDirty() == false)) {
                    return;
                }
            }
            // The start element is opened only after the Dirty check, so a skipped object leaves
            // no trace in the writer's output.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert formats numbers in the culture-independent XML form, so "1234" never
                // picks up a thousands separator and stays readable by the XmlConvert parsers in
                // LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmAvg", XmlConvert.ToString(this.pwmAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmLast", XmlConvert.ToString(this.pwmLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmMax", XmlConvert.ToString(this.pwmMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmMin", XmlConvert.ToString(this.pwmMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmSpct", XmlConvert.ToString(this.pwmSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmThr", this.pwmThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmTr", XmlConvert.ToString(this.pwmTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmTrBase", XmlConvert.ToString(this.pwmTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwmTtl", XmlConvert.ToString(this.pwmTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
                // counts square-bracket depth and, being greedy, matches up to the last '/' found
                // at depth zero, then removes that prefix. For example, dn "a/b/c" gives "c", and
                // "a/b[x/y]" gives "b[x/y]", because the slash inside brackets is skipped. A dn
                // with no top-level '/' does not match and is returned whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedAvg", XmlConvert.ToString(this.speedAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedLast", XmlConvert.ToString(this.speedLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedMax", XmlConvert.ToString(this.speedMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedMin", XmlConvert.ToString(this.speedMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedSpct", XmlConvert.ToString(this.speedSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedThr", this.speedThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedTr", XmlConvert.ToString(this.speedTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedTrBase", XmlConvert.ToString(this.speedTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("speedTtl", XmlConvert.ToString(this.speedTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after every attribute and before WriteEndElement, so they land
            // inside this element. Writing attributes after a child element would be invalid for
            // XmlWriter.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on this object's start element. On return it sits on this
        /// element's end tag, or stays on the attribute nodes of an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before the attribute loop because it returns false once the
            // reader moves onto an attribute node, which would make an empty element look as if it
            // had content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before the children load, and the same handle is passed to each
            // child, so the whole subtree shares it.
            this.SetHandle(Acihandle);
            // Attributes are processed in document order, and each case overwrites its field, so a
            // later value of the same name would win.
            while ((r.MoveToNextAttribute() == true)) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert parsing rejects surrounding text, signs outside the type
                            // and overflow. For example, "70000" for this ushort throws and falls
                            // to the catch below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "pwmAvg":
                            this.pwmAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "pwmLast":
                            this.pwmLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "pwmMax":
                            this.pwmMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "pwmMin":
                            this.pwmMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "pwmSpct":
                            this.pwmSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pwmThr":
                            this.pwmThr = r.Value;
                            break;
                        case "pwmTr":
                            this.pwmTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "pwmTrBase":
                            this.pwmTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "pwmTtl":
                            this.pwmTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        // The derivation from dn only works if the dn attribute came earlier in
                        // the element. If rn is empty and appears first, dn is still null or holds
                        // an older value at this point, so rn stays empty or is derived from that
                        // older value.
                        case "rn":
                            // The regex is the same as in WriteXml: it keeps the part of dn after
                            // its last '/' outside square brackets, for example "a/b" becomes "b".
                            this.rn = ((string.IsNullOrEmpty(r.Value) && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "speedAvg":
                            this.speedAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "speedLast":
                            this.speedLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "speedMax":
                            this.speedMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "speedMin":
                            this.speedMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "speedSpct":
                            this.speedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "speedThr":
                            this.speedThr = r.Value;
                            break;
                        case "speedTr":
                            this.speedTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "speedTrBase":
                            this.speedTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "speedTtl":
                            this.speedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names are kept with the first character
                            // upper-cased, so "fooBar" is stored under "FooBar". If Add throws,
                            // the catch below stores the pair through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // A value that cannot be converted for its field, or a failing Add, ends up
                    // here. The raw text is stored under the capitalised name via the indexer, and
                    // the typed field keeps whatever it held before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // following sibling nodes as if they were children.
            if (isEmpty) {
                return;
            }
            // The loop stops at the first EndElement it meets. This is this element's own end tag
            // only because each child's LoadFromXml consumes its subtree up to its own end tag.
            // Text, comments and whitespace are skipped by the next check.
            while ((r.Read() == true)) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase aciBaseObj;
                // The child's concrete type is chosen from the element name. The cast below throws
                // if the created object is not an AciBase, and that exception is not caught here.
                object o = ClassFactory.CreateObject(r.Name);
                aciBaseObj = ((AciBase)(o));
                // The child is added to the list before its own attributes and subtree are loaded,
                // so an exception during its load leaves a partly filled child in place.
                this.child.Add(aciBaseObj);
                aciBaseObj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// string.Format with no placeholders returns its format string unchanged, so this always
        /// yields the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// This public static array lists the same three privilege names that Meta carries. Since
        /// the array itself is not readonly, a reassignment here would not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"};
        /// <summary>
        /// The constructor takes the CLR property name, the XML attribute name, the CLR type and
        /// the access type as its leading arguments. These are followed by two optional numeric
        /// values that are set only for Dn and Rn, an optional pattern, a list of extra names, and
        /// a list of range strings.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that fill the two numeric arguments, with 0u and
        /// 256u.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// The pattern requires a four-digit year, month 01 to 12, day 00 to 31 and a time HH:mm:ss
        /// with hour 00 to 23. It allows an optional three-digit fraction and an optional "+hh:mm"
        /// suffix, but no "-" offset. The extra names "defaultValue" and "never" are listed only
        /// for this field.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"}, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta PwmLastMeta = new AciPropertyMeta("PwmLast", "pwmLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list drawn from a fixed set of names: up to 57
        /// "name," items followed by at most one more name, so at most 58 names. The pattern
        /// carries no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta PwmTrBaseMeta = new AciPropertyMeta("PwmTrBase", "pwmTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta PwmTtlMeta = new AciPropertyMeta("PwmTtl", "pwmTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta repeat the ModTs timestamp pattern but carry no
        /// extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta SpeedLastMeta = new AciPropertyMeta("SpeedLast", "speedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// SpeedThrMeta uses exactly the same name list and limit of 58 comma-separated entries as
        /// PwmThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta SpeedTrBaseMeta = new AciPropertyMeta("SpeedTrBase", "speedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        public static readonly AciPropertyMeta SpeedTtlMeta = new AciPropertyMeta("SpeedTtl", "speedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// Static initializers run in textual order, so Meta has to stay below every property meta
        /// it lists. If it were declared earlier, its array would capture null references. The list
        /// holds 26 entries in alphabetical order, and the privilege names are copied in literally
        /// instead of reusing AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStats5min", "eqptFanStats5min", "CDeqptFanStats5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"}, new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                PwmAvgMeta,
                PwmLastMeta,
                PwmMaxMeta,
                PwmMinMeta,
                PwmSpctMeta,
                PwmThrMeta,
                PwmTrMeta,
                PwmTrBaseMeta,
                PwmTtlMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                SpeedAvgMeta,
                SpeedLastMeta,
                SpeedMaxMeta,
                SpeedMinMeta,
                SpeedSpctMeta,
                SpeedThrMeta,
                SpeedTrMeta,
                SpeedTrBaseMeta,
                SpeedTtlMeta,
                StatusMeta});
    }
}
