/*
 * Maps one managed-object record to and from an XML element named actrlRsAuxRule, with static
 * metadata describing its properties. LoadFromXml fills the private fields, plus the inherited dn,
 * rn and status, from the element's attributes, stores unknown attributes as extra properties, and
 * builds child objects from nested elements. WriteXml writes the same attributes back and then the
 * children, so a record can be read, passed along and written out again. The public properties
 * only expose the loaded values, and the Meta block lists each property's XML name, access type
 * and allowed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
namespace Calranex.Aci
{
	/// <summary>
	/// Record type whose state arrives through LoadFromXml and leaves through WriteXml; no property
	/// has a setter.
	/// </summary>
	public class ActrlRsAuxRule:ManagedObject
	{
		#region Managed Object variables 

		/// <summary>
		/// Backing fields are assigned only in LoadFromXml and stay null (0 for tSKey) until a
		/// matching attribute is read.
		/// </summary>
		private string  childAction;
		private string  forceResolve;
		private string  lcOwn;
		private string  modTs;
		private string  rType;
		private string  state;
		private string  stateQual;
		private string  tCl;
		private string  tDn;
		/// <summary>
		/// Holds a 32-bit unsigned value parsed with XmlConvert; an unparsable or out-of-range
		/// attribute leaves it unchanged.
		/// </summary>
		private UInt32  tSKey;
		private string  tType;

		#endregion

		#region Constructor

		public ActrlRsAuxRule()
		{
		}

		/// <summary>
		/// Sets the parent link first and then registers this object with the parent, so both sides
		/// of the relation are in place once construction ends.
		/// </summary>
		public ActrlRsAuxRule(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		#region Utility Methods 

		#region MarkDirty
		/// <summary>
		/// Sets the dirty mask to FLD_MASK0, so IsDirty can let WriteXml with the Dirty option emit
		/// this element.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Readable only inside the assembly or by derived types, unlike the other properties.
		/// </summary>
		protected internal string  ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string  ForceResolve
		{
			get
			{
				return this.forceResolve;
			}
		}

		public string  LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		public string  ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string  RType
		{
			get
			{
				return this.rType;
			}
		}

		public string  State
		{
			get
			{
				return this.state;
			}
		}

		public string  StateQual
		{
			get
			{
				return this.stateQual;
			}
		}

		public string  TCl
		{
			get
			{
				return this.tCl;
			}
		}

		public string  TDn
		{
			get
			{
				return this.tDn;
			}
		}

		public UInt32  TSKey
		{
			get
			{
				return this.tSKey;
			}
		}

		public string  TType
		{
			get
			{
				return this.tType;
			}
		}

		#endregion

		#region Add Child Managed Object

		#region Method AddChild
		/// <summary>
		/// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws an
		/// InvalidCastException and is not added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			 this.child.Add((AciBase)mo);
		}
		#endregion

		#endregion

		#region Static class informations and variables

		/// <summary>
		/// Mask value that MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x0f;
		static Dictionary<string, int> propertyIndex;

		#endregion

		#region WriteXmlContent

		#region Method WriteXml
		/// <summary>
		/// Writes with the fixed element name actrlRsAuxRule.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "actrlRsAuxRule", option);
		}
		
		public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing, including its
			// children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			// Attributes are written only for the All option; with Dirty the element still appears
			// with no attributes, followed by its children.
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("forceResolve", this.forceResolve);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("rType", this.rType);
			// When rn is empty, it is derived from dn by deleting everything up to the last slash
			// at which square brackets are balanced, so "uni/tn-a/rsAuxRule" gives "rsAuxRule",
			// and a slash inside "[...]" never counts as a separator; a dn with no such slash is
			// written unchanged.
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("state", this.state);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("stateQual", this.stateQual);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tCl", this.tCl);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tDn", this.tDn);
			// XmlConvert gives culture-independent digits, so an unloaded key is written as "0".
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tSKey", XmlConvert.ToString((UInt32)this.tSKey));
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("tType", this.tType);
			// Children are written inside this element, before it is closed.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region Instance Load Mo
		/// <summary>
		/// The reader must be positioned on this object's start element; on return it sits on the
		/// matching end element, or still on the attributes of an empty element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because once the reader is on an attribute
			// node IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Each attribute is handled on its own, so a bad value affects only that one field.
			while (r.MoveToNextAttribute())
			{
				try {
					switch (r.Name) {
					
					case "childAction" :
						this.childAction = (string) r.Value;
					    break;
					
					
					case "dn" :
						this.dn = (string) r.Value;
					    break;
					
					
					case "forceResolve" :
						this.forceResolve = (string) r.Value;
					    break;
					
					
					case "lcOwn" :
						this.lcOwn = (string) r.Value;
					    break;
					
					
					case "modTs" :
						this.modTs = (string) r.Value;
					    break;
					
					
					case "rType" :
						this.rType = (string) r.Value;
					    break;
					
					
					case "rn" :
						// An empty rn is derived from dn the same way WriteXml does it, but only
						// if dn came earlier in the attribute order; otherwise rn keeps the empty
						// value.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string) r.Value;
					    break;
					
					
					case "state" :
						this.state = (string) r.Value;
					    break;
					
					
					case "stateQual" :
						this.stateQual = (string) r.Value;
					    break;
					
					
					case "status" :
						this.status = (string) r.Value;
					    break;
					
					
					case "tCl" :
						this.tCl = (string) r.Value;
					    break;
					
					
					case "tDn" :
						this.tDn = (string) r.Value;
					    break;
					
					
					case "tSKey" :
						// A non-numeric or out-of-range value throws here, and the catch below
						// keeps the raw text as an extra property instead.
						this.tSKey = XmlConvert.ToUInt32( r.Value );
					    break;
					
					
					case "tType" :
						this.tType = (string) r.Value;
					    break;
					
					default:
					    // Unknown attributes go into xtraProperty under the name with its first
					    // letter upper-cased, for example "descr" becomes "Descr"; Add throws on a
					    // repeated name and the catch then overwrites the entry.
					    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					};
				} catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 
			}

			// A self-closing element has no children or end tag, so reading stops here.
			if (isEmpty) return;

			// Scans the element's content until its own end tag; each child's LoadFromXml consumes
			// that child's subtree, so the next end tag seen here belongs to this element.
			while (r.Read())
			{
				// Text, whitespace and comment nodes are skipped, and only elements become
				// children.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				else if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name chooses the concrete class through ClassFactory, and the result
				// is cast through dynamic to AciBase.
				AciBase m_child = (AciBase)(dynamic)ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it appears in the list even if its own
				// loading throws.
				this.child.Add(m_child);
				m_child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#endregion

		#region Method MakeRn

		/// <summary>
		/// Returns a fixed relative name, so every instance under one parent has the same rn.
		/// </summary>
		public override string MakeRn()
		{
			return "rsAuxRule";
		}

		#endregion

		#region Method MakePDn

		/// <summary>
		/// Returns the literal text "None" instead of building a parent path.
		/// </summary>
		public string MakePDn()
		{
			var result = String.Format("None");
			return result;
		}

		#endregion

		#region Meta Data

		/// <summary>
		/// This section provides the acessPrivilege string array
		/// </summary>

		public static String[] AccessPrivilege = new String[] {
			"admin",
			"tenant-security",
		};

		/// <summary>
		/// This section provides the meta data for property “Dn”. 
		/// </summary> 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]  { }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “ForceResolve”. 
		/// </summary> 
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “LcOwn”. 
		/// </summary> 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “ModTs”. 
		/// </summary> 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]  { "defaultValue", "never" }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “RType”. 
		/// </summary> 
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “Rn”. 
		/// </summary> 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]  { }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “State”. 
		/// </summary> 
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “StateQual”. 
		/// </summary> 
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “Status”. 
		/// </summary> 
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]  {  }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “TCl”. 
		/// </summary> 
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  { "actrlAuxRule", "defaultValue", "unspecified" }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “TDn”. 
		/// </summary> 
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]  { }, new string[] { "0-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “TSKey”. 
		/// </summary> 
		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  {  }, new string[] { "1-4294967295"});

		/// <summary>
		/// This section provides the meta data for property “TType”. 
		/// </summary> 
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295"});

		/// <summary>
		/// Class metadata: XML name actrlRsAuxRule, relative name rsAuxRule, output-only access,
		/// the same two privileges as AccessPrivilege, and the property metas including the
		/// inherited Dn, Rn and Status.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRsAuxRule", "actrlRsAuxRule", "rsAuxRule", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[]  { }, new String[]  { "admin", "tenant-security" }, new AciPropertyMeta[]  { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta
		});
		#endregion


	}
}
