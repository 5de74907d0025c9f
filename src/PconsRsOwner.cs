using System;
using System.Text.RegularExpressions;

using System.Xml;

namespace Calranex.Aci{
//rsowner (Meta)

///<summary>
///<p>"<b>Consumer dependencies for the Construct that shares common fields among different modules</b></p>
///This object was identified in model 'pconsResolveHelper'.
///</summary>
public class PconsRsOwner : ManagedObject{
	public static string[] AccessPrivilege = {"admin"};

///<summary>
///Gets the value of the 'Dn' field.
///</summary>

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",  "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'ForceResolve' field.
///Set by relations that are not based on containment/reference/naming, but arbitrarily indicated by the code.
///</summary>

	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve",  "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes" }, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'LcOwn' field.
///Specifies the owner of the managed object instance. This can be one of the following values:
///ownership/local--the object instance was created locally on the object.
///ownership/implicit--the object instance was created implicitly from a higher-level policy override.
///ownership/policy--the object instance was created from a higher-level policy override.
///ownership/replica--the object instance was created by replication of the ownership/local object instance.
///ownership/resolveOnBehalf--the object instance was created by another application or service (for example, shard sever).
///</summary>

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",  "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'ModTs' field.
///Request state change timestamp. This property is set to the current timestamp when the named object state is changed by the originator of a transaction. Note that this is a write only  property and cannot be read from a fabric node. Use the statestamp  object for getting a timestamp of a specific state.
///</summary>

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",  "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never" }, new string[]{"0-4294967295"});

///<summary>
///Gets the value of the 'RType' field.
///A target relationship is resolved in three ways. The managed object (MO) that contains the target Dn can be resolved (type = "mo"); the name of target Dn can be resolved in the current context (type = "name"); or the target can be resolved in all vrfs (type = "all"). The default resolution behavior is "mo".
///</summary>

	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType",  "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service" }, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'Rn' field.
///The Rn specifies the relative name of a managed object instance. This can be a full name, but in many cases it is a partial name. The Rn is the name of the target object instance.
///</summary>

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",  "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'State' field.
///State of the relation field. It can have one of the following values:
///formed --	relation attribute was resolved to an existing target MO.
///unformed  --	relation attribute was not resolved to an existing target MO.
///missing-target  -- Connection to MIT lost
///invalid-target -- Configured relation target type was chnaged to type that cannot be the source of this relation
///</summary>

	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State",  "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'StateQual' field.
///State qualifier for the current state display
///
///default-target  --	admin configured relation attribute was not resolved to an existing target MO, and object is using a default target.
///mismatch-target --	admin configured relation attribute was not resolved to an existing target MO, and object is using a target of the same name, but of a mis-matched type (also known as a "fall back target").
///
///</summary>

	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual",  "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none" }, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'Status' field.
///Writing "created" to status of object will create the object.
///Value of zero means no operation in progress.
///
///Valid values:
///
///created -- Create a new managed object
///
///modified  -- Modify only the specified properties in an existing managed object
///
///deleted -- Delete the managed object with the corresponding class name and relative name
///</summary>

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",  "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'TCl' field.
///Object class of the Target MO instance whose distinguishedName is the TDn attribute value.
///</summary>

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",  "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "pconsPolOwner", "unspecified" }, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'TDn' field.
///The distinguished name of the target MO for this relation. The relation may or may not get resolved to an existing target MO instance.
///</summary>

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",  "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'TType' field.
///The type of resolution (name or mo) used to resolve the target MO.  By default name resolution is being used for these targets
///</summary>

	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType",  "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name" }, new string[]{"0-4294967295" });

	/// <summary>
	/// Same layout as the dependency relation, but the rn template is "rsowner-{[TDn]}" and the TCl
	/// metadata allows only pconsPolOwner or unspecified as a target class.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("PconsRsOwner",  "pconsRsOwner", "rsowner-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta} );

	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;

	/// <summary>
	/// Low four bits set; MarkDirty stores this exact value in dirtyMask0, replacing any earlier
	/// marks.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu;
	public PconsRsOwner() {
	}
	/// <summary>
	/// Links the child to pMo in both directions; a null pMo throws before any link is made.
	/// </summary>
	public PconsRsOwner(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Also sets tDn, the only naming property, which MakeRn needs to produce a non-empty bracketed
	/// target.
	/// </summary>
	public PconsRsOwner(ManagedObject pMo, string tDn) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get { return childAction; }
    }
    ///<summary>
/// Gets the value of the 'ForceResolve' field.///</summary>
    public string ForceResolve {
        get { return forceResolve; }
    }
    ///<summary>
/// Gets the value of the 'LcOwn' field.///</summary>
    public string LcOwn {
        get { return lcOwn; }
    }
    ///<summary>
/// Gets the value of the 'ModTs' field.///</summary>
    public string ModTs {
        get { return modTs; }
    }
    ///<summary>
/// Gets the value of the 'RType' field.///</summary>
    public string RType {
        get { return rType; }
    }
    ///<summary>
/// Gets the value of the 'State' field.///</summary>
    public string State {
        get { return state; }
    }
    ///<summary>
/// Gets the value of the 'StateQual' field.///</summary>
    public string StateQual {
        get { return stateQual; }
    }
    ///<summary>
/// Gets the value of the 'TCl' field.///</summary>
    public string TCl {
        get { return tCl; }
    }
    ///<summary>
/// Gets the value of the 'TDn' field.///</summary>
    public string TDn {
        get { return tDn; }
    }
    ///<summary>
/// Gets the value of the 'TType' field.///</summary>
    public string TType {
        get { return tType; }
    }
    /// <summary>
    /// No duplicate or null check; the list keeps whatever is passed in.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "pconsRsOwner", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object in Dirty mode writes neither itself nor its subtree.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
		w.WriteStartElement(localName);
    // All attributes are limited to All mode; in Dirty mode only the element and its children are
    // written. Null fields are written as empty attributes.
    if (option == WriteXmlOption.All) {
		    w.WriteAttributeString("childAction", childAction);
		}
    if (option == WriteXmlOption.All) {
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
		    w.WriteAttributeString("rType", rType);
		}
    if (option == WriteXmlOption.All) {
		    // Empty rn falls back to the text after the last slash in dn: "uni/x/rsowner-[y]"
		    // gives "rsowner-[y]".
		    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
    if (option == WriteXmlOption.All) {
		    w.WriteAttributeString("state", state);
		}
    if (option == WriteXmlOption.All) {
		    w.WriteAttributeString("stateQual", stateQual);
		}
    if (option == WriteXmlOption.All) {
		    w.WriteAttributeString("status", status);
		}
    if (option == WriteXmlOption.All) {
		    w.WriteAttributeString("tCl", tCl);
		}
    if (option == WriteXmlOption.All) {
		    w.WriteAttributeString("tDn", tDn);
		}
    if (option == WriteXmlOption.All) {
		    w.WriteAttributeString("tType", tType);
		}
        childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	   // Must be captured while the reader is still on the element; after MoveToNextAttribute the
	   // flag refers to an attribute.
	   bool isSelfClosing = r.IsEmptyElement;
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
				case "rType":
				    rType = r.Value;
				    break;
				case "rn":
				    // The dn fallback needs dn to have been read before rn in the attribute order;
				    // otherwise an empty rn stays empty.
				    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
				case "tDn":
				    tDn = r.Value;
				    break;
				case "tType":
				    tType = r.Value;
				    break;
				default:
				    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				    break;
				}
			}
			catch (Exception) {
			    // Any exception while handling an attribute stores it as an extra property instead
			    // of stopping the load.
			    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has nothing to read; continuing would consume the following
		// nodes.
		if (isSelfClosing) return;
		// Stops at this element's own end tag; nested children read up to their own closing tags,
		// and text or comment nodes are skipped.
		while(r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// Each child element is built by tag name, added, and then loaded, so a partly loaded
			// child is still kept in the list.
			AciBase asAciBase = ClassFactory.CreateObject(r.Name);
      child.Add(asAciBase);
      asAciBase.LoadFromXml(r, Acihandle);
		}
	}
    
   ///<summary>
///Returns the relative name of this managed object (without naming properties).
///If the object doesn't have naming properties, the dn is returned.
///</summary>
public override string MakeRn() {
  // tDn "uni/tn-b" gives "rsowner-[uni/tn-b]"; when tDn is null the brackets are empty.
  return string.Format("rsowner-[{0}]", tDn);
}

///<summary>
///Used to generate parent dn from current managed object (MO)
///</summary>
public string MakePDn() {
  // Returns the fixed text "None", not a dn built from this object.
  return string.Format("None");
}
}
}
