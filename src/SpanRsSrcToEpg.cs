/*
 * Holds one span source-to-EPG relation in memory and moves it to and from XML. LoadFromXml fills
 * the private fields from a start tag's attributes and keeps unknown or unparsable attributes in
 * xtraProperty. It then builds child objects from nested elements. WriteXml turns the same state
 * back into an element, and dirtyMask0 decides which attributes a Dirty write emits. TDn has the
 * only setter, and within this class that setter and MarkDirty are the only code that adds dirty
 * bits.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class SpanRsSrcToEpg : ManagedObject
    {
        /// <summary>
        /// These fields change only through LoadFromXml, except tDn, which also has a setter.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Parsed as a 16-bit unsigned number; text outside 0 to 65535 or not numeric goes to
        /// xtraProperty instead, as LoadFromXml shows.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit for tDn, set by the TDn setter and tested in WriteXml; the other bits WriteXml tests
        /// are 1 for dn, 2 for rn, 4 for status and 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// All five dirty bits at once: 31 is 1, 2, 4, 8 and 16 together.
        /// </summary>
        private const uint FLD_MASK0 = 31u;


        

    /// <summary>
    /// Same two privilege names as those passed to Meta below, kept as a separate array.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };


        





        /// <summary>
        /// Leaves every field at its default and the object without a parent; LoadFromXml or the
        /// TDn setter supplies its state afterwards.
        /// </summary>
        public SpanRsSrcToEpg() {                
        }

        public SpanRsSrcToEpg(ManagedObject pMo)
        {
            // Links both ways: the object records its parent and the parent lists it, so building
            // a tree needs no second call.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);            
        }

        
        public override void MarkDirty() {
            // Replaces the mask rather than adding to it, so a Dirty write afterwards emits dn,
            // rn, status, tDn and every extra property.
            dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction { get { return this.childAction; } }
        public string ForceResolve { get { return this.forceResolve; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string MonPolDn { get { return this.monPolDn; } }
        public string RType { get { return this.rType; } }
        public string State { get { return this.state; } }
        public string StateQual { get { return this.stateQual; } }
        public string TCl { get { return this.tCl; } }
        /// <summary>
        /// Setting TDn, even to its current value, marks bit 16, so the next Dirty write includes
        /// tDn; LoadFromXml writes the field directly and sets no bit.
        /// </summary>
        public string TDn { get { return this.tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; this.tDn = value; } }
        public string TType { get { return this.tType; } }
        public ushort Uid { get { return this.uid; } }

        /// <summary>
        /// Appends to child, the same list LoadFromXml fills from nested elements; the cast
        /// requires mo to be an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {

            child.Add((AciBase)mo);

        }


        /// <summary>
        /// Each property meta gives the property name, its XML attribute, type, access and allowed
        /// words. Here only StatusMeta and TDnMeta are ReadWrite, and all others are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// modTs must fit a year-month-day, T, hour:minute:second pattern with an optional
        /// three-digit fraction and an optional +hh:mm offset, or be one of the listed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status accepts up to three of created, modified and deleted joined by commas, for
        /// example created,modified; the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","dhcpCRelPg","dhcpPRelPg","fvAEPg","fvEPg","infraCEPg","infraPEPg","l2extInstP","l3extInstP","mgmtInB","unspecified","vnsEPpInfo"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn rssrcToEpg contains no property value, so every object of this class under one
        /// parent gets the same rn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSrcToEpg", "spanRsSrcToEpg", "rssrcToEpg", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst", "SpanTaskParam" }, new string[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});


        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under the element name spanRsSrcToEpg; a caller needing another element name
            // uses the overload that takes localName.
            WriteXml(w, "spanRsSrcToEpg", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object produces no element at all, not even an empty
            // tag.
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
              
              return;
            }

            w.WriteStartElement(localName);
		// All emits every attribute. Dirty emits only the dn, rn, status, tDn and extras whose
		// bits are set. Any other option emits those five groups regardless of bits and skips the
		// read-only attributes.
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("childAction", this.childAction);
		 if ((option!= WriteXmlOption.Dirty) ||((dirtyMask0 & 0x01u) != 0 ))
			 w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("forceResolve", this.forceResolve);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("lcOwn", this.lcOwn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("modTs", this.modTs);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("monPolDn", this.monPolDn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("rType", this.rType);
		 // An empty rn is derived from dn by deleting everything up to the last slash outside
		 // square brackets. For example, uni/a/b/rssrcToEpg gives rssrcToEpg. If no such slash
		 // exists, dn is written unchanged.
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
		 // Bit 16 comes only from the TDn setter or MarkDirty, so a tDn read by LoadFromXml is
		 // left out of a Dirty write.
		 if ((option!= WriteXmlOption.Dirty) ||((dirtyMask0 & FLD_MASK0_TDN) != 0 ))
			 w.WriteAttributeString("tDn", this.tDn);
		if (option == WriteXmlOption.All)
			 w.WriteAttributeString("tType", this.tType);
		// A uid that failed to parse was stored in xtraProperty as Uid; skipping the field here
		// keeps the extras loop from writing uid a second time.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			 w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));

		// All extras share bit 8, so a Dirty write sends all of them or none.
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08u) != 0)) {
			foreach (string xtraProp in this.xtraProperty.Keys) {
				w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
			}
		}

		// Children are written inside this element with the same option, before the end tag closes
		// it.
		childWriteXml(w, option);
            w.WriteEndElement();
        }

        

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

		// Read before moving onto attributes, because IsEmptyElement reads false once the reader
		// sits on an attribute; a self-closing element must skip the child loop.
		bool empty = r.IsEmptyElement;

	// The handle set here is also passed to each child loaded at the end.
	SetHandle(Acihandle);
	while(r.MoveToNextAttribute()) 
		{
		try
		{	
			// Each known attribute is copied into its field without touching dirtyMask0.
			switch(r.Name)
			{	
			case "childAction":
			childAction = r.Value; break;
		case "dn":
			 this.dn = r.Value;
				break;
		case "forceResolve":
			forceResolve = r.Value; break;
		case "lcOwn":
			lcOwn = r.Value; break;
		case "modTs":
			modTs = r.Value; break;
		case "monPolDn":
			monPolDn = r.Value; break;
		case "rType":
			rType = r.Value; break;
		case "rn":
			 // The dn fallback works only if dn came earlier in the same tag; with rn first, dn is
			 // still unset and an empty rn stays empty.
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
			// ToUInt16 throws on text such as 70000 or abc, which sends the raw text to the catch
			// below.
			uid = System.Xml.XmlConvert.ToUInt16(r.Value); break;
			default:
				// Unrecognised names are kept under the name with its first character passed
				// through Utils.FirstCharUpper, so WriteXml can emit them again.
				this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
			}
		}
		catch(Exception) {
			// Anything the switch throws, such as a failed number parse, lands here, and the raw
			// text is stored by indexer under the upper-cased name so the attribute is not lost.
			this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
		}
			
		}
		if (empty) {
			return;
		}
		// Stops at the first EndElement met here, so each child's LoadFromXml must leave the
		// reader on or past that child's own end tag.
		while(r.Read()) {
			if (r.NodeType == System.Xml.XmlNodeType.EndElement) 
				break;

			  // Whitespace, text and comment nodes between children are skipped.
			  if (r.NodeType != System.Xml.XmlNodeType.Element)
				  continue;
		
				// The element name picks the class through ClassFactory; the child joins the list
				// before its own attributes are read.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				this.child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
		}
        }
        
	public string MakePDn()
	{
			// Returns the fixed text None; nothing here depends on the object's fields.
			return string.Format("None");
	}

    }

  

}
