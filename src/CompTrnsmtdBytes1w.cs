/*
 * Holds one read-only statistics record in the managed-object tree: counts, usage figures, a
 * threshold list, a trend and interval timestamps. It is filled only from XML, and written back
 * out as XML. LoadFromXml copies attributes into private fields, builds nested child objects
 * through the class factory and binds the handle. WriteXml emits those fields as attributes and
 * then delegates child output to childWriteXml. The static metadata describes each property's
 * name, type, access and allowed pattern for shared code that looks up the class by its Meta.
 */
namespace Calranex.Aci
{
    public class CompTrnsmtdBytes1w : ManagedObject
    {
        /// <summary>
        /// Creates a detached object with no parent; its fields stay at their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public CompTrnsmtdBytes1w() : base()
        {
        }
        
        
        /// <summary>
        /// Links both ways, first pointing this object at pMo and then registering it in pMo's
        /// children, so the parent is set before the parent sees the child.
        /// </summary>
        public CompTrnsmtdBytes1w(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Mutable static array shared by every instance; Meta is built from its own separate array
        /// rather than this field.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each property meta pairs the C# name with the XML attribute name, the value type and an
        /// access mode; all of them carry the same single range string in the last slot.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots where every other
        /// entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern accepts a date-time such as 2020-01-31T23:59:59.123+05:30, with optional
        /// milliseconds and offset; this meta alone also lists the extra values defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows zero to three of created,
        /// modified and deleted, comma-separated, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of the listed names: up to 57 names each
        /// followed by a comma, then at most one more, so at most 58 names in all.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Class-level meta listing all 17 property metas in attribute order; OutputOnly matches
        /// the read-only getters, and "CDcompTrnsmtdBytes1w" is the same text MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytes1w", "compTrnsmtdBytes1w", "CDcompTrnsmtdBytes1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });
        
        /// <summary>
        /// Within this class, only LoadFromXml assigns these backing fields; the public getters
        /// just expose them.
        /// </summary>
        private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong usageAvg;
		private ulong usageLast;
		private ulong usageMax;
		private ulong usageMin;
		private ushort usageSpct;
		private string usageThr;
		private long usageTr;
		private ulong usageTrBase;
		private long usageTtl;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 in one assignment rather than OR-ing bits, so any bits
        /// outside that mask are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Exposes the childAction attribute read by LoadFromXml to derived and same-assembly code
        /// only; it has no public setter.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        /// <summary>
        /// Values come straight from the last LoadFromXml; an attribute that was absent or failed
        /// to convert leaves the field at its previous value, zero on a new object.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        
        public uint LastCollOffset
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
        
        public ulong UsageAvg
        {
            get
            {
                return usageAvg;
            }
        }
        
        public ulong UsageLast
        {
            get
            {
                return usageLast;
            }
        }
        
        public ulong UsageMax
        {
            get
            {
                return usageMax;
            }
        }
        
        public ulong UsageMin
        {
            get
            {
                return usageMin;
            }
        }
        
        public ushort UsageSpct
        {
            get
            {
                return usageSpct;
            }
        }
        
        public string UsageThr
        {
            get
            {
                return usageThr;
            }
        }
        
        public long UsageTr
        {
            get
            {
                return usageTr;
            }
        }
        
        public ulong UsageTrBase
        {
            get
            {
                return usageTrBase;
            }
        }
        
        public long UsageTtl
        {
            get
            {
                return usageTtl;
            }
        }
        
        /// <summary>
        /// Casts to AciBase before adding, so passing a ManagedObject that is not an AciBase throws
        /// an InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Uses the fixed element name compTrnsmtdBytes1w; call the overload below to write under
        /// another name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdBytes1w", option);
        }
        
        /// <summary>
        /// Output depends on option: All writes every attribute, while any other option writes the
        /// element with no attributes but still passes option to the children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even an empty element, and its
            // children are skipped as well.
            if ((option == WriteXmlOption.Dirty)) {
                if (!this.IsDirty()) {
                    return ;
                }
            }
            // The attributes below must all be written before childWriteXml, because the writer
            // can only add attributes while still on the start tag.
            w.WriteStartElement(localName);
            // Each check repeats the same All test per attribute, so one attribute can be moved to
            // another option without touching the rest.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived from dn by removing everything up
                // to the last slash outside square brackets, e.g. dn "uni/tn-a/x[b/c]" gives
                // "x[b/c]"; a dn without such a slash is written whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)
                            && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(this.usageAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageLast", System.Xml.XmlConvert.ToString(this.usageLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(this.usageMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(this.usageMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(this.usageSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageThr", this.usageThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(this.usageTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTrBase", System.Xml.XmlConvert.ToString(this.usageTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTtl", System.Xml.XmlConvert.ToString(this.usageTtl));
            }
            // Children are written inside this element, after its attributes and before the end
            // tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element; it reads the attributes, then nested
        /// elements up to and including this element's end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmptyElm = r.IsEmptyElement;
            // The handle is stored here and passed on to each child loaded below, so the whole
            // subtree shares it.
            this.SetHandle(Acihandle);
            // Every assignment sits inside the try, so a value that fails to parse, such as
            // cnt="70000" which is too big for ToUInt16, ends up in xtraProperty as "Cnt" rather
            // than aborting the load.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            case "cnt":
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
                            case "repIntvEnd":
                                this.repIntvEnd = r.Value;
                                break;
                            case "repIntvStart":
                                this.repIntvStart = r.Value;
                                break;
                            case "rn":
                                // The derivation uses whatever dn has been read so far, so the
                                // result depends on dn appearing before rn in the attribute order;
                                // the regex strips the same prefix as in WriteXml.
                                this.rn = ((string.IsNullOrEmpty(r.Value)
                                            && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                                break;
                            case "status":
                                this.status = r.Value;
                                break;
                            case "usageAvg":
                                this.usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "usageLast":
                                this.usageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "usageMax":
                                this.usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "usageMin":
                                this.usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "usageSpct":
                                this.usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "usageThr":
                                this.usageThr = r.Value;
                                break;
                            case "usageTr":
                                this.usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            case "usageTrBase":
                                this.usageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "usageTtl":
                                this.usageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                        // Unknown attributes are stored with their first letter upper-cased, e.g.
                        // "fooBar" under "FooBar"; Add throws on a repeated key, and the catch
                        // then overwrites it.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Fallback for both conversion errors and duplicate keys: the raw string is
                    // kept, and a later value for the same key replaces an earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmptyElm) {
                return ;
            }
            // Walks the content one node at a time; text, comments and whitespace are skipped and
            // only elements become children.
            while (r.Read()) {
                // The first end tag reached here is this element's own, since each child's
                // LoadFromXml consumes its own content and end tag.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return ;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name selects the class, and the child is added to the list before it
                // is loaded, so it is present even if its own load throws partway.
                AciBase managedObject = ((AciBase) (Calranex.Aci.ClassFactory.CreateObject(r.Name)));
                this.child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns a constant, so every instance under one parent gets the same relative name.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompTrnsmtdBytes1w";
        }
        
        /// <summary>
        /// string.Format with no arguments returns the literal "None" unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
