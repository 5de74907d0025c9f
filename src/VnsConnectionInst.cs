/*
 * Models a connection instance as a managed object that is loaded from and written to a
 * vnsConnectionInst XML element. LoadFromXml copies each known attribute into its string field and
 * keeps unknown ones in xtraProperty. It then creates and recursively loads one child per nested
 * element through ClassFactory. WriteXml writes the attributes back in alphabetical order,
 * followed by the children. The static metadata gives each property's access mode, pattern or
 * allowed values, the ConnectionInst-{name} rn pattern that MakeRn follows, and the fault, health
 * and relation classes an instance may contain.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	#region Class VnsConnectionInst
	public class VnsConnectionInst : ManagedObject
	{
		#region Fields
		/// <summary>
		/// Fields keep attribute text exactly as read; nothing here checks it against the metadata
		/// patterns or allowed values below.
		/// </summary>
		private string adjType;
		private string childAction;
		private string configIssues;
		private string configSt;
		private string connType;
		private string ctxDn;
		private string descr;
		private string isExternal;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string unicastRoute;
		/// <summary>
		/// MarkDirty assigns this value as a whole, setting only the four lowest bits of
		/// dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		#endregion

		#region Constructors
		public VnsConnectionInst() { }

		// TO BE COMPATIBLE PREVIOUS VERSION
		public VnsConnectionInst(ManagedObject pMo)
		{
			// Linking to the parent comes first, then the parent adds this object to its children.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		#region Methods
		#region MarkDirty
		public override void MarkDirty()
		{
			// This replaces the whole mask rather than OR-ing into it.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		#endregion

		#region Properties
		#region AdjType
		public string AdjType
		{
			get { return adjType; }
		}
		#endregion

		#region ChildAction
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		#endregion

		#region ConfigIssues
		public string ConfigIssues
		{
			get { return configIssues; }
		}
		#endregion

		#region ConfigSt
		public string ConfigSt
		{
			get { return configSt; }
		}
		#endregion

		#region ConnType
		public string ConnType
		{
			get { return connType; }
		}
		#endregion

		#region CtxDn
		public string CtxDn
		{
			get { return ctxDn; }
		}
		#endregion

		#region Descr
		public string Descr
		{
			get { return descr; }
		}
		#endregion

		#region IsExternal
		public string IsExternal
		{
			get { return isExternal; }
		}
		#endregion

		#region LcOwn
		public string LcOwn
		{
			get { return lcOwn; }
		}
		#endregion

		#region ModTs
		public string ModTs
		{
			get { return modTs; }
		}
		#endregion

		#region MonPolDn
		public string MonPolDn
		{
			get { return monPolDn; }
		}
		#endregion

		#region Name
		public string Name
		{
			get { return name; }
		}
		#endregion

		#region OwnerKey
		public string OwnerKey
		{
			get { return ownerKey; }
		}
		#endregion

		#region OwnerTag
		public string OwnerTag
		{
			get { return ownerTag; }
		}
		#endregion

		#region UnicastRoute
		public string UnicastRoute
		{
			get { return unicastRoute; }
		}
		#endregion
		#endregion

		#region Methods
		#region AddChild

		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase) mo);
		}

		#endregion
		#endregion

		#region Writing/Loading MO from/to XML
		#region LoadFromXml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsConnectionInst", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Dirty mode skips a clean object together with its entire subtree. For a dirty one,
			// no attribute passes the All checks below, so only the element and its children are
			// written.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("adjType", adjType);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("configIssues", configIssues);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("configSt", configSt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("connType", connType);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ctxDn", ctxDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("isExternal", isExternal);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ownerKey", ownerKey);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ownerTag", ownerTag);
			// A missing rn is taken from dn by dropping everything up to the last slash at bracket
			// depth zero: ctx/ConnectionInst-c1 yields ConnectionInst-c1, while slashes inside
			// [...] are kept. If rn is set, it is written as is.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastRoute", unicastRoute);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be captured while still on the element node; once the reader moves to an
			// attribute, IsEmptyElement reports false.
			bool fInit = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name)
					{
						case "adjType":
							adjType = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "configIssues":
							configIssues = r.Value;
							break;
						case "configSt":
							configSt = r.Value;
							break;
						case "connType":
							connType = r.Value;
							break;
						case "ctxDn":
							ctxDn = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "isExternal":
							isExternal = r.Value;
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
							// The fallback to dn works only when dn appeared before rn in the
							// attribute order.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "unicastRoute":
							unicastRoute = r.Value;
							break;
						default:
							// An unmatched attribute name such as fooBar is stored under FooBar.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// A failed Add, for example a second attribute mapping to the same key, is
					// retried through the indexer, which overwrites instead of throwing.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			} // while (r.MoveToNextAttribute())
			if (fInit) return;
			while (r.Read())
			{
				// This returns at this element's end tag, provided each child's LoadFromXml has
				// consumed its own end tag, as the loop here does. Text, whitespace and other
				// non-element nodes are skipped.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
                // Children are added to the list before they load, in document order.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
		#region MakeRn
		public override string MakeRn()
		{
			// Name c1 gives ConnectionInst-c1, which matches the MetaPattern in Meta. A null name
			// yields ConnectionInst-.
			return string.Format("ConnectionInst-{0}", name);
		}
		#endregion

		#region MakePDn
		public string MakePDn()
		{
			// This returns the literal text None rather than building a dn from any field.
			return string.Format("None");
		}
		#endregion
		#endregion

		#region Mo Meta for VnsConnectionInst
		/// <summary>
		/// This lists the same three privileges as the AccessPrivileges array in Meta.
		/// </summary>
		public static string[] AccessPrivilege = {
			"admin",
			"nw-svc-device",
			"nw-svc-policy"
		};

		public static readonly AciPropertyMeta AdjTypeMeta = new AciPropertyMeta("AdjType", "adjType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
			"L2", 
			"L3", 
			"defaultValue"
		}, new string[] {
			"0-4294967295"
		});

		/// <summary>
		/// Allows up to nine comma-terminated codes followed by one optional final code, so at most
		/// ten. The empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd),){0,9}(defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd){0,1}", new string[] {}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"applied", 
			"applying", 
			"defaultValue", 
			"failed-to-apply", 
			"none"
		}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta ConnTypeMeta = new AciPropertyMeta("ConnType", "connType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
			"defaultValue", 
			"external", 
			"internal"
		}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta CtxDnMeta = new AciPropertyMeta("CtxDn", "ctxDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {
			"0-4294967295"
		});

		/// <summary>
		/// Descr allows up to 128 characters from the listed set. Quotes, angle brackets and = are
		/// not in the set.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta IsExternalMeta = new AciPropertyMeta("IsExternal", "isExternal", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue", 
			"false", 
			"no", 
			"true", 
			"yes"
		}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue", 
			"implicit", 
			"local", 
			"policy", 
			"replica", 
			"resolveOnBehalf"
		}, new string[] {
			"0-4294967295"
		});

		/// <summary>
		/// The form is four-digit year, month, day, then T and hours:minutes:seconds, with an
		/// optional three-digit fraction and an optional +hh:mm offset. The words defaultValue and
		/// never are also allowed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue", 
			"never"
		}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {
			"0-4294967295"
		});

		/// <summary>
		/// Names here may run to 64 characters, against 16 for VnsComposite, from the same
		/// character set.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] {
			"0-4294967295"
		});

		/// <summary>
		/// The pattern matches the one for ownerKey, but with a 64-character limit instead of 128.
		/// </summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {
			"0-4294967295"
		});

		/// <summary>
		/// At most three of created, modified and deleted, separated by commas, for example
		/// created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
			"0-4294967295"
		});

		public static readonly AciPropertyMeta UnicastRouteMeta = new AciPropertyMeta("UnicastRoute", "unicastRoute", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
			"defaultValue", 
			"false", 
			"no", 
			"true", 
			"yes"
		}, new string[] {
			"0-4294967295"
		});

		/// <summary>
		/// The Contains list names the child classes that may appear under this element. The
		/// property array orders the metas the same way WriteXml orders its attributes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"VnsConnectionInst",	/* ClassName*/
			"vnsConnectionInst",	/* XmlTag*/
			"ConnectionInst-{name}",	/* MetaPattern*/
			_VersionMeta.Version102j,	/* Version*/
			AciMoMeta.AccessType.OutputOnly,	/* Dump Access*/
			new string[]{
				"FaultCounts",
				"FaultDelegate",
				"FaultInst",
				"HealthInst",
				"VnsRsConnectionInstConns"
			},	/* Contains*/
			new string[]{
				"admin",
				"nw-svc-device",
				"nw-svc-policy"
			},	/* AccessPrivileges*/
			new AciPropertyMeta[]{
				AdjTypeMeta,
				ConfigIssuesMeta,
				ConfigStMeta,
				ConnTypeMeta,
				CtxDnMeta,
				DescrMeta,
				DnMeta,
				IsExternalMeta,
				LcOwnMeta,
				ModTsMeta,
				MonPolDnMeta,
				NameMeta,
				OwnerKeyMeta,
				OwnerTagMeta,
				RnMeta,
				StatusMeta,
				UnicastRouteMeta,
			}	/* PropertyMetaArray */
		);
		#endregion
	}
	#endregion
}
