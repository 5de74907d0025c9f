/*
 * Maps one relation object between an XML element and fields, with two writable properties, Prio
 * and TnVzBrCPName. Their setters validate the value with a regular-expression attribute and set a
 * bit in dirtyMask0. With the Dirty option, WriteXml emits only the attributes whose bits are set,
 * along with dn, rn, status and xtraProperty, which have bits of their own. LoadFromXml fills
 * fields directly from attributes, bypassing the setters, keeps unknown or unparsable attributes
 * in xtraProperty, and recursively loads child elements through ClassFactory. MakeRn builds the
 * relative name from TnVzBrCPName, matching the template in Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Fields such as dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here and come
/// from the ManagedObject base chain.
/// </summary>
public class FvRsCons : ManagedObject
{
    /// <summary>
    /// Apart from uid, fields hold attribute text unparsed, and an attribute absent from the XML
    /// leaves its field null.
    /// </summary>
    private string childAction;
    private string ctrctUpd;
    private string deplInfo;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string prio;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnVzBrCPName;
    private string triggerSt;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535 and stays 0 when no uid attribute
    /// was read.
    /// </summary>
    private ushort uid;
    /// <summary>
    /// Six bits (0x3f): 0x1 dn, 0x2 rn, 0x4 status, 0x8 xtraProperty, 0x10 prio and 0x20
    /// tnVzBrCPName, as the checks in WriteXml read them.
    /// </summary>
    private new const uint FLD_MASK0 = 0x3fu;
    /// <summary>
    /// Bit set by the Prio setter and tested before writing prio in Dirty mode.
    /// </summary>
    private const uint FLD_MASK0_PRIO = 0x10u;
    /// <summary>
    /// Bit set by the TnVzBrCPName setter and tested before writing tnVzBrCPName in Dirty mode.
    /// </summary>
    private const uint FLD_MASK0_TNVZBRCPNAME = 0x20u;

    public FvRsCons()
    {
    }

    /// <summary>
    /// Registers the object both ways, recording pMo as its parent and adding it to pMo's managed
    /// objects. pMo is dereferenced and must not be null.
    /// </summary>
    public FvRsCons(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns all six bits at once, so a following Dirty write includes dn, rn, status, prio,
    /// tnVzBrCPName and every xtraProperty entry.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Protected internal, unlike the other getters. Its value comes only from LoadFromXml.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    public string CtrctUpd
    {
        get
        {
            return this.ctrctUpd;
        }
    }
    public string DeplInfo
    {
        get
        {
            return this.deplInfo;
        }
    }
    public string ForceResolve
    {
        get
        {
            return this.forceResolve;
        }
    }
    public string LcOwn
    {
        get
        {
            return this.lcOwn;
        }
    }
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    public string MonPolDn
    {
        get
        {
            return this.monPolDn;
        }
    }
    /// <summary>
    /// The anchored pattern admits exactly the five tokens that PrioMeta lists.
    /// RegularExpressionAttribute lets null and empty strings through.
    /// </summary>
    [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
    public string Prio
    {
        get
        {
            return this.prio;
        }
        set
        {
            // ValidateProperty throws ValidationException on a mismatch before the next two lines
            // run. A rejected value therefore changes neither the field nor the mask; "level4",
            // for example, leaves both as they were.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio" });
            // ORs the bit in, so bits set by earlier changes or by MarkDirty stay set.
            this.dirtyMask0 |= FLD_MASK0_PRIO;
            this.prio = value;
        }
    }
    public string RType
    {
        get
        {
            return this.rType;
        }
    }
    public string State
    {
        get
        {
            return this.state;
        }
    }
    public string StateQual
    {
        get
        {
            return this.stateQual;
        }
    }
    public string TCl
    {
        get
        {
            return this.tCl;
        }
    }
    public string TContextDn
    {
        get
        {
            return this.tContextDn;
        }
    }
    public string TDn
    {
        get
        {
            return this.tDn;
        }
    }
    public string TRn
    {
        get
        {
            return this.tRn;
        }
    }
    public string TType
    {
        get
        {
            return this.tType;
        }
    }
    /// <summary>
    /// Accepts 1 to 64 letters, digits, hyphens, dots, colons or underscores. A null or empty value
    /// still passes, because the attribute skips those.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string TnVzBrCPName
    {
        get
        {
            return this.tnVzBrCPName;
        }
        set
        {
            // Validation runs first, so an invalid name leaves the field, the mask and the name
            // MakeRn builds unchanged.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVzBrCPName" });
            this.dirtyMask0 |= FLD_MASK0_TNVZBRCPNAME;
            this.tnVzBrCPName = value;
        }
    }
    public string TriggerSt
    {
        get
        {
            return this.triggerSt;
        }
    }
    public ushort Uid
    {
        get
        {
            return this.uid;
        }
    }

    /// <summary>
    /// Appends directly to the child list, without the parent link that the pMo constructor sets
    /// up.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    /// <summary>
    /// Supplies the element name fvRsCons, which Meta also records.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "fvRsCons", option);
    }

    /// <summary>
    /// With Dirty requested and IsDirty reporting false, nothing is written, children included.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Conditions that end in "&& false" reduce to option != Dirty. Those attributes are
        // written for every option except Dirty, and only the bit-tested ones can appear in a
        // Dirty write.
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("ctrctUpd", this.ctrctUpd);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("deplInfo", this.deplInfo);
        }
        // In Dirty mode, dn is written only when bit 0x1 is set, which only MarkDirty does in this
        // class.
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (0u != (this.dirtyMask0 & 0x1u))))
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("forceResolve", this.forceResolve);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        // Example: starting from a mask with no bits, setting Prio to "level1" gives 0x10, so a
        // Dirty write, if IsDirty reports true, emits prio="level1" and skips dn, rn and status.
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (0u != (this.dirtyMask0 & FvRsCons.FLD_MASK0_PRIO))))
        {
            w.WriteAttributeString("prio", this.prio);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("rType", this.rType);
        }
        // An empty rn is derived from dn by removing the longest prefix that ends in a slash
        // outside square brackets. For example, "uni/tn-t1/ap-a1/epg-e1/rscons-web" gives
        // "rscons-web". A slash inside brackets, as in "uni/tn-t1/rsx-[a/b]", is kept and the
        // result is "rsx-[a/b]".
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (0u != (this.dirtyMask0 & 0x2u))))
        {
            w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("state", this.state);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("stateQual", this.stateQual);
        }
        // Status is written in Dirty mode only under bit 0x4, which only MarkDirty sets here.
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (0u != (this.dirtyMask0 & 0x4u))))
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("tContextDn", this.tContextDn);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("tDn", this.tDn);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("tRn", this.tRn);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("tType", this.tType);
        }
        // The naming property is written in Dirty mode only after its setter or MarkDirty has set
        // bit 0x20.
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (0u != (this.dirtyMask0 & FvRsCons.FLD_MASK0_TNVZBRCPNAME))))
        {
            w.WriteAttributeString("tnVzBrCPName", this.tnVzBrCPName);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("triggerSt", this.triggerSt);
        }
        // Skipped when xtraProperty already holds a Uid key, which happens when the uid text
        // failed to parse. The raw text is then written by the loop below instead, so the element
        // never gets two uid attributes.
        if ((option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false)) && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        // Extra attributes share bit 0x8 and are written all together or not at all. Keys go back
        // through FirstCharLower, so FooBar is written as fooBar.
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (0u != (this.dirtyMask0 & 0x8u))))
        {
            foreach (var key in this.xtraProperty.Keys)
            {                
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key] );
            }
        }
        // Children follow all attributes because XmlWriter rejects attributes after element
        // content has begun.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the start tag. It leaves the reader on this element's end tag, or on
    /// an attribute if the element was empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
         // Captured before moving to attributes, since IsEmptyElement is false while the reader is
         // on an attribute node.
         var isEmptyElement = r.IsEmptyElement; 

        SetHandle(Acihandle);

        // Known attributes are assigned straight to fields, so loading sets no dirty bits and runs
        // no validation.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                   case "childAction":
                       this.childAction = r.Value;
                       break;
                   case "ctrctUpd":
                       this.ctrctUpd = r.Value;
                       break;
                   case "deplInfo":
                       this.deplInfo = r.Value;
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
                   // Bypasses the Prio setter, so a value outside the five tokens is kept as read.
                   case "prio":
                       this.prio = r.Value;
                       break;
                   case "rType":
                       this.rType = r.Value;
                       break;
                   case "rn":
                       // Uses dn only if the dn attribute came earlier in the element; otherwise
                       // an empty rn stays empty.
                       this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                   // Stored without the setter, so MakeRn uses the loaded name even if it is
                   // longer than 64 characters or has other characters.
                   case "tnVzBrCPName":
                       this.tnVzBrCPName = r.Value;
                       break;
                   case "triggerSt":
                       this.triggerSt = r.Value;
                       break;
                   case "uid":
                       // Throws on text that is not a whole number from 0 to 65535. For example,
                       // "70000" overflows, uid stays at its previous value, and the catch below
                       // stores "70000" under Uid.
                       this.uid = XmlConvert.ToUInt16(r.Value);
                       break;
                    default: 
                    
                       // Stores unknown attribute names with their first letter upper-cased, so
                       // they round-trip through FirstCharLower when written.
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    
                                       
                    break;
                }
            }
            catch (Exception )
            {
                // The indexer overwrites instead of adding, so this store also succeeds when the
                // key is already present.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
      
        
        // An empty element has no children or end tag, so returning here keeps the parent's nodes
        // unread.
        if (isEmptyElement) 
        {
            
            return;
        }
        
        // Each child's LoadFromXml reads through its own end tag, so the EndElement that stops
        // this loop belongs to this element. Text, comments and other non-element nodes are
        // skipped.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
        
                return;
            }

            if (r.NodeType != XmlNodeType.Element)
            {
              
               continue;
            }
            
            // The element name chooses the class, and the result must derive from AciBase or the
            // cast throws.
            AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                       this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Example: a name of "web" gives "rscons-web". A null name formats as empty, giving "rscons-".
    /// </summary>
    public override string MakeRn()
    {
        return String.Format("rscons-{0}", tnVzBrCPName);
    }

    /// <summary>
    /// Returns the fixed text "None" regardless of dn or parent.
    /// </summary>
    public string MakePDn()
    {
        return String.Format("None");
    }
    

    /// <summary>
    /// Same three privileges as the Meta list for this class.
    /// </summary>
    public static string[] AccessPrivilege = 
    {
        "admin",
        "tenant-epg",
        "tenant-network-profile",
    };

    /// <summary>
    /// Lists the tokens ctrct, defaultValue, epg and not_defined. LoadFromXml keeps ctrctUpd
    /// unchecked.
    /// </summary>
    public static readonly AciPropertyMeta CtrctUpdMeta = new AciPropertyMeta(
        "CtrctUpd", "ctrctUpd", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "ctrct", "defaultValue", "epg", "not_defined",
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// Matches up to five reason words joined by commas, such as
    /// "No_Subjects,No_Matching_Provider". The pattern has no anchors.
    /// </summary>
    public static readonly AciPropertyMeta DeplInfoMeta = new AciPropertyMeta(
        "DeplInfo", "deplInfo", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider),){0,4}(None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider){0,1}",
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// Dn, MonPolDn, Rn, TContextDn and TDn pass 0 and 256 in these two slots, and TRn passes 0 and
    /// 512.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn", "dn", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
        "ForceResolve", "forceResolve", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "defaultValue", "false", "no", "true", "yes",
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn", "lcOwn", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs", "modTs", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {
            "defaultValue", "never",
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
        "MonPolDn", "monPolDn", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// The same five tokens as the RegularExpression on the Prio property. Prio and Status are the
    /// only ReadWrite entries here.
    /// </summary>
    public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta(
        "Prio", "prio", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite, null, null, null,
        new string[] {
            "defaultValue", "level1", "level2", "level3", "unspecified",
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
        "RType", "rType", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "defaultValue", "local", "mo", "service",
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn", "rn", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
        "State", "state", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "defaultValue", "formed", "invalid-target", "missing-target", "unformed",
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
        "StateQual", "stateQual", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "default-target", "defaultValue", "mismatch-target", "none",
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// Allows up to three of created, modified and deleted joined by commas, such as
    /// "modified,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status", "status", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// Unlike the other relation class, the tokens here include vzBrCP rather than eqptLeafP.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
        "TCl", "tCl", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "defaultValue", "unspecified", "vzBrCP",
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta(
        "TContextDn", "tContextDn", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
        "TDn", "tDn", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// The only entry passing 512 rather than 256 in its second slot.
    /// </summary>
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta(
        "TRn", "tRn", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
        "TType", "tType", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "all", "defaultValue", "mo", "name",
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// The only Naming entry. Its pattern is the unanchored form of the one on TnVzBrCPName, and it
    /// is the name the Meta rn template fills in.
    /// </summary>
    public static readonly AciPropertyMeta TnVzBrCPNameMeta = new AciPropertyMeta(
        "TnVzBrCPName", "tnVzBrCPName", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta(
        "TriggerSt", "triggerSt", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "defaultValue", "not_triggerable", "triggerable",
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// The only entry typed as UInt16, matching the ushort field and the XmlConvert calls.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
        "Uid", "uid", typeof(UInt16), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
        },
        new string[] {
            "0-4294967295",
        }
    );

    /// <summary>
    /// The rn template "rscons-{tnVzBrCPName}" matches MakeRn. The entry lists six child classes,
    /// the three privileges and twenty-one properties in order of XML name. childAction has no
    /// entry, although it is read and written like the others.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "FvRsCons", "fvRsCons", "rscons-{tnVzBrCPName}", 
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.InputOutput,
        new string[] {
            "FaultCounts",
            "FaultInst",
            "FvCollectionCont",
            "HealthInst",
            "VzConsLbl",
            "VzConsSubjLbl",
        },
        new string[] {
            "admin",
            "tenant-epg",
            "tenant-network-profile",
        },
        new AciPropertyMeta[] {
            CtrctUpdMeta,
            DeplInfoMeta,
            DnMeta,
            ForceResolveMeta,
            LcOwnMeta,
            ModTsMeta,
            MonPolDnMeta,
            PrioMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TContextDnMeta,
            TDnMeta,
            TRnMeta,
            TTypeMeta,
            TnVzBrCPNameMeta,
            TriggerStMeta,
            UidMeta,
        }
    );

    
}

}
