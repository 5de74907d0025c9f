/*
 * Maps one XML element, fvRsBDToOut, to an object and back: LoadFromXml copies known attributes
 * into fields, keeps unknown or unparsable ones in the inherited xtraProperty table, and
 * recursively builds child objects through ClassFactory. WriteXml sends the same data back out.
 * The Dirty option writes only what the inherited dirtyMask0 bits flag, and the All option also
 * writes the read-only fields. The only writable field is TnL3extOutName, which is validated and
 * marks its own dirty bit. MakeRn builds the relative name from that same field.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	// <summary>
	// <p>A class representing an instance of FvRsBDToOut.</p>
	// <p/>This object is part of this package and unique under the parent object.
	// </summary>
    public class FvRsBDToOut : ManagedObject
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
		private string tnL3extOutName;
		private ushort uid;
		/// <summary>
		/// Each bit of dirtyMask0 gates one group in WriteXml's Dirty mode: 0x1 dn, 0x2 rn, 0x4
		/// status, 0x8 extra properties, and this bit (16) tnL3extOutName.
		/// </summary>
		private const uint FLD_MASK0_TNL3EXTOUTNAME = 16u;
		/// <summary>
		/// All five gating bits together: 1 + 2 + 4 + 8 + 16 = 31.
		/// </summary>
		private const uint FLD_MASK0 = 31u;
        static public string[] AccessPrivilege = new string[] {
			"admin" ,
			"tenant-connectivity-l2" };
		/// <summary>
		/// Each entry lists the name, attribute name, type, access kind, optional length bounds,
		/// optional pattern and the allowed named values for one attribute.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null , new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null , new string[] {"defaultValue","false","no","true","yes" }, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null , new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[] {"defaultValue","never" }, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null , new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null , new string[] {"defaultValue","local","mo","service" }, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null , new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null , new string[] {"defaultValue","formed","invalid-target","missing-target","unformed" }, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null , new string[] {"default-target","defaultValue","mismatch-target","none" }, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null , new string[] {"defaultValue","l3extOut","unspecified" }, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null , new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null , new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512 , null , new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null , new string[] {"all","defaultValue","mo","name" }, new string[] {"0-4294967295" });
		/// <summary>
		/// Naming access marks this as the value that MakeRn inserts into the relative name.
		/// </summary>
		public static readonly AciPropertyMeta TnL3extOutNameMeta = new AciPropertyMeta("TnL3extOutName", "tnL3extOutName",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null , @"[\-\.:_a-zA-Z0-9]{1,64}" , new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null , new string[] {}, new string[] {"0-4294967295" });
		/// <summary>
		/// The rn format here, "rsBDToOut-{tnL3extOutName}", matches the text MakeRn builds. The
		/// privileges repeat those in AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBDToOut","fvRsBDToOut", "rsBDToOut-{tnL3extOutName}", _VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,
			new string[] { "FaultCounts", "FaultInst", "HealthInst" },new string[] {"admin" ,"tenant-connectivity-l2" },
			new AciPropertyMeta[] {DnMeta , ForceResolveMeta , LcOwnMeta , ModTsMeta , MonPolDnMeta , RTypeMeta , RnMeta , StateMeta , StateQualMeta , StatusMeta , TClMeta , TContextDnMeta , TDnMeta , TRnMeta , TTypeMeta , TnL3extOutNameMeta , UidMeta });
        public FvRsBDToOut()
        {
		}
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection.
        /// </summary>
        public FvRsBDToOut(ManagedObject pMo)
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every gated group is flagged and the next Dirty write
            // emits all of them.
            dirtyMask0 = FLD_MASK0;
        }
		protected internal string ChildAction {
			get { return childAction; }
		}
		public string ForceResolve {
			get { return forceResolve; }
		}
		public string LcOwn {
			get { return lcOwn; }
		}
		public string ModTs {
			get { return modTs; }
		}
		public string MonPolDn {
			get { return monPolDn; }
		}
		public string RType {
			get { return rType; }
		}
		public string State {
			get { return state; }
		}
		public string StateQual {
			get { return stateQual; }
		}
		public string TCl {
			get { return tCl; }
		}
		public string TContextDn {
			get { return tContextDn; }
		}
		public string TDn {
			get { return tDn; }
		}
		public string TRn {
			get { return tRn; }
		}
		public string TType {
			get { return tType; }
		}
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string TnL3extOutName {
			get { return tnL3extOutName; }
			// ValidateProperty checks the RegularExpression attribute above and throws on a
			// mismatch before the field or dirty bit changes. For example, a 65-character name or
			// "a b" is rejected. Null and empty pass, because RegularExpressionAttribute accepts
			// them.
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "TnL3extOutName"});
				tnL3extOutName = value;
                dirtyMask0 |= FLD_MASK0_TNL3EXTOUTNAME;
			}
		}
		public ushort Uid {
			get { return uid; }
		}
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
        /// <summary>
        /// Uses "fvRsBDToOut" as the element name; the overload below allows another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
        {
			WriteXml(w, "fvRsBDToOut", option);
		} 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// In Dirty mode a clean object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
            w.WriteStartElement(localName);
			// Attributes with only the All check are read-only data. They appear in full dumps but
			// never in Dirty or other partial writes.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			// For any option other than Dirty this is written unconditionally. In Dirty mode it
			// appears only when bit 0x1 is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
				// When rn is empty but dn is not, the regex strips the longest prefix ending in a
				// slash that lies outside square brackets. For example,
				// "uni/tn-a/BD-b/rsBDToOut-x" becomes "rsBDToOut-x", and "x/rsY-[a/b]" keeps
				// "rsY-[a/b]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNL3EXTOUTNAME) != 0) {
				w.WriteAttributeString("tnL3extOutName", tnL3extOutName);
			}
			// Skipped when a "Uid" extra property exists, which happens when LoadFromXml could not
			// parse uid. The raw text is then written by the extra-property loop instead, so the
			// attribute is not emitted twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString((uint)uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
				foreach (string key in xtraProperty.Keys) {
					// Keys are stored with an upper-case first character, and this lowers it again
					// to restore the XML attribute name.
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element before it is closed, with the same option.
			childWriteXml(w, option);
            w.WriteEndElement();
		} 
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement reports false.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				
				try {
					switch (r.Name) {
					case "childAction":childAction = r.Value;
						break;
					case "dn":dn = r.Value;
						break;
					case "forceResolve":forceResolve = r.Value;
						break;
					case "lcOwn":lcOwn = r.Value;
						break;
					case "modTs":modTs = r.Value;
						break;
					case "monPolDn":monPolDn = r.Value;
						break;
					case "rType":rType = r.Value;
						break;
					// The rn fallback uses whatever dn holds at this moment. It is derived from
					// the incoming dn only when the dn attribute comes before rn in the element.
					case "rn":rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "state":state = r.Value;
						break;
					case "stateQual":stateQual = r.Value;
						break;
					case "status":status = r.Value;
						break;
					case "tCl":tCl = r.Value;
						break;
					case "tContextDn":tContextDn = r.Value;
						break;
					case "tDn":tDn = r.Value;
						break;
					case "tRn":tRn = r.Value;
						break;
					case "tType":tType = r.Value;
						break;
					case "tnL3extOutName":tnL3extOutName = r.Value;
						break;
					// Any uid text that is not a number from 0 to 65535, such as "70000", throws
					// here. The catch below then keeps the raw text as the "Uid" extra property.
					case "uid":uid = XmlConvert.ToUInt16(r.Value);
						break;
					// Unknown attributes are kept under a name with an upper-case first character,
					// so WriteXml can emit them again.
					default:xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			            	break;
					}
				}
				catch (Exception) {
					// The indexer stores the raw value for any attribute whose handling threw,
					// without ending the attribute loop.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children, and reading further would consume the
			// parent's following nodes.
			if (isEmptyElement) {
				return ;
			}
			
		
			// Reads until this element's end tag or the end of input. Text, comments and other
			// non-element nodes are skipped.
			while (true) {
				if (!r.Read()) {
						return ;
					}
					
				if (XmlNodeType.EndElement == r.NodeType) {
					return ;
				}
				
				if (XmlNodeType.Element != r.NodeType) {
					continue;
				}
		
				{
					// The element name selects the class to build. The child is added to the list
					// before loading, then consumes its own subtree, including its end tag.
					AciBase child = ClassFactory.CreateObject(r.Name); 
					
					this.child.Add(child);
					child.LoadFromXml(r , Acihandle); 
				} 
			}
		} 
		public override string MakeRn() 
		{
			// For example, tnL3extOutName "out1" gives "rsBDToOut-out1"; a null name gives
			// "rsBDToOut-".
			return string.Format("rsBDToOut-{0}", tnL3extOutName);;
		}
		public string MakePDn() 
		{
			// Returns the fixed text "None" whatever the object's fields hold.
			return string.Format("None");;
		}
    }

}
