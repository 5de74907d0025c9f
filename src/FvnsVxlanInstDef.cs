/*
 * Represents one managed object that is serialized as the XML element fvnsVxlanInstDef.
 * LoadFromXml copies the element's attributes into string fields. Attributes it does not recognise
 * go into xtraProperty. It then builds one child object per nested element through ClassFactory
 * and has each child read itself. WriteXml writes the same attributes back and then has
 * childWriteXml write the children inside the element. The static metadata gives each property's
 * pattern, access type and allowed constants, and MakeRn builds the relative name from name.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	#region "FvnsVxlanInstDef"
	/// <summary>
	/// Every accessor has only a getter, so field values come in through LoadFromXml.
	/// </summary>
	public class FvnsVxlanInstDef : ManagedObject
	{
		#region "Constructors"
		public FvnsVxlanInstDef() : base() { }
		/// <summary>
		/// The object sets its parent and then registers itself in the parent's children, so both
		/// links exist once construction ends; pMo must not be null because the second call
		/// dereferences it.
		/// </summary>
		public FvnsVxlanInstDef(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		/// <summary>
		/// This assigns rather than ORs, so any other bits already set in dirtyMask0 are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;	// Explicitly setting only fields belonging to this MO
		}
		#region "Accessors"
		protected internal string ChildAction { get { return childAction; } }
		public string ConfigIssues { get { return configIssues; } }
		public string Descr { get { return descr; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		public string Name { get { return name; } }
		public string OwnerKey { get { return ownerKey; } }
		public string OwnerTag { get { return ownerTag; } }
		#endregion
		#region "User Methods"
		#region "AddChild"
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not an AciBase.
			child.Add((AciBase)mo);
		}
		#endregion
		#endregion
		#region XmlWrite
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name matches the XML name given in Meta.
			WriteXml(w, "fvnsVxlanInstDef", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, an object that is not dirty writes nothing, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute below is guarded by option == All, so a Dirty write emits the bare
			// element with only its children inside.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configIssues", configIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty, the regex strips from dn everything up to the last slash that
				// is not inside square brackets; the balancing group d counts open brackets and
				// the conditional fails while any remain open. For example, dn
				// "uni/infra/nsdef-[a/b]" gives rn "nsdef-[a/b]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written before WriteEndElement so that they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		#region XmlRead
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before moving to the attributes, because XmlReader reports
			// IsEmptyElement as false while positioned on an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) // Read Attributes
			{
				try
				{
					switch(r.Name)
					{
						case "childAction": 
							childAction = r.Value; 
							break;
						case "configIssues": 
							configIssues = r.Value; 
							break;
						case "descr": 
							descr = r.Value; 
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
						case "name": 
							name = r.Value; 
							break;
						case "ownerKey": 
							ownerKey = r.Value; 
							break;
						case "ownerTag": 
							ownerTag = r.Value; 
							break;
						case "rn": 
							// dn is used only if the dn attribute came earlier in the attribute
							// order; if rn comes first, dn is still unset and the empty value is
							// kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
							break;
						case "status": 
							status = r.Value; 
							break;
						default: 
							// Unknown attribute names are kept with their first letter
							// upper-cased, so an attribute such as "fooBar" would be stored under
							// "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
							break;
					}
				}
				catch
				{
					// If anything in the switch throws, such as the Add in the default branch, the
					// value is stored by indexer under the same key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if(empty) return;
			// This relies on each child's LoadFromXml reading through its own end tag, so the next
			// EndElement seen here closes this element; text, whitespace and comment nodes are
			// skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child is added to the list before it loads, so it is kept even if its own
				// loading throws partway.
				AciBase ch = Calranex.Aci.ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
		#region "RN/DN/PN Generator"
		public override string MakeRn()
		{
			// A name of "pool1" yields "nsdef-pool1", the same shape as the rn format in Meta.
			return string.Format("nsdef-{0}", name);
		}
		public string MakePDn()
		{
			// This returns the literal text "None" whatever the object's state.
			return string.Format("None");
		}
		#endregion
		#region "Meta Data"
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
		/// <summary>
		/// The pattern accepts up to eleven issue codes joined by commas, and it also accepts an
		/// empty string.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta(
			"ConfigIssues",
			"configIssues",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
			"Descr",
			"descr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// The pattern accepts a timestamp of the form 2000-01-31T23:59:59, with optional
		/// milliseconds and an optional +HH:MM offset; the constants "defaultValue" and "never" are
		/// also allowed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue", "never"},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
			"MonPolDn",
			"monPolDn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name",
			"name",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			@"[\-\.:_a-zA-Z0-9]{1,64}",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
			"OwnerKey",
			"ownerKey",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
			"OwnerTag",
			"ownerTag",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// The pattern accepts up to three of created, modified and deleted joined by commas, and
		/// it also accepts an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// The privileges listed here match AccessPrivilege. The property list has eleven entries,
		/// and childAction, which is read and written above, has no entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FvnsVxlanInstDef",
			"fvnsVxlanInstDef",
			"nsdef-{name}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "FvnsEncapBlk", "FvnsEncapBlkDef", "FvnsRtDomVxlanNsDef", "FvnsRtVlanNsDef", "FvnsRtVxlanNsDef", "HealthInst", "L2capProv"},
			new string[] {"access-connectivity-l1", "admin"},
			new AciPropertyMeta[]  {
				ConfigIssuesMeta,
				DescrMeta,
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				MonPolDnMeta,
				NameMeta,
				OwnerKeyMeta,
				OwnerTagMeta,
				RnMeta,
				StatusMeta
			}
		);
		#endregion
		# region "Properties"
		/// <summary>
		/// The dn, rn and status fields used above are not declared here; they come from the base
		/// class.
		/// </summary>
		private string childAction;
		private string configIssues;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// 0xf sets only the low four bits of the dirty mask.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		# endregion
		#region "JAN data"
		private static Dictionary<string, int> propertyIndex;
		#endregion
	}
	#endregion
}
