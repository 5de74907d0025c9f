/*
 * Stores one relation object's attributes and moves them between XML and fields in both
 * directions. LoadFromXml assigns known attributes to fields, keeps the rest in xtraProperty, and
 * creates a child for each nested element. WriteXml emits the fields under three regimes: All
 * writes everything, Dirty writes only groups flagged in dirtyMask0, and any other option writes
 * only the dn, rn, status, name and extra-property groups. dirtyMask0 is not changed by loading;
 * within this class, it is set only by MarkDirty and the TnCommPolName setter.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	 /// <summary>
	 /// Implementation of FabricRsCommPol
	 /// </summary>
	public class FabricRsCommPol : ManagedObject
	{
		/// <summary>
		/// All fields except tnCommPolName have only getters and are assigned only in LoadFromXml,
		/// so they appear in output only when the option is All.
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
		private string tnCommPolName;
		/// <summary>
		/// Holds a 16-bit value; uid text that XmlConvert.ToUInt16 cannot parse is stored in
		/// xtraProperty under "Uid" instead.
		/// </summary>
		private ushort uid;
		/// <summary>
		/// 1u &lt;&lt; 4 is 16, the name's dirty bit. With the bits for dn (1), rn (2), status (4)
		/// and extra properties (8), FLD_MASK0 totals 31.
		/// </summary>
		private const uint FLD_MASK0_TNCOMMPOLNAME = 1u << 4;
		private const uint FLD_MASK0 = 
          1u | 2u | 4u | 8u | FLD_MASK0_TNCOMMPOLNAME;

		/// <summary>
		/// Creates an object with null strings and uid 0, to be filled by LoadFromXml or the name
		/// setter.
		/// </summary>
		public FabricRsCommPol () 
		{
		}

		/// <summary>
		/// Sets pMo as parent before calling pMo.AddManagedObject with this object.
		/// </summary>
		public FabricRsCommPol (ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces dirtyMask0 with all five bits, so a Dirty write afterwards includes dn, rn,
		/// status, the name and all extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Visible only within the assembly and to subclasses; its value comes from the childAction
		/// attribute and is written back only under All.
		/// </summary>
		protected internal string ChildAction
		{ 
			get{ return childAction; }
		}

		public string ForceResolve
		{ 
			get{ return forceResolve; }
		}

		public string LcOwn
		{ 
			get{ return lcOwn; }
		}

		public string ModTs
		{ 
			get{ return modTs; }
		}

		public string MonPolDn
		{ 
			get{ return monPolDn; }
		}

		public string RType
		{ 
			get{ return rType; }
		}

		public string State
		{ 
			get{ return state; }
		}

		public string StateQual
		{ 
			get{ return stateQual; }
		}

		public string TCl
		{ 
			get{ return tCl; }
		}

		public string TContextDn
		{ 
			get{ return tContextDn; }
		}

		public string TDn
		{ 
			get{ return tDn; }
		}

		public string TRn
		{ 
			get{ return tRn; }
		}

		public string TType
		{ 
			get{ return tType; }
		}

		/// <summary>
		/// Accepts up to 64 characters from letters, digits and "-", ".", ":" and "_". For example,
		/// "comm_01" is valid, while "comm/01" fails on the slash.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnCommPolName
		{
			get { return tnCommPolName ; }
			set { 
				// A mismatch makes ValidateProperty throw ValidationException before the
				// assignment, so the old value and the dirty bits survive. Null passes the
				// RegularExpression check.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="TnCommPolName"});
				tnCommPolName = value; 
				// Adds bit 16 without clearing others, so earlier marks still take effect in the
				// next Dirty write.
				dirtyMask0 |= FLD_MASK0_TNCOMMPOLNAME;
			}
		}

		public ushort Uid
		{ 
			get{ return uid; }
		}

		/// <summary>
		/// Adds mo to the child list, the same list LoadFromXml appends to.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
        #region WRITEXML
        /// <summary>
        /// Implementation of WriteXml for FabricRsCommPol
        /// Support: Create, Keep, Modified, Deleted
        /// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Writes under this class's element name; the other overload takes the name from the
			// caller.
			WriteXml(w, "fabricRsCommPol", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// For Dirty, an object that IsDirty reports clean produces no output at all, since the
			// return comes before the start tag and before childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// childAction is emitted only under All, like every getter-only field below.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Under Dirty, dn needs bit 1; under any other option it is always written.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
				w.WriteAttributeString("lcOwn", lcOwn);
				w.WriteAttributeString("modTs", modTs);
				w.WriteAttributeString("monPolDn", monPolDn);
				w.WriteAttributeString("rType", rType);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
			{
				// An empty rn with a non-empty dn is replaced by what remains of dn after removing
				// the longest prefix that ends in "/" at bracket depth zero. "[" pushes and "]"
				// pops a balancing group, and (?(d)(?!)) fails while one is open. Example:
				// "x/y[p/q]/z" yields "z", because the slash inside the brackets cannot end the
				// prefix.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
			// State property
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			// status is written under bit 4 in Dirty mode and always otherwise; this class sets it
			// only while loading.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
				w.WriteAttributeString("tContextDn", tContextDn);
				w.WriteAttributeString("tDn", tDn);
				w.WriteAttributeString("tRn", tRn);
				w.WriteAttributeString("tType", tType);
			}
			// Bit 16 gates tnCommPolName, the value the setter marks.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNCOMMPOLNAME) != 0)
			{
				w.WriteAttributeString("tnCommPolName", tnCommPolName);
			}
			// When a raw "Uid" entry exists after a failed parse, the typed uid is left out here
			// and the loop below writes the raw entry instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// Extra properties share bit 8, so all of them or none are written in Dirty mode.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
			{
				foreach(string k in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
				}
			}
			// childWriteXml runs before WriteEndElement so child elements land inside this one,
			// written under the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
        #region LOADXML
		public override void LoadFromXml(XmlReader r,  AciHandle Acihandle=null)
		{
			// Captured first, because after MoveToNextAttribute the reader is on an attribute and
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			#region loadAttributesFromXml
		    // Dispatches each attribute by its exact name; names not listed below go to
		    // xtraProperty.
		    while (r.MoveToNextAttribute()) 
                {
                try {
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
						// The derivation sees only a dn already read, so its result depends on
						// attribute order: rn="" placed before dn leaves rn empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
					case "tnCommPolName":
						this.tnCommPolName = r.Value;
						break;
					case "uid":
						// Values like "-1" or "65536" make ToUInt16 throw, and the catch then
						// keeps the text in xtraProperty.
						this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
                    default:
                        // Keeps any unrecognized attribute, keyed through Utils.FirstCharUpper,
                        // for WriteXml to emit later.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
					}
                }
                catch
                {
                    // Catches failures from any case, such as an unparsable uid or a throwing Add.
                    // The indexer overwrites whatever the key already held.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			#endregion
			// Returning here is required for <x/>: there is no end tag, and the loop below would
			// otherwise read past the element.
			if (isEmpty) return;
			while(r.Read())
			{
				// Returns at the first end tag seen here, expecting each child's LoadFromXml to
				// have consumed its own subtree.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				// Skips non-element nodes such as text and whitespace.
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory maps the element name to a new object, which joins the child list
				// and then loads from the same reader and handle.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		#endregion
		public string MakePDn()
		{
		// With no format arguments, String.Format returns "None" unchanged on every call.
		return String.Format("None");
		}



		#region Meta information
		/// <summary>
		/// A public, writable array listing the same eight privilege names that Meta receives.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3"};
		/// <summary>
		/// Each meta records a property name, its XML attribute name, type and access type.
		/// StatusMeta and TnCommPolNameMeta are the only two marked ReadWrite, matching the two
		/// writable attributes that WriteXml emits outside All mode.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "commPol", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Repeats the character pattern from the TnCommPolName attribute, without anchors.
		/// </summary>
		public static readonly AciPropertyMeta TnCommPolNameMeta = new AciPropertyMeta("TnCommPolName", "tnCommPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Bundles the element name used by WriteXml, the eight privileges and the 17 property
		/// metas into one descriptor.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsCommPol", "fabricRsCommPol", "rsCommPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnCommPolNameMeta, UidMeta });

		#endregion
	}
}
