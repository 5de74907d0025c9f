/*
 * Maps a healthCont XML element, holding string fields and a numeric uid, to a tree object and
 * back. LoadFromXml reads attributes and builds children the same way as the class above, parking
 * unknown or unparsable attributes in xtraProperty. WriteXml writes those extra properties back
 * out. It also uses dirtyMask0 as four flags (0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties),
 * so a Dirty write can emit only the groups whose bit is set.
 */
namespace Calranex.Aci {
	public class HealthCont : ManagedObject {
		public HealthCont() : base() {
		}
		
		public HealthCont(ManagedObject pMo) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Setting 0xF turns on all four flags that WriteXml tests, so a Dirty write that gets past
		/// the IsDirty check emits dn, rn, status and every extra property.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = 0xFu;
		}
		
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		private string childAction;
		
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}

		private string lcOwn;
		
		public string ModTs {
			get {
				return this.modTs;
			}
		}

		private string modTs;
		
		public ushort Uid {
			get {
				return this.uid;
			}
		}

		private ushort uid;
		
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "healthCont", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(WriteXmlOption.All == option) w.WriteAttributeString("childAction",childAction);
			// For any option other than Dirty, the four masked lines always write. Under Dirty,
			// each waits for its own bit: a mask of 0x5 emits dn and status but neither rn nor the
			// extra properties.
			if(option != WriteXmlOption.Dirty  || (0u != (dirtyMask0 & 0x1u))) w.WriteAttributeString("dn", dn);
			if(WriteXmlOption.All == option) w.WriteAttributeString("lcOwn",lcOwn);
			if(WriteXmlOption.All == option) w.WriteAttributeString("modTs",modTs);
			if(option != WriteXmlOption.Dirty  || (0u != (dirtyMask0 & 0x2u))) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option != WriteXmlOption.Dirty  || (0u != (dirtyMask0 & 0x4u))) w.WriteAttributeString("status", status);
			// Skipped when xtraProperty holds Uid, which LoadFromXml does when a uid value fails
			// to parse. The loop below then writes that stored text as an attribute, so writing
			// the field here as well would repeat it.
			if(WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid",System.Xml.XmlConvert.ToString(uid));
			// Every stored extra property is written as one attribute, its key passed through
			// Utils.FirstCharLower; all of them go out together under bit 0x8.
			if(option != WriteXmlOption.Dirty  || (0u != (dirtyMask0 & 0x8u))) foreach(string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
				try {
					switch(r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					
					case "dn":
						this.dn = r.Value;
						break;
					
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					
					case "modTs":
						this.modTs = r.Value;
						break;
					
					case "rn":
						// Attributes are taken in document order, so an empty rn is derived from
						// dn only if dn has already been read.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					
					case "status":
						this.status = r.Value;
						break;
					
					case "uid":
						// XmlConvert.ToUInt16 throws on text that is not a number in 0 to 65535.
						// The catch then keeps the raw text under Uid, and uid keeps its previous
						// value, which is 0 on a new object.
						this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; };
			// Captured before the attribute pass, a self-closing element has no children or end
			// tag to consume.
			if(isEmptyElement) return;
			// Each nested element becomes a ClassFactory object that reads its own subtree; the
			// first end tag met at this level returns.
			while(r.Read()) {
				if(r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase ch_ = ClassFactory.CreateObject(r.Name);
				child.Add(ch_);
				ch_.LoadFromXml(r, Acihandle);
			}
			return;
		}
		
		// member MakePDn
		public string MakePDn() {
			return string.Format("");
		}
		public static string[] AccessPrivilege = new string[] {
			"admin"
		};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100,null, new string[] {}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {
			"defaultValue","implicit","local","policy","replica","resolveOnBehalf"
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue","never"
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100,null, new string[] {}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {
			"0-4294967295"
		});
		/// <summary>
		/// Describes the class with element name healthCont, InputOutput access, the single admin
		/// privilege and the six property metas above; childAction has no meta of its own.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("HealthCont", "healthCont", "hc", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
			"HealthSubj"
		}, new string[] {
			"admin"
		}, new AciPropertyMeta[] {
			DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta
		});
	}
}
