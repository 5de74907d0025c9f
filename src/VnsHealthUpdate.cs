/*
 * Models a health update object named by the target dn it refers to; tDn is its only settable
 * value and becomes part of its relative name. WriteXml supports a Dirty mode driven by
 * dirtyMask0, where dn, rn, status, extra properties and tDn each have their own bit. The TDn
 * setter raises the tDn bit, and MarkDirty raises all five. LoadFromXml fills fields from
 * attributes and parses uid and value as 16-bit numbers. Anything unknown or unparsable goes into
 * xtraProperty, which WriteXml writes back out.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	public class VnsHealthUpdate : ManagedObject {
		// Xml tags
		// --None--
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tDn;
		private ushort uid;
		private ushort value;
		/// <summary>
		/// Bits are 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and 0x10 tDn, as tested in
		/// WriteXml.
		/// </summary>
		private const uint FLD_MASK0           = 0x001F;
		private const uint FLD_MASK0_TDN       = 0x0010;        // TDn

		public VnsHealthUpdate() {
		}

		public VnsHealthUpdate(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
		/// </summary>
		public VnsHealthUpdate(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.TDn = tDn;
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		static public string[] AccessPrivilege = new string[] {"admin"};


		//--------------------------------------------------------------------
		// properties
		//
		// passed by constructors
		// --None--
		// Naming properties
		public string TDn {
			get {
				return tDn;
			}
			set {
				tDn = value;
				// ORs in only the tDn bit, so other pending dirty bits survive; LoadFromXml writes
				// the field directly and leaves the mask alone.
				dirtyMask0 |= FLD_MASK0_TDN;
			}
		}
		// Creatable properties
		// --None--
		// Configurable properties
		// Property category used for avoid setting non-provisionable properties
		// Global properties
		// Out properties
		protected internal string ChildAction {
			get {
				return childAction;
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

		public ushort Uid {
			get {
				return uid;
			}
		}

		public ushort Value {
			get {
				return value;
			}
		}
		//--------------------------------------------------------------------
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		#region methods

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsHealthUpdate", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			// Written in any mode but Dirty, or in Dirty mode when bit 0x1 is set; the same test
			// with other bits gates rn, status, tDn and the extra properties.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0) {
				// Same bracket-aware derivation as in the loader: for dn
				// uni/x/healthUpd-[uni/tn-a] the pattern strips uni/x/ and keeps the slash inside
				// the brackets, giving healthUpd-[uni/tn-a].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
				w.WriteAttributeString("tDn", tDn);
			}
			// Skipped when a Uid entry exists, which the loader's catch can create when the uid
			// text fails to parse (e.g. 70000 overflows a ushort); the stored text is then written
			// by the extra-property loop, not the field's leftover number.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Value")) {
				w.WriteAttributeString("value", System.Xml.XmlConvert.ToString(value));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0) {
				// Keys were stored through FirstCharUpper when loading and pass through
				// Utils.FirstCharLower here to form the attribute name.
				foreach(string name in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						// Relies on dn having been read earlier, since attributes are visited in
						// document order.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "tDn": tDn = r.Value; break;
						// XmlConvert.ToUInt16 throws on non-numeric text or values outside 0 to
						// 65535, sending the raw text into xtraProperty through the catch.
						case "uid": uid = System.Xml.XmlConvert.ToUInt16(r.Value); break;
						case "value": value = System.Xml.XmlConvert.ToUInt16(r.Value); break;
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
				return;

			// Meta lists no child classes, yet any child element found is still built through
			// ClassFactory and kept.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase aci = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add((AciBase)aci);
				aci.LoadFromXml(r, Acihandle);
			}
		}

		// To get relative name for this class.
		public  override string MakeRn() {
			// Wraps tDn in square brackets, e.g. tDn uni/tn-a gives healthUpd-[uni/tn-a]; a null
			// tDn formats as healthUpd-[].
			return string.Format("healthUpd-[{0}]", tDn);
		}
		public string MakePDn() {
			return string.Format("None");
		}
		#endregion

		#region Meta

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// TDn is the only property marked as naming, matching the {[TDn]} slot in the rn pattern
		/// of Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Input-output class with no child classes, admin as its only privilege, and the eight
		/// descriptors above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsHealthUpdate", "vnsHealthUpdate", "healthUpd-{[TDn]}", _VersionMeta.Version102j, 
			AciMoMeta.AccessType.InputOutput, 
			new string[] {},
			new string[] {"admin"},
			new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TDnMeta, UidMeta, ValueMeta}); 
		#endregion

	} // End of VnsHealthUpdate
}
