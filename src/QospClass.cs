/*
 * Models one object named by its qosGrp value under the parent path "sys/qosm", loaded from XML
 * attributes and nested elements and written back out the same way. LoadFromXml copies recognised
 * attributes into fields and parses qosmCfgState as a byte. Unknown or unparsable attributes go to
 * xtraProperty, and each child element is created by ClassFactory and loaded recursively. WriteXml
 * writes every attribute only under WriteXmlOption.All and hands nested objects to childWriteXml.
 * MakeRn and the Meta rn pattern both build the name from qosGrp, the one property marked Naming.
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
	public class QospClass : ManagedObject
	{
		private string admin;
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string mtu;
		private string name;
		private string operSt;
		private string operStQual;
		private string qosGrp;
		private string qosmCfgFailedBmp;
		private string qosmCfgFailedTs;
		private byte qosmCfgState;
		/// <summary>
		/// MarkDirty copies this 15 (bits 0 to 3 set) into dirtyMask0, replacing whatever mask it
		/// held.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public QospClass()
		{
		}

		public QospClass(ManagedObject pMo)
		{ 
			SetParentManagedObject(pMo);
			// Sets the parent link before registering with the parent; passing null throws
			// NullReferenceException on this call.
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public string Admin {
			get {
				return admin;
			}
		}

		/// <summary>
		/// The new modifier hides the base member, so access through a ManagedObject reference
		/// bypasses this getter.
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

		public string MonPolDn {
			get {
				return monPolDn;
			}
		}

		public string Mtu {
			get {
				return mtu;
			}
		}

		public string Name {
			get {
				return name;
			}
		}

		public string OperSt {
			get {
				return operSt;
			}
		}

		public string OperStQual {
			get {
				return operStQual;
			}
		}

		public string QosGrp {
			get {
				return qosGrp;
			}
		}

		public string QosmCfgFailedBmp {
			get {
				return qosmCfgFailedBmp;
			}
		}

		public string QosmCfgFailedTs {
			get {
				return qosmCfgFailedTs;
			}
		}

		/// <summary>
		/// Stays 0 until a qosmCfgState attribute parses, because byte fields default to 0 and a
		/// failed parse leaves the field untouched.
		/// </summary>
		public byte QosmCfgState {
			get {
				return qosmCfgState;
			}
		}

		/// <summary>
		/// Appends without checking for duplicates; the explicit cast throws InvalidCastException
		/// if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "qospClass", option);
		}

		public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
		{
			// A clean object under Dirty returns at once, so its element and its children are both
			// skipped.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("admin", admin);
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
				w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("mtu", mtu);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("operSt", operSt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("operStQual", operStQual);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("qosGrp", qosGrp);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("qosmCfgFailedBmp", qosmCfgFailedBmp);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("qosmCfgFailedTs", qosmCfgFailedTs);
			// XmlConvert.ToString writes plain decimal, so 3 becomes "3", the form
			// XmlConvert.ToByte reads back in LoadFromXml.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("qosmCfgState", XmlConvert.ToString(qosmCfgState));
			// With rn empty and dn "sys/qosm/classp-level1", the regex removes everything through
			// the last slash that is not inside square brackets, leaving "classp-level1". If no
			// such slash exists, dn is written unchanged.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute, since on an attribute node IsEmptyElement reports
			// false.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					    case "admin":
							admin = r.Value;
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
					    case "monPolDn":
							monPolDn = r.Value;
							break;
					    case "mtu":
							mtu = r.Value;
							break;
					    case "name":
							name = r.Value;
							break;
					    case "operSt":
							operSt = r.Value;
							break;
					    case "operStQual":
							operStQual = r.Value;
							break;
					    case "qosGrp":
							qosGrp = r.Value;
							break;
					    case "qosmCfgFailedBmp":
							qosmCfgFailedBmp = r.Value;
							break;
					    case "qosmCfgFailedTs":
							qosmCfgFailedTs = r.Value;
							break;
					    case "qosmCfgState":
							// ToByte accepts only 0 to 255. Text such as "300" or "abc" throws,
							// and the catch stores the raw text in xtraProperty under
							// "QosmCfgState" while the field keeps its earlier value.
							qosmCfgState = XmlConvert.ToByte(r.Value);
							break;
					    case "rn":
							// Falls back to dn only if the dn attribute was read earlier in this
							// element; otherwise the empty value stands.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
					    case "status":
							status = r.Value;
							break;
					    default:
							// If Add throws, the catch below writes the same key through the
							// indexer, so the value still lands in xtraProperty and replaces any
							// earlier one.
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
			// Returns on this element's closing tag; each nested element is read fully by its own
			// LoadFromXml, and other node types are skipped.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
 					continue;
				// ClassFactory picks the child type from the element name; the child is added
				// before loading and inherits the same handle.
				AciBase cMo = ClassFactory.CreateObject(r.Name);
				child.Add(cMo);
				cMo.LoadFromXml(r, Acihandle);
			}
		}

	    /// <summary>
	    /// qosGrp "level1" gives "classp-level1"; a null qosGrp formats as empty text, giving
	    /// "classp-".
	    /// </summary>
	    public override string MakeRn()
		{
			return string.Format("classp-{0}", qosGrp);
		}

		/// <summary>
		/// Fixed parent path; for qosGrp "level1" the parent and relative names are "sys/qosm" and
		/// "classp-level1".
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys/qosm");
		}

		public static string[] AccessPrivilege = { "access-qos","admin" };

		/// <summary>
		/// Admin is ReadOnly, limited to the named values defaultValue, disabled and enabled.
		/// </summary>
		public static readonly AciPropertyMeta AdminMeta = new AciPropertyMeta("Admin", "admin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Mtu carries the range string "1500-9216", unlike the "0-4294967295" most other
		/// properties give.
		/// </summary>
		public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1500-9216"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Invalid", "defaultValue", "hwprog-fail", "unspecified"}, new string[] {"0-4294967295"});
		/// <summary>
		/// QosGrp is the only property marked Naming, which matches its use in MakeRn and in the
		/// Meta rn pattern; its named values include level1 to level3, span and control-plane.
		/// </summary>
		public static readonly AciPropertyMeta QosGrpMeta = new AciPropertyMeta("QosGrp", "qosGrp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"control-plane", "defaultValue", "level1", "level2", "level3", "policy-plane", "span", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta QosmCfgFailedBmpMeta = new AciPropertyMeta("QosmCfgFailedBmp", "qosmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern expects digits, a colon, a 24-hour hh:mm:ss time, then a dot with an
		/// optional three-digit fraction, e.g. "12:08:30:15.250".
		/// </summary>
		public static readonly AciPropertyMeta QosmCfgFailedTsMeta = new AciPropertyMeta("QosmCfgFailedTs", "qosmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// The only meta typed byte, in line with the field and the XmlConvert calls that read and
		/// write it.
		/// </summary>
		public static readonly AciPropertyMeta QosmCfgStateMeta = new AciPropertyMeta("QosmCfgState", "qosmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn pattern "classp-{qosGrp}" mirrors MakeRn. The class-name list holds seven
		/// entries, including QospBuffer and QospCong, whose own metas pass empty lists.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("QospClass", "qospClass", "classp-{qosGrp}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst", "QospBuffer", "QospCong", "QospQueue","QospSched" }, new string[] { "access-qos","admin" }, new AciPropertyMeta[] { AdminMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, MtuMeta, NameMeta, OperStMeta, OperStQualMeta, QosGrpMeta, QosmCfgFailedBmpMeta, QosmCfgFailedTsMeta, QosmCfgStateMeta, RnMeta, StatusMeta });
	}
}
