/*
 * Moves a relation object keyed by a numeric key id between XML and fields. LoadFromXml fills the
 * fields, unmatched attributes and child objects from a reader, and WriteXml writes them back as
 * one element whose attributes depend on the WriteXmlOption. Most fields have only getters and are
 * filled only by loading; the key id is the one settable property, checked against 1-65535 or
 * "defaultValue" and flagged in dirtyMask0. In Dirty mode, bits of dirtyMask0 decide which of dn,
 * rn, status, the extra properties and the key id are sent, and MarkDirty sets all five bits.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
public class DatetimeRsNtpProvToNtpAuthKey : ManagedObject
{
        /// <summary>
        /// Creates a detached object with every string field null and uid 0, to be filled by
        /// LoadFromXml.
        /// </summary>
        public DatetimeRsNtpProvToNtpAuthKey() {
        }

        /// <summary>
        /// Registers the object with pMo at once, so it sits among the parent's children before any
        /// field, the key id included, is set; a null pMo ends in an exception at the latest when
        /// AddManagedObject is called on it.
        /// </summary>
        public DatetimeRsNtpProvToNtpAuthKey(ManagedObject pMo)
        {
            // load Manageobject from parent
            SetParentManagedObject(pMo);
            // add this as a valid child to the parent
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs: FLD_MASK0 is 31, bits 0-4, so every group WriteXml tests in
            // Dirty mode (dn bit 0, rn bit 1, status bit 2, extra properties bit 3, key id bit 4)
            // is marked for sending.
            dirtyMask0 = FLD_MASK0 ;
#region EP
#endregion
        }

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
        private string tnDatetimeNtpAuthKeyId;
        /// <summary>
        /// Filled only by LoadFromXml through XmlConvert.ToUInt16, so text that is not an integer
        /// in 0-65535 never reaches this field.
        /// </summary>
        private ushort uid;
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
/// <summary>
/// Accepts decimal 1 through 65535 without leading zeros, or the literal "defaultValue": "0", "007"
/// and "65536" fail, "65535" passes. A null or empty value passes too, since
/// RegularExpressionAttribute treats those as valid.
/// </summary>
[System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
public string TnDatetimeNtpAuthKeyId
        {
            get { return tnDatetimeNtpAuthKeyId; }
            set
            {
                // Validation runs before the dirty bit and the field are set, so a value rejected
                // by the pattern check leaves both the mask and the old value unchanged.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "TnDatetimeNtpAuthKeyId" });
                // Bit 4 (16) is set even when the new value equals the old one, so any successful
                // assignment makes a Dirty write send the key id.
                dirtyMask0 |= FLD_MASK0_TNDATETIMENTPAUTHKEYID; tnDatetimeNtpAuthKeyId = value;
            }
        }
public ushort Uid { get { return uid; } }
/// <summary>
/// Appends to child directly; unlike the parent constructor, no parent link is set on mo here.
/// </summary>
public void AddChild(ManagedObject mo){child.Add(mo);}
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption  option = WriteXmlOption.All)
		{
			// The element name equals the XML class name given in Meta.
			WriteXml(w, "datetimeRsNtpProvToNtpAuthKey", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption  option = WriteXmlOption.All)
		{
// A clean object in Dirty mode writes nothing, not even an empty element, and its children are
// skipped with it.
if(option == WriteXmlOption.Dirty && !IsDirty())
return;
			w.WriteStartElement(localName);
			#region Normal
			// All writes the full read-only state; other options leave these controller-owned
			// attributes out of the request.
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", System.Convert.ToString(childAction));
			}
// Outside Dirty mode dn is always written; in Dirty mode only when bit 0 is set.
if(option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 0)) !=0)) 
{
w.WriteAttributeString("dn", System.Convert.ToString(dn));
}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("forceResolve", System.Convert.ToString(forceResolve));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", System.Convert.ToString(lcOwn));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", System.Convert.ToString(modTs));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("monPolDn", System.Convert.ToString(monPolDn));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("rType", System.Convert.ToString(rType));
			}
if(option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 1)) !=0)) 
{
string rnS = rn;
// With no stored rn, it is taken from dn by deleting everything up to the last "/" outside square
// brackets: the group d counts open brackets and (?(d)(?!)) rejects a slash inside them. For dn
// "uni/fabric/x-[a/b]" the match ends after "fabric/", leaving "x-[a/b]"; a dn with no such slash
// stays whole.
if (string.IsNullOrEmpty(rnS) && !string.IsNullOrEmpty(dn))
{
rnS = System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","");
}
w.WriteAttributeString("rn", System.Convert.ToString(rnS));
}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("state", System.Convert.ToString(state));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("stateQual", System.Convert.ToString(stateQual));
			}
if(option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 2)) !=0)) 
{
w.WriteAttributeString("status", System.Convert.ToString(status));
}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tCl", System.Convert.ToString(tCl));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tContextDn", System.Convert.ToString(tContextDn));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tDn", System.Convert.ToString(tDn));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tRn", System.Convert.ToString(tRn));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tType", System.Convert.ToString(tType));
			}
if(option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 4)) !=0)) 
{
w.WriteAttributeString("tnDatetimeNtpAuthKeyId", System.Convert.ToString(tnDatetimeNtpAuthKeyId));
}
			// An extra property keyed "Uid" takes precedence over the field, so uid is not written
			// twice; LoadFromXml puts a uid that XmlConvert rejects into xtraProperty under
			// FirstCharUpper of its name.
			if((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
			}
			// Bit 3 gates all extra properties as one group, so in Dirty mode they go out together
			// or not at all.
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 3)) !=0)) 
 { 
 foreach(string key in  xtraProperty.Keys ) 
 { 
w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); 
 }
}
			#endregion
			#region Config
			#endregion
// Children are written inside this element with the same option, before the element is closed.
childWriteXml(w, option);
w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to attributes: on an attribute node IsEmptyElement is false, so a
			// self-closing element would otherwise send the loop below reading past its own end.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Field assignments here set no bit in dirtyMask0 and skip the key id pattern check.
			while(r.MoveToNextAttribute())
{
try {
switch(r.Name)
{
case "childAction":
childAction = System.Convert.ToString(r.Value);
break;
case "dn":
dn = System.Convert.ToString(r.Value);
break;
case "forceResolve":
forceResolve = System.Convert.ToString(r.Value);
break;
case "lcOwn":
lcOwn = System.Convert.ToString(r.Value);
break;
case "modTs":
modTs = System.Convert.ToString(r.Value);
break;
case "monPolDn":
monPolDn = System.Convert.ToString(r.Value);
break;
case "rType":
rType = System.Convert.ToString(r.Value);
break;
case "rn":
rn = System.Convert.ToString(r.Value);
// Deriving rn from dn works only if dn came earlier among the attributes; if dn follows an empty
// rn, rn stays empty.
if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
rn = System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","");
break;
case "state":
state = System.Convert.ToString(r.Value);
break;
case "stateQual":
stateQual = System.Convert.ToString(r.Value);
break;
case "status":
status = System.Convert.ToString(r.Value);
break;
case "tCl":
tCl = System.Convert.ToString(r.Value);
break;
case "tContextDn":
tContextDn = System.Convert.ToString(r.Value);
break;
case "tDn":
tDn = System.Convert.ToString(r.Value);
break;
case "tRn":
tRn = System.Convert.ToString(r.Value);
break;
case "tType":
tType = System.Convert.ToString(r.Value);
break;
case "tnDatetimeNtpAuthKeyId":
tnDatetimeNtpAuthKeyId = System.Convert.ToString(r.Value);
break;
case "uid":
// Throws on text that is not an integer in 0-65535; the catch below then keeps the raw text.
uid = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
default:
  // Add throws when the key already exists, for example when the same object is loaded a second
  // time; the catch then overwrites the value.
  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
  break;
}
} catch
{
// Any failure for one attribute ends here, so it never aborts the load; its raw value survives as
// an extra property and WriteXml writes it back.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
if(isEmptyElement) 
	return;
// Each child's LoadFromXml reads through its own end tag, so the first EndElement met here is this
// element's own, where loading stops.
while(r.Read())
{
if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
if (r.NodeType != System.Xml.XmlNodeType.Element)  continue;
// The child is listed before it is loaded, so one that throws mid-load stays in child.
AciBase o = ClassFactory.CreateObject(r.Name);
child.Add(o);
 o.LoadFromXml(r, Acihandle);
}
		}

		/// <summary>
		/// 16, the bit WriteXml tests as 1u &lt;&lt; 4 before writing the key id.
		/// </summary>
		private const uint FLD_MASK0_TNDATETIMENTPAUTHKEYID = 1<< 4;
		private const uint FLD_MASK0 = 31;
		public override string MakeRn() {
			// Key id "5" gives "rsntpProvToNtpAuthKey-5"; a null id gives
			// "rsntpProvToNtpAuthKey-", as string.Format writes null as empty.
			return string.Format("rsntpProvToNtpAuthKey-{0}",tnDatetimeNtpAuthKeyId);
		}

		public string MakePDn() {
			// Returns the fixed text "None" for every instance.
			return string.Format("None");
		}

		#region meta
		public static string[] AccessPrivilege ={"admin", "fabric-protocol-mgmt" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"datetimeNtpAuthKey", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The naming property: its range 1-65535 and its "defaultValue" constant match the pattern
		/// on the setter.
		/// </summary>
		public static readonly AciPropertyMeta TnDatetimeNtpAuthKeyIdMeta = new AciPropertyMeta("TnDatetimeNtpAuthKeyId", "tnDatetimeNtpAuthKeyId", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-65535"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn template here is the one MakeRn fills; the property list covers every attribute
		/// LoadFromXml reads except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeRsNtpProvToNtpAuthKey", "datetimeRsNtpProvToNtpAuthKey", "rsntpProvToNtpAuthKey-{tnDatetimeNtpAuthKeyId}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnDatetimeNtpAuthKeyIdMeta, UidMeta }); 
		#endregion
	}
}
