/*
 * Models a fabricRsAcLinkS2T relation object whose identity is its tDn target; MakeRn wraps tDn in
 * brackets to build the rn. No property has a setter, so values come only from the tDn constructor
 * or from LoadFromXml. LoadFromXml copies attributes into fields and stores unknown or failing
 * ones in xtraProperty. WriteXml emits attributes only under the All option, so a Dirty write of a
 * dirty object yields just the element and its children. Static metadata describes the twelve
 * properties and the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
		public class FabricRsAcLinkS2T : ManagedObject
		{
				public FabricRsAcLinkS2T()
				{
				}
				public FabricRsAcLinkS2T(ManagedObject pMo)
				{
						SetParentManagedObject(pMo);
						pMo.AddManagedObject(this);
				}
				/// <summary>
				/// Besides LoadFromXml, this is the only way to give the object its naming value
				/// tDn. It is assigned after the parent link is made, without any validation.
				/// </summary>
				public FabricRsAcLinkS2T(ManagedObject pMo, string tDn)
				{
						SetParentManagedObject(pMo);
						pMo.AddManagedObject(this);
						this.tDn = tDn;
				}
				/// <summary>
				/// Holds only admin, matching the privilege list passed to Meta.
				/// </summary>
				public static string[] AccessPrivilege = {
				"admin"
				};
				/// <summary>
				/// dirtyMask0 becomes 15, setting bits 0 to 3. There are no field-specific bits
				/// because no property here has a setter. This class's WriteXml checks only
				/// IsDirty, never individual bits.
				/// </summary>
				public override void MarkDirty()
				{
						// Set the dirty mask for all non-naming and changeable properties.
						dirtyMask0 = FLD_MASK0;
				}
				private string childAction;
				protected internal string ChildAction {
						get {return childAction;}
        }
				/// <summary>
				/// ForceResolve through TType are getter-only. Apart from tDn set by a constructor,
				/// only LoadFromXml fills these fields.
				/// </summary>
				private string forceResolve;
				public string ForceResolve {
						get {return forceResolve;}
        }
				private string lcOwn;
				public string LcOwn {
						get {return lcOwn;}
        }
				private string modTs;
				public string ModTs {
						get {return modTs;}
        }
				private string rType;
				public string RType {
						get {return rType;}
        }
				private string state;
				public string State {
						get {return state;}
        }
				private string stateQual;
				public string StateQual {
						get {return stateQual;}
        }
				private string tCl;
				public string TCl {
						get {return tCl;}
        }
				/// <summary>
				/// This is the naming property: MakeRn builds the rn from it, and the Meta rn
				/// pattern 'rsacLinkS2T-{[TDn]}' refers to it.
				/// </summary>
				private string tDn;
				public string TDn {
						get {return tDn;}
        }
				private string tType;
				public string TType {
						get {return tType;}
        }
				/// <summary>
				/// Appends straight to child without setting the added object's parent, unlike the
				/// pMo constructors.
				/// </summary>
				public void AddChild(ManagedObject mo)
				{
						child.Add(mo);
				}
				/// <summary>
				/// Most metas here are ReadOnly; TDn is the Naming one and Status the only
				/// ReadWrite. The word lists name the values each attribute is described with, e.g.
				/// state formed, unformed, missing-target or invalid-target.
				/// </summary>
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
				public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve",
						"forceResolve",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						null,
						new string[] {"defaultValue", "false", "no", "true", "yes"},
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
				public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType",
						"rType",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						null,
						new string[] {"defaultValue", "local", "mo", "service"},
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
				public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State",
						"state",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						null,
						new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual",
						"stateQual",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						null,
						new string[] {"default-target", "defaultValue", "mismatch-target", "none"},
						new string[] {"0-4294967295"}
				);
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
				public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",
						"tCl",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						null,
						new string[] {"dbgAcLinkS2T", "defaultValue", "unspecified"},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
						"tDn",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.Naming,
						0,
						256,
						null,
						new string[] {},
						new string[] {"0-4294967295"}
				);
				public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType",
						"tType",
						typeof(string),
						_VersionMeta.Version102j,
						AciPropertyMeta.AccessType.ReadOnly,
						null,
						null,
						null,
						new string[] {"all", "defaultValue", "mo", "name"},
						new string[] {"0-4294967295"}
				);
				/// <summary>
				/// Access is OutputOnly and the child-class list is empty. The rn pattern embeds
				/// TDn in brackets, in the same form MakeRn produces.
				/// </summary>
				public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsAcLinkS2T",
						"fabricRsAcLinkS2T",
						"rsacLinkS2T-{[TDn]}",
						_VersionMeta.Version102j,
				AciMoMeta.AccessType.OutputOnly,
				new string[] {},
				new string[] {"admin"},
				new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta}
				);
				private const uint FLD_MASK0 = (uint)15U;
				private static Dictionary<string, int> propertyIndex = null;
				public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
				{
						WriteXml(w, "fabricRsAcLinkS2T", option);
				}
				public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
				{
						// Only Dirty mode on an unchanged object returns before the element is
						// started.
						if (option == WriteXmlOption.Dirty && !IsDirty())
						return;
						w.WriteStartElement(localName);
						// Write Attributes
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("childAction", childAction);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("dn", dn);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("forceResolve", forceResolve);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("lcOwn", lcOwn);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("modTs", modTs);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("rType", rType);
						}
						if (option == WriteXmlOption.All) {
								// Uses the same dn-to-rn fallback as LoadFromXml. For dn
								// 'uni/x/rsacLinkS2T-[topology/pod-1]', the '/' inside the
								// brackets is skipped, leaving 'rsacLinkS2T-[topology/pod-1]'.
								w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("state", state);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("stateQual", stateQual);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("status", status);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("tCl", tCl);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("tDn", tDn);
						}
						if (option == WriteXmlOption.All) {
								w.WriteAttributeString("tType", tType);
						}
						// Children are written inside this element with the same option before the
						// end tag.
						childWriteXml(w, option);
						w.WriteEndElement();
				}

				public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
				{
						// IsEmptyElement has to be captured before MoveToNextAttribute moves the
						// reader onto an attribute, where it reports false.
						bool empty = r.IsEmptyElement;
						SetHandle(Acihandle);
						while(r.MoveToNextAttribute()) {
								try {
										switch (r.Name) {
										case "childAction":
												childAction = r.Value;
												break;
										case "dn":
												dn = r.Value;
												break;
										case "forceResolve":
												forceResolve = r.Value;
												break;
										case "lcOwn":
												lcOwn = r.Value;
												break;
										case "modTs":
												modTs = r.Value;
												break;
										case "rType":
												rType = r.Value;
												break;
										case "rn":
												// rn falls back to dn only if dn was read earlier in
												// this element; if rn comes first, an empty value
												// stays empty.
												rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
												break;
										case "state":
												state = r.Value;
												break;
										case "stateQual":
												stateQual = r.Value;
												break;
										case "status":
												status = r.Value;
												break;
										case "tCl":
												tCl = r.Value;
												break;
										case "tDn":
												tDn = r.Value;
												break;
										case "tType":
												tType = r.Value;
												break;
										default:
												// Unrecognised attributes are kept under a
												// FirstCharUpper key. Any exception thrown in this
												// switch is handled by the catch below.
												xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
												break;
										}
								} catch {
										// The failing attribute is still kept, through the indexer
										// rather than Add, so a repeated key overwrites the
										// earlier value.
										xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
								}
						}
						if (empty)
	  						return;
						// Reads child elements until this element's end tag and skips non-element
						// nodes. Each child is created by ClassFactory from its element name,
						// added to child, then loaded from the same reader.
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

				public override string MakeRn()
				{
						// tDn 'topology/pod-1' gives 'rsacLinkS2T-[topology/pod-1]'. A null tDn
						// gives 'rsacLinkS2T-[]', since string.Format writes a null argument as
						// empty.
						return string.Format("rsacLinkS2T-[{0}]", tDn);
				}
				public string MakePDn()
				{
						// Returns the literal text 'None' without reading any field.
						return string.Format("None");
				}

		}

}
