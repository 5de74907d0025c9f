/*
 * Holds one read-only sample of ingress and egress packet counters, rates, thresholds and trend
 * values for a rule-hit record, and converts it to and from XML attributes. LoadFromXml fills the
 * private fields from an element's attributes, then builds and loads each child element through
 * ClassFactory. WriteXml writes those same fields back as attributes and then writes the children.
 * The static metadata describes each property's XML name, type, access type and allowed pattern,
 * and the object's relative name is built from the index field with the same prefix as the Meta
 * naming template.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Each public property has only a getter, so from outside the object its values change only
    /// through LoadFromXml; dn, rn, status, child and xtraProperty come from the ManagedObject
    /// base.
    /// </summary>
    public class ActrlRuleHitAgHist1year : ManagedObject
    {
        /// <summary>
        /// Kept as a plain string and written back unchanged; no code here checks its value.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Typed ushort, so a loaded value must fit 0 to 65535 even though CntMeta lists a wider
        /// range string.
        /// </summary>
        private ushort cnt;
        private ulong egrPktsCum;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        /// <summary>
        /// Signed, unlike the other counters, and parsed with XmlConvert.ToInt64, so negative
        /// values load normally.
        /// </summary>
        private long egrPktsTr;
        private ushort index;
        private ulong ingrPktsCum;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or larger-than-uint value throws during
        /// loading and ends up in xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty assigns this mask, so the low four bits are the ones it sets in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;


        /// <summary>
        /// Default Constructor
        /// </summary>
        public ActrlRuleHitAgHist1year() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo"> Refers Parent MO. ParentMO class should have this MO class defined as its child class</param>
        public ActrlRuleHitAgHist1year(ManagedObject pMo)
        {
            // The parent is set first so that this object already refers to its parent by the time
            // the parent adds it to its own children.
            SetParentManagedObject(pMo);
            // Registers this object in the parent's collection; the parent passed in must not be
            // null, or this line throws.
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than OR-ing it in, so any other bits set
        /// earlier in that mask are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Access Privileges for Managed Object ACTRLRULEHITAGHIST1YEAR
        /// </summary>	
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };


        /// <summary>
        /// Property ChildAction
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Property Cnt
        /// </summary>
        public ushort Cnt
        {
            // Holds whatever the last "cnt" attribute parsed to, or 0 if none was read.
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Property EgrPktsCum
        /// </summary>
        public ulong EgrPktsCum
        {
            get
            {
                return egrPktsCum;
            }
        }

        /// <summary>
        /// Property EgrPktsPer
        /// </summary>
        public ulong EgrPktsPer
        {
            get
            {
                return egrPktsPer;
            }
        }

        /// <summary>
        /// Property EgrPktsRate
        /// </summary>
        public double EgrPktsRate
        {
            get
            {
                return egrPktsRate;
            }
        }

        /// <summary>
        /// Property EgrPktsSpct
        /// </summary>
        public ushort EgrPktsSpct
        {
            get
            {
                return egrPktsSpct;
            }
        }

        /// <summary>
        /// Property EgrPktsThr
        /// </summary>
        public string EgrPktsThr
        {
            get
            {
                return egrPktsThr;
            }
        }

        /// <summary>
        /// Property EgrPktsTr
        /// </summary>
        public long EgrPktsTr
        {
            get
            {
                return egrPktsTr;
            }
        }

        /// <summary>
        /// Property Index
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }

        /// <summary>
        /// Property IngrPktsCum
        /// </summary>
        public ulong IngrPktsCum
        {
            get
            {
                return ingrPktsCum;
            }
        }

        /// <summary>
        /// Property IngrPktsPer
        /// </summary>
        public ulong IngrPktsPer
        {
            get
            {
                return ingrPktsPer;
            }
        }

        /// <summary>
        /// Property IngrPktsRate
        /// </summary>
        public double IngrPktsRate
        {
            get
            {
                return ingrPktsRate;
            }
        }

        /// <summary>
        /// Property IngrPktsSpct
        /// </summary>
        public ushort IngrPktsSpct
        {
            get
            {
                return ingrPktsSpct;
            }
        }

        /// <summary>
        /// Property IngrPktsThr
        /// </summary>
        public string IngrPktsThr
        {
            get
            {
                return ingrPktsThr;
            }
        }

        /// <summary>
        /// Property IngrPktsTr
        /// </summary>
        public long IngrPktsTr
        {
            get
            {
                return ingrPktsTr;
            }
        }

        /// <summary>
        /// Property LastCollOffset
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Property ModTs
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Property RepIntvEnd
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Property RepIntvStart
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }


        /// <summary>
        /// Each property meta passes the XML attribute name, the CLR type and an access type; only
        /// IndexMeta is marked Naming and only StatusMeta is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 names from the alternation: up to
        /// 57 names each followed by a comma, then at most one more name without a comma.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The index is the naming property, which is why MakeRn builds the relative name from this
        /// field alone.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a timestamp of the form year-month-dayThour:minute:second, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset; unlike the two interval
        /// metas, it also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to three of created, modified or deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The naming template uses {index} in the same place as MakeRn, and the role list repeats
        /// the entries in AccessPrivilege; the property array lists every meta above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAgHist1year", "actrlRuleHitAgHist1year", "HDactrlRuleHitAg1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

		/// <summary>
		/// Uses the class's XML element name as the local name and delegates all work to the
		/// overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w,"actrlRuleHitAgHist1year",option); 
        }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
        	// In Dirty mode, an object that IsDirty reports as clean writes nothing, not even an
        	// empty element.
        	if(option==WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			// The start element is always written once past the dirty check, even when no
			// attribute below is written.
			w.WriteStartElement(localName);
			if(WriteXmlOption.All==option)
			{
              // Every attribute write is gated on All, so in Dirty mode (or any option other than
              // All) the element carries no attributes, only its children.
              w.WriteAttributeString("childAction",childAction);
			}
			if(WriteXmlOption.All==option)
			{
              // XmlConvert renders numbers in culture-invariant form, which keeps the output
              // parseable by the matching XmlConvert calls in LoadFromXml.
              w.WriteAttributeString("cnt",XmlConvert.ToString(cnt));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("dn",dn);
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("egrPktsCum",XmlConvert.ToString(egrPktsCum));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("egrPktsPer",XmlConvert.ToString(egrPktsPer));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("egrPktsRate",XmlConvert.ToString(egrPktsRate));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("egrPktsSpct",XmlConvert.ToString(egrPktsSpct));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("egrPktsThr",egrPktsThr);
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("egrPktsTr",XmlConvert.ToString(egrPktsTr));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("index",XmlConvert.ToString(index));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("ingrPktsCum",XmlConvert.ToString(ingrPktsCum));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("ingrPktsPer",XmlConvert.ToString(ingrPktsPer));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("ingrPktsRate",XmlConvert.ToString(ingrPktsRate));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("ingrPktsSpct",XmlConvert.ToString(ingrPktsSpct));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("ingrPktsThr",ingrPktsThr);
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("ingrPktsTr",XmlConvert.ToString(ingrPktsTr));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("lastCollOffset",XmlConvert.ToString(lastCollOffset));
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("modTs",modTs);
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("repIntvEnd",repIntvEnd);
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("repIntvStart",repIntvStart);
			}
			if(WriteXmlOption.All==option)
			{
              // When rn is empty, it is derived from dn by removing everything up to and including
              // the last slash that lies outside square brackets. The balancing group counts [ and
              // ] so that slashes inside brackets are skipped. For example, dn
              // "uni/tn-a/HDactrlRuleHitAg1year-3" gives "HDactrlRuleHitAg1year-3", and
              // "a/[b/c]/x" gives "x". An empty dn gives an empty rn.
              w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) ? (string.IsNullOrEmpty(dn) ? "" : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);
			}
			if(WriteXmlOption.All==option)
			{
              w.WriteAttributeString("status",status);
			}
			// Children are written after all attributes and before the end element, so they nest
			// inside this element.
			childWriteXml(w,option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before the attribute loop, because once the reader moves onto an attribute,
			// IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before any child is created, and the same handle is passed down
			// to every child below.
			SetHandle(Acihandle);
			// Attributes are visited in document order, so a later duplicate or a later dependent
			// attribute sees the values already set by earlier ones.
			while (r.MoveToNextAttribute())
			{
				// A parse failure in any case is caught per attribute, so one bad value does not
				// stop the remaining attributes from loading.
				try
				{
					switch(r.Name)
					{
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						// A value above 65535 or a non-numeric value makes ToUInt16 throw; the
						// field keeps its previous value and the raw text goes to xtraProperty.
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "egrPktsCum":
						egrPktsCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsPer":
						egrPktsPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsRate":
						egrPktsRate = XmlConvert.ToDouble(r.Value);
						break;
					case "egrPktsSpct":
						egrPktsSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "egrPktsThr":
						egrPktsThr = r.Value;
						break;
					case "egrPktsTr":
						egrPktsTr = XmlConvert.ToInt64(r.Value);
						break;
					case "index":
						index = XmlConvert.ToUInt16(r.Value);
						break;
					case "ingrPktsCum":
						ingrPktsCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsPer":
						ingrPktsPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsRate":
						ingrPktsRate = XmlConvert.ToDouble(r.Value);
						break;
					case "ingrPktsSpct":
						ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "ingrPktsThr":
						ingrPktsThr = r.Value;
						break;
					case "ingrPktsTr":
						ingrPktsTr = XmlConvert.ToInt64(r.Value);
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
						// The fallback reads the dn field as it stands at that moment, so an empty
						// rn only yields a derived name if the dn attribute came earlier in the
						// element.
						rn = string.IsNullOrEmpty(r.Value) ? (string.IsNullOrEmpty(dn) ? "" : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Unknown attributes are kept under their name with the first letter
						// upper-cased, for example "foo" is stored as "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}catch
				{
					// Uses the indexer rather than Add, so a failing parse or a failing Add above
					// still records the raw value, and a repeated name replaces the earlier entry.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading further here would
			// consume the parent's nodes.
			if (isEmptyElement) return;
			while (r.Read())
			{
				// The first end element reached at this level belongs to this element, so loading
				// stops there and leaves the reader on it.
				if( r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace and comment nodes between children are skipped.
				if( r.NodeType != XmlNodeType.Element) continue;
				// Each child element becomes an object created from its element name and is
				// appended before it loads. The child then loads itself from the same reader, so
				// the loop resumes after that child's content.
				child.Add(ClassFactory.CreateObject(r.Name));
				((AciBase)child[child.Count-1]).LoadFromXml(r,Acihandle);
			}
		}
        public override string MakeRn()
        {
            // Formats the index in decimal after the fixed prefix, for example index 7 gives
            // "HDactrlRuleHitAg1year-7", which matches the form that the rn fallback derives from
            // a dn.
            return string.Format("HDactrlRuleHitAg1year-{0}", index.ToString());
        }
        public string MakePDn()
        {
            // Always returns the literal text "None"; no field is used.
            return string.Format("None");
        }
        public void AddChild(ManagedObject mo)
        {
            // Appends the object as given, with no null or duplicate check, and does not set its
            // parent the way the parent-taking constructor does.
            child.Add(mo);
		}
    }
}
