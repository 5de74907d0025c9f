/*
 * Holds one read-only record of received-byte statistics and turns it to and from XML. LoadFromXml
 * copies each attribute of the current element into a matching private field, sends unknown or
 * unparsable attributes to xtraProperty, and then builds each nested element as a child through
 * ClassFactory. WriteXml writes the same attribute names back under one element, followed by the
 * children. The static AciPropertyMeta fields describe every property's type, access and pattern,
 * and Meta gathers them with the class names and the rn prefix. Properties only have getters, so
 * values reach the fields only through LoadFromXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    ///<summary>
    ///
    ///Received bytes statistics for rolling averages over 1 day.

    ///</summary>
    public class CompRcvdBytes1d : ManagedObject
    {
        public CompRcvdBytes1d() {}

        /// <summary>
        /// Links both ways: the parent is recorded here, then this object joins the parent's list,
        /// so a null pMo fails at the AddManagedObject call.
        /// </summary>
        public CompRcvdBytes1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with the whole of FLD_MASK0 rather than OR-ing bits in, so any
        /// earlier partial mask is overwritten.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only to callers; the value comes only from the childAction attribute in
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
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
        /// <summary>
        /// Signed, unlike the unsigned usage counters, so it can hold a negative value read from
        /// the usageTr attribute.
        /// </summary>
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
        /// <summary>
        /// Also signed; it is parsed with XmlConvert.ToInt64 and written back with
        /// XmlConvert.ToString.
        /// </summary>
        public long UsageTtl
        {
            get
            {
                return usageTtl;
            }
        }
        /// <summary>
        /// The cast means a ManagedObject that is not an AciBase throws InvalidCastException, and
        /// nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }
        /// <summary>
        /// Uses the fixed element name compRcvdBytes1d, which matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"compRcvdBytes1d",option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            { 
                return; 
            }
            // Every attribute below is written only for WriteXmlOption.All. For any other option a
            // dirty object emits a bare element that holds just its children. Attributes appear in
            // alphabetical order, so dn comes before rn, as LoadFromXml needs.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            { 
                // XmlConvert formats numbers without culture settings, so the text is what
                // XmlConvert.ToUInt16 and the other readers in LoadFromXml accept.
                w.WriteAttributeString("cnt", XmlConvert.ToString( cnt));
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString( lastCollOffset));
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
                // When rn is empty, it is derived from dn. The pattern matches from the start up
                // to the last slash at bracket depth zero, and that prefix is removed. Example:
                // "uni/a-1/CDcompRcvdBytes1d" gives "CDcompRcvdBytes1d", and "uni/tn-[a/b]" gives
                // "tn-[a/b]", because the slash inside the brackets is never a split point.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageAvg", XmlConvert.ToString( usageAvg));
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageLast", XmlConvert.ToString( usageLast));
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageMax", XmlConvert.ToString( usageMax));
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageMin", XmlConvert.ToString( usageMin));
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageSpct", XmlConvert.ToString( usageSpct));
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageThr", usageThr);
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageTr", XmlConvert.ToString( usageTr));
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageTrBase", XmlConvert.ToString( usageTrBase));
            }
            if (option == WriteXmlOption.All)
            { 
                w.WriteAttributeString("usageTtl", XmlConvert.ToString( usageTtl));
            }
            // add child objects
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on this object's start element. The optional handle is stored and
        /// passed on to every child created below.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled on its own. A failure on one is caught, and the loop goes
            // on to the next.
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
                            // A value out of range for ushort, such as "70000", or a non-number,
                            // such as "abc", throws here. The catch then keeps the raw text in
                            // xtraProperty, and cnt keeps its previous value.
                            cnt =  XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "lastCollOffset":
                            lastCollOffset =  XmlConvert.ToUInt32(r.Value);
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
                            // This uses dn as it stands at this point, so the derivation only
                            // works when the dn attribute came earlier in the element. If rn is
                            // read first and is empty, it stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "usageAvg":
                            usageAvg =  XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageLast":
                            usageLast =  XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageMax":
                            usageMax =  XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageMin":
                            usageMin =  XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageSpct":
                            usageSpct =  XmlConvert.ToUInt16(r.Value);
                            break;

                        case "usageThr":
                            usageThr = r.Value;
                            break;

                        case "usageTr":
                            usageTr =  XmlConvert.ToInt64(r.Value);
                            break;

                        case "usageTrBase":
                            usageTrBase =  XmlConvert.ToUInt64(r.Value);
                            break;

                        case "usageTtl":
                            usageTtl =  XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Unknown attribute names are kept, with the first character
                            // upper-cased, so they are not lost. If Add throws, the catch below
                            // stores the same pair through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // The fallback for any failing attribute stores the raw string by assignment,
                    // which overwrites rather than adds.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmptyElement) return;
            // Text, whitespace and other non-element nodes are skipped. The first end element met
            // is taken as this element's close, which relies on each child's LoadFromXml reading
            // through its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the concrete type. The child is added to the list before
                // it loads, so it is kept even if its own load later throws.
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a fixed string rather than one built from properties, because the record has no
        /// naming properties. It equals the rn prefix given in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompRcvdBytes1d";
        }

        public string MakePDn()
        {
            // Always returns the literal "None"; the format call adds nothing to the constant.
            return string.Format("{0}","None");
        }

        /// <summary>
        /// Public and not readonly, so callers can change its contents. It lists the same single
        /// privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege =
                {
                    "admin",
                    
                };

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        /// <summary>
        /// Only Dn and Rn pass the two numbers 0 and 256 in these positions; every other property
        /// passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null,  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        /// <summary>
        /// The pattern expects year-month-dayThour:minute:second, with optional three-digit
        /// fractions and an optional +hh:mm offset, as in 2000-01-31T23:59:59.000+01:00. The extra
        /// values list adds defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[] { "defaultValue", "never" },  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null,  new string[] {},  new string[] { "0-4294967295" } );

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-joined words
        /// from created, modified and deleted, such as "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg","usageAvg",typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast","usageLast",typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax","usageMax",typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin","usageMin",typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct","usageSpct",typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        /// <summary>
        /// Allows a comma-separated list of threshold names, up to 57 followed by a comma and one
        /// more without a comma, so at most 58 names in total. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr","usageThr",typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr","usageTr",typeof(long),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase","usageTrBase",typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl","usageTtl",typeof(long),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,  new string[] {},  new string[] { "0-4294967295" } );

        /// <summary>
        /// Gathers all seventeen property metas in alphabetical order, with the class name, the XML
        /// name, the rn prefix, OutputOnly access and the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytes1d","compRcvdBytes1d","CDcompRcvdBytes1d",
            _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] { },new string[] { "admin", },new AciPropertyMeta[] { 
 CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta
 });

        /// <summary>
        /// These backing fields are set only by LoadFromXml and read by the getters and WriteXml.
        /// Until a load sets them, strings stay null and numbers stay zero.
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
        /// <summary>
        /// This is the value MarkDirty puts into dirtyMask0.
        /// </summary>
        private  const uint FLD_MASK0 = 0xfu;
    }
}
