/*
 * Models a vmmRtCtrlrP node named by tDn and converts it between XML and fields. Loading reads
 * attributes into strings or xtraProperty, then walks the child elements, creating each one
 * through ClassFactory and letting it load its own subtree. Writing emits the attributes and then
 * delegates the children to childWriteXml. The static metas record each property's access kind and
 * allowed values, and Meta ties them to the rtcompCtrlrP-{[TDn]} naming template.
 */
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class VmmRtCtrlrP : ManagedObject {
		public VmmRtCtrlrP() {
		}

		/// <summary>
		/// Links the object to pMo in both directions: it records pMo as its parent and adds itself
		/// to pMo's children.
		/// </summary>
		public VmmRtCtrlrP(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public VmmRtCtrlrP(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string TCl { get { return tCl; } }
		public string TDn { get { return tDn; } }

		/// <summary>
		/// The hard cast throws InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vmmRtCtrlrP", option); }

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Attributes appear only for All. Under any other option the element is written bare
			// and only its children can carry content.
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// An empty rn is replaced, in the output only, by dn with everything up to its last
			// '/' outside square brackets removed. For example, "p/q/rtcompCtrlrP-[m/n]" becomes
			// "rtcompCtrlrP-[m/n]". If dn has no such slash, the pattern does not match and the
			// whole dn is written.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			// Children are written after every attribute, because XmlWriter rejects attributes
			// once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// This is captured first, since the attribute loop moves the reader off the element
			// node.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						// This uses whatever dn holds at this point, so an empty rn is derived
						// only if dn appeared earlier in the attribute order.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "tCl": tCl = r.Value; break;
						case "tDn": tDn = r.Value; break;
						// Unlisted attributes are kept in xtraProperty with the first letter
						// uppercased.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					// If an assignment or the Add in the default branch throws, the value is
					// stored through the indexer instead, so the attribute is still kept under its
					// uppercased name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if(isEmpty) return;
			while(r.Read()) {
				// Returning here stops at this element's own end tag, because each nested child
				// consumes its subtree inside its own LoadFromXml.
				if(r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// The prefix is "rtcompCtrlrP", not the class's element name. For example, tDn "m/n" gives
		/// "rtcompCtrlrP-[m/n]".
		/// </summary>
		public override string MakeRn() { return string.Format(@"rtcompCtrlrP-[{0}]", tDn); }
		/// <summary>
		/// Always returns the literal text "None".
		/// </summary>
		public string MakePDn() { return string.Format(@"None"); }

		public static string[] AccessPrivilege = { "admin", "vmm-policy" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] { @"defaultValue", @"never" }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		/// <summary>
		/// The tCl values differ from those of the sibling relation classes. This list names the
		/// target classes allowed here.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { @"compAEpPD", @"compEpPD", @"defaultValue", @"infraEpPD", @"infraEpPDDef", @"unspecified", @"vmmEpPD" }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("VmmRtCtrlrP", "vmmRtCtrlrP", "rtcompCtrlrP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 15u;
	}

}
