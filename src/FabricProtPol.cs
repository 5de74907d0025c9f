/*
 * Models one fabricProtPol managed object in memory, reading it from XML attributes and child
 * elements and writing it back out. The five writable properties check each value against a
 * regular expression in their setters and then set a bit in dirtyMask0, so WriteXml in Dirty mode
 * can emit only the changed attributes; MarkDirty sets all nine bits at once. LoadFromXml assigns
 * fields directly, which skips both validation and the mask, and keeps unknown or unparsable
 * attributes in xtraProperty, which WriteXml writes back. The static metadata objects describe
 * each property and the class itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
		public class FabricProtPol : ManagedObject
		{
				public FabricProtPol()
				{
				}
				/// <summary>
				/// Links the new object both ways: it first records pMo as its parent, then adds
				/// itself to pMo's managed objects.
				/// </summary>
				public FabricProtPol(ManagedObject pMo)
				{
						SetParentManagedObject(pMo);
						pMo.AddManagedObject(this);
				}
				/// <summary>
				/// Holds the same two privilege names that are passed to Meta below.
				/// </summary>
				public static string[] AccessPrivilege = {
				"admin",
				"fabric-connectivity-l1"
				};
				/// <summary>
				/// dirtyMask0 becomes 511, which sets bits 0 to 8. Those are the four generic bits
				/// WriteXml tests for dn, rn, status and extra properties, plus the five
				/// FLD_MASK0_* bits. A later Dirty-mode WriteXml then writes every mask-gated
				/// attribute.
				/// </summary>
				public override void MarkDirty()
				{
						// Set the dirty mask for all non-naming and changeable properties.
						dirtyMask0 = FLD_MASK0;
				}
				/// <summary>
				/// Only LoadFromXml assigns this, and WriteXml emits it only under the All option.
				/// </summary>
				private string childAction;
				protected internal string ChildAction {
						get {return childAction;}
        }
				private string descr;
				/// <summary>
				/// The setter's Validator.ValidateProperty call enforces this pattern and throws on
				/// a mismatch. A 129-character value is rejected, while 'pod 1: main' passes
				/// because spaces and ':' are allowed.
				/// </summary>
				[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
				public string Descr {
						get {return descr;}
						set {
								Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
								// 16U equals FLD_MASK0_DESCR (1 << 4). It is set only after
								// validation succeeds, so a rejected value leaves both the field
								// and the mask unchanged.
								dirtyMask0 |= 16U;
								descr = value;
						}
				}
				/// <summary>
				/// LcOwn, ModTs, MonPolDn and Uid have no setter. Within this class only
				/// LoadFromXml fills them, and WriteXml emits them only under All.
				/// </summary>
				private string lcOwn;
				public string LcOwn {
						get {return lcOwn;}
        }
				private string modTs;
				public string ModTs {
						get {return modTs;}
        }
				private string monPolDn;
				public string MonPolDn {
						get {return monPolDn;}
        }
				private string name;
				/// <summary>
				/// This pattern is narrower than Descr's: up to 64 letters, digits, '-', '.', ':'
				/// or '_', with no spaces. 'fabric pol' is rejected and 'fabric-pol_1' is accepted.
				/// </summary>
				[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
				public string Name {
						get {return name;}
						set {
								Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
								dirtyMask0 |= 32U;
								name = value;
						}
				}
				private string ownerKey;
				[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
				public string OwnerKey {
						get {return ownerKey;}
						set {
								Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
								dirtyMask0 |= 64U;
								ownerKey = value;
						}
				}
				private string ownerTag;
				[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
				public string OwnerTag {
						get {return ownerTag;}
						set {
								Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
								dirtyMask0 |= 128U;
								ownerTag = value;
						}
				}
				private string pairT;
				/// <summary>
				/// The anchored alternation admits only these four exact words, so 'Explicit' or
				/// 'explicit ' fails validation.
				/// </summary>
				[RegularExpression("^(consecutive|defaultValue|explicit|reciprocal)$")]
				public string PairT {
						get {return pairT;}
						set {
								Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PairT" });
								dirtyMask0 |= 256U;
								pairT = value;
						}
				}
				/// <summary>
				/// Because the field is a ushort, XmlConvert.ToUInt16 in LoadFromXml rejects text
				/// outside 0 to 65535, and such a value ends up in xtraProperty instead.
				/// </summary>
				private ushort uid;
				public ushort Uid {
						get {return uid;}
        }
				/// <summary>
				/// Appends straight to child without calling SetParentManagedObject, unlike the pMo
				/// constructor, so the added object's parent link is not touched.
				/// </summary>
				public void AddChild(ManagedObject mo)
				{
						child.Add(mo);
				}
				/// <summary>
				/// Each AciPropertyMeta pairs the C# property name with its XML attribute name,
				/// type and access kind. The patterns here repeat the ones the setters validate,
				/// minus the ^ and $ anchors.
				/// </summary>
				public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
						"descr",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite,
						null,
						null,
						"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
						new string[] {},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
						"dn",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						0,
						256,
						null,
						new string[] {},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
						"lcOwn",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						null,
						new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
						"modTs",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
						new string[] {"defaultValue", "never"},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
						"monPolDn",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						0,
						256,
						null,
						new string[] {},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
						"name",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite,
						null,
						null,
						"[\\-\\.:_a-zA-Z0-9]{0,64}",
						new string[] {},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey",
						"ownerKey",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite,
						null,
						null,
						"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
						new string[] {},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag",
						"ownerTag",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite,
						null,
						null,
						"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
						new string[] {},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta PairTMeta = new AciPropertyMeta("PairT",
						"pairT",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite,
						null,
						null,
						null,
						new string[] {"consecutive", "defaultValue", "explicit", "reciprocal"},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
						"rn",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						0,
						256,
						null,
						new string[] {},
						new string[] {"0-4294967295"}
				);
				/// <summary>
				/// Status has no field in this class; WriteXml and LoadFromXml use the inherited
				/// status. The pattern allows up to three comma-separated words from created,
				/// modified and deleted, e.g. 'created,modified'.
				/// </summary>
				public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
						"status",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadWrite,
						null,
						null,
						"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
						new string[] {},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid",
						"uid",
						typeof(ushort),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						null,
						new string[] {},
						new string[] {"0-4294967295"}
				);
				/// <summary>
				/// Meta ties the class to the XML name fabricProtPol, which WriteXml uses, and to
				/// the rn 'protpol'. It also lists five class names, the same privileges as
				/// AccessPrivilege and all twelve property metas above.
				/// </summary>
				public static readonly AciMoMeta Meta = new AciMoMeta("FabricProtPol",
						"fabricProtPol",
						"protpol",
						_VersionMeta.Version102j,
				AciMoMeta.AccessType.InputOutput,
				new string[] {"FabricAutoGEp", "SelbeRiaxplicitGEp", "FaultCounts", "FaultDelegate", "HealthInst"},
				new string[] {"admin", "fabric-connectivity-l1"},
				new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PairTMeta, RnMeta, StatusMeta, UidMeta}
				);
				/// <summary>
				/// Bits 4 to 8 stand for the writable fields. Bits 0 to 3 appear as bare numbers in
				/// WriteXml: 1 for dn, 2 for rn, 4 for status and 8 for extra properties. FLD_MASK0
				/// = 511 covers bits 0 through 8.
				/// </summary>
				private const uint FLD_MASK0_DESCR = (uint)(1U << 4);
				private const uint FLD_MASK0_NAME = (uint)(1U << 5);
				private const uint FLD_MASK0_OWNERKEY = (uint)(1U << 6);
				private const uint FLD_MASK0_OWNERTAG = (uint)(1U << 7);
				private const uint FLD_MASK0_PAIRT = (uint)(1U << 8);
				private const uint FLD_MASK0 = (uint)511U;
				private static Dictionary<string, int> propertyIndex = null;
				public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
				{
						WriteXml(w, "fabricProtPol", option);
				}
				public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
				{
						// In Dirty mode an unchanged object writes nothing, neither its element
						// nor its children.
						if (option == WriteXmlOption.Dirty && !IsDirty())
						return;
						w.WriteStartElement(localName);
						// Write Attributes
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("childAction", childAction);
						}
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR)) {
								w.WriteAttributeString("descr", descr);
						}
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1)) {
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
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME)) {
								w.WriteAttributeString("name", name);
						}
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERKEY)) {
								w.WriteAttributeString("ownerKey", ownerKey);
						}
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERTAG)) {
								w.WriteAttributeString("ownerTag", ownerTag);
						}
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PAIRT)) {
								w.WriteAttributeString("pairT", pairT);
						}
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2)) {
								// When rn is empty but dn is set, rn is derived from dn. The
								// balancing-group pattern greedily matches up to the last '/'
								// outside square brackets and removes it. So dn
								// 'uni/fabric/protpol' yields 'protpol', and 'uni/a/x-[b/c]'
								// yields 'x-[b/c]'.
								w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
						}
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4)) {
								w.WriteAttributeString("status", status);
						}
						// A uid that failed to parse in LoadFromXml sits in xtraProperty under
						// 'Uid'. Skipping the numeric field here lets the extra-property loop
						// below write the raw text instead.
						if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
								w.WriteAttributeString("uid", XmlConvert.ToString(uid));
						}
						// All extra properties share bit 3, so in Dirty mode they are written
						// together or not at all.
						if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 8)) {
								foreach(string k in xtraProperty.Keys) {
										w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
								}
						}
						// Children are written inside this element, with the same option, before
						// the end tag closes it.
						childWriteXml(w, option);
						w.WriteEndElement();
				}

				public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
				{
						// IsEmptyElement has to be read before MoveToNextAttribute, because the
						// reader reports false once it sits on an attribute. The flag later
						// decides whether child elements are read.
						bool empty = r.IsEmptyElement;
						SetHandle(Acihandle);
						// Fields are assigned directly rather than through the setters, so loading
						// neither validates values nor touches dirtyMask0.
						while(r.MoveToNextAttribute()) {
								try {
										switch (r.Name) {
										case "childAction":
												childAction = r.Value;
												break;
										case "descr":
												descr = r.Value;
												break;
										case "dn":
												dn = r.Value;
												break;
										case "lcOwn":
												lcOwn = r.Value;
												break;
										case "modTs":
												modTs = r.Value;
												break;
										case "monPolDn":
												monPolDn = r.Value;
												break;
										case "name":
												name = r.Value;
												break;
										case "ownerKey":
												ownerKey = r.Value;
												break;
										case "ownerTag":
												ownerTag = r.Value;
												break;
										case "pairT":
												pairT = r.Value;
												break;
										case "rn":
												// This depends on attribute order: rn is derived
												// from dn only if dn appeared earlier in the
												// element, otherwise an empty rn stays empty.
												rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
												break;
										case "status":
												status = r.Value;
												break;
										case "uid":
												// Throws for text that is not an integer from 0 to
												// 65535, e.g. '70000'; the catch below then stores
												// that text as an extra property.
												uid = XmlConvert.ToUInt16(r.Value);
												break;
										default:
												// Unknown attributes are kept under a key built by
												// Utils.FirstCharUpper so WriteXml can write them
												// back. Any exception here falls to the catch, which
												// assigns through the indexer instead.
												xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
												break;
										}
								} catch {
										// Any attribute that fails to parse is stored as an extra
										// property.
										xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
								}
						}
						if (empty)
	  						return;
						// Reads until this element's end tag and skips non-element nodes such as
						// text or comments. Each element name is turned into an object by
						// ClassFactory, added to child, then loaded from the same reader at that
						// element.
						while(r.Read()) {
								if (r.NodeType == XmlNodeType.EndElement)
										break;
								if (r.NodeType != XmlNodeType.Element)
										continue;
								AciBase b = ClassFactory.CreateObject(r.Name);
								child.Add(b);
								b.LoadFromXml(r, Acihandle);
						}
				}

				public string MakePDn()
				{
						// Returns the fixed parent dn 'uni/fabric' without reading any field.
						return string.Format("uni/fabric");
				}

		}

}
