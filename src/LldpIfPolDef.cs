/*
 * Holds an lldpIfPolDef object with the same attributes as LldpIfPol minus uid, exposed through
 * getters only, so values arrive solely through LoadFromXml. WriteXml writes attributes only with
 * the All option. With Dirty, a dirty object yields an attribute-less element around its children,
 * and any other option also writes no attributes. Loading, child creation and rn derivation follow
 * the same path as LldpIfPol, and the metadata marks the class OutputOnly.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
	public class LldpIfPolDef : ManagedObject
	{
		/// <summary>
		/// Only the four low bits, which LldpIfPol's WriteXml uses for dn, rn, status and extras;
		/// there are no per-property bits because no property has a setter.
		/// </summary>
		private const uint FLD_MASK0 = 0xF;

		public LldpIfPolDef() : base() { }

		/// <summary>
		/// Registers with the parent in both directions, as LldpIfPol does.
		/// </summary>
		public LldpIfPolDef(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets all four bits; WriteXml in this class never tests individual bits, only IsDirty.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Every field below has only a getter, so LoadFromXml is the only code here that fills
		/// them.
		/// </summary>
		private string adminRxSt;

		public string AdminRxSt {
			get { return adminRxSt; }
		}
		private string adminTxSt;

		public string AdminTxSt {
			get { return adminTxSt; }
		}
		private string childAction;

		protected internal string ChildAction {
			get { return childAction; }
		}
		private string descr;

		public string Descr {
			get { return descr; }
		}
		private string lcOwn;

		public string LcOwn {
			get { return lcOwn; }
		}
		private string modTs;

		public string ModTs {
			get { return modTs; }
		}
		private string name;

		public string Name {
			get { return name; }
		}
		private string ownerKey;

		public string OwnerKey {
			get { return ownerKey; }
		}
		private string ownerTag;

		public string OwnerTag {
			get { return ownerTag; }
		}

		/// <summary>
		/// Appends mo to the same child list that LoadFromXml fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "lldpIfPolDef", option);
		}

		/// <summary>
		/// Each attribute is gated on All alone. With Dirty, a dirty object produces an element
		/// with no attributes wrapping its children, and a clean one writes nothing.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
				return;

			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("adminRxSt", adminRxSt);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("adminTxSt", adminTxSt);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("descr", descr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ownerKey", ownerKey);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ownerTag", ownerTag);

			// Derives rn from dn when rn is empty by dropping everything through the last '/'
			// outside brackets. For example, "uni/fabric/lldpIfPD-a" gives "lldpIfPD-a".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);

			childWriteXml (w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, since afterwards the reader sits on an attribute
			// rather than the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Direct assignment without validation or dirty bits. Unknown attributes land in
			// xtraProperty keyed with an upper first letter, and a repeated one overwrites through
			// the catch.
			while (r.MoveToNextAttribute())
			{
				try {
					switch (r.Name)
					{
						case "adminRxSt":
							adminRxSt = r.Value;
							break;
						case "adminTxSt":
							adminTxSt = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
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
							// Derivation only works if dn appeared before rn in the element.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if(empty)
				return;

			// Each child element is built by ClassFactory from its tag, added, and loaded
			// recursively; the first EndElement here is this element's own close.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				AciBase asaBase = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(asaBase);
				asaBase.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, name "x" gives "lldpIfPD-x", matching Meta's rn pattern; a null name
			// leaves just the prefix.
			return String.Format("lldpIfPD-{0}", name);
		}

		public string MakePDn()
		{
			return String.Format("None");
		}

		/// <summary>
		/// Narrower than LldpIfPol's list: only admin.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// The property metas match LldpIfPol's, except that there is no uid meta.
		/// </summary>
		public static readonly AciPropertyMeta AdminRxStMeta =
			new AciPropertyMeta("AdminRxSt", "adminRxSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta AdminTxStMeta =
			new AciPropertyMeta("AdminTxSt", "adminTxSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta DescrMeta =
			new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta DnMeta =
			new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					0u, 256u, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta LcOwnMeta =
			new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta ModTsMeta =
			new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta NameMeta =
			new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
					null, null, @"[\-\.:_a-zA-Z0-9]{1,64}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta OwnerKeyMeta =
			new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta OwnerTagMeta =
			new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}" , new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta RnMeta =
			new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
					0u, 256u, null, new string[] {}, new string[] { "0-4294967295" } );

		public static readonly AciPropertyMeta StatusMeta =
			new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
					null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>
		/// OutputOnly access, a single related class name and eleven property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("LldpIfPolDef", "lldpIfPolDef", "lldpIfPD-{name}", _VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, 
				new string[] { "admin" }, 
				new AciPropertyMeta[] { AdminRxStMeta, AdminTxStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta }
		);
	}
}
