/*
 * Models a vmmRtBaseDomP object in a tree of managed objects and converts it to and from XML.
 * LoadFromXml fills the string fields from attributes, keeps unknown attributes in xtraProperty,
 * then builds child objects through ClassFactory and lets each load its own subtree. WriteXml
 * works the other way, writing the attributes and then handing children to childWriteXml. The
 * object is named by tDn, which MakeRn wraps into its relative name, and the static metas record
 * each property's access and allowed values.
 */
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class VmmRtBaseDomP : ManagedObject {
		public VmmRtBaseDomP() {
		}

		public VmmRtBaseDomP(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// tDn is assigned after the object has been added to pMo. It is the naming value that
		/// MakeRn wraps into the relative name.
		/// </summary>
		public VmmRtBaseDomP(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing bits into it, so any earlier
		/// mask value is replaced.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string TCl { get { return tCl; } }
		public string TDn { get { return tDn; } }

		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vmmRtBaseDomP", option); }

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object and its whole subtree are skipped. A dirty object still
			// gets its element written, but with no attributes, because every attribute below is
			// written only under All.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// When rn is empty but dn is set, a value is derived from dn for output only; the rn
			// field itself is not changed. The greedy pattern uses a balancing group to count
			// bracket depth and strips everything up to the last '/' outside square brackets. For
			// example, dn "a/b/rtbaseDomP-[x/y]" gives "rtbaseDomP-[x/y]", because the slash
			// inside the brackets is at depth one.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// This is read before moving onto attributes, because while the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						// Deriving rn needs dn to be set already, so it only works when the dn
						// attribute comes before rn. Otherwise an empty rn stays empty.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "tCl": tCl = r.Value; break;
						case "tDn": tDn = r.Value; break;
						// Unknown attributes go into xtraProperty under a first-letter-uppercased
						// key.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content or end tag, so reading on would consume the
			// parent's nodes.
			if(isEmpty) return;
			while(r.Read()) {
				if(r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// Each child element becomes an object chosen by its element name and is added to
				// child before it loads its own attributes and subtree. Text, whitespace and
				// comment nodes are skipped by the check above.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// For example, tDn "x/y" gives "rtbaseDomP-[x/y]", which matches the "rtbaseDomP-{[TDn]}"
		/// template in Meta.
		/// </summary>
		public override string MakeRn() { return string.Format(@"rtbaseDomP-[{0}]", tDn); }
		public string MakePDn() { return string.Format(@"None"); }

		public static string[] AccessPrivilege = { "admin", "vmm-policy" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] { @"defaultValue", @"never" }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { @"defaultValue", @"unspecified", @"vmmDomPDef" }, range: new string[] { @"0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] {  }, range: new string[] { @"0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("VmmRtBaseDomP", "vmmRtBaseDomP", "rtbaseDomP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 15u;
	}

}
