/*
 * Models one faultRelnHolder node, keyed by a one-byte id, and moves it to and from XML.
 * LoadFromXml copies attributes straight into the private fields, puts unknown or unparsable ones
 * in xtraProperty, and builds nested elements through ClassFactory. WriteXml writes the same
 * attributes back: the option decides how many, and in Dirty mode dirtyMask0 decides which. The Id
 * and Name setters and MarkDirty are the only code here that sets dirty bits, so values loaded
 * from XML are not marked dirty.
 */
using System;
using System.Xml;

using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	public class FaultRelnHolder : ManagedObject 
	{
		public static string[] AccessPrivilege = new string[]{"admin"};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});

	/// <summary>
	/// Id is the only Naming property, and it fills the "id-{id}" pattern given to Meta and built
	/// by MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[]{},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"[\\-\\.:_a-zA-Z0-9]{0,64}",new string[]{},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

		protected internal string ChildAction { get { return childAction; } }

		/// <summary>
		/// Sets bit 0x10 on every assignment, even when the value is unchanged, so a later
		/// Dirty-mode write includes id.
		/// </summary>
		public byte Id { get { return id; } set { dirtyMask0 |= FLD_MASK0_ID; id = value; } }

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name { get { return name; } 
			set { 
				// Throws ValidationException when the pattern does not match, before the field or
				// dirty bit changes, so a rejected name leaves the object as it was; null passes,
				// as RegularExpressionAttribute accepts it.
				Validator.ValidateProperty( value, new ValidationContext(this, null, null) {MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME; name = value; } }

		public ushort Uid { get { return uid; } }

		public static readonly AciMoMeta Meta = new AciMoMeta("FaultRelnHolder", "faultRelnHolder", "id-{id}", 
_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultRsAaaCtrlrRetP", "FaultRsEventCtrlrRetP", "FaultRsFaultCtrlrRetP", "FaultRsHealthCtrlrRetP", "FaultRsHealthFabricNode", "FaultRsHealthLevelP", "FaultRsInvPRefEvent", "FaultRsMonPolRefEvent", "FaultRsMonToFvEppInbandEvent", "FaultRsMonToFvEppOobEvent", "FaultRsSynPolicyEvent", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});

		/// <summary>
		/// Only appends; unlike the constructor that takes a parent, it does not link the child
		/// back to this object.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public FaultRelnHolder() {
		}

		/// <summary>
		/// Links both ways: records pMo as parent, then registers this object with pMo.
		/// </summary>
		public FaultRelnHolder(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// Sets all six bits that WriteXml tests (dn 0x1, rn 0x2, status 0x4, extra properties
			// 0x8, id 0x10, name 0x20), so a Dirty write then emits all of them.
			dirtyMask0 = FLD_MASK0;
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "faultRelnHolder", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// An object that is not dirty writes nothing in Dirty mode, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Any option other than Dirty writes this attribute, and Dirty writes it only when its
			// bit is set; only All adds childAction, lcOwn, modTs and uid.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) > 0)
			{
				w.WriteAttributeString("dn",dn);
			}
			// If loading left an "Id" entry in xtraProperty, the extra-property loop below writes
			// it, so it is skipped here to avoid a second id attribute.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) > 0) && !xtraProperty.ContainsKey("Id"))
			{
				w.WriteAttributeString("id", XmlConvert.ToString(id));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) > 0)
			{
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) > 0)
			{
				// Falls back to the text after the last slash outside square brackets, e.g. dn
				// "uni/tn-a/ap-[x/y]" gives "ap-[x/y]"; a dn with no such slash comes back whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
			? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) > 0)
			{
				w.WriteAttributeString("status",status);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// All extra properties share bit 0x8, so Dirty mode writes them all or none.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) > 0) 
			{
				foreach(string p in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because IsEmptyElement is false on an
			// attribute node.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try
				{
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "id":
						// Text outside 0-255 or non-numeric text throws, and the catch keeps it
						// raw in xtraProperty; e.g. id="300" leaves id unchanged and is written
						// back as id="300".
						id = (byte)XmlConvert.ToByte(r.Value);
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
						// Relies on dn appearing earlier in the element; if it comes later, an
						// empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
			? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						uid = (ushort)XmlConvert.ToUInt16(r.Value);
						break;
 					default:
						// Add throws on a repeated key, and the catch turns that into an
						// overwrite, so the last value wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// If empty, which is outputted as "<aaaLS/>" for example, then look no further.
			if (empty) {
				return;
			}
	
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// closes this element; text and whitespace are skipped.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
	
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
	
				AciBase childManagedObject = ClassFactory.CreateObject(r.Name);
				child.Add(childManagedObject);
				childManagedObject.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example, id 7 gives "id-7".
			return string.Format(@"id-{0}", id.ToString());
		}

		public string MakePDn() {
			return string.Format(@"");
		}

		private string childAction;
		private byte id;
		private string lcOwn;
		private string modTs;
		private string name;
		private ushort uid;

		private const uint FLD_MASK0 = 0x3fu;
		//  FLD_MASK0 = 0x3fu (in binary: 11 1111 : bits 0-5)

		private const uint FLD_MASK0_ID = 0x10u;
		/// <summary>
		/// Bits 4 and 5, the only bits this class's setters set; MarkDirty sets them along with the
		/// four lower bits.
		/// </summary>
		private const uint FLD_MASK0_NAME = 0x20u;
	}
}
