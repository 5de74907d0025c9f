/*
 * Holds one read-only record of alloced* and used* statistics (average, maximum, minimum, spct,
 * thr and tr), plus a count, a naming index and interval timestamps, and moves that record to and
 * from XML. LoadFromXml fills the private fields from the attributes of the current element. It
 * keeps unknown or unparseable attributes in xtraProperty, then creates child objects through
 * ClassFactory and hands the reader to each child in turn. WriteXml writes the same names back as
 * attributes and then calls childWriteXml before closing the element. The relative name follows
 * the HDprocProcMem5min-{index} form, and when rn is empty it is cut from dn. Static meta objects
 * describe each property and the class for the surrounding framework.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    /// <summary>
    /// Every property has only a getter, so within this class the fields change only through
    /// LoadFromXml; instances are filled from XML rather than set field by field.
    /// </summary>
    public class ProcProcMemHist5min : ManagedObject
    {
        /// <summary>
        /// The alloced* and used* avg, max and min fields are ulong and are read with
        /// XmlConvert.ToUInt64. A negative or non-numeric value in the XML therefore throws, and
        /// its text is kept in xtraProperty while the field keeps whatever it held, 0 on a fresh
        /// object.
        /// </summary>
        private ulong allocedAvg;
        private ulong allocedMax;
        private ulong allocedMin;
        /// <summary>
        /// Both spct fields are ushort: a value such as 70000 overflows XmlConvert.ToUInt16 in
        /// LoadFromXml and ends up as raw text in xtraProperty instead.
        /// </summary>
        private ushort allocedSpct;
        /// <summary>
        /// Stored exactly as read; AllocedThrMeta describes a comma-separated token list, but
        /// LoadFromXml does not check the value against that pattern.
        /// </summary>
        private string allocedThr;
        /// <summary>
        /// Signed, unlike the other numeric statistics, so XmlConvert.ToInt64 accepts negative
        /// values here and for usedTr.
        /// </summary>
        private long allocedTr;
        /// <summary>
        /// Written out by WriteXml but has no entry in the property list of Meta below.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property meta marked Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as the strings read from XML; their metas
        /// give a timestamp pattern, and nothing in this class parses them.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usedAvg;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        /// <summary>
        /// Four low bits set; MarkDirty assigns this whole mask to dirtyMask0 at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        /// <summary>
        /// Leaves the object without a parent; every field stays at its default until LoadFromXml
        /// runs.
        /// </summary>
        public ProcProcMemHist5min()
        {
        }

        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public ProcProcMemHist5min(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            // Registration comes after the parent link is set, so the parent receives an object
            // that already points back to it.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Plain assignment rather than OR-ing bits in, so any other bits that dirtyMask0 held
        /// before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public ulong AllocedAvg
        {
            get
            {
                return this.allocedAvg;
            }
        }

        public ulong AllocedMax
        {
            get
            {
                return this.allocedMax;
            }
        }

        public ulong AllocedMin
        {
            get
            {
                return this.allocedMin;
            }
        }

        public ushort AllocedSpct
        {
            get
            {
                return this.allocedSpct;
            }
        }

        public string AllocedThr
        {
            get
            {
                return this.allocedThr;
            }
        }

        public long AllocedTr
        {
            get
            {
                return this.allocedTr;
            }
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, so it is visible only within
        /// the assembly and to derived types.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        public ulong UsedAvg
        {
            get
            {
                return this.usedAvg;
            }
        }

        public ulong UsedMax
        {
            get
            {
                return this.usedMax;
            }
        }

        public ulong UsedMin
        {
            get
            {
                return this.usedMin;
            }
        }

        public ushort UsedSpct
        {
            get
            {
                return this.usedSpct;
            }
        }

        public string UsedThr
        {
            get
            {
                return this.usedThr;
            }
        }

        public long UsedTr
        {
            get
            {
                return this.usedTr;
            }
        }

        #region child managed objects


        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException. Unlike the pMo constructor, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }


        #endregion

        /// <summary>
        /// Uses procProcMemHist5min as the element name, the same XML name that Meta gives for this
        /// class.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procProcMemHist5min", option);
        }

        /// <summary>
        /// With Dirty, an object whose IsDirty() is false writes nothing, not even its children.
        /// Every attribute is guarded by option == All, so any other option, including Dirty on a
        /// dirty object, writes an element with no attributes that still holds whatever
        /// childWriteXml writes. Attributes come out in alphabetical order and include the
        /// inherited dn, rn and status.
        /// </summary>
        public override  void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedAvg", XmlConvert.ToString(this.allocedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedMax", XmlConvert.ToString(this.allocedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedMin", XmlConvert.ToString(this.allocedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedSpct", XmlConvert.ToString(this.allocedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedThr", this.allocedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedTr", XmlConvert.ToString(this.allocedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
            if (option == WriteXmlOption.All)
            {
                // When rn is unset but dn is known, rn is derived here without being stored. The
                // regex tracks bracket depth with the balancing group d and removes everything up
                // to the last slash outside square brackets. For dn sys/proc/HDprocProcMem5min-3
                // the written rn is HDprocProcMem5min-3, and for a/b-[x/y] it is b-[x/y]. A dn
                // with no such slash is written unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
            }
            // Children go after all attributes because XmlWriter accepts no attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Attributes are handled in document
        /// order; then, unless the element is empty, child elements are consumed until this
        /// element's end tag, where the reader is left.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyEle = r.IsEmptyElement;
            // The same Acihandle is set here before any child exists and is passed to each child
            // created below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from a case, such as FormatException for text like abc or
                // OverflowException for 70000 in a ushort, is caught per attribute, so one bad
                // value does not stop the rest from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "allocedAvg":
                            
                            allocedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                               
                        case "allocedMax":
                            
                            allocedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                               
                        case "allocedMin":
                            
                            allocedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                               
                        case "allocedSpct":
                            
                            allocedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                               
                        case "allocedThr":
                            
                            allocedThr = r.Value;
                            break;
                               
                        case "allocedTr":
                            
                            allocedTr = XmlConvert.ToInt64(r.Value);
                            break;
                               
                        case "childAction":
                            
                            childAction = r.Value;
                            break;
                               
                        case "cnt":
                            
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                               
                        case "dn":
                            
                            // dn is stored here so that an rn attribute appearing later in the
                            // same element can derive from it.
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
                            
                            // this.dn is only set if the dn attribute came earlier in the element,
                            // so an empty rn placed before dn stays empty. Otherwise the
                            // derivation matches the one in WriteXml.
                            rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                               
                        case "status":
                            
                            status = r.Value;
                            break;
                               
                        case "usedAvg":
                            
                            usedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                               
                        case "usedMax":
                            
                            usedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                               
                        case "usedMin":
                            
                            usedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                               
                        case "usedSpct":
                            
                            usedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                               
                        case "usedThr":
                            
                            usedThr = r.Value;
                            break;
                               
                        case "usedTr":
                            
                            usedTr = XmlConvert.ToInt64(r.Value);
                            break;
                               
                        // Attributes with no field of their own go to xtraProperty, keyed by
                        // Utils.FirstCharUpper of the attribute name. If Add throws, the catch
                        // below stores the value through the indexer instead.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                }
                catch
                {
                    // Keeps the unconverted text under the same key the default branch uses, so a
                    // value that failed to parse is not lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmptyEle) return;
            // Text, whitespace and comments are skipped. The first EndElement met at this level is
            // this element's own closing tag, since each non-empty child's LoadFromXml reads
            // through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                 // The element name selects the concrete type. The child joins the list before
                 // loading, so it stays in the list even if its own loading throws.
                 AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// With index 7 this returns HDprocProcMem5min-7, the form of the naming pattern in Meta;
        /// an index never loaded stays 0 and gives HDprocProcMem5min-0.
        /// </summary>
        public override  string MakeRn()
        {
            return String.Format("HDprocProcMem5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the literal text None; nothing from this object is filled in.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Meta is built with its own array holding the same two names, so editing this array does
        /// not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ops" };
        /// <summary>
        /// Each property meta pairs the public property name with the XML attribute name, the CLR
        /// type and an access mode; every one carries the same range text 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to 57 comma-terminated threshold tokens followed by at most one
        /// more, and it is not anchored; UsedThrMeta uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only metas passing 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// ModTs alone lists defaultValue and never in the array the other metas leave empty. Its
        /// pattern is year-month-day T hour:minute:second, with optional three-digit milliseconds
        /// and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level meta: the class and XML names, the HDprocProcMem5min-{index} pattern that
        /// MakeRn fills, OutputOnly access, the admin and ops privileges, and 21 property metas.
        /// They run in the same alphabetical order as the attributes WriteXml writes, with no entry
        /// for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMemHist5min","procProcMemHist5min", "HDprocProcMem5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { ProcProcMemHist5min.AllocedAvgMeta,ProcProcMemHist5min.AllocedMaxMeta,ProcProcMemHist5min.AllocedMinMeta,ProcProcMemHist5min.AllocedSpctMeta,ProcProcMemHist5min.AllocedThrMeta,ProcProcMemHist5min.AllocedTrMeta,ProcProcMemHist5min.CntMeta,ProcProcMemHist5min.DnMeta,ProcProcMemHist5min.IndexMeta,ProcProcMemHist5min.LastCollOffsetMeta,ProcProcMemHist5min.ModTsMeta,ProcProcMemHist5min.RepIntvEndMeta,ProcProcMemHist5min.RepIntvStartMeta,ProcProcMemHist5min.RnMeta,ProcProcMemHist5min.StatusMeta,ProcProcMemHist5min.UsedAvgMeta,ProcProcMemHist5min.UsedMaxMeta,ProcProcMemHist5min.UsedMinMeta,ProcProcMemHist5min.UsedSpctMeta,ProcProcMemHist5min.UsedThrMeta,ProcProcMemHist5min.UsedTrMeta }

        );
        }
}
