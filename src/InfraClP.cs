using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

// ------- Do not edit above header ----------
namespace Calranex.Aci
{
	public partial class InfraClP : ManagedObject
	{
		public InfraClP()
		{
		}

		public InfraClP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		public static string[] AccessPrivilege = {"admin", "tenant-network-profile", };



		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;

		private const uint FLD_MASK0_DESCR = 0x10;
		private const uint FLD_MASK0_NAME = 0x20;
		private const uint FLD_MASK0_OWNERKEY = 0x40;
		private const uint FLD_MASK0_OWNERTAG = 0x80;
		private const uint FLD_MASK0 = 0xff;



		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get { return descr; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR; descr = value;
			}
		}

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }


		public string MonPolDn { get { return monPolDn; } }
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get { return name; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME; name = value;
			}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get { return ownerKey; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value;
			}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get { return ownerTag; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value;
			}
		}
		public ushort Uid { get { return uid; } }




		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraClP", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr", descr);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0) {
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string t in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(t), xtraProperty[t]);
				}
			}

			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction": childAction = r.Value; break;
					case "descr": descr = r.Value; break;
					case "dn": dn = r.Value; break;
					case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
					case "lcOwn": lcOwn = r.Value; break;
					case "modTs": modTs = r.Value; break;
					case "monPolDn": monPolDn = r.Value; break;
					case "name": name = r.Value; break;
					case "ownerKey": ownerKey = r.Value; break;
					case "ownerTag": ownerTag = r.Value; break;
					case "status": status = r.Value; break;
					case "uid": uid = XmlConvert.ToUInt16(r.Value); break;

					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmpty) return;

			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				else if (r.NodeType != XmlNodeType.Element) continue;
				AciBase readMo = ClassFactory.CreateObject(r.Name);
				child.Add(readMo);
				readMo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			return string.Format("clp-{0}", name);
		}

		public string MakePDn() {
			return string.Format("None", new string[] {
			});
		}
	}
}
