/*
 * Holds one policy object's attributes and checks each writable value against a pattern before
 * storing it. Each setter records the change as a bit in dirtyMask0, so WriteXml with the Dirty
 * option writes only changed attributes, while the other options write every attribute.
 * LoadFromXml copies XML attribute text straight into the fields without validation and keeps
 * unknown or unconvertible attributes as extra properties. It then builds and loads child elements
 * recursively. Static metadata describes each property and the class, including the naming pattern
 * "swfretp-{name}" that MakeRn fills in.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{

	/// <summary>
	/// Software Retention Policy
	/// </summary>
	public class FaultSwRetP : ManagedObject
	{
		private string					childAction;
		private string					descr;
		private string					lcOwn;
		private string					maxSize;
		private string					modTs;
		private string					name;
		private string					ownerKey;
		private string					ownerTag;
		private string					purgeWin;
		/// <summary>
		/// Unsigned 16-bit, so only 0 to 65535 can be stored; larger or non-numeric XML values end
		/// up in xtraProperty instead.
		/// </summary>
		private ushort					uid;

		/// <summary>
		/// Software Retention Policy constructor
		/// </summary>
		public FaultSwRetP() { }

		/// <summary>
		/// Software Retention Policy constructor
		/// </summary>
		/// <param name="pMo">parent MO</param>
		public FaultSwRetP(ManagedObject pMo)
		{
		    // Records the parent and then registers this object among the parent's children; a
		    // null pMo throws at the latest at the AddManagedObject call.
		    this.SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Bits 4 to 9 flag this class's own writable attributes; WriteXml tests bits 0 to 3
		/// directly as 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 1 << 4;
		private const uint FLD_MASK0_MAXSIZE = 1 << 5;
		private const uint FLD_MASK0_NAME = 1 << 6;
		private const uint FLD_MASK0_OWNERKEY = 1 << 7;
		private const uint FLD_MASK0_OWNERTAG = 1 << 8;
		private const uint FLD_MASK0_PURGEWIN = 1 << 9;
		/// <summary>
		/// The shifted bits are 16 through 512, totalling 1008, and OR-ing with 0x3ff (1023) gives
		/// 1023, so every bit from 0 to 9 is set.
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_DESCR | FLD_MASK0_MAXSIZE | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_PURGEWIN | 0x3ff;


		public override void MarkDirty()
		{
			// With all ten bits set, every mask test in WriteXml passes under the Dirty option.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Has no setter; it is filled only from XML and written back only with the All option.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// Allows zero to 128 characters from the listed set, so an empty description passes.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return this.descr;
			}

			set
			{
				// A value that fails the pattern throws here, before the dirty bit or the field
				// changes, leaving the object as it was.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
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

		/// <summary>
		/// Accepts 1000 to 9999, 10000 to 49999, exactly 50000, or the literal defaultValue; "999"
		/// and "50001" are rejected.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9][0-9]{3}|[1-4][0-9]{4}|50000|defaultValue)$")]
		public string MaxSize
		{
			get
			{
				return this.maxSize;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MaxSize" });
				dirtyMask0 |= FLD_MASK0_MAXSIZE;
				this.maxSize = value;
			}
		}



		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		/// One to 64 characters; this value becomes the suffix of the relative name built by
		/// MakeRn.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get
			{
				return this.name;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get
			{
				return this.ownerKey;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get
			{
				return this.ownerTag;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
		}

		/// <summary>
		/// Accepts 100 to 999, exactly 1000, or defaultValue; "99" and "1001" are rejected.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9][0-9]{2}|1000|defaultValue)$")]
		public string PurgeWin
		{
			get
			{
				return this.purgeWin;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PurgeWin" });
				dirtyMask0 |= FLD_MASK0_PURGEWIN;
				this.purgeWin = value;
			}
		}



		public ushort Uid
		{
			get
			{
				return this.uid;
			}
		}

		public static string[] AccessPrivilege = { "admin" };
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  }  );
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  }  );
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"  }  );
		/// <summary>
		/// The named constant and the 1000-50000 range match what the MaxSize setter pattern
		/// allows.
		/// </summary>
		public static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"  }, new string[] { "1000-50000"  }  );
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  }  );
		/// <summary>
		/// Marked as the naming property, the one substituted into the {name} slot of the class's
		/// rn pattern.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295"  }  );
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  }  );
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"  }  );
		public static readonly AciPropertyMeta PurgeWinMeta = new AciPropertyMeta("PurgeWin", "purgeWin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"  }, new string[] { "100-1000"  }  );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  }  );
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  }  );
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }  );

		/// <summary>
		/// The rn pattern here, "swfretp-{name}", is the same format MakeRn produces.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FaultSwRetP", "faultSwRetP", "swfretp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "FaultRtNodeFaultRecRetP", "FaultRtResFaultSwRetP" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, MaxSizeMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PurgeWinMeta, RnMeta, StatusMeta, UidMeta } );

		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Unlike the parent-taking constructor, this only appends and does not set the parent of
		/// mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "faultSwRetP", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object writes nothing under the Dirty option, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);

			// Read-only attributes (childAction, lcOwn, modTs, uid) are written only under All;
			// every option other than Dirty writes the writable ones unconditionally.
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXSIZE) != 0)
			{
				w.WriteAttributeString("maxSize", this.maxSize);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", this.name);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PURGEWIN) != 0)
			{
				w.WriteAttributeString("purgeWin", this.purgeWin);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
			{
				// When rn is empty but dn is set, the pattern strips everything up to the last '/'
				// not inside square brackets. The balancing group d counts open brackets, and the
				// conditional fails while any remain open. For example,
				// "uni/fabric/swfretp-default" gives "swfretp-default", and "uni/x/p-[a/b]" gives
				// "p-[a/b]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}
			// If a uid failed to convert on load, the raw text sits in xtraProperty under "Uid".
			// Skipping this attribute leaves the loop below to write it, so the element never has
			// two uid attributes.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
			{
				foreach (string key in this.xtraProperty.Keys)
				{
					// Keys are stored with an upper-case first letter, so the first letter is
					// lowered again to restore the XML attribute name.
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}

			// Children come after all attributes, because XmlWriter accepts no more attributes
			// once child content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving to the attributes, since IsEmptyElement is false while
			// the reader sits on an attribute.
			bool empty = r.IsEmptyElement;
	        SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// No pattern validation or dirty marking happens here; values are stored
					// exactly as received.
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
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
						case "maxSize":
							this.maxSize = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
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
						case "purgeWin":
							this.purgeWin = r.Value;
							break;
						case "rn":
							// Derives rn from dn with the same pattern as WriteXml, which only
							// works if the dn attribute came earlier in the element.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// Add throws on a repeated key, and the catch then overwrites the
							// entry, so the last duplicate wins.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any value that cannot be stored is kept as an extra property, such as a uid
					// that is not a number or is over 65535.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children or end tag, so reading further would consume the
			// following sibling nodes.
			if (empty) return;

			// Relies on each child's LoadFromXml consuming up to its own end tag, as this method
			// does, so the next EndElement seen here closes this element.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;


				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase o = ClassFactory.CreateObject(r.Name);
				this.child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// A name of "default" gives "swfretp-default"; a null name gives "swfretp-".
			return string.Format("swfretp-{0}", this.name);
		}

		public string MakePDn()
		{
			// A fixed parent path, so the full dn of a policy named "default" would be
			// "uni/fabric/swfretp-default".
			return string.Format("uni/fabric");
		}
	}

}
