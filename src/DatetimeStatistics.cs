using System;
using System.Dynamic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	/// Definition of dbgStatistics, time statistics specifically for NTP. 
	/// 
	///</summary>
	public class DatetimeStatistics : ManagedObject
	{
	
		private UInt32 badAuth;
		private UInt32 badDispersion;
		private UInt32 badRefTime;
		private UInt32 bogusOrg;
		private byte candidateOrder;
		private string childAction;
		private string clearTs;
		private UInt32 duplicate;
		private string modTs;
		private UInt32 numberProcessed;
		private UInt32 numberSent;
		private UInt32 timeReachable;
		private UInt32 timeReceived;
		private UInt32 timeToSend;
		/// <summary>
		/// Four low bits, one per field that can be written in Dirty mode. A new such field needs a
		/// new bit here and in WriteXml.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x0Fu;

		///<summary>
		/// Build a default object, you need to call SetParentManagedObject
		///</summary>
		public DatetimeStatistics()
		{
			
		}
	
		///<summary>
		/// Build an object and insert in to the pMo parentMO tree
		///</summary>
		/// <param name="pMo">Parent object.[ManagedObject]</param>
		public DatetimeStatistics(ManagedObject pMo)
		{
			//set parent and add child
			this.SetParentManagedObject(pMo);
			// The parent is set before the object is added, so it already has its parent when it
			// joins the parent's tree.
			pMo.AddManagedObject(this);
		}
		
		///<summary>
		/// use MarkDirty() to make dirty​
		///</summary>
		public override void MarkDirty()
		{
			// Sets all four dirty bits used by WriteXml: 1 for dn, 2 for rn, 4 for status and 8
			// for the extra properties. The counters have no bit because they are written only in
			// All mode.
			dirtyMask0 = FLD_MASK0;
		}

        //Accessor for atribute BadAuth
        ///<summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        ///</summary>
        public UInt32 BadAuth
        {
            get { return badAuth; }
        }

        //Accessor for atribute BadDispersion
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 BadDispersion
        {
            get { return badDispersion; }
        }

        //Accessor for atribute BadRefTime
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 BadRefTime
        {
            get { return badRefTime; }
        }

        //Accessor for atribute BogusOrg
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 BogusOrg
        {
            get { return bogusOrg; }
        }

        //Accessor for atribute CandidateOrder
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public byte CandidateOrder
        {
            get { return candidateOrder; }
        }

        //Accessor for atribute ChildAction
        /// <summary>
        /// 
        ///Indicates whether to allow or reject checks in a consistency validation
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        //Accessor for atribute ClearTs
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public string ClearTs
        {
            get { return clearTs; }
        }

        //Accessor for atribute Duplicate
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 Duplicate
        {
            get { return duplicate; }
        }

        //Accessor for atribute ModTs
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        //Accessor for atribute NumberProcessed
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 NumberProcessed
        {
            get { return numberProcessed; }
        }

        //Accessor for atribute NumberSent
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 NumberSent
        {
            get { return numberSent; }
        }

        //Accessor for atribute TimeReachable
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 TimeReachable
        {
            get { return timeReachable; }
        }

        //Accessor for atribute TimeReceived
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 TimeReceived
        {
            get { return timeReceived; }
        }

        //Accessor for atribute TimeToSend
        /// <summary>
        /// 
        ///A timeSamples object shall have a unique identity constructed by prepending the prefix Dbg to the class, DatetimeStatistics. The unique prefix allows an abstract model to be used.
        ///A timeSamples object shall contain a child relative name composed by prepending the prefix Satistics to a source id which is an IP address in conventional dot notation.
        ///Auto-clear: The timeSample statistics shall be cleared prior to generating a sample set.​
        /// </summary>
        public UInt32 TimeToSend
        {
            get { return timeToSend; }
        }

        ///<summary>
        /// Add child object
        ///</summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo does not derive from AciBase.
            this.child.Add((AciBase)mo);
        }
		///<summary>
		///useful while writing to xml 
		///</summary>
		/// <remarks>
		///<param name="w">XmlTextWriter.</param>
		///<param name="option">WriteXmlOption.</param>
		///</remarks>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The tag name here must match the XML name in Meta ("datetimeStatistics"), because
			// LoadFromXml of a parent creates children through ClassFactory by tag name.
			WriteXml(w, "datetimeStatistics", option);
		}
		
		///<summary>
		///useful while writing to xml 
		///</summary>
		/// <remarks>
		///<param name="w">XmlTextWriter.</param>
		///<param name="localName">tagName.</param>
		///<param name="option">WriteXmlOption.</param>
		///</remarks>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object with no dirty bits writes nothing, not even its children, so
			// clean subtrees under a clean parent are skipped as a whole.
			if (option == WriteXmlOption.Dirty &&  !IsDirty())
				return;

			w.WriteStartElement(localName);
            // The counters and timestamps are read-only in the metadata, so they go out only in
            // All mode and never in a Dirty update.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BadAuth")) { w.WriteAttributeString("badAuth", System.Xml.XmlConvert.ToString(this.badAuth)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BadDispersion")) { w.WriteAttributeString("badDispersion", System.Xml.XmlConvert.ToString(this.badDispersion)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BadRefTime")) { w.WriteAttributeString("badRefTime", System.Xml.XmlConvert.ToString(this.badRefTime)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BogusOrg")) { w.WriteAttributeString("bogusOrg", System.Xml.XmlConvert.ToString(this.bogusOrg)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("CandidateOrder")) { w.WriteAttributeString("candidateOrder", System.Xml.XmlConvert.ToString(this.candidateOrder)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("clearTs", this.clearTs); }
            // Bit 1 of dirtyMask0 gates dn. In All mode it is always written, whatever the mask.
            if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & 1) == 0)) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Duplicate")) { w.WriteAttributeString("duplicate", System.Xml.XmlConvert.ToString(this.duplicate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("NumberProcessed")) { w.WriteAttributeString("numberProcessed", System.Xml.XmlConvert.ToString(this.numberProcessed)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("NumberSent")) { w.WriteAttributeString("numberSent", System.Xml.XmlConvert.ToString(this.numberSent)); }
            if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & 2) == 0)) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            // Status is the only read-write property in the metadata, so it has its own dirty bit
            // (4).
            if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & 4) == 0)) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TimeReachable")) { w.WriteAttributeString("timeReachable", System.Xml.XmlConvert.ToString(this.timeReachable)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TimeReceived")) { w.WriteAttributeString("timeReceived", System.Xml.XmlConvert.ToString(this.timeReceived)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TimeToSend")) { w.WriteAttributeString("timeToSend", System.Xml.XmlConvert.ToString(this.timeToSend)); }
            // Bit 8 covers every extra property at once. Their names are written back with a
            // lowercase first letter, reversing the uppercase form used when they were read.
            if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & 8) == 0))
			foreach (string key in xtraProperty.Keys)
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			
			// Children are written inside this element, before its end tag, with the same option.
			// This is what keeps the nesting the XML format expects.
			childWriteXml(w,option);
			w.WriteEndElement();
		}


		 ///<summary>
        /// Use this routine to load instance from xml
        /// r.xmldata shold be available
        ///</summary>
		/// <remarks>
		///<param name="r">XmlDocument. [parent document]</param>
        ///<param name="Acihandle">database handle object.[optional]</param>
		///</remarks>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes. Once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			bool bEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each known attribute updates its field. An attribute that is missing leaves its
			// field as it was.
			while(r.MoveToNextAttribute()) // walk thru attributes
			{
				try
				{
					switch(r.Name)
					{
						case "badAuth":
					        // XmlConvert throws on text that is not a valid UInt32. The catch
					        // below then keeps the raw text as an extra property, and the field
					        // keeps its old value.
					        badAuth = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "badDispersion":
					        badDispersion = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "badRefTime":
					        badRefTime = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "bogusOrg":
					        bogusOrg = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "candidateOrder":
					        // The metadata range for CandidateOrder is wider than a byte. A value
					        // above 255 fails here and ends up in xtraProperty instead of the
					        // field.
					        candidateOrder = System.Xml.XmlConvert.ToByte(r.Value);
					        break;
				        case "childAction":
					        childAction = r.Value;
					        break;
				        case "clearTs":
					        clearTs = r.Value;
					        break;
				        case "dn":
					        dn = r.Value;
					        break;
				        case "duplicate":
					        duplicate = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "modTs":
					        modTs = r.Value;
					        break;
				        case "numberProcessed":
					        numberProcessed = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "numberSent":
					        numberSent = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "rn":
					        // The fallback to dn only works if the dn attribute came before rn in
					        // the element. Otherwise this.dn may not be set yet.
					        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					        break;
				        case "status":
					        status = r.Value;
					        break;
				        case "timeReachable":
					        timeReachable = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "timeReceived":
					        timeReceived = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        case "timeToSend":
					        timeToSend = System.Xml.XmlConvert.ToUInt32(r.Value);
					        break;
				        default:
					        // Unknown attributes are kept with an uppercase first letter, so
					        // WriteXml can write them back.
					        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					        break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;	
				}
			}
			// A self-closing element has no children and no end tag, so reading further would run
			// into the parent's content.
			if (bEmpty ) return;
			while (r.Read())
			{
				// The first EndElement reached here closes this element, because each child's
				// LoadFromXml reads up to and including its own end tag.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				// Text, whitespace and comments between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;

			// The child class is chosen by the element's tag name. An unknown tag depends on what
			// ClassFactory returns for it.
			dynamic tmp = ClassFactory.CreateObject((string)r.Name);
			AciBase newChild = (tmp);
			// The child is added before it loads, so it is already in the list if loading it
			// throws.
			child.Add(newChild);
			newChild.LoadFromXml(r, Acihandle);
			
			}
		}
        

		public string MakePDn()
		{
			string retString = string.Format("None");
			return retString;
		}

        ///<summary>
        /// AccessPrivilege
        ///</summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-mgmt" };


        /// <summary>
        /// The property metadata lists XML name, CLR type, access and limits. They should be kept
        /// in step with the switch in LoadFromXml and the writes in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta BadAuthMeta = new AciPropertyMeta("BadAuth", "badAuth", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta BadDispersionMeta = new AciPropertyMeta("BadDispersion", "badDispersion", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta BadRefTimeMeta = new AciPropertyMeta("BadRefTime", "badRefTime", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta BogusOrgMeta = new AciPropertyMeta("BogusOrg", "bogusOrg", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CandidateOrderMeta = new AciPropertyMeta("CandidateOrder", "candidateOrder", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DuplicateMeta = new AciPropertyMeta("Duplicate", "duplicate", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta NumberProcessedMeta = new AciPropertyMeta("NumberProcessed", "numberProcessed", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta NumberSentMeta = new AciPropertyMeta("NumberSent", "numberSent", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows up to three of created, modified or deleted separated by commas, and
        /// also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TimeReachableMeta = new AciPropertyMeta("TimeReachable", "timeReachable", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TimeReceivedMeta = new AciPropertyMeta("TimeReceived", "timeReceived", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TimeToSendMeta = new AciPropertyMeta("TimeToSend", "timeToSend", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// The relative-name prefix is "dbgStatistics". The first string array is empty, so this
        /// class lists no child classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeStatistics", "datetimeStatistics", "dbgStatistics", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "fabric-protocol-mgmt" }, new AciPropertyMeta[] { BadAuthMeta, BadDispersionMeta, BadRefTimeMeta, BogusOrgMeta, CandidateOrderMeta, ClearTsMeta, DnMeta, DuplicateMeta, ModTsMeta, NumberProcessedMeta, NumberSentMeta, RnMeta, StatusMeta, TimeReachableMeta, TimeReceivedMeta, TimeToSendMeta });
    }

}
