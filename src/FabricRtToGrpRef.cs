/*
 * Three ManagedObject subclasses that map one XML element each to typed fields and back.
 * LoadFromXml reads the element's attributes into private fields and puts any unrecognised or
 * unconvertible attribute into xtraProperty. It then builds each child element through
 * ClassFactory and hands the same reader and handle down, so a whole subtree loads recursively.
 * WriteXml does the reverse: it writes the attributes allowed by the WriteXmlOption, then the
 * children, then closes the element. Property setters and MarkDirty record changes in dirtyMask0,
 * which the Dirty option reads. The static meta fields describe each property and class alongside
 * the hand-written serialization code.
 */
namespace Calranex.Aci {
    using System;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.Runtime.CompilerServices;
	using Microsoft.CSharp.RuntimeBinder;
	using System.ComponentModel.DataAnnotations;
    #region FabricRtToGrpRef

    /// <summary>
    /// ApicFabricRtToGrpRef
	/// </summary>
	public 
class FabricRtToGrpRef : ManagedObject {
        
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		/// <summary>
		/// Target of this object and the naming value that MakeRn puts inside the brackets; it has
		/// only a getter, so it is set by the two-argument constructor or by LoadFromXml.
		/// </summary>
		private string tDn;
		/// <summary>
		/// Sets the four low bits 0x1 to 0x8, so MarkDirty flags everything; no setter in this
		/// class adds further bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;

		protected internal string ChildAction { get { return this.childAction; } }
        
		public string LcOwn { get { return this.lcOwn; } }
        
		public string ModTs { get { return this.modTs; } }
        
		public string TCl { get { return this.tCl; } }
        
		public string TDn { get { return this.tDn; } }
        
		/// <summary>
        /// ApicFabricRtToGrpRef
		/// </summary>
		public FabricRtToGrpRef() : base() { 
		}
		/// <summary>
        /// ApicFabricRtToGrpRef
		/// </summary>
		/// <param name="pMo"></param>
		public FabricRtToGrpRef(ManagedObject pMo) {
			// The parent is recorded on this object before the parent is told about it, so the
			// parent can already see the link when AddManagedObject runs.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
        /// ApicFabricRtToGrpRef
		/// </summary>
		/// <param name="pMo"></param>
		/// <param name="tDn"></param>
	    public FabricRtToGrpRef(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// tDn is assigned only after registration with the parent, so the parent receives the
			// object while tDn is still unset.
			this.tDn = tDn;
        }
        	public 
override void MarkDirty(){
            	// Replaces the mask rather than OR-ing into it, so all bits in FLD_MASK0 become
            	// set whatever was set before.
            	dirtyMask0 = FLD_MASK0;
            }

        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not an AciBase; no parent link is set
            // here, unlike the parent-taking constructors.
            child.Add((AciBase)mo);
        }
		

		public static string [] AccessPrivilege = { "admin" };
        

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name is fixed here; the overload below takes any name, so callers can
            // nest this object under a different tag.
            WriteXml(w, "fabricRtToGrpRef", option);

        }
        

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element,
			// and its children are skipped with it.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{return;}
            w.WriteStartElement(localName);
			// Every attribute of this class is written only under WriteXmlOption.All, so a Dirty
			// write of a changed object yields a bare element plus whatever childWriteXml emits.
			if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs);

}
			// When rn is empty but dn is known, rn is derived from dn. The balancing-group pattern
			// strips the longest prefix that ends in a slash outside square brackets. For example,
			// "uni/fabric/rttoGrpRef-[uni/a/b]" becomes "rttoGrpRef-[uni/a/b]", because the
			// slashes inside the brackets sit at depth one and cannot end the match.
			if(option == WriteXmlOption.All) {string tmpRn = String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)
				? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn; 
				w.WriteAttributeString("rn", tmpRn);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("tCl", this.tCl);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("tDn", this.tDn);

}
            // Children are written after all attributes and before the end tag, because XmlWriter
            // allows attributes only while the start tag is still open.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once the reader sits on an attribute
            // node, IsEmptyElement reports false, and the self-closing case would be lost.
            bool currentNodeIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, and each one overwrites the field it
            // names, so a later value wins.
            while (r.MoveToNextAttribute()) {
                try {
                   switch (r.Name) {
   		
   		  		   case "childAction": childAction = r.Value;
	   		     		break;
        		
   		  		   case "dn": dn = r.Value;
	   		     		break;
        		
   		  		   case "lcOwn": lcOwn = r.Value;
	   		     		break;
        		
   		  		   case "modTs": modTs = r.Value;
	   		     		break;
        		
   		  		   // The fallback uses this.dn as read so far, so it only works when the dn
   		  		   // attribute comes before rn; otherwise an empty rn stays empty.
   		  		   case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) 
								? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	   		     		break;
        		
   		  		   case "status": status = r.Value;
	   		     		break;
        		
   		  		   case "tCl": tCl = r.Value;
	   		     		break;
        		
   		  		   case "tDn": tDn = r.Value;
	   		     		break;
        		
   		  		   default:
				   				// Unknown attribute names are kept rather than dropped, under
				   				// their first letter upper-cased, so they can be written back
				   				// later.
				   				xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
				   				break;
				}
				} 
				catch {
	   		  	// Reached when a case or the Add throws. The raw text is stored by indexer, so a
	   		  	// value that fails to convert, or a name already present, still ends up in
	   		  	// xtraProperty instead of aborting the load.
	   		  	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

            }
            // A self-closing element has no children and no end tag to consume, so reading further
            // would walk into the sibling elements.
            if (currentNodeIsEmpty) { return; }
            while (r.Read()) {
                // Child loads consume their own subtrees, so the first end tag met at this level
                // closes this element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                
				// Text, whitespace and comment nodes between children are skipped; only elements
				// become objects.
				if (r.NodeType != XmlNodeType.Element) { continue; }
				// The child is added to the list before it loads, so it is kept even if its own
				// load later throws part way through.
				AciBase child0;child0 = ClassFactory.CreateObject(r.Name);
                child.Add(child0);
                child0.LoadFromXml(r,Acihandle);
            }

        }
        

		public override string MakeRn() {
			// Brackets around the target let it contain slashes. For example, tDn "uni/x/y" gives
			// "rttoGrpRef-[uni/x/y]", which the dn regex above keeps whole. A null tDn formats as
			// "rttoGrpRef-[]".
			return string.Format("rttoGrpRef-[{0}]",tDn);
		}
		

		public string MakePDn()  {
            // Always returns the fixed text "None"; string.Format with no arguments just returns
            // its format string.
            return string.Format("None");

        }

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Accepted timestamp form: a date, "T", a 24-hour time, optional three-digit fraction and
		/// optional "+hh:mm" offset, for example "2000-01-02T03:04:05.678+00:00".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fabricALooseLink","fabricLooseLink","fabricProtLooseLink","unspecified" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The only property marked as the naming kind, matching the single placeholder in the
		/// class's rn template below.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295" });
		
		/// <summary>
		/// The rn template "rttoGrpRef-{[TDn]}" matches the text MakeRn builds. The property meta
		/// array lists one meta per attribute that WriteXml emits, except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtToGrpRef","fabricRtToGrpRef","rttoGrpRef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
				new string[] { }, 
				new string[] { "admin"}, 
				new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }

    #endregion FabricRtToGrpRef
}
namespace Calranex.Aci {
    using System;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.Runtime.CompilerServices;
	using Microsoft.CSharp.RuntimeBinder;
	using System.ComponentModel.DataAnnotations;
    #region FabricSFPortS

    /// <summary>
    /// ApicFabricSFPortS
	/// </summary>
	public 
class FabricSFPortS : ManagedObject {
        
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string type;
		/// <summary>
		/// Held as a 16-bit unsigned value, so LoadFromXml accepts only 0 to 65535; anything else
		/// throws and goes to xtraProperty.
		/// </summary>
		private ushort uid;

		/// <summary>
		/// ValidateProperty checks against this attribute, so an assigned Descr must be at most 128
		/// of the listed characters; null or empty passes the attribute check.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr { 
		get{ return this.descr; } 
		set { 
			// Validation runs before the mask and the field change, so a rejected value throws
			// ValidationException and leaves both the field and dirtyMask0 as they were.
			Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "Descr"});
            // OR-ing keeps bits set by earlier setters, so several changes add up until the mask
            // is replaced.
            dirtyMask0 |= FLD_MASK0_DESCR;
			this.descr= value;
            
        }
		}
		protected internal string ChildAction { get { return this.childAction; } }
        
		public string LcOwn { get { return this.lcOwn; } }
        
		public string ModTs { get { return this.modTs; } }
        
		public string MonPolDn { get { return this.monPolDn; } }
        
		/// <summary>
		/// One to 64 of letters, digits, hyphen, dot, colon and underscore. Name is a naming value:
		/// it feeds MakeRn.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name { 
		get{ return this.name; } 
		set { 
			Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
			this.name= value;
            
        }
		}
		
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey { 
		get{ return this.ownerKey; } 
		set { 
			Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "OwnerKey"});
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
			this.ownerKey= value;
            
        }
		}
		
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag { 
		get{ return this.ownerTag; } 
		set { 
			Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "OwnerTag"});
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
			this.ownerTag= value;
            
        }
		}
		
		/// <summary>
		/// Only the exact strings "ALL" or "range" pass; Type is the second naming value in MakeRn.
		/// </summary>
		[RegularExpression(@"^(ALL|range)$")]
		public string Type { 
		get{ return this.type; } 
		set { 
			Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "Type"});
            dirtyMask0 |= FLD_MASK0_TYPE;
			this.type= value;
            
        }
		}
		
		/// <summary>
		/// Read-only here; its value comes from LoadFromXml or stays 0.
		/// </summary>
		public ushort Uid { get { return this.uid; } }
        
        	public 
override void MarkDirty(){
            	// 0x1ff sets every bit from 0x1 through 0x100, covering dn, rn, status, extra
            	// properties and the five settable fields.
            	dirtyMask0 = FLD_MASK0;
            }

		/// <summary>
		/// Bits 0x1, 0x2, 0x4 and 0x8 are used as literals in WriteXml for dn, rn, status and extra
		/// properties, so these named masks start at 0x10.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10;
		private const uint FLD_MASK0_NAME = 0x20;
		private const uint FLD_MASK0_OWNERKEY = 0x40;
		private const uint FLD_MASK0_OWNERTAG = 0x80;
		private const uint FLD_MASK0_TYPE = 0x100;
		private const uint FLD_MASK0 = 0x1ff;
		/// <summary>
        /// ApicFabricSFPortS
		/// </summary>
		public FabricSFPortS() : base() { 
		}
		/// <summary>
        /// ApicFabricSFPortS
		/// </summary>
		/// <param name="pMo"></param>
		public FabricSFPortS(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
		

		public static string [] AccessPrivilege = { "admin", "fabric-equipment" };
        

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricSFPortS", option);

        }
        

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{return;}
            w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction);

}
			// Under any option other than Dirty this attribute is always written; under Dirty it
			// is written only if its bit is set. For example, after setting only Descr the mask is
			// 0x10, so descr is written and dn, name, rn and so on are not.
			if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", this.descr);

};if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0) { w.WriteAttributeString("dn", this.dn);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn);

}
			if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", this.name);

};if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) { w.WriteAttributeString("ownerKey", this.ownerKey);

};if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) { w.WriteAttributeString("ownerTag", this.ownerTag);

};if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0) {string tmpRn = String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)
				? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn; 
				w.WriteAttributeString("rn", tmpRn);

};if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0) { w.WriteAttributeString("status", this.status);

};if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TYPE) != 0) { w.WriteAttributeString("type", this.type);

}
			// uid is skipped when xtraProperty already holds a "Uid" entry, as it does after an
			// unparsable uid was loaded. This keeps the extra-property loop below from writing a
			// second uid attribute.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));

};if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0) { foreach (string key in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				} };

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool currentNodeIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                   switch (r.Name) {
   		
   		  		   case "childAction": childAction = r.Value;
	   		     		break;
        		
   		  		   case "descr": descr = r.Value;
	   		     		break;
        		
   		  		   case "dn": dn = r.Value;
	   		     		break;
        		
   		  		   case "lcOwn": lcOwn = r.Value;
	   		     		break;
        		
   		  		   case "modTs": modTs = r.Value;
	   		     		break;
        		
   		  		   case "monPolDn": monPolDn = r.Value;
	   		     		break;
        		
   		  		   case "name": name = r.Value;
	   		     		break;
        		
   		  		   case "ownerKey": ownerKey = r.Value;
	   		     		break;
        		
   		  		   case "ownerTag": ownerTag = r.Value;
	   		     		break;
        		
   		  		   case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) 
								? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	   		     		break;
        		
   		  		   case "status": status = r.Value;
	   		     		break;
        		
   		  		   case "type": type = r.Value;
	   		     		break;
        		
   		  		   // XmlConvert.ToUInt16 throws on text that is not a number or lies outside 0 to
   		  		   // 65535, for example "70000"; the catch below then keeps the text in
   		  		   // xtraProperty.
   		  		   case "uid": uid = XmlConvert.ToUInt16(r.Value);
	   		     		break;
        		
   		  		   default:
				   				xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
				   				break;
				}
				} 
				catch {
	   		  	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

            }
            if (currentNodeIsEmpty) { return; }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                
				if (r.NodeType != XmlNodeType.Element) { continue; }
				AciBase child0;child0 = ClassFactory.CreateObject(r.Name);
                child.Add(child0);
                child0.LoadFromXml(r,Acihandle);
            }

        }
        

		public override string MakeRn() {
			// Both naming values go into the rn, for example name "p1" and type "range" give
			// "spfabports-p1-typ-range". A null value formats as empty text.
			return string.Format("spfabports-{0}-typ-{1}",name,type);
		}
		

		public string MakePDn()  {
            return string.Format("None");

        }

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ALL","range" }, new string[] {"0-4294967295" });
		
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The rn template names the same two properties MakeRn uses. Unlike FabricRtToGrpRef, this
		/// class is InputOutput and lists six class names; its second array equals AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricSFPortS","fabricSFPortS","spfabports-{name}-typ-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
				new string[] { "FabricPortBlk", "FabricRsSpPortPGrp", "FabricSelectorIssues", "FaultCounts", "FaultDelegate", "HealthInst" }, 
				new string[] { "admin", "fabric-equipment"}, 
				new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});
    }

    #endregion FabricSFPortS
}
namespace Calranex.Aci {
    using System;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.Runtime.CompilerServices;
	using Microsoft.CSharp.RuntimeBinder;
	using System.ComponentModel.DataAnnotations;
    #region FabricSecRelnHolder

    /// <summary>
    /// ApicFabricSecRelnHolder
	/// </summary>
	public 
class FabricSecRelnHolder : ManagedObject {
        
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// Same four-bit mask as FabricRtToGrpRef; MarkDirty sets bits 0x1 to 0x8.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;

		protected internal string ChildAction { get { return this.childAction; } }
        
		public string LcOwn { get { return this.lcOwn; } }
        
		public string ModTs { get { return this.modTs; } }
        
		/// <summary>
		/// Only a getter here, so name is set only by LoadFromXml even though NameMeta below marks
		/// it ReadWrite.
		/// </summary>
		public string Name { get { return this.name; } }
        
        	public 
override void MarkDirty(){
            	dirtyMask0 = FLD_MASK0;
            }

		/// <summary>
        /// ApicFabricSecRelnHolder
		/// </summary>
		public FabricSecRelnHolder() : base() { 
		}
		/// <summary>
        /// ApicFabricSecRelnHolder
		/// </summary>
		/// <param name="pMo"></param>
		public FabricSecRelnHolder(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
		

		public static string [] AccessPrivilege = { "admin" };
        

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricSecRelnHolder", option);

        }
        

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// As in FabricRtToGrpRef, every attribute below needs WriteXmlOption.All, so in Dirty
			// mode only the element and its children are written, and only if IsDirty is true.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{return;}
            w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("name", this.name);

}
			if(option == WriteXmlOption.All) {string tmpRn = String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)
				? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn; 
				w.WriteAttributeString("rn", tmpRn);

}
			if(option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status);

}

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool currentNodeIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                   switch (r.Name) {
   		
   		  		   case "childAction": childAction = r.Value;
	   		     		break;
        		
   		  		   case "dn": dn = r.Value;
	   		     		break;
        		
   		  		   case "lcOwn": lcOwn = r.Value;
	   		     		break;
        		
   		  		   case "modTs": modTs = r.Value;
	   		     		break;
        		
   		  		   case "name": name = r.Value;
	   		     		break;
        		
   		  		   // Relies on dn having come earlier among the attributes, since the fallback
   		  		   // reads this.dn as loaded so far.
   		  		   case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) 
								? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	   		     		break;
        		
   		  		   case "status": status = r.Value;
	   		     		break;
        		
   		  		   default:
				   				xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
				   				break;
				}
				} 
				catch {
	   		  	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

            }
            if (currentNodeIsEmpty) { return; }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                
				if (r.NodeType != XmlNodeType.Element) { continue; }
				AciBase child0;child0 = ClassFactory.CreateObject(r.Name);
                child.Add(child0);
                child0.LoadFromXml(r,Acihandle);
            }

        }
        

		public string MakePDn()  {
            // Returns the fixed text "uni/fabric"; nothing from this object goes into it.
            return string.Format("uni/fabric");

        }

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Allows zero to 64 characters, unlike FabricSFPortS, whose naming Name needs at least
		/// one.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The third argument is the constant rn "secRelnHolder" with no placeholders, so every
		/// instance has the same rn. The first array lists seven class names.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricSecRelnHolder","fabricSecRelnHolder","secRelnHolder", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
				new string[] { "FabricRsResAuthRealm", "FabricRsResLdapEp", "FabricRsResPkiEp", "FabricRsResPol", "FabricRsResRadiusEp", "FabricRsResTacacsPlusEp", "FabricRsResUserEp" }, 
				new string[] { "admin"}, 
				new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
    }

    #endregion FabricSecRelnHolder
}
