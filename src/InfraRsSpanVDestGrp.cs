/*
 * Maps one managed object of class infraRsSpanVDestGrp to and from XML attributes, with static
 * metadata describing each property's access, length limits, allowed values and patterns.
 * LoadFromXml fills the private fields from a reader's attributes, keeps unrecognised or
 * unparsable attributes in xtraProperty, and builds child objects recursively through
 * ClassFactory. WriteXml emits either every attribute or, for the Dirty option, only those whose
 * bit is set in the inherited dirtyMask0. Only the naming property TnSpanVDestGrpName is settable
 * from code; its setter validates the value and sets its dirty bit, and MakeRn derives the
 * relative name from it.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	public class InfraRsSpanVDestGrp : ManagedObject
	{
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
		private string tnSpanVDestGrpName;
		private ushort uid;
		/// <summary>
		/// Bit 16 of dirtyMask0; bits 1, 2, 4 and 8 are tested as literals in WriteXml for dn, rn,
		/// status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_TNSPANVDESTGRPNAME = 1u << 4;
		/// <summary>
		/// 31 is the union of all five bits (1+2+4+8+16), so MarkDirty flags every gated attribute
		/// at once.
		/// </summary>
		private const uint FLD_MASK0 = 31u;
		/// <summary>
		/// Same privilege list as the one passed into Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Accepts a timestamp such as 2020-01-31T23:59:59.123+05:30, with milliseconds and offset
		/// optional; the value list also allows "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Matches up to three comma-separated words from created, modified and deleted, for
		/// example "created,modified", and also the empty string; this is the only ReadWrite entry
		/// in the table.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","spanVDestGrp","unspecified"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn","tContextDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn","tRn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TnSpanVDestGrpNameMeta = new AciPropertyMeta("TnSpanVDestGrpName","tnSpanVDestGrpName",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The rn template has the same shape MakeRn builds, and the property array lists all
		/// seventeen metadata entries declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsSpanVDestGrp","infraRsSpanVDestGrp","rsspanVDestGrp-{tnSpanVDestGrpName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,new string[]{"FaultCounts","FaultInst","HealthInst"},new string[]{"access-connectivity-l1","admin"},new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnSpanVDestGrpNameMeta,UidMeta});
		protected internal string ChildAction{get{return childAction;}}
		public string ForceResolve{get{return forceResolve;}}
		public string LcOwn{get{return lcOwn;}}
		public string ModTs{get{return modTs;}}
		public string MonPolDn{get{return monPolDn;}}
		public string RType{get{return rType;}}
		public string State{get{return state;}}
		public string StateQual{get{return stateQual;}}
		public string TCl{get{return tCl;}}
		public string TContextDn{get{return tContextDn;}}
		public string TDn{get{return tDn;}}
		public string TRn{get{return tRn;}}
		public string TType{get{return tType;}}
		/// <summary>
		/// Checked by the setter through Validator; the anchors force the whole value to match, so
		/// "grp:1" passes while a 65-character name fails.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string TnSpanVDestGrpName
		{
			get
			{
				return tnSpanVDestGrpName;
			}
			
			set
			{
				// Validation runs first, so a rejected value throws ValidationException before the
				// dirty bit or the field changes.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnSpanVDestGrpName" });
				// Marks only this attribute for a Dirty-mode WriteXml.
				dirtyMask0 |= FLD_MASK0_TNSPANVDESTGRPNAME;
				tnSpanVDestGrpName = value;
			}
		}
		
		public ushort Uid{get{return uid;}}

		public InfraRsSpanVDestGrp()
		{
		}
		
		/// <summary>
		/// Sets the parent link first and then registers this object with the parent through
		/// AddManagedObject.
		/// </summary>
		public InfraRsSpanVDestGrp(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraRsSpanVDestGrp", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object for which IsDirty reports false emits no element at all, not
			// even an empty one.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Read-only attributes such as childAction are written only under All; Dirty and any
			// other option skip them.
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// The bit-gated attributes are written under every option except Dirty, and under
			// Dirty only when their bit is set.
			if ((dirtyMask0 & 1u) != 0u || option != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("rType", rType);
			}
			if ((dirtyMask0 & 2u) != 0u || option != WriteXmlOption.Dirty)
			{
				// When rn is empty but dn is known, rn becomes the tail of dn after its last slash
				// outside square brackets, with the balancing groups tracking bracket depth.
				// Example: dn "a/b/rsspanVDestGrp-[x/y]" gives "rsspanVDestGrp-[x/y]", because the
				// slash inside the brackets is skipped.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("state", state);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			if ((dirtyMask0 & 4u) != 0u || option != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("status", status);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tContextDn", tContextDn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tRn", tRn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tType", tType);
			}
			if ((dirtyMask0 & FLD_MASK0_TNSPANVDESTGRPNAME) != 0u || option != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("tnSpanVDestGrpName", tnSpanVDestGrpName);
			}
			// A uid that failed to parse on load is held in xtraProperty under "Uid" and written
			// by the loop below, so skipping here avoids a duplicate uid attribute.
			if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// Extra keys are stored capitalised and lowered back here, so an attribute "fooBar"
			// read as "FooBar" is written as "fooBar" again.
			if ((dirtyMask0 & 8u) != 0u || option != WriteXmlOption.Dirty)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children go after all attributes because XmlWriter cannot add attributes once
			// element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				// Any exception in a case, such as a uid that is not a number from 0 to 65535, or
				// two extra names that capitalise alike like foo and Foo making Add throw, sends
				// the value to xtraProperty, where the indexer overwrites instead of throwing.
				try
				{switch(r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					
					case "dn":
						dn = r.Value;
						break;
					
					case "forceResolve":
						forceResolve = r.Value;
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
					
					case "rType":
						rType = r.Value;
						break;
					
					case "rn":
						// dn is used only if its attribute came earlier in the element; otherwise
						// an empty rn stays empty.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					
					case "state":
						state = r.Value;
						break;
					
					case "stateQual":
						stateQual = r.Value;
						break;
					
					case "status":
						status = r.Value;
						break;
					
					case "tCl":
						tCl = r.Value;
						break;
					
					case "tContextDn":
						tContextDn = r.Value;
						break;
					
					case "tDn":
						tDn = r.Value;
						break;
					
					case "tRn":
						tRn = r.Value;
						break;
					
					case "tType":
						tType = r.Value;
						break;
					
					case "tnSpanVDestGrpName":
						// Assigned directly, skipping the setter's validation and dirty bit, so
						// loaded values do not count as changes.
						tnSpanVDestGrpName = r.Value;
						break;
					
					case "uid":
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					
					default:
						// Unknown attribute names are kept with the first letter capitalised, so
						// WriteXml can echo them back.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children or end tag to read.
			if (isEmpty) return;
			while(r.Read())
			{
				// Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
				// seen here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue; 
				// The child is added to the collection before loading, and the same handle is
				// passed down to it.
				AciBase _ = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(_);
				_.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn()
		{
			// For a name "g1" this gives "rsspanVDestGrp-g1"; a null name gives "rsspanVDestGrp-".
			return string.Format("rsspanVDestGrp-{0}", tnSpanVDestGrpName);
		}

		public string MakePDn()
		{
			// Returns the literal text "None" whatever the object's state.
			return string.Format("None");
		}
		
	}
	
}
