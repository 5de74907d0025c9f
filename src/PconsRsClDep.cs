using System;
using System.Text.RegularExpressions;

using System.Xml;

namespace Calranex.Aci{
//rsclDep (Meta)

///<summary>
///<p><b>Consumer dependencies on constructs that share common fields</b></p>
///This object was identified in model 'pconsResolveHelper'.
///</summary>
public class PconsRsClDep : ManagedObject{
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
///missing-target  -- Connection to MIT lost.
///
///</summary>

	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State",  "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'StateQual' field.
///The qualifier of the current state of the relation that is specified in the field.
///
///default-target  --	admin configured relation attribute was not resolved to an existing target MO, and object is using a default target.
///mismatch-target --	admin configured relation attribute was not resolved to an existing target MO, and object is using a target of the same name, but of a mis-matched type (also known as a "default fall back target").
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
///Object class of the target MO instance whose distinguished name is the tDn attribute value.
///</summary>

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",  "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "pconsAPolDep", "pconsPolClOwner", "pconsPolDep", "pconsPolOwner", "unspecified" }, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'TDn' field.
///The distinguished name of the target MO for this relation. The relation may or may not be resolved to an existing target MO instance.
///</summary>

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",  "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });

///<summary>
///Gets the value of the 'TType' field.
///The type of resolution (name or mo) used to resolve the target MO.
///</summary>

	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType",  "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name" }, new string[]{"0-4294967295" });

	/// <summary>
	/// Class-level metadata: the rn template "rsclDep-{[TDn]}" makes TDn the only naming property,
	/// and OutputOnly access with the "admin" privilege marks the object as read back from the
	/// controller rather than built locally.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("PconsRsClDep",  "pconsRsClDep", "rsclDep-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta} );

	/// <summary>
	/// Fields hold the raw attribute strings exactly as read from XML; no value is checked against
	/// the allowed lists in the property metadata.
	/// </summary>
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
	/// Mask with the low four bits set; MarkDirty copies it into dirtyMask0, so the object reports
	/// itself dirty after that call.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu;
	public PconsRsClDep() {
	}
	/// <summary>
	/// Attaches the new object under pMo in both directions; pMo must not be null, since it is
	/// dereferenced at once.
	/// </summary>
	public PconsRsClDep(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Same as the parent-only constructor, but also sets the naming property, so MakeRn can build
	/// the relative name.
	/// </summary>
	public PconsRsClDep(ManagedObject pMo, string tDn) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}
    /// <summary>
    /// Overwrites the whole dirty mask instead of OR-ing bits into it, so any earlier per-field
    /// marks are replaced.
    /// </summary>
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
    /// Appends without a duplicate check; adding the same object twice makes it appear twice in the
    /// child list.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
	/// <summary>
	/// Uses the class name as the element name; the overload below lets a caller choose another
	/// tag.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "pconsRsClDep", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode a clean object writes nothing at all, not even its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
		w.WriteStartElement(localName);
    // Every attribute is written only in All mode, so a Dirty-mode write gives an element with no
    // attributes, just child content. A null field is written as an empty attribute.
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
		    // If rn was never set, it is taken as the last dn segment: dn "uni/tn-a/rsclDep-[x]"
		    // gives rn "rsclDep-[x]".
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
        // Children are written before the closing tag, so they nest inside this element.
        childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	   // Read before moving through the attributes, because once the reader sits on an attribute
	   // IsEmptyElement no longer reports the element's state.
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
				    // The fallback works only if dn came earlier in the same element; if rn
				    // arrives first with an empty value, it stays empty.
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
				    // Unknown attributes are kept under a name with its first letter capitalised.
				    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				    break;
				}
			}
			catch (Exception) {
			    // A failure while storing a known attribute sends the raw value to the extra
			    // property bag, so reading does not stop.
			    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no child nodes or end tag, so reading further would run into
		// the next sibling.
		if (isSelfClosing) return;
		// The first EndElement reached at this level is this element's own closing tag; each
		// child's LoadFromXml consumes its own end tag, so the loop stops here.
		while(r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The child is built from its element name and added to the list before it loads, so
			// it is in the tree even if its own load then throws.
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
  // Builds the relative name from the target dn: tDn "uni/tn-a" gives "rsclDep-[uni/tn-a]". A null
  // tDn gives "rsclDep-[]".
  return string.Format("rsclDep-[{0}]", tDn);
}

///<summary>
///Used to generate parent dn from current managed object (MO)
///</summary>
public string MakePDn() {
  // Always returns the literal text "None", whatever the object's state.
  return string.Format("None");
}
}
}
