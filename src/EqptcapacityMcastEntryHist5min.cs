/*
 * Models one eqptcapacityMcastEntryHist5min managed object whose values are held in private fields
 * and exposed only through getters. LoadFromXml fills those fields from the attributes of an XML
 * element. Any attribute it does not know, or cannot convert, goes into xtraProperty. It then
 * builds one child object per nested element through ClassFactory and lets each child read its own
 * subtree. WriteXml turns the same fields back into attributes and then writes the children.
 * MakeRn, MakePDn and the static Meta table describe how the object is named and typed.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The static *Meta fields below describe each property; the instance fields hold the values
    /// parsed by LoadFromXml.
    /// </summary>
    public class EqptcapacityMcastEntryHist5min : ManagedObject
    {
        /// <summary>
        /// Declared with new, so it hides the base class's static AccessPrivilege rather than
        /// overriding it. Code that reads the field through a ManagedObject reference sees the base
        /// value.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] { "admin" };

        public EqptcapacityMcastEntryHist5min() : base()
        {
        }

        /// <summary>
        /// Links both ways, first setting this object's parent and then registering it in the
        /// parent's own list, so the parent can find it and it can find the parent.
        /// </summary>
        public EqptcapacityMcastEntryHist5min(ManagedObject pMo) :
            base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole dirty mask with FLD_MASK0 instead of OR-ing bits in, so every field
        /// the mask covers counts as changed afterwards.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only code in this assembly or in derived classes can read the raw childAction value.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public UInt16 Cnt { get { return cnt; } }

        public UInt16 Index { get { return index; } }

        public UInt32 LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public Byte NormalizedAvg { get { return normalizedAvg; } }

        public Byte NormalizedMax { get { return normalizedMax; } }

        public Byte NormalizedMin { get { return normalizedMin; } }

        public UInt16 NormalizedSpct { get { return normalizedSpct; } }

        public string NormalizedThr { get { return normalizedThr; } }

        public SByte NormalizedTr { get { return normalizedTr; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Adds directly to the child list without setting the child's parent, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the class's XML element name, so callers only pick the option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityMcastEntryHist5min", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty an unchanged object writes nothing at all, not even its
        /// children. Every attribute below is gated on WriteXmlOption.All, so any other option
        /// writes a bare element followed by the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if(option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert so the text matches what the XmlConvert.To*
                // calls in LoadFromXml parse back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((UInt16)this.cnt));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((UInt16)this.index));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((UInt32)this.lastCollOffset));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString((byte)this.normalizedAvg));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString((byte)this.normalizedMax));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString((byte)this.normalizedMin));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString((UInt16)this.normalizedSpct));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString((sbyte)this.normalizedTr));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the rn written is derived from dn. The regex
                // greedily matches the longest prefix that ends in a '/' at bracket depth zero,
                // using balancing groups on '[' and ']', and removes it. For example,
                // "sys/eqptcapacity/HDeqptcapacityMcastEntry5min-3" becomes
                // "HDeqptcapacityMcastEntry5min-3", and a '/' inside brackets, as in "a/b[x/y]",
                // is kept, giving "b[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written inside this element, after its attributes, because attributes
            // must come before any child content in the XML stream.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read now, while the reader is still on the element. After
            // MoveToNextAttribute the reader sits on an attribute node, where this check no longer
            // describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // The try is per attribute, so one bad value doesn't stop the rest from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that isn't a number in 0 to
                            // 65535, for example "70000". That sends the raw text to the catch
                            // below, and the field keeps its previous value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;

                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;

                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // The dn-based fallback only works if the dn attribute came earlier in
                            // the element. If rn appears first, this.dn is not yet set and the
                            // empty value is stored as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under a name with its first character
                            // upper-cased, so an attribute "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception raised while handling the attribute, whether from a conversion
                    // or from the Add above, ends here. The indexer then stores or overwrites the
                    // raw string under the upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }

            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the siblings that follow it.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // The first EndElement seen here is this element's own, because each child's
                // LoadFromXml reads through its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the concrete child class. The child is added to the list
                // before it loads, so it is in the tree even if its loading throws.
                AciBase childMo = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }

        }

        public override string MakeRn()
        {
            // Builds the relative name from the naming property index, so index 3 gives
            // "HDeqptcapacityMcastEntry5min-3", matching the pattern in Meta.
            return string.Format("HDeqptcapacityMcastEntry5min-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
            // The parent dn is fixed and does not depend on any field, so every instance sits
            // under "sys/eqptcapacity".
            return string.Format("sys/eqptcapacity");
        }

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Index is the only property with Naming access, because it is the value MakeRn puts into
        /// the rn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Besides the timestamp pattern, the constants "defaultValue" and "never" are listed as
        /// allowed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 of the listed names, or an empty
        /// string, since both parts may repeat zero times.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Status is the only property here with ReadWrite access, and it takes up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Ties the class name and XML name to the rn pattern
        /// "HDeqptcapacityMcastEntry5min-{index}". The object is OutputOnly, needs the "admin"
        /// privilege, and is described by the property metas listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntryHist5min", "eqptcapacityMcastEntryHist5min", "HDeqptcapacityMcastEntry5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        private string childAction;

        private UInt16 cnt;

        private UInt16 index;

        private UInt32 lastCollOffset;

        private string modTs;

        private Byte normalizedAvg;

        private Byte normalizedMax;

        private Byte normalizedMin;

        private UInt16 normalizedSpct;

        private string normalizedThr;

        private SByte normalizedTr;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIndex;
    }
}
