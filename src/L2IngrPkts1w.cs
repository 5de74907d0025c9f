/*
 * Holds one read-only snapshot of ingress layer-2 packet statistics. The statistics come in four
 * groups of twelve values (drop, flood, multicast and unicast), plus fields for the collection
 * window and the shared base-class values dn, rn and status. Data enters only through LoadFromXml,
 * which converts each XML attribute into a private field. Attributes that are unknown or fail to
 * convert are kept in xtraProperty, and nested elements are built as child objects through
 * ClassFactory. WriteXml turns the same fields back into one element, with the children nested
 * inside it. The static AciPropertyMeta fields describe each property's XML name, type, access and
 * allowed text form, and Meta gathers them for the whole class.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Ingress L2 Packets Count
    /// </summary>
    public class L2IngrPkts1w : ManagedObject
    {
        /// <summary>
        /// childAction is read by LoadFromXml and written by WriteXml like the other values, but it
        /// has no AciPropertyMeta entry in Meta at the end of the class. None of the fields below
        /// has a setter, so a new instance reports 0 or null until LoadFromXml fills it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, so only 0 to 65535 survive parsing; anything larger is kept only as raw
        /// text in xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The twelve drop fields set the layout that the flood, multicast and unicast groups
        /// repeat. There are seven ulong totals (Avg, Base, Cum, Last, Max, Min, Per), a double
        /// Rate, a ushort Spct, a string Thr, a signed long Tr and a ulong TrBase. WriteXml,
        /// LoadFromXml and the meta fields all list the groups and their members in this order.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// dropRate is the only floating-point member of its group and goes through XmlConvert's
        /// double conversions in both directions.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// dropThr keeps the attribute text as received; DropThrMeta describes its form as a
        /// comma-separated list of threshold names, but nothing in this class checks it.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// dropTr is the only signed integer in the group, so "-5" loads here while the same text
        /// sent as dropTrBase fails and is diverted to xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// The flood group repeats the drop layout field for field, with the same types and
        /// converters.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// lastCollOffset is a uint, parsed with XmlConvert.ToUInt32, so valid input runs from 0 to
        /// 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs is held as text, not as a DateTime; LoadFromXml copies it without checking it
        /// against ModTsMeta's pattern.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast group repeats the drop layout field for field.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// The collection window bounds are both plain strings, copied as received, with no check
        /// that the start lies before the end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast group repeats the drop layout field for field.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// Leaves every field at its default and attaches no parent, so the instance belongs to no
        /// containment tree until a caller places it, for example through AddChild on another
        /// object.
        /// </summary>
        public L2IngrPkts1w() : base()
        {
            
        }

        ///<summary>
        ///Creates a new L2IngrPkts1w instance in containment by adding as a child to its parent object
        /// <paramref name="pMo"/>
        /// as parent object.
        /// </summary>
        public L2IngrPkts1w(ManagedObject pMo) : base()
        {
            // The parent link is recorded before the object joins the parent's children. A null
            // pMo ends in a NullReferenceException at the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Set class dirty flag
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits into it, so any
            // earlier per-field marks are replaced by the class-wide constant. WriteXml in Dirty
            // mode consults IsDirty before writing anything.
            dirtyMask0 = FLD_MASK0;
        }                      

        /// <summary>
        /// Holds one role name, the same one passed to Meta as the class's privilege list. The
        /// array is public and static, so a change to an entry at run time is seen by every user of
        /// the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "admin",
        };

        #region Internal object properties

        /// <summary>
        /// Child Action
        /// </summary>
        internal protected string ChildAction 
        {
            // This is the only accessor that is internal protected rather than public. It returns
            // the text last loaded from the childAction attribute, or null if none was loaded.
            get { return childAction; }
        }

        /// <summary>
        /// Number Of Intervals (1 min) In This Collection Window
        /// </summary>
        public ushort Cnt 
        {
            // Because the field is a ushort, an attribute cnt="70000" overflows in
            // XmlConvert.ToUInt16. cnt then keeps its previous value, and "70000" is stored in
            // xtraProperty under the key made from "cnt".
            get { return cnt; }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong DropAvg 
        {
            // Like every getter in this class, it returns the value exactly as loaded; nothing
            // here computes averages, minimums or rates, and an absent attribute leaves 0.
            get { return dropAvg; }
        }

        /// <summary>
        /// Baseline
        /// </summary>
        public ulong DropBase 
        {
            get { return dropBase; }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong DropCum 
        {
            get { return dropCum; }
        }

        /// <summary>
        /// Last Reading
        /// </summary>
        public ulong DropLast 
        {
            get { return dropLast; }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong DropMax 
        {
            get { return dropMax; }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong DropMin 
        {
            get { return dropMin; }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong DropPer 
        {
            get { return dropPer; }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double DropRate 
        {
            // The rate is a double as sent in the attribute; it is not derived from the counters
            // beside it.
            get { return dropRate; }
        }

        /// <summary>
        /// Periodic Seasonal Peak
        /// </summary>
        public ushort DropSpct 
        {
            // Spct values share cnt's ushort limit of 65535 when loaded.
            get { return dropSpct; }
        }

        /// <summary>
        /// L2 Ingress Drop Threshold
        /// 
        ///             None.
        ///           
        /// </summary>
        public string DropThr 
        {
            // Returns the raw threshold text, which may list several names joined by commas, or
            // null if the attribute was absent.
            get { return dropThr; }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long DropTr 
        {
            // Trend is the only signed value in the group, so callers should expect negative
            // numbers here and nowhere else among the counters.
            get { return dropTr; }
        }

        /// <summary>
        /// Trend Baseline
        /// </summary>
        public ulong DropTrBase 
        {
            get { return dropTrBase; }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong FloodAvg 
        {
            get { return floodAvg; }
        }

        /// <summary>
        /// Baseline
        /// </summary>
        public ulong FloodBase 
        {
            get { return floodBase; }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong FloodCum 
        {
            get { return floodCum; }
        }

        /// <summary>
        /// Last Reading
        /// </summary>
        public ulong FloodLast 
        {
            get { return floodLast; }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong FloodMax 
        {
            get { return floodMax; }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong FloodMin 
        {
            get { return floodMin; }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong FloodPer 
        {
            get { return floodPer; }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double FloodRate 
        {
            // The same double handling as DropRate applies to the flood group.
            get { return floodRate; }
        }

        /// <summary>
        /// Periodic Seasonal Peak
        /// </summary>
        public ushort FloodSpct 
        {
            get { return floodSpct; }
        }

        /// <summary>
        /// L2 Ingress Drop Threshold
        /// 
        ///             None.
        ///           
        /// </summary>
        public string FloodThr 
        {
            // Same comma-separated threshold text as DropThr, unchecked on load.
            get { return floodThr; }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long FloodTr 
        {
            get { return floodTr; }
        }

        /// <summary>
        /// Trend Baseline
        /// </summary>
        public ulong FloodTrBase 
        {
            get { return floodTrBase; }
        }

        /// <summary>
        /// Latest Collection Offset
        /// </summary>
        public uint LastCollOffset 
        {
            // Returns the raw uint; no conversion to a time span or timestamp happens in this
            // class.
            get { return lastCollOffset; }
        }

        /// <summary>
        /// Modification Timestamp
        /// </summary>
        public string ModTs 
        {
            // Returns text. Besides timestamps, ModTsMeta also lists the words "defaultValue" and
            // "never", so a caller parsing this as a date must handle those as well.
            get { return modTs; }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong MulticastAvg 
        {
            get { return multicastAvg; }
        }

        /// <summary>
        /// Baseline
        /// </summary>
        public ulong MulticastBase 
        {
            get { return multicastBase; }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong MulticastCum 
        {
            get { return multicastCum; }
        }

        /// <summary>
        /// Last Reading
        /// </summary>
        public ulong MulticastLast 
        {
            get { return multicastLast; }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong MulticastMax 
        {
            get { return multicastMax; }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong MulticastMin 
        {
            get { return multicastMin; }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong MulticastPer 
        {
            get { return multicastPer; }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double MulticastRate 
        {
            get { return multicastRate; }
        }

        /// <summary>
        /// Periodic Seasonal Peak
        /// </summary>
        public ushort MulticastSpct 
        {
            get { return multicastSpct; }
        }

        /// <summary>
        /// L2 Ingress Drop Threshold
        /// 
        ///             None.
        ///           
        /// </summary>
        public string MulticastThr 
        {
            // Same unchecked threshold text as the other Thr properties.
            get { return multicastThr; }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long MulticastTr 
        {
            get { return multicastTr; }
        }

        /// <summary>
        /// Trend Baseline
        /// </summary>
        public ulong MulticastTrBase 
        {
            get { return multicastTrBase; }
        }

        /// <summary>
        /// Collection End Time
        /// </summary>
        public string RepIntvEnd 
        {
            // RepIntvEnd comes straight from its attribute, in the timestamp form given by
            // RepIntvEndMeta, with no parsing.
            get { return repIntvEnd; }
        }

        /// <summary>
        /// Collection Start Time
        /// </summary>
        public string RepIntvStart 
        {
            // RepIntvStart is likewise unparsed text; ordering against RepIntvEnd is not checked.
            get { return repIntvStart; }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong UnicastAvg 
        {
            get { return unicastAvg; }
        }

        /// <summary>
        /// Baseline
        /// </summary>
        public ulong UnicastBase 
        {
            get { return unicastBase; }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong UnicastCum 
        {
            get { return unicastCum; }
        }

        /// <summary>
        /// Last Reading
        /// </summary>
        public ulong UnicastLast 
        {
            get { return unicastLast; }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong UnicastMax 
        {
            get { return unicastMax; }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong UnicastMin 
        {
            get { return unicastMin; }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong UnicastPer 
        {
            get { return unicastPer; }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double UnicastRate 
        {
            // The unicast rate is a double, like the other three group rates.
            get { return unicastRate; }
        }

        /// <summary>
        /// Periodic Seasonal Peak
        /// </summary>
        public ushort UnicastSpct 
        {
            get { return unicastSpct; }
        }

        /// <summary>
        /// L2 Ingress Drop Threshold
        /// 
        ///             None.
        ///           
        /// </summary>
        public string UnicastThr 
        {
            // Same unchecked threshold text as the other Thr properties.
            get { return unicastThr; }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long UnicastTr 
        {
            get { return unicastTr; }
        }

        /// <summary>
        /// Trend Baseline
        /// </summary>
        public ulong UnicastTrBase 
        {
            // Last getter of the unicast group, a ulong like the other trend baselines.
            get { return unicastTrBase; }
        }

        /// <summary>
        /// Add a child object of the L2IngrPkts1w class.
        /// </summary>
        
        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to AciBase; a ManagedObject that is not an AciBase throws
            // InvalidCastException and is not added. Unlike the pMo constructor, this does not set
            // the child's parent link.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This is the value MarkDirty copies whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion

        #region Serialization/Deserialization
        /// <summary>
        /// <paramref name="writer"/> Write serialized string of L2IngrPkts1w object.
        /// String will be a well-formed xml document.
        /// <paramref name="writer"/> <paramref name="option"/> (default All) serialize dirty or all properties
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the named overload using "l2IngrPkts1w", the same XML name that Meta
            // registers for the class.
            WriteXml( w, "l2IngrPkts1w", option);
        }
        
        /// <summary>
        /// <paramref name="writer"/> Serialize all properties to l2IngrPkts1w
        /// <paramref name="localName"/> using a localName other than l2IngrPkts1w
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, not even an empty
            // element, so its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is guarded by option == All. In Dirty mode, or any option
            // other than All, the element therefore carries no attributes and only its children.
            // Attributes come out in ascending order of XML name, matching the order of the meta
            // fields, and a new field belongs at its sorted place.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString produces culture-independent text, so the LoadFromXml
                // parsers read the numbers back whatever the thread's culture is.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn belongs to the base class and is written unchanged; it also feeds the rn
                // fallback near the end of the attribute list.
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are passed to the writer as they stand, so a Thr value that was
                // never loaded reaches WriteAttributeString as null.
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                // A negative trend is written with a leading minus, which the signed ToInt64 parse
                // in LoadFromXml accepts.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                // The flood group is written with the same converters as the drop group.
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                // lastCollOffset and modTs sit between the flood and multicast groups only because
                // of the sorted order of the XML names.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // The multicast group is written with the same converters as the drop group.
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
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
                // When rn is empty and dn is set, the relative name is derived from dn. The
                // balancing-group pattern matches, from the start, the longest prefix ending in a
                // "/" at which every "[" has been closed, and Replace deletes that prefix. For dn
                // "a/b/[c/d]/e", the slash inside the brackets cannot end the match, so "e" is
                // written. A dn with no slash outside brackets is written whole. The rn field
                // itself is not changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // StatusMeta marks status as the only read-write property, yet here it is written
                // only in All mode, like every other attribute.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                // The unicast group closes the attribute list with the same converters as the drop
                // group.
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }
            // Children are written after every attribute, because the writer rejects attributes
            // once element content has started.
            this.childWriteXml(w, option); 
            // With no attributes or children, the writer can close this as a self-closing tag,
            // which LoadFromXml detects through its IsEmptyElement check.
            w.WriteEndElement();
        }

        /// <summary>
        /// deserialize from l2IngrPkts1w xml element.
        /// <paramref name="reader"/> xml element l2IngrPkts1w to deserialize from
        /// </summary>
        public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read while the reader still sits on the element. Once
            // MoveToNextAttribute lands on an attribute the property reports false, and the child
            // loop below would then read past this element into the nodes that follow it.
            bool isEmpty = reader.IsEmptyElement;
            // The handle is stored before any attribute is parsed and is passed unchanged to every
            // child below, so the whole loaded subtree shares it; null is allowed by the default
            // argument.
            SetHandle(Acihandle);
            // Attributes are visited in document order and each is handled in its own try, so one
            // bad value does not stop the rest from loading.
            while (reader.MoveToNextAttribute())
            {
                // A failed conversion throws before the field is assigned, so the field keeps its
                // prior value (0 on a fresh instance) and the catch keeps the raw text instead.
                try{
                    switch (reader.Name)
                    {
                        case "childAction":
                            childAction = reader.Value;

                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on any text that is not an integer from 0
                            // to 65535.
                            cnt = XmlConvert.ToUInt16(reader.Value);

                            break;
                        case "dn":
                            // Because dn is read in attribute order, the rn case further down uses
                            // whatever dn holds at that moment. If rn comes before dn in the
                            // document, the fallback sees the older dn, or none at all.
                            dn = reader.Value;

                            break;

                        case "dropAvg":
                            // Each ulong counter goes through ToUInt64, so a negative reading such
                            // as "-1" throws and is diverted to xtraProperty instead of wrapping
                            // around.
                            dropAvg = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "dropBase":
                            dropBase = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "dropLast":
                            dropLast = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(reader.Value);

                            break;
                        
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(reader.Value);

                            break;
                        
                        case "dropThr":
                            // Threshold text is stored without being checked against DropThrMeta's
                            // pattern.
                            dropThr = reader.Value;

                            break;
                        
                        case "dropTr":
                            // Within the group, only the trend uses the signed ToInt64 parse.
                            dropTr = XmlConvert.ToInt64(reader.Value);

                            break;
                        
                        case "dropTrBase":
                            dropTrBase = XmlConvert.ToUInt64(reader.Value);

                            break;

                        // The flood cases repeat the drop conversions one for one.
                        case "floodAvg":
                            floodAvg = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "floodBase":
                            floodBase = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "floodLast":
                            floodLast = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "floodMax":
                            floodMax = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "floodMin":
                            floodMin = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(reader.Value);

                            break;
                        
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(reader.Value);

                            break;
                        
                        case "floodThr":
                            floodThr = reader.Value;

                            break;
                        
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(reader.Value);

                            break;
                        
                        case "floodTrBase":
                            floodTrBase = XmlConvert.ToUInt64(reader.Value);

                            break;

                        case "lastCollOffset":
                            // A uint parse, accepting 0 through 4294967295.
                            lastCollOffset = XmlConvert.ToUInt32(reader.Value);

                            break;
                        case "modTs":
                            // The timestamp text is copied as received.
                            modTs = reader.Value;

                            break;

                        // The multicast cases repeat the drop conversions one for one.
                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "multicastBase":
                            multicastBase = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "multicastLast":
                            multicastLast = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "multicastMax":
                            multicastMax = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "multicastMin":
                            multicastMin = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(reader.Value);

                            break;
                        
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(reader.Value);

                            break;
                        
                        case "multicastThr":
                            multicastThr = reader.Value;

                            break;
                        
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(reader.Value);

                            break;
                        
                        case "multicastTrBase":
                            multicastTrBase = XmlConvert.ToUInt64(reader.Value);

                            break;

                        case "repIntvEnd":
                            repIntvEnd = reader.Value;

                            break;
                        case "repIntvStart":
                            repIntvStart = reader.Value;

                            break;
                        case "rn":
                            // Mirrors the fallback in WriteXml: an empty rn attribute, with dn
                            // already set, becomes the part of dn after its last "/" outside
                            // brackets; "x/[p/q]/y" gives "y". Otherwise the attribute text is
                            // stored as is.
                            rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;

                            break;
                        case "status":
                            // status arrives as text such as "created,modified" and is stored
                            // without checking StatusMeta's pattern.
                            status = reader.Value;

                            break;

                        // The unicast cases repeat the drop conversions one for one.
                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "unicastBase":
                            unicastBase = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "unicastLast":
                            unicastLast = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "unicastMax":
                            unicastMax = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "unicastMin":
                            unicastMin = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(reader.Value);

                            break;
                        
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(reader.Value);

                            break;
                        
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(reader.Value);

                            break;
                        
                        case "unicastThr":
                            unicastThr = reader.Value;

                            break;
                        
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(reader.Value);

                            break;
                        
                        case "unicastTrBase":
                            unicastTrBase = XmlConvert.ToUInt64(reader.Value);

                            break;

                        default:
                            // Attributes with no case here are kept in xtraProperty rather than
                            // dropped, keyed by the name after Utils.FirstCharUpper. If Add
                            // throws, the catch below stores the value by key assignment instead.
                            xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch
                {
                    // This is reached both by known attributes whose conversion failed and by
                    // unknown ones whose Add threw. Key assignment replaces any earlier entry, so
                    // when the same key fails twice, the last value wins.
                    xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
                }
            }
            // A self-closing element has neither content nor an end tag, so the child loop must
            // not run for it.
            if (!isEmpty)
            {
                // Each Read advances one node; text, whitespace and comment nodes match neither
                // check below and are skipped.
                while (reader.Read())
                {
                    // The first end tag met here is this element's own. Each child's LoadFromXml,
                    // like this one, stops on its own end tag, and the next Read here moves past
                    // it.
                    if (reader.NodeType == XmlNodeType.EndElement) break; 
                    if (reader.NodeType == XmlNodeType.Element) {
                        // ClassFactory.CreateObject is given the element name; the dynamic cast
                        // lets its result be added to child whatever static type it returns.
                        child.Add((dynamic) ClassFactory.CreateObject(reader.Name));
                        // The object just added parses its own attributes and children
                        // recursively, sharing this element's handle.
                        child.Last().LoadFromXml(reader, Acihandle);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the fixed text "None" whatever the object holds; dn and rn play no part in it.
        /// </summary>
        public string MakePDn(){
            return $"None";
        }
        /// <summary>
        /// Each meta field pairs a C# property name with its XML attribute name, CLR type, version
        /// constant and access type, followed by two string arrays. The first array is empty
        /// everywhere except ModTsMeta, and the second is the same range text for every property.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two argument slots
        /// left null elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The drop metas follow the field layout: ulong for the seven totals, then double, ushort,
        /// string, long and ulong.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 57 threshold names, each followed by a comma, and then at most
        /// one more name, so a value lists up to 58 names from the fixed set; "maxCrit,avgWarn"
        /// fits, and so does the empty string. The flood, multicast and unicast metas repeat this
        /// exact pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// typeof(long) is the only signed integer type among the meta fields, matching the four Tr
        /// fields.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The flood metas repeat the drop group's types and access in the same order.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// typeof(uint) matches the ToUInt32 parse used for lastCollOffset.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern reads a four-digit year, a month from 01 to 12, a two-digit day up to 31,
        /// then "T", an hour from 00 to 23, and minutes and seconds from 00 to 59. An optional dot
        /// with three digits may follow, and an optional offset written with "+". The first array
        /// adds the words "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        /// <summary>
        /// The multicast metas repeat the drop group's types and access in the same order.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but without the extra words.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Rn is ReadOnly like Dn, with the same 0 and 256 arguments.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// StatusMeta alone is ReadWrite. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The unicast metas repeat the drop group's types and access in the same order.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta names the class, its XML element "l2IngrPkts1w", OutputOnly access and the admin
        /// privilege. It lists 56 property metas in the same sorted order WriteXml uses, and
        /// childAction is the only written attribute missing from it. A new property needs a field,
        /// a getter, a case in LoadFromXml, an attribute in WriteXml, a meta field and an entry in
        /// this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPkts1w", "l2IngrPkts1w", "CDl2IngrPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
    }

}
#pragma warning restore 1591
