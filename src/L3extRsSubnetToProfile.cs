/*
 * Represents one l3extRsSubnetToProfile managed object: it loads its attributes and nested
 * children from an XML reader, keeps them in private fields, and writes them back out as XML. Only
 * TnRtctrlProfileName can be changed through a property; its setter validates the value and sets a
 * bit in dirtyMask0. WriteXml in Dirty mode checks those bits, so it can emit just dn, rn, status,
 * the profile name and extra attributes. Attributes that LoadFromXml does not know, or cannot
 * parse, are kept in xtraProperty and written back under their stored names. The static metadata
 * fields describe each property and the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	/// <summary>
	/// Each known XML attribute maps to one private field. All of them except the profile name are
	/// exposed read-only, so they change only through LoadFromXml.
	/// </summary>
	public class L3extRsSubnetToProfile : ManagedObject
	{
		// @summary
		// Constructor definition
		public L3extRsSubnetToProfile()
		{
		}

		// @summary
		// Constructor definition
		// @param pMo--- parent managed object
		public L3extRsSubnetToProfile(ManagedObject pMo)
		{
			// The parent link is set before the object registers itself with the parent. A null
			// pMo fails no later than the AddManagedObject call.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		// @summary
		// Sets any update flags needed based on the current object property changes
		public override void MarkDirty()
		{
			// Assigns the mask rather than ORing it in. All five bits of FLD_MASK0 (0x1F) are set,
			// so a following Dirty write emits dn, rn, status, extra attributes and
			// tnRtctrlProfileName no matter which setters ran.
			this.dirtyMask0 = L3extRsSubnetToProfile.FLD_MASK0;
		}

		// @summary
		// this method is used to add a child object
		// @param mo--- ManagedObject class instance
		public void AddChild(ManagedObject mo)
		{
			// Appends without checking for duplicates or null. Children added here are written by
			// childWriteXml during WriteXml.
			this.child.Add(mo);
		}

		// @summary
		// this method is used to write the class object as xml
		// @param w--- xml writer
		// @param localName--- local class name
		// @param option--- flag to remove the class related property.
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with the fixed element name, so callers only choose the option.
			this.WriteXml(w, "l3extRsSubnetToProfile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that reports no pending changes writes nothing at all, not
			// even an empty element or its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			// Read-only attributes such as childAction are emitted only for All. The bit-gated
			// attributes are also emitted for any option other than Dirty.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			// In Dirty mode each attribute group has its own bit in dirtyMask0: 1 governs dn, 2
			// rn, 4 status, 8 the extra attributes and 16 the profile name.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", this.forceResolve);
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

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", this.rType);
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
			{
                if (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))
                {
				    w.WriteAttributeString("rn", Regex.Replace(this.dn ?? "", @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                }
                else {
				    w.WriteAttributeString("rn", this.rn);
                }
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", this.state);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", this.stateQual);
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", this.tCl);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tContextDn", this.tContextDn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", this.tDn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tRn", this.tRn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", this.tType);
			}


			// Setting TnRtctrlProfileName sets bit 16, which by itself is enough to bring this
			// attribute into a Dirty write.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & L3extRsSubnetToProfile.FLD_MASK0_TNRTCTRLPROFILENAME) != 0)
			{
				w.WriteAttributeString("tnRtctrlProfileName", this.tnRtctrlProfileName);
			}
			// LoadFromXml stores an entry under "Uid" when XmlConvert cannot parse the uid text.
			// When that entry exists, the typed uid is not written, and the extra-attribute loop
			// below writes the stored entry instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			}

			// LoadFromXml stored these keys through Utils.FirstCharUpper; here each key is passed
			// through Utils.FirstCharLower before it is written.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
			{
				foreach (string x in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(x), this.xtraProperty[x]);
				}
			}
			// Children are written inside this element, before it is closed, with the same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		// @summary
		// this method is used to load xml object as class type
		// @param r--- xml reader object, Acihandle--- access handle
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the reader moves onto the attributes, because on an attribute node
			// IsEmptyElement no longer describes the element. The value decides below whether
			// child content follows.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored on this object and passed on unchanged to every child loaded
			// below.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Attribute names are matched case-sensitively; any name not listed falls to
					// the default branch.
					switch (r.Name)
					{
						case "childAction":
							{
								this.childAction = r.Value;
								break;
							}

						case "dn":
							{
								this.dn = r.Value;
								break;
							}

						case "forceResolve":
							{
								this.forceResolve = r.Value;
								break;
							}

						case "lcOwn":
							{
								this.lcOwn = r.Value;
								break;
							}

						case "modTs":
							{
								this.modTs = r.Value;
								break;
							}

						case "monPolDn":
							{
								this.monPolDn = r.Value;
								break;
							}

						case "rType":
							{
								this.rType = r.Value;
								break;
							}

						case "rn":
							{
                                // The derivation needs dn, so it works only when the dn attribute
                                // comes before an empty rn attribute in the element. If rn comes
                                // first, its empty value is kept. For dn "uni/tn-t1/ext-[a/b]" and
                                // rn="" the result is "ext-[a/b]".
                                if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))
                                {
                                    this.rn = Regex.Replace(this.dn ?? "", @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                                }
                                else {
                                    this.rn = r.Value;
                                }
								break;
							}

						case "state":
							{
								this.state = r.Value;
								break;
							}

						case "stateQual":
							{
								this.stateQual = r.Value;
								break;
							}

						case "status":
							{
								this.status = r.Value;
								break;
							}

						case "tCl":
							{
								this.tCl = r.Value;
								break;
							}

						case "tContextDn":
							{
								this.tContextDn = r.Value;
								break;
							}

						case "tDn":
							{
								this.tDn = r.Value;
								break;
							}

						case "tRn":
							{
								this.tRn = r.Value;
								break;
							}

						case "tType":
							{
								this.tType = r.Value;
								break;
							}

						case "tnRtctrlProfileName":
							{
								this.tnRtctrlProfileName = r.Value;
								break;
							}

						case "uid":
							{
								// XmlConvert.ToUInt16 throws on non-numeric or out-of-range text
								// such as "70000". The catch below then keeps the raw text in
								// xtraProperty.
								this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
								break;
							}

						default:
							{
								// Dictionary.Add throws if the key is already present, for example
								// when the same object is loaded a second time. The catch then
								// overwrites the entry.
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}
					}

				}
				catch
				{
					// Any exception from the switch ends up here, including a failed uid parse.
					// The indexer replaces any existing entry, so a bad attribute never stops the
					// load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so the reader must not be
			// advanced any further.
			if (isEmptyElement)
			{
				return;
			}
			// Reads the element's content until an end tag. Text, comments and whitespace are
			// skipped, and each nested element becomes a child.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// ClassFactory picks the child's class from the element name. The child is
				// attached before it loads. When the child follows the same pattern as this
				// method, it reads up to its own end tag, and this loop then resumes at the next
				// sibling.
				AciBase child1 = (AciBase)(ClassFactory.CreateObject(r.Name));
				this.child.Add(child1);
				child1.LoadFromXml(r, Acihandle);
			}
			return;
		}

		public string MakePDn()
		{
			// Returns the fixed text "None"; string.Format with no arguments just returns the
			// format string.
			return string.Format("None"); }

		//Property Name should match with that of the class properties.

		public static string[] AccessPrivilege =
		{
			"admin",
			"tenant-ext-connectivity-l3"
		};

		/// <summary>
		/// Each property meta pairs a property name with its XML attribute name and type, and Meta
		/// below lists all seventeen. Status and TnRtctrlProfileName are the only ones marked
		/// ReadWrite, and they are also the two ordinary properties that have Dirty-mode bits
		/// besides dn and rn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta =
		new AciPropertyMeta("Dn",
							"dn",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)256,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta =
		new AciPropertyMeta("ForceResolve",
							"forceResolve",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "defaultValue", "false", "no", "true", "yes" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta =
		new AciPropertyMeta("LcOwn",
							"lcOwn",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta =
		new AciPropertyMeta("ModTs",
							"modTs",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null,
							@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
							new string[] { "defaultValue", "never" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta =
		new AciPropertyMeta("MonPolDn",
							"monPolDn",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)256,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta =
		new AciPropertyMeta("RType",
							"rType",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "defaultValue", "local", "mo", "service" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta =
		new AciPropertyMeta("Rn",
							"rn",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)256,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta =
		new AciPropertyMeta("State",
							"state",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta =
		new AciPropertyMeta("StateQual",
							"stateQual",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta =
		new AciPropertyMeta("Status",
							"status",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadWrite,
							null, null,
							@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta =
		new AciPropertyMeta("TCl",
							"tCl",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "defaultValue", "rtctrlProfile", "unspecified" },
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TContextDnMeta =
		new AciPropertyMeta("TContextDn",
							"tContextDn",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)256,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta =
		new AciPropertyMeta("TDn",
							"tDn",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)256,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TRnMeta =
		new AciPropertyMeta("TRn",
							"tRn",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							(uint)0,
							(uint)512,
							null,
							new string[0],
							new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta =
		new AciPropertyMeta("TType",
							"tType",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[] { "all", "defaultValue", "mo", "name" },
							new string[] { "0-4294967295" });

		/// <summary>
		/// This pattern matches the RegularExpression attribute on TnRtctrlProfileName, which adds
		/// the ^ and $ anchors. Only letters, digits and the characters - . : _ are accepted, up to
		/// 64 of them.
		/// </summary>
		public static readonly AciPropertyMeta TnRtctrlProfileNameMeta =
		new AciPropertyMeta("TnRtctrlProfileName",
							"tnRtctrlProfileName",
							typeof(string),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadWrite,
							null, null,
							@"[\-\.:_a-zA-Z0-9]{0,64}",
							new string[0],
							new string[] { "0-4294967295" });

		/// <summary>
		/// Typed as ushort to match the field, which XmlConvert.ToUInt16 fills during loading.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta =
		new AciPropertyMeta("Uid",
							"uid",
							typeof(ushort),
							_VersionMeta.Version102j,
							AciPropertyMeta.AccessType.ReadOnly,
							null, null, null,
							new string[0],
							new string[] { "0-4294967295" });

		/// <summary>
		/// Ties the class and element names to the property metas above. Its privilege list repeats
		/// the entries in AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta =
		new AciMoMeta("L3extRsSubnetToProfile",
					  "l3extRsSubnetToProfile", // l3extRsSubnetToProfile
					  "rsSubnetToProfile", // rsSubnetToProfile
					  _VersionMeta.Version102j,
					  AciMoMeta.AccessType.InputOutput,
		              new string[] { "FaultCounts", "FaultInst", "HealthInst" },
					  new string[] { "admin", "tenant-ext-connectivity-l3" },
					  new AciPropertyMeta[]{
										DnMeta,
										ForceResolveMeta,
										LcOwnMeta,
										ModTsMeta,
										MonPolDnMeta,
										RTypeMeta,
										RnMeta,
										StateMeta,
										StateQualMeta,
										StatusMeta,
										TClMeta,
										TContextDnMeta,
										TDnMeta,
										TRnMeta,
										TTypeMeta,
										TnRtctrlProfileNameMeta,
										UidMeta
								});

		/// <summary>
		/// The fields hold attribute text exactly as it was read; only uid is converted to another
		/// type.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnRtctrlProfileName;
		private ushort uid;
		private static Dictionary<string, int> propertyIndex;

#pragma warning disable 0169

		/// <summary>
		/// Visible only to derived classes and to code in the same assembly.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string ForceResolve
		{
			get
			{
				return this.forceResolve;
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

		public string RType
		{
			get
			{
				return this.rType;
			}
		}

		public string State
		{
			get
			{
				return this.state;
			}
		}

		public string StateQual
		{
			get
			{
				return this.stateQual;
			}
		}

		public string TCl
		{
			get
			{
				return this.tCl;
			}
		}

		public string TContextDn
		{
			get
			{
				return this.tContextDn;
			}
		}

		public string TDn
		{
			get
			{
				return this.tDn;
			}
		}

		public string TRn
		{
			get
			{
				return this.tRn;
			}
		}

		public string TType
		{
			get
			{
				return this.tType;
			}
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnRtctrlProfileName
		{
			get
			{
				return this.tnRtctrlProfileName;
			}

			set
			{
				// Validator.ValidateProperty checks the RegularExpression attribute above and
				// throws ValidationException on a mismatch, for example "prof 1" with its space or
				// a 65-character name; null and "" pass. The dirty bit and the field change only
				// after validation succeeds.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnRtctrlProfileName" });
				this.dirtyMask0 |= L3extRsSubnetToProfile.FLD_MASK0_TNRTCTRLPROFILENAME;
				this.tnRtctrlProfileName = value;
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
		/// Bit 0x10, the fifth dirty bit. FLD_MASK0 (0x1F) covers it along with the literal bits 1,
		/// 2, 4 and 8 tested in WriteXml.
		/// </summary>
		private const uint FLD_MASK0_TNRTCTRLPROFILENAME = 16; // 0x10

		private const uint FLD_MASK0 = 31; // 0x1F
	}
}
