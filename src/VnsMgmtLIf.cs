/*
 * Models one vnsMgmtLIf object, moving its properties between fields and an XML element and
 * tracking which writable parts have changed. LoadFromXml fills fields from attributes, parses uid
 * as an unsigned 16-bit number, keeps unknown or unparsable attributes in xtraProperty, and loads
 * child elements recursively through ClassFactory. Name is the only property with a setter; it
 * checks the value against a regex attribute and sets the name bit of dirtyMask0. WriteXml then
 * writes either everything or, with the Dirty option, only those of dn, name, rn, status and extra
 * properties whose dirtyMask0 bits are set, followed by the children.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
using Calranex.Aci;
	public class VnsMgmtLIf : ManagedObject
	{

		/// <summary>
	/// Constructor
	/// </summary>
		public VnsMgmtLIf()
		{
		}

		/// <summary>
		/// The parent link is set before the parent adds this object, so the object is fully linked
		/// once the parent holds it.
		/// </summary>
		public VnsMgmtLIf(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets all five bits of FLD_MASK0 at once, so a later Dirty write includes dn, rn, status,
		/// extra properties and name.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}


		private string childAction;
		private string configIssues;
		private string configSt;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		/// <summary>
		/// Bit value 16 is the name bit; WriteXml also uses 1 for dn, 2 for rn, 4 for status and 8
		/// for extra properties, and FLD_MASK0 covers all five.
		/// </summary>
		private const uint FLD_MASK0_NAME = 16;
		private ushort uid;

		protected internal string ChildAction
		{
			 get { return childAction; }
		}


		public string ConfigIssues
		{
			 get { return configIssues; }
		}


		public string ConfigSt
		{
			 get { return configSt; }
		}


		public string LcOwn
		{
			 get { return lcOwn; }
		}


		public string ModTs
		{
			 get { return modTs; }
		}


		public string MonPolDn
		{
			 get { return monPolDn; }
		}

		/// <summary>
		/// Allows zero to 16 letters, digits, hyphens, dots, colons and underscores, the same bound
		/// that NameMeta records.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
		public string Name
		{
			 get { return name; }
			 set
			 {
				// Validation runs before the mask and the field change, so a rejected value throws
				// a ValidationException and leaves both untouched; "mgmt-0" passes, while a
				// 17-character name or one containing a space throws. Null and empty values pass,
				// because RegularExpressionAttribute accepts them.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
			    // ORs in only the name bit, so bits set earlier, for example by MarkDirty, are
			    // kept.
			    dirtyMask0 |= FLD_MASK0_NAME;
			    name = value;
			 }
		}


		public ushort Uid
		{
			 get { return uid; }
		}




		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w, "vnsMgmtLIf", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
		{
			// If the object is not dirty, a Dirty write returns before the start tag, so its
			// children are skipped as well.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) 
			{
				return;
			}

			w.WriteStartElement(localName);

			// childAction, configIssues, configSt, lcOwn, modTs, monPolDn and uid cannot be set
			// through this class and are written only with the All option.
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

			// Any option other than Dirty writes dn; under Dirty it is written only when bit 1 is
			// set. For example, with only bit 16 set after assigning Name, a Dirty write emits
			// just the name attribute and the children.
			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 1u)))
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

			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
			{
			    w.WriteAttributeString("name", this.name);
			}

			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 2u)))
			{
			    // An empty rn is derived from dn by removing everything up to the last slash
			    // outside square brackets; dn "uni/tn-a/lDevVip-x/mgmtLIf" gives "mgmtLIf".
			    if (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))
				{
					w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
				}
				else
				{
					w.WriteAttributeString("rn", rn);
				}
			}

			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 4u)))
			{
			    w.WriteAttributeString("status", this.status);
			}

			// This key check pairs with the catch in LoadFromXml. A uid that failed to parse is
			// held as an extra property and is written by the loop below, so it is not also
			// written here as 0.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
			    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}

			if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 8u)))
			{
				// Extra properties are written back under their FirstCharLower names, after every
				// named attribute.
				foreach(string key in xtraProperty.Keys) 
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}



			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before the attribute loop, because IsEmptyElement no longer refers to the
			// element once the reader moves onto an attribute.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) 
			{
				try
				{

				switch(r.Name) 
				{
					case "childAction":
					    childAction = r.Value;
						break;
					case "configIssues":
					    configIssues = r.Value;
						break;
					case "configSt":
					    configSt = r.Value;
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
					// Deriving rn from dn depends on dn having appeared earlier among the
					// attributes.
					case "rn":
					    if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))
						{
							rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
						}
						else
						{
							rn = r.Value;
						}
						break;
					case "status":
					    status = r.Value;
						break;
					// XmlConvert.ToUInt16 throws for text that is not an integer from 0 to 65535;
					// "70000" overflows, and the catch below then keeps the raw text as an extra
					// property while uid stays unchanged.
					case "uid":
					    uid = XmlConvert.ToUInt16(r.Value);
						break;
					// If Add rejects a key that is already present, the catch overwrites that key
					// by index, so a repeated unknown attribute keeps its last value.
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception ex)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

		    if (isEmpty)
		    {
		        return;
		    }

		    // Each child element is created by name, added to child, and reads up to its own end
		    // tag, so the EndElement that stops this loop belongs to this element.
		    while(r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				AciBase acb = ClassFactory.CreateObject(r.Name);
				child.Add(acb);
				acb.LoadFromXml(r, Acihandle);
			}
		}


		/// <summary>
		/// The same two privileges that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "nw-svc-device"};


		/// <summary>
		/// A comma-separated list of issue names: up to 65 names each followed by a comma, then at
		/// most one more name, for at most 66 in total.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"applied", @"applying", @"defaultValue", @"failed-to-apply", @"none"}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});

		/// <summary>
		/// Typed ushort to match the uid field that LoadFromXml parses.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});


		/// <summary>
		/// The rn is the fixed "mgmtLIf" with no naming property; the object is input-output and
		/// may hold five child class names.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsMgmtLIf", "vnsMgmtLIf", "mgmtLIf", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst", "VnsRsCIfAtt", "VnsRsMetaIf"}, new string[] {"admin", "nw-svc-device"}, new AciPropertyMeta[] { ConfigIssuesMeta, ConfigStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta });

		/// <summary>
		/// Covers bits 1, 2, 4, 8 and 16, which are every bit WriteXml checks.
		/// </summary>
		private const uint FLD_MASK0 = 0x1FU;

		


		/// <summary>
		/// Returns the literal "None" without reading the parent or dn.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

	}
}
