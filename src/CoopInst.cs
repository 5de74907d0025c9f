/*
 * Maps one coopInst XML element to an object and back, holding attributes such as adminSt, role
 * and operErr in private fields behind read-only properties. LoadFromXml copies each recognised
 * attribute into its field and sends unrecognised ones to xtraProperty, then creates every child
 * element through ClassFactory and loads it recursively. WriteXml emits the attributes only for
 * WriteXmlOption.All and hands children to childWriteXml. An empty rn is filled from the last
 * bracket-balanced segment of dn on both read and write. Static metadata records per-property
 * access, bounds, patterns and allowed values, and the fixed rn "inst".
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
	public class CoopInst : ManagedObject
	{
		private string		adminSt;
		private string		childAction;
		private string		ctrl;
		private string		lcOwn;
		private string		modTs;
		private string		monPolDn;
		private string		name;
		private string		operErr;
		private string		role;
		private const uint	FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex;

			public CoopInst()
		{
		}

		/// <summary>
		/// The parent link is set before the parent is asked to add this object, so the parent sees
		/// an object whose parent is already set.
		/// </summary>
		public CoopInst(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns, rather than ORs, FLD_MASK0 into dirtyMask0, so the four low bits end up set
		/// whatever was there before.
		/// </summary>
		public override void MarkDirty()
		{
				dirtyMask0 = FLD_MASK0;
			}
		
		public string AdminSt
		{
			get
			{
				return adminSt;
			}
		}
		
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public string Ctrl
		{
			get
			{
				return ctrl;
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

		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public string OperErr
		{
			get
			{
				return operErr;
			}
		}

		public string Role
		{
			get
			{
				return role;
			}
		}
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "coopInst", option);
		}
		
		/// <summary>
		/// A clean object under Dirty produces no output, not even an empty element or its
		/// children. Any option other than All opens the element and writes its children, but every
		/// attribute check below is false.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminSt", adminSt);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ctrl", ctrl);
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
				w.WriteAttributeString("operErr", operErr);
			}
			
			if (option == WriteXmlOption.All)
			{
				// An empty rn with a non-empty dn is replaced by dn with everything up to the last
				// slash at bracket depth zero removed. For example, "sys/coop/inst" gives "inst",
				// and "a/b-[x/y]" gives "b-[x/y]".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("role", role);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before MoveToNextAttribute runs, because once the reader sits on an
			// attribute IsEmptyElement no longer reports the element's own form.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())	{
				try	{
					switch (r.Name)	{
						case "adminSt":
							adminSt = r.Value;
							break;
						
						case "childAction":
							childAction = r.Value;
							break;
						
						case "ctrl":
							ctrl = r.Value;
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
						
						case "operErr":
							operErr = r.Value;
							break;
						
						case "rn":
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						
						case "role":
							role = r.Value;
							break;
						
						case "status":
							status = r.Value;
							break;
						
							default:
							// Unrecognised attributes are stored under Utils.FirstCharUpper of
							// their name. Should storing any attribute throw, the catch assigns
							// through the indexer instead, so one failure does not end the loop.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch     {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmpty)
			{
				return;
			}

			// Each child element is made by ClassFactory from its tag, added, and loaded with the
			// same handle. The recursive call reads through the child's end tag, so the first
			// EndElement reached here is this element's own. Whitespace, text and other
			// non-element nodes are skipped.
			while (r.Read())			{
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				if (r.NodeType != XmlNodeType.Element)				{
					continue;
				}

				AciBase readChildAciBase = ClassFactory.CreateObject(r.Name);
				child.Add(readChildAciBase);
				readChildAciBase.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// String.Format with no placeholders returns the text unchanged, so this always gives
		/// "sys/coop" whatever the object's fields hold.
		/// </summary>
		public string MakePDn()
		{
			return String.Format("sys/coop");
		}
		
		public static string[]	AccessPrivilege	= {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
		
		public static readonly AciPropertyMeta	AdminStMeta	= new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, null, null, null
		,
			new string[] {
				"defaultValue",
				"disabled",
				"enabled"
				}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		/// <summary>
		/// Accepts an empty value or the single flag "stateful-ha".
		/// </summary>
		public static readonly AciPropertyMeta	CtrlMeta	= new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"(stateful-ha){0,1}"
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	DnMeta	= new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	LcOwnMeta	= new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, null, null, null
		,
			new string[] {
				"defaultValue",
				"implicit",
				"local",
				"policy",
				"replica",
				"resolveOnBehalf"
				}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		/// <summary>
		/// Expects a four-digit year, month 01–12, day, a 'T', then hh:mm:ss with hours up to 23,
		/// an optional three-digit fraction and an optional offset written only with '+'.
		/// </summary>
		public static readonly AciPropertyMeta	ModTsMeta	= new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		,
			new string[] {
				"defaultValue",
				"never"
				}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	MonPolDnMeta	= new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		/// <summary>
		/// Unlike CoopGrp, where name is a naming property bounded 1 to 64, here it is create-only
		/// with bounds 1 and 128.
		/// </summary>
		public static readonly AciPropertyMeta	NameMeta	= new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.CreateOnly, 1, 128, null
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		/// <summary>
		/// Allows up to six comma-joined error codes from the listed set, such as
		/// "sock-err,ipc-err", or an empty value.
		/// </summary>
		public static readonly AciPropertyMeta	OperErrMeta	= new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}"
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	RnMeta	= new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	RoleMeta	= new AciPropertyMeta("Role", "role", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly, null, null, null
		,
			new string[] {
				"citizen",
				"defaultValue",
				"oracle"
				}
		,
			new string[] {
				"0-4294967295"
				}
		);
		
		public static readonly AciPropertyMeta	StatusMeta	= new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
		,
			new string[] {}
		,
			new string[] {
				"0-4294967295"
				}
		);
				
		/// <summary>
		/// The rn pattern "inst" has no placeholder, so it does not depend on name. The privilege
		/// array repeats the AccessPrivilege values, and the property list holds all eleven metas
		/// declared above.
		/// </summary>
		public static readonly AciMoMeta	Meta	= new AciMoMeta(
			"CoopInst",
			"coopInst",
			"inst",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly
		,
			new string[] {
				"CoopDom", "FaultCounts", "HealthInst"
			}
		,
		new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}
		,
			new AciPropertyMeta[] {
				AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, RnMeta, RoleMeta, StatusMeta
			}
		);	
	}
}
