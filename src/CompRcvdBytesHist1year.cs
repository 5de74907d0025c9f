/*
 * Models one statistics record that is filled only from XML and written back to XML. LoadFromXml
 * copies each attribute into a field, or into xtraProperty when the attribute is unknown or fails
 * to convert, then builds child objects from the nested elements. WriteXml emits the same
 * attributes and then the children. MakeRn turns the index into the relative name, and rn falls
 * back to the tail of dn when no rn is given. The static AciPropertyMeta entries and the AciMoMeta
 * built from them describe each property and the naming template that MakeRn follows.
 */
namespace Calranex.Aci
{
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// The private fields have getters only, and the shown code assigns them only in LoadFromXml,
    /// so parsing XML is the one way the statistics change.
    /// </summary>
    public class CompRcvdBytesHist1year : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, with null strings and zero numbers, until LoadFromXml
        /// fills it.
        /// </summary>
        public CompRcvdBytesHist1year()
        {
        }
        public CompRcvdBytesHist1year(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself, so the parent already
            // sees this object's parent when AddManagedObject runs.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the mask outright instead of OR-ing it, replacing any earlier mask value with
        /// all the bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }
        private const UInt32 FLD_MASK0 = 0xF;
        /// <summary>
        /// Read by LoadFromXml and written by WriteXml, but it is the one written attribute that
        /// has no entry in Meta's property list.
        /// </summary>
        private string childAction;
        
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// The value is held as UInt16, so a value such as "70000" overflows in
        /// XmlConvert.ToUInt16. The catch then stores the raw text in xtraProperty under the
        /// capitalized name, and cnt keeps its previous value.
        /// </summary>
        private UInt16 cnt;
        public UInt16 Cnt { get { return this.cnt; } }
        /// <summary>
        /// This is the naming property: MakeRn builds the relative name from it, so index 12 gives
        /// "HDcompRcvdBytes1year-12".
        /// </summary>
        private UInt16 index;
        public UInt16 Index { get { return this.index; } }
        private UInt32 lastCollOffset;
        public UInt32 LastCollOffset { get { return this.lastCollOffset; } }
        /// <summary>
        /// Timestamps are kept as raw text. LoadFromXml does no format check; the expected pattern
        /// lives only in ModTsMeta and the matching interval metas.
        /// </summary>
        private string modTs;
        public string ModTs { get { return this.modTs; } }
        private string repIntvEnd;
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        private string repIntvStart;
        public string RepIntvStart { get { return this.repIntvStart; } }
        private UInt64 usageAvg;
        public UInt64 UsageAvg { get { return this.usageAvg; } }
        private UInt64 usageMax;
        public UInt64 UsageMax { get { return this.usageMax; } }
        private UInt64 usageMin;
        public UInt64 UsageMin { get { return this.usageMin; } }
        private UInt16 usageSpct;
        public UInt16 UsageSpct { get { return this.usageSpct; } }
        private string usageThr;
        public string UsageThr { get { return this.usageThr; } }
        /// <summary>
        /// This is the only signed statistic, so a value like "-5" parses here, while it would
        /// throw for the UInt64 usage fields and end up in xtraProperty.
        /// </summary>
        private Int64 usageTr;
        public Int64 UsageTr { get { return this.usageTr; } }

        
        
        /// <summary>
        /// The argument is cast to AciBase, so passing any other ManagedObject throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the same element name that Meta records as the XML name of this class.
            WriteXml(w, "compRcvdBytesHist1year", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty on an object that is not dirty, nothing is written at all, neither the
            // element nor its children.
            if( (option == WriteXmlOption.Dirty) && !this.IsDirty() ) 
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Any other option therefore writes a
            // bare element, followed by whatever childWriteXml writes.
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("childAction", this.childAction);
            }
            if( option == WriteXmlOption.All )
            {
                  // Numbers go through XmlConvert, so the text uses the same invariant form that
                  // the XmlConvert.To* calls in LoadFromXml parse back.
                  w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("dn", this.dn);
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("modTs", this.modTs);
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if( option == WriteXmlOption.All )
            {
                  // When rn is empty and dn is not, the name is derived at write time without
                  // being stored in rn. The balancing group counts square brackets and cuts only
                  // at a slash where they are balanced, so "a/b[x/y]" yields "b[x/y]". A dn with
                  // no such slash is written unchanged.
                  w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("status", this.status);
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(this.usageAvg));
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(this.usageMax));
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(this.usageMin));
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(this.usageSpct));
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("usageThr", this.usageThr);
            }
            if( option == WriteXmlOption.All )
            {
                  w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(this.usageTr));
            }
            // Children come after all the attributes, because an XmlWriter cannot add attributes
            // to an element once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It returns with the reader on the
        /// matching end element, or on the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            Boolean empty = r.IsEmptyElement;
            // The same handle is passed on to every child created in the element loop below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception thrown inside the switch, whether from a failed conversion or from
                // Add in the default case, is caught per attribute, so one bad attribute does not
                // stop the rest from loading.
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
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
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // The fallback needs dn to be set already, so it only works when dn comes
                        // before rn in the element's attributes. The pattern strips everything up
                        // to the last slash, so "a/b/HDcompRcvdBytes1year-3" gives
                        // "HDcompRcvdBytes1year-3".
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "usageAvg":
                        this.usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                    default:
                        // Attributes with no matching field are kept as text under
                        // Utils.FirstCharUpper of their name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Falls back to indexer assignment instead of Add. The typed field keeps
                    // whatever value it had before this attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no child nodes, and reading on here would consume the siblings
            // that follow.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag reached here is this element's own. Each child's LoadFromXml
                // is expected to consume through its own end tag, as this method does; otherwise a
                // child's end tag would end the loop early.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child's type is chosen by its element name. It is added to child before it
                // loads, so it stays in the list even if its own LoadFromXml throws.
                AciBase _childmo = ClassFactory.CreateObject(r.Name);
                child.Add(_childmo);
                _childmo.LoadFromXml(r, Acihandle);
            }
        }

		/// <summary>
		/// Follows the "HDcompRcvdBytes1year-{index}" template in Meta; with index 0 the result is
		/// "HDcompRcvdBytes1year-0".
		/// </summary>
		public override string MakeRn()
		{
			string rn = string.Format("HDcompRcvdBytes1year-{0}", this.index.ToString());
			return rn;
		}
		
		/// <summary>
		/// Returns the literal "None" whatever the object's state. The format string has no
		/// placeholders, so string.Format returns it as is.
		/// </summary>
		public string MakePDn()
		{
			string rn = string.Format("None");
			return rn;
		}
		
        /// <summary>
        /// Holds the single "admin" privilege, the same one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin" };
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32) 0, (UInt32) 256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern expects year-month-day, a "T", hour:minute:second, an optional three-digit
        /// fraction and an optional +hh:mm offset. "defaultValue" and "never" are listed alongside
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" ,"never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32) 0, (UInt32) 256, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(UInt16), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 names from the listed threshold
        /// set: 57 names with trailing commas plus one final name.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(Int64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Ties the class to its XML name, the naming template that MakeRn fills, the admin
        /// privilege and the fifteen property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytesHist1year", "compRcvdBytesHist1year", "HDcompRcvdBytes1year-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta });

        private static Dictionary<string, int> propertyIndex;
    }
}
