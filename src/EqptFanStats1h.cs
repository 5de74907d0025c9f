/*
 * Holds a read-only set of PWM and speed statistics, interval timestamps and threshold strings for
 * one managed object, filled from XML and written back to XML. LoadFromXml copies the start tag's
 * attributes into the private fields and keeps unknown or unparsable ones in xtraProperty. It then
 * builds child objects through ClassFactory until the closing tag. WriteXml writes attributes only
 * for the All option; in every case that does not return early, it then writes the children
 * through childWriteXml. The static AciPropertyMeta fields and Meta describe each property's type,
 * format pattern and access, and the privileges that apply to the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject and relies on its inherited dn, rn, status, child, xtraProperty
    /// and dirtyMask0 members. Every private field below is assigned only in LoadFromXml, so an
    /// instance made by either constructor holds default values (0 or null) until it is loaded.
    /// </summary>
    public class EqptFanStats1h: ManagedObject
    {
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The pwm figures are bytes, so values parsed for them must fit 0 to 255; anything larger
        /// fails in XmlConvert.ToByte and ends up in xtraProperty instead of the field.
        /// </summary>
        private byte pwmAvg;
        private byte pwmLast;
        private byte pwmMax;
        private byte pwmMin;
        private ushort pwmSpct;
        private string pwmThr;
        /// <summary>
        /// pwmTr and speedTr are the only signed figures here: pwmTr is an sbyte (-128 to 127) and
        /// speedTr an int, while their Base counterparts are unsigned.
        /// </summary>
        private sbyte pwmTr;
        private byte pwmTrBase;
        /// <summary>
        /// pwmTtl and speedTtl are 64-bit signed, wider than any of the per-sample pwm or speed
        /// fields.
        /// </summary>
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
        /// 0xf sets the low four bits; MarkDirty casts it to byte, giving 15.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>Default constructor.</summary>
        public EqptFanStats1h ()
            : base()
        {
        }

        /// <summary>Construct a object and set the parent to a managed object.</summary>
        public EqptFanStats1h (ManagedObject pMo)
        {
            // The parent link is set first, then this object registers itself with pMo; pMo must
            // not be null, since the second call dereferences it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>Mark a property to dirty.</summary>
        public override void MarkDirty()
            {
                // Assigns instead of OR-ing, so any higher bits already in dirtyMask0 are cleared
                // and bits 0 to 3 are set.
                dirtyMask0 = (byte)FLD_MASK0;
            }

        /// <summary>
        /// ChildAction is protected internal while the other accessors are public, and it has no
        /// AciPropertyMeta entry in Meta below.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// All accessors are getters only; values change only through LoadFromXml.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public byte PwmAvg { get { return this.pwmAvg; } }
        public byte PwmLast { get { return this.pwmLast; } }
        public byte PwmMax { get { return this.pwmMax; } }
        public byte PwmMin { get { return this.pwmMin; } }
        public ushort PwmSpct { get { return this.pwmSpct; } }
        public string PwmThr { get { return this.pwmThr; } }
        public sbyte PwmTr { get { return this.pwmTr; } }
        public byte PwmTrBase { get { return this.pwmTrBase; } }
        public long PwmTtl { get { return this.pwmTtl; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public uint SpeedAvg { get { return this.speedAvg; } }
        public uint SpeedLast { get { return this.speedLast; } }
        public uint SpeedMax { get { return this.speedMax; } }
        public uint SpeedMin { get { return this.speedMin; } }
        public ushort SpeedSpct { get { return this.speedSpct; } }
        public string SpeedThr { get { return this.speedThr; } }
        public int SpeedTr { get { return this.speedTr; } }
        public uint SpeedTrBase { get { return this.speedTrBase; } }
        public long SpeedTtl { get { return this.speedTtl; } }

        /// <summary>
        /// Appends to the inherited child collection only; unlike the parent constructor it calls
        /// neither SetParentManagedObject nor AddManagedObject.
        /// </summary>
        public void AddChild (ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses "eqptFanStats1h" as the element name, the same name Meta declares for the class.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptFanStats1h", option);
        }

        public override void WriteXml (XmlWriter w, 
                                       string localName,
                                       WriteXmlOption option = WriteXmlOption.All)
            {
                // With the Dirty option and a clean object, nothing is written at all, not even an
                // empty element.
                if (option == WriteXmlOption.Dirty && !this.IsDirty())
                {
                    return;
                }

                w.WriteStartElement(localName);
                // Every attribute is guarded by the All check, so Dirty on a dirty object writes
                // the element with no attributes, followed by whatever childWriteXml writes.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert.ToString gives the culture-independent XML form, so a cnt of 1200
                    // is written as "1200" with no group separators under any culture.
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", this.dn);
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
                    w.WriteAttributeString("pwmAvg", System.Xml.XmlConvert.ToString(this.pwmAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pwmLast", System.Xml.XmlConvert.ToString(this.pwmLast));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pwmMax", System.Xml.XmlConvert.ToString(this.pwmMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pwmMin", System.Xml.XmlConvert.ToString(this.pwmMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pwmSpct", System.Xml.XmlConvert.ToString(this.pwmSpct));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pwmThr", this.pwmThr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pwmTr", System.Xml.XmlConvert.ToString(this.pwmTr));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pwmTrBase", System.Xml.XmlConvert.ToString(this.pwmTrBase));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pwmTtl", System.Xml.XmlConvert.ToString(this.pwmTtl));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                }
                if (option == WriteXmlOption.All)
                {
                    // When rn is empty and dn is set, rn is derived from dn. The regex greedily
                    // matches up to the last '/' that sits outside square brackets, using .NET
                    // balancing groups to track bracket depth, and removes that prefix. For
                    // example, "a/b[x/y]/c" gives "c", and "a/b[x/y]" gives "b[x/y]" because the
                    // inner slash is inside brackets. A dn with no such slash is returned
                    // unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedAvg", System.Xml.XmlConvert.ToString(this.speedAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedLast", System.Xml.XmlConvert.ToString(this.speedLast));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedMax", System.Xml.XmlConvert.ToString(this.speedMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedMin", System.Xml.XmlConvert.ToString(this.speedMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedSpct", System.Xml.XmlConvert.ToString(this.speedSpct));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedThr", this.speedThr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedTr", System.Xml.XmlConvert.ToString(this.speedTr));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedTrBase", System.Xml.XmlConvert.ToString(this.speedTrBase));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("speedTtl", System.Xml.XmlConvert.ToString(this.speedTtl));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children are written after all attributes and before WriteEndElement, because
                // XmlWriter rejects attributes once element content has started.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, since it reports false once
            // the reader sits on an attribute, which would send a self-closing tag into the child
            // loop.
            var mit = r.IsEmptyElement;
            // The handle is stored before any parsing, so it is set even if an attribute fails.
            SetHandle(Acihandle);
            // Attributes are handled in document order, so for duplicates the last value wins, and
            // the rn case can see dn only if dn came earlier.
            while (r.MoveToNextAttribute())
            {
            // Each attribute has its own try, so one bad value does not stop the remaining
            // attributes from loading.
            try{
                switch(r.Name){
                case "childAction":
                    this.childAction = r.Value;
                    break;
                    case "cnt":
                    // XmlConvert.ToUInt16 throws on text that is not an integer or does not fit 0
                    // to 65535; the catch then keeps the raw text.
                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "dn":
                    this.dn = r.Value;
                    break;
                    case "lastCollOffset":
                    this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "modTs":
                    this.modTs = r.Value;
                    break;
                    case "pwmAvg":
                    this.pwmAvg = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                    case "pwmLast":
                    this.pwmLast = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                    case "pwmMax":
                    this.pwmMax = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                    case "pwmMin":
                    this.pwmMin = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                    case "pwmSpct":
                    this.pwmSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "pwmThr":
                    this.pwmThr = r.Value;
                    break;
                    case "pwmTr":
                    this.pwmTr = System.Xml.XmlConvert.ToSByte(r.Value);
                    break;
                    case "pwmTrBase":
                    this.pwmTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                    case "pwmTtl":
                    this.pwmTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                    case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                    case "rn":
                    // dn is consulted only when the rn attribute is empty, and only if a dn
                    // attribute was read before this one. With rn before dn, the empty value is
                    // stored as is, and WriteXml later derives rn from dn with the same regex.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case "speedAvg":
                    this.speedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "speedLast":
                    this.speedLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "speedMax":
                    this.speedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "speedMin":
                    this.speedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "speedSpct":
                    this.speedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "speedThr":
                    this.speedThr = r.Value;
                    break;
                    case "speedTr":
                    this.speedTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                    case "speedTrBase":
                    this.speedTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "speedTtl":
                    this.speedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "status":
                    this.status = r.Value;
                    break;

    
                    default:
                	// Unrecognised attributes are kept under their name with the first character
                	// upper-cased, e.g. "foo" becomes key "Foo".
                	xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				    break;
              }
            }catch{
                	// Example: pwmAvg="300" overflows a byte, so pwmAvg keeps its earlier value
                	// and xtraProperty["PwmAvg"] becomes "300". If the Add in the default case
                	// fails, the indexer here stores the value instead.
                	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        // A self-closing element has no children and no end tag, so reading stops with the reader
        // still on the last attribute.
        if(mit)
        {
        	return;
        }
        	// Read leaves the attribute list and walks the element's content node by node.
        	while (r.Read())
            {
                // This is the closing tag of this element, provided each child's LoadFromXml, like
                // this one, stops on its own end tag and so consumes the tags nested inside it.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // Each child element becomes the object ClassFactory returns for its name. It is
                // added to child before loading and is loaded with the same handle.
                AciBase xtraMo = ClassFactory.CreateObject(r.Name);
                child.Add(xtraMo);
                xtraMo.LoadFromXml(r , Acihandle);
            }
        }

        /// <summary>
        /// string.Format with no placeholders returns the literal "None" unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same three privileges that Meta is given below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment", };

        /// <summary>
        /// Declared type ushort matches the cnt field and the XmlConvert.ToUInt16 parse in
        /// LoadFromXml.
        /// </summary>
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// The pattern accepts a four-digit year, a month 01 to 12, a two-digit day up to 31, a
        /// 24-hour time with seconds, an optional three-digit fraction and an optional offset
        /// written with '+'. "defaultValue" and "never" are passed alongside it.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta PwmLastMeta = new AciPropertyMeta("PwmLast", "pwmLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// The pattern allows up to 57 comma-terminated names from the list followed by at most one
        /// more, so a value such as "maxCrit,avgWarn" fits. The SpeedThr pattern below is
        /// identical.
        /// </summary>
        public readonly static AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta PwmTrBaseMeta = new AciPropertyMeta("PwmTrBase", "pwmTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta PwmTtlMeta = new AciPropertyMeta("PwmTtl", "pwmTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but without the extra "defaultValue" and
        /// "never" entries.
        /// </summary>
        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Rn and Dn take the same 0u and 256u arguments, unlike the numeric metas, which pass null
        /// there.
        /// </summary>
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedLastMeta = new AciPropertyMeta("SpeedLast", "speedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedTrBaseMeta = new AciPropertyMeta("SpeedTrBase", "speedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public readonly static AciPropertyMeta SpeedTtlMeta = new AciPropertyMeta("SpeedTtl", "speedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Status is the only property declared ReadWrite, and its pattern allows up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Meta marks the class OutputOnly and lists 26 property metas in alphabetical order,
        /// covering every serialized attribute except childAction.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("EqptFanStats1h", "eqptFanStats1h", "CDeqptFanStats1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment", }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PwmAvgMeta, PwmLastMeta, PwmMaxMeta, PwmMinMeta, PwmSpctMeta, PwmThrMeta, PwmTrMeta, PwmTrBaseMeta, PwmTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpeedAvgMeta, SpeedLastMeta, SpeedMaxMeta, SpeedMinMeta, SpeedSpctMeta, SpeedThrMeta, SpeedTrMeta, SpeedTrBaseMeta, SpeedTtlMeta, StatusMeta, });
    }
}
