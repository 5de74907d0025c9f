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
	/// <pre>A mapping class that maps to MO cdpRtCdpIfPol in ACI model.</pre>
	public class CdpRtCdpIfPol : ManagedObject {
		#region method
		private static Dictionary<string, int> propertyDefaults;

		/// <summary>
		/// Bit mask that MarkDirty copies into dirtyMask0; 15 sets the four lowest bits at once, so
		/// the object counts as wholly changed rather than changed field by field.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>Predefined property for this MO that can be used for security setting.</summary>
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "access-protocol-l1", "admin" };
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public CdpRtCdpIfPol() { }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="pMo">parent MO</param>
		public CdpRtCdpIfPol(ManagedObject pMo) {
			// The parent is set first, and the parent is then told about this object, so the
			// relation record is reachable from both sides.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="pMo">parent MO</param>
		/// <param name="tDn">naming property for the parent MO.You don't need it if you set it in the pMo.</param>
		public CdpRtCdpIfPol(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// tDn is the naming property; MakeRn builds the relative name from it, so leaving it
			// null gives "rtinfraCdpIfPol-[]".
			this.tDn = tDn;
		}

		/// <summary>
		/// Use this function to know what need to change in the ACI manager when you change a property value.
		/// </summary>
		public override void MarkDirty() {
			// Overwrites any narrower mask with the full one, so every tracked field counts as
			// changed and a Dirty write no longer skips this object.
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
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "infraAccBndlGrp", "infraAccGrp", "infraAccPortGrp", "unspecified" }, new string[] { "0-4294967295" });

		/// <summary>A static field that defines meta of TDn property of this MO.</summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


		/// <summary>A static field that defines meta of current MO.</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CdpRtCdpIfPol", "cdpRtCdpIfPol", "rtinfraCdpIfPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l1", "access-protocol-l1", "admin" }, new AciPropertyMeta[] { DnMeta
, LcOwnMeta
, ModTsMeta
, RnMeta
, StatusMeta
, TClMeta
, TDnMeta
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
			WriteXml(w, "cdpRtCdpIfPol", option);
		}

		/// <summary>
		/// Write XML contents.
		/// </summary>
		/// <param name="w">XmlWriter</param>
		/// <param name="localName">local name of xml element for current MO</param>
		/// <param name="option">write option</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option a clean object writes nothing at all, not even an empty
			// element, so its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);

			// Each attribute is written only with the All option; a Dirty write of a changed
			// object therefore holds just the element and its dirty children, with no attributes.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);

			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);

			// When rn is empty but dn is set, the last dn segment stands in for it, e.g. dn
			// "a/b/rtinfraCdpIfPol-[x]" gives rn "rtinfraCdpIfPol-[x]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Loads contents from XML.
		/// </summary>
		/// <param name="r">XmlReader</param>
		/// <param name="Acihandle">ACI Handle</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because moving onto the attributes changes what
			// IsEmptyElement reports.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					// Names are matched exactly and case-sensitively; any other attribute goes to
					// xtraProperty with its first letter upper-cased.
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
							// The dn fallback works only if the dn attribute came before rn in the
							// element; otherwise dn is still unset at this point and the empty
							// value is kept.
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
	
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;

					}
				} catch {
					// A failure while storing a known attribute sends it to xtraProperty too.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content, so reading on would run into the next
			// sibling's nodes.
			if (wasEmpty) return;

			while (r.Read()) {
				// The first end element closes this object; each child's own LoadFromXml consumes
				// its subtree before control comes back here.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;

				AciBase _tmp_MO_0_ = ClassFactory.CreateObject(r.Name);
				// The child is added before it is loaded, so it stays in the list even if its load
				// throws partway.
				child.Add(_tmp_MO_0_);
				_tmp_MO_0_.LoadFromXml(r, Acihandle);

			}

		}

		/// <summary>
		/// Gets MO RN.
		/// </summary>
		public override string MakeRn() {
			// Brackets go around tDn, e.g. tDn "x" gives "rtinfraCdpIfPol-[x]".
			return string.Format("rtinfraCdpIfPol-[{0}]", tDn);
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
