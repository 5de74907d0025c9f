using System;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Linq;
using System.ComponentModel;

namespace Calranex.Aci {
	/// <summary>
	/// <pre>A mapping class that maps to MO cdpRtCdpIfPolCons in ACI model.</pre>
	public class CdpRtCdpIfPolCons : ManagedObject {
		#region method
		private static Dictionary<string, int> propertyDefaults;

		/// <summary>
		/// Bit mask that MarkDirty copies into dirtyMask0; 15 sets the four lowest bits at once,
		/// although this class tracks eight properties.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>Predefined property for this MO that can be used for security setting.</summary>
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "access-protocol-l1", "admin" };
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public CdpRtCdpIfPolCons() { }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="pMo">parent MO</param>
		public CdpRtCdpIfPolCons(ManagedObject pMo) {
			// The parent is set first, and the parent then registers this object as a child, so
			// the link is kept on both sides.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="pMo">parent MO</param>
		/// <param name="tDn">naming property for the parent MO.You don't need it if you set it in the pMo.</param>
		public CdpRtCdpIfPolCons(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// tDn is the naming property; MakeRn builds the relative name from it, so a null value
			// gives "rtl1CdpIfPolCons-[]".
			this.tDn = tDn;
		}

		/// <summary>
		/// Use this function to know what need to change in the ACI manager when you change a property value.
		/// </summary>
		public override void MarkDirty() {
			// Replaces any narrower mask with the full one, so a Dirty write always includes this
			// object.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion

		#region property
		private string childAction;
		protected internal string ChildAction { get { return childAction; } }

		private string lcOwn;
		public string LcOwn { get { return lcOwn; } }

		private string modTs;
		public string ModTs { get { return modTs; } }

		private string tCl;
		public string TCl { get { return tCl; } }

		private string tDn;
		public string TDn { get { return tDn; } }

		private string tSKey;
		public string TSKey { get { return tSKey; } }
		#endregion

		#region static meta
		/// <summary>A static field that defines meta of DN property of this MO.</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>A static field that defines meta of LcOwn property of this MO.</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>A static field that defines meta of ModTs property of this MO.</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		/// <summary>A static field that defines meta of Rn property of this MO.</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>A static field that defines meta of Status property of this MO.</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>A static field that defines meta of TCl property of this MO.</summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cnwAggrIf", "cnwPhysIf", "defaultValue", "l1EthIf", "l1PhysIf", "pcAggrIf", "unspecified" }, new string[] { "0-4294967295" });

		/// <summary>A static field that defines meta of TDn property of this MO.</summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>A static field that defines meta of TSKey property of this MO.</summary>
		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


		/// <summary>A static field that defines meta of current MO.</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CdpRtCdpIfPolCons", "cdpRtCdpIfPolCons", "rtl1CdpIfPolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l1", "access-protocol-l1", "admin" }, new AciPropertyMeta[] { DnMeta
, LcOwnMeta
, ModTsMeta
, RnMeta
, StatusMeta
, TClMeta
, TDnMeta
, TSKeyMeta
 });
		#endregion

		#region method
		/// <summary>
		/// Sets a child object.
		/// </summary>
		/// <param name="mo">child object</param>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Writes XML.
		/// </summary>
		/// <param name="w">XmlWriter</param>
		/// <param name="option">write option</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "cdpRtCdpIfPolCons", option);
		}

		/// <summary>
		/// Write XML contents.
		/// </summary>
		/// <param name="w">XmlWriter</param>
		/// <param name="localName">local name of xml element for current MO</param>
		/// <param name="option">write option</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option an unchanged object writes nothing, and neither do its
			// children, since childWriteXml is never reached.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);

			// Attributes are written only with the All option, so a Dirty write leaves them all
			// out, tSKey included.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);

			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);

			// When rn is empty but dn is set, the text after the last slash in dn is used, e.g.
			// "p/rtl1CdpIfPolCons-[y]" gives "rtl1CdpIfPolCons-[y]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tSKey", tSKey);

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Loads contents from XML.
		/// </summary>
		/// <param name="r">XmlReader</param>
		/// <param name="Acihandle">ACI Handle</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the loop, because MoveToNextAttribute moves the reader off the
			// element node and changes what IsEmptyElement reports.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					// Matching is exact and case-sensitive; unknown names go to xtraProperty with
					// their first letter upper-cased.
					switch (r.Name) {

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
							// The dn fallback only works if the dn attribute comes before rn;
							// otherwise dn is still unset here and the empty value stays.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
	
						case "status":
							this.status = r.Value;
							break;
	
						case "tCl":
							this.tCl = r.Value;
							break;
	
						case "tDn":
							this.tDn = r.Value;
							break;
	
						case "tSKey":
							this.tSKey = r.Value;
							break;
	
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;

					}
				} catch {
					// Attributes that fail to store land in xtraProperty.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children or end tag; reading further would consume nodes
			// that belong to the parent.
			if (wasEmpty) return;

			while (r.Read()) {
				// Stops at this element's end tag; nested children consume their own end tags
				// inside their LoadFromXml.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;

				AciBase _tmp_MO_0_ = ClassFactory.CreateObject(r.Name);
				// The child is added before loading, so a child whose load fails partway still
				// stays in the list.
				child.Add(_tmp_MO_0_);
				_tmp_MO_0_.LoadFromXml(r, Acihandle);

			}

		}

		/// <summary>
		/// Gets MO RN.
		/// </summary>
		public override string MakeRn() {
			// tDn is wrapped in brackets, e.g. "z" gives "rtl1CdpIfPolCons-[z]".
			return string.Format("rtl1CdpIfPolCons-[{0}]", tDn);
		}

		/// <summary>
		/// Gets parent MO DN.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		#endregion

	}

}
