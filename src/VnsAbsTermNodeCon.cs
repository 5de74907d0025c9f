/*
 * Models one vnsAbsTermNodeCon managed object as an XML-serializable record. Static
 * AciPropertyMeta and AciMoMeta tables describe each attribute's wire name, access type and
 * allowed values, while instance fields hold the values. LoadFromXml fills the fields from an
 * element's attributes, keeps unrecognised attributes in xtraProperty, and builds child objects
 * from nested elements. The four writable setters validate their input and set a bit in the shared
 * dirtyMask0, which WriteXml reads in Dirty mode so that only changed attributes are emitted;
 * MarkDirty sets every bit. Read-only attributes are written only with WriteXmlOption.All.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	/// <summary>
	/// The dn, rn, status, dirtyMask0, xtraProperty and child members used below are not declared
	/// in this class, so they come from ManagedObject.
	/// </summary>
	public class VnsAbsTermNodeCon : ManagedObject
	{
		/// <summary>
		/// Like the other read-only fields, this is filled only by LoadFromXml and written only
		/// when the option is All.
		/// </summary>
		private string childAction;

		private string configIssues;

		private string configSt;

		private string descr;

		private string lcOwn;

		private string modTs;

		private string monPolDn;

		private string name;

		private string ownerKey;

		private string ownerTag;

		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; an attribute outside that range
		/// ends up in xtraProperty instead.
		/// </summary>
		private ushort uid;

		/// <summary>
		/// Bits 4 to 7 of dirtyMask0 belong to the four writable properties, while WriteXml tests
		/// bits 1, 2, 4 and 8 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;

		private const uint FLD_MASK0_NAME = 32u;

		private const uint FLD_MASK0_OWNERKEY = 64u;

		private const uint FLD_MASK0_OWNERTAG = 128u;

		/// <summary>
		/// 255 covers bits 0 to 7, the eight dirty flags that WriteXml tests.
		/// </summary>
		private const uint FLD_MASK0 = 255u;

		/// <summary>
		/// Holds the same two privileges that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]
		{
			"admin",
			"nw-svc-policy"
		};

		/// <summary>
		/// The pattern accepts a comma-separated list of the listed issue codes: up to 65 entries
		/// each followed by a comma, then one optional last entry, so at most 66 codes.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// No pattern is given, so the allowed values come only from the listed constants.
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
		/// This pattern matches the RegularExpression attribute on Descr, which is what the setter
		/// actually enforces.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]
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
		/// Accepts a timestamp with optional milliseconds and offset, or one of the constants
		/// defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The only property with AccessType.Naming, and the one the rn template in Meta is built
		/// from.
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

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Allows up to three of created, modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Ties the class to its wire name, its rn template, the child class names it may contain,
		/// the required privileges and all thirteen property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsTermNodeCon", "vnsAbsTermNodeCon", "AbsTermNodeCon-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]
		{
			"FaultCounts",
			"FaultDelegate",
			"HealthInst",
			"VnsAbsTermConn",
			"VnsInTerm",
			"VnsOutTerm",
			"VnsRtTermInstMeta"
		}, new string[]
		{
			"admin",
			"nw-svc-policy"
		}, new AciPropertyMeta[]
		{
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
			UidMeta
		});

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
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

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				// Validation runs before the dirty bit and the field are touched, so a rejected
				// value such as "a b" (it contains a space) throws ValidationException and leaves
				// both unchanged.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "Descr"
				});
				// Setting the bit is what makes a Dirty-mode WriteXml include this attribute.
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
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

		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "Name"
				});
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get
			{
				return this.ownerKey;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "OwnerKey"
				});
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get
			{
				return this.ownerTag;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "OwnerTag"
				});
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
		}

		public ushort Uid
		{
			get
			{
				return this.uid;
			}
		}

		public VnsAbsTermNodeCon()
		{
		}

		/// <summary>
		/// Links in both directions: the parent reference is set first, then this object is added
		/// to the parent's children.
		/// </summary>
		public VnsAbsTermNodeCon(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Adds without any check for duplicates or for the child's class.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Sets every dirty flag, so the next Dirty-mode write emits every writable attribute, dn,
		/// rn, status and the extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the class's wire name as the element name.
			this.WriteXml(w, "vnsAbsTermNodeCon", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that is not dirty writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !base.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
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
			// In Dirty mode dn is written only while bit 1 is set; any option other than Dirty
			// always writes it.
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
				// An empty rn is derived from dn by removing everything up to the last slash that
				// lies outside square brackets. For example "uni/tn-a/AbsTermNodeCon-x" gives
				// "AbsTermNodeCon-x", and "uni/x-[a/b]/y" gives "y" because the bracketed slash is
				// ignored.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0u)
			{
				w.WriteAttributeString("status", this.status);
			}
			// When loading failed to parse uid, the raw text sits in xtraProperty as "Uid" and is
			// written back by the loop below as "uid", so the field is skipped to avoid a
			// duplicate attribute.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			// Keys were stored with an upper-case first letter and are lowered here, which
			// restores names such as "fooBar" as they were read.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0u)
			{
				foreach (string current in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(current), this.xtraProperty[current]);
				}
			}
			// Children are written after all attributes, because an XmlWriter accepts attributes
			// only before any child content.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attributes are visited, because once the reader has moved onto an
			// attribute node IsEmptyElement reports false.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "configIssues":
						this.configIssues = r.Value;
						break;
					case "configSt":
						this.configSt = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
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
					case "monPolDn":
						this.monPolDn = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "ownerKey":
						this.ownerKey = r.Value;
						break;
					case "ownerTag":
						this.ownerTag = r.Value;
						break;
					case "rn":
						// The derivation only works if dn was read earlier on the same element; if
						// rn comes first and is empty, it stays empty.
						this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uid":
						// Non-numeric text, or a number above 65535, throws here and is handled by
						// the catch below.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown attributes are kept with their first letter upper-cased and
						// written back with it lower-cased, so they survive a read and write
						// cycle.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Covers failed parses and also a second unknown attribute that maps to the
					// same key, such as "foo" and "Foo"; the indexer overwrites where Add would
					// throw.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading further would consume
			// the following sibling's nodes.
			if (isEmptyElement)
			{
				return;
			}
			// Text and other non-element nodes are skipped; the first EndElement reached here
			// closes this element, because each child consumes its own subtree inside LoadFromXml.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The concrete class comes from the element name, and the child is added
					// before it loads, so it is kept even if its own load throws.
					AciBase aciBase = ClassFactory.CreateObject(r.Name);
					this.child.Add(aciBase);
					aciBase.LoadFromXml(r, Acihandle);
				}
			}
		}

		public override string MakeRn()
		{
			// Follows the rn template in Meta: a name of "n1" gives "AbsTermNodeCon-n1". A null
			// name gives "AbsTermNodeCon-".
			return string.Format("AbsTermNodeCon-{0}", this.name);
		}

		public string MakePDn()
		{
			// The format string has no placeholders, so this always returns the literal text
			// "None".
			return string.Format("None", new object[0]);
		}
	}
}
