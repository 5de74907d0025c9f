/*
 * Represents one dbgacRsToEpForEpToEp relation object, named by its target dn, and converts it to
 * and from XML. LoadFromXml copies each known attribute into a private field, keeps unknown or
 * unparsable attributes in the inherited xtraProperty map, and builds child objects recursively
 * through ClassFactory. WriteXml writes the same attributes back. It writes either all of them or,
 * in Dirty mode, only the groups whose bits are set in dirtyMask0, which the TDn setter and
 * MarkDirty update. MakeRn builds the relative name from tDn, and the static meta fields describe
 * each property and the class as a whole.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Marker relation from an endpoint to endpoint relation
    /// </summary>
	public class DbgacRsToEpForEpToEp : ManagedObject
	{
	    /// <summary>
	    /// LoadFromXml fills these fields straight from attributes without touching dirtyMask0.
	    /// Only tDn can be assigned by callers, through TDn.
	    /// </summary>
	    private String childAction;
	    private String forceResolve;
	    private String lcOwn;
	    private String modTs;
	    private String monPolDn;
	    private String rType;
	    private String state;
	    private String stateQual;
	    private String tCl;
	    private String tDn;
	    private String tType;
	    /// <summary>
	    /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit; any other text ends up in
	    /// xtraProperty under "Uid" instead.
	    /// </summary>
	    private UInt16 uid;
		/// <summary>
		/// Creates a detached object with no parent and no tDn, for example to be filled afterwards
		/// by LoadFromXml.
		/// </summary>
		public DbgacRsToEpForEpToEp()
		{
		}

		/// <summary>
		/// Links both ways: the parent reference is set first, then the parent registers this
		/// object as one of its children.
		/// </summary>
		public DbgacRsToEpForEpToEp(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
		/// </summary>
		public DbgacRsToEpForEpToEp(ManagedObject pMo, String tDn)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// Runs after registration with the parent, so the object is already linked when its
			// naming value is set.
			this.TDn = tDn;

		}

		/// <summary>
		/// Sets all five bits in FLD_MASK0, replacing any earlier bits, so the next Dirty-mode
		/// WriteXml emits dn, rn, status, tDn and the extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		//  Supported properties
		#region Property Accessors
	    private const uint FLD_MASK0_TDN = 0x10u;
        /// <summary>
        /// Dirty bit layout read by WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties,
        /// 0x10 tDn; 0x1f is all five together.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;

	    /// <summary>
	    /// Filled only by LoadFromXml and written only by WriteXml in All mode.
	    /// </summary>
	    protected internal String ChildAction
	    {
	        get { return this.childAction; }
	    }

		public String ForceResolve
		{
			get
			{
                return this.forceResolve;
			}
		}

		public String LcOwn
		{
			get
			{
                return this.lcOwn;
			}
		}

		public String ModTs
		{
			get
			{
                return this.modTs;
			}
		}

		public String MonPolDn
		{
			get
			{
                return this.monPolDn;
			}
		}

		public String RType
		{
			get
			{
                return this.rType;
			}
		}

		public String State
		{
			get
			{
                return this.state;
			}
		}

		public String StateQual
		{
			get
			{
                return this.stateQual;
			}
		}

		public String TCl
		{
			get
			{
                return this.tCl;
			}
		}

		/// <summary>
		/// The setter marks bit 0x10 on every assignment, even of an unchanged value, and does not
		/// rebuild rn.
		/// </summary>
		public String TDn
		{
			get
			{
                return this.tDn;
			}
			set
			{
			    dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
			}
		}

		public String TType
		{
			get
			{
                return this.tType;
			}
		}

		public UInt16 Uid
		{
			get
			{
                return this.uid;
			}
		}
		#endregion

		#region Add from parent class
		/// <summary>
		/// Appends to the inherited child list only; unlike the parent constructors, it does not
		/// set the parent of mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		#endregion

		/// <summary>
		/// Uses the same XML element name that is given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dbgacRsToEpForEpToEp", option);
		}

		/// <summary>
		/// In Dirty mode it returns at once when IsDirty() is false, so neither this element nor
		/// its children are written. All writes every attribute, and Dirty writes dn, rn, status,
		/// tDn and extras only when their bits are set. Any other option writes those groups and
		/// skips the rest.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0))
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("forceResolve", forceResolve);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rType", rType);
			// When rn is null or empty but dn is not, rn is derived from dn. The regex removes
			// everything up to the last '/' outside square brackets, tracking bracket depth with
			// the balancing group d. For example, "uni/tn-a/rstoEpForEpToEp-[x/y]" gives
			// "rstoEpForEpToEp-[x/y]".
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0))
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) ) && (!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("state", state);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("stateQual", stateQual);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0))
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("tCl", tCl);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0))
				w.WriteAttributeString("tDn", tDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("tType", tType);
			// Skipped when xtraProperty already holds "Uid", as after a uid that failed to parse;
			// the extras loop below then writes that raw value instead, so uid is not written
			// twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		        // LoadFromXml stores extra keys through Utils.FirstCharUpper, and they are passed
		        // through Utils.FirstCharLower here to form attribute names.
		        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
		        {
		            foreach (var key in this.xtraProperty.Keys)
		            {
		                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
		            }
		        }
			// Children are written inside this element, before it is closed, with the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement is false once the
			// reader sits on an attribute node.
			bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
			    // Any exception in a case, such as a uid of "abc" or "70000", falls to the catch,
			    // which keeps the raw text in xtraProperty.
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
                        // The fallback sees dn only if the dn attribute came earlier in the
                        // element; otherwise rn keeps the empty value read.
                        case "rn":
                            rn = (string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))
                                     ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                     : r.Value;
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
                        // Assigned to the field, not to TDn, so loading does not set the tDn dirty
                        // bit.
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Keeps unknown attributes so that WriteXml can emit them again.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
			    }
			    catch
			    {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			// An empty element has no content or end tag, so reading on would consume the parent's
			// nodes.
			if (isEmptyElement) return;
			// Skips non-element nodes. Each child element is created by name, added to child and
			// then loaded, which consumes its subtree, so the loop resumes after it.
			while (r.Read())
			{
				if ((r.NodeType == XmlNodeType.EndElement))
					break;
				if ((r.NodeType != XmlNodeType.Element))
					continue;
				AciBase aciobj = ClassFactory.CreateObject(r.Name);
				
				this.child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Example: tDn "abc" gives "rstoEpForEpToEp-[abc]", matching the template in Meta; a null
		/// tDn gives empty brackets.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("rstoEpForEpToEp-[{0}]", this.tDn);
		}

		/// <summary>
		/// Always returns the literal text "None".
		/// </summary>
		public string MakePDn()
		{
		    return string.Format("None");
		}

		/// <summary>
		/// Lists the same three privileges that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"  };

		#region Property Metas
		/// <summary>
		/// Among these metas only Status is ReadWrite and only TDn is Naming, the value that MakeRn
		/// places in the rn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern describes a date, 'T', a time, an optional three-digit fraction and an
		/// optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern takes up to two comma-ended words from created, modified and deleted, then
		/// at most one more, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvCEp", "unspecified"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion

		#region Property Map

		/// <summary>
		/// Joins the class name, the XML name, the rn template, the privileges and all fourteen
		/// property metas; ChildAction has no meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsToEpForEpToEp", "dbgacRsToEpForEpToEp", "rstoEpForEpToEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

		#endregion

	}
}
