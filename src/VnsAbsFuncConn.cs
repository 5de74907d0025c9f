/*
 * A configuration object that reads and writes itself as a "vnsAbsFuncConn" XML element and keeps
 * its attributes as string fields. Five properties can be set; each setter checks the value
 * against its regex and sets a bit in dirtyMask0. The other properties are filled only by
 * LoadFromXml. WriteXml uses the option to pick attributes: All writes every one, Dirty writes
 * only flagged ones and skips a clean object entirely, and any other option writes the settable
 * ones plus dn, rn and status. LoadFromXml stores attributes it does not recognise, or cannot
 * parse, in xtraProperty so that WriteXml can write them back out, and it builds child objects
 * through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    
			public class VnsAbsFuncConn : ManagedObject {

				public VnsAbsFuncConn(){

				}

				/// <summary>
				/// Sets the parent link before registering with pMo, so the parent holds a child
				/// that already points back to it.
				/// </summary>
				public VnsAbsFuncConn(ManagedObject pMo){
					SetParentManagedObject(pMo);
					pMo.AddManagedObject(this);				
				}

				#region Property

				private string attNotify;
				/// <summary>
				/// The allowed-value list matches the pattern on AttNotify; this meta is one of the
				/// entries passed to Meta below.
				/// </summary>
				public static readonly AciPropertyMeta AttNotifyMeta = new AciPropertyMeta( "AttNotify", "attNotify", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" } );
				[RegularExpression("^(defaultValue|false|no|true|yes)$")]
				public string AttNotify {
					get {
						return attNotify;
					}
					set {
						// Validation runs before anything changes, so a rejected value throws and
						// leaves both the field and dirtyMask0 as they were.
						// RegularExpressionAttribute accepts null and empty strings, so these
						// pass.
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AttNotify" });
						// Bit 4 is what lets a Dirty write include attNotify.
						dirtyMask0 |= FLD_MASK0_ATTNOTIFY;
						attNotify = value;
					}
				}

				/// <summary>
				/// Has no setter; only LoadFromXml assigns childAction, and WriteXml emits it only
				/// for the All option.
				/// </summary>
				protected internal string ChildAction {
					get {
						return childAction;
					}
				}
				
				private string childAction;

				private string configIssues;
				/// <summary>
				/// The pattern allows up to nine comma-terminated entries followed by one optional
				/// final entry, so a list of at most ten such as "missing-bd,missing-lif".
				/// </summary>
				public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta( "ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd),){0,9}(defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd){0,1}", new string[]{  }, new string[]{ "0-4294967295" } );
				public string ConfigIssues {
					get {
						return configIssues;
					}
				}

				private string configSt;
				/// <summary>
				/// Read-only, so WriteXml sends it only for the All option and never marks it
				/// dirty.
				/// </summary>
				public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta( "ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "applied", "applying", "defaultValue", "failed-to-apply", "none" }, new string[]{ "0-4294967295" } );
				public string ConfigSt {
					get {
						return configSt;
					}
				}

				private string descr;
				public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta( "Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{  }, new string[]{ "0-4294967295" } );
				[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
				public string Descr {
					get {
						return descr;
					}
					set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
						dirtyMask0 |= FLD_MASK0_DESCR;
						descr = value;
					}
				}

				/// <summary>
				/// No property wraps dn here; WriteXml and LoadFromXml read and write the dn field
				/// directly, and bit 0 of dirtyMask0 governs it.
				/// </summary>
				public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" } );

				private string lcOwn;
				public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" } );
				public string LcOwn {
					get {
						return lcOwn;
					}
				}

				private string modTs;
				/// <summary>
				/// The pattern takes a date, a 'T', then hh:mm:ss, an optional three-digit fraction
				/// and an optional offset that can only start with '+'. The value list also admits
				/// "never".
				/// </summary>
				public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" } );
				public string ModTs {
					get {
						return modTs;
					}
				}

				private string monPolDn;
				public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta( "MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" } );
				public string MonPolDn {
					get {
						return monPolDn;
					}
				}

				private string name;
				/// <summary>
				/// Name is the naming property: MakeRn builds the rn from it, so changing it
				/// changes the rn produced.
				/// </summary>
				public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta( "Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{  }, new string[]{ "0-4294967295" } );
				[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
				public string Name {
					get {
						return name;
					}
					set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
						dirtyMask0 |= FLD_MASK0_NAME;
						name = value;
					}
				}

				private string ownerKey;
				/// <summary>
				/// OwnerKey accepts up to 128 characters, while OwnerTag below accepts up to 64,
				/// from the same character set.
				/// </summary>
				public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta( "OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{  }, new string[]{ "0-4294967295" } );
				[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
				public string OwnerKey {
					get {
						return ownerKey;
					}
					set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
						dirtyMask0 |= FLD_MASK0_OWNERKEY;
						ownerKey = value;
					}
				}

				private string ownerTag;
				public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta( "OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{  }, new string[]{ "0-4294967295" } );
				[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
				public string OwnerTag {
					get {
						return ownerTag;
					}
					set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
						dirtyMask0 |= FLD_MASK0_OWNERTAG;
						ownerTag = value;
					}
				}

				public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" } );

				/// <summary>
				/// Allows up to three comma-separated words from created, modified and deleted,
				/// e.g. "created,modified".
				/// </summary>
				public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295" } );

				/// <summary>
				/// Parsed with XmlConvert.ToUInt16. Text that is not a number, or that is beyond
				/// 65535, throws; the catch then stores it as the extra property "Uid", and
				/// WriteXml writes it from there instead.
				/// </summary>
				private ushort uid;
				public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta( "Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" } );
				public ushort Uid {
					get {
						return uid;
					}
				}
			
				/// <summary>
				/// 0x1ff covers bits 0 to 8. WriteXml reads bits 0 to 3 for dn, rn, status and the
				/// extra properties, and the five constants below are bits 4 to 8. The `new`
				/// modifier hides same-named members inherited from the base type.
				/// </summary>
				new private const uint FLD_MASK0 = 0x1ffu;
				new private const uint FLD_MASK0_ATTNOTIFY = (uint) 1u << 4;
				new private const uint FLD_MASK0_DESCR = (uint) 1u << 5;
				new private const uint FLD_MASK0_NAME = (uint) 1u << 6;
				new private const uint FLD_MASK0_OWNERKEY = (uint) 1u << 7;
				new private const uint FLD_MASK0_OWNERTAG = (uint) 1u << 8;
				private static Dictionary<String, int> propertyIndex;

				/// <summary>
				/// Only appends to the child list; unlike the constructor that takes a parent, it
				/// does not set mo's parent link.
				/// </summary>
				public void AddChild(ManagedObject mo) {
					child.Add(mo);
				}

				/// <summary>
				/// Sets all nine bits, so a following Dirty write emits every settable attribute,
				/// dn, rn, status and all extra properties.
				/// </summary>
				public override void MarkDirty() {
					dirtyMask0 = FLD_MASK0;
				}

				#endregion

				#region Read & Write Xml
				public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
					WriteXml(w, "vnsAbsFuncConn", option);
				}

				public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
                    // A clean object writes nothing in Dirty mode, not even its element or its
                    // children.
                    if (option == WriteXmlOption.Dirty && !IsDirty())
                    {
                        return;
                    }
					w.WriteStartElement(localName);
					if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ATTNOTIFY)) w.WriteAttributeString("attNotify", attNotify);
					if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
					if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
					if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
					if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR)) w.WriteAttributeString("descr", descr);
					// Literal masks 1u, 2u, 4u and 8u are the low bits of FLD_MASK0, which have no
					// named constants.
					if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1u)) w.WriteAttributeString("dn", dn);
					if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
					if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
					if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
					if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME)) w.WriteAttributeString("name", name);
					if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERKEY)) w.WriteAttributeString("ownerKey", ownerKey);
					if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERTAG)) w.WriteAttributeString("ownerTag", ownerTag);
					// When rn is empty but dn is set, the regex strips everything up to the last
					// '/' that lies outside square brackets. The balancing group d counts open
					// brackets, and the match can end only where that count is zero. So
					// "a/b/c-[x/y]" gives "c-[x/y]".
					if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2u)) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
					if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4u)) w.WriteAttributeString("status", status);
					// Skipped when a "Uid" extra property exists, which happens when the loaded
					// uid could not be parsed. The extra-property loop writes that raw text, so
					// the attribute does not appear twice.
					if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));

                    // Keys were stored with FirstCharUpper, so FirstCharLower turns them back into
                    // the attribute names that were read.
                    if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 8u))
                    {
                        foreach (var key in xtraProperty.Keys)
                        {
                            w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); 
                        }
                    }

                // Children are written inside this element, before it closes, with the same
                // option.
                childWriteXml(w, option);
					w.WriteEndElement();
				}

				public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
				    // Must be read before moving to the attributes, because IsEmptyElement refers
				    // to the current node and is false for attribute nodes.
				    bool hasChildren = !r.IsEmptyElement;

                    // The handle is set first and passed to every child that is loaded below.
                    SetHandle(Acihandle);
                    while(r.MoveToNextAttribute()) {
				        try
				        {
				            switch (r.Name)
				            {
                                case ("attNotify"):
                                    attNotify = r.Value;
                                    break;
                                case ("childAction"):
                                    childAction = r.Value;
                                    break;
                                case ("configIssues"):
                                    configIssues = r.Value;
                                    break;
                                case ("configSt"):
                                    configSt = r.Value;
                                    break;
                                case ("descr"):
                                    descr = r.Value;
                                    break;
                                case ("dn"):
                                    dn = r.Value;
                                    break;
                                case ("lcOwn"):
                                    lcOwn = r.Value;
                                    break;
                                case ("modTs"):
                                    modTs = r.Value;
                                    break;
                                case ("monPolDn"):
                                    monPolDn = r.Value;
                                    break;
                                case ("name"):
                                    name = r.Value;
                                    break;
                                case ("ownerKey"):
                                    ownerKey = r.Value;
                                    break;
                                case ("ownerTag"):
                                    ownerTag = r.Value;
                                    break;
                                case ("rn"):
                                    // The dn fallback works only if the dn attribute came earlier
                                    // in the element. If rn comes first and is empty, it stays
                                    // empty.
                                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                                case ("status"):
                                    status = r.Value;
                                    break;
                                case ("uid"):
                                    uid = XmlConvert.ToUInt16(r.Value);
                                    break;
                                default:
                                    // Unknown attributes are kept under their name with its first
                                    // letter in upper case. Add throws on a repeated key, and the
                                    // catch then overwrites the entry instead.
                                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure above, such as a uid of "70000", keeps the raw text as
                            // an extra property instead of stopping the load.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                    }
                    // For an empty element there is no child content to read, so loading ends
                    // after the attributes.
                    if(!hasChildren)
                        return;
                    // Ends at this element's end tag. This relies on each child's LoadFromXml
                    // stopping on that child's own last node, as this method does, and text,
                    // whitespace and comments are skipped.
                    while (r.Read()) {
                        if (r.NodeType == XmlNodeType.EndElement) {
                            return;
                        }
                        if (r.NodeType != XmlNodeType.Element) {
                            continue;
                        }
                        
                        // The element name picks the class. The child is added to the list before
                        // it is loaded.
                        AciBase loadedChild = ClassFactory.CreateObject(r.Name);

                        child.Add(loadedChild);
                        loadedChild.LoadFromXml(r, Acihandle);
                    }
				}

				#endregion

				#region Naming Methods

				/// <summary>
				/// For a name of "c1" this gives "AbsFConn-c1", which matches the "AbsFConn-{name}"
				/// pattern in Meta; a null name gives "AbsFConn-".
				/// </summary>
				public override string MakeRn() {
					return String.Format("AbsFConn-{0}", name);
				}

				#endregion

				#region Own(PDN) Methods

				/// <summary>
				/// Returns the fixed text "None" whatever the object's state.
				/// </summary>
				public string MakePDn() {
					return String.Format("None");
				}


				#endregion

				#region Static Members
				/// <summary>
				/// Holds the same two privileges that are passed to Meta.
				/// </summary>
				public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-policy" };
				/// <summary>
				/// Ties the class name to the element name used by WriteXml and to the rn pattern
				/// that MakeRn follows. It also lists the child class names, the privileges, and
				/// the property metas in the order WriteXml writes the attributes.
				/// </summary>
				public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsFuncConn", "vnsAbsFuncConn", 
					"AbsFConn-{name}",  _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { 
			 "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsLIfHint", "VnsParamInst", "VnsRsConnToCtxTerm", "VnsRsConnToFlt", "VnsRsMConnAtt", "VnsRtAbsConnectionConns", "VnsRtBDDefToConn", "VnsRtBdConn", "VnsRtCfgToConn", "VnsRtConnectionInstConns", "VnsRtEPgDefToConn", "VnsRtEventConn", 
		}, new string[] { 
			"admin", "nw-svc-policy", 
		}, new AciPropertyMeta[] { 
			AttNotifyMeta, 
			ConfigIssuesMeta, 
			ConfigStMeta, 
			DescrMeta, 
			DnMeta, 
			LcOwnMeta, 
			ModTsMeta, 
			MonPolDnMeta, 
			NameMeta, 
			OwnerKeyMeta, 
			OwnerTagMeta, 
			RnMeta, 
			StatusMeta, 
			UidMeta, 
		});
			#endregion

	}
}
