/*
 * Models one node of a managed-object tree as a set of string attributes that are read from an XML
 * element and written back to one. LoadFromXml fills the private fields from the element's
 * attributes and puts unknown attributes into xtraProperty. It then builds a child object for each
 * nested element and hands the reader to that child, so a whole subtree loads recursively.
 * WriteXml reverses this: it writes the attributes in a fixed order and then lets childWriteXml
 * write the children inside the same element. The public properties only read the fields, and
 * within this class only LoadFromXml assigns them. The static metadata lists each attribute's
 * allowed values and the "pdhcp-{name}" naming pattern that MakeRn follows.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
	public class DhcpPRelPg: ManagedObject
	{
		/// <summary>
		/// Backing fields for the attributes, filled only by LoadFromXml and read back by the
		/// get-only properties and WriteXml; each stays null until its attribute is read.
		/// </summary>
		private string childAction;
		private string configIssues;
		private string configSt;
		private string descr;
		private string lcOwn;
		private string matchT;
		private string modTs;
		private string monPolDn;
		private string name;
		private string pcTag;
		private string prio;
		private string scope;
		private string triggerSt;
		/// <summary>
		/// The value MarkDirty stores in the inherited dirty mask; it is the only mask value this
		/// class ever assigns.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		public DhcpPRelPg()
		{
		}

		/// <summary>
		/// Links both ways: the parent is recorded on this object first, and then this object
		/// registers itself with the parent, so the parent must not be null.
		/// </summary>
		public DhcpPRelPg(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites any earlier dirty bits with the full class mask, so after this call IsDirty
		/// can report the object as changed when WriteXml runs in Dirty mode.
		/// </summary>
		public override void MarkDirty () 
		{
		    this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The only attribute with no entry in the property list passed to Meta, although WriteXml
		/// and LoadFromXml still handle it.
		/// </summary>
		protected internal string ChildAction 
		{
		    get 
		    {
		        return this.childAction;
		    }
  		}

		public string ConfigIssues 
		{
		    get 
		    {
		        return this.configIssues;
		    }
  		}

		public string ConfigSt 
		{
		    get 
		    {
		        return this.configSt;
		    }
  		}

		public string Descr 
		{
		    get 
		    {
		        return this.descr;
		    }
  		}

		public string LcOwn 
		{
		    get 
		    {
		        return this.lcOwn;
		    }
  		}

		public string MatchT 
		{
		    get 
		    {
		        return this.matchT;
		    }
  		}

		public string ModTs 
		{
		    get 
		    {
		        return this.modTs;
		    }
  		}

		public string MonPolDn 
		{
		    get 
		    {
		        return this.monPolDn;
		    }
  		}

		public string Name 
		{
		    get 
		    {
		        return this.name;
		    }
  		}

		public string PcTag 
		{
		    get 
		    {
		        return this.pcTag;
		    }
  		}

		public string Prio 
		{
		    get 
		    {
		        return this.prio;
		    }
  		}

		public string Scope 
		{
		    get 
		    {
		        return this.scope;
		    }
  		}

		public string TriggerSt 
		{
		    get 
		    {
		        return this.triggerSt;
		    }
  		}
        /// <summary>
        /// The cast to AciBase throws InvalidCastException if the given object is not an AciBase;
        /// the child is appended without any duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "dhcpPRelPg" as the element name, the same name that appears in Meta, so this
        /// output can be read back by LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "dhcpPRelPg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option, so any other option, such as Dirty on
            // a changed object, writes a bare element holding only its children.
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("configSt", this.configSt);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
              // dn and rn are inherited fields; they are written in alphabetical order together
              // with this class's own attributes.
              w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("matchT", this.matchT);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("pcTag", this.pcTag);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("prio", this.prio);
            }
            if (option == WriteXmlOption.All)
            {
              // When rn was never set, it is derived from dn by removing everything up to the last
              // slash that sits outside square brackets; the balancing groups keep slashes inside
              // brackets. Example: "uni/tn-a/ap-b/epg-[x/y]" gives "epg-[x/y]". At "epg-[x/" a
              // bracket is still open, so the match backs off to "ap-b/".
              if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
              else w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("scope", this.scope);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
              w.WriteAttributeString("triggerSt", this.triggerSt);
            }
            // Children are written after all the attributes and before the end tag, so they nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element; on return it is on
        /// the matching end element, or still on the start element if the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // node, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object and passed to every child load below, so the
            // whole subtree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
               // The catch handler stores the same name and value through the indexer instead of
               // Add, so a value that made an assignment throw is still kept.
               try
               {
                 switch (r.Name)
                 {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "configIssues":
                        this.configIssues = r.Value;
                        break;
                    case "configSt":
                        this.configSt = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "matchT":
                        this.matchT = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "pcTag":
                        this.pcTag = r.Value;
                        break;
                    case "prio":
                        this.prio = r.Value;
                        break;
                    case "rn":
                        // This depends on attribute order: dn can only be used if it came before
                        // rn. If rn is empty and comes first, rn stays empty.
                        if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                        else rn = r.Value;
                        break;
                    case "scope":
                        this.scope = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "triggerSt":
                        this.triggerSt = r.Value;
                        break;
    
                    default:
                        // Any attribute name not listed above is kept under the key that
                        // Utils.FirstCharUpper makes from that name, so unknown attributes survive
                        // a load.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
               }
               catch 
               {
                     // That exception leaves the loop.
                     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            // An empty element has no children and no end tag to consume.
            if (empty) return;
        	while (r.Read())
        	{
            	    // Each child's LoadFromXml consumes its own end tag, so the first EndElement
            	    // seen here belongs to this element and ends the load.
            	    if (r.NodeType == XmlNodeType.EndElement) return;
            	    // Text, whitespace and comment nodes between children are skipped.
            	    if (r.NodeType != XmlNodeType.Element) continue;
            	    AciBase mo = ClassFactory.CreateObject(r.Name);
            	    // The child is added to the list before it loads, so it stays in the list even
            	    // if its load throws part way through.
            	    child.Add(mo);
            	    mo.LoadFromXml(r, Acihandle);
		}
        }
        /// <summary>
        /// Holds the same two privilege strings that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","tenant-network-profile"};




        public override string MakeRn()
        {

            // Builds the relative name from the naming property, matching Meta's "pdhcp-{name}"
            // pattern. For example, name "relay1" gives "pdhcp-relay1", and a null name gives
            // "pdhcp-".
            return string.Format("pdhcp-{0}",name);
        }

        public string MakePDn()
        {


            return string.Format("None");
        }

        /// <summary>
        /// Allows a comma-separated list of up to eleven listed issue values, for example
        /// "bd-not-present,context-not-present", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows at most 128 characters, all taken from the listed punctuation, letters and
        /// digits; descr is marked ReadWrite, unlike most of these properties.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"All", "AtleastOne", "AtmostOne", "None", "defaultValue"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a timestamp such as "2020-01-31T23:59:59.123+05:30", where the milliseconds and
        /// offset are optional, or one of the listed values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only property marked Naming; its pattern of 1 to 64 letters, digits and "-.:_"
        /// limits the name that MakeRn inserts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only property with the range string "0-16777215"; all the others use "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16777215"});

        /// <summary>
        /// Allows up to three comma-separated values taken from created, modified and deleted, or
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "not_triggerable", "triggerable"}, new string[] {"0-4294967295"});


        /// <summary>
        /// Class-level metadata: the class and XML names, the same rn pattern that MakeRn builds,
        /// the child class names, the privileges shared with AccessPrivilege, and fifteen property
        /// entries in the same alphabetical order WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpPRelPg", "dhcpPRelPg", "pdhcp-{name}", _VersionMeta.Version102j, 
        AciMoMeta.AccessType.OutputOnly, new string[] {"DhcpPEp", "DhcpProvLbl", "FaultCounts", "FaultDelegate", "FaultInst", "FvCtrctCtxDefCont", "FvOrchsInfo", "FvRInfoHolder", "FvRsCons", "FvRsConsIf", "FvRsCustQosPol", "FvRsProtBy", "FvRsProv", "FvRtARemoteHostToEpg", "FvRtDestEpg", "FvRtDevEpg", "FvRtEpg", "FvRtFuncToEpg", "FvRtMgmtEPg", "FvRtNtpProvToEpg", "FvRtProfileToEpg", "FvRtProv", "FvRtSecProvToEpg", "FvRtSrcToEpg", "FvRtSvcMgmtEpg", "FvRtTermToEPg", "FvRtVConnToEpgEp", "FvRtVConnToEpgSubnet", "FvRtVsrcToEpg", "FvSharedService", "HealthInst", "HealthNodeInst", "InfraRsInfraBD", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "TagAliasDelInst", "TagAliasInst", "TagInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst", "VsvcConsLbl", "VzConsCtrctLbl", "VzConsLbl", "VzConsSubjLbl", "VzProvCtrctLbl", "VzProvLbl", "VzProvSubjLbl"}, new string[] {"admin","tenant-network-profile"}, new AciPropertyMeta[] {ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, TriggerStMeta});
}
}
