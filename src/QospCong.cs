/*
 * Holds one object with algo and ecn settings plus common descriptive attributes, loaded from and
 * written to XML. LoadFromXml walks the attributes once, storing known names in fields and unknown
 * ones in xtraProperty. It then loads each nested element recursively as a child built by
 * ClassFactory. WriteXml emits attributes only for WriteXmlOption.All and hands children to
 * childWriteXml; under Dirty it writes nothing when IsDirty is false. Its Meta uses the fixed rn
 * "cong" and lists no class names.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Linq;

namespace Calranex.Aci
{
	public class QospCong : ManagedObject
	{
		private string algo;
		private string childAction;
		private string descr;
		private string ecn;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// Copied by MarkDirty into dirtyMask0: 15 sets bits 0 to 3 and clears the rest.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public QospCong()
		{
		}

		public QospCong(ManagedObject pMo)
		{ 
			SetParentManagedObject(pMo);
			// Registration follows the parent link; a null pMo fails with NullReferenceException
			// on this line.
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string Algo {
			get {
				return algo;
			}
		}

		/// <summary>
		/// Hides the inherited ChildAction with new instead of overriding it, so the base member
		/// answers through base-typed references.
		/// </summary>
		protected internal new string ChildAction {
			get {
				return childAction;
			}
		}

		public string Descr {
			get {
				return descr;
			}
		}

		public string Ecn {
			get {
				return ecn;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}

		public string Name {
			get {
				return name;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "qospCong", option);
		}

		public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
		{
			// Only a clean object under Dirty is skipped entirely; a dirty one writes an
			// attribute-less element plus its children.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("algo", algo);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ecn", ecn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			// Derives rn from dn when rn is empty: "a/b/cong" yields "cong", and a slash inside
			// square brackets is never used as the cut point.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be taken before the attribute loop, because the reader leaves the element node
			// when it steps onto attributes.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					    case "algo":
							algo = r.Value;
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
					    case "ecn":
							ecn = r.Value;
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
					    case "rn":
							// Depends on attribute order: if dn comes after rn, dn is still unset
							// here and the empty rn is kept as given.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
					    case "status":
							status = r.Value;
							break;
					    default:
							// The catch turns a throwing Add into an indexer write, so a repeated
							// unknown name keeps its last value.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
			{
				return;
			}
			// Stops at this element's end tag; nested elements consume their own end tags inside
			// their LoadFromXml calls.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
 					continue;
				// Element name decides the child class; the child is listed before it loads and
				// shares the parent's handle.
				AciBase cMo = ClassFactory.CreateObject(r.Name);
				child.Add(cMo);
				cMo.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// Always the literal "None", independent of any field.
			return string.Format("None");
		}

		public static string[] AccessPrivilege = { "access-qos","admin" };

		/// <summary>
		/// Algo is ReadWrite, with named values defaultValue, tail-drop and wred.
		/// </summary>
		public static readonly AciPropertyMeta AlgoMeta = new AciPropertyMeta("Algo", "algo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "tail-drop", "wred"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Ecn is ReadOnly, with named values defaultValue, disabled and enabled.
		/// </summary>
		public static readonly AciPropertyMeta EcnMeta = new AciPropertyMeta("Ecn", "ecn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Binds the XML name "qospCong" used by WriteXml, the fixed rn "cong" and all nine
		/// property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("QospCong", "qospCong", "cong", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos","admin" }, new AciPropertyMeta[] { AlgoMeta, DescrMeta, DnMeta, EcnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
	}
}
