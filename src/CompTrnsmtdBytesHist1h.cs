/*
 * Holds one record of usage statistics (average, minimum, maximum, trend, threshold flags and the
 * reporting interval) as a node in a tree of managed objects, and converts it to and from an XML
 * element. LoadFromXml fills the private fields from the element's attributes and builds child
 * objects from nested elements, and WriteXml writes the same attributes back. Both sides use
 * XmlConvert, so numeric values round-trip. MakeRn builds the relative name from index, and an
 * empty rn attribute falls back to the last segment of dn. Static meta objects describe each
 * property and the class as a whole.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CompTrnsmtdBytesHist1h
        : ManagedObject
    {

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml assigns
        /// them.
        /// </summary>
        public CompTrnsmtdBytesHist1h() {
        }

        /// <summary>
        /// Links the object both ways: the parent reference is set first, then the object is added
        /// to the parent's children. A null pMo ends in an exception at the latest on the
        /// AddManagedObject call.
        /// </summary>
        public CompTrnsmtdBytesHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole of dirtyMask0 with FLD_MASK0 rather than OR-ing bits in, so any
        /// earlier mask state is lost. WriteXml with the Dirty option checks IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
            return;
        }

        /// <summary>
        /// Every property here is a read-only view of a field that, within this class, only
        /// LoadFromXml assigns.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt { get { return cnt; } }

        public ushort Index { get { return index; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        public ulong UsageAvg { get { return usageAvg; } }

        public ulong UsageMax { get { return usageMax; } }

        public ulong UsageMin { get { return usageMin; } }

        public ushort UsageSpct { get { return usageSpct; } }

        public string UsageThr { get { return usageThr; } }

        public long UsageTr { get { return usageTr; } }


        /// <summary>
        /// Same privilege list as the one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        #region ##Other Method

        /// <summary>
        /// Appends without checking for null or duplicates, and unlike the parent constructor it
        /// does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
            return;
        }

        /// <summary>
        /// Uses the element name compTrnsmtdBytesHist1h, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "compTrnsmtdBytesHist1h", option);
        }

        /// <summary>
        /// With option All, writes every attribute in alphabetical order and then the children.
        /// With any other option no attribute is written. With Dirty, an object that is not dirty
        /// writes nothing at all, while a dirty one writes a bare start element plus its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers independently of culture, matching the XmlConvert
                // parsing in LoadFromXml so that values round-trip.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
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
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the last dn segment is used instead. The pattern
                // matches from the start up to the last slash outside square brackets. The .NET
                // balancing group d counts open brackets, and (?(d)(?!)) rejects a match while a
                // bracket is still open. Example: "top/a-[x/y]/HDcompTrnsmtdBytes1h-3" yields
                // "HDcompTrnsmtdBytes1h-3". "a-[x/y]" has no slash outside brackets, so nothing
                // matches and it is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(this.usageAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(this.usageMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(this.usageMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(this.usageSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageThr", this.usageThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(this.usageTr));
            }
            // Child elements must come after all attributes, because XmlWriter refuses attributes
            // once element content has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
            return;
        }

        #endregion

        #region ##read Xml

        /// <summary>
        /// Reads the element the reader is positioned on: first its attributes into fields, then
        /// each nested element as a child. It returns once this element's end tag is read. The
        /// handle is stored first and passed to every child load, so the whole subtree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute. For a self-closing element there are no child nodes and
            // no end tag to read.
            Boolean isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "cnt":
                            // A value outside 0-65535, such as "70000", throws OverflowException
                            // here and falls to the catch below.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // The dn used here is only the one read so far, so the fallback
                            // applies only when dn comes before rn among the attributes. For
                            // example, an empty rn after dn "top/HDcompTrnsmtdBytes1h-3" becomes
                            // "HDcompTrnsmtdBytes1h-3".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "usageAvg":
                            usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageMax":
                            usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageMin":
                            usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageSpct":
                            usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "usageThr":
                            usageThr = r.Value;
                            break;

                        case "usageTr":
                            usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept in xtraProperty rather than dropped,
                            // keyed through Utils.FirstCharUpper of the attribute name, the same
                            // key the catch block uses.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // A value that fails to convert, such as a non-numeric or out-of-range cnt, is
                    // stored as an extra property under its capitalised name instead of aborting
                    // the load. The typed field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no content, so reading further would consume nodes that
            // belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Each Read advances one node. The first EndElement met must be this element's own end
            // tag, which holds only if each child's LoadFromXml leaves the reader on that child's
            // end tag.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added to the list before it is loaded, so it remains in child even
                // if its own load throws partway.
                AciBase _Ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(_Ch);
                _Ch.LoadFromXml(r, Acihandle);
            }
            return;
        }

        #endregion

        #region ##Naming 
        /// <summary>
        /// Fills the Meta pattern HDcompTrnsmtdBytes1h-{index}; index 7 gives
        /// "HDcompTrnsmtdBytes1h-7".
        /// </summary>
        public override string MakeRn() {
            string rn = string.Format("HDcompTrnsmtdBytes1h-{0}", this.index.ToString());
            return rn;
        }

        /// <summary>
        /// Returns the literal "None" regardless of state, because string.Format with no
        /// placeholders returns its format text unchanged.
        /// </summary>
        public string MakePDn() {
            string PDn = string.Format("None");
            return PDn;
        }

        #endregion
		#region ##Meta
        /// <summary>
        /// One static entry per serialized property except childAction, fifteen in all. The second
        /// argument matches the XML attribute name used by WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// IndexMeta is the only entry marked Naming, and index is the value MakeRn places into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern admits an empty string or up to three
        /// comma-separated values drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern admits a comma-separated list of up to 58 flag names, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the XML name, the relative-name pattern that MakeRn fills, OutputOnly
        /// access, and the property list in the same alphabetical order that WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytesHist1h", "compTrnsmtdBytesHist1h", "HDcompTrnsmtdBytes1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta });
		#endregion
        /// <summary>
        /// Strings stay null and numbers stay zero until the matching attribute is read. cnt, index
        /// and usageSpct are 16-bit unsigned, so larger attribute values end up in xtraProperty
        /// instead.
        /// </summary>
        private string childAction;
        private System.UInt16 cnt;
        private System.UInt16 index;
        private System.UInt32 lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private System.UInt64 usageAvg;
        private System.UInt64 usageMax;
        private System.UInt64 usageMin;
        private System.UInt16 usageSpct;
        private string usageThr;
        private System.Int64 usageTr;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        }
}
