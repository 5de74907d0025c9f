/*
 * Maps a gleanInst XML element to an object in a managed-object tree and back. LoadFromXml fills
 * the read-only string fields from attributes and builds one child object per nested element
 * through ClassFactory. WriteXml emits the fields as attributes and then recurses into the
 * children through childWriteXml. Attributes with no matching field, and any attribute whose
 * handling throws, end up in the inherited xtraProperty collection. Static metadata at the end
 * describes each attribute and the class.
 */
namespace Calranex.Aci {
	public class GleanInst : ManagedObject {
		public GleanInst() : base() {
		}
		
		/// <summary>
		/// Links both ways: this object records pMo as its parent and pMo lists this object as a
		/// child, so pMo must not be null.
		/// </summary>
		public GleanInst(ManagedObject pMo) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Sets all four low bits of dirtyMask0 together; WriteXml in this class tests no
		/// individual bit.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = 0xFu;
		}
		
		public string AdminSt {
			get {
				return this.adminSt;
			}
		}

		private string adminSt;
		
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		private string childAction;
		
		public string Ctrl {
			get {
				return this.ctrl;
			}
		}

		private string ctrl;
		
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
		
		public string Name {
			get {
				return this.name;
			}
		}

		private string name;
		
		public string OperErr {
			get {
				return this.operErr;
			}
		}

		private string operErr;
		
		/// <summary>
		/// Appends without setting a parent link, unlike the parent constructor; the cast fails at
		/// run time for a ManagedObject that is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "gleanInst", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// Under Dirty, the whole element is skipped when IsDirty reports false. Every
			// attribute line below requires option All, so any other option writes a bare element
			// holding only its children.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(WriteXmlOption.All == option) w.WriteAttributeString("adminSt", adminSt);
			if(WriteXmlOption.All == option) w.WriteAttributeString("childAction",childAction);
			if(WriteXmlOption.All == option) w.WriteAttributeString("ctrl", ctrl);
			if(WriteXmlOption.All == option) w.WriteAttributeString("dn",dn);
			if(WriteXmlOption.All == option) w.WriteAttributeString("lcOwn",lcOwn);
			if(WriteXmlOption.All == option) w.WriteAttributeString("modTs",modTs);
			if(WriteXmlOption.All == option) w.WriteAttributeString("name", name);
			if(WriteXmlOption.All == option) w.WriteAttributeString("operErr",operErr);
			// When rn is unset but dn is known, rn is derived from dn. The regex matches the
			// longest prefix that ends in a slash lying outside square brackets, and removing it
			// leaves the last segment: sys/glean/inst gives inst, and a/phys-[eth1/1] gives
			// phys-[eth1/1] because the bracketed slash is skipped. A dn with no such slash comes
			// back unchanged.
			if(WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(WriteXmlOption.All == option) w.WriteAttributeString("status",status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
			// IsEmptyElement must be captured now, because once the reader moves onto an attribute
			// it describes that attribute rather than the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled inside its own try, so one bad value does not stop the
			// remaining attributes from loading.
			while(r.MoveToNextAttribute())
				try {
					switch(r.Name) {
					case "adminSt":
						this.adminSt = r.Value;
						break;
					
					case "childAction":
						this.childAction = r.Value;
						break;
					
					case "ctrl":
						this.ctrl = r.Value;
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
					
					case "name":
						this.name = r.Value;
						break;
					
					case "operErr":
						this.operErr = r.Value;
						break;
					
					case "rn":
						// Depends on attribute order: an empty rn is derived from dn only if dn
						// appeared earlier on the element; otherwise rn stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					
					case "status":
						this.status = r.Value;
						break;
					
					default:
						// An attribute with no field of its own is kept under its name after
						// passing through Utils.FirstCharUpper.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; };
			// A self-closing element has no content and no end tag, so reading on would take the
			// following sibling nodes as children.
			if(isEmptyElement) return;
			// Each child element is created by ClassFactory from its tag name, added to child, and
			// left to read its own subtree through its end tag. Text and other node types are
			// skipped, and this element's own end tag ends the loop.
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
			// The parent dn is the fixed string sys/glean, regardless of this object's name.
			return string.Format("sys/glean");
		}
		/// <summary>
		/// Lists the same two privilege names that Meta receives.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"access-connectivity-l3","admin"
		};
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {
			"defaultValue","disabled","enabled"
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"(stateful-ha){0,1}", new string[] {}, new string[] {
			"0-4294967295"
		});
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
		/// <summary>
		/// Name is the only property here marked CreateOnly; Status is ReadWrite and every other
		/// property is ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x1, 0x80,null, new string[] {}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100,null, new string[] {}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
			"0-4294967295"
		});
		/// <summary>
		/// Gathers the nine property descriptions above into one AciMoMeta, together with the
		/// element name gleanInst, the OutputOnly access type and the same privileges as
		/// AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("GleanInst", "gleanInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
			"GleanDom"
		}, new string[] {
			"access-connectivity-l3","admin"
		}, new AciPropertyMeta[] {
			AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta
		});
	}
}
