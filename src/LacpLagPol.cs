/*
 * Holds one policy object's attributes as strings plus a ushort, checks each writable value
 * against a regex when it is set, and records every change as a bit in dirtyMask0. WriteXml turns
 * the object into one XML element: all attributes, or only the changed ones, followed by its
 * children. LoadFromXml fills the fields straight from an element's attributes and then builds
 * child objects through ClassFactory. The object's rn is built from name, and its parent dn is
 * fixed. The static metadata describes each property and the class as a whole.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
	public class LacpLagPol : ManagedObject
	{

		/// <summary>
		/// childAction, lcOwn, modTs and uid have no setters, so only LoadFromXml assigns them, and
		/// WriteXml writes them only under WriteXmlOption.All.
		/// </summary>
		private string childAction;
		private string ctrl;
		private string descr;
		private string lcOwn;
		private string maxLinks;
		private string minLinks;
		private string modTs;
		private string mode;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;


		/// <summary>
		/// Each writable field has its own bit, from 0x10 up to 0x800. WriteXml reads bits 1, 2, 4
		/// and 8 of the same mask for dn, rn, status and the extra properties.
		/// </summary>
		private const UInt32 FLD_MASK0_CTRL = 0x10;
		private const UInt32 FLD_MASK0_DESCR = 0x20;
		private const UInt32 FLD_MASK0_MAXLINKS = 0x40;
		private const UInt32 FLD_MASK0_MINLINKS = 0x80;
		private const UInt32 FLD_MASK0_MODE = 0x100;
		private const UInt32 FLD_MASK0_NAME = 0x200;
		private const UInt32 FLD_MASK0_OWNERKEY = 0x400;
		private const UInt32 FLD_MASK0_OWNERTAG = 0x800;
		/// <summary>
		/// 4095 is 0xFFF, which sets all twelve bits at once: the four low ones plus the eight
		/// field bits above.
		/// </summary>
		private const UInt32 FLD_MASK0 = 4095;

		public static string[] AccessPrivilege = new string[]
		{
			"access-connectivity-l1",
			"access-protocol-l1",
			"admin"
		};

		/// <summary>
		/// The pattern takes up to four comma-terminated flags and then one optional last flag, so
		/// at most five flags fit. An empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|susp-individual|graceful-conv|load-defer|fast-sel-hot-stdby),){0,4}(defaultValue|susp-individual|graceful-conv|load-defer|fast-sel-hot-stdby){0,1}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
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

		public static readonly AciPropertyMeta MaxLinksMeta = new AciPropertyMeta("MaxLinks", "maxLinks", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
		{
			"defaultValue"
		}, new string[]
		{
			"1-16"
		});

		public static readonly AciPropertyMeta MinLinksMeta = new AciPropertyMeta("MinLinks", "minLinks", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
		{
			"defaultValue"
		}, new string[]
		{
			"1-16"
		});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
		{
			"active",
			"defaultValue",
			"mac-pin",
			"off",
			"passive"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The rn template "lacplagp-{name}" is the same format MakeRn builds. The privilege list
		/// equals AccessPrivilege. The property list holds fourteen entries, including Dn, Rn and
		/// Status, whose values are inherited fields.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("LacpLagPol", "lacpLagPol", "lacplagp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]
		{
			"FaultDelegate",
			"LacpRtDefaultLacpLagPol",
			"LacpRtLacpPol",
			"LacpRtLacpPolCons",
			"LacpRtOverrideLacpPol",
			"LacpRtResLacpLagPol"
		}, new string[]
		{
			"access-connectivity-l1",
			"access-protocol-l1",
			"admin"
		}, new AciPropertyMeta[]
		{
			LacpLagPol.CtrlMeta,
			LacpLagPol.DescrMeta,
			LacpLagPol.DnMeta,
			LacpLagPol.LcOwnMeta,
			LacpLagPol.MaxLinksMeta,
			LacpLagPol.MinLinksMeta,
			LacpLagPol.ModTsMeta,
			LacpLagPol.ModeMeta,
			LacpLagPol.NameMeta,
			LacpLagPol.OwnerKeyMeta,
			LacpLagPol.OwnerTagMeta,
			LacpLagPol.RnMeta,
			LacpLagPol.StatusMeta,
			LacpLagPol.UidMeta
		});

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// Validation runs before the field or mask changes. A value that fails throws
		/// ValidationException and leaves both untouched, so a rejected set never marks the field
		/// dirty.
		/// </summary>
		[RegularExpression(@"^((defaultValue|susp-individual|graceful-conv|load-defer|fast-sel-hot-stdby),){0,4}(defaultValue|susp-individual|graceful-conv|load-defer|fast-sel-hot-stdby){0,1}$")]
		public string Ctrl
		{
			get
			{
				return this.ctrl;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "Ctrl"
				});
				this.dirtyMask0 |= FLD_MASK0_CTRL;
				this.ctrl = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "Descr"
				});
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

		/// <summary>
		/// Accepts only 1 through 16 or defaultValue. "16" matches 1[0-6], while "0", "17" and
		/// "016" are rejected.
		/// </summary>
		[RegularExpression(@"^([1-9]|1[0-6]|defaultValue)$")]
		public string MaxLinks
		{
			get
			{
				return this.maxLinks;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "MaxLinks"
				});
				this.dirtyMask0 |= FLD_MASK0_MAXLINKS;
				this.maxLinks = value;
			}
		}

		[RegularExpression(@"^([1-9]|1[0-6]|defaultValue)$")]
		public string MinLinks
		{
			get
			{
				return this.minLinks;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "MinLinks"
				});
				this.dirtyMask0 |= FLD_MASK0_MINLINKS;
				this.minLinks = value;
			}
		}

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		[RegularExpression(@"^(active|defaultValue|mac-pin|off|passive)$")]
		public string Mode
		{
			get
			{
				return this.mode;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "Mode"
				});
				this.dirtyMask0 |= FLD_MASK0_MODE;
				this.mode = value;
			}
		}

		/// <summary>
		/// Because of {1,64}, an empty string fails here. Whatever name is stored becomes part of
		/// the rn that MakeRn returns.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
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

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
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

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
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

		public LacpLagPol()
		{
		}

		/// <summary>
		/// The parent link is set first, and then the parent adds this object to its own children,
		/// so each side refers to the other once this constructor ends.
		/// </summary>
		public LacpLagPol(ManagedObject pMo)
		{
			base.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// After this call, WriteXml with WriteXmlOption.Dirty writes every attribute that is
		/// normally gated by the mask.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo)
		{
			base.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "lacpLagPol", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object that is not dirty writes nothing at all, not even its
			// children.
			if (option == WriteXmlOption.Dirty && !base.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs and uid are written only under All. Any option other than
			// Dirty writes every masked attribute whatever its bit.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_CTRL) != 0u))
			{
				w.WriteAttributeString("ctrl", this.ctrl);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0u))
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1u) != 0u))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_MAXLINKS) != 0u))
			{
				w.WriteAttributeString("maxLinks", this.maxLinks);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_MINLINKS) != 0u))
			{
				w.WriteAttributeString("minLinks", this.minLinks);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_MODE) != 0u))
			{
				w.WriteAttributeString("mode", this.mode);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0u))
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u))
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u))
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			// When rn is empty but dn is set, the rn is taken from dn. The balancing groups track
			// open square brackets, so the greedy match ends at the last '/' outside brackets. For
			// "uni/x-[a/b]/lacplagp-p", everything up to the slash before "lacplagp-p" is removed.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2u) != 0u))
			{
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4u) != 0u))
			{
				w.WriteAttributeString("status", this.status);
			}
			// uid is skipped when the extra properties already hold "Uid", because the loop below
			// writes that key as "uid" and the same attribute would appear twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8u) != 0u))
			{
				foreach (string current in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(current), this.xtraProperty[current]);
				}
			}
			// Children are written after this element's attributes and before its end tag, and
			// they get the same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto
			// attribute nodes, where it no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			base.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Attributes go straight into the fields, so setter validation and the dirty
					// mask are skipped, and values the regexes would reject are still stored.
					switch (r.Name)
					{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "ctrl":
						this.ctrl = r.Value;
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
					case "maxLinks":
						this.maxLinks = r.Value;
						break;
					case "minLinks":
						this.minLinks = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "mode":
						this.mode = r.Value;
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
						// This step depends on attribute order: rn is derived from dn only when dn
						// came earlier in the element, otherwise the empty value is kept.
						this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uid":
						// A value such as "70000" or "abc" throws here. The catch then stores it
						// as an extra property "Uid", so WriteXml writes that value and not the
						// field.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown names are stored with their first letter capitalised. Add throws
						// when the key is already present, and the catch then overwrites it with
						// the later value.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Reads until this element's end tag and ignores text nodes. Each child element
			// becomes an object, is added to child, and loads its own subtree. That relies on the
			// child stopping at its own end tag, as this method does.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					AciBase aciBase = ClassFactory.CreateObject(r.Name);
					this.child.Add(aciBase);
					aciBase.LoadFromXml(r, Acihandle);
				}
			}
		}

		public override string MakeRn()
		{
			// A name of "fast" gives "lacplagp-fast". A null name gives "lacplagp-".
			return string.Format("lacplagp-{0}", this.name);
		}

		public string MakePDn()
		{
			// The parent dn does not depend on any field, so every instance reports the same
			// parent.
			return string.Format("uni/infra");
		}
	}
}
