/*
 * Holds one rbqmRsInitial managed object as plain fields and converts it to and from XML.
 * LoadFromXml fills the fields from the element's attributes and keeps any unrecognized or failing
 * attribute in xtraProperty. It then creates each child element through ClassFactory and recurses
 * into it. WriteXml writes the same attributes back. With the Dirty option it writes only those
 * whose bit is set in dirtyMask0: MarkDirty sets all of these bits at once, and the TDn setter
 * sets the tDn bit alone. The static meta fields describe each property and the class as a whole.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	using dnType = System.String;
	// <summary>
	// Managed Object(rbqmRsInitial)
	// </summary>

	public class RbqmRsInitial : ManagedObject
	{
		/// <summary>
		/// These fields are assigned only in LoadFromXml, plus the TDn setter for tDn. Until then
		/// the strings stay null and uid stays 0.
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
		private string tDn;
		private string tType;
		private ushort uid;

		/// <summary>
		/// The same privilege list is passed to Meta below. Unlike the meta fields, this array
		/// field is not readonly.
		/// </summary>
		public static string[] AccessPrivilege = new [] { "admin" };
		/// <summary>
		/// Each property meta pairs the C# property name with its XML attribute name and type and
		/// gives an access level. The dn-like strings carry bounds of 0 and 256, which matches the
		/// Range note on TDn. Some metas add a pattern or a list of string constants.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {  "0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {  "0-4294967295"});
		/// <summary>
		/// The pattern asks for a four-digit year, month 01–12, day 00–31, a T, hour 00–23, and
		/// minutes and seconds 00–59. An optional three-digit fraction and an optional offset
		/// follow, and only a plus sign may start the offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {  "0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {  "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {  "0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {  "0-4294967295"});
		/// <summary>
		/// This pattern allows up to three of created, modified and deleted joined by commas, as in
		/// "created,modified". Status and TDn are the only ReadWrite properties here.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "rbqmStage", "unspecified"}, new string[] {  "0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0,256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {  "0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The class meta carries the element name rbqmRsInitial, the rn "rsinitial", InputOutput
		/// access, and all 14 property metas above in a single array.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RbqmRsInitial", "rbqmRsInitial", "rsinitial", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new [] { "admin" }, new[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

		/// <summary>
		/// This is a read-only view of the childAction attribute, visible to subclasses and the
		/// assembly. It is set only by LoadFromXml.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// Creates an object with no parent. All fields keep their defaults until LoadFromXml or
		/// the TDn setter runs.
		/// </summary>
		public RbqmRsInitial()
		{
		}
		/// <summary>
		/// Sets pMo as parent and then registers this object with pMo, in that order. A null pMo
		/// throws.
		/// </summary>
		public RbqmRsInitial(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Replaces the mask instead of OR-ing into it. A Dirty write afterwards therefore includes
		/// dn, rn, status, tDn and all extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// WriteXml reads the bits this way: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties,
		/// 0x10 tDn, so the union is 0x1F. Attributes with no bit of their own are written only
		/// under All.
		/// </summary>
		private const uint FLD_MASK0 = 0x1U |0x2U|0x4U|0x10U|0x8U;
		private const uint FLD_MASK0_TDN = 0x10U;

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
		// <summary>
		// Type : string
		// Target Managed Object DN for relation. <br />
		// Range : [0-256] <br />
		// </summary>

		public string TDn
		{
			get
			{
				return this.tDn;

			}
			// ORs in the tDn bit, so bits set earlier are kept. A later Dirty write then includes
			// tDn among its attributes.
			set
			{
				dirtyMask0 |= FLD_MASK0_TDN; 
				this.tDn = value;

			}
		}
		public string TType
		{
			get
			{
				return this.tType;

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
		/// Appends mo to the inherited child list, the same list LoadFromXml fills. No duplicate
		/// check is made here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		/// <summary>
		/// Writes under the default element name. The overload below accepts any other name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			this.WriteXml(w,"rbqmRsInitial",option);
		}
		/// <summary>
		/// All writes every attribute. Dirty writes only the flagged groups. Any other option
		/// writes the five bit-tracked groups (dn, rn, status, tDn, extra properties) whatever
		/// their bits. Children follow the attributes, and then the element closes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
		{
			// Returning before WriteStartElement means a clean object contributes nothing, not
			// even its children.
			if(option==WriteXmlOption.Dirty&&!IsDirty())
				return;
			w.WriteStartElement(localName);

			if(option == WriteXmlOption.All )
				w.WriteAttributeString("childAction", this.childAction);
			if( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01 ) != 0)
				w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("forceResolve", this.forceResolve);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("lcOwn", this.lcOwn);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("modTs", this.modTs);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("monPolDn", this.monPolDn);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("rType", this.rType);
			// When rn is unset it is taken from the last dn segment: dn "uni/a/rsinitial" gives rn
			// "rsinitial". The pattern strips up to the final slash.
			if( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02 ) != 0)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("state", this.state);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("stateQual", this.stateQual);
			if( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04 ) != 0)
				w.WriteAttributeString("status", this.status);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("tCl", this.tCl);
			if( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN ) != 0)
				w.WriteAttributeString("tDn", this.tDn);
			if(option == WriteXmlOption.All )
				w.WriteAttributeString("tType", this.tType);
			// uid is skipped when xtraProperty holds a "Uid" key, which LoadFromXml stores when
			// the uid attribute fails to parse. The raw text is then written by the extra-property
			// loop instead.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			if( option != WriteXmlOption.Dirty || (dirtyMask0  & 0x08) != 0)
			{
				// Keys were capitalized by Utils.FirstCharUpper on load and are passed through
				// Utils.FirstCharLower here to form attribute names.
				foreach (string property in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(property),xtraProperty[property]);
				}
			}
			// Children come after every attribute, because XmlWriter rejects attributes once
			// element content has started. They are written with the same option.
			childWriteXml(w,option);
			w.WriteEndElement();

		}
		/// <summary>
		/// Expects r to sit on this object's start element. It reads every attribute and then,
		/// unless the element is empty, reads child elements up to its own end tag.
		/// </summary>
		public override void LoadFromXml (XmlReader r,AciHandle Acihandle=null)
		{
			// This is captured before moving to attributes, because IsEmptyElement reports false
			// once the reader is positioned on an attribute.
			bool result = r.IsEmptyElement; 
			// The same handle is passed on to every child's LoadFromXml below.
			SetHandle(Acihandle); 
			while (r.MoveToNextAttribute())
				try
				{

					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "forceResolve":
							this.forceResolve = r.Value;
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
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// dn "uni/tn-a/rs-[uni/b]" gives rn "rs-[uni/b]", because the slash
							// inside brackets is skipped. This only works if dn was read earlier:
							// an empty rn arriving before dn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
							break;
						case "state":
							this.state = r.Value;
							break;
						case "stateQual":
							this.stateQual = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tCl":
							this.tCl = r.Value;
							break;
						case "tDn":
							this.tDn = r.Value;
							break;
						case "tType":
							this.tType = r.Value;
							break;
						case "uid":
							// XmlConvert.ToUInt16 throws for text outside 0–65535 or not an
							// integer, for example "70000". The catch then keeps the raw text.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unrecognized attributes are kept under a key capitalized by
							// Utils.FirstCharUpper. If Add throws, the catch stores the value
							// through the indexer.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					// Absorbs any failure for one attribute, including a bad uid, so loading goes
					// on with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			// An empty element has no children and no end tag to read, so loading stops after the
			// attributes.
			if(result) return;
			while (r.Read())
			{

				// Each child's LoadFromXml stops on its own end tag, so the first EndElement seen
				// here belongs to this element.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;

				{
					// Only element nodes reach this point, because text, whitespace and comments
					// are skipped above. The factory receives the child's element name.
					AciBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r,Acihandle);
				}
			}
		}
		/// <summary>
		/// Returns the literal "None" whatever the object's state. A format string without
		/// placeholders comes back unchanged.
		/// </summary>
		public string MakePDn(){
			return string.Format("None");
		}
	}
}
