using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;



namespace Calranex.Aci
{
    /// <summary>
    /// Output-only object named by its outDn. The relative name has the form outDn-[value], and the
    /// object is listed under FvAEPgCont as its parent class.
    /// </summary>
    public class FvOutCont :	ManagedObject
    {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		private string outDn;

        public FvOutCont()
        {
        }
        
        /// <summary>
        /// The parent link is set first, then this object is registered among the parent's
        /// children. Both sides therefore refer to each other once construction finishes.
        /// </summary>
        public FvOutCont( ManagedObject pMo)
        {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        public FvOutCont(ManagedObject pMo
            , string outDn
        )
        {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            this.outDn = outDn;
        }

		/// <summary>
		/// Sets every bit of FLD_MASK0 at once, so all tracked fields count as changed. There is no
		/// per-field dirty marking here.
		/// </summary>
		public override void MarkDirty() 
		{
			dirtyMask0 = FLD_MASK0;
		}

		
		/// <summary>
		/// Access mode. User is allowed to modify this attribute. 
		/// </summary>
		protected internal string ChildAction
		{ 
			get { return this.childAction; } 
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// Set when the source of the MO is the managed system, and not a pol file. 
		/// <ul>
        /// <li>defaultValue: Value has been defaulted.</li>
        /// <li>implicit: Value is implicit based on field content. Implicit may mean that the object was present for upgraded policies and was only retained to preserve configurations. Current creation of policies will not result in the creation of the formal object.</li>
        /// <li>local: Local value.</li>
        /// <li>policy: Value applied as default policy.</li>
        /// <li>replica: This is a system generated replica of policy and user cannot modify this property. </li>
        /// <li>resolveOnBehalf: Value resolved from an alternate managed object instance.</li>
		/// </ul>
		/// </summary>
		public string LcOwn
		{
			get {return this.lcOwn;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// Last called modification timestamp. 
		/// <ul>
        /// <li>defaultValue: Value not yet set. Using default.</li>
        /// <li>never: Value has never been modified.</li>
		/// </ul>
		/// </summary>
		public string ModTs
		{
			get {return this.modTs;}  
		}
		/// <summary>
		/// Access mode. Read/Write, controlled by managed system. A user can modify this attribute. 
		/// Name or alias to use for the bound object. 
		/// </summary>
		public string Name
		{ 
			get { return this.name; } 
		}
		/// <summary>
		/// Access mode. Naming. User is required to name the access mode when creating the object. User can read the attribute after its creation. 
		/// </summary>
		public string OutDn
		{ 
			get { return this.outDn; } 
		}
		/// <summary>
		/// Appends without checking for duplicates. Adding the same object twice makes WriteXml
		/// emit it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{ 
			child.Add(mo); 
		}
		
		public override void WriteXml( XmlWriter w , WriteXmlOption option=WriteXmlOption.All )
		{
			WriteXml( w , "fvOutCont" , option );
		}
		
		/// <summary>
		/// With option Dirty, a clean object writes nothing at all. A dirty one writes a bare
		/// element with no attributes, because every attribute below is gated on All; only its
		/// children are written.
		/// </summary>
		public override void WriteXml(XmlWriter w , string localName , WriteXmlOption option=WriteXmlOption.All )
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement( localName );
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("modTs", modTs);
            }
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("name", this.name);
			}
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("outDn", this.outDn);
			}
			if (WriteXmlOption.All == option) 
			{
				// When rn is unset but dn is known, rn is taken as the text after the last slash
				// in dn. For example, dn "uni/tn-a/ap-b" gives "ap-b".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w , option );
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r , AciHandle Acihandle=null )
		{
			// This must be read before the attribute loop. Once the reader sits on an attribute,
			// IsEmptyElement reports false, and a self-closing element would then be read past its
			// end.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try{
				switch ( r.Name)
				{
					case "childAction":	this.childAction = r.Value; break;
					case "dn":	this.dn = r.Value; break;
					case "lcOwn":	this.lcOwn = r.Value; break;
					case "modTs":	this.modTs = r.Value; break;
					case "name":	this.name = r.Value; break;
					case "outDn":	this.outDn = r.Value; break;
					// This relies on dn having been read before rn. If the rn attribute comes
					// first and is empty, rn stays empty.
					case "rn":	this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
					case "status":	this.status = r.Value; break;

					default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
				}
				catch {
						this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					  }
			}
			if (wasEmpty) return;
			// Each nested LoadFromXml consumes its child's subtree, so the first EndElement met
			// here closes this element. Whitespace and text nodes are skipped.
			while (r.Read())
			{
				if ( r.NodeType == XmlNodeType.EndElement)
						break;
				if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// For example, outDn "uni/x" gives "outDn-[uni/x]".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("outDn-[{0}]", outDn);
		}
		
        public string MakePDn()
        {
			return string.Format("None");
		}
		
        /// <summary>
        /// Four bits, all of which MarkDirty sets.
        /// </summary>
        const uint FLD_MASK0 = 0xf
;	
		
		public static string[] AccessPrivilege = { "admin"};
		
		private static Dictionary<string,int> propertyIndex;	  
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,(uint?)(0u) ,(uint?)(256u),null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Allows at most 16 characters from letters, digits, '-', '.', ':' and '_'. The empty
		/// string also matches.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite ,null,null,@"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta OutDnMeta = new AciPropertyMeta("OutDn","outDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming ,(uint?)(0u) ,(uint?)(256u),null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,(uint?)(0u) ,(uint?)(256u),null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Allows up to three comma-separated words, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite ,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("FvOutCont","fvOutCont","outDn-{[OutDn]}", _VersionMeta.Version102j, 
                                    AciMoMeta.AccessType.OutputOnly,new string[]{"FvAEPgCont"}, new string[]{"admin"}
									, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,NameMeta,OutDnMeta,RnMeta,StatusMeta});
    }
}
