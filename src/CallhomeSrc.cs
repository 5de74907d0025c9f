using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Linq; 

namespace Calranex.Aci
{
		/// <summary>
		/// Callhome source.
		/// </summary>
		public class CallhomeSrc : ManagedObject
		{
		/// <summary>
		/// Mo constructor.
		/// </summary>
		public CallhomeSrc()
        {
        }
        
		/// <summary>
		/// Mo constructor.
		/// </summary>
		public  CallhomeSrc(ManagedObject pMo)
		{
			// The parent link is set before the object is added, so the parent already holds a
			// fully linked child.
			SetParentManagedObject(pMo);			
			pMo.AddManagedObject(this);
		} 
		
		/// <summary>
		/// Mark dirty the various fields.
		/// </summary>
		public  override void MarkDirty()
		{
			// Sets every dirty bit at once (0xFF is bits 0 to 7): dn 0x1, rn 0x2, status 0x4,
			// extra attributes 0x8, then descr, incl, name and urgency.
			dirtyMask0 = FLD_MASK0;			
		}

		private string childAction;
		protected internal String ChildAction
		{
			get {
				return childAction;
			}
		}

		private string descr;
		/// <summary>
		/// Description
		/// 
		/// Syntax: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
		////// Type: String. 
		/// 
		/// Range: [0-128]  Default value is "". 
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				// Validation runs before the mask and field change. A rejected value throws
				// ValidationException and leaves both untouched. Null passes validation.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				
				dirtyMask0 |= FLD_MASK0_DESCR; 
				descr = value;
			}
		}

		private string incl;
		/// <summary>
		/// Include
		/// 
		/// Syntax: ^((defaultValue|none|all|faults|events|audit),){0,5}(defaultValue|none|all|faults|events|audit){0,1}$
		////// Type: String. 
		/// 
		/// Range: [0-64]  Default value is "". 
		/// </summary>
		[RegularExpression(@"^((defaultValue|none|all|faults|events|audit),){0,5}(defaultValue|none|all|faults|events|audit){0,1}$")]
		public string Incl
		{
			get
			{
				return incl;
			}
			set
			{
				// This accepts up to six comma-separated keywords, for example "faults,events".
				// The empty string is also accepted.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Incl" });
				
				dirtyMask0 |= FLD_MASK0_INCL; 
				incl = value;
			}
		}

		private string lcOwn;
		/// <summary>
		/// Local ownership
		/// 
		/// Syntax: none
		/// 
		/// Type: String. 
		/// 
		/// Range: [(Value)- (PVerMin)]
		///  Default value is "". 
		/// 
		/// Allowed values are:
		/// <list type="table">
		/// <listheader>
		/// <term>Value</term>
		/// <term>Mnemonic</term>
		/// <term>Description</term>
		/// </listheader>
		/// 
		/// <item>
		/// <term>defaultValue</term>
		/// <term></term>
		/// <term>default</term>
		/// </item>
		/// <item>
		/// <term>implicit</term>
		/// <term></term>
		/// <term>Implicit Object</term>
		/// </item>
		/// <item>
		/// <term>local</term>
		/// <term></term>
		/// <term>local</term>
		/// </item>
		/// <item>
		/// <term>policy</term>
		/// <term></term>
		/// <term>policy</term>
		/// </item>
		/// <item>
		/// <term>replica</term>
		/// <term></term>
		/// <term>replica</term>
		/// </item>
		/// <item>
		/// <term>resolveOnBehalf</term>
		/// <term></term>
		/// <term>resolveOnBehalf</term>
		/// </item>
		/// </list>
		/// </summary>
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		private string modTs;
		/// <summary>
		/// Modification timestamp
		/// 
		/// Syntax: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
		/// 
		/// Type: Time. 
		/// 
		/// Range: [(Value)- (PVerMin)]
		///  Default value is "". 
		/// 
		/// Allowed values are:
		/// <list type="table">
		/// <listheader>
		/// <term>Value</term>
		/// <term>Mnemonic</term>
		/// <term>Description</term>
		/// </listheader>
		/// 
		/// <item>
		/// <term>defaultValue</term>
		/// <term></term>
		/// <term>default</term>
		/// </item>
		/// <item>
		/// <term>never</term>
		/// <term></term>
		/// <term>never</term>
		/// </item>
		/// </list>
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		private string monPolDn;
		/// <summary>
		/// Monitoring policy attached to this observable object
		/// 
		/// Type: Distinguished Name. 
		/// 
		/// Split two distinguished names separated by square brackets.
		/// Format: "[DN1], [DN2]".
		/// The first and second segments are Distinguished Name and Distinguished Name Property. 
		/// 
		/// Range: [0-256]  Default value is "". 
		/// </summary>
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}

		private string name;
		/// <summary>
		/// Name
		/// 
		/// Syntax: [\-\.:_a-zA-Z0-9]{1,64}
		////// Type: String. 
		/// 
		/// Range: [0-64]  Default value is "". 
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				// Unlike the server endpoint, the name here needs 1 to 64 characters. It also
				// forms the relative name, so changing it changes MakeRn.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				
				dirtyMask0 |= FLD_MASK0_NAME; 
				name = value;
			}
		}

		private ushort uid;
		/// <summary>
		/// Uid
		/// 
		/// Type: ushort. 
		/// 
		/// Range: [0-65535]  Default value is "0". 
		/// </summary>
		public ushort Uid
		{
			get
			{
				return uid;
			}
		}

		private string urgency;
		/// <summary>
		/// Urgency
		/// 
		/// Syntax: ^(alert|critical|debug|defaultValue|emergency|error|info|notice|warning)$
		////// Type: String. 
		/// 
		/// Range: [(Value)- (PVerMin)]
		///  Default value is "". 
		/// 
		/// Allowed values are:
		/// <list type="table">
		/// <listheader>
		/// <term>Value</term>
		/// <term>Mnemonic</term>
		/// <term>Description</term>
		/// </listheader>
		/// 
		/// <item>
		/// <term>alert</term>
		/// <term></term>
		/// <term>alert</term>
		/// </item>
		/// <item>
		/// <term>critical</term>
		/// <term></term>
		/// <term>critical</term>
		/// </item>
		/// <item>
		/// <term>debug</term>
		/// <term></term>
		/// <term>debug</term>
		/// </item>
		/// <item>
		/// <term>defaultValue</term>
		/// <term></term>
		/// <term>default</term>
		/// </item>
		/// <item>
		/// <term>emergency</term>
		/// <term></term>
		/// <term>emergency</term>
		/// </item>
		/// <item>
		/// <term>error</term>
		/// <term></term>
		/// <term>error</term>
		/// </item>
		/// <item>
		/// <term>info</term>
		/// <term></term>
		/// <term>info</term>
		/// </item>
		/// <item>
		/// <term>notice</term>
		/// <term></term>
		/// <term>notice</term>
		/// </item>
		/// <item>
		/// <term>warning</term>
		/// <term></term>
		/// <term>warning</term>
		/// </item>
		/// </list>
		/// </summary>
		[RegularExpression(@"^(alert|critical|debug|defaultValue|emergency|error|info|notice|warning)$")]
		public string Urgency
		{
			get
			{
				return urgency;
			}
			set
			{
				// Exactly one keyword is allowed. A list such as "error,warning" is rejected.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Urgency" });
				
				dirtyMask0 |= FLD_MASK0_URGENCY; 
				urgency = value;
			}
		}

		/// <summary>
		/// Add Child(Containee) Mo
		///
		/// Adds a Mo as a child (containee) of the current organization object in the Mo tree.
		///
		/// <param name="mo">Managed Object created using constructor. </param>
		/// </summary>
		public  void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		/// <summary>
		/// Overloaded WriteXml method.
		///
		/// Returns Mo definition In XML format. This XML is typically merged with intent template to yield configurator input XML.
		/// <param name="w">XmlWriter object.</param>
		/// <param name="option">Xml Write Option.<see cref="WriteXmlOption"/>Xml Write Option</see>. </param>
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "callhomeSrc", option);
		}
		
		/// <summary>
		/// Overloaded WriteXml method.
		///
		/// Returns Mo definition In XML format. This XML is typically merged with intent template to yield configurator input XML.
		/// <param name="w">XmlWriter object.</param>
		/// <param name="localName">Uses this name to write element.</param>
		/// <param name="option">Xml Write Option.<see cref="WriteXmlOption"/>Xml Write Option</see>. </param>
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object with nothing changed writes no element at all, and so none
			// of its children are written either.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Read-only attributes such as childAction, lcOwn, modTs, monPolDn and uid are written
			// only with All.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);

			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR )!= 0))
			{
				w.WriteAttributeString("descr", descr);
			}

			// The bits 0x1, 0x2, 0x4 and 0x8 are not named here. They must stay below the field
			// masks 0x10 and up, and stay inside FLD_MASK0.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1)!= 0))
			{
				w.WriteAttributeString("dn", dn);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_INCL )!= 0))
			{
				w.WriteAttributeString("incl", incl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);

			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);

			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", monPolDn);

			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME )!= 0))
			{
				w.WriteAttributeString("name", name);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2)!= 0))
			{
				// When rn is empty it is taken from the text after the last slash of dn, for
				// example "uni/x/chsrc-alerts" gives "chsrc-alerts".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4)!= 0))
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));

			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_URGENCY )!= 0))
			{
				w.WriteAttributeString("urgency", urgency);
			}
		// Extra attributes collected during loading are written back with their first letter
		// lowered again.
		if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8)!=0))
		{
			foreach (KeyValuePair< string, string > kvp in xtraProperty )
			{
				w.WriteAttributeString(Utils.FirstCharLower(kvp.Key), kvp.Value);
			}
		}
					childWriteXml(w, option);			
			w.WriteEndElement();
		}
		/// <summary>
		/// Overloaded LoadFromXml method.
		///
		/// Loads Mo from an XmlReader object.
		/// <param name="r">XmlReader object.</param>
		/// <param name="Acihandle">AciHandle class object.</param>
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read while the reader is still on the element node, before attribute moves
			// change what it reports.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try{
				switch (r.Name)
				{
					case "childAction":
						// Loaded values bypass validation and the dirty mask, so a freshly loaded
						// object writes nothing in Dirty mode.
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "incl":
						incl = r.Value;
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
					case "rn":
						// This falls back to dn only if dn came earlier in the attribute order.
						if (string.IsNullOrEmpty(r.Value)  && !string.IsNullOrEmpty(dn))
						    rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""); 
						else
						   rn = r.Value;

						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						// A value outside 0 to 65535, or one that is not a number, throws here.
						// The catch keeps the raw text as an extra attribute instead.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					case "urgency":
						urgency = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}
	       }
			// A self-closing element has no children and no end tag to consume.
			if (empty)
			{
				return;
			}
			while(r.Read())
			{
				// Children consume their own subtrees, so the first EndElement reached here closes
				// this element.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The child is added before it loads, so it stays in the list even if loading it
				// throws.
				AciBase c = ClassFactory.CreateObject(r.Name);
				child.Add(c);
				c.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Method returns the Rn for CallhomeSrc.
		///
		/// <returns>Relative Nmae of CallhomeSrc</returns>
		/// </summary>
		public override string MakeRn()
		{
			// The name is used as it stands, so "alerts" gives "chsrc-alerts". A null name gives
			// "chsrc-".
			return string.Format("chsrc-{0}",
				name);
        }

		/// <summary>
		/// Method returns the Parent Dn for CallhomeSrc.
		///
		/// <returns>Parent Dn theoritically of CallhomeSrc. This method returns "None".</returns>
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

        /// Check Access Privilege property for Security. 
        public static string[] AccessPrivilege = { @"admin" };
		
		#region meta

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  }	);

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

		public static readonly AciPropertyMeta InclMeta = new AciPropertyMeta("Incl", "incl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|all|faults|events|audit),){0,5}(defaultValue|none|all|faults|events|audit){0,1}", new string[] {  }, new string[] {  "0-4294967295"  }	);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  }	);

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  }	);

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {  "0-4294967295"  }	);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  }	);

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  }	);

		public static readonly AciPropertyMeta UrgencyMeta = new AciPropertyMeta("Urgency", "urgency", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alert", "critical", "debug", "defaultValue", "emergency", "error", "info", "notice", "warning" }, new string[] {  "0-4294967295"  }	);

		#endregion

		/// <summary>
		/// Mo meta object.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("CallhomeSrc", "callhomeSrc", "chsrc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CallhomeRsDestGroup", "CallhomeRsQueryGroupRel", "FaultCounts", "HealthInst" }, new string[] { @"admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, InclMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta, UrgencyMeta }	);

		private const UInt32 FLD_MASK0_DESCR = 0x000010U;

		private const UInt32 FLD_MASK0_INCL = 0x000020U;

		private const UInt32 FLD_MASK0_NAME = 0x000040U;

		/// <summary>
		/// Each field has its own bit, and FLD_MASK0 must cover every bit, 0x1 through 0x80, for
		/// MarkDirty to reach them all.
		/// </summary>
		private const UInt32 FLD_MASK0_URGENCY = 0x000080U;
		private const UInt32 FLD_MASK0 = 0x0000FFU;

	}
}
