/*
 * Moves a relation object named by a target dn in tDn between XML and fields. LoadFromXml fills
 * fields from attributes, keeps unknown ones in xtraProperty and builds child objects by element
 * name; WriteXml writes one element, attributes only for WriteXmlOption.All, followed by its
 * children. tDn comes from a constructor or from loading, as no property has a setter. MakeRn
 * wraps tDn in square brackets, which the dn-to-rn pattern treats as one segment even when it
 * holds slashes.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
public class DatetimeRsNtpProviderToNtpAuth : ManagedObject
{
        /// <summary>
        /// Creates a detached object with every field null, to be filled by LoadFromXml.
        /// </summary>
        public DatetimeRsNtpProviderToNtpAuth() {
        }

        /// <summary>
        /// A null pMo ends in an exception at the latest when AddManagedObject is called on it.
        /// </summary>
        public DatetimeRsNtpProviderToNtpAuth(ManagedObject pMo)
        {
            // load Manageobject from parent
            SetParentManagedObject(pMo);
            // add this as a valid child to the parent
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned after registration, so while AddManagedObject runs the object still has
        /// a null tDn.
        /// </summary>
        public DatetimeRsNtpProviderToNtpAuth(ManagedObject pMo, string tDn)
        {
            // load Manageobject from parent
            SetParentManagedObject(pMo);
            // add this as a valid child to the parent
            pMo.AddManagedObject(this);
 			// Set key value parameters
 			this.tDn =  tDn;
        }

        public override void MarkDirty()
        {
            // FLD_MASK0 is 15, bits 0-3; WriteXml in this class tests no bit of dirtyMask0 itself,
            // and in Dirty mode only IsDirty decides whether anything is written.
            dirtyMask0 = FLD_MASK0 ;
#region EP
#endregion
        }

        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// The naming value: set by the two-argument constructor or by LoadFromXml, and read by
        /// MakeRn.
        /// </summary>
        private string tDn;
        private string tType;
        protected internal string ChildAction { get { return childAction; } }
public string ForceResolve { get { return forceResolve; } }
public string LcOwn { get { return lcOwn; } }
public string ModTs { get { return modTs; } }
public string RType { get { return rType; } }
public string State { get { return state; } }
public string StateQual { get { return stateQual; } }
public string TCl { get { return tCl; } }
public string TDn { get { return tDn; } }
public string TType { get { return tType; } }
/// <summary>
/// Appends to child directly; no parent link is set on mo here.
/// </summary>
public void AddChild(ManagedObject mo){child.Add(mo);}
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption  option = WriteXmlOption.All)
		{
			WriteXml(w, "datetimeRsNtpProviderToNtpAuth", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption  option = WriteXmlOption.All)
		{
// With Dirty and an object IsDirty reports clean, neither the element nor its children are
// written.
if(option == WriteXmlOption.Dirty && !IsDirty())
return;
			w.WriteStartElement(localName);
			#region Normal
			// Every attribute here, dn, rn and status included, is written only with All, so
			// other options send the element without attributes.
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", System.Convert.ToString(childAction));
			}
			if((option == WriteXmlOption.All))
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
				w.WriteAttributeString("rType", System.Convert.ToString(rType));
			}
			if((option == WriteXmlOption.All))
			{
				// An empty rn falls back to dn minus its prefix through the last "/" outside
				// brackets: for dn "uni/fabric/rsntpProviderToNtpAuth-[uni/a]" the slash inside
				// [...] is skipped and the result is "rsntpProviderToNtpAuth-[uni/a]".
				string rnS = rn;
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
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", System.Convert.ToString(status));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tCl", System.Convert.ToString(tCl));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tDn", System.Convert.ToString(tDn));
			}
			if((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("tType", System.Convert.ToString(tType));
			}
			#endregion
			#region Config
			#endregion
// Children get the same option and apply their own checks to it.
childWriteXml(w, option);
w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before attributes are visited, since on an attribute node IsEmptyElement is
			// false and a self-closing element would let the child loop read past its end.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Unknown attributes gathered here go to xtraProperty, which WriteXml in this class
			// never writes, so they do not appear on output.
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
case "rType":
rType = System.Convert.ToString(r.Value);
break;
case "rn":
rn = System.Convert.ToString(r.Value);
// Only a dn read earlier in the attribute order can supply an empty rn.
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
case "tDn":
tDn = System.Convert.ToString(r.Value);
break;
case "tType":
tType = System.Convert.ToString(r.Value);
break;
default:
  // Add throws when the key already exists, for example on a second load into the same object; the
  // catch replaces the value instead.
  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
  break;
}
} catch
{
// Also catches any other failure for this attribute, so one bad value never aborts the load.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
if(isEmptyElement) 
	return;
while(r.Read())
{
// This first EndElement is this element's own end, because each child's LoadFromXml reads through
// its own end tag.
if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
if (r.NodeType != System.Xml.XmlNodeType.Element)  continue;
// The child is listed before loading, so one that throws mid-load remains in child.
AciBase o = ClassFactory.CreateObject(r.Name);
child.Add(o);
 o.LoadFromXml(r, Acihandle);
}
		}

		/// <summary>
		/// 15 covers bits 0-3; no per-field mask constant exists because no property here has a
		/// setter.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		public override string MakeRn() {
			// tDn "uni/a" gives "rsntpProviderToNtpAuth-[uni/a]"; a null tDn gives
			// "rsntpProviderToNtpAuth-[]".
			return string.Format("rsntpProviderToNtpAuth-[{0}]",tDn);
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

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"datetimeNtpAuth", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

		/// <summary>
		/// tDn is the naming property, matching the bracketed template used by Meta and MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The property list covers every attribute LoadFromXml reads except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeRsNtpProviderToNtpAuth", "datetimeRsNtpProviderToNtpAuth", "rsntpProviderToNtpAuth-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }); 
		#endregion
	}
}
