/*
 * Holds one record of ingress packet counters in two parallel series, unclassified and unicast.
 * Each series has average, base, cumulative, last, max, min, periodic, rate, sample-count,
 * threshold, trend and trend-baseline values, alongside interval bounds and bookkeeping fields.
 * LoadFromXml fills the private fields from an element's attributes, sends unknown or unparsable
 * attributes to xtraProperty, and then builds a child object through ClassFactory for each nested
 * element. WriteXml turns the same fields back into attributes of one element and then hands the
 * children to childWriteXml. The static metadata at the end records each attribute's type, access
 * and value pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject, which supplies the dn, rn, status, dirtyMask0, child and
    /// xtraProperty members used here. Every counter field is private and has only a getter, so in
    /// the shown code the values a caller sees are those last set by LoadFromXml.
    /// </summary>
    public class EqptIngrUnkPkts1d : ManagedObject
    {
        /// <summary>
        /// Four low bits set (binary 1111); MarkDirty copies this into dirtyMask0 as the whole
        /// dirty state for this class.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Assigns rather than ORs, so after the call dirtyMask0 is exactly 0xf whatever bits it
        /// held before; WriteXml in Dirty mode consults IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every field at its default: strings null, integer counters zero, rate values 0.0,
        /// and no parent.
        /// </summary>
        public EqptIngrUnkPkts1d() { }

        /// <summary>
        /// Links the new object both ways: the child records its parent first, then the parent adds
        /// the child to its own collection; a null pMo ends in a NullReferenceException at the
        /// AddManagedObject call at the latest.
        /// </summary>
        public EqptIngrUnkPkts1d(ManagedObject pMo)
        {
        	SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private static Dictionary<string, int> propertyIndex = null;
        //---------------------------------------------------------------------------
        //---------------------------- Properties  ----------------------------------
        //---------------------------------------------------------------------------
        private string childAction;
        //? Denotes the action that will be applied on the child object when the parent is pushed
        protected internal string ChildAction
        {
            // Protected internal, unlike the public getters below, so only subclasses and code in
            // the same assembly can read it, though WriteXml still emits it in All mode.
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Held as a ushort, so LoadFromXml accepts only 0 to 65535 here; a value such as 70000
        /// throws inside XmlConvert.ToUInt16, ends up as a string in xtraProperty, and leaves this
        /// field unchanged.
        /// </summary>
        private ushort cnt;
        //? A sequence number of the collection. 
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values from 0 to 4294967295 fit; negative or larger
        /// text is diverted to xtraProperty like any other failed parse.
        /// </summary>
        private uint lastCollOffset;
        //? This sets how soon the collection timer is started, for example, if a user sets the granularity to 30 seconds and the lastCollOffset to 2 seconds, the time series data is collected two seconds after the start granular interval time. 
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Kept as the raw attribute text; nothing here checks it against the timestamp pattern in
        /// ModTsMeta.
        /// </summary>
        private string modTs;
        //? A timestamp of the last update in the database. 
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Stored unparsed like repIntvStart; both share the timestamp pattern given in their meta
        /// entries.
        /// </summary>
        private string repIntvEnd;
        //? The time when the administrative state ended.
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        private string repIntvStart;
        //? The time when the current administrative state started.
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// First of the twelve unclassified fields. Changing one field's type means changing this
        /// field, its getter, its XmlConvert parse in LoadFromXml and its typeof in the matching
        /// meta entry together.
        /// </summary>
        private ulong unclassifiedAvg;
        //? The average value of the method during the sampling period.
        public ulong UnclassifiedAvg
        {
            get
            {
                return unclassifiedAvg;
            }
        }

        private ulong unclassifiedBase;
        //? The baseline value. A baselineValue is the difference between the last two samples.
        public ulong UnclassifiedBase
        {
            get
            {
                return unclassifiedBase;
            }
        }

        private ulong unclassifiedCum;
        //? The total aggregate of current values over a set of collected samples during a sampling interval.
        public ulong UnclassifiedCum
        {
            get
            {
                return unclassifiedCum;
            }
        }

        private ulong unclassifiedLast;
        //? The last single sample value of the method during the sampling period.
        public ulong UnclassifiedLast
        {
            get
            {
                return unclassifiedLast;
            }
        }

        private ulong unclassifiedMax;
        //? The maximum value of the method during the sampling period.
        public ulong UnclassifiedMax
        {
            get
            {
                return unclassifiedMax;
            }
        }

        private ulong unclassifiedMin;
        //? The minimum value of the method during the sampling period.
        public ulong UnclassifiedMin
        {
            get
            {
                return unclassifiedMin;
            }
        }

        private ulong unclassifiedPer;
        //? The periodic value. The periodicValue is the value of a signal snapshot over a collection interval.
        public ulong UnclassifiedPer
        {
            get
            {
                return unclassifiedPer;
            }
        }

        private double unclassifiedRate;
        //? The rate of change in the value during the sampling period.
        public double UnclassifiedRate
        {
            get
            {
                return unclassifiedRate;
            }
        }

        /// <summary>
        /// A ushort like cnt, so a sample count over 65535 fails to parse and is kept in
        /// xtraProperty instead.
        /// </summary>
        private ushort unclassifiedSpct;
        //? The number of samples accumulated. 
        public ushort UnclassifiedSpct
        {
            get
            {
                return unclassifiedSpct;
            }
        }

        /// <summary>
        /// Stored as text, not parsed; per UnclassifiedThrMeta it is a comma-separated list of
        /// threshold state names, for example avgMajor,rateHigh.
        /// </summary>
        private string unclassifiedThr;
        //? The threshold value. After reaching the threshold value, the finite state machine triggers a fault.
        public string UnclassifiedThr
        {
            get
            {
                return unclassifiedThr;
            }
        }

        /// <summary>
        /// The only signed integer in the series (long, parsed with ToInt64), so a negative trend
        /// such as -5 loads, while negative text in any ulong field fails.
        /// </summary>
        private long unclassifiedTr;
        //? The trend value. A trend value is the average value of the sample over a collection interval.
        public long UnclassifiedTr
        {
            get
            {
                return unclassifiedTr;
            }
        }

        /// <summary>
        /// Unsigned, unlike the signed trend value beside it, so a negative trend has no matching
        /// value here.
        /// </summary>
        private ulong unclassifiedTrBase;
        //? The trend baseline value. A trend baseline value is the minimum trend value observed.
        public ulong UnclassifiedTrBase
        {
            get
            {
                return unclassifiedTrBase;
            }
        }

        /// <summary>
        /// Start of the unicast series, which parallels the unclassified fields above in name
        /// suffix, type and parsing.
        /// </summary>
        private ulong unicastAvg;
        //? The average value of the method during the sampling period.
        public ulong UnicastAvg
        {
            get
            {
                return unicastAvg;
            }
        }

        private ulong unicastBase;
        //? The baseline value. A baselineValue is the difference between the last two samples.
        public ulong UnicastBase
        {
            get
            {
                return unicastBase;
            }
        }

        private ulong unicastCum;
        //? The total aggregate of current values over a set of collected samples during a sampling interval.
        public ulong UnicastCum
        {
            get
            {
                return unicastCum;
            }
        }

        private ulong unicastLast;
        //? The last single sample value of the method during the sampling period.
        public ulong UnicastLast
        {
            get
            {
                return unicastLast;
            }
        }

        private ulong unicastMax;
        //? The maximum value of the method during the sampling period.
        public ulong UnicastMax
        {
            get
            {
                return unicastMax;
            }
        }

        private ulong unicastMin;
        //? The minimum value of the method during the sampling period.
        public ulong UnicastMin
        {
            get
            {
                return unicastMin;
            }
        }

        private ulong unicastPer;
        //? The periodic value. The periodicValue is the value of a signal snapshot over a collection interval.
        public ulong UnicastPer
        {
            get
            {
                return unicastPer;
            }
        }

        /// <summary>
        /// A double, as with unclassifiedRate, so INF and NaN can appear here too.
        /// </summary>
        private double unicastRate;
        //? The rate of change in the value during the sampling period.
        public double UnicastRate
        {
            get
            {
                return unicastRate;
            }
        }

        private ushort unicastSpct;
        //? The number of samples accumulated. 
        public ushort UnicastSpct
        {
            get
            {
                return unicastSpct;
            }
        }

        private string unicastThr;
        //? The threshold value. After reaching the threshold value, the finite state machine triggers a fault.
        public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }

        /// <summary>
        /// Signed long, as with unclassifiedTr.
        /// </summary>
        private long unicastTr;
        //? The trend value. A trend value is the average value of the sample over a collection interval.
        public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }

        private ulong unicastTrBase;
        //? The trend baseline value. A trend baseline value is the minimum trend value observed.
        public ulong UnicastTrBase
        {
            get
            {
                return unicastTrBase;
            }
        }

        //---------------------------------------------------------------------------
        //------------------------- Write Xml content  ------------------------------
        //---------------------------------------------------------------------------
        public void AddChild(ManagedObject mo)
        {
          // Appends to the inherited child list, the same list LoadFromXml fills; unlike the
          // parent-taking constructor, it does not call SetParentManagedObject on mo.
          child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name eqptIngrUnkPkts1d, which matches the second name in Meta;
        /// the overload below lets a caller write the same content under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrUnkPkts1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
        	// In Dirty mode an object whose IsDirty is false writes nothing at all, not even an
        	// empty element, so its children are skipped too.
        	if (option == WriteXmlOption.Dirty && !IsDirty())
        		return;
        	
            // Every attribute below is guarded by option == All, so any other option, including
            // Dirty on a dirty object, yields an element with no attributes whose only content is
            // the child output.
            w.WriteStartElement(localName);

	            if (WriteXmlOption.All == option)
	            {
	            // String fields go out as stored, and XmlWriter escapes characters such as & and
	            // quotes inside attribute values.
	            w.WriteAttributeString("childAction", childAction);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            // XmlConvert.ToString gives culture-independent text, so each number reads back
	            // with the matching XmlConvert.To call in LoadFromXml.
	            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            // dn comes from the base class and is written as stored; the rn attribute below
	            // falls back on it.
	            w.WriteAttributeString("dn", dn);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("modTs", modTs);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("repIntvEnd", repIntvEnd);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("repIntvStart", repIntvStart);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            // When rn is empty but dn is set, rn is derived by deleting everything up to the
	            // last slash that is not inside square brackets. The balancing group d counts open
	            // brackets, and (?(d)(?!)) rejects a cut while any bracket stays open. For dn
	            // a/b/[x/y], the greedy match stops at a/b/, so rn is written as [x/y]. The
	            // derived value is only written; the rn field stays empty.
	            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            // status is a base member; per StatusMeta it is a comma list drawn from created,
	            // modified and deleted.
	            w.WriteAttributeString("status", status);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(unclassifiedBase));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(unclassifiedLast));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            // Doubles are written in round-trip form so the exact value reloads, and
	            // infinities appear as INF or -INF.
	            w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            // Threshold strings go out as raw text, so whatever list LoadFromXml read is
	            // echoed unchanged.
	            w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(unclassifiedTrBase));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastThr", unicastThr);
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
	            }
	            if (WriteXmlOption.All == option)
	            {
	            w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
	            }
	            // Children follow the attributes, so they nest inside this element; childWriteXml
	            // receives the same option, so Dirty filtering carries down.
	            childWriteXml(w, option);
	            
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is on: first its attributes into fields, then each nested
        /// element as a child object. After a non-empty element, the reader ends on this element's
        /// end tag. After a self-closing one, it stays on the last attribute read, and the caller's
        /// next Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

            // Must be read before the attribute loop, because once the reader sits on an
            // attribute, IsEmptyElement reports false, and a self-closing element would then be
            // treated as one with content.
            bool empty = r.IsEmptyElement;
            // Stores the handle, null by default, before any attribute is read; the same handle is
            // passed to every child loaded below.
            SetHandle(Acihandle);

            // Loop over all attributes and process
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match exactly and case-sensitively, so Cnt or CNT falls to the default
                    // branch rather than setting cnt.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // A parse that throws (FormatException for text like abc,
                            // OverflowException for 70000) jumps to the catch, so cnt keeps its
                            // old value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is captured here so that the rn case, if it comes later in the
                            // attribute list, can derive from it.
                            dn = r.Value;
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
                            // Uses the same bracket-aware pattern as WriteXml. Derivation only
                            // happens if dn appeared earlier on the element; with an empty rn
                            // listed before dn, rn is stored empty. For dn a/b/[x/y] and an empty
                            // rn after it, rn becomes [x/y].
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unclassifiedAvg":
                            // ToUInt64 rejects a leading minus, so -1 is sent to xtraProperty
                            // instead of wrapping to a large number.
                            unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedBase":
                            unclassifiedBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedCum":
                            unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedLast":
                            unclassifiedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedMax":
                            unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedMin":
                            unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedPer":
                            unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unclassifiedRate":
                            // Accepts XML float forms, so 1.5E3 loads as 1500.
                            unclassifiedRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unclassifiedSpct":
                            unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unclassifiedThr":
                            unclassifiedThr = r.Value;
                            break;
                        case "unclassifiedTr":
                            unclassifiedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "unclassifiedTrBase":
                            unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase":
                            unicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast":
                            unicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Add throws ArgumentException on a repeated key, for example fooBar after
                        // FooBar, since both map to FooBar; the catch then overwrites, so the
                        // later value wins.
                        default:
                            // Attributes this class does not know are kept as strings under the
                            // name with its first letter raised, so "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any failure from the try, both parse errors and duplicate keys, and
                    // stores the raw text with the indexer, which overwrites instead of throwing.
                    // A known attribute that failed to parse leaves its field at the previous
                    // value, so rejected input is visible only in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Child & contents
            if (empty) return;
            // Walks the nodes after the start tag. Each child's LoadFromXml consumes up to that
            // child's own end tag, so the first EndElement met at this level belongs to this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, comments, whitespace and other non-element nodes are skipped, so any text
                // content of this element is dropped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class, and the child is added to the list before it
                // is loaded, so it stays in the list even if its own load throws part way.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                // Recurses with the same handle; the reader advances inside the child's load, and
                // the next loop Read moves on from the child's last node.
                childMo.LoadFromXml(r, Acihandle);
            }
        }

	/// <summary>
	/// Returns the constant text None; with no placeholders in the format string, string.Format
	/// hands it back unchanged, so no field feeds the result.
	/// </summary>
	public string MakePDn()
	{
			return string.Format("None");
    }
       //---------------------------------------------------------------------------
       //------------------ MetaProperties static construction  --------------------
       //---------------------------------------------------------------------------
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the field type, an access
        /// kind and a value pattern where one applies. The attribute names must match the strings
        /// in WriteXml and LoadFromXml for the metadata to describe the same attributes.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries with the numbers 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, then
        /// T, hour 00 to 23, minute and second 00 to 59, an optional three-digit fraction after a
        /// dot, and an optional +hh:mm offset. The list adds defaultValue and never as further
        /// entries.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three comma-separated words from
        /// created, modified and deleted, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold pattern is a comma-separated list of names such as avgMajor, rateHigh or
        /// trendRecovering, plus defaultValue and unspecified. Up to 57 comma-terminated names may
        /// precede one optional final name.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Trend entries use typeof(long), the signed type matching ToInt64 in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same pattern as UnclassifiedThrMeta, so both threshold strings accept the same names.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The class-level entry holds the class name, the eqptIngrUnkPkts1d element name that
        /// WriteXml uses, OutputOnly access and the admin privilege. It ends with the 32 property
        /// entries above in declaration order; childAction, though read and written, has no entry
        /// of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPkts1d", "eqptIngrUnkPkts1d", "CDeqptIngrUnkPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }
            , new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
    }
}
