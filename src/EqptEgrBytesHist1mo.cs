using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

using System.Dynamic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class EqptEgrBytesHist1mo : ManagedObject
    {
        /// <summary>
        /// 15u sets bits 0 to 3. MarkDirty assigns this whole value.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// A parentless instance, as used when ClassFactory builds objects during LoadFromXml.
        /// </summary>
        public EqptEgrBytesHist1mo() {
        }

        /// <summary>
        /// Links both ways. The parent reference is set first, then this object enters the parent's
        /// list of children, so the parent sees an object that already knows its parent.
        /// </summary>
        public EqptEgrBytesHist1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets all four low bits (15 = binary 1111) of the first dirty mask at once. Any
            // IsDirty check based on this mask then reports the object as changed.
            dirtyMask0 = FLD_MASK0;
        }


        #region Attributes
        /// <summary>
        /// ChildAction is visible only within the assembly and to subclasses. Like the other
        /// attributes, it is set only by LoadFromXml.
        /// </summary>
        protected internal String ChildAction { get { return childAction; } }
        String childAction;
        /// <summary>
        /// Every attribute from here on is read-only from outside and is filled only by
        /// LoadFromXml. An object that has not been loaded holds zero for numbers and null for
        /// strings.
        /// </summary>
        public UInt16 Cnt { get { return cnt; } }
        UInt16 cnt;
        public UInt64 FloodAvg { get { return floodAvg; } }
        UInt64 floodAvg;
        public UInt64 FloodCum { get { return floodCum; } }
        UInt64 floodCum;
        public UInt64 FloodMax { get { return floodMax; } }
        UInt64 floodMax;
        public UInt64 FloodMin { get { return floodMin; } }
        UInt64 floodMin;
        public UInt64 FloodPer { get { return floodPer; } }
        UInt64 floodPer;
        public double FloodRate { get { return floodRate; } }
        double floodRate;
        public UInt16 FloodSpct { get { return floodSpct; } }
        UInt16 floodSpct;
        /// <summary>
        /// The threshold fields are plain strings. A value the server sends is kept as it arrives,
        /// with no check against the allowed list in the metadata.
        /// </summary>
        public string FloodThr { get { return floodThr; } }
        string floodThr;
        public Int64 FloodTr { get { return floodTr; } }
        Int64 floodTr;
        public UInt16 Index { get { return index; } }
        UInt16 index;
        public UInt32 LastCollOffset { get { return lastCollOffset; } }
        UInt32 lastCollOffset;
        public string ModTs { get { return modTs; } }
        string modTs;
        public UInt64 MulticastAvg { get { return multicastAvg; } }
        UInt64 multicastAvg;
        public UInt64 MulticastCum { get { return multicastCum; } }
        UInt64 multicastCum;
        public UInt64 MulticastMax { get { return multicastMax; } }
        UInt64 multicastMax;
        public UInt64 MulticastMin { get { return multicastMin; } }
        UInt64 multicastMin;
        public UInt64 MulticastPer { get { return multicastPer; } }
        UInt64 multicastPer;
        public double MulticastRate { get { return multicastRate; } }
        double multicastRate;
        public double MulticastRateAvg { get { return multicastRateAvg; } }
        double multicastRateAvg;
        public double MulticastRateMax { get { return multicastRateMax; } }
        double multicastRateMax;
        public double MulticastRateMin { get { return multicastRateMin; } }
        double multicastRateMin;
        public UInt16 MulticastRateSpct { get { return multicastRateSpct; } }
        UInt16 multicastRateSpct;
        public string MulticastRateThr { get { return multicastRateThr; } }
        string multicastRateThr;
        public double MulticastRateTr { get { return multicastRateTr; } }
        double multicastRateTr;
        public UInt16 MulticastSpct { get { return multicastSpct; } }
        UInt16 multicastSpct;
        public string MulticastThr { get { return multicastThr; } }
        string multicastThr;
        public Int64 MulticastTr { get { return multicastTr; } }
        Int64 multicastTr;
        public string RepIntvEnd { get { return repIntvEnd; } }
        string repIntvEnd;
        public string RepIntvStart { get { return repIntvStart; } }
        string repIntvStart;
        public UInt64 UnicastAvg { get { return unicastAvg; } }
        UInt64 unicastAvg;
        public UInt64 UnicastCum { get { return unicastCum; } }
        UInt64 unicastCum;
        public UInt64 UnicastMax { get { return unicastMax; } }
        UInt64 unicastMax;
        public UInt64 UnicastMin { get { return unicastMin; } }
        UInt64 unicastMin;
        public UInt64 UnicastPer { get { return unicastPer; } }
        UInt64 unicastPer;
        public double UnicastRate { get { return unicastRate; } }
        double unicastRate;
        public double UnicastRateAvg { get { return unicastRateAvg; } }
        double unicastRateAvg;
        public double UnicastRateMax { get { return unicastRateMax; } }
        double unicastRateMax;
        public double UnicastRateMin { get { return unicastRateMin; } }
        double unicastRateMin;
        public UInt16 UnicastRateSpct { get { return unicastRateSpct; } }
        UInt16 unicastRateSpct;
        public string UnicastRateThr { get { return unicastRateThr; } }
        string unicastRateThr;
        public double UnicastRateTr { get { return unicastRateTr; } }
        double unicastRateTr;
        public UInt16 UnicastSpct { get { return unicastSpct; } }
        UInt16 unicastSpct;
        public string UnicastThr { get { return unicastThr; } }
        string unicastThr;
        public Int64 UnicastTr { get { return unicastTr; } }
        Int64 unicastTr;

        #endregion

        #region Get/Set Methods
        // Users can use the Managed Object classes to retrieve/create/modify Managed Objects on the system
        // Each method is briefly explained below:

        // AddChild - This method is for adding children of this managed object
        // Params - mo: of type ManagedObject, represents the managed object to be added as a child 
        public void AddChild(ManagedObject mo )
        {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase.
            // Nothing here checks for duplicates, so adding the same object twice lists it twice.
            child.Add((Calranex.Aci.AciBase)mo);
        }

        // WriteXml - This method writes the xml that can be sent in a POST request to the server
        // Parameters: w - of type XMLWriter, Represents the xml string up to this attribute gathered so far
        //             option - of type WriteXmlOption, specifies the mode in which the xml string has to be written
        //               Modes: All ==> This mode causes all the properties of the object to be written to the xml, irrespective of it's dirty flag
        //                      Dirty ==> This mode causes only the properties whose dirty flags are set to true to be written to the xml
        //                      DnOnly ==> This mode causes no properties except the Dn and Rn property to be written to the xml
        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // "eqptEgrBytesHist1mo" must match the name ClassFactory maps back to this class, or
            // reading the XML back would create a different type.
            WriteXml(w, "eqptEgrBytesHist1mo", option);
        }

        /// <summary>
        /// The element name is a parameter, so the same fields can be written under another tag.
        /// The one-argument overload fixes it to "eqptEgrBytesHist1mo", the name used in the Meta
        /// table.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing at all, not even its start
            // and end tags, so its children are skipped as well. In Dirty mode with a dirty
            // object, no attribute below is written, because each one is guarded by the All
            // option. Only the element and its children go out.
            if ((option == WriteXmlOption.Dirty)  && !IsDirty()) {
                return;
            }
            // The start tag must be written before any attribute and before the children.
            // WriteEndElement at the end closes it once the children have been written.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16) cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodAvg", XmlConvert.ToString((UInt64) floodAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString((UInt64) floodCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMax", XmlConvert.ToString((UInt64) floodMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMin", XmlConvert.ToString((UInt64) floodMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString((UInt64) floodPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString((double) floodRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString((UInt16) floodSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString((Int64) floodTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString((UInt16) index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32) lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString((UInt64) multicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString((UInt64) multicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMax", XmlConvert.ToString((UInt64) multicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMin", XmlConvert.ToString((UInt64) multicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString((UInt64) multicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString((double) multicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString((double) multicastRateAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString((double) multicastRateMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString((double) multicastRateMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString((UInt16) multicastRateSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateThr", multicastRateThr); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString((double) multicastRateTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString((UInt16) multicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", multicastThr); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString((Int64) multicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString((UInt64) unicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString((UInt64) unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString((UInt64) unicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString((UInt64) unicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString((UInt64) unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString((double) unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString((double) unicastRateAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString((double) unicastRateMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString((double) unicastRateMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString((UInt16) unicastRateSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateThr", unicastRateThr); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString((double) unicastRateTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString((UInt16) unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr); 
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString((Int64) unicastTr));
            // Children are written after every attribute of this element, because an XmlWriter
            // cannot add attributes once element content has started. The same option is passed
            // on, so Dirty mode filters each child by its own dirty state.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        // LoadFromXml - This method is used to set the attributes and children of this object from the xml reader passed in
        // Parameters: r - of type XmlReader, positioned on the element containing the attributes and children to be loaded into this object
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read here, while the reader is still on the element. Once
            // MoveToNextAttribute has moved onto an attribute, the property describes that
            // attribute and reads false, so a self-closing element would look as if it had
            // children.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute or child is read. The same handle is then
            // passed to every child created below.
            SetHandle(Acihandle);
            // Get all the attributes
            while (r.MoveToNextAttribute())
            {
                // The try covers only the single attribute being handled, so one bad value costs
                // just that attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value;
     break;
                        case "cnt": cnt = XmlConvert.ToUInt16(r.Value);
     break;
                        case "dn": dn = r.Value;
     break;
                        case "floodAvg": floodAvg = XmlConvert.ToUInt64(r.Value);
     break;
                        case "floodCum": floodCum = XmlConvert.ToUInt64(r.Value);
     break;
                        case "floodMax": floodMax = XmlConvert.ToUInt64(r.Value);
     break;
                        case "floodMin": floodMin = XmlConvert.ToUInt64(r.Value);
     break;
                        case "floodPer": floodPer = XmlConvert.ToUInt64(r.Value);
     break;
                        case "floodRate": floodRate = XmlConvert.ToDouble(r.Value);
     break;
                        case "floodSpct": floodSpct = XmlConvert.ToUInt16(r.Value);
     break;
                        case "floodThr": floodThr = r.Value;
     break;
                        case "floodTr": floodTr = XmlConvert.ToInt64(r.Value);
     break;
                        case "index": index = XmlConvert.ToUInt16(r.Value);
     break;
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value);
     break;
                        case "modTs": modTs = r.Value;
     break;
                        case "multicastAvg": multicastAvg = XmlConvert.ToUInt64(r.Value);
     break;
                        case "multicastCum": multicastCum = XmlConvert.ToUInt64(r.Value);
     break;
                        case "multicastMax": multicastMax = XmlConvert.ToUInt64(r.Value);
     break;
                        case "multicastMin": multicastMin = XmlConvert.ToUInt64(r.Value);
     break;
                        case "multicastPer": multicastPer = XmlConvert.ToUInt64(r.Value);
     break;
                        case "multicastRate": multicastRate = XmlConvert.ToDouble(r.Value);
     break;
                        case "multicastRateAvg": multicastRateAvg = XmlConvert.ToDouble(r.Value);
     break;
                        case "multicastRateMax": multicastRateMax = XmlConvert.ToDouble(r.Value);
     break;
                        case "multicastRateMin": multicastRateMin = XmlConvert.ToDouble(r.Value);
     break;
                        case "multicastRateSpct": multicastRateSpct = XmlConvert.ToUInt16(r.Value);
     break;
                        case "multicastRateThr": multicastRateThr = r.Value;
     break;
                        case "multicastRateTr": multicastRateTr = XmlConvert.ToDouble(r.Value);
     break;
                        case "multicastSpct": multicastSpct = XmlConvert.ToUInt16(r.Value);
     break;
                        case "multicastThr": multicastThr = r.Value;
     break;
                        case "multicastTr": multicastTr = XmlConvert.ToInt64(r.Value);
     break;
                        case "repIntvEnd": repIntvEnd = r.Value;
     break;
                        case "repIntvStart": repIntvStart = r.Value;
     break;
                        // When rn is empty but dn is already known, rn is taken as everything
                        // after the last slash of dn. This depends on dn having been read first:
                        // if rn comes before dn among the attributes, dn is still unset here and
                        // the empty value is stored as it is.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
     break;
                        case "status": status = r.Value;
     break;
                        case "unicastAvg": unicastAvg = XmlConvert.ToUInt64(r.Value);
     break;
                        case "unicastCum": unicastCum = XmlConvert.ToUInt64(r.Value);
     break;
                        case "unicastMax": unicastMax = XmlConvert.ToUInt64(r.Value);
     break;
                        case "unicastMin": unicastMin = XmlConvert.ToUInt64(r.Value);
     break;
                        case "unicastPer": unicastPer = XmlConvert.ToUInt64(r.Value);
     break;
                        case "unicastRate": unicastRate = XmlConvert.ToDouble(r.Value);
     break;
                        case "unicastRateAvg": unicastRateAvg = XmlConvert.ToDouble(r.Value);
     break;
                        case "unicastRateMax": unicastRateMax = XmlConvert.ToDouble(r.Value);
     break;
                        case "unicastRateMin": unicastRateMin = XmlConvert.ToDouble(r.Value);
     break;
                        case "unicastRateSpct": unicastRateSpct = XmlConvert.ToUInt16(r.Value);
     break;
                        case "unicastRateThr": unicastRateThr = r.Value;
     break;
                        case "unicastRateTr": unicastRateTr = XmlConvert.ToDouble(r.Value);
     break;
                        case "unicastSpct": unicastSpct = XmlConvert.ToUInt16(r.Value);
     break;
                        case "unicastThr": unicastThr = r.Value;
     break;
                        case "unicastTr": unicastTr = XmlConvert.ToInt64(r.Value);
     break;
                        // Attributes this class does not model are not dropped. They go into
                        // xtraProperty keyed by the name with its first letter raised, so "fooBar"
                        // becomes "FooBar". Their values stay as raw strings.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
     break;
                    }
                }
                catch {
                    // A value that cannot be converted does not stop the load. This covers bad
                    // number format and overflow, for example cnt="70000", which is above the
                    // UInt16 limit of 65535. The raw text is kept in xtraProperty under the
                    // capitalised name, and the typed field keeps its earlier value. Later
                    // attributes are still processed.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag. If the loop below ran anyway, it would read
            // past this element and treat the following siblings as its children.
            if (isEmpty) return;
            // Dealing with the children of this object
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree and stops on that child's end
                // tag (or on its start tag when it is self-closing). So the first end tag this
                // loop meets belongs to this element, and the reader is left on it for the caller.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Whitespace, text, comments and processing instructions between children are
                // skipped; only elements become child objects.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The concrete type comes from the element name alone, so a child element must use
                // the exact class name ClassFactory knows. Each child is added to the list before
                // it loads, so it is kept even if its own load stops partway.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        // MakeRn - This method returns the relative name of this managed object. 
        public override string MakeRn()
        {
            // The relative name is built from index alone. Index 3 gives "HDeqptEgrBytes1mo-3",
            // which matches the "HDeqptEgrBytes1mo-{index}" pattern in Meta. The range of index is
            // 0 to 65535 because it is a UInt16.
            return string.Format("HDeqptEgrBytes1mo-{0}", index.ToString());
        }

        // MakePDn : returns the partial DN of the objects
        public string MakePDn()
        {
            // Always returns the literal text "None". No field goes into the result.
            return string.Format("None");
        }

        #endregion


        #region Class/Property MetaData

        /// <summary>
        /// The same single privilege is listed in the Meta table below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the Cnt property.
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta
                            ("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the Dn property.
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
                            ("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodAvg property.
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta
                            ("FloodAvg", "floodAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodCum property.
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta
                            ("FloodCum", "floodCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodMax property.
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta
                            ("FloodMax", "floodMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodMin property.
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta
                            ("FloodMin", "floodMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodPer property.
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta
                            ("FloodPer", "floodPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodRate property.
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta
                            ("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodSpct property.
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta
                            ("FloodSpct", "floodSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodThr property.
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta
                            ("FloodThr", "floodThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the FloodTr property.
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta
                            ("FloodTr", "floodTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the Index property.
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta
                            ("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the LastCollOffset property.
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta
                            ("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the ModTs property.
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
                            ("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastAvg property.
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta
                            ("MulticastAvg", "multicastAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastCum property.
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta
                            ("MulticastCum", "multicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastMax property.
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta
                            ("MulticastMax", "multicastMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastMin property.
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta
                            ("MulticastMin", "multicastMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastPer property.
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta
                            ("MulticastPer", "multicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastRate property.
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta
                            ("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastRateAvg property.
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta
                            ("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastRateMax property.
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta
                            ("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastRateMin property.
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta
                            ("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastRateSpct property.
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta
                            ("MulticastRateSpct", "multicastRateSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastRateThr property.
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta
                            ("MulticastRateThr", "multicastRateThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastRateTr property.
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta
                            ("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastSpct property.
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta
                            ("MulticastSpct", "multicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastThr property.
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta
                            ("MulticastThr", "multicastThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the MulticastTr property.
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta
                            ("MulticastTr", "multicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the RepIntvEnd property.
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta
                            ("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the RepIntvStart property.
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta
                            ("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the Rn property.
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
                            ("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the Status property.
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
                            ("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastAvg property.
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta
                            ("UnicastAvg", "unicastAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastCum property.
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta
                            ("UnicastCum", "unicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastMax property.
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta
                            ("UnicastMax", "unicastMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastMin property.
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta
                            ("UnicastMin", "unicastMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastPer property.
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta
                            ("UnicastPer", "unicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastRate property.
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta
                            ("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastRateAvg property.
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta
                            ("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastRateMax property.
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta
                            ("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastRateMin property.
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta
                            ("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastRateSpct property.
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta
                            ("UnicastRateSpct", "unicastRateSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastRateThr property.
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta
                            ("UnicastRateThr", "unicastRateThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastRateTr property.
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta
                            ("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastSpct property.
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta
                            ("UnicastSpct", "unicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastThr property.
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta
                            ("UnicastThr", "unicastThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        // This class stores the meta data (such as read/write or read-only access types, minimum, maximum and default values, 
        // regex patterns, containment details etc.) of the UnicastTr property.
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta
                            ("UnicastTr", "unicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The class is registered as OutputOnly, and index is its only naming property. The
        /// property list names each field meta once, in alphabetical order. The status field
        /// written and read above is covered by StatusMeta even though this class declares no field
        /// for it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta (
            "EqptEgrBytesHist1mo", "eqptEgrBytesHist1mo", "HDeqptEgrBytes1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {
                                                                                 CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta,FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta,LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta,MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta,MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta,MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta,MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta,StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta,UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta,UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta,UnicastRateTrMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta

            });
        #endregion

    }
}
