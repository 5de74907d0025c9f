/*
 * Models one TACACS+ endpoint object as an XML-serializable managed object, with field values,
 * validation patterns and per-field metadata. Public setters check each value against its
 * RegularExpression attribute, store it and set a bit in dirtyMask0. WriteXml reads that mask to
 * choose between writing every attribute and writing only changed ones, then writes children.
 * LoadFromXml fills fields straight from reader attributes without validation, keeps unknown or
 * unparsable attributes in xtraProperty, and builds child objects through ClassFactory until the
 * element closes.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.Xml;
using System.IO.Compression;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class AaaTacacsPlusEp : ManagedObject
	{
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string retries;
		private string timeout;
		private ushort uid;
		/// <summary>
		/// Bits 4 to 9 mark the writable named fields; WriteXml also tests bits 0 to 3 for dn, rn,
		/// status and the extra-property block.
		/// </summary>
		private const UInt32 FLD_MASK0_DESCR = (UInt32)1U << 4;
		private const UInt32 FLD_MASK0_NAME = (UInt32)1U << 5;
		private const UInt32 FLD_MASK0_OWNERKEY = (UInt32)1U << 6;
		private const UInt32 FLD_MASK0_OWNERTAG = (UInt32)1U << 7;
		private const UInt32 FLD_MASK0_RETRIES = (UInt32)1U << 8;
		private const UInt32 FLD_MASK0_TIMEOUT = (UInt32)1U << 9;
		/// <summary>
		/// All ten bits together come to 0x3FF (1023); the new modifier hides the base class
		/// constant of the same name, so MarkDirty here uses this value.
		/// </summary>
		private new const UInt32 FLD_MASK0 = FLD_MASK0_DESCR | 1U << 0 | 1U << 1 | 1U << 2 | 1U << 3 | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_RETRIES | FLD_MASK0_TIMEOUT;
		
		/// <summary>
		/// Privilege names, repeated in the privilege list that Meta is built with.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"aaa",
			"admin"
		};

		// Metadata properties
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  });
		
		/// <summary>
		/// Unlike most entries here, Dn passes 0 and 256 where the other string properties pass
		/// null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295"  });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  });
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"  });
		
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  });
		
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"  });
		
		/// <summary>
		/// Unlike the validation attribute on Retries, the meta records the range as the text "0-5"
		/// plus the named value "defaultValue".
		/// </summary>
		public static readonly AciPropertyMeta RetriesMeta = new AciPropertyMeta("Retries", "retries", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"  }, new string[] { "0-5"  });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
		
		public static readonly AciPropertyMeta TimeoutMeta = new AciPropertyMeta("Timeout", "timeout", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"  }, new string[] { "1-60"  });
		
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
		
		/// <summary>
		/// Gathers the class name, the rn text "tacacsext", the allowed child class names, the
		/// privileges and all thirteen property metas into one descriptor.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("AaaTacacsPlusEp", "aaaTacacsPlusEp", "tacacsext", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "AaaRtResTacacsPlusEp", "AaaTacacsPlusProvider", "AaaTacacsPlusProviderGroup", "FaultCounts", "FaultDelegate", "HealthInst"  }, new string[] { "aaa", "admin"  }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RetriesMeta, RnMeta, StatusMeta, TimeoutMeta, UidMeta  });
		
		private static Dictionary<string, int> propertyIndex;
		public AaaTacacsPlusEp()
		{
			
		}
		/// <summary>
		/// Links both ways: the new object records its parent, and the parent adds the object to
		/// its own children.
		/// </summary>
		public AaaTacacsPlusEp(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Setting every bit makes a WriteXmlOption.Dirty write emit dn, rn, status, extra
		/// properties and all six writable fields, as if each had been set.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return descr;
			}
			
			set
			{
				// ValidateProperty throws ValidationException on a mismatch before the dirty bit
				// or field changes, so a rejected value leaves the object as it was; a null or
				// empty value passes, since RegularExpressionAttribute accepts those.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName ="Descr" }); 
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		
		/// <summary>
		/// Name is create-only in its meta, yet the setter here still accepts changes and marks
		/// them dirty.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
		public string Name
		{
			get
			{
				return name;
			}
			
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName ="Name" }); 
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get
			{
				return ownerKey;
			}
			
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName ="OwnerKey" }); 
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}
		
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get
			{
				return ownerTag;
			}
			
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName ="OwnerTag" }); 
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}
		
		/// <summary>
		/// The pattern applies to the string value, so text other than 0 to 5 or the meta's named
		/// value is rejected on set; values read from XML bypass this check.
		/// </summary>
		[RegularExpression(@"^([0-5]|defaultValue)$")]
		public string Retries
		{
			get
			{
				return retries;
			}
			
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName ="Retries" }); 
				dirtyMask0 |= FLD_MASK0_RETRIES;
				retries = value;
			}
		}
		
		/// <summary>
		/// Accepts 1 to 9, 10 to 59 and 60, matching the meta range 1-60; "0", "61" and "060" are
		/// rejected.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-5][0-9]|60|defaultValue)$")]
		public string Timeout
		{
			get
			{
				return timeout;
			}
			
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName ="Timeout" }); 
				dirtyMask0 |= FLD_MASK0_TIMEOUT;
				timeout = value;
			}
		}
		
		public ushort Uid
		{
			get
			{
				return uid;
			}
		}
		
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "aaaTacacsPlusEp", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Whether anything counts as dirty is decided by IsDirty, so with the Dirty option a
			// clean object writes no element at all.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs, monPolDn and uid are read-only values and are written
			// only in All mode, never as changes.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			
			// Any option other than Dirty writes the attribute unconditionally; Dirty writes it
			// only when its bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 0) != 0)
			w.WriteAttributeString("dn", dn);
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
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
			w.WriteAttributeString("ownerKey", ownerKey);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
			w.WriteAttributeString("ownerTag", ownerTag);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RETRIES) != 0)
			w.WriteAttributeString("retries", retries);
			// When rn is empty but dn is known, rn is derived by removing everything up to the
			// last slash that is outside square brackets. For example "uni/userext/tacacsext"
			// gives "tacacsext", while a slash inside a bracketed part such as "a/b[x/y]" is
			// skipped, giving "b[x/y]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 1) != 0)
			w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 2) != 0)
			w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TIMEOUT) != 0)
			w.WriteAttributeString("timeout", timeout);
			// A uid that failed to parse is kept in xtraProperty under "Uid", so it is skipped
			// here and written from the loop below with its raw text instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 3) != 0)
			{
				foreach (string key in xtraProperty.Keys) 
				{
					// Keys are stored with a capital first letter by LoadFromXml and lowered back
					// here, so "fooBar" loads as "FooBar" and is written as "fooBar".
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, because moving through attributes changes what the
			// reader reports and the flag is needed afterwards to decide whether child content
			// follows.
			bool isEmpty=r.IsEmptyElement;
			SetHandle(Acihandle);

			// Values are assigned to fields directly, bypassing property validation and leaving
			// dirtyMask0 unchanged.
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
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
						case "retries":
							retries = r.Value;
							break;
						case "rn":
							// The derivation from dn works only if the dn attribute came earlier
							// in the element; if rn comes first, dn is still unset and an empty rn
							// stays empty.
							rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "timeout":
							timeout = r.Value;
							break;
						case "uid":
							// An out-of-range or non-numeric uid, such as "70000", throws here and
							// is caught below, ending up as the extra property "Uid".
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						
						default:
							// Dictionary.Add throws on a repeated key, so the catch handles
							// duplicates by overwriting with the latest value.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// Catching every exception means a bad value never stops loading; the
					// remaining attributes are still read.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// An empty element has no children and no end tag to read, so the loop below must not
			// run for it.
			if (isEmpty)
				return;
			while (r.Read())
            {
                // Each child's own LoadFromXml consumes up to its closing tag, so the first end
                // element seen here closes this object.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to create; the child is added before
                    // loading and receives the same handle.
                    AciBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, Acihandle);
                }
			}
		}
		/// <summary>
		/// Fixed relative name, so every instance of this class gets the same rn.
		/// </summary>
		public override string MakeRn()
		{
			return "tacacsext";
		}
		/// <summary>
		/// Combined with MakeRn this gives the parent dn "uni/userext" and the full path
		/// "uni/userext/tacacsext".
		/// </summary>
		public string MakePDn()
		{
			return string.Format("uni/userext");
		}
	}
}
