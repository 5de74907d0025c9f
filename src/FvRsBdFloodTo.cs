/*
 * Two managed-object classes that each hold one object's attributes as strings plus a numeric uid,
 * record in a bitmask which writable values have changed, and convert to and from XML elements. A
 * constructor that takes a parent links the new object both ways. Settable properties validate the
 * value and then set a dirty bit. WriteXml emits every attribute, only the changed ones, or the
 * mask-governed subset, and then recurses into the children. LoadFromXml fills fields straight
 * from attributes, parks unknown or unparseable ones in xtraProperty, and builds child objects by
 * element name through ClassFactory. Static metadata fields describe each attribute's allowed
 * values and access kind.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	/// <summary>
	/// Relation object named by its tDn: its rn is 'rsbdFloodTo-[' + tDn + ']', so tDn must be set
	/// before the object can be addressed. Action and TDn are the only settable values, and every
	/// other attribute is filled only by LoadFromXml.
	/// </summary>
	public class FvRsBdFloodTo : ManagedObject
	{
		private string action;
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
		/// Stored as ushort, so a loaded uid above 65535 fails to parse and ends up in xtraProperty
		/// instead.
		/// </summary>
		private ushort uid;
		/// <summary>
		/// WriteXml tests the bits shared with the base state as 1 (dn), 2 (rn), 4 (status) and 8
		/// (extra properties), so the bits for this class start at 0x10.
		/// </summary>
		private const uint FLD_MASK0_ACTION = 0x10U;
		private const uint FLD_MASK0_TDN = 0x20U;
		/// <summary>
		/// 0x3f is all six bits at once, the four shared ones plus 0x10 and 0x20.
		/// </summary>
		private const uint FLD_MASK0 = 0x3fU;
		public FvRsBdFloodTo() {}
		/// <summary>
		/// Links the object to its parent in both directions. pMo is dereferenced, so it must not
		/// be null.
		/// </summary>
		public FvRsBdFloodTo(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject((ManagedObject)this);
		}
		
		public FvRsBdFloodTo(ManagedObject pMo, string tDn)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject((ManagedObject)this);
		    // Goes through the TDn setter, so bit 0x20 is on from the start and a Dirty write
		    // includes tDn.
		    this.TDn = tDn;
		}
		/// <summary>
		/// Assigns rather than ORs, replacing the mask with all six bits, so the next Dirty write
		/// sends action, dn, rn, status, tDn and the extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FvRsBdFloodTo.FLD_MASK0;
		}
		
		
		/// <summary>
		/// The setter's ValidateProperty call reads this attribute. The anchors let only the three
		/// whole words pass, and RegularExpressionAttribute accepts null and the empty string.
		/// </summary>
		[RegularExpression(@"^(defaultValue|deny|permit)$")]
		public string Action
		{
			get { return this.action;} 
		set
			{
			// Validation runs first, so a ValidationException leaves both the field and the dirty
			// mask unchanged.
			Validator.ValidateProperty((object)value,new ValidationContext(this,null,null){MemberName="Action"});
			this.dirtyMask0 |= FvRsBdFloodTo.FLD_MASK0_ACTION;
			this.action = value;
			}
		}
		
		protected internal string ChildAction
		{
			get { return this.childAction;} 
		}
		
		public string ForceResolve
		{
			get { return this.forceResolve;} 
		}
		
		public string LcOwn
		{
			get { return this.lcOwn;} 
		}
		
		public string ModTs
		{
			get { return this.modTs;} 
		}
		
		public string MonPolDn
		{
			get { return this.monPolDn;} 
		}
		
		public string RType
		{
			get { return this.rType;} 
		}
		
		public string State
		{
			get { return this.state;} 
		}
		
		public string StateQual
		{
			get { return this.stateQual;} 
		}
		
		public string TCl
		{
			get { return this.tCl;} 
		}
		
		public string TDn
		{
			get { return this.tDn;} 
		// Unlike Action, this setter runs no validation: it stores the value and sets bit 0x20.
		// Changing tDn later also changes what MakeRn returns.
		set
			{ this.tDn = value;
			    this.dirtyMask0 |= FvRsBdFloodTo.FLD_MASK0_TDN;
			}
		}
		
		public string TType
		{
			get { return this.tType;} 
		}
		
		public ushort Uid
		{
			get { return this.uid;} 
		}
		/// <summary>
		/// Adds the object to the child list directly. Unlike the parent-taking constructors,
		/// nothing here links the child back to this object.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsBdFloodTo", option);	
		}
		/// <summary>
		/// The option selects one of three cases. All writes every attribute. Dirty writes nothing
		/// when IsDirty() is false, and otherwise writes only the attributes whose mask bit is set.
		/// Any other option writes the mask-governed attributes without checking the mask and
		/// leaves out the read-only ones. Example: if only Action has been set (mask 0x10), a Dirty
		/// write gives an element whose only attribute is action.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvRsBdFloodTo.FLD_MASK0_ACTION) != 0)
			   w.WriteAttributeString("action", this.action);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", this.childAction);
			
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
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
			
			// When rn is empty and dn is known, rn is derived from dn. The regex greedily matches
			// the longest prefix that ends in a '/' at bracket depth zero, using balancing group
			// d, which is pushed on '[' and popped on ']'. Example:
			// 'uni/tn-a/BD-b/rsbdFloodTo-[uni/tn-a/flt-f]' loses 'uni/tn-a/BD-b/' and becomes
			// 'rsbdFloodTo-[uni/tn-a/flt-f]'. If dn has no such slash, it is returned unchanged.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
			   w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("state", this.state);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("stateQual", this.stateQual);
			
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
			   w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tCl", this.tCl);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvRsBdFloodTo.FLD_MASK0_TDN) != 0)
			   w.WriteAttributeString("tDn", this.tDn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tType", this.tType);
			// uid is skipped when xtraProperty already holds 'Uid', which is how LoadFromXml
			// stores a uid it could not parse. The extra-property loop then writes that raw text,
			// so only one uid attribute appears.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((uint)this.uid));
			// All extra properties share dirty bit 8. Their keys were stored with an upper-case
			// first letter, and FirstCharLower turns them back into attribute names.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
			foreach(string name in this.xtraProperty.Keys)
				   w.WriteAttributeString(Utils.FirstCharLower(name), this.xtraProperty[name]);
			// Children go inside this element, before its end tag, and are written with the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this object's start element. Values go straight into fields,
		/// bypassing the setters, so this method validates nothing and does not touch the dirty
		/// mask.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before moving onto the attributes, because afterwards the reader
			// sits on an attribute node. For a self-closing element it is true, and child reading
			// is skipped.
			bool removeNode = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			   {
				 // Any exception inside a case ends in the catch, for example uid '70000'
				 // overflowing ushort, or a failing Add in the default case. The catch stores the
				 // raw value under the upper-cased name and overwrites any earlier entry.
				 try {
				  switch(r.Name)
				  {
					   case "action" :
					     this.action = r.Value;
					     break;
					   case "childAction" :
					     this.childAction = r.Value;
					     break;
					   case "dn" :
					     this.dn = r.Value;
					     break;
					   case "forceResolve" :
					     this.forceResolve = r.Value;
					     break;
					   case "lcOwn" :
					     this.lcOwn = r.Value;
					     break;
					   case "modTs" :
					     this.modTs = r.Value;
					     break;
					   case "monPolDn" :
					     this.monPolDn = r.Value;
					     break;
					   case "rType" :
					     this.rType = r.Value;
					     break;
					   case "rn" :
					     // Uses the same derivation as WriteXml, but it only works if dn came
					     // earlier in the attribute order. Otherwise an empty rn attribute leaves
					     // rn empty.
					     this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					     break;
					   case "state" :
					     this.state = r.Value;
					     break;
					   case "stateQual" :
					     this.stateQual = r.Value;
					     break;
					   case "status" :
					     this.status = r.Value;
					     break;
					   case "tCl" :
					     this.tCl = r.Value;
					     break;
					   case "tDn" :
					     this.tDn = r.Value;
					     break;
					   case "tType" :
					     this.tType = r.Value;
					     break;
					   case "uid" :
					     this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
					     break;
				   default :
				     // Unknown attributes are kept with an upper-case first letter, so that
				     // WriteXml can send them back out.
				     this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				     break;
				  }
				 }
				 catch {
				       this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				       continue;
				 }}
			// An empty element has no content, so reading further would consume the parent's
			// nodes.
			if (removeNode)
			 return;
			// Each nested object consumes its own subtree, including its end tag, so the first
			// EndElement seen here belongs to this element. Text, whitespace and comment nodes are
			// skipped.
			while(r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				// The element name chooses the class to create. The child is added to the list
				// before it loads itself, and it receives the same handle.
				AciBase nextLvlObj = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(nextLvlObj);
			nextLvlObj.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Wraps tDn in brackets, matching the 'rsbdFloodTo-{[TDn]}' pattern in Meta. For example,
		/// tDn 'uni/tn-a/flt-f' gives 'rsbdFloodTo-[uni/tn-a/flt-f]', and a null tDn gives
		/// 'rsbdFloodTo-[]'.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("rsbdFloodTo-[{0}]",tDn);
		}
		/// <summary>
		/// string.Format with no arguments returns its format string, so the result is always the
		/// literal text 'None'.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		/// <summary>
		/// Holds the same two privilege names that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = { "admin",
		"tenant-connectivity-l2",
		};
		/// <summary>
		/// The allowed values match the RegularExpression on the Action property, and ReadWrite
		/// matches Action having a public setter.
		/// </summary>
		public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "deny", "permit" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"
		});
		/// <summary>
		/// The pattern expects date and time parts joined by 'T', optional three-digit fractions
		/// and an optional '+hh:mm' offset. 'never' is also listed as a value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295"
		});
		/// <summary>
		/// The pattern admits up to three comma-separated words from created, modified and deleted.
		/// Because it is unanchored, it also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzFilter" }, new string[] { "0-4294967295"
		});
		/// <summary>
		/// TDn is the naming property of this class, and MakeRn builds the rn from it.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
		});
		/// <summary>
		/// Links the class name and the element name 'fvRsBdFloodTo' used by WriteXml to the rn
		/// pattern, the privileges and the property descriptions above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBdFloodTo", "fvRsBdFloodTo", "rsbdFloodTo-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts",
		"FaultInst",
		"HealthInst",
		}, new string[] { "admin",
		"tenant-connectivity-l2",
		}, new AciPropertyMeta[] { ActionMeta,	DnMeta,	ForceResolveMeta,	LcOwnMeta,	ModTsMeta,	MonPolDnMeta,	RTypeMeta,	RnMeta,	StateMeta,	StateQualMeta,	StatusMeta,	TClMeta,	TDnMeta,	TTypeMeta,	UidMeta});
	}

	/// <summary>
	/// Relation object whose rn pattern in Meta is the fixed text 'rsbdToEpRet'. Its tDn is
	/// read-only, and the settable values are ResolveAct and TnFvEpRetPolName, each validated and
	/// each with its own dirty bit.
	/// </summary>
	public class FvRsBdToEpRet : ManagedObject
	{
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string resolveAct;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnFvEpRetPolName;
		private ushort uid;
		/// <summary>
		/// Here 0x10 and 0x20 stand for resolveAct and tnFvEpRetPolName, not for the attributes the
		/// same bits mean in FvRsBdFloodTo.
		/// </summary>
		private const uint FLD_MASK0_RESOLVEACT = 0x10U;
		private const uint FLD_MASK0_TNFVEPRETPOLNAME = 0x20U;
		private const uint FLD_MASK0 = 0x3fU;
		public FvRsBdToEpRet() {}
		/// <summary>
		/// There is no constructor that sets a naming value, because this class's rn has no naming
		/// part.
		/// </summary>
		public FvRsBdToEpRet(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject((ManagedObject)this);
		}
		
		/// <summary>
		/// Replaces the mask with all six bits, so a Dirty write sends dn, rn, status, resolveAct,
		/// tnFvEpRetPolName and the extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FvRsBdToEpRet.FLD_MASK0;
		}
		
		
		protected internal string ChildAction
		{
			get { return this.childAction;} 
		}
		
		public string ForceResolve
		{
			get { return this.forceResolve;} 
		}
		
		public string LcOwn
		{
			get { return this.lcOwn;} 
		}
		
		public string ModTs
		{
			get { return this.modTs;} 
		}
		
		public string MonPolDn
		{
			get { return this.monPolDn;} 
		}
		
		public string RType
		{
			get { return this.rType;} 
		}
		
		/// <summary>
		/// Only the exact words defaultValue, inherit or resolve pass, the same three that
		/// ResolveActMeta lists.
		/// </summary>
		[RegularExpression(@"^(defaultValue|inherit|resolve)$")]
		public string ResolveAct
		{
			get { return this.resolveAct;} 
		set
			{
			// An invalid value throws here, before the mask or the field changes.
			Validator.ValidateProperty((object)value,new ValidationContext(this,null,null){MemberName="ResolveAct"});
			this.dirtyMask0 |= FvRsBdToEpRet.FLD_MASK0_RESOLVEACT;
			this.resolveAct = value;
			}
		}
		
		public string State
		{
			get { return this.state;} 
		}
		
		public string StateQual
		{
			get { return this.stateQual;} 
		}
		
		public string TCl
		{
			get { return this.tCl;} 
		}
		
		public string TContextDn
		{
			get { return this.tContextDn;} 
		}
		
		/// <summary>
		/// Has a getter only: tDn comes from LoadFromXml and is written only with option All, never
		/// in a Dirty write.
		/// </summary>
		public string TDn
		{
			get { return this.tDn;} 
		}
		
		public string TRn
		{
			get { return this.tRn;} 
		}
		
		public string TType
		{
			get { return this.tType;} 
		}
		
		/// <summary>
		/// Allows 0 to 64 characters drawn from letters, digits, '-', '.', ':' and '_'. The empty
		/// string passes, and 65 characters fail.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnFvEpRetPolName
		{
			get { return this.tnFvEpRetPolName;} 
		set
			{
			// An invalid value throws here, before the mask or the field changes.
			Validator.ValidateProperty((object)value,new ValidationContext(this,null,null){MemberName="TnFvEpRetPolName"});
			this.dirtyMask0 |= FvRsBdToEpRet.FLD_MASK0_TNFVEPRETPOLNAME;
			this.tnFvEpRetPolName = value;
			}
		}
		
		public ushort Uid
		{
			get { return this.uid;} 
		}
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsBdToEpRet", option);	
		}
		/// <summary>
		/// Uses the same three-way option logic as FvRsBdFloodTo. Here bit 0x10 governs resolveAct
		/// and bit 0x20 governs tnFvEpRetPolName, while tDn, tRn and tContextDn appear only under
		/// All.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", this.childAction);
			
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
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
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvRsBdToEpRet.FLD_MASK0_RESOLVEACT) != 0)
			   w.WriteAttributeString("resolveAct", this.resolveAct);
			
			// Derives rn from dn when rn is empty. For example, dn 'uni/tn-a/BD-b/rsbdToEpRet'
			// gives 'rsbdToEpRet'.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
			   w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("state", this.state);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("stateQual", this.stateQual);
			
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
			   w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tCl", this.tCl);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tContextDn", this.tContextDn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tDn", this.tDn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tRn", this.tRn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tType", this.tType);
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvRsBdToEpRet.FLD_MASK0_TNFVEPRETPOLNAME) != 0)
			   w.WriteAttributeString("tnFvEpRetPolName", this.tnFvEpRetPolName);
			// Skipped when a uid that failed to parse was saved in xtraProperty, so the raw value
			// is written once, by the loop below.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((uint)this.uid));
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
			foreach(string name in this.xtraProperty.Keys)
				   w.WriteAttributeString(Utils.FirstCharLower(name), this.xtraProperty[name]);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Parses in the same way as FvRsBdFloodTo.LoadFromXml, with the attribute set of this
		/// class. Assigning fields directly means ResolveAct and TnFvEpRetPolName are not validated
		/// when loaded.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the reader moves onto the attributes, after which IsEmptyElement no
			// longer describes the element.
			bool removeNode = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			   {
				 // A parse or Add failure sends the raw value to xtraProperty under the
				 // upper-cased name, overwriting any earlier entry.
				 try {
				  switch(r.Name)
				  {
					   case "childAction" :
					     this.childAction = r.Value;
					     break;
					   case "dn" :
					     this.dn = r.Value;
					     break;
					   case "forceResolve" :
					     this.forceResolve = r.Value;
					     break;
					   case "lcOwn" :
					     this.lcOwn = r.Value;
					     break;
					   case "modTs" :
					     this.modTs = r.Value;
					     break;
					   case "monPolDn" :
					     this.monPolDn = r.Value;
					     break;
					   case "rType" :
					     this.rType = r.Value;
					     break;
					   case "resolveAct" :
					     this.resolveAct = r.Value;
					     break;
					   case "rn" :
					     this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					     break;
					   case "state" :
					     this.state = r.Value;
					     break;
					   case "stateQual" :
					     this.stateQual = r.Value;
					     break;
					   case "status" :
					     this.status = r.Value;
					     break;
					   case "tCl" :
					     this.tCl = r.Value;
					     break;
					   case "tContextDn" :
					     this.tContextDn = r.Value;
					     break;
					   case "tDn" :
					     this.tDn = r.Value;
					     break;
					   case "tRn" :
					     this.tRn = r.Value;
					     break;
					   case "tType" :
					     this.tType = r.Value;
					     break;
					   case "tnFvEpRetPolName" :
					     this.tnFvEpRetPolName = r.Value;
					     break;
					   case "uid" :
					     this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
					     break;
				   default :
				     this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				     break;
				  }
				 }
				 catch {
				       this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				       continue;
				 }}
			if (removeNode)
			 return;
			// Stops at this element's own end tag, because each child consumes its own subtree.
			while(r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				// The class is chosen by element name, and the child is added to the list before
				// it loads its own attributes and children.
				AciBase nextLvlObj = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(nextLvlObj);
			nextLvlObj.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn()
		{
			// Always returns the literal text 'None'.
			return string.Format("None");
		}
		public static string[] AccessPrivilege = { "admin",
		"tenant-connectivity-l2",
		};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295"
		});
		/// <summary>
		/// ReadWrite matches the validated ResolveAct setter.
		/// </summary>
		public static readonly AciPropertyMeta ResolveActMeta = new AciPropertyMeta("ResolveAct", "resolveAct", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "inherit", "resolve" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvEpRetPol", "unspecified" }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295"
		});
		/// <summary>
		/// The same character pattern as the RegularExpression on TnFvEpRetPolName, but without the
		/// anchors.
		/// </summary>
		public static readonly AciPropertyMeta TnFvEpRetPolNameMeta = new AciPropertyMeta("TnFvEpRetPolName", "tnFvEpRetPolName", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"
		});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
		});
		/// <summary>
		/// The rn pattern 'rsbdToEpRet' has no placeholder, so no property takes part in naming,
		/// which agrees with TDnMeta being ReadOnly here rather than Naming.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBdToEpRet", "fvRsBdToEpRet", "rsbdToEpRet", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts",
		"FaultInst",
		"HealthInst",
		}, new string[] { "admin",
		"tenant-connectivity-l2",
		}, new AciPropertyMeta[] { DnMeta,	ForceResolveMeta,	LcOwnMeta,	ModTsMeta,	MonPolDnMeta,	RTypeMeta,	ResolveActMeta,	RnMeta,	StateMeta,	StateQualMeta,	StatusMeta,	TClMeta,	TContextDnMeta,	TDnMeta,	TRnMeta,	TTypeMeta,	TnFvEpRetPolNameMeta,	UidMeta});
	}
}
