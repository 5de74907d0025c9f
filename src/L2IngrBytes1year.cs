using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// This record is output-only. Every field except status is read-only and can only be filled
    /// through LoadFromXml, since the properties have getters only.
    /// </summary>
    public class L2IngrBytes1year : ManagedObject
    {
        /// <summary>
        /// private fields declaration.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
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
        private uint lastCollOffset;
        private string modTs;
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
        private string repIntvEnd;
        private string repIntvStart;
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
        /// This is the value MarkDirty stores in dirtyMask0. It is 0xF, four set bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Only the "admin" privilege may access this object, which matches the privilege list in
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Creates an object with no parent and no values. LoadFromXml is what fills it.
        /// </summary>
        public L2IngrBytes1year()
        {
        }
        /* For traffic polling object, hook it under other objects. */
        public L2IngrBytes1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets the four low dirty bits, 0xF, so the object reports itself dirty. WriteXml with the
        /// Dirty option then emits its element.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This holds the raw childAction attribute from the last load. It is written back only
        /// with WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary> The property to access current value of the counter.</summary>
        public ushort Cnt { get { return cnt; } }

        /// <summary> Property to access cumulative number of bytes dropped up to the last collection based on lastCollOffset and the reporting interval.</summary>
        public ulong DropAvg { get { return dropAvg; } }

        /// <summary> Property to access initial value of the counter.</summary>
        public ulong DropBase { get { return dropBase; } }

        /// <summary> Property to access cumulative value of this counter since the monitoring policy was applied to the managed object.</summary>
        public ulong DropCum { get { return dropCum; } }

        /// <summary> Property to access last collected value of average number of bytes dropped.</summary>
        public ulong DropLast { get { return dropLast; } }

        /// <summary> Property to access maximum number of bytes dropped in a sampling interval.</summary>
        public ulong DropMax { get { return dropMax; } }

        /// <summary> Property to access minimum number of bytes dropped in a sampling interval.</summary>
        public ulong DropMin { get { return dropMin; } }

        /// <summary> Property to access moving average value of the counter over 5 minutes.</summary>
        public ulong DropPer { get { return dropPer; } }

        /// <summary> Property to access rate of change of tracked value from one stats to another in a sampling interval.</summary>
        public double DropRate { get { return dropRate; } }

        /// <summary> Property to access periodic sampling percentage (amount equal to or less than 100%) that is collected for periodic sampling.</summary>
        public ushort DropSpct { get { return dropSpct; } }

        /// <summary> Property to access threshold severity of the value tracked by this counter.</summary>
        public string DropThr { get { return dropThr; } }

        /// <summary> Property to access in the intervals that are observed in the current sampling interval, a total count of the number of times the tracked value trended in the specified direction  divided by the total number of collected samples.</summary>
        public long DropTr { get { return dropTr; } }

        /// <summary> Property to access base value for the trend counter.</summary>
        public ulong DropTrBase { get { return dropTrBase; } }

        /// <summary> Property to access cumulative number of flood bytes up to the last collection based on lastCollOffset and the reporting interval.</summary>
        public ulong FloodAvg { get { return floodAvg; } }

        /// <summary> Property to access initial value of the counter.</summary>
        public ulong FloodBase { get { return floodBase; } }

        /// <summary> Property to access cumulative value of this counter since the monitoring policy was applied to the managed object.</summary>
        public ulong FloodCum { get { return floodCum; } }

        /// <summary> Property to access last collected value of average number of flood bytes.</summary>
        public ulong FloodLast { get { return floodLast; } }

        /// <summary> Property to access maximum number of flood bytes in a sampling interval.</summary>
        public ulong FloodMax { get { return floodMax; } }

        /// <summary> Property to access minimum number of flood bytes in a sampling interval.</summary>
        public ulong FloodMin { get { return floodMin; } }

        /// <summary> Property to access moving average value of the counter over 5 minutes.</summary>
        public ulong FloodPer { get { return floodPer; } }

        /// <summary> Property to access rate of change of tracked value from one stats to another in a sampling interval.</summary>
        public double FloodRate { get { return floodRate; } }

        /// <summary> Property to access periodic sampling percentage (amount equal to or less than 100%) that is collected for periodic sampling.</summary>
        public ushort FloodSpct { get { return floodSpct; } }

        /// <summary> Property to access threshold severity of the value tracked by this counter.</summary>
        public string FloodThr { get { return floodThr; } }

        /// <summary> Property to access in the intervals that are observed in the current sampling interval, a total count of the number of times the tracked value trended in the specified direction  divided by the total number of collected samples.</summary>
        public long FloodTr { get { return floodTr; } }

        /// <summary> Property to access base value for the trend counter.</summary>
        public ulong FloodTrBase { get { return floodTrBase; } }

        /// <summary> Property to access the sample offset index into the collection history of 64 entries at collection interval.</summary>
        public uint LastCollOffset { get { return lastCollOffset; } }

        /// <summary> Property to access property that is updated when new activity within this object has occurred. This time is not updated by system driven stats roll ups and is only changed when user driven activity changes properties of this object.  For example an acl add, delete or modify would update this property.  Any op that doesn't actually change the state of this object would not have any effect on this property.</summary>
        public string ModTs { get { return modTs; } }

        /// <summary> Property to access cumulative number of multicast bytes up to the last collection based on lastCollOffset and the reporting interval.</summary>
        public ulong MulticastAvg { get { return multicastAvg; } }

        /// <summary> Property to access initial value of the counter.</summary>
        public ulong MulticastBase { get { return multicastBase; } }

        /// <summary> Property to access cumulative value of this counter since the monitoring policy was applied to the managed object.</summary>
        public ulong MulticastCum { get { return multicastCum; } }

        /// <summary> Property to access last collected value of average number of multicast bytes.</summary>
        public ulong MulticastLast { get { return multicastLast; } }

        /// <summary> Property to access maximum number of multicast bytes in a sampling interval.</summary>
        public ulong MulticastMax { get { return multicastMax; } }

        /// <summary> Property to access minimum number of multicast bytes in a sampling interval.</summary>
        public ulong MulticastMin { get { return multicastMin; } }

        /// <summary> Property to access moving average value of the counter over 5 minutes.</summary>
        public ulong MulticastPer { get { return multicastPer; } }

        /// <summary> Property to access rate of change of tracked value from one stats to another in a sampling interval.</summary>
        public double MulticastRate { get { return multicastRate; } }

        /// <summary> Property to access periodic sampling percentage (amount equal to or less than 100%) that is collected for periodic sampling.</summary>
        public ushort MulticastSpct { get { return multicastSpct; } }

        /// <summary> Property to access threshold severity of the value tracked by this counter.</summary>
        public string MulticastThr { get { return multicastThr; } }

        /// <summary> Property to access in the intervals that are observed in the current sampling interval, a total count of the number of times the tracked value trended in the specified direction  divided by the total number of collected samples.</summary>
        public long MulticastTr { get { return multicastTr; } }

        /// <summary> Property to access base value for the trend counter.</summary>
        public ulong MulticastTrBase { get { return multicastTrBase; } }

        /// <summary> Property to access end time of the interval during which current stats are collected.</summary>
        public string RepIntvEnd { get { return repIntvEnd; } }

        /// <summary> Property to access start time of the interval during which current stats are collected.</summary>
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary> Property to access cumulative number of unicast bytes up to the last collection based on lastCollOffset and the reporting interval.</summary>
        public ulong UnicastAvg { get { return unicastAvg; } }

        /// <summary> Property to access initial value of the counter.</summary>
        public ulong UnicastBase { get { return unicastBase; } }

        /// <summary> Property to access cumulative value of this counter since the monitoring policy was applied to the managed object.</summary>
        public ulong UnicastCum { get { return unicastCum; } }

        /// <summary> Property to access last collected value of average number of unicast bytes.</summary>
        public ulong UnicastLast { get { return unicastLast; } }

        /// <summary> Property to access maximum number of unicast bytes in a sampling interval.</summary>
        public ulong UnicastMax { get { return unicastMax; } }

        /// <summary> Property to access minimum number of unicast bytes in a sampling interval.</summary>
        public ulong UnicastMin { get { return unicastMin; } }

        /// <summary> Property to access moving average value of the counter over 5 minutes.</summary>
        public ulong UnicastPer { get { return unicastPer; } }

        /// <summary> Property to access rate of change of tracked value from one stats to another in a sampling interval.</summary>
        public double UnicastRate { get { return unicastRate; } }

        /// <summary> Property to access periodic sampling percentage (amount equal to or less than 100%) that is collected for periodic sampling.</summary>
        public ushort UnicastSpct { get { return unicastSpct; } }

        /// <summary> Property to access threshold severity of the value tracked by this counter.</summary>
        public string UnicastThr { get { return unicastThr; } }

        /// <summary> Property to access in the intervals that are observed in the current sampling interval, a total count of the number of times the tracked value trended in the specified direction  divided by the total number of collected samples.</summary>
        public long UnicastTr { get { return unicastTr; } }

        /// <summary> Property to access base value for the trend counter.</summary>
        public ulong UnicastTrBase { get { return unicastTrBase; } }

        /// <summary> Add a child into container</summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary> Write out the XML representation and all child nodes of the object using the specified <see cref="XmlWriter"> XmlWriter</see>.</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name "l2IngrBytes1year", which the class factory and Meta also use
            // for this class.
            WriteXml(w, "l2IngrBytes1year", option);
        }
        /// <summary>
        /// Writes the element under the given local name. With WriteXmlOption.All, every attribute
        /// is written, followed by the children. With WriteXmlOption.Dirty, an object that is not
        /// dirty writes nothing at all. A dirty object writes its start and end tags and its
        /// children, but no attributes, because every attribute below is written only for All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // This early return also skips the children, so the dirty children of a clean object
            // are not written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes are written in alphabetical order, which matches the order of the
            // property list in Meta.
            w.WriteStartElement(localName);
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
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            }
            if (option == WriteXmlOption.All)
            {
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
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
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
                // The same rn rule as in loading applies here. When rn is empty and dn is set, the
                // written rn is the part of dn after the last slash. For example, dn "x/y" writes
                // rn "y". The rn field itself is not changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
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

            // Children are written after all attributes. XmlWriter rejects attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Fills this object from the element the reader is positioned on. First it reads the
        /// attributes, then any child elements, down to this element's matching end tag. The reader
        /// is left on that end tag, or on the start tag itself if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be captured before the attribute loop. Once
            // MoveToNextAttribute moves the reader onto an attribute, IsEmptyElement no longer
            // describes the element. Without this capture a self-closing element would fall into
            // the child loop and read past its own end.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A value that fails to convert does not stop the load. The original text is kept
                // in xtraProperty under the capitalised attribute name, and the typed field keeps
                // whatever it held before. For example, cnt="70000" overflows the ushort, so it is
                // stored as xtraProperty["Cnt"] = "70000" and cnt is unchanged.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodAvg":
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            floodBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            floodLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            multicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            multicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        // An empty rn is derived from dn by dropping everything up to and
                        // including the last slash. For example, dn "a/b/c" gives rn "c". This
                        // only works if dn has already been read, so when rn comes before dn in
                        // the attribute order, an empty rn stays empty.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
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

                        // Attributes that have no field of their own are kept as strings in
                        // xtraProperty, keyed by the name with its first letter in upper case.
                        // This way they are not lost.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no separate end tag. Reading further here
            // would consume the parent's nodes.
            if (isEmpty)
                return;
            // Each child's own LoadFromXml consumes that child's end tag. So the first EndElement
            // this loop meets belongs to this element, and the loop stops there. Text, whitespace
            // and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the child's class through the factory. The child is
                // added to the collection before it is loaded, so a child that fails partway is
                // still attached.
                AciBase ltChild = ClassFactory.CreateObject(r.Name);
                child.Add(ltChild);
                ltChild.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the literal text "None". This is not a dn built from any field.
        /// </summary>
        public string MakePDn() { return string.Format("None"); }
        /// <summary>
        /// Every numeric property carries the same range string, whatever its field type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        /// <summary>
        /// dn is limited to 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        /// <summary>
        /// A threshold value is either empty or a comma-separated list of 1 to 58 of the listed
        /// severity names. The names follow the pattern "default value", "unspecified", or a
        /// statistic combined with a level. For example, "maxCrit,avgWarn" matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        /// <summary>
        /// A timestamp has the form yyyy-MM-ddTHH:mm:ss, with optional milliseconds and an optional
        /// +hh:mm offset, for example "2000-01-31T23:59:59.123+00:00". The constants "defaultValue"
        /// and "never" are also accepted.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        /// <summary>
        /// This uses the same timestamp pattern as modTs, but without the named constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new []{"0-4294967295"});
        /// <summary>
        /// rn is read-only and 0 to 256 characters long, the same bounds as dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new []{"0-4294967295"});
        /// <summary>
        /// status is the only ReadWrite property here. It is empty, or up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new []{"0-4294967295"});
        /// <summary>
        /// Class metadata for the whole object. It is marked OutputOnly, requires the "admin"
        /// privilege, and lists every property meta in the same alphabetical order that WriteXml
        /// emits its attributes. A property added to the class needs an entry here, or
        /// metadata-driven code will not see it.
        /// </summary>
        public static readonly new AciMoMeta Meta = new AciMoMeta("L2IngrBytes1year", "l2IngrBytes1year", "CDl2IngrBytes1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new []{"admin"}, new [] {CntMeta,DnMeta,DropAvgMeta,DropBaseMeta,DropCumMeta,DropLastMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,DropTrBaseMeta,FloodAvgMeta,FloodBaseMeta,FloodCumMeta,FloodLastMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,FloodTrBaseMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastBaseMeta,MulticastCumMeta,MulticastLastMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,MulticastTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastBaseMeta,UnicastCumMeta,UnicastLastMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,UnicastTrBaseMeta});
    }
}
