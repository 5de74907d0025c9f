using System;
using System.Dynamic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	/// A debug monitoring group. Monitoring groups are objects that contain debug monitoring targets to be statically monitored across leaf switches and control blades
	/// 
	///</summary>
	public class DbgAC : ManagedObject
	{
	
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private const UInt32 FLD_MASK0 = 0x0Fu;

		///<summary>
		/// Build a default object, you need to call SetParentManagedObject
		///</summary>
		public DbgAC()
		{
			
		}
	
		///<summary>
		/// Build an object and insert in to the pMo parentMO tree
		///</summary>
		/// <param name="pMo">Parent object.[ManagedObject]</param>
		public DbgAC(ManagedObject pMo)
		{
			//set parent and add child
			this.SetParentManagedObject(pMo);
			// The parent is set before the object is added, the same order as in
			// DatetimeStatistics.
			pMo.AddManagedObject(this);
		}
		
		///<summary>
		/// use MarkDirty() to make dirty​
		///</summary>
		public override void MarkDirty()
		{
			// The bits match the class's FLD_MASK0, but WriteXml for this class checks none of
			// them.
			dirtyMask0 = FLD_MASK0;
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

        //Accessor for atribute LcOwn
        /// <summary>
        /// 
        ///Specifies who owns the object
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        //Accessor for atribute ModTs
        /// <summary>
        /// 
        ///All timestamps are UTC.
        ///System records the time the object was changed. That time is then displayed in the logs.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        //Accessor for atribute MonPolDn
        /// <summary>
        /// 
        ///A reference to the monitoring policy to use for debug monitoring configuration.
        /// </summary>
        public string MonPolDn
        {
            get { return monPolDn; }
        }

        ///<summary>
        /// Add child object
        ///</summary>
        public void AddChild(ManagedObject mo)
        {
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
			// The tag name must match "dbgAC" in Meta, so that ClassFactory can rebuild this class
			// from XML.
			WriteXml(w, "dbgAC", option);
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
			// A clean object is skipped together with all its children in Dirty mode.
			if (option == WriteXmlOption.Dirty &&  !IsDirty())
				return;

			w.WriteStartElement(localName);
			// Every attribute here is written only in All mode. A dirty DbgAC in Dirty mode
			// therefore writes an empty element holding only its dirty children.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
            // The same rn fallback as in DatetimeStatistics applies: when rn is empty, it is taken
            // as the text after the last slash in dn.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            
			// Children are written inside this element, before its end tag.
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
			// Captured before the attributes are walked, because on an attribute node
			// IsEmptyElement does not describe the element.
			bool bEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) // walk thru attributes
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
					        childAction = r.Value;
					        break;
				        case "dn":
					        dn = r.Value;
					        break;
				        case "lcOwn":
					        lcOwn = r.Value;
					        break;
				        case "modTs":
					        modTs = r.Value;
					        break;
				        case "monPolDn":
					        monPolDn = r.Value;
					        break;
				        case "rn":
					        // The dn fallback only applies if dn appeared earlier among the
					        // attributes.
					        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					        break;
				        case "status":
					        status = r.Value;
					        break;
				        default:
					        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					        break;
					}
				}
				catch {
					// A failed assignment keeps the raw text as an extra property under its
					// uppercase name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;	
				}
			}
			// A self-closing element has no children or end tag to consume.
			if (bEmpty ) return;
			while (r.Read())
			{
				// Returns at this element's own end tag. Each nested LoadFromXml consumes its
				// child's end tag.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;

			// The child class is picked by tag name, for example one of the classes listed in
			// Meta.
			dynamic tmp = ClassFactory.CreateObject((string)r.Name);
			AciBase newChild = (tmp);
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
        public static string[] AccessPrivilege = new string[] { "admin" };


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// LcOwn is a free string field. The values listed here are its allowed values, starting
        /// with "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// This class is OutputOnly, unlike DatetimeStatistics. The first array names the classes
        /// that may appear as its children.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgAC", "dbgAC", "ac", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DbgACProbes", "DbgAcFsmSt", "DbgAcPath", "DbgDVPCPath", "DbgODAC", "DbgOGAC", "DbgSDVPCPath", "DbgSVPCPath", "DbgTenant", "FaultCounts", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });
    }

}
