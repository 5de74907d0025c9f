/*
 * Holds one read-only set of node health figures (count, average, maximum, minimum, trend,
 * threshold flags and reporting interval) and moves it between XML and typed fields. LoadFromXml
 * turns each attribute of an element into a field, keeps unknown or unparsable attributes in
 * xtraProperty, then builds child objects through ClassFactory and loads them recursively.
 * WriteXml writes the attributes and then the children, and MakeRn and MakePDn build the object's
 * naming strings from index. The static meta objects describe each property's type, access kind
 * and allowed pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FabricNodeHealthHist1h : ManagedObject
    { 
        /// <summary>
        /// Backing fields are set only by LoadFromXml and have no setters, so a default-constructed
        /// object keeps nulls and zeros until it is loaded.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, which sets its four lowest bits (15 is
        /// binary 1111).
        /// </summary>
        private const UInt32 FLD_MASK0 = 15U;
        public static string[] AccessPrivilege = new string[] { "admin"};
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The value is a comma-separated list of up to 58 names from the set, since the group
        /// repeats zero to 57 times and one final name is optional. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only property marked Naming, and MakeRn puts it into the relative name, so
        /// two records under one parent differ by this value.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a timestamp such as 2000-01-31T23:59:59.000+00:00, with optional
        /// milliseconds and offset. It also allows the literal values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite; every other one is ReadOnly or Naming.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The {index} placeholder in the name template matches the string that MakeRn formats.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealthHist1h", "fabricNodeHealthHist1h", @"HDfabricNodeHealth1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta,DnMeta,HealthAvgMeta,HealthMaxMeta,HealthMinMeta,HealthSpctMeta,HealthThrMeta,HealthTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public ushort Cnt
        {
            get { return cnt; }
        }

        public byte HealthAvg
        {
            get { return healthAvg; }
        }

        public byte HealthMax
        {
            get { return healthMax; }
        }

        public byte HealthMin
        {
            get { return healthMin; }
        }

        public ushort HealthSpct
        {
            get { return healthSpct; }
        }

        public string HealthThr
        {
            get { return healthThr; }
        }

        public sbyte HealthTr
        {
            get { return healthTr; }
        }

        public ushort Index
        {
            get { return index; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        public FabricNodeHealthHist1h()
        {
        }

        /// <summary>
        /// The parent link is set before the object joins the parent's children, so the parent
        /// never holds a child that lacks its parent reference.
        /// </summary>
        public FabricNodeHealthHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Adds directly to the inherited child list without setting a parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Marks the first four tracked fields as changed at once by overwriting dirtyMask0, rather
        /// than adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricNodeHealthHist1h", option);
        }

        /// <summary>
        /// With option Dirty and nothing changed, nothing is written. With option Dirty and a
        /// change, an element with no attributes is written and holds only its children, because
        /// every attribute below is written only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent digits, so LoadFromXml can read the text
                // back with the matching XmlConvert parser.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString((byte)healthAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMax", XmlConvert.ToString((byte)healthMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthMin", XmlConvert.ToString((byte)healthMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString((ushort)healthSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthThr", healthThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("healthTr", XmlConvert.ToString((sbyte)healthTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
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
                // When rn is empty and dn is not, the regex removes everything up to and including
                // the last slash outside square brackets. For example, a/b/HDfabricNodeHealth1h-3
                // gives HDfabricNodeHealth1h-3, and a/x[p/q] gives x[p/q], because the bracketed
                // slash cannot end the match while the balancing group d is open. A dn with no
                // such slash stays whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes, because an attribute can't follow child
            // content in XML, and before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The flag is read before the attribute loop moves the reader onto attribute nodes,
            // where IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try block, so one bad value doesn't stop
            // the others from loading.
            while (r.MoveToNextAttribute())
            {
                // Handling unknown properties gracefully
                try
                {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "cnt":
                        // XmlConvert.ToUInt16 throws on text that is not a number or lies outside
                        // 0 to 65535, for example 70000. The catch then keeps the raw text in
                        // xtraProperty, and cnt stays unchanged.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "healthAvg":
                        healthAvg = XmlConvert.ToByte(r.Value);
                        break;

                    case "healthMax":
                        healthMax = XmlConvert.ToByte(r.Value);
                        break;

                    case "healthMin":
                        healthMin = XmlConvert.ToByte(r.Value);
                        break;

                    case "healthSpct":
                        healthSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "healthThr":
                        healthThr = r.Value;
                        break;

                    case "healthTr":
                        // healthTr is signed, so values from -128 to 127 parse. Anything else
                        // throws and goes to the catch.
                        healthTr = XmlConvert.ToSByte(r.Value);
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
                        // Deriving rn from dn works only if the dn attribute came earlier in the
                        // element. Otherwise dn is still unset and an empty rn stays empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    default:
                        // Attribute names without a field are stored with a capitalised first
                        // letter, so healthFoo becomes the key HealthFoo.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // The indexer both adds and replaces, so this stores the raw value even when
                    // the key already exists. That covers a failed Add as well as a failed parse.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // following sibling nodes.
            if (empty) 
            {
                return;
            }

            // Each Read moves to the next node after the attributes. Text, whitespace and comments
            // are skipped, and the first end tag, which is this element's own, ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Each child element's name picks the class to build, and the child is added to
                // the list before it loads itself from the reader. The child's LoadFromXml
                // consumes its own subtree, including its end tag when it has one, so the loop
                // resumes after it.
                AciBase child = ClassFactory.CreateObject((string)r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // With index 7 this returns HDfabricNodeHealth1h-7. A ushort has no sign, so ToString
            // gives plain digits.
            return String.Format(@"HDfabricNodeHealth1h-{0}",index.ToString());
        }

        public string MakePDn() 
        {
            // The parent name is fixed and does not depend on any field of this object.
            return String.Format(@"sys");
        }
    }

}
