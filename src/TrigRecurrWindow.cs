/*
 * Represents one recurring time-window record as string-valued attributes that can be written to
 * XML and read back from it. Each writable property's setter checks its value against the
 * property's pattern and then sets that property's bit in dirtyMask0. WriteXml reads those bits so
 * that, in Dirty mode, it emits only the changed attributes. LoadFromXml fills the fields straight
 * from XML attributes without validation or dirty bits, then builds child objects through
 * ClassFactory. The static meta fields at the end describe each attribute's access type, allowed
 * constants and ranges.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Its XML element is trigRecurrWindow, and its relative name has the form recurr-{name}, which
	/// is what MakeRn produces and what Meta declares.
	/// </summary>
	public class TrigRecurrWindow: ManagedObject
	{
	
		/// <summary>
		/// Fields hold the raw attribute text as received, because LoadFromXml assigns them without
		/// the setter checks; only uid is parsed into a number.
		/// </summary>
		private string childAction;
		private string concurCap;
		private string day;
		private string hour;
		private string jobCount;
		private string lcOwn;
		private string minute;
		private string modTs;
		private string name;
		private string procBreak;
		private string procCap;
		private string timeCap;
		private ushort uid;
		/// <summary>
		/// Bits 4 to 11 belong to the settable properties, while WriteXml uses bits 0 to 3 (1u, 2u,
		/// 4u, 8u) for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CONCURCAP = (1u << 4);
		private const uint FLD_MASK0_DAY = (1u << 5);
		private const uint FLD_MASK0_HOUR = (1u << 6);
		private const uint FLD_MASK0_MINUTE = (1u << 7);
		private const uint FLD_MASK0_NAME = (1u << 8);
		private const uint FLD_MASK0_PROCBREAK = (1u << 9);
		private const uint FLD_MASK0_PROCCAP = (1u << 10);
		private const uint FLD_MASK0_TIMECAP = (1u << 11);
		/// <summary>
		/// (1u &lt;&lt; 12) - 1 is 0xFFF, which covers all twelve bits 0 to 11, so this mask
		/// includes the dn, rn, status and extra-property bits as well.
		/// </summary>
		private const uint FLD_MASK0 = (1u << 12) - 1;

		public static string[] AccessPrivilege = { "admin"};

		public TrigRecurrWindow():
			base()
		{
		}

		public TrigRecurrWindow(ManagedObject pMo):
			base()
		{
			// The parent link is set before this object is added to the parent's children.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject (this);
		}

		public override void MarkDirty(){
			// Assigning rather than OR-ing sets every bit, so a later Dirty write emits every
			// bit-gated attribute, including dn, rn, status and the extra properties.
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// There is only a getter, so this value is set only by LoadFromXml and is written only in
		/// All mode.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		
		/// <summary>
		/// The pattern checks the text value as a number; the meta data also lists "unlimited" and
		/// "defaultValue" as allowed values, and this attribute takes them too.
		/// </summary>
		[RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unlimited)$")]
		public string ConcurCap
		{
			get 
			{
				return concurCap;
			}
			set
			{
				// Validation runs before the bit and the field change, so a rejected value throws
				// a ValidationException and leaves both untouched. RegularExpressionAttribute
				// treats null and empty strings as valid, so those pass this check.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ConcurCap"});
				dirtyMask0 |= FLD_MASK0_CONCURCAP;
				concurCap = value;
			}
		}

		
		/// <summary>
		/// Only the exact listed words match, and case matters, so "friday" is rejected.
		/// </summary>
		[RegularExpression(@"^(Friday|Monday|Saturday|Sunday|Thursday|Tuesday|Wednesday|defaultValue|even-day|every-day|odd-day)$")]
		public string Day
		{
			get 
			{
				return day;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Day"});
				dirtyMask0 |= FLD_MASK0_DAY;
				day = value;
			}
		}

		
		/// <summary>
		/// Hours are written without leading zeros: "7" and "23" match, while "07" and "24" fail.
		/// </summary>
		[RegularExpression(@"^([0-9]|1[0-9]|2[0-3]|defaultValue)$")]
		public string Hour
		{
			get 
			{
				return hour;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Hour"});
				dirtyMask0 |= FLD_MASK0_HOUR;
				hour = value;
			}
		}
		
		/// <summary>
		/// JobCount, LcOwn and ModTs have no setter; they come only from LoadFromXml and are
		/// written only in All mode.
		/// </summary>
		public string JobCount
		{
			get
			{
				return jobCount;
			}
		}
		
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		
		/// <summary>
		/// Valid minutes run from 0 to 59 without a leading zero, so "5" passes, "05" fails and
		/// "60" fails.
		/// </summary>
		[RegularExpression(@"^([0-9]|[1-5][0-9]|defaultValue)$")]
		public string Minute
		{
			get 
			{
				return minute;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Minute"});
				dirtyMask0 |= FLD_MASK0_MINUTE;
				minute = value;
			}
		}
		
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		/// <summary>
		/// One to sixteen characters drawn from letters, digits, hyphen, dot, colon and underscore.
		/// The name also forms the relative name through MakeRn.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
		public string Name
		{
			get 
			{
				return name;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		
		/// <summary>
		/// The anchors wrap the whole alternation, so the value must be a complete duration or one
		/// of the two words. For example, "1:02:30:00.000" matches, as do "defaultValue" and
		/// "none".
		/// </summary>
		[RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|none)$")]
		public string ProcBreak
		{
			get 
			{
				return procBreak;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProcBreak"});
				dirtyMask0 |= FLD_MASK0_PROCBREAK;
				procBreak = value;
			}
		}

		
		/// <summary>
		/// This is the same 0 to 65535 pattern as ConcurCap: "65535" matches through 6553[0-5],
		/// while "65536" and "007" fail.
		/// </summary>
		[RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unlimited)$")]
		public string ProcCap
		{
			get 
			{
				return procCap;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProcCap"});
				dirtyMask0 |= FLD_MASK0_PROCCAP;
				procCap = value;
			}
		}		
		
		/// <summary>
		/// This has the same duration form as ProcBreak, but the accepted word is "unlimited"
		/// instead of "none".
		/// </summary>
		[RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|unlimited)$")]
		public string TimeCap
		{
			get 
			{
				return timeCap;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TimeCap"});
				dirtyMask0 |= FLD_MASK0_TIMECAP;
				timeCap = value;
			}
		}

		
		public ushort Uid
		{
			get
			{
				return uid;
			}
		}
		
		/// <summary>
		/// Appends to the child collection without setting a parent link, unlike the constructor
		/// that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w,"trigRecurrWindow",option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			// In Dirty mode, an object with nothing changed writes no element at all, not even an
			// empty one.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Attributes gated only on All are the read-only ones; Dirty mode never sends them.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Any option other than Dirty writes this attribute unconditionally; Dirty writes it
			// only when its bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CONCURCAP) != 0)
			{
				w.WriteAttributeString("concurCap", concurCap);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DAY) != 0)
			{
				w.WriteAttributeString("day", day);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HOUR) != 0)
			{
				w.WriteAttributeString("hour", hour);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("jobCount", jobCount);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MINUTE) != 0)
			{
				w.WriteAttributeString("minute", minute);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROCBREAK) != 0)
			{
				w.WriteAttributeString("procBreak", procBreak);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROCCAP) != 0)
			{
				w.WriteAttributeString("procCap", procCap);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				// When rn is empty and dn is not, the regex removes everything up to the last
				// slash that lies outside square brackets; the balancing group d rejects any slash
				// inside brackets. For example, dn "a/b/recurr-[x/y]" leaves "recurr-[x/y]",
				// because the last slash has one bracket open.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TIMECAP) != 0)
			{
				w.WriteAttributeString("timeCap", timeCap);
			}
			// This is skipped when the extra properties hold a "Uid" entry, such as one stored by
			// LoadFromXml after a failed conversion, because the loop below writes every extra
			// entry.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string property in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
				}
			}
			// Child elements are written inside this element, after all of its attributes and
			// before its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// This is captured before moving to the attributes, because once the reader sits on an
			// attribute node, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
				// An exception from any case lands in the catch, which stores the raw text under
				// the capitalised attribute name.
				switch(r.Name)
				{
					case "childAction":
					childAction = r.Value;
						break;
					
					case "concurCap":
						concurCap = r.Value;
						break;
						
					case "day":
						day = r.Value;
						break;
						
					case "dn":
						dn = r.Value;
						break;
						
					case "hour":
						hour = r.Value;
						break;
						
					case "jobCount":
						jobCount = r.Value;
						break;
						
					case "lcOwn":
						lcOwn = r.Value;
						break;
						
					case "minute":
						minute = r.Value;
						break;
						
					case "modTs":
						modTs = r.Value;
						break;
						
					case "name":
						name = r.Value;
						break;
						
					case "procBreak":
						procBreak = r.Value;
						break;
						
					case "procCap":
						procCap = r.Value;
						break;
						
					case "rn":
						// This branch relies on dn having been read first, which holds when
						// attributes come in the alphabetical order that WriteXml uses.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						
					case "status":
						status = r.Value;
						break;
						
					case "timeCap":
						timeCap = r.Value;
						break;
						
					case "uid":
						// XmlConvert.ToUInt16 throws on text that is not a number in the range 0
						// to 65535, so such values end up in the extra properties.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
						
					default:
						// Unknown attributes are kept by name, so a later WriteXml can send them
						// back.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
				}
				}
				catch
				{
					// The indexer assignment overwrites an existing key, so a repeated or failing
					// name still keeps its last value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
			{
				return;
			}
				// This reads sibling nodes until this element's end tag, skipping text and other
				// non-element nodes.
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement)
					{
						break;
					}
					if (r.NodeType != XmlNodeType.Element)
					{
						continue;
					}
					// The element name chooses the class; the child is added before it loads, then
					// consumes its own content.
					AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
				}
		}

		public override string MakeRn()
		{
			// For example, name "nightly" gives "recurr-nightly", and a null name gives "recurr-".
			return string.Format("recurr-{0}", name);
		}

		public string MakePDn()
		{
			// This always returns the literal text "None".
			return string.Format("None");
		}

	
		/// <summary>
		///  DN
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null,   new string[] {  },  new string[] { @"0-4294967295" } );

		/// <summary>
		/// Lists the allowed words and the numeric range that the ConcurCap setter pattern encodes.
		/// </summary>
		public static readonly AciPropertyMeta ConcurCapMeta = new AciPropertyMeta("ConcurCap", "concurCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null,   new string[] { "defaultValue" ,"unlimited",    },  new string[] { @"0-65535" } );

		public static readonly AciPropertyMeta DayMeta = new AciPropertyMeta("Day", "day", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null,   new string[] { "Friday" ,"Monday",   "Saturday" ,"Sunday",   "Thursday" ,"Tuesday",   "Wednesday" ,"defaultValue",   "even-day" ,"every-day",   "odd-day",    },  new string[] { @"0-4294967295" } );

		public static readonly AciPropertyMeta HourMeta = new AciPropertyMeta("Hour", "hour", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null,   new string[] { "defaultValue",    },  new string[] { @"0-23" } );

		public static readonly AciPropertyMeta JobCountMeta = new AciPropertyMeta("JobCount", "jobCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,   new string[] { "defaultValue",    },  new string[] { @"0-4294967295" } );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,   new string[] { "defaultValue" ,"implicit",   "local" ,"policy",   "replica" ,"resolveOnBehalf",    },  new string[] { @"0-4294967295" } );

		public static readonly AciPropertyMeta MinuteMeta = new AciPropertyMeta("Minute", "minute", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null,   new string[] { "defaultValue",    },  new string[] { @"0-59" } );

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",   new string[] { "defaultValue" ,"never",    },  new string[] { @"0-4294967295" } );

		/// <summary>
		/// Naming access marks name as the key inside the relative name recurr-{name}.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",   new string[] {  },  new string[] { @"0-4294967295" } );

		public static readonly AciPropertyMeta ProcBreakMeta = new AciPropertyMeta("ProcBreak", "procBreak", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",   new string[] { "defaultValue" ,"none",    },  new string[] { @"0-4294967295" } );

		public static readonly AciPropertyMeta ProcCapMeta = new AciPropertyMeta("ProcCap", "procCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null,   new string[] { "defaultValue" ,"unlimited",    },  new string[] { @"0-65535" } );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null,   new string[] {  },  new string[] { @"0-4294967295" } );

		/// <summary>
		/// The pattern allows up to three comma-separated words from created, modified and deleted,
		/// for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",   new string[] {  },  new string[] { @"0-4294967295" } );

		public static readonly AciPropertyMeta TimeCapMeta = new AciPropertyMeta("TimeCap", "timeCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",   new string[] { "defaultValue" ,"unlimited",    },  new string[] { @"0-4294967295" } );

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null,   new string[] {  },  new string[] { @"0-4294967295" } );


			
	
		/// <summary>
		/// Lists the property meta entries in the same alphabetical order that WriteXml writes the
		/// attributes, and repeats the "admin" privilege from AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(  "TrigRecurrWindow", "trigRecurrWindow", "recurr-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "TrigRtWindowStarted",  }, new string[] { "admin",  },  new AciPropertyMeta[] {  ConcurCapMeta  ,   DayMeta  ,   DnMeta  ,   HourMeta  ,   JobCountMeta  ,   LcOwnMeta  ,   MinuteMeta  ,   ModTsMeta  ,   NameMeta  ,   ProcBreakMeta  ,   ProcCapMeta  ,   RnMeta  ,   StatusMeta  ,   TimeCapMeta  ,   UidMeta  ,  });

	}
}
