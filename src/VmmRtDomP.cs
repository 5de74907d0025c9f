/*
 * Holds a vmmRtDomP object from a tree of managed objects, with tDn as its naming value. XML
 * enters through LoadFromXml, which sets the fields from attributes and recursively builds
 * children created by ClassFactory. It leaves through WriteXml, which writes the attributes and
 * then the children through childWriteXml. MakeRn turns tDn into the relative name, and the static
 * metadata lists each property's access and permitted values.
 */
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class VmmRtDomP : ManagedObject {
		public VmmRtDomP() {
		}

		public VmmRtDomP(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Registers with pMo first, then stores tDn, the only property this constructor sets.
		/// </summary>
		public VmmRtDomP(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Assigns the full FLD_MASK0 to dirtyMask0, replacing whatever bits were set before.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string TCl { get { return tCl; } }
		public string TDn { get { return tDn; } }

		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vmmRtDomP", option); }

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, an object that is not dirty writes nothing, and its children are not
			// visited either.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// Nested brackets are balanced, so only a top-level '/' ends the stripped prefix. For
			// example, dn "a/rtcompDomP-[b/[c/d]]" yields "rtcompDomP-[b/[c/d]]".
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						// An empty rn is derived from dn only if dn was read before it. A
						// non-empty rn is kept as given.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "tCl": tCl = r.Value; break;
						case "tDn": tDn = r.Value; break;
						// Other attributes go into xtraProperty with the first letter uppercased.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					// If an assignment or the Add in the default branch throws, the attribute
					// still lands in xtraProperty through an indexer store.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content or end tag, so the method stops after its
			// attributes.
			if(isEmpty) return;
			while(r.Read()) {
				if(r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The factory chooses the child's type from the element name. The child is added
				// to this object before it reads its own attributes and nested elements, and any
				// node that is not an element is passed over above.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// For example, tDn "b/c" gives "rtcompDomP-[b/c]", following the Meta template
		/// "rtcompDomP-{[TDn]}".
		/// </summary>
		public override string MakeRn() { return string.Format(@"rtcompDomP-[{0}]", tDn); }
		public string MakePDn() { return string.Format(@"None"); }

		/// <summary>
		/// Holds the same two privileges that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "vmm-policy" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] { @"defaultValue", @"never" }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { @"compDom", @"defaultValue", @"unspecified" }, range: new string[] { @"0-4294967295" });
		/// <summary>
		/// tDn is the only property with Naming access. Status is the only ReadWrite property, and
		/// the rest are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("VmmRtDomP", "vmmRtDomP", "rtcompDomP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 15u;
	}

}
