/*
 * Holds one relation object in a ManagedObject tree and moves its data to and from XML.
 * LoadFromXml copies element attributes into private fields, keeps unknown or unparsable
 * attributes in xtraProperty, and builds each nested element as a child through ClassFactory.
 * WriteXml writes the data back, either every attribute or, in Dirty mode, only the attributes
 * whose bits are set in dirtyMask0. TnMonInfraPolName is the only public setter: it validates the
 * value and sets its own dirty bit, and MarkDirty sets every bit. The static meta objects describe
 * each attribute's name, access, length range, allowed values and pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

#pragma warning disable 219
namespace Calranex.Aci
{
///<summary>
///Relational source to monInfraPol
/// An Class is related to an AccessPrivilege Set that defines different Access Previlege Sets Specifies the source relation to monInfraPol.
///</summary>
public class InfraRsMonNodeInfraPol : ManagedObject 
{
    ///<summary>
    ///Relational source to monInfraPol
    /// An Class is related to an AccessPrivilege Set that defines different Access Previlege Sets Specifies the source relation to monInfraPol.
    ///</summary>
    public InfraRsMonNodeInfraPol()
    {
    } 

    /// <summary>
    /// Creates the two-way link: the object sets pMo as its parent, and pMo adds the object to its
    /// own managed objects. If pMo is null the second call fails, after the parent has already been
    /// assigned.
    /// </summary>
    public InfraRsMonNodeInfraPol(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    ///<summary>
    ///Mark the object dirty
    ///</summary>
    public override void MarkDirty()
    {
             // 0x1f covers all five bits that WriteXml checks: 0x1 dn, 0x2 rn, 0x4 status, 0x8
             // extra properties, 0x10 tnMonInfraPolName. After this call a Dirty-mode write emits
             // every one of them.
             dirtyMask0 = FLD_MASK0 ;
    }

    /// <summary>
    /// Only LoadFromXml assigns this field, and WriteXml emits it only in All mode.
    /// </summary>
    protected internal string ChildAction
    {
         get
         {
              return this.childAction ;
         }
    } 

    /// <summary>
    /// Like the other read-only getters here, this returns what LoadFromXml stored, or null if the
    /// attribute was absent.
    /// </summary>
    public string ForceResolve
    {
          get
          {
                 return this.forceResolve ;
           }
    } 

    public string LcOwn
    {
          get
          {
                 return this.lcOwn ;
           }
    } 

    public string ModTs
    {
          get
          {
                 return this.modTs ;
           }
    } 

    public string MonPolDn
    {
          get
          {
                 return this.monPolDn ;
           }
    } 

    public string RType
    {
          get
          {
                 return this.rType ;
           }
    } 

    public string State
    {
          get
          {
                 return this.state ;
           }
    } 

    public string StateQual
    {
          get
          {
                 return this.stateQual ;
           }
    } 

    public string TCl
    {
          get
          {
                 return this.tCl ;
           }
    } 

    public string TContextDn
    {
          get
          {
                 return this.tContextDn ;
           }
    } 

    public string TDn
    {
          get
          {
                 return this.tDn ;
           }
    } 

    public string TRn
    {
          get
          {
                 return this.tRn ;
           }
    } 

    public string TType
    {
          get
          {
                 return this.tType ;
           }
    } 

	///<summary>
	/// monInfraPol name.
	///</summary>
    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
    public string TnMonInfraPolName
    {
        get
        {
                   return this.tnMonInfraPolName ;
         }
         set
         {
               // The pattern attribute above is checked first. A failing value throws a
               // ValidationException before the dirty bit or the field changes. Up to 64
               // characters from letters, digits, '-', '.', ':' and '_' are accepted, so "pol-1"
               // passes and "pol 1" throws. Null and an empty string count as valid for this
               // attribute.
               System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this){ MemberName = "TnMonInfraPolName"});
             	// ORs in 0x10 so that a later Dirty-mode write includes the new name, and keeps
             	// any bits already set.
             	dirtyMask0 |= FLD_MASK0_TNMONINFRAPOLNAME;
                 this.tnMonInfraPolName = value;
          }
    }

    /// <summary>
    /// The uid range is 0 to 65535. An out-of-range uid in the XML is kept as an extra property
    /// instead (see LoadFromXml).
    /// </summary>
    public ushort Uid
    {
          get
          {
                 return this.uid ;
           }
    } 

    /// <summary>
    /// Duplicates the privilege list passed to Meta below. This is a separate, writable public
    /// array.
    /// </summary>
    public static string[] AccessPrivilege = {"access-connectivity-l1","access-equipment","access-protocol-ops","admin"};
#region Meta Information Property Meta

    /// <summary>
    /// Length range 0 to 256 for dn. MonPolDn, Rn, TContextDn and TDn use the same range, and TRn
    /// allows up to 512.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    /// <summary>
    /// The string list holds the values this attribute may take. Loading does not enforce it.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}) ;
    /// <summary>
    /// The expected timestamp form is a four-digit year, month 01-12, day 00-31, 'T', hour 00-23,
    /// minutes and seconds 00-59, an optional three-digit fraction, and an optional '+hh:mm'
    /// offset. "never" is also allowed.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"}) ;
    /// <summary>
    /// Only Status and TnMonInfraPolName are ReadWrite, matching the fields a Dirty write can send
    /// besides dn and rn. Up to three comma-separated words from created, modified and deleted are
    /// accepted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","monInfraPol","unspecified"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta TnMonInfraPolNameMeta = new AciPropertyMeta("TnMonInfraPolName", "tnMonInfraPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}) ;

    /// <summary>
    /// Collects the 17 property metas with the class name, the element name that WriteXml uses, and
    /// the access privileges.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsMonNodeInfraPol", "infraRsMonNodeInfraPol", "rsmonNodeInfraPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"access-connectivity-l1","access-equipment","access-protocol-ops","admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnMonInfraPolNameMeta,UidMeta});
#endregion 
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
    private string tnMonInfraPolName;
    private ushort uid;
    /// <summary>
    /// Dirty bit for tnMonInfraPolName. The other bits, 0x1 to 0x8, appear as literals in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_TNMONINFRAPOLNAME = 0x10;
    private const uint FLD_MASK0 = 0x1f;
#region Object Handling routines

     /// <summary>
     /// Adds mo to the inherited child list only; mo's parent is not set here, unlike with the pMo
     /// constructor.
     /// </summary>
     public void AddChild(ManagedObject mo)
     {
          this.child.Add(mo);
     } 

    /// <summary>
    /// Passes this class's element name to the general overload.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
          WriteXml(w, "infraRsMonNodeInfraPol", option);
    }

    public override void  WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
        // A clean object writes nothing in Dirty mode, so only changed objects appear in the
        // output.
        if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
        w.WriteStartElement(localName);
        // "option == All" guards the read-only attributes, which appear only in full output.
        // "option != Dirty || bit" guards the attributes sent in any mode other than Dirty, and in
        // Dirty mode only when their bit is set.
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forceResolve", this.forceResolve);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rType", this.rType);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
        {
            // With an empty rn and a non-empty dn, rn is cut from dn: the regex removes the
            // longest prefix that ends in '/' and has balanced square brackets. The balancing
            // group d tracks open '[' and (?(d)(?!)) rejects a prefix with one left open.
            // "uni/infra/x/rsmonNodeInfraPol" becomes "rsmonNodeInfraPol", and "a/b-[x/y]" becomes
            // "b-[x/y]". A dn with no such '/' is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("state", this.state);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("stateQual", this.stateQual);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tContextDn", this.tContextDn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", this.tDn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tRn", this.tRn);
        }
        if(option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tType", this.tType);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNMONINFRAPOLNAME) != 0)
        {
            w.WriteAttributeString("tnMonInfraPolName", this.tnMonInfraPolName);
        }
        // A uid that failed to parse lives in xtraProperty as "Uid" and is written by the extras
        // loop, so the attribute is skipped here to avoid writing it twice.
        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString((uint)this.uid));
        }
        // Keys were capitalized on load and are lowered again here, so an unknown attribute keeps
        // its original name when written back.
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
        {
            foreach (string key in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Child elements must follow all attributes, since the writer cannot add attributes once
        // element content has begun.
        childWriteXml(w, option);
        w.WriteEndElement();
    } 

    public  override void  LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
    {
        // Captured first, because once the reader moves onto an attribute IsEmptyElement reports
        // false. A later check would misjudge self-closing elements.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each attribute is handled alone: an exception inside the switch is caught per attribute,
        // and the loop continues with the next one.
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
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
                    // The dn fallback depends on attribute order: it applies only when dn appeared
                    // earlier in the same element.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                case "tContextDn":
                    this.tContextDn = r.Value;
                    break;
                case "tDn":
                    this.tDn = r.Value;
                    break;
                case "tRn":
                    this.tRn = r.Value;
                    break;
                case "tType":
                    this.tType = r.Value;
                    break;
                case "tnMonInfraPolName":
                    this.tnMonInfraPolName = r.Value;
                    break;
                case "uid":
                    // Text that is not a whole number in 0-65535, such as "70000", throws here.
                    // The catch keeps the text as xtraProperty["Uid"], and uid keeps its previous
                    // value.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default: 
                    // Unknown attributes are stored under a capitalized key so that WriteXml can
                    // reproduce them.
                    this.xtraProperty.Add((Utils.FirstCharUpper(r.Name)), r.Value);
                    break; 
                }
             }
             catch {
                 // The indexer sets or replaces the entry, so a value that Add rejected, or one
                 // that failed to convert, is still kept.
                 this.xtraProperty[(Utils.FirstCharUpper(r.Name))] = r.Value;
             }
        }
        // A self-closing element has no content or end tag to read, so the method stops here.
        if (isEmpty) { return; } 
        // Each child consumes its own subtree in its own LoadFromXml, so this loop sees only
        // direct children. It stops on this element's end tag.
        while(r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) { break; }
            // Non-element nodes such as whitespace or text are ignored.
            if (r.NodeType != XmlNodeType.Element) { continue; }
            AciBase g =  ClassFactory.CreateObject(r.Name);
            // The child is added before it is loaded, so a child that throws while loading remains
            // in the list partly filled.
            child.Add(g);
            g.LoadFromXml(r , Acihandle);
        }
    } 
#endregion

#region Factory Routine

    /// <summary>
    /// Always returns the literal "None": string.Format gets no arguments and the format string has
    /// no placeholders.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
#endregion 
}
}
#pragma warning restore 219
