/*
 * Holds one set of numeric and text statistics, kept in two parallel field groups prefixed
 * "alloced" and "used" plus count, offset and interval values, and moves them between objects and
 * XML elements named procProcMem1d. LoadFromXml copies each known attribute into its field, keeps
 * unknown or unparseable attributes as extra properties, then builds one child object per nested
 * element through ClassFactory and lets each child read its own subtree. WriteXml writes the
 * attributes back only for a full write, then hands the same option to the children before closing
 * the element. The static meta fields describe each attribute's type, access and allowed text
 * pattern for code that works from class metadata.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Linq.Expressions;

namespace Calranex.Aci
{
#pragma warning disable 108

    ///<summary>
    ///DME managed object definition
    ///</summary>

    public class ProcProcMem1d : ManagedObject
    {
        /// <summary>
        /// Nothing in the shown code writes these fields except LoadFromXml; the public properties
        /// only read them, so a new object keeps zeros and nulls until it is loaded from XML.
        /// </summary>
        internal UInt64 allocedAvg;
        internal UInt64 allocedLast;
        internal UInt64 allocedMax;
        internal UInt64 allocedMin;
        /// <summary>
        /// UInt16 limits these percentage-style values to 0–65535; a larger attribute value
        /// overflows during parsing and lands in the catch block instead.
        /// </summary>
        internal UInt16 allocedSpct;
        /// <summary>
        /// Threshold text is stored exactly as received; LoadFromXml does not check it against the
        /// comma-separated name pattern declared in AllocedThrMeta.
        /// </summary>
        internal string allocedThr;
        /// <summary>
        /// The trend and total fields are signed Int64 while their neighbours are UInt64, so "-5"
        /// parses here but would overflow a UInt64 field such as allocedTrBase.
        /// </summary>
        internal Int64 allocedTr;
        internal UInt64 allocedTrBase;
        internal Int64 allocedTtl;
        internal string childAction;
        internal UInt16 cnt;
        /// <summary>
        /// UInt32 range is 0–4294967295; it matches the range string that every meta entry below
        /// carries.
        /// </summary>
        internal UInt32 lastCollOffset;
        /// <summary>
        /// Timestamps stay as strings, so no time-zone or format conversion happens on read or
        /// write; the value goes out exactly as it came in.
        /// </summary>
        internal string modTs;
        internal string repIntvEnd;
        internal string repIntvStart;
        internal UInt64 usedAvg;
        internal UInt64 usedLast;
        internal UInt64 usedMax;
        internal UInt64 usedMin;
        internal UInt16 usedSpct;
        internal string usedThr;
        internal Int64 usedTr;
        internal UInt64 usedTrBase;
        internal Int64 usedTtl;

        /// <summary>
        /// The four bits combine to 1 + 2 + 4 + 8 = 15 (binary 1111); MarkDirty copies this whole
        /// value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)1UL
                                 | (UInt32)2UL
                                 | (UInt32)4UL
                                 | (UInt32)8UL;


        ///Constructor. 
        public ProcProcMem1d()
        {
        }
        /// <summary>
        /// Attaches the new object to an existing tree: it records pMo as its parent and then
        /// registers itself with pMo. If pMo is null, the call fails at AddManagedObject at the
        /// latest.
        /// </summary>
        public ProcProcMem1d(ManagedObject pMo)
        {
            // The parent link is set before the parent receives the object, so the object is
            // already linked back when AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Overwrites dirtyMask0 with 15 instead of OR-ing bits in, so any earlier mask value is
        /// replaced rather than extended.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }



        /// <summary>
        /// The getters here and below hand back the raw field values with no conversion, so they
        /// show exactly what the last LoadFromXml parsed.
        /// </summary>
        public UInt64 AllocedAvg
        {
            get
            {
                return allocedAvg;
            }
        }

        public UInt64 AllocedLast
        {
            get
            {
                return allocedLast;
            }
        }

        public UInt64 AllocedMax
        {
            get
            {
                return allocedMax;
            }
        }

        public UInt64 AllocedMin
        {
            get
            {
                return allocedMin;
            }
        }

        public UInt16 AllocedSpct
        {
            get
            {
                return allocedSpct;
            }
        }

        public string AllocedThr
        {
            get
            {
                return allocedThr;
            }
        }

        public Int64 AllocedTr
        {
            get
            {
                return allocedTr;
            }
        }

        public UInt64 AllocedTrBase
        {
            get
            {
                return allocedTrBase;
            }
        }

        public Int64 AllocedTtl
        {
            get
            {
                return allocedTtl;
            }
        }

        /// <summary>
        /// Unlike the other properties, this one is protected internal, so code outside the
        /// assembly can read it only from a derived class.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public UInt16 Cnt
        {
            get
            {
                return cnt;
            }
        }

        public UInt32 LastCollOffset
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

        public UInt64 UsedAvg
        {
            get
            {
                return usedAvg;
            }
        }

        public UInt64 UsedLast
        {
            get
            {
                return usedLast;
            }
        }

        public UInt64 UsedMax
        {
            get
            {
                return usedMax;
            }
        }

        public UInt64 UsedMin
        {
            get
            {
                return usedMin;
            }
        }

        public UInt16 UsedSpct
        {
            get
            {
                return usedSpct;
            }
        }

        public string UsedThr
        {
            get
            {
                return usedThr;
            }
        }

        public Int64 UsedTr
        {
            get
            {
                return usedTr;
            }
        }

        public UInt64 UsedTrBase
        {
            get
            {
                return usedTrBase;
            }
        }

        public Int64 UsedTtl
        {
            get
            {
                return usedTtl;
            }
        }


        /// <summary>
        /// add a child object to this managed object
        /// </summary>
        /// <param name="mo">the managed object being added</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast to AciBase throws InvalidCastException when mo is not an AciBase. The
            // object goes into this instance's child list only; it gets no parent link, unlike the
            // parent-taking constructor.
            this.child.Add((AciBase)mo);
        }


        /// <summary>
        /// Supplies the fixed element name procProcMem1d, so callers that need another element name
        /// use the overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procProcMem1d", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode a clean object writes nothing at all, not even its children, because
            // the method returns before the start element and before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute below is written only when option is All. In Dirty mode a dirty
            // object therefore yields a bare element that holds only its children's output.
            w.WriteStartElement(localName);

            // Attributes go out in alphabetical order by name, with the inherited dn, rn and
            // status fitted into that order. XmlConvert writes the numbers in culture-neutral
            // form, so 1234 never becomes "1,234".
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedAvg", XmlConvert.ToString(allocedAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedLast", XmlConvert.ToString(allocedLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedMax", XmlConvert.ToString(allocedMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedMin", XmlConvert.ToString(allocedMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedSpct", XmlConvert.ToString(allocedSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedThr", allocedThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedTr", XmlConvert.ToString(allocedTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedTrBase", XmlConvert.ToString(allocedTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedTtl", XmlConvert.ToString(allocedTtl));
            }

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
                // dn comes from the base class and is written as stored. The rn branch below
                // relies on it when rn itself is empty.
                w.WriteAttributeString("dn", dn);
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
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty and dn is not, the pattern deletes everything up to and
                // including the last slash that sits outside square brackets. The balancing group
                // d counts open brackets, and the conditional rejects a slash found inside them.
                // Example: "a/b[x/y]/c" gives "c", and "a/b[x/y]" gives "b[x/y]" because the slash
                // inside the brackets is at depth one.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                // status is written as stored, and StatusMeta below marks it as the only ReadWrite
                // property of this class.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedLast", XmlConvert.ToString(usedLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedThr", usedThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTrBase", XmlConvert.ToString(usedTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTtl", XmlConvert.ToString(usedTtl));
            }

            // Children are written inside this element, after all of its attributes and before
            // WriteEndElement, with the same option, so each child decides on its own whether it
            // is dirty.
            childWriteXml(w, option);

            w.WriteEndElement();
        }


        ///<summary>
        /// Deserialize
        /// Used to reconstruct a ProcProcMem1d object from an XmlReader stream.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop: once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element. For a self-closing <procProcMem1d
            // .../> the child-reading loop is then skipped.
            bool skipRead = r.IsEmptyElement;
            // The handle is stored first and later passed to every child's LoadFromXml, so the
            // whole loaded subtree shares one handle (null by default).
            SetHandle(Acihandle);

            // Attributes are handled one at a time, and a bad value only affects its own
            // attribute, so the loop keeps going after a parsing error.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive: "AllocedAvg" does not hit the
                    // allocedAvg case and ends up in the default branch as an extra property.
                    switch (r.Name)
                    {
                            
        case "allocedAvg":
            {
                // XmlConvert.ToUInt64 throws on "", "abc", "-1" or a value above
                // 18446744073709551615; the catch below then keeps the raw text and leaves
                // allocedAvg unchanged.
                allocedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "allocedLast":
            {
                allocedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "allocedMax":
            {
                allocedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "allocedMin":
            {
                allocedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "allocedSpct":
            {
                // Values from 0 to 65535 are accepted; "65536" throws OverflowException and goes
                // through the catch block.
                allocedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }

        case "allocedThr":
            {
                allocedThr = r.Value;
                break;
            }

        case "allocedTr":
            {
                // Signed parse, so "-42" is accepted here and stored as -42.
                allocedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                break;
            }

        case "allocedTrBase":
            {
                allocedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "allocedTtl":
            {
                allocedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                break;
            }

        case "childAction":
            {
                childAction = r.Value;
                break;
            }

        case "cnt":
            {
                cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }

        case "dn":
            {
                dn = r.Value;
                break;
            }

        case "lastCollOffset":
            {
                lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
            }

        case "modTs":
            {
                modTs = r.Value;
                break;
            }

        case "repIntvEnd":
            {
                repIntvEnd = r.Value;
                break;
            }

        case "repIntvStart":
            {
                repIntvStart = r.Value;
                break;
            }

        case "rn":
            {
                // This uses whatever dn holds when the rn attribute is reached. If dn comes later
                // in the attribute list, or is absent, an empty rn is derived from the previously
                // stored dn or stays empty. For example, dn="a/b" read earlier with rn="" sets rn
                // to "b".
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            }

        case "status":
            {
                status = r.Value;
                break;
            }

        case "usedAvg":
            {
                usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "usedLast":
            {
                usedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "usedMax":
            {
                usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "usedMin":
            {
                usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "usedSpct":
            {
                usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            }

        case "usedThr":
            {
                usedThr = r.Value;
                break;
            }

        case "usedTr":
            {
                usedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                break;
            }

        case "usedTrBase":
            {
                usedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
            }

        case "usedTtl":
            {
                usedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                break;
            }

                        default:
                        {
                            // An unknown attribute is kept under its name with the first character
                            // made upper case, for example foo="1" becomes "Foo" = "1". If Add
                            // throws, for instance on a repeated key, the catch assigns through
                            // the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // A value that XmlConvert cannot parse into the field's type leaves the field
                    // at its previous value. The raw string is kept under the capitalised
                    // attribute name instead. For example, allocedSpct="70000" overflows UInt16
                    // and ends up as the extra property "AllocedSpct" = "70000".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A non-empty element is read node by node until its matching end tag; text, comments
            // and whitespace are passed over.
            if(!skipRead)
            {
                while (r.Read())
                {
                    // The first EndElement reached at this level belongs to this element, because
                    // each child's LoadFromXml consumes its own subtree up to its own end tag
                    // first.
                    if (r.NodeType != XmlNodeType.Element)
                    {                    
                        if(r.NodeType == XmlNodeType.EndElement)
                        {
                            break;
                        }
                        continue;
                    }

                    // The child's type comes from the element name through ClassFactory, so a
                    // nested element of any registered class ends up in this object's child list.
                    AciBase _hcBase = ClassFactory.CreateObject(r.Name);
                    child.Add(_hcBase);
                    // The child is added to the list before it is loaded, so it stays in the list
                    // even if its LoadFromXml throws partway through. It then reads its own
                    // attributes and descendants, which leaves the reader on its end tag for the
                    // next Read here.
                    _hcBase.LoadFromXml(r, Acihandle);         
                }
            }
        }


        public string MakePDn()
        {
            // String.Format with no arguments returns the literal text, so this method always
            // returns "None" and does not use dn or rn.
            string aciRn = String.Format("None");
            return aciRn;
        }

        // Class meta properties
        public static string[] AccessPrivilege = { "admin", "ops" };

        /// <summary>
        /// Each meta entry pairs the public property name with the XML attribute name used in
        /// WriteXml and LoadFromXml, plus the CLR type of the field. A renamed field or attribute
        /// needs the matching meta entry changed as well.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedLastMeta = new AciPropertyMeta("AllocedLast", "allocedLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to 58 threshold names joined by commas, that is 57 "name,"
        /// repetitions followed by one optional final name. So both "" and "avgMajor,maxCrit" fit
        /// the pattern.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedTrBaseMeta = new AciPropertyMeta("AllocedTrBase", "allocedTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedTtlMeta = new AciPropertyMeta("AllocedTtl", "allocedTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where every other
        /// entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern matches YYYY-MM-DDThh:mm:ss with optional .mmm milliseconds and an optional
        /// +hh:mm offset, for example 2000-01-31T23:59:59.123+05:30. This entry also lists
        /// "defaultValue" and "never", which RepIntvEnd and RepIntvStart do not.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Status accepts up to three of created, modified and deleted, separated by commas, such
        /// as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers all 26 property metas, including the inherited Dn, Rn and Status, under the
        /// class name, the XML name procProcMem1d and the name CDprocProcMem1d. It is marked
        /// OutputOnly and carries the same two role names as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("ProcProcMem1d", "procProcMem1d", "CDprocProcMem1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops"}, new AciPropertyMeta[] {AllocedAvgMeta, AllocedLastMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, AllocedTrBaseMeta, AllocedTtlMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta});
    }
}
