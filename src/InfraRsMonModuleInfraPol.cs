/*
 * Holds one relation object in a tree of ManagedObjects and converts it to and from XML.
 * LoadFromXml copies element attributes into private fields, sends unknown or unparsable
 * attributes to xtraProperty, and builds each nested element as a child through ClassFactory.
 * WriteXml writes the same data back, either every attribute or, in Dirty mode, only the
 * attributes whose bits are set in dirtyMask0. TnMonInfraPolName is the only property with a
 * public setter: it validates the value and sets its own dirty bit, while MarkDirty sets every bit
 * at once. The static meta objects describe each attribute's name, access, length range, allowed
 * values and pattern.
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
public class InfraRsMonModuleInfraPol : ManagedObject 
{
    ///<summary>
    ///Relational source to monInfraPol
    /// An Class is related to an AccessPrivilege Set that defines different Access Previlege Sets Specifies the source relation to monInfraPol.
    ///</summary>
    public InfraRsMonModuleInfraPol()
    {
    } 

    /// <summary>
    /// Links the object both ways: this object records pMo as its parent, and pMo records this
    /// object among its managed objects. A null pMo fails at the second call, after the parent has
    /// already been set.
    /// </summary>
    public InfraRsMonModuleInfraPol(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    ///<summary>
    ///Mark the object dirty
    ///</summary>
    public override void MarkDirty()
    {
             // 0x1f is the union of every bit WriteXml tests: 0x1 dn, 0x2 rn, 0x4 status, 0x8
             // extra properties, 0x10 tnMonInfraPolName. A later Dirty write therefore emits all
             // of them. Assigning the mask rather than OR-ing it gives the same result, because no
             // other bits are used.
             dirtyMask0 = FLD_MASK0 ;
    }

    /// <summary>
    /// Written only in All mode and set only by LoadFromXml; nothing in this class assigns it
    /// otherwise.
    /// </summary>
    protected internal string ChildAction
    {
         get
         {
              return this.childAction ;
         }
    } 

    /// <summary>
    /// This getter and the read-only ones below only return what LoadFromXml stored. Each is null
    /// until a matching attribute is read.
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
               // ValidateProperty throws a ValidationException when the value fails the pattern
               // attribute above. The dirty bit and the field below are then left unchanged. The
               // pattern allows 0 to 64 letters, digits, '-', '.', ':' or '_': "pol-1" passes,
               // while a 65-character name or one with a space throws. The regular-expression
               // attribute treats null and an empty string as valid.
               System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this){ MemberName = "TnMonInfraPolName"});
             	// Sets bit 0x10 so that a Dirty-mode WriteXml emits this attribute. Other bits
             	// already set are kept.
             	dirtyMask0 |= FLD_MASK0_TNMONINFRAPOLNAME;
                 this.tnMonInfraPolName = value;
          }
    }

    /// <summary>
    /// Held as a ushort, 0 to 65535. A larger uid in the XML cannot reach this field (see
    /// LoadFromXml).
    /// </summary>
    public ushort Uid
    {
          get
          {
                 return this.uid ;
           }
    } 

    /// <summary>
    /// The same four privilege strings appear in Meta below. This array is a separate public copy
    /// and can be changed at run time.
    /// </summary>
    public static string[] AccessPrivilege = {"access-connectivity-l1","access-equipment","access-protocol-ops","admin"};
#region Meta Information Property Meta

    /// <summary>
    /// The two numeric arguments are a length range, here 0 to 256. The same range appears on
    /// MonPolDn, Rn, TContextDn and TDn, while TRn allows up to 512.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    /// <summary>
    /// This list and the similar lists below hold the values each attribute may take. LoadFromXml
    /// does not check incoming values against them.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}) ;
    /// <summary>
    /// The pattern describes a timestamp: a four-digit year, month 01-12, day 00-31, 'T', hour
    /// 00-23, minutes and seconds 00-59, an optional three-digit fraction, and an optional '+hh:mm'
    /// offset. "never" is also listed as an allowed value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"}) ;
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"}) ;
    /// <summary>
    /// Status and TnMonInfraPolName are the only two ReadWrite property metas. They are also the
    /// only fields, besides dn and rn, that a Dirty-mode WriteXml can emit. Status accepts up to
    /// three comma-separated words from created, modified and deleted.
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
    /// Bundles all 17 property metas with the class name, the XML element name used by WriteXml,
    /// and the privilege list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsMonModuleInfraPol", "infraRsMonModuleInfraPol", "rsmonModuleInfraPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"access-connectivity-l1","access-equipment","access-protocol-ops","admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnMonInfraPolNameMeta,UidMeta});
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
    /// Bit for tnMonInfraPolName in dirtyMask0. The 0x1, 0x2, 0x4 and 0x8 bits are written as
    /// literals in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_TNMONINFRAPOLNAME = 0x10;
    private const uint FLD_MASK0 = 0x1f;
#region Object Handling routines

     /// <summary>
     /// Appends directly to the inherited child list without setting a parent on mo. The pMo
     /// constructor is the path that links a child both ways.
     /// </summary>
     public void AddChild(ManagedObject mo)
     {
          this.child.Add(mo);
     } 

    /// <summary>
    /// Supplies this class's element name, so callers need not pass one.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
          WriteXml(w, "infraRsMonModuleInfraPol", option);
    }

    public override void  WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
        // In Dirty mode an object that is not dirty writes nothing at all, not even an empty
        // element, so unchanged objects drop out of the output.
        if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
        w.WriteStartElement(localName);
        // Attributes guarded by "option == All" are read-only data and appear only in full output.
        // Attributes guarded by "option != Dirty || bit" are written for any option other than
        // Dirty, and in Dirty mode only when their bit is set.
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
            // When rn is empty but dn is set, rn is derived from dn. The regex removes everything
            // up to the last '/' that lies outside square brackets: '[' pushes the balancing group
            // d, ']' pops it, and (?(d)(?!)) rejects a prefix with an unclosed bracket. For
            // "uni/infra/x/rsmonModuleInfraPol" this yields "rsmonModuleInfraPol". For "a/b-[x/y]"
            // it yields "b-[x/y]", because "a/b-[x/" is unbalanced. A dn with no such '/' is
            // written unchanged.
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
        // When uid failed to parse during loading, its text is held in xtraProperty as "Uid". In
        // that case it is written by the extras loop below instead, so the attribute does not
        // appear twice.
        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString((uint)this.uid));
        }
        // Extra properties are stored under capitalized keys by LoadFromXml. FirstCharLower turns
        // them back into attribute names, so an unknown attribute "fooBar" is read as "FooBar" and
        // written as "fooBar".
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
        {
            foreach (string key in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children are written after all attributes, because an XmlWriter cannot add attributes to
        // an element once content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    } 

    public  override void  LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
    {
        // Read before moving to the attributes, because IsEmptyElement is false while the reader
        // sits on an attribute node. Checking it later would send the child loop into the parent's
        // content.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes are applied in document order. Any exception inside the switch, such as a
        // failed uid conversion or a failing Add, is caught below for that attribute alone, and
        // loading goes on with the next one.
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
                    // The dn fallback only works if the dn attribute came before rn in the
                    // element. Otherwise this.dn is still unset and the empty value is kept.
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
                    // A value that is not a whole number from 0 to 65535, for example "70000" or
                    // "abc", throws here. The catch then keeps the raw text as xtraProperty["Uid"]
                    // and leaves uid unchanged.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default: 
                    // Unrecognized attributes are kept under a key with its first letter
                    // capitalized, so WriteXml can emit them again.
                    this.xtraProperty.Add((Utils.FirstCharUpper(r.Name)), r.Value);
                    break; 
                }
             }
             catch {
                 // Stores by indexer, which sets or overwrites the value. A value that Add
                 // rejected therefore still ends up stored under the same capitalized key.
                 this.xtraProperty[(Utils.FirstCharUpper(r.Name))] = r.Value;
             }
        }
        // A self-closing element has no children and no end tag, so the child loop must not run.
        if (isEmpty) { return; } 
        // Each child's LoadFromXml reads its own subtree, so the next Read here moves past it. The
        // loop ends at this element's own end tag, which leaves the reader on that tag.
        while(r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) { break; }
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) { continue; }
            AciBase g =  ClassFactory.CreateObject(r.Name);
            // The child is added to the list before its contents are loaded. If loading it throws,
            // a partly filled child stays in the list.
            child.Add(g);
            g.LoadFromXml(r , Acihandle);
        }
    } 
#endregion

#region Factory Routine

    /// <summary>
    /// Returns the literal "None" for every instance: the format string has no placeholders and no
    /// arguments are passed.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
#endregion 
}
}
#pragma warning restore 219
