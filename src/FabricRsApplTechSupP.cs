/*
 * Maps one fabricRsApplTechSupP object to and from an XML element. LoadFromXml fills the fields
 * from the element's attributes, keeps attributes it does not recognize in xtraProperty, and
 * builds child objects through ClassFactory; WriteXml emits them again. TnDbgexpTechSupPName is
 * the only property here with a setter: the setter validates the value and sets a bit in
 * dirtyMask0, and MarkDirty sets every bit in FLD_MASK0. Under the Dirty option, WriteXml reads
 * those bits and emits only the changed writable attributes, so callers change the name first and
 * then write with Dirty. Static meta objects describe each attribute's access type, allowed values
 * and patterns.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class FabricRsApplTechSupP : ManagedObject
	{
		#region Property

		 /// <summary>
		 /// Each field holds the raw attribute text as read. Only tnDbgexpTechSupPName changes
		 /// after LoadFromXml, and only through its setter.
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
		 private string tContextDn;
		 private string tDn;
		 private string tRn;
		 private string tType;
		 private string tnDbgexpTechSupPName;
		 /// <summary>
		 /// Filled by XmlConvert.ToUInt16, so only 0 to 65535 fits. Text that is not numeric or is
		 /// out of range goes to the catch in LoadFromXml, and uid keeps its previous value.
		 /// </summary>
		 private ushort uid;

		/// <summary>
		/// Bit 4, value 16. The name setter ORs it into dirtyMask0, and WriteXml tests it under the
		/// Dirty option.
		/// </summary>
		const uint FLD_MASK0_TNDBGEXPTECHSUPPNAME = (uint)1u << 4;

		/// <summary>
		/// The union of every bit this class tests under Dirty. MarkDirty assigns it so that each
		/// writable attribute counts as changed.
		/// </summary>
		const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_TNDBGEXPTECHSUPPNAME;

		private static Dictionary<string, int> propertyIndex;
		#endregion

		#region constructor
		public FabricRsApplTechSupP()
		{
		}

		/// <summary>
		/// Sets the parent link before registering with the parent, so the parent receives a child
		/// whose parent is already set.
		/// </summary>
		public FabricRsApplTechSupP( ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		#region MarkDirty

		public override void MarkDirty()
		{
			// Assignment replaces the whole mask. Every bit in FLD_MASK0 is set, and any bit
			// outside it is cleared.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion


		#region Get Methods

		protected internal string ChildAction
		{
			 get { return childAction; }
		}
		public string ForceResolve
		{
			 get { return forceResolve; }
		}
		public string LcOwn
		{
			 get { return lcOwn; }
		}
		public string ModTs
		{
			 get { return modTs; }
		}
		public string MonPolDn
		{
			 get { return monPolDn; }
		}
		public string RType
		{
			 get { return rType; }
		}
		public string State
		{
			 get { return state; }
		}
		public string StateQual
		{
			 get { return stateQual; }
		}
		public string TCl
		{
			 get { return tCl; }
		}
		public string TContextDn
		{
			 get { return tContextDn; }
		}
		public string TDn
		{
			 get { return tDn; }
		}

		public string TRn
		{
			 get { return tRn; }
		}
		public string TType
		{
			 get { return tType; }
		}
		/// <summary>
		/// RegularExpressionAttribute accepts null and empty strings, so both pass. Any other value
		/// must be 1 to 64 characters drawn from letters, digits, hyphen, dot, colon and
		/// underscore.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnDbgexpTechSupPName
		{
			 get { return tnDbgexpTechSupPName; }
			 set {
				// Throws ValidationException on a mismatch before the field or the dirty bit
				// changes, so a rejected value leaves the object unchanged.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "TnDbgexpTechSupPName"});
				 tnDbgexpTechSupPName = value;
				 dirtyMask0 |= FLD_MASK0_TNDBGEXPTECHSUPPNAME;
			 }
		}

		public ushort Uid
		{
			 get { return uid; }
		}

		#endregion

		#region Add Child

		public void AddChild( ManagedObject mo)
		{
			// The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent
			// constructor, this sets no parent link.
			child.Add((AciBase)mo);
		}
		#endregion

		#region Write XML

		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml (w, "fabricRsApplTechSupP", option);
		}
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object that reports no changes writes nothing, not even its start
			// tag or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement (localName);
			// Read-only attributes appear only under All. The dn, rn, status, name and extra
			// attributes appear for any option other than Dirty, and under Dirty only when their
			// bit is set in dirtyMask0.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
				w.WriteAttributeString ("dn", this.dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("forceResolve", this.forceResolve);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("modTs", this.modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("monPolDn", this.monPolDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("rType", this.rType);
			// When rn is empty and dn is not, rn comes from dn with everything up to its last
			// slash outside square brackets removed. Group d counts open brackets, and the
			// conditional rejects a slash while any bracket is open. For example, dn
			// uni/tn-a/ap-[x/y] gives rn ap-[x/y].
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
				w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("state", this.state);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("stateQual", this.stateQual);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
				w.WriteAttributeString ("status", this.status);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("tCl", this.tCl);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("tContextDn", this.tContextDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("tDn", this.tDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("tRn", this.tRn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString ("tType", this.tType);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNDBGEXPTECHSUPPNAME) != 0)
				w.WriteAttributeString ("tnDbgexpTechSupPName", this.tnDbgexpTechSupPName);

			// Skipped when xtraProperty holds a Uid entry, so the extra-property loop below writes
			// that attribute once instead of it appearing twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString ("uid", XmlConvert.ToString (this.uid));

			// Extra properties are gated by their own bit.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
				foreach (string attributeName in xtraProperty.Keys)
					w.WriteAttributeString (Utils.FirstCharLower (attributeName)
					, xtraProperty[attributeName]);

			// Children come after every attribute, because XmlWriter does not allow attributes
			// once element content has started.
			childWriteXml (w, option);
			w.WriteEndElement ();
		}
		#endregion

		#region Load Xml
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving through the attributes, because IsEmptyElement is false on an
			// attribute node. Without it, the child loop would run for a self-closing element and
			// read past it.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
						    this.childAction = r.Value;
						    break;
						case "dn":
						    this.dn = r.Value;
						    break;
						case "forceResolve":
						    this.forceResolve = r.Value;
						    break;
						case "lcOwn":
						    this.lcOwn = r.Value;
						    break;
						case "modTs":
						    this.modTs = r.Value;
						    break;
						case "monPolDn":
						    this.monPolDn = r.Value;
						    break;
						case "rType":
						    this.rType = r.Value;
						    break;
						case "rn":
						    // Derives rn from dn the same way WriteXml does, but only when dn
						    // appeared earlier in the attribute order. Otherwise an empty rn stays
						    // empty.
						    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						    break;
						case "state":
						    this.state = r.Value;
						    break;
						case "stateQual":
						    this.stateQual = r.Value;
						    break;
						case "status":
						    this.status = r.Value;
						    break;
						case "tCl":
						    this.tCl = r.Value;
						    break;
						case "tContextDn":
						    this.tContextDn = r.Value;
						    break;
						case "tDn":
						    this.tDn = r.Value;
						    break;
						case "tRn":
						    this.tRn = r.Value;
						    break;
						case "tType":
						    this.tType = r.Value;
						    break;
						case "tnDbgexpTechSupPName":
						    this.tnDbgexpTechSupPName = r.Value;
						    break;
						case "uid":
						    // Throws for text that is not an integer from 0 to 65535. The catch
						    // then stores the raw text as an extra property.
						    this.uid = XmlConvert.ToUInt16(r.Value);
						    break;

						default:
					           // Unknown attributes are kept so WriteXml can emit them again. Add
					           // throws on a key that is already present, and the catch then
					           // overwrites that entry.
					           xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					           break;
					}
				}
				catch
				{
					// Any exception from the switch lands here, so the value is kept as an extra
					// property and parsing goes on with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (isEmptyElement) return;

			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// is this element's closing tag. Text, whitespace and comment nodes are skipped.
			while (r.Read())
			{
				if ( r.NodeType == XmlNodeType.EndElement ) break;
				if ( r.NodeType != XmlNodeType.Element ) continue;
				// The element name selects the concrete class. The child is added to the list
				// before it loads its own content.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region Get Dn from Class Attributes

	        public string MakePDn()
		{
			return string.Format("None");
		}


		#endregion

		#region Meta Information

	        /// <summary>
	        /// Holds the same privilege names that are passed to Meta below, kept as a separate
	        /// public array.
	        /// </summary>
	        public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };
	        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

	        /// <summary>
	        /// The modTs pattern expects a date, a 24-hour time with optional milliseconds, and an
	        /// optional offset that starts with a plus sign.
	        /// </summary>
	        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

	        /// <summary>
	        /// Status is read-write. Its pattern allows up to three comma-separated words from
	        /// created, modified and deleted, such as created,modified.
	        /// </summary>
	        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgexpTechSupP", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

	        /// <summary>
	        /// Uses the same character set and 64-character limit as the RegularExpression
	        /// attribute on the property, written without anchors.
	        /// </summary>
	        public static readonly AciPropertyMeta TnDbgexpTechSupPNameMeta = new AciPropertyMeta("TnDbgexpTechSupPName", "tnDbgexpTechSupPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

	        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Combines the class name, the element name fabricRsApplTechSupP that WriteXml uses, and
		/// all seventeen property metas above into one descriptor.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsApplTechSupP", "fabricRsApplTechSupP", "rsapplTechSupP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnDbgexpTechSupPNameMeta, UidMeta });

	#endregion
    }
}
