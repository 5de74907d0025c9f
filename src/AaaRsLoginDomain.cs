/*
 * Holds one aaaRsLoginDomain relation object that is read from XML and written back to XML.
 * LoadFromXml copies each known attribute into a private field, puts unknown attributes into
 * xtraProperty, and builds child objects through ClassFactory for nested elements. The getters
 * only expose those fields, and nothing in the class assigns the fields outside LoadFromXml.
 * WriteXml writes attributes only under WriteXmlOption.All, derives rn from dn when rn is empty,
 * and then passes control to childWriteXml for the children. The static metas describe each
 * attribute's name, access type and named values, and MakeRn and MakePDn return fixed strings.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Each instance holds one set of the attributes below. dn, rn and status are not declared here:
/// they come from ManagedObject, and WriteXml and LoadFromXml handle them together with the private
/// fields.
/// </summary>
public class AaaRsLoginDomain : ManagedObject
{
    /// <summary>
    /// Holds one privilege, admin, which is the same value passed to Meta as its privilege list.
    /// </summary>
    public static string [] AccessPrivilege = new string [] {"admin"};
    /// <summary>
    /// Every private string field stays null until LoadFromXml meets the matching attribute,
    /// because no other member of the class assigns them.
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
    /// MarkDirty copies this constant whole into dirtyMask0, and the class never sets single bits
    /// of it.
    /// </summary>
    private const uint FLD_MASK0 = 0x00fu;
    /// <summary>
    /// Each property meta pairs the C# name with the XML attribute name and an access type. The
    /// first string array lists the attribute's named values and is empty for free-text attributes
    /// such as dn.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"  });
    /// <summary>
    /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23, then
    /// minutes and seconds. Three-digit milliseconds and a +hh:mm offset are both optional, and
    /// never is listed as a named value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"  });
    /// <summary>
    /// Status and TDn are the two metas marked ReadWrite. The pattern allows up to three of
    /// created, modified and deleted joined by commas, for example created,modified. It also
    /// matches an empty string, because every part is optional.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aaaLoginDomain","defaultValue","unspecified"}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"  });
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"  });
    /// <summary>
    /// Meta joins the class name, the element name aaaRsLoginDomain and the name rsloginDomain (the
    /// same text MakeRn returns) to the twelve property metas above. StatusMeta is included even
    /// though status is inherited.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ("AaaRsLoginDomain", "aaaRsLoginDomain", "rsloginDomain", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"  }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

    /// <summary>
    /// Leaves every field null until LoadFromXml runs.
    /// </summary>
    public AaaRsLoginDomain()
    {
    }

    /// <summary>
    /// pMo is dereferenced, so it must not be null. SetParentManagedObject runs first, and only
    /// then does pMo.AddManagedObject receive this object.
    /// </summary>
    public AaaRsLoginDomain(ManagedObject pMo) 
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the full FLD_MASK0 value, which replaces any bits already in dirtyMask0 rather than
    /// adding to them.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Unlike the other getters, this one is protected internal, so only derived types and code in
    /// the same assembly can read childAction.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
   
    public string ForceResolve //RO
    {
        get
        {
            return forceResolve;
        }
    }

    public string LcOwn //RO
    {
        get
        {
            return lcOwn;
        }
    }

    public string ModTs //RO
    {
        get
        {
            return modTs;
        }
    }

    public string RType //RO
    {
        get
        {
            return rType;
        }
    }

    public string State //RO
    {
        get
        {
            return state;
        }
    }

    public string StateQual //RO
    {
        get
        {
            return stateQual;
        }
    }

    public string TCl //RO
    {
        get
        {
            return tCl;
        }
    }

    public string TDn //RW
    {
        get
        {
            return tDn;
        }
    }

    public string TType //RO
    {
        get
        {
            return tType;
        }
    }

    /// <summary>
    /// Appends mo straight to child. It does not call SetParentManagedObject, unlike the parent
    /// constructor, and it makes no check for null or for an object added twice.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }
    
    /// <summary>
    /// Uses aaaRsLoginDomain, the element name also given to Meta, as the element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "aaaRsLoginDomain", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, an object that is not dirty writes nothing at all, not even its own
        // element, so its children are skipped as well.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);

        
        // Every attribute write is guarded by option == All. Under Dirty or any other option, the
        // element is written with no attributes and only its children follow.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", forceResolve);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", rType);


        // rn is copied into a local so that a value derived from dn is written out without being
        // stored back into the rn field.
        String localRn = rn;
        if ((bool)(string.IsNullOrEmpty(localRn)) &&  !(string.IsNullOrEmpty(dn)))
        {
            // The balancing group d counts open brackets, and the greedy match stops at the last
            // slash outside brackets; the replace removes that prefix. For dn a/b/c[x/y] the match
            // is a/b/, which gives c[x/y]. A dn with no slash outside brackets matches nothing and
            // stays whole.
            localRn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
        }
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", localRn);


        if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);

        
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);


        // Children are written inside this element, after all attributes and under the same
        // option, before the element is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement is read while the reader is still on the element node. Once
        // MoveToNextAttribute moves onto an attribute, it reports false, so reading it later would
        // make a self-closing element look as if it had content.
        bool isEmptyElement = r.IsEmptyElement;

        // The handle is stored before parsing starts and is then passed unchanged to every child's
        // LoadFromXml.
        SetHandle(Acihandle);
                
       
        // Attributes are taken in document order. That order matters for rn, because rn can only
        // be derived from dn when dn came earlier.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    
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
                        // An empty rn attribute is replaced by the part of dn after its last slash
                        // outside brackets, as in WriteXml. If dn is still unset at this point,
                        // the empty value is kept.
                        rn = string.IsNullOrEmpty(r.Value) &&  !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    

                    // Attributes not matched above go into xtraProperty, keyed by r.Name passed
                    // through Utils.FirstCharUpper.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch(Exception)
            {
                // If handling any attribute throws, the exception is swallowed and the value is
                // stored in xtraProperty through the indexer under the same key. This applies even
                // to a known attribute such as rn.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        
        // A self-closing element has no children and no end tag to read, so the method stops after
        // its attributes.
        if (isEmptyElement) return;
        
        
        // Reads forward until an end tag. This stops at this element's own end only if each
        // child's LoadFromXml leaves the reader on that child's end tag.
        while (r.Read())
        {
            if(r.NodeType == XmlNodeType.EndElement)
                 return;

            // Text, whitespace and comments between children are skipped; only element nodes
            // become child objects.
            if (r.NodeType !=XmlNodeType.Element)
                continue;

            // The element name selects the class through ClassFactory. The object is added to
            // child before it loads, and it then reads its own attributes and subtree with the
            // same handle.
            AciBase childMo = ClassFactory.CreateObject(r.Name);
            this.child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
    }
        
        /// <summary>
        /// Returns the fixed text rsloginDomain, which reads no field, so every instance gets the
        /// same rn.
        /// </summary>
        public override string MakeRn() 
        {
            string rn = string.Format(CultureInfo.InvariantCulture,
                "rsloginDomain");
            return rn;
        }
        
        
        
        /// <summary>
        /// Returns the fixed text secRelnHolder, whatever the object's fields hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(CultureInfo.InvariantCulture, 
        "secRelnHolder");

        }
}
}
