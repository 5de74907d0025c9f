/*
 * Holds one span source-to-path-endpoint relation in memory and moves it to and from XML, in the
 * same way as SpanRsSrcToEpg. It adds fstate and fstateMap and uses tDn as the naming property.
 * LoadFromXml fills fields from a start tag, keeps unknown or unparsable attributes in
 * xtraProperty and loads nested elements as children. WriteXml writes that state back, and
 * dirtyMask0 limits a Dirty write to changed attributes. The constructor taking tDn and the TDn
 * setter let outside code give the object its target, and MakeRn builds the relative name from it.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class SpanRsSrcToPathEp : ManagedObject
    {
        /// <summary>
        /// These fields change only through LoadFromXml, except tDn, which also has a setter.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string fstate;
        /// <summary>
        /// Read as a 64-bit unsigned number; text that does not parse is kept in xtraProperty as
        /// FstateMap instead.
        /// </summary>
        private ulong fstateMap;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;

        /// <summary>
        /// Bit 16 marks tDn; WriteXml also tests 1 for dn, 2 for rn, 4 for status and 8 for extras,
        /// and FLD_MASK0 below is all five, 31.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        private const uint FLD_MASK0 = 31u;


        

    /// <summary>
    /// Matches the privilege list passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };


        






        /// <summary>
        /// Leaves tDn null, so MakeRn gives rssrcToPathEp-[] until a tDn is set or loaded.
        /// </summary>
        public SpanRsSrcToPathEp() {                
        }

        public SpanRsSrcToPathEp(ManagedObject pMo)
        {
            // Records the parent first and then registers with it; tDn stays unset, so MakeRn has
            // no target until one is assigned.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);            
        }


	    
/// <summary>
/// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
/// </summary>
public SpanRsSrcToPathEp(ManagedObject pMo, string tDn)
	    {
		    this.SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
		    
				
		    // Because tDn names this object, a Dirty write of a newly built relation then carries
		    // the value its rn is built from.
		    this.TDn = tDn;
		    
		    }

        
        public override void MarkDirty() {
            // Overwrites the mask with 31, so the next Dirty write sends dn, rn, status, tDn and
            // all extras even if only one had changed.
            dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction { get { return this.childAction; } }
        public string ForceResolve { get { return this.forceResolve; } }
        public string Fstate { get { return this.fstate; } }
        public ulong FstateMap { get { return this.fstateMap; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string MonPolDn { get { return this.monPolDn; } }
        public string RType { get { return this.rType; } }
        public string State { get { return this.state; } }
        public string StateQual { get { return this.stateQual; } }
        public string TCl { get { return this.tCl; } }
        /// <summary>
        /// Each set ORs in bit 16 before storing, so assigning the same value still counts as a
        /// change; MakeRn reads the new value on its next call.
        /// </summary>
        public string TDn { get { return this.tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; this.tDn = value; } }
        public string TType { get { return this.tType; } }
        public ushort Uid { get { return this.uid; } }

        /// <summary>
        /// Adds to child, which LoadFromXml also appends to; mo must be an AciBase for the cast to
        /// succeed.
        /// </summary>
        public void AddChild(ManagedObject mo) {

            child.Add((AciBase)mo);

        }


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// fstate is limited to these words; the class itself only stores whatever text it reads.
        /// </summary>
        public static readonly AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate", "fstate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","invalid-src-epg-type","invalid-src-port-type","no-fault","no-vpc-src-for-local-dest","nonlocal-src-port","src-epg-not-available","src-epg-not-ready","src-port-same-as-dest"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap", "fstateMap", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","fabricPathEp","unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the only property with Naming access here, matching the {[TDn]} slot in Meta's rn
        /// pattern and the value MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern rssrcToPathEp-{[TDn]} puts tDn in brackets, so relations under one parent
        /// with different tDn values get different rns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSrcToPathEp", "spanRsSrcToPathEp", "rssrcToPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst" }, new string[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,FstateMeta,FstateMapMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});


        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Default element name is spanRsSrcToPathEp; the overload below lets a caller pick
            // another.
            WriteXml(w, "spanRsSrcToPathEp", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing is written, not even the tag, when a Dirty write finds no change.
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
              
              return;
            }

            w.WriteStartElement(localName);
		// Read-only attributes such as childAction, fstate and state are sent only with All. dn,
		// rn, status, tDn and extras are sent with any option except Dirty, and with Dirty only
		// when their bit is set.
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("childAction", this.childAction);
		 if ((option!= WriteXmlOption.Dirty) ||((dirtyMask0 & 0x01u) != 0 ))
			 w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("forceResolve", this.forceResolve);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("fstate", this.fstate);
		// Skipped when an unparsable fstateMap was saved in xtraProperty, since the extras loop
		// writes that raw text as fstateMap and the attribute would otherwise appear twice.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FstateMap"))
			 w.WriteAttributeString("fstateMap", System.Xml.XmlConvert.ToString(this.fstateMap));
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("lcOwn", this.lcOwn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("modTs", this.modTs);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("monPolDn", this.monPolDn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("rType", this.rType);
		 // An empty rn falls back to the text after the last slash in dn; a tDn that itself
		 // contains slashes is kept whole.
		 if ((option!= WriteXmlOption.Dirty) ||((dirtyMask0 & 0x02u) != 0 ))
			 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("state", this.state);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("stateQual", this.stateQual);
		 if ((option!= WriteXmlOption.Dirty) ||((dirtyMask0 & 0x04u) != 0 ))
			 w.WriteAttributeString("status", this.status);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("tCl", this.tCl);
		 // A tDn given through the constructor or setter is sent by a Dirty write; one read by
		 // LoadFromXml is not, unless MarkDirty ran.
		 if ((option!= WriteXmlOption.Dirty) ||((dirtyMask0 & FLD_MASK0_TDN) != 0 ))
			 w.WriteAttributeString("tDn", this.tDn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("tType", this.tType);
		// Same duplicate guard as for fstateMap, for a uid kept as raw text.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			 w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));

		// Bit 8 covers all extras together; a Dirty write sends the whole set or none of it.
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08u) != 0)) {
			foreach (string xtraProp in this.xtraProperty.Keys) {
				w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
			}
		}

		// Children follow the attributes inside this element and get the same option.
		childWriteXml(w, option);
            w.WriteEndElement();
        }

        

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

		// Must be taken while the reader is still on the element, since IsEmptyElement reads false
		// once the reader sits on an attribute.
		bool empty = r.IsEmptyElement;

	// The same handle is handed to each child loaded below.
	SetHandle(Acihandle);
	while(r.MoveToNextAttribute()) 
		{
		try
		{	
			// Each case copies the attribute into its field and sets no dirty bit; tDn goes to the
			// field rather than through the setter.
			switch(r.Name)
			{	
			case "childAction":
			childAction = r.Value; break;
		case "dn":
			 this.dn = r.Value;
				break;
		case "forceResolve":
			forceResolve = r.Value; break;
		case "fstate":
			fstate = r.Value; break;
		case "fstateMap":
			// ToUInt64 throws on negative or non-numeric text such as -1, and the catch then keeps
			// the text in xtraProperty under FstateMap.
			fstateMap = System.Xml.XmlConvert.ToUInt64(r.Value); break;
		case "lcOwn":
			lcOwn = r.Value; break;
		case "modTs":
			modTs = r.Value; break;
		case "monPolDn":
			monPolDn = r.Value; break;
		case "rType":
			rType = r.Value; break;
		case "rn":
			 // If this tag gave dn before an empty rn, rn is cut from dn as in WriteXml; with rn
			 // first, dn is still empty and rn stays as given.
			 this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
		case "state":
			state = r.Value; break;
		case "stateQual":
			stateQual = r.Value; break;
		case "status":
			this.status = r.Value; break;
		case "tCl":
			tCl = r.Value; break;
		case "tDn":
			 this.tDn = r.Value;
				break;
		case "tType":
			tType = r.Value; break;
		case "uid":
			// Values above 65535 make ToUInt16 throw, so they end up in xtraProperty as Uid.
			uid = System.Xml.XmlConvert.ToUInt16(r.Value); break;
			default:
				// Names not listed above are stored with their first character run through
				// Utils.FirstCharUpper; WriteXml passes them through Utils.FirstCharLower on the
				// way out.
				this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
			}
		}
		catch(Exception) {
			// Whatever the switch threw, the raw text is stored by indexer under the upper-cased
			// name, so the attribute survives a round trip even when its field could not take it.
			this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
		}
			
		}
		if (empty) {
			return;
		}
		// Stops at the first EndElement, so each child's LoadFromXml must leave the reader on or
		// beyond its own end tag.
		while(r.Read()) {
			if (r.NodeType == System.Xml.XmlNodeType.EndElement) 
				break;

			  // Text, whitespace and comments between children are ignored.
			  if (r.NodeType != System.Xml.XmlNodeType.Element)
				  continue;
		
				// ClassFactory picks the class from the element name; the child joins the list
				// before its attributes are loaded.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				this.child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
		}
        }
        
	public override string MakeRn()
	{
			// Wraps tDn in square brackets after the prefix. For example, tDn
			// topology/pod-1/paths-101/pathep-[eth1/1] gives
			// rssrcToPathEp-[topology/pod-1/paths-101/pathep-[eth1/1]], whose slashes sit inside
			// brackets and so survive the rn cut from dn. A null tDn gives rssrcToPathEp-[].
			return string.Format("rssrcToPathEp-[{0}]", this.tDn);   
	}

	public string MakePDn()
	{
			// Returns the constant text None, whatever the object holds.
			return string.Format("None");
	}

	
    }

  

}
