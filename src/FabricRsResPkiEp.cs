/*
 * Holds one relation object whose parent DN is fixed at uni/fabric/secRelnHolder and whose target
 * is named by tDn, keeping each attribute as a plain string. LoadFromXml fills the fields from an
 * element's attributes, then builds each nested element through ClassFactory and recurses into it.
 * WriteXml emits the element, writes its attributes only when the option is All, and then writes
 * its children.
 */
using System;
using System.Linq;

namespace Calranex.Aci{
	public class FabricRsResPkiEp : ManagedObject	{
		public FabricRsResPkiEp() { 
			}

		 /// <summary>
		 /// Links both ways: pMo becomes the parent, then this object registers itself with pMo; a
		 /// null pMo makes the AddManagedObject call throw.
		 /// </summary>
		 public FabricRsResPkiEp(ManagedObject pMo) {
		    SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
		}

		public static string[] AccessPrivilege = {"admin"};

		/// <summary>
		/// Assigns all four FLD_MASK0 bits at once, replacing the previous mask instead of adding
		/// to it.
		/// </summary>
		public  override void  MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		const UInt32 FLD_MASK0                                 = 0x0FU; //00001111
		/// <summary>
		/// Each meta pairs the C# property name with the XML attribute name, the string type, a
		/// version constant and an access type; Dn, Rn and TDn also pass 0u and 256u.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta           = new AciPropertyMeta("Dn","dn",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta ForceResolveMeta= new AciPropertyMeta("ForceResolve","forceResolve",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {@"defaultValue",@"false",@"no",@"true",@"yes",},
				new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta LcOwnMeta        = new AciPropertyMeta("LcOwn","lcOwn",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {@"defaultValue",@"implicit",@"local",@"policy",@"replica",@"resolveOnBehalf",},
				new string[] {@"0-4294967295",});
		/// <summary>
		/// The pattern describes year-month-day, a T, hours 00-23, minutes and seconds, an optional
		/// three-digit fraction after a dot, and an optional offset written with a plus sign.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta        = new AciPropertyMeta("ModTs","modTs",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {@"defaultValue",@"never",},
				new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta RTypeMeta        = new AciPropertyMeta("RType","rType",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {@"defaultValue",@"local",@"mo",@"service",},
				new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta RnMeta           = new AciPropertyMeta("Rn","rn",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta StateMeta        = new AciPropertyMeta("State","state",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {@"defaultValue",@"formed",@"invalid-target",@"missing-target",@"unformed",},
				new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta StateQualMeta    = new AciPropertyMeta("StateQual","stateQual",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {@"default-target",@"defaultValue",@"mismatch-target",@"none",},
				new string[] {@"0-4294967295",});
		/// <summary>
		/// Status and TDn are the only ReadWrite metas in this class; the pattern allows up to
		/// three of created, modified and deleted joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta       = new AciPropertyMeta("Status","status",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta TClMeta          = new AciPropertyMeta("TCl","tCl",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {@"defaultValue",@"pkiEp",@"unspecified",},
				new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta TDnMeta          = new AciPropertyMeta("TDn","tDn",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {}, new string[] {@"0-4294967295",});
		public static readonly AciPropertyMeta TTypeMeta        = new AciPropertyMeta("TType","tType",  typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,
				new string[] {@"all",@"defaultValue",@"mo",@"name",},
				new string[] {@"0-4294967295",});


		/// <summary>
		/// string.Format with no placeholders returns the literal unchanged, so every instance
		/// reports the same parent DN whatever its own dn holds.
		/// </summary>
		public string MakePDn() { 
			return string.Format("uni/fabric/secRelnHolder"); 
			}

		/// <summary>
		/// Gathers the class name, the XML element name, the version, OutputOnly access, the admin
		/// privilege and the twelve property metas declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
				@"FabricRsResPkiEp", @"fabricRsResPkiEp", @"rsresPkiEp",
				_VersionMeta.Version102j, 
				AciMoMeta.AccessType.OutputOnly,
			new string[] {},
			new string[] {@"admin"},
			new AciPropertyMeta[] {DnMeta,		ForceResolveMeta,		LcOwnMeta,		ModTsMeta,		RTypeMeta,		RnMeta,		StateMeta,		StateQualMeta,		StatusMeta,		TClMeta,		TDnMeta,		TTypeMeta, }
		);

		/// <summary>
		/// Raw attribute text; each field stays null until LoadFromXml meets its attribute, and
		/// nothing here checks the value against the metas.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;

		protected internal string ChildAction { get {return childAction;}}
		public string ForceResolve {
			get
			{
				return forceResolve;
			}
		}
		public string LcOwn {
			get
			{
				return lcOwn;
			}
		}
		public string ModTs {
			get
			{
				return modTs;
			}
		}
		public string RType {
			get
			{
				return rType;
			}
		}
		public string State {
			get
			{
				return state;
			}
		}
		public string StateQual {
			get
			{
				return stateQual;
			}
		}
		public string TCl {
			get
			{
				return tCl;
			}
		}
		public string TDn {
			get
			{
				return tDn;
			}
		}
		public string TType {
			get
			{
				return tType;
			}
		}

		/// <summary>
		/// The explicit cast to AciBase throws InvalidCastException if mo is not an AciBase; unlike
		/// the constructor that takes a parent, this sets no parent link.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}




		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricRsResPkiEp", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty an object that is not dirty writes nothing, and its children are skipped
			// with it.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Attributes are written only for All; under Dirty a dirty object yields an element
			// with no attributes that still wraps its children.
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("childAction",childAction);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("dn",dn);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("forceResolve",forceResolve);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("lcOwn",lcOwn);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("modTs",modTs);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("rType",rType);
		}
			if (WriteXmlOption.All == option)  {
				// The pattern strips the longest prefix ending in a slash outside square brackets,
				// tracking bracket depth with the d group: dn "uni/a/b-[x/y]" gives rn "b-[x/y]",
				// since the slash inside the brackets cannot end the match.
				if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
				{
					w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
				}
				else
				{
					w.WriteAttributeString("rn", rn);
				}
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("state",state);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("stateQual",stateQual);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("status",status);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("tCl",tCl);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("tDn",tDn);
		}
			if (WriteXmlOption.All == option)  {
				w.WriteAttributeString("tType",tType);
		}
			// Children must follow all attributes, because XmlWriter throws
			// InvalidOperationException when an attribute is written after element content has
			// begun.
			childWriteXml(w, option);

			w.WriteEndElement();				
		}


		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because once the reader sits on an attribute
			// IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try {
					switch(r.Name)  {
					case @"childAction":  			
						childAction = r.Value;
						break;
					case @"dn":  			
						dn = r.Value;
						break;
					case @"forceResolve":  			
						forceResolve = r.Value;
						break;
					case @"lcOwn":  			
						lcOwn = r.Value;
						break;
					case @"modTs":  			
						modTs = r.Value;
						break;
					case @"rType":  			
						rType = r.Value;
						break;
					case @"rn":  
						// Derivation works only if the dn attribute came earlier in the element;
						// an empty rn placed before dn stays empty.
						if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
						{
							rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
						}
						else
						{
							rn = r.Value;
						}
						break;
					case @"state":  			
						state = r.Value;
						break;
					case @"stateQual":  			
						stateQual = r.Value;
						break;
					case @"status":  			
						status = r.Value;
						break;
					case @"tCl":  			
						tCl = r.Value;
						break;
					case @"tDn":  			
						tDn = r.Value;
						break;
					case @"tType":  			
						tType = r.Value;
						break;
						default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
						// Any exception while handling an attribute, such as Add refusing a key
						// already stored, ends here; the value is then set by indexer, so the
						// later value wins.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so returning here keeps the loop
			// below from reading the parent's following nodes.
			if (isEmpty) return;	
                    
            while (r.Read()) { 
                switch (r.NodeType) {
                    // Nested elements are consumed by their own LoadFromXml calls, which in this
                    // class stop at their own end tag, so the first EndElement seen here closes
                    // this element.
                    case System.Xml.XmlNodeType.EndElement: 
                        return;
                    case System.Xml.XmlNodeType.Element:
                            // this.child is needed because the local variable child hides the
                            // inherited list; ClassFactory picks the new object's type from the
                            // element name.
                            AciBase child = ClassFactory.CreateObject(r.Name);
				            this.child.Add(child);
                            child.LoadFromXml(r, Acihandle);
                        break;
			        default:
						continue;
					}
				}
		}

	}
}
