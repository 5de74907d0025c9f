using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	/// This is RtctrlRsCtxPToSubjP class.
	/// </summary>
	public class RtctrlRsCtxPToSubjP : ManagedObject 
	{
		private const uint FLD_MASK0_TNRTCTRLSUBJPNAME = 16u;
		/// <summary>
		/// All five dirty bits set: 1 dn, 2 rn, 4 status, 8 extra properties, 16 tnRtctrlSubjPName.
		/// </summary>
		private const uint FLD_MASK0 = 31u;

		/// <summary>
		/// Constructor for RtctrlRsCtxPToSubjP class. It will allow creation of child objects.
		/// <param name="pMo"/> Parent ManagedObject 
		/// </summary>
		public RtctrlRsCtxPToSubjP(ManagedObject pMo) 
		{
			// The parent is set first and then this object is added to the parent's children, so
			// pMo must not be null.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Constructor for RtctrlRsCtxPToSubjP class. No parent is allowed in this constructor.
		/// </summary>
		public RtctrlRsCtxPToSubjP() 
		{
		}
		
		/// <summary>
		/// MarkDirty helps in identifying modified MO. It will set the unset keyword flag in FLD_MASK0
		/// </summary>
		public override void MarkDirty() 
		{
			// Marks every field dirty so that a Dirty write emits dn, rn, status, the name and all
			// extra properties.
			dirtyMask0 = FLD_MASK0;
		}
		
		
		private string childAction;                
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		
		private string forceResolve;
		public string ForceResolve
		{
			get { return forceResolve; }
		}

		
		/// <summary>
		/// [Normal]Indicates where this object originated.
		/// </summary>
		private string lcOwn;
		public string LcOwn
		{
			get { return lcOwn; }
		}

		
		/// <summary>
		/// [Normal]Indicates when this object was modified.
		/// </summary>
		private string modTs;
		public string ModTs
		{
			get { return modTs; }
		}

		
		/// <summary>
		/// [Normal]DN to refer to the monitoring policy.
		/// </summary>
		private string monPolDn;
		public string MonPolDn
		{
			get { return monPolDn; }
		}

		
		/// <summary>
		/// [Normal]Source of the pointer to target
		/// </summary>
		private string rType;
		public string RType
		{
			get { return rType; }
		}

		
		/// <summary>
		/// (Defined as enum) State of the source MO relative to target instance
		/// </summary>
		private string state;
		public string State
		{
			get { return state; }
		}

		
		/// <summary>
		/// [Normal]Reason why the MO is in the current state
		/// </summary>
		private string stateQual;
		public string StateQual
		{
			get { return stateQual; }
		}

		
		/// <summary>
		/// [Normal]Class Name of the target
		/// </summary>
		private string tCl;
		public string TCl
		{
			get { return tCl; }
		}

		
		/// <summary>
		/// [Normal]Target DN of Tenant context
		/// </summary>
		private string tContextDn;
		public string TContextDn
		{
			get { return tContextDn; }
		}

		
		/// <summary>
		/// [Normal]Target DN of subject profile
		/// </summary>
		private string tDn;
		public string TDn
		{
			get { return tDn; }
		}

		
		/// <summary>
		/// [Normal]Target RN of subject profile
		/// </summary>
		private string tRn;
		public string TRn
		{
			get { return tRn; }
		}

		
		/// <summary>
		/// [Normal]Target source type (name or mo)
		/// </summary>
		private string tType;
		public string TType
		{
			get { return tType; }
		}

				/// <summary>
		/// tnRtctrlSubjPName : [Naming] [Legacy Name, Configurable][Regex : [\-\.:_a-zA-Z0-9]{1,64}]
		/// </summary>
		private string tnRtctrlSubjPName;
		/// <summary>
		/// The name is the naming property and forms the rn, so it must be 1 to 64 characters from
		/// letters, digits and "-._:".
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]public string TnRtctrlSubjPName
		{
			get { return tnRtctrlSubjPName; }
			// The value is validated against the regex before the dirty bit and the field change,
			// so a rejected name throws and leaves both untouched.
			set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "TnRtctrlSubjPName" }); dirtyMask0 |= FLD_MASK0_TNRTCTRLSUBJPNAME; tnRtctrlSubjPName = value; }
		}

		
		/// <summary>
		/// [Normal]A unique identifier for this policy
		/// </summary>
		private ushort uid;
		public ushort Uid
		{
			get { return uid; }
		}
		
		public void AddChild(ManagedObject mo) 
		{
			child.Add(mo);
		}

		/// <summary>
		/// Write content of the MO as XML. This method is called internally from WriteXml(XmlWriter w).
		/// </summary>
		/// <param name="w">
		/// XmlWriter Handle
		/// </param>
		/// <param name="option">
		/// XMl write option
		/// </param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
		   WriteXml(w, "rtctrlRsCtxPToSubjP", option);
		}

		/// <summary>
		/// Write content of the MO as XML. This method is called internally from WriteXml(XmlWriter w).
		/// </summary>
		/// <param name="w">
		/// XmlWriter Handle
		/// </param>
		/// <param name="localName">
		/// xml tag name (class name with first letter in lower case)
		/// </param>
		/// <param name="option">
		/// XMl write option
		/// </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
		{
			// In Dirty mode an unmodified object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) 
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("childAction", childAction);
            	            }
			// Dirty mode writes only the fields whose bit is set in dirtyMask0; read-only fields
			// are written only in All mode.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) 
			{            	
				w.WriteAttributeString("dn", dn);
            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("forceResolve", forceResolve);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("lcOwn", lcOwn);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("modTs", modTs);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("monPolDn", monPolDn);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("rType", rType);
            	            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) 
			{            	
				// When rn is empty but dn is set, the written rn is the last segment of dn, so a
				// parent-built object still sends a usable rn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("state", state);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("stateQual", stateQual);
            	            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) 
			{            	
				w.WriteAttributeString("status", status);
            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("tCl", tCl);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("tContextDn", tContextDn);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("tDn", tDn);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("tRn", tRn);
            	            }
			if (option == WriteXmlOption.All) 
			{
				            	w.WriteAttributeString("tType", tType);
            	            }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNRTCTRLSUBJPNAME) != 0) 
			{            	
				w.WriteAttributeString("tnRtctrlSubjPName", tnRtctrlSubjPName);
            }
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
			{
				            	w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            	            }

			// Extra properties are written with a lowercased first letter, undoing the uppercasing
			// done when they were read.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) 
			{
				foreach (string property in xtraProperty.Keys) 
				{
					w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
				}
			}
			// Children are written inside this element, before it is closed, so they nest under
			// it.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Read xml and load MO
		/// <param name="r">
		/// XmlReader Handle
		/// </param>
		/// <param name="Acihandle">
		/// AciHandle instance
		/// </param>
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{
			// This must be captured before the attributes are walked, because moving to an
			// attribute changes what IsEmptyElement reports.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) 
			{
				try 
				{
								switch (r.Name) 
				{
					case "childAction":		{ childAction = r.Value; break;}
					case "dn":		{ dn = r.Value; break;}
					case "forceResolve":		{ forceResolve = r.Value; break;}
					case "lcOwn":		{ lcOwn = r.Value; break;}
					case "modTs":		{ modTs = r.Value; break;}
					case "monPolDn":		{ monPolDn = r.Value; break;}
					case "rType":		{ rType = r.Value; break;}
					// An empty rn is rebuilt from the part of dn after the last slash, e.g. dn
					// "uni/tn-a/x/rsctxPToSubjP-s1" gives rn "rsctxPToSubjP-s1". This only works
					// if the dn attribute was read before rn, so it relies on attribute order in
					// the XML.
					case "rn":		{ rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;}
					case "state":		{ state = r.Value; break;}
					case "stateQual":		{ stateQual = r.Value; break;}
					case "status":		{ status = r.Value; break;}
					case "tCl":		{ tCl = r.Value; break;}
					case "tContextDn":		{ tContextDn = r.Value; break;}
					case "tDn":		{ tDn = r.Value; break;}
					case "tRn":		{ tRn = r.Value; break;}
					case "tType":		{ tType = r.Value; break;}
					case "tnRtctrlSubjPName":		{ tnRtctrlSubjPName = r.Value; break;}
					// A value that is not a valid 0 to 65535 number throws here and is caught
					// below, so it is kept as an extra property instead.
					case "uid":		{ uid = XmlConvert.ToUInt16(r.Value); break;}

					// Unknown attributes are kept under a name with the first letter uppercased so
					// they can be written back later.
					default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
				}
				catch
				{
					// Any attribute whose parse fails is kept as an extra property rather than
					// stopping the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children, and reading on would consume the siblings
			// that follow it.
			if (isEmptyElement) return;
			while (r.Read()) 
			{
				// The first end element reached is this object's own closing tag, because each
				// child load consumes its own subtree.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// Each child element is built by its tag name and loads itself from the same
				// reader position.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// This list is public and mutable, so a caller can change it for every instance.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "tenant-ext-connectivity-l3" };
		
		/// <summary>
		/// This method return the RN for given parameters. Leaf classes should overwrite this to provide correct RN
		/// </summary>
		/// <returns>
		/// RN of the class
		/// </returns>
		public override string MakeRn() 
		{
			// For example, a name of "s1" gives the rn "rsctxPToSubjP-s1". A null name gives
			// "rsctxPToSubjP-".
			return string.Format("rsctxPToSubjP-{0}", this.tnRtctrlSubjPName);
		}

		/// <summary>
		/// This method return the Parent DN for given parameters. Leaf classes should overwrite this to provide correct Parent DN
		/// </summary>
		/// <returns>
		/// Returns parent DN if this class has a parent 
		/// </returns>
		public string MakePDn()
		{
			return string.Format("None");
		}
		#region Meta Information

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "rtctrlSubjP", "unspecified"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TnRtctrlSubjPNameMeta = new AciPropertyMeta("TnRtctrlSubjPName", "tnRtctrlSubjPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

		#region No Param Meta Class
		/// <summary>
		/// The rn pattern here matches MakeRn, and the privileges match AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlRsCtxPToSubjP", "rtctrlRsCtxPToSubjP", "rsctxPToSubjP-{tnRtctrlSubjPName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnRtctrlSubjPNameMeta, UidMeta});
		#endregion
	}
}
