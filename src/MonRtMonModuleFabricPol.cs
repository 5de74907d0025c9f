/*
 * Represents a read-only relation object named by its target dn (tDn), read from and written to
 * XML. LoadFromXml takes attributes into fields, keeps unknown ones in xtraProperty, and builds
 * child objects through ClassFactory. WriteXml either skips a clean object, writes a bare element
 * in Dirty mode, or writes every attribute under All, then recurses into children. MakeRn rebuilds
 * the relative name from tDn in the form the Meta pattern declares.
 */
namespace Calranex.Aci
{
	using System.Xml;
	using System;
	using System.Text.RegularExpressions;
	using System.ComponentModel.DataAnnotations;
	
	//A class that represents model object of class monRtMonModuleFabricPol.
	public class MonRtMonModuleFabricPol:ManagedObject {
		public MonRtMonModuleFabricPol():base(){
		}
		public MonRtMonModuleFabricPol(ManagedObject pMo):base(){
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Besides linking to the parent, this stores tDn, the only value MakeRn reads: tDn "uni/x"
		/// gives "rtfabricMonModuleFabricPol-[uni/x]".
		/// </summary>
		public MonRtMonModuleFabricPol(ManagedObject pMo, string tDn):base(){
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn=tDn;
		}
		public override void MarkDirty(){
			dirtyMask0=FLD_MASK0;
		}
		protected internal string ChildAction {
			get { return childAction; }
		}
		public string LcOwn {
			get { return lcOwn; }
		}
		public string ModTs {
			get { return modTs; }
		}
		public string TCl {
			get { return tCl; }
		}
		public string TDn {
			get { return tDn; }
		}
		/// <summary>
		/// Throws InvalidCastException when mo is not an AciBase, and sets no parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
			WriteXml(w, "monRtMonModuleFabricPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Nothing is written for a clean object in Dirty mode, so its children are skipped
			// too.
			if (option==WriteXmlOption.Dirty&&!IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option==WriteXmlOption.All) {
				// With rn empty and dn "a/b/rtfabricMonModuleFabricPol-[c/d]", the regex greedily
				// matches up to the last slash at bracket depth zero, removes "a/b/", and writes
				// "rtfabricMonModuleFabricPol-[c/d]"; a set rn is written as is.
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)&&!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			// Children are written after all attributes and with the same option, before the
			// element closes.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first, since moving onto attributes changes what IsEmptyElement reports; a
			// self-closing element has no children to read.
			bool empty=r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction=r.Value;
							break;
						case "dn":
							this.dn=r.Value;
							break;
						case "lcOwn":
							this.lcOwn=r.Value;
							break;
						case "modTs":
							this.modTs=r.Value;
							break;
						case "rn":
							this.rn=(String.IsNullOrEmpty(r.Value)&&!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
							break;
						case "status":
							this.status=r.Value;
							break;
						case "tCl":
							this.tCl=r.Value;
							break;
						case "tDn":
							this.tDn=r.Value;
							break;
						// Unrecognized attribute names are kept in xtraProperty under a key with
						// its first letter uppercased.
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch (System.Exception) {
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) {
				return ;
			}
			while (r.Read()) {
				if (r.NodeType==XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType!=XmlNodeType.Element) {
					continue;
				}
				// Each child element becomes the object ClassFactory maps its tag name to, is
				// added to the list, and then reads its own subtree from the same reader.
				AciBase thisChild_=ClassFactory.CreateObject(r.Name);
				this.child.Add(thisChild_);
				thisChild_.LoadFromXml(r, Acihandle);
			}
		}
	  	public override string MakeRn() {
		string rn = string.Format("rtfabricMonModuleFabricPol-[{0}]", this.tDn);
		return rn;
		}
		public string MakePDn() {
		// Always the literal "None"; no parent dn is derived.
		string prefix = string.Format("None");
		return prefix;
		}
		public static string[]  AccessPrivilege = { "admin", "fabric-protocol-ops", "ops"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
		/// <summary>
		/// tCl accepts only the listed class names plus "defaultValue" and "unspecified".
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[]{"defaultValue", "fabricACardPGrp", "fabricLeCardPGrp", "fabricSpCardPGrp", "unspecified"}, new string[]{@"0-4294967295"});
		/// <summary>
		/// Naming access marks tDn as the value that names the object, matching the "{[TDn]}" slot
		/// in Meta's pattern below; length bounds are 0 to 256.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,  0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
		public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonModuleFabricPol", "monRtMonModuleFabricPol", "rtfabricMonModuleFabricPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] { "admin", "fabric-protocol-ops", "ops" },  new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0=15u;
	} // End of class MonRtMonModuleFabricPol.
} // End of namespace Calranex.Aci
