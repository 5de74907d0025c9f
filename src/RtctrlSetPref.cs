/*
 * Models a route-control preference object with a description, name, type and numeric local
 * preference, and moves it to and from XML. The Descr, Name and Type setters check values against
 * their regex attributes, and every setter records its change as a bit in dirtyMask0. WriteXml
 * reads that mask under the Dirty option to send only the changed attributes. LoadFromXml fills
 * the fields straight from the attributes without touching the mask, keeps unknown or unparsable
 * attributes in xtraProperty, and then loads nested elements as children through ClassFactory.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci 
{
#pragma warning disable CS1591
	public class RtctrlSetPref : ManagedObject
	{
		public RtctrlSetPref()
		{
		}
		/// <summary>
		/// Sets the parent first and then registers with it, so a null pMo fails at the latest on
		/// the AddManagedObject call.
		/// </summary>
		public RtctrlSetPref(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			// 255 is 1|2|4|8|16|32|64|128, so every bit is set. A later Dirty write then emits
			// descr, dn, localPref, name, rn, status, type and the extras, but still not
			// childAction, lcOwn, modTs or uid.
			dirtyMask0 = FLD_MASK0;
		}
		public static string[] AccessPrivilege = new string[]{"admin", "tenant-ext-connectivity-l3"};
		/// <summary>
		/// Bits 1, 2, 4 and 8 appear as literals in WriteXml for dn, rn, status and the extra
		/// properties, so these per-field constants start at 16.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_LOCALPREF = 32u;
		private const uint FLD_MASK0_NAME = 64u;
		private const uint FLD_MASK0_TYPE = 128u;
		private const uint FLD_MASK0 = 255u;
		private string childAction;
		private string descr;
		private string lcOwn;
		private uint localPref;
		private string modTs;
		private string name;
		private string type;
		private ushort uid;
		protected internal string ChildAction { get { return childAction; } }
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr { get { return descr; } set {
		     // ValidateProperty throws before the mask and the field change, so a rejected value
		     // leaves both untouched. RegularExpressionAttribute lets null and empty strings pass.
		     // For example, "a b" is accepted, while a non-ASCII letter is rejected.
		     Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });dirtyMask0 |= FLD_MASK0_DESCR;descr = value; } }
		public string LcOwn { get { return lcOwn; } }
		/// <summary>
		/// Any uint is accepted, 0 included, and every assignment sets bit 32, even when the value
		/// is unchanged.
		/// </summary>
		public uint LocalPref { get { return localPref; } set { dirtyMask0 |= FLD_MASK0_LOCALPREF;localPref = value; } }
		public string ModTs { get { return modTs; } }
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name { get { return name; } set {
		     Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });dirtyMask0 |= FLD_MASK0_NAME;name = value; } }
		[RegularExpression(@"^(community|defaultValue|ip-nh|local-pref|metric|ospf-fwd-addr|ospf-nssa|rt-tag|rt-weight)$")]
		public string Type { get { return type; } set {
		     // The value must be one of the nine words exactly: "metric" passes and "Metric"
		     // throws.
		     Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type" });dirtyMask0 |= FLD_MASK0_TYPE;type = value; } }
		public ushort Uid { get { return uid; } }
		
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w,"rtctrlSetPref", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// Nothing is written, not even an empty element, so the children of a clean object are
			// skipped too.
			if (option == WriteXmlOption.Dirty&&!IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs and uid are read-only and go out only with All; a
			// Dirty write never sends them.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Read-write attributes go out for any option other than Dirty. Under Dirty they go
			// out only if their bit is set: after a single Name assignment the mask holds 64, so
			// apart from bits 1–8, name is the only attribute written.
			if (option != WriteXmlOption.Dirty||(dirtyMask0&FLD_MASK0_DESCR) != 0)
				w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty||(dirtyMask0&1) != 0)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			// LoadFromXml puts a "LocalPref" key in xtraProperty when the number fails to parse.
			// In that case the typed value is skipped here, and the raw text kept there goes out
			// through the extra-property loop below.
			if ((option != WriteXmlOption.Dirty||(dirtyMask0&FLD_MASK0_LOCALPREF) != 0) && !xtraProperty.ContainsKey("LocalPref"))
				w.WriteAttributeString("localPref", XmlConvert.ToString((uint)localPref));
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option != WriteXmlOption.Dirty||(dirtyMask0&FLD_MASK0_NAME) != 0)
				w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty||(dirtyMask0&2) != 0)
				w.WriteAttributeString("rn", !String.IsNullOrEmpty(rn) ? rn : (!String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
			if (option != WriteXmlOption.Dirty||(dirtyMask0&4) != 0)
				w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty||(dirtyMask0&FLD_MASK0_TYPE) != 0)
				w.WriteAttributeString("type", type);
			// uid is skipped when its text failed to parse on load and now lives in xtraProperty.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
			}
			if (option != WriteXmlOption.Dirty||(dirtyMask0&8) != 0)
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			// Children are written with the same option before the element is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute, because once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Fields are assigned directly rather than through the setters, so loaded values are
			// neither validated nor marked dirty.
			while (r.MoveToNextAttribute())
			{
				try {
				switch (r.Name) {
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
					case "localPref":
						// "abc" throws FormatException and "4294967296" throws OverflowException;
						// both are handled by the catch below.
						localPref = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "rn":
						// This depends on dn having been read already. If an empty rn attribute
						// comes before dn, rn stays empty.
						rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					case "type":
						type = r.Value;
						break;
					case "uid":
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}} catch {
						// Any exception from a case lands here, and the raw text is stored by
						// indexer assignment, which replaces an existing entry instead of adding
						// one.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) return;
			// Each child element is created by name, added, and then loads itself through its own
			// end tag. The EndElement check therefore meets this element's closing tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = (ClassFactory.CreateObject(r.Name));
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn()
		{
			// Always returns the literal "None", whatever the object's state.
			return String.Format("None");
		}
		/// <summary>
		/// The property metadata repeats the setters' patterns and, for LcOwn and Type, lists the
		/// allowed words. DnMeta and RnMeta pass 0 and 256 where the others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LocalPrefMeta = new AciPropertyMeta("LocalPref", "localPref", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"community", "defaultValue", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "rt-tag", "rt-weight" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Joins the ten property entries with the class names, "spref", and the same privileges as
		/// AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlSetPref", "rtctrlSetPref", "spref", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, LocalPrefMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});
	}
	#pragma warning restore CS1591
}
