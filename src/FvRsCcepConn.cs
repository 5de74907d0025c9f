/*
 * Maps one read-only relation object between an XML element and plain string fields. LoadFromXml
 * copies each known attribute into its field, keeps unknown ones in xtraProperty, then creates
 * nested children through ClassFactory and loads each one recursively from the same reader.
 * WriteXml writes the fields back as attributes in a fixed order and then hands off to
 * childWriteXml for the children. No property has a setter, so values change only through loading.
 * The static meta objects at the end describe each property and the class by their C# and XML
 * names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Fields used below but not declared here, such as dn, rn, status, child, xtraProperty and
/// dirtyMask0, come from the ManagedObject base chain.
/// </summary>
public class FvRsCcepConn : ManagedObject
{
    /// <summary>
    /// Each field keeps the attribute text exactly as read, with no parsing, so an attribute absent
    /// from the XML leaves its field null.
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
    /// Hides the base mask with four bits (0xf). MarkDirty copies it whole, but no attribute check
    /// in WriteXml reads single bits here, so in Dirty mode the mask matters only through the
    /// IsDirty gate at the top of WriteXml.
    /// </summary>
    private new const uint FLD_MASK0 = 0xfu;

    public FvRsCcepConn()
    {
    }

    /// <summary>
    /// Links both ways: this object records pMo as its parent, and pMo lists this object among its
    /// managed objects. pMo is dereferenced, so it must not be null.
    /// </summary>
    public FvRsCcepConn(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so all four bits end up set whatever the mask held before.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Protected internal, unlike the other getters. Like all properties here it has only a getter,
    /// so its value comes from LoadFromXml alone.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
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
    public string TDn
    {
        get
        {
            return this.tDn;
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
    /// Appends to the child list directly, with no parent link and no AddManagedObject call, unlike
    /// the pMo constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    /// <summary>
    /// Supplies the element name fvRsCcepConn, the same XML name the Meta object below records.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "fvRsCcepConn", option);
    }

    /// <summary>
    /// With Dirty requested and IsDirty reporting false, nothing is written at all, not even the
    /// children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every condition in this method reduces to option != Dirty. With Dirty, all attributes
        // are left out and the element carries only its children. With any other option, all
        // thirteen attributes are written in this order.
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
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
            w.WriteAttributeString("rType", this.rType);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            // An empty rn is rebuilt from dn. The balancing group d counts open square brackets,
            // so the pattern removes the longest prefix that ends in a slash outside any brackets.
            // For example, "uni/tn-t1/ap-a1/epg-e1/rsccepConn" becomes "rsccepConn", while
            // "uni/tn-t1/rsx-[a/b]" becomes "rsx-[a/b]", because the slash inside the brackets
            // sits at depth one.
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
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("tDn", this.tDn);
        }
        if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && false))
        {
            w.WriteAttributeString("tType", this.tType);
        }
        // Children come after every attribute because XmlWriter refuses attributes once element
        // content has started.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag. On return the reader sits on this element's
    /// end tag, or on an attribute when the element was empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
         // Read before moving to the attributes, because IsEmptyElement reports false once the
         // reader sits on an attribute node.
         var isEmptyElement = r.IsEmptyElement; 

        SetHandle(Acihandle);

        // Takes attributes in document order, so for a repeated known name the last value wins.
        while (r.MoveToNextAttribute())
        {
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
                   case "rType":
                       this.rType = r.Value;
                       break;
                   case "rn":
                       // Falls back to dn only if the dn attribute came earlier in the element. If
                       // rn is empty and dn has not been read yet, rn stays empty.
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
                   case "tDn":
                       this.tDn = r.Value;
                       break;
                   case "tType":
                       this.tType = r.Value;
                       break;
                    default: 
                    
                       // Unknown names are stored with their first letter upper-cased, so an
                       // attribute named fooBar is kept under FooBar.
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    
                                       
                    break;
                }
            }
            catch (Exception )
            {
                // A value that fails to parse goes into xtraProperty too, so one bad attribute
                // does not stop the load.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
      
        
        // An empty element has no end tag and no children, so reading on from here would consume
        // the parent's nodes.
        if (isEmptyElement) 
        {
            
            return;
        }
        
        // Each nested element is loaded by its own LoadFromXml, which reads through its own end
        // tag. The first EndElement this loop sees is therefore this element's.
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
            
            // The element name picks the class to instantiate. The result must derive from
            // AciBase, or the cast throws.
            AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                       this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns the fixed text "None" and does not look at dn or the parent.
    /// </summary>
    public string MakePDn()
    {
        return String.Format("None");
    }
    

    /// <summary>
    /// Holds the same three privileges that the Meta object lists for this class.
    /// </summary>
    public static string[] AccessPrivilege = 
    {
        "admin",
        "tenant-epg",
        "tenant-network-profile",
    };

    /// <summary>
    /// Dn and Rn are the only entries here that pass 0 and 256 where the others pass null.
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

    /// <summary>
    /// Lists the tokens defaultValue, false, no, true and yes for this property. The loader never
    /// checks values against such lists.
    /// </summary>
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

    /// <summary>
    /// The pattern accepts a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
    /// seconds, an optional three-digit fraction and an optional "+hh:mm" offset. It has no
    /// anchors. The word "never" appears among the listed values.
    /// </summary>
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
    /// Accepts up to three of created, modified and deleted joined by commas, for example
    /// "created,modified". Status and TDn are the only ReadWrite entries in this class.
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

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
        "TCl", "tCl", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {
            "defaultValue", "eqptLeafP", "unspecified",
        },
        new string[] {
            "0-4294967295",
        }
    );

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
        "TDn", "tDn", typeof(String), 
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,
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
    /// Records the relative name as the fixed text rsccepConn with OutputOnly access and an empty
    /// child class list. It lists twelve properties in order of XML name. childAction has no entry,
    /// although it is read and written like the others.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "FvRsCcepConn", "fvRsCcepConn", "rsccepConn", 
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[] {
        },
        new string[] {
            "admin",
            "tenant-epg",
            "tenant-network-profile",
        },
        new AciPropertyMeta[] {
            DnMeta,
            ForceResolveMeta,
            LcOwnMeta,
            ModTsMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TDnMeta,
            TTypeMeta,
        }
    );

    
}

}
