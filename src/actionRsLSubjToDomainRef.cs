using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	public class ActionRsLSubjToDomainRef : ManagedObject {
		public static string[] AccessPrivilege = { "admin" };
		
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Status provides additional information regarding the previous configuration run by the user.
		/// After the first configuration operation on the object is successfully applied and accepted by the the DME, the value will be reset to an empty string.
		/// Values:
		/// modified: Configuration to the Managed Object is successfully applied and accepted by the DME in which previous configuration, if any, is changed.
		/// deleted:  Configuration to the Managed Object is successfully applied and accepted by the DME in which the Managed Object is removed along with the previous configuration, if any.
		/// created:  Configuration to the Managed Object is successfully applied and accepted by the DME in which the Managed Object is created and previous configuration is not applicable.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Status may hold up to three comma-separated values from created, modified and deleted,
		/// such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aaaDomainRef", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Only tnAaaDomainRefName and status are writable; the name allows letters, digits and
		/// "-", ".", ":", "_", up to 64 characters.
		/// </summary>
		public static readonly AciPropertyMeta TnAaaDomainRefNameMeta = new AciPropertyMeta("TnAaaDomainRefName", "tnAaaDomainRefName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The property list here must keep every property defined above; the read-only ones come
		/// from the controller and are sent back only in All mode.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActionRsLSubjToDomainRef", "actionRsLSubjToDomainRef", "rsLSubjToDomainRef", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin"},  new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnAaaDomainRefNameMeta, UidMeta});
		
		#region Constructors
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
		private string tnAaaDomainRefName;
		private ushort uid;

		private static Dictionary<string, int> propertyIndex;
		const uint FLD_MASK0_TNAAADOMAINREFNAME = 1 << 4;
		/// <summary>
		/// Covers bits 1, 2, 4, 8 and 16: dn, rn, status, extra properties and tnAaaDomainRefName,
		/// so (1 &lt;&lt; 5) - 1 is 31.
		/// </summary>
		const uint FLD_MASK0 = (1 << 5) - 1;
		
		public ActionRsLSubjToDomainRef() {
		}
		
		/// <summary>
		/// Links both ways: this object records its parent and the parent lists this object as a
		/// child; pMo must not be null.
		/// </summary>
		public ActionRsLSubjToDomainRef(ManagedObject pMo)
		{
		    SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets every tracked bit, so the next Dirty write sends dn, rn, status, the extra
		/// properties and tnAaaDomainRefName.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		
		#region Property=Accessors
		protected internal string ChildAction { get { return childAction; } }

		public string ForceResolve { get { return forceResolve; } }
		
		public string LcOwn { get { return lcOwn; } }
		
		public string ModTs { get { return modTs; } }
		
		public string MonPolDn { get { return monPolDn; } }
		
		public string RType { get { return rType; } }
		
		public string State { get { return state; } }
		
		public string StateQual { get { return stateQual; } }
		
		public string TCl { get { return tCl; } }
		
		public string TContextDn { get { return tContextDn; } }
		
		public string TDn { get { return tDn; } }
		
		public string TRn { get { return tRn; } }
		
		public string TType { get { return tType; } }
		
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnAaaDomainRefName { 
			get { 
				return tnAaaDomainRefName; 
			} 
			set {
				// Validation runs before the dirty bit and field are touched, so a name that fails
				// the pattern throws and leaves the object unchanged; null and the empty string
				// both pass the {0,64} pattern.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnAaaDomainRefName" });
				dirtyMask0 |= FLD_MASK0_TNAAADOMAINREFNAME;
				tnAaaDomainRefName = value;
			} 
		}
		
		public ushort Uid { get { return uid; } }
		#endregion
		
		#region Methods
		/// <summary>
		/// Add child of ManagedObject class to child list.
		/// </summary>
		/// <param name="mo">
		/// Child Managed Object.
		/// </param>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		#region Write XML
		/// <summary>
		/// Encode the Managed Object attributes and childrens into XML.
		/// Override this function to adjust the XmlWriter w before writing to file to avoid default serialization. 
		/// </summary>
		/// <param name="w">
		/// A valid XmlWriter interface, potentionally leading to a file or any desired output destination or procedure down the pipe.
		/// </param>
		/// <param name="option">
		/// WriteXmlOption.All will serialize all object attributes.
		/// WriteXmlOption.Dirty will only serialize changed attributes.
		/// </param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "actionRsLSubjToDomainRef", option);
		}

		/// <summary>
		/// Encode the Managed Object attributes and childrens into XML.
		/// Override this function to adjust the XmlWriter w before writing to file to avoid default serialization. 
		/// </summary>
		/// <param name="w">
		/// A valid XmlWriter interface, potentionally leading to a file or any desired output destination or procedure down the pipe.
		/// </param>
		/// <param name="localName">
		/// String override this element's default XML tag name <mo>.
		/// </param>
		/// <param name="option">
		/// WriteXmlOption.All will serialize all object attributes.
		/// WriteXmlOption.Dirty will only serialize changed attributes.
		/// </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {

			// In Dirty mode an object with no changed fields writes nothing at all, not even an
			// empty element, so its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			    return;

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("childAction", childAction);
				
			}
			// In Dirty mode dn is written only when bit 1 of the dirty mask is set; read-only
			// fields are written only in All mode.
			if (option == WriteXmlOption.Dirty && (dirtyMask0 & 1) == 0) {
			} else {

			w.WriteAttributeString("dn", dn);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("forceResolve", forceResolve);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("lcOwn", lcOwn);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("modTs", modTs);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("monPolDn", monPolDn);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("rType", rType);
				
			}
			// Bit 2 of the dirty mask gates rn in Dirty mode.
			if (option == WriteXmlOption.Dirty && (dirtyMask0 & 2) == 0) {
			} else {

			// When rn is empty but dn is set, the rn is taken as everything after the last slash
			// of dn; for example "uni/tn-a/rsLSubjToDomainRef" gives "rsLSubjToDomainRef".
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("state", state);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("stateQual", stateQual);
				
			}
			// Bit 4 of the dirty mask gates status in Dirty mode.
			if (option == WriteXmlOption.Dirty && (dirtyMask0 & 4) == 0) {
			} else {

			w.WriteAttributeString("status", status);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("tCl", tCl);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("tContextDn", tContextDn);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("tDn", tDn);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("tRn", tRn);
				
			}
			if (option == WriteXmlOption.All) {

			w.WriteAttributeString("tType", tType);
				
			}
			// Bit 16 is the only bit this class sets from a setter, so in Dirty mode
			// tnAaaDomainRefName is written only after it has been assigned or after MarkDirty.
			if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_TNAAADOMAINREFNAME) == 0) {
			} else {

			w.WriteAttributeString("tnAaaDomainRefName", tnAaaDomainRefName);
				
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {

			w.WriteAttributeString("uid", XmlConvert.ToString(uid));
				
			}
			// Bit 8 of the dirty mask gates the extra properties: in Dirty mode they are written
			// only when that bit is set, and their keys are lowered on the first letter to match
			// the API attribute names.
			if (option == WriteXmlOption.Dirty && (dirtyMask0 & 8) == 0) {
			} else {
				foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region Read XML
		/// <summary>
		/// Decode the Managed Object XML file or Managed Object XML string into ManagedObject class structure.
		/// Override this function to adjust the XmlReader r before reading from file to avoid default serialization. 
		/// </summary>
		/// <param name="r">
		/// A valid XmlReader interface, potentionally leading to a file or any desired input XML source.
		/// </param>
		/// <param name="Acihandle">
		/// A valid AciHandle interface, contain Aci Connection information.
		/// </param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read before moving through the attributes, because after that
			// the reader sits on an attribute node.
			Boolean empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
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
						// An empty rn attribute is derived from dn only if dn was read first,
						// because attributes are handled in document order; if rn comes before dn
						// it stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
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
					case "tnAaaDomainRefName":
						tnAaaDomainRefName = r.Value;
						break;
					case "uid":
						// A uid that is not a number in 0 to 65535 makes XmlConvert throw; the
						// catch below then keeps the raw text as an extra property and uid stays
						// as it was.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown attributes are kept under a name with the first letter raised,
						// so they can be written back out with the first letter lowered.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch (Exception){
				    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the parent's nodes.
			if(empty) {
				return;
			}
			while(r.Read()) {
				// The first end tag met at this level closes this element; each child consumes its
				// own end tag inside its LoadFromXml call.
				if(r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if(r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child type is chosen by element name, and the child is added to the list
				// before it loads.
				AciBase cChild = ClassFactory.CreateObject(r.Name);
				child.Add(cChild);
				cChild.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region Make Relative DN
		/// <summary>
		/// Make Relative Dn for creating this Managed Object in XML.
		/// </summary>
		/// <returns>
		/// This Managed Object's Rn.
		/// </returns>
		public override string MakeRn() {
			// The rn is fixed, so a parent holds at most one such object.
			return string.Format("rsLSubjToDomainRef");
		}
		#endregion

		#region Make Parent Dn
		/// <summary>
		/// Make Parent Dn for creating this Managed Object in XML.
		/// </summary>
		/// <returns>
		/// This Managed Object's Parent Dn.
		/// </returns>
		public string MakePDn() {
			return string.Format(@"None");
		}
		#endregion
		#endregion
	}
}
