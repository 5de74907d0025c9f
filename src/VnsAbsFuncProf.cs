/*
 * Models one object in a tree of managed objects: a set of string attributes plus a 16-bit uid,
 * with a bit mask that records which writable fields were changed. LoadFromXml fills the fields
 * from an element's attributes and builds child objects through ClassFactory. WriteXml emits the
 * element with either every attribute or only the dirty ones, then writes the children. The four
 * writable properties check their value against a regex attribute before they store it and set
 * their dirty bit. Static metadata describes each property, the naming pattern, the allowed child
 * classes and the access privileges.
 */
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
	public class VnsAbsFuncProf : ManagedObject
	{
		private string childAction;
		private string configInfo;
		private string configIssues;
		private string configSt;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;
		/// <summary>
		/// These four bits mark the writable properties declared here. WriteXml tests bits 1, 2, 4
		/// and 8 directly for dn, rn, status and the extra properties; no member of this class sets
		/// those four bits except MarkDirty.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_NAME = 32u;
		private const uint FLD_MASK0_OWNERKEY = 64u;
		private const uint FLD_MASK0_OWNERTAG = 128u;
		/// <summary>
		/// Covers all eight bits: 16+32+64+128 for the named masks plus 1+2+4+8 for the unnamed
		/// ones.
		/// </summary>
		private const uint FLD_MASK0 = 255u;
		private static Dictionary<string, int> propertyIndex;
		public VnsAbsFuncProf()
		{
		}
		/// <summary>
		/// Links both ways: this object records its parent, and the parent adds this object to its
		/// own children.
		/// </summary>
		public VnsAbsFuncProf(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets all eight bits, so a Dirty write emits descr, dn, name, ownerKey, ownerTag, rn,
		/// status and the extra properties. Read-only fields such as configSt are still left out,
		/// because they are written only with All.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// Read-only properties like this one have no setter and no dirty bit; in this class only
		/// LoadFromXml assigns them.
		/// </summary>
		public string ConfigInfo
		{
			get
			{
				return this.configInfo;
			}
		}
		public string ConfigIssues
		{
			get
			{
				return this.configIssues;
			}
		}
		public string ConfigSt
		{
			get
			{
				return this.configSt;
			}
		}
		[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			set
			{
				// Throws a ValidationException when the value fails the pattern, before the dirty
				// bit or the field changes, so a rejected value leaves the object as it was.
				// RegularExpressionAttribute counts null and empty strings as valid, so both get
				// through.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
				{
					MemberName = "Descr"
				});
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
			get
			{
				return this.descr;
			}
		}
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}
		/// <summary>
		/// Name is the naming property: MakeRn and the Meta pattern both build the relative name
		/// from it. The pattern allows 1 to 64 letters, digits, '-', '.', ':' or '_'.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			set
			{
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
				{
					MemberName = "Name"
				});
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
			get
			{
				return this.name;
			}
		}
		[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			set
			{
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
				{
					MemberName = "OwnerKey"
				});
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
			get
			{
				return this.ownerKey;
			}
		}
		/// <summary>
		/// Same character set as OwnerKey, but capped at 64 characters instead of 128.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			set
			{
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
				{
					MemberName = "OwnerTag"
				});
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
			get
			{
				return this.ownerTag;
			}
		}
		public ushort Uid
		{
			get
			{
				return this.uid;
			}
		}
		/// <summary>
		/// Appends with no checks; WriteXml writes children only after all of this element's
		/// attributes.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		/// <summary>
		/// Uses "vnsAbsFuncProf" as the tag; the other overload lets the caller choose the element
		/// name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "vnsAbsFuncProf", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all: no empty element, and none
			// of its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Read-only attributes appear only with All. Writable ones are tested with != Dirty,
			// so any option other than Dirty writes them in full.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configInfo", this.configInfo);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configIssues", this.configIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configSt", this.configSt);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0u)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			// Bit 1 selects dn; it has no named constant here.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0u)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0u)
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u)
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u)
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0u)
			{
				// When rn is empty but dn is set, rn is taken from dn. The balancing-group regex
				// strips the longest prefix that ends in a '/' lying outside square brackets. For
				// example, "uni/tn-a/x-[a/b]" gives "x-[a/b]", because the slash inside the
				// brackets is skipped. A dn with no such slash is used whole.
				w.WriteAttributeString("rn", (!string.IsNullOrEmpty(this.rn) || string.IsNullOrEmpty(this.dn)) ? this.rn : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0u)
			{
				w.WriteAttributeString("status", this.status);
			}
			// When loading uid failed, LoadFromXml keeps the raw text as the extra property "Uid".
			// The loop below then writes it as "uid", so this check keeps the attribute from being
			// written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0u)
			{
				foreach (string current in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(current), this.xtraProperty[current]);
				}
			}
			// Children get the same option, so in Dirty mode each child decides for itself whether
			// to write anything.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this object's start element. It reads the attributes, then the
		/// child elements, and returns once it reaches this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first because IsEmptyElement is false while the reader sits on an
			// attribute, which is where the loop below leaves it.
			bool isEmptyElement = r.IsEmptyElement;
			// The same handle is passed to each child that is loaded below.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					string attributeName;
					if ((attributeName = r.Name) != null)
					{
						switch (attributeName)
						{
						case "childAction":
							this.childAction = r.Value;
							continue;
						case "configInfo":
							this.configInfo = r.Value;
							continue;
						case "configIssues":
							this.configIssues = r.Value;
							continue;
						case "configSt":
							this.configSt = r.Value;
							continue;
						case "descr":
							this.descr = r.Value;
							continue;
						case "dn":
							this.dn = r.Value;
							continue;
						case "lcOwn":
							this.lcOwn = r.Value;
							continue;
						case "modTs":
							this.modTs = r.Value;
							continue;
						case "monPolDn":
							this.monPolDn = r.Value;
							continue;
						case "name":
							this.name = r.Value;
							continue;
						case "ownerKey":
							this.ownerKey = r.Value;
							continue;
						case "ownerTag":
							this.ownerTag = r.Value;
							continue;
						case "rn":
							// An empty rn is filled from dn only if dn was read earlier. Attribute
							// order matters: if rn comes before dn, rn stays empty. WriteXml then
							// derives rn from dn when it writes.
							this.rn = ((!string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(this.dn)) ? r.Value : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
							continue;
						case "status":
							this.status = r.Value;
							continue;
						case "uid":
							// A value such as "abc" or "70000" makes XmlConvert throw, and the
							// catch below keeps the text instead.
							this.uid = XmlConvert.ToUInt16(r.Value);
							continue;
						}
					}
					// Unknown attributes are kept under an upper-cased first letter, and WriteXml
					// lowers that letter again, so a round trip returns the original name.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					continue;
				}
				catch
				{
					// Any failure in a known case, such as a uid outside 0 to 65535 or not a
					// number, stores the raw text as an extra property instead of failing the
					// whole load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					continue;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Skips text and other non-element nodes. It stops at the first end tag it sees, so
			// each child's LoadFromXml must leave the reader on that child's own end tag, or on
			// its empty element, for this end tag to be the parent's.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					AciBase aciBase = ClassFactory.CreateObject(r.Name);
					// The child is added before it loads, so it is already in the tree if its load
					// throws.
					this.child.Add(aciBase);
					aciBase.LoadFromXml(r, Acihandle);
				}
			}
		}
		/// <summary>
		/// A name of "p1" gives "absFuncProf-p1", matching the Meta pattern "absFuncProf-{name}". A
		/// null name gives "absFuncProf-".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("absFuncProf-{0}", this.name);
		}
		/// <summary>
		/// Returns the fixed text "None" whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		/// <summary>
		/// Holds the same two privileges that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]
		{
			"admin",
			"nw-svc-policy"
		};
		public static readonly AciPropertyMeta ConfigInfoMeta = new AciPropertyMeta("ConfigInfo", "configInfo", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(512u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// The pattern accepts a comma-separated list of up to 66 issue codes, or an empty string;
		/// for example, "ok,missing-bd" matches.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// The five listed strings are the named values for configSt.
		/// </summary>
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"applied",
			"applying",
			"defaultValue",
			"failed-to-apply",
			"none"
		}, new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// The pattern is the same as the setter's RegularExpression attribute, minus the ^ and $
		/// anchors. The same holds for Name, OwnerKey and OwnerTag.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Besides the timestamp pattern, the named values include "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Marked as Naming, consistent with MakeRn and the "{name}" slot in Meta's pattern.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Accepts up to three of created, modified or deleted, separated by commas, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Typed as ushort to match the uid field and its XmlConvert.ToUInt16 parsing.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Lists the class and element names, the relative-name pattern, nine child class names and
		/// the privileges. Its fourteen property entries follow the attribute order that WriteXml
		/// uses.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsFuncProf", "vnsAbsFuncProf", "absFuncProf-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]
		{
			"FaultCounts",
			"FaultDelegate",
			"FaultInst",
			"HealthInst",
			"VnsAbsDevCfg",
			"VnsAbsFuncCfg",
			"VnsAbsGrpCfg",
			"VnsRsProfToMFunc",
			"VnsRtNodeToAbsFuncProf"
		}, new string[]
		{
			"admin",
			"nw-svc-policy"
		}, new AciPropertyMeta[]
		{
			VnsAbsFuncProf.ConfigInfoMeta,
			VnsAbsFuncProf.ConfigIssuesMeta,
			VnsAbsFuncProf.ConfigStMeta,
			VnsAbsFuncProf.DescrMeta,
			VnsAbsFuncProf.DnMeta,
			VnsAbsFuncProf.LcOwnMeta,
			VnsAbsFuncProf.ModTsMeta,
			VnsAbsFuncProf.MonPolDnMeta,
			VnsAbsFuncProf.NameMeta,
			VnsAbsFuncProf.OwnerKeyMeta,
			VnsAbsFuncProf.OwnerTagMeta,
			VnsAbsFuncProf.RnMeta,
			VnsAbsFuncProf.StatusMeta,
			VnsAbsFuncProf.UidMeta
		});
	}
}
