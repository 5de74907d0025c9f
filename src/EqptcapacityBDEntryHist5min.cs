/*
 * Holds one record of read-only statistics values, keyed by index, and converts it to and from
 * XML. LoadFromXml fills the private fields from the element's attributes. It sends unknown or
 * unconvertible attributes to xtraProperty, then builds a child through ClassFactory for each
 * nested element. WriteXml emits the same fields back as attributes, deriving rn from dn when rn
 * is empty, and then writes the children. MakeRn and MakePDn give the relative name and a fixed
 * parent path, while the static metadata describes each property's type, access and allowed
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Web;

#pragma warning disable 0109 

namespace Calranex.Aci
{
    /// <summary>
    /// Implements the managed object that describes summarized static statistics for HDeqptcapacityBDEntry.
    /// </summary>
    public class EqptcapacityBDEntryHist5min : ManagedObject
    {
        /// <summary>
        /// Backing fields are assigned only in LoadFromXml and exposed through get-only properties;
        /// until then the numbers are 0 and the strings null.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0 as a whole, replacing any bits already there
        /// rather than OR-ing into them.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default, so WriteXml on a fresh object writes 0 for each
        /// number and an empty value for each string attribute.
        /// </summary>
        public EqptcapacityBDEntryHist5min()
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object with pMo, so
        /// pMo must not be null because AddManagedObject is called on it.
        /// </summary>
        public EqptcapacityBDEntryHist5min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0; WriteXml with the Dirty option consults IsDirty before
        /// writing anything for this object.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0= FLD_MASK0;
        }

        #region Properties
        /// <summary>
        /// Gets a "childAction" of the managed object.
        /// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
        /// <summary>
        /// Gets a "cnt" of the managed object.
        /// </summary>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}
        /// <summary>
        /// Gets a "index" of the managed object.
        /// </summary>
		public ushort Index
		{
			get
			{
				return this.index;
			}
		}
        /// <summary>
        /// Gets a "lastCollOffset" of the managed object.
        /// </summary>
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}
        /// <summary>
        /// Gets a "modTs" of the managed object.
        /// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
        /// <summary>
        /// Gets a "normalizedAvg" of the managed object.
        /// </summary>
		public byte NormalizedAvg
		{
			get
			{
				return this.normalizedAvg;
			}
		}
        /// <summary>
        /// Gets a "normalizedMax" of the managed object.
        /// </summary>
		public byte NormalizedMax
		{
			get
			{
				return this.normalizedMax;
			}
		}
        /// <summary>
        /// Gets a "normalizedMin" of the managed object.
        /// </summary>
		public byte NormalizedMin
		{
			get
			{
				return this.normalizedMin;
			}
		}
        /// <summary>
        /// Gets a "normalizedSpct" of the managed object.
        /// </summary>
		public ushort NormalizedSpct
		{
			get
			{
				return this.normalizedSpct;
			}
		}
        /// <summary>
        /// Gets a "normalizedThr" of the managed object.
        /// </summary>
		public string NormalizedThr
		{
			get
			{
				return this.normalizedThr;
			}
		}
        /// <summary>
        /// Gets a "normalizedTr" of the managed object.
        /// </summary>
		public sbyte NormalizedTr
		{
			get
			{
				return this.normalizedTr;
			}
		}
        /// <summary>
        /// Gets a "repIntvEnd" of the managed object.
        /// </summary>
		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}
        /// <summary>
        /// Gets a "repIntvStart" of the managed object.
        /// </summary>
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}

        #endregion

        #region Add/Remove Child
        /// <summary>
        /// Add child object to the managed object.
        /// Use this method to add APIC object that aren't covered by <see cref="AddChild(ManagedObject)"/>.
        /// </summary>
        /// <param name="mo">Child object to add.</param>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to the inherited child list, with no duplicate check and without
            // setting the child's parent, unlike the constructor that takes a parent and makes
            // both links.
            this.child.Add((AciBase)mo);
        }

        #endregion 
        #region Xml

        /// <summary>
        /// Write properties of the ManagedObject in XML format.
        /// </summary>
        /// <param name="w">XmlWriter object for a used XML format.</param>
        /// <param name="option">Indicates to write properties or to write a class name of ManagedObject.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the class's XML element name, the same string that is the second argument of
            // Meta.
            WriteXml(w, "eqptcapacityBDEntryHist5min", option);
        }

        /// <summary>
        /// Write properties of the ManagedObject in XML format.
        /// </summary> 
        /// <param name="w">XmlWriter object for a used XML format.</param>
        /// <param name="localName">Specifies the name of an element.</param> 
        /// <param name="option">Indicates to write properties or to write a class name of ManagedObject.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option and a clean object nothing is written, not even an empty
            // element, and its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
	            return ;
            
            w.WriteStartElement(localName);
            
            // Each attribute is gated on All, so any other option, including Dirty on a dirty
            // object, writes only the start tag, the children and the end tag.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            
            // dn is an inherited field; the attributes, dn and rn included, are written in
            // alphabetical order.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedThr", normalizedThr);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);
            
            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // '/' that lies outside square brackets: the balancing group d counts open brackets
            // and the conditional rejects a '/' while any remain open. For dn
            // 'sys/eqptcapacity/HDeqptcapacityBDEntry5min-3' this writes
            // 'HDeqptcapacityBDEntry5min-3'; for 'a/b-[x/y]' it writes 'b-[x/y]'. A dn without
            // such a '/' is written unchanged.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);


            // Children are written with the same option, after this element's attributes and
            // before its end tag.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute the property no longer describes the element; for a self-closing
            // element it is true and the child loop below is skipped.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored before any attribute is read and is passed unchanged to every
            // child created below.
            this.SetHandle(Acihandle);

            // Attributes are applied in document order, which matters for the rn case below.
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
                    // XmlConvert.ToUInt16 accepts only whole numbers 0-65535; '70000' overflows
                    // and '-1' or '1.5' fail to parse, so each of these ends in the catch.
                    cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
					
					case "dn":
                    dn = r.Value;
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
					
					case "normalizedAvg":
                    // Byte fields accept 0-255, and normalizedTr below accepts -128 to 127; text
                    // such as '256' or '-129' ends in the catch.
                    normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
					break;
					
					case "normalizedMax":
                    normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
					break;
					
					case "normalizedMin":
                    normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
					break;
					
					case "normalizedSpct":
                    normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
					
					case "normalizedThr":
                    normalizedThr = r.Value;
					break;
					
					case "normalizedTr":
                    normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
					break;
					
					case "repIntvEnd":
                    repIntvEnd = r.Value;
					break;
					
					case "repIntvStart":
                    repIntvStart = r.Value;
					break;
					
					case "rn":
                    // The dn fallback reads dn as assigned so far, so it takes effect only when
                    // the dn attribute comes before rn on the element; otherwise an empty rn is
                    // stored as given.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
					
					case "status":
                    status = r.Value;
					break;
					
						default:
							// Attributes without a case are kept as text in xtraProperty under the
							// name passed through Utils.FirstCharUpper; this branch uses Add,
							// whereas the catch assigns through the indexer.
							this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					// A value that failed to convert is kept as text; the typed field keeps its
					// earlier value.
					this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;                    
				} 
            }

            if (isEmpty) return;

            // Text, whitespace and comment nodes are skipped, and the first end tag reached is
            // this element's own, provided each child's LoadFromXml, like this one, consumes its
            // own subtree before returning.
            while (r.Read())
            {
		    
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name selects the class via ClassFactory, and the child is added to
                // the list before its attributes and subtree are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #endregion
        
			/// <summary>
			/// Builds the relative name from index, matching the Meta template
			/// 'HDeqptcapacityBDEntry5min-{index}'; index 3 gives 'HDeqptcapacityBDEntry5min-3'.
			/// </summary>
			public override string MakeRn()
			{
				return string.Format("HDeqptcapacityBDEntry5min-{0}",index.ToString());
	
			}

			/// <summary>
			/// Returns a constant path that matches 'sys' from EqptcapacityEntity.MakePDn joined by
			/// '/' with 'eqptcapacity', the rn template in that class's Meta.
			/// </summary>
			public string MakePDn() // called from parent
			{
				return string.Format("sys/eqptcapacity");
			}

        #region ExplicitChildrenControll

        #endregion

        #region ArrangeManagedObjectPropertyMp
        /// <summary>Access privilege for this managed object type.</summary>
        public static string [] AccessPrivilege = {"admin"};
        /// <summary>
        /// Each of these property descriptions is listed in Meta; index is the only one with
        /// AccessType.Naming, as MakeRn builds the rn from it, and status is the only ReadWrite
        /// one.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,  256, null, new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,  null, null, new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[] {},  new string[] {"0-4294967295"});
        /// <summary>
        /// The modTs pattern expects a four-digit year, month 01-12, day 00-31, 'T', hour 00-23,
        /// minutes and seconds, an optional three-digit fraction and an optional '+' offset of two
        /// two-digit parts; 'defaultValue' and 'never' are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",  "never"},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[] {},  new string[] {"0-4294967295"});
        /// <summary>
        /// A comma-separated list of threshold names: up to 57 names each followed by a comma, then
        /// at most one more, so at most 58 names, for example 'avgMajor,maxCrit'.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,  256, null, new string[] {},  new string[] {"0-4294967295"});
        /// <summary>
        /// status accepts up to three of created, modified and deleted joined by commas, for
        /// example 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},  new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name and the rn template to the property list; its
        /// 'admin' array holds the same value as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntryHist5min", "eqptcapacityBDEntryHist5min", "HDeqptcapacityBDEntry5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {},  new string [] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        #endregion

    }
}
#pragma warning restore 0109 
