/*
 * Maps one object to and from an XML element, holding its attributes as raw strings plus dn, rn,
 * status, extra attributes and children. LoadFromXml assigns fields from attributes, routes
 * unknown ones to xtraProperty, then creates and recursively loads each nested element through
 * ClassFactory. WriteXml emits the attributes followed by the children. Both sides fill an empty
 * rn from dn. MarkDirty installs a fixed mask, and the Dirty write option omits the object when
 * IsDirty is false.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Getters only: fields change solely through LoadFromXml, so a fresh instance returns null for
	/// every property.
	/// </summary>
	public class FvRsEppToMonPol : ManagedObject
	{
		#region Constructors
		public FvRsEppToMonPol()
		{
		}
		/// <summary>
		/// Sets pMo as parent before registering with pMo.AddManagedObject. A null pMo cannot work
		/// here, because its method is called directly.
		/// </summary>
		public FvRsEppToMonPol(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		} 
		#endregion
		#region Variables
		/// <summary>
		/// Kept verbatim from XML, never validated against the meta word lists.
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
		#endregion
		#region Properties
		#endregion
		#region Managed Properties
		/// <summary>
		/// Narrower access than the other getters, but the value is still serialised as
		/// childAction.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public string ForceResolve
		{
			get
			{
				return forceResolve;
			}
		}
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		public string RType
		{
			get
			{
				return rType;
			}
		}
		public string State
		{
			get
			{
				return state;
			}
		}
		public string StateQual
		{
			get
			{
				return stateQual;
			}
		}
		public string TCl
		{
			get
			{
				return tCl;
			}
		}
		public string TDn
		{
			get
			{
				return tDn;
			}
		}
		public string TType
		{
			get
			{
				return tType;
			}
		} 
		#endregion
		/// <summary>
		/// A different array instance from the one given to Meta, and not readonly.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		#region Meta Information
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts yyyy-MM-ddTHH:mm:ss, with an optional .fff fraction and an optional +hh:mm
		/// offset. Day 00 to 31 passes the pattern.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Matches empty text or up to three of created, modified or deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Apart from the target class word, this entry has the same words as its counterpart
		/// fields.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "monEPGPol", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Twelve entries, and childAction has none.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsEppToMonPol", "fvRsEppToMonPol", "rseppToMonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }); 
		#endregion
		#region Dirty Mask Manipulation
		/// <summary>
		/// Evaluates to 15, bits 0 to 3.
		/// </summary>
		const uint FLD_MASK0 = (uint)((uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3);
		/// <summary>
		/// Overwrites the mask instead of adding bits, dropping any bit above 3.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		} 
		#endregion
		#region Methods
		/// <summary>
		/// Only appends. The child's parent is left as it was.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsEppToMonPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an object IsDirty reports as clean is skipped together with its whole
			// subtree.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// Outside All, the element carries no attributes, only nested children.
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", this.childAction);
			if (WriteXmlOption.All == option) w.WriteAttributeString("dn", this.dn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("forceResolve", this.forceResolve);
			if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", this.modTs);
			if (WriteXmlOption.All == option) w.WriteAttributeString("rType", this.rType);
			// Everything through the last slash at bracket depth zero is removed.
			// "uni/tn-a/ap-b/rseppToMonPol" becomes "rseppToMonPol".
			if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("state", this.state);
			if (WriteXmlOption.All == option) w.WriteAttributeString("stateQual", this.stateQual);
			if (WriteXmlOption.All == option) w.WriteAttributeString("status", this.status);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tCl", this.tCl);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tDn", this.tDn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tType", this.tType);
			// Must follow the attribute writes, because XmlWriter forbids attributes once content
			// has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read first, because the reader is about to move to attribute nodes, where
			// IsEmptyElement is false.
			bool isEmpty = r.IsEmptyElement;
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
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// Works only when dn was an earlier attribute. If rn comes first, dn
							// is still unset and rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						case "tDn":
							this.tDn = r.Value;
							break;
						case "tType":
							this.tType = r.Value;
							break;
						default:
							// Unknown names are stored under the key produced by
							// Utils.FirstCharUpper.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Swallows any failure inside the switch and records the value in xtraProperty
					// by indexer, replacing an existing entry.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no body to read, and continuing would read the next
			// sibling as a child.
			if(isEmpty)
			{
				return;
			}
			// Ends at this element's closing tag. Non-element nodes are passed over.
			while (r.Read() && r.NodeType != XmlNodeType.EndElement)
			{
				if (r.NodeType != XmlNodeType.Element)
				{
					continue; 
				}
				AciBase ch = ClassFactory.CreateObject(r.Name);
				// The child is listed before its contents load, so a throw leaves it attached but
				// partial.
				this.child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Always returns "None", regardless of state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		} 
		#endregion
	}
}
